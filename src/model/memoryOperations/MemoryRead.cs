/*
 * Pushes the stored memory value, which Engine pops and shows without reading the display.
 */
namespace calvovio.model.memoryOperations
{
	public class MemoryRead : MemoryOperation
	{
		override public void  operate(OperandStack ops)
		{
			ops.push(calvovio.model.memoryOperations.MemoryOperation.memory);
		}
		override public OperationType getType()
		{
			return OperationType.Zeroary;
		}
	}
}
