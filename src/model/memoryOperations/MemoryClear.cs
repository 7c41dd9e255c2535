/*
 * Zeroes the shared memory; as a Unary operation, Engine pushes the shown value, pops it back and
 * redisplays it unchanged.
 */
namespace calvovio.model.memoryOperations
{
	public class MemoryClear : MemoryOperation
	{
		override public void  operate(OperandStack ops)
		{
			calvovio.model.memoryOperations.MemoryOperation.memory = 0;
		}
		override public OperationType getType()
		{
			return OperationType.Unary;
		}
	}
}
