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
		bool t = true;
		// XOR with true flips the current FE mode on each call.
		calvovio.model.Engine.getMode().setFEMode(calvovio.model.Engine.getMode().getFEMode() ^ t);
		// The operand is returned unchanged so the displayed value stays as it was.
		return operand;
	}
}
}
