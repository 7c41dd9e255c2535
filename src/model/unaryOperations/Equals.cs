namespace calvovio.model.unaryOperations
{

/// <summary>
/// Triggers the evaluation of the pending expression.
/// </summary>

public class Equals
	: UnaryOperation
{
	public override void operate(OperandStack ops)
	{
		// Overrides the base pop-and-push so the stack is handed over whole to the engine's
		// evaluation and left unchanged here.
		calvovio.model.Engine.evaluate();
	}

	/// <summary>
	/// Never reached through operate above, so this return value has no use.
	/// </summary>
	public override double operateUnary(double unOp)
	{
		// dummy implementation.
		return 0.0;
	}
}
}
