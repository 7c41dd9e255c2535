/*
 * Adds the two operands; its precedence equals Subtraction's, so Engine reduces a pending
 * subtraction before pushing it.
 */
namespace calvovio.model.binaryOperations
{
	public class Addition : BinaryOperation
	{
		override public double operateBinary(double firstNumber, double secondNumber)
		{
			return firstNumber+secondNumber;
		}
		override public Precedence getPrecedence()
		{
			return Precedence.Subtraction;
		}
	}
}
