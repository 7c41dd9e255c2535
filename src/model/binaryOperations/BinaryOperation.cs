/*
 * Base for two-operand operations: operate pops the right operand (the stack top), then the left,
 * and pushes one result; for example, 8 then 2 under Division leaves 4.
 */
using com.ms.vjsharp;
namespace calvovio.model.binaryOperations
{
	public abstract class BinaryOperation : Operation
	{
		
		public abstract  double operateBinary(double op1, double op2);
		public abstract  Precedence getPrecedence();
		
		public virtual void  operate(OperandStack ops)
		{
			double y = ops.pop();
			double x = ops.pop();
			ops.push(operateBinary(x, y));
		}
		
		public virtual OperationType getType()
		{
			return OperationType.Binary;
		}
	}
}
