/*
 * Adds the stack top to shared memory by peek, leaving the value for Engine to pop and redisplay.
 */
namespace calvovio.model.memoryOperations
{
	public class MemoryPlus : MemoryOperation
	{
		override public void  operate(OperandStack ops)
		{
			calvovio.model.memoryOperations.MemoryOperation.memory += ops.peek();
		}
		override public OperationType getType()
		{
			return OperationType.Unary;
		}
	}
}
