/*
 * Remainder by C#'s %, whose sign follows the dividend: -7 and 3 give -1; a zero divisor throws.
 */
namespace calvovio.model.binaryOperations
{
	public class Mod : BinaryOperation
	{
		override public double operateBinary(double dividend, double divisor)
		{
			if (divisor == 0)
				throw new OperationParameterException("Cannot divide by zero.");
			return dividend%divisor;
		}
		override public Precedence getPrecedence()
		{
			return Precedence.Mod;
		}
	}
}
