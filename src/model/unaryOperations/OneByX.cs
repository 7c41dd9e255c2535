namespace calvovio.model.unaryOperations
{

/// <summary>
/// Performs the OneByX (1/x) unary operation.
/// </summary>

public class OneByX
	: UnaryOperation
{
	public override double operateUnary(double operand)
	{
		// Zero is turned away here with a clear message instead of the infinity that the division
		// would give.
		if (operand == 0)
			throw new calvovio.model.OperationParameterException("Cannot divide by zero.");
		return 1 / operand;
	}
}
}
