using Math = java.lang.Math;

namespace calvovio.model.unaryOperations
{
/// <summary>
/// Performs the NaturalLog usually ln(x) unary operation.
/// </summary>

public class NaturalLog
	: UnaryOperation
{
	public override double operateUnary(double operand)
	{
		// A negative operand gives NaN and zero gives negative infinity; the operand stack rejects
		// both.
		return Math.log(operand);
	}
}
}
