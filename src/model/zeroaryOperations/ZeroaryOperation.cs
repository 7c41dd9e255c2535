namespace calvovio.model.zeroaryOperations
{
/// <summary>
/// Contains a base zeroary operation, all zeroary operations are a special kind
/// of an operation that can only process on no operands, usually a set of
/// constants.  This class is used as a base class for all zeroary operations 
/// to be implemented.  Each time a new zeroary operation is to be implemented, 
/// it should extend this class.  This is a special endpoint of operations, so
/// there should be no instances where there should be more sub-classes of 
/// this class.  
/// </summary>

public abstract class ZeroaryOperation : Operation
{
	/// <summary>
	/// Subclasses only push values; they never pop from the stack.
	/// </summary>
	public abstract void operate(OperandStack ops);

	/// <summary>
	/// This type tells the engine that the operation consumes no operands.
	/// </summary>
	public virtual OperationType getType()
	{
		return OperationType.Zeroary;
	}

}
}
