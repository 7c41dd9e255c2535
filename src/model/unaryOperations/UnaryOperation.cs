namespace calvovio.model.unaryOperations
{
/// <summary>
/// Contains a base unary operation, all unary operations are a special kind
/// of an operation that can only process one operand.  This class is used as
/// a base class for all unary operations to be implemented.  Each time a new
/// unary operation is to be implemented, it should extend this class.  
/// </summary>

public abstract class UnaryOperation : Operation
{
	public virtual void operate(OperandStack ops)
	{
		// Takes one operand and pushes one result back, so the stack depth stays the same.
		double unOp = ops.pop();
		// If the result is NaN or infinite, push throws and the popped operand is not put back.
		ops.push(operateUnary(unOp));
	}

	public abstract double operateUnary(double unOp);

	public virtual OperationType getType()
	{
		return OperationType.Unary;
	}
}
}
