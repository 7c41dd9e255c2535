namespace calvovio.model.unaryOperations
{

/// <summary>
/// Toggles the FE display mode, leaving the operand unchanged.
/// </summary>

public class FEMode
	: UnaryOperation
{
	public override double operateUnary(double operand)
	{
		// Flips the current FE mode on each call.
		calvovio.model.Engine.getMode().setFEMode(!calvovio.model.Engine.getMode().getFEMode());
		// The operand is returned unchanged so the displayed value stays as it was.
		return operand;
	}
}
}
