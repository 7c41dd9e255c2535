/*
 * Copies the stack top into shared memory by peek, so Engine's following pop still redisplays that
 * value.
 */
namespace calvovio.model.memoryOperations
{
	public class MemorySet : MemoryOperation
	{
		override public void  operate(OperandStack ops)
		{
			calvovio.model.memoryOperations.MemoryOperation.memory = ops.peek();
		}
		override public OperationType getType()
		{
			return OperationType.Unary;
		}
	}
}
