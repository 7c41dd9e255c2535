namespace calvovio.model
{
/// <summary>
/// Container that holds Operand items ready to be passed to an operator.
/// </summary>

public class OperandStack
{
	private java.util.Stack operandStack;
	public OperandStack()
	{
		operandStack = new java.util.Stack();
	}
	/// <summary>
	/// Puts an operand at the top of the stack.  This is to be a
	/// numerical operand to be passed to an operation for processing.  
	/// </summary>
	/// <param name="operand">Operand to place on stack.</param>

	public virtual void push(double operand)
	{
		// NaN and both infinities are rejected here, so every value on the stack is finite; a
		// function whose result is undefined or overflows fails at the push instead of feeding
		// later operations.
		if (java.lang.Double.isNaN(operand))
			throw new OperationParameterException("Result of function is undefined.");
		if (operand == double.PositiveInfinity)
			throw new OperationParameterException("Infinity");
		if (operand == double.NegativeInfinity)
			throw new OperationParameterException("-Infinity");

		operandStack.push(new java.lang.Double(operand));
	}

	/// <summary>
	/// Removes the top operand from the stack and returns it.  
	/// </summary>

	public virtual double pop()
	{
		// Popping an empty stack throws from the underlying java.util.Stack; callers must make
		// sure an operand is present.
		return ((java.lang.Double)operandStack.pop()).doubleValue();
	}

	/// <summary>
	/// Returns the top operand from the stack without removing it.
	/// </summary>
	/// <returns>
	/// Top operand from the stack. 
	/// </returns>
	public virtual double peek()
	{
		// Like pop, this throws when the stack is empty.
		return ((java.lang.Double)operandStack.peek()).doubleValue();
	}

	/// <summary>
	/// Clears all data from the stack.
	/// </summary>
	public virtual void clear()
	{
		operandStack.clear();
	}

}
}
