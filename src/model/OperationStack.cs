namespace calvovio.model
{
/// <summary>
/// Contains an operation stack that holds CalvoVio operation objects
/// to be used later.  
/// </summary>

public class OperationStack
{
	/// <summary>
	/// Holds pending operations in last-in, first-out order; the element type is not checked, so
	/// only push adds Operation objects.
	/// </summary>
	private java.util.Stack operationStack;
	public OperationStack()
	{
		operationStack = new java.util.Stack();
	}
	/// <summary>
	/// Puts an operation at the top of the stack.
	/// </summary>
	/// <param name="operation">Operation object to place on stack.</param>

	public virtual void push(Operation operation)
	{
		operationStack.push(operation);
	}

	/// <summary>
	/// Pops the operation on the top of the oepration stack.
	/// </summary>
	/// <returns>
	/// Operation object on the top of the stack.
	/// </returns>
	public virtual Operation pop()
	{
		// The cast assumes every element came through push; popping when empty throws, so check
		// empty() first.
		return (Operation)operationStack.pop();
	}

	/// <summary>
	/// Returns the operation on the top of the stack without removing it.
	/// </summary>
	public virtual Operation peek()
	{
		return (Operation)operationStack.peek();
	}

	/// <summary>
	/// Checks to determine if the operation stack is empty.
	/// </summary>
	/// <returns>
	/// True if the operation stack is empty, false if otherwise.
	/// </returns>
	public virtual bool empty()
	{
		return operationStack.empty();
	}

	/// <summary>
	/// Clears all data from the stack.
	/// </summary>
	public virtual void clear()
	{
		// Drops every pending operation at once, for example when the calculator is reset.
		operationStack.clear();
	}
}
}
