namespace calvovio.model.unaryOperations
{
/// <summary>
/// Performs the Square (x^2) unary operation.
/// </summary>

public class Square
	: UnaryOperation
{
	public override double operateUnary(double operand)
	{
		return (operand * operand);
	}
}
}
