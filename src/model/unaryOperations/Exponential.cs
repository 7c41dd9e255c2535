using Math = java.lang.Math;

namespace calvovio.model.unaryOperations
{
/// <summary>
/// Performs the Exponential (e^x) unary operation.
/// </summary>

public class Exponential
	: UnaryOperation
{
	public override double operateUnary(double operand)
	{
		// A large operand overflows to infinity, which the operand stack then rejects.
		return Math.exp(operand);
	}
}
}
