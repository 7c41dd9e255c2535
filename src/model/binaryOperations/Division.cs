/*
 * Divides left by right; a zero divisor throws OperationParameterException, which Engine turns
 * into its error state, showing the message.
 */
namespace calvovio.model.binaryOperations
{
	public class Division : BinaryOperation
	{
		override public double operateBinary(double firstNumber, double secondNumber)
		{
			if (secondNumber == 0)
				throw new OperationParameterException("Cannot divide by zero.");
			return firstNumber/secondNumber;
		}
		override public Precedence getPrecedence()
		{
			return Precedence.Multiplication;
		}
	}
}
