/*
 * Multiplies the two operands; it shares Division's precedence, so a pending division is reduced
 * before it is pushed.
 */
namespace calvovio.model.binaryOperations
{
	public class Multiplication : BinaryOperation
	{
		override public double operateBinary(double firstNumber, double secondNumber)
		{
			return firstNumber * secondNumber;
		}
		override public Precedence getPrecedence()
		{
			return Precedence.Multiplication;
		}
	}
}
