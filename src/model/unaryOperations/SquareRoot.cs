using Math = java.lang.Math;

namespace calvovio.model.unaryOperations
{
/// <summary>
/// Performs the SquareRoot (sqrt(x)) unary operation.
/// </summary>

public class SquareRoot
	: UnaryOperation
{
	public override double operateUnary(double operand)
	{
		return Math.sqrt(operand);
	}
}
}
