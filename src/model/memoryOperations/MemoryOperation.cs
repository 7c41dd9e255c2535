using com.ms.vjsharp;
namespace calvovio.model.memoryOperations
{
	public abstract class MemoryOperation : Operation
	{
		/// <summary> The memory value.</summary>
		public static double memory;
		/// <summary> 
		/// Gets the type of the Operation.
		/// </summary>
		public abstract OperationType getType();
		
		/// <summary> 
		/// Executes the function.
		/// </summary>
		public abstract void  operate(OperandStack ops);
	}
}
