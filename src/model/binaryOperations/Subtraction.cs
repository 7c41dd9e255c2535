/*
 * Subtracts the right (stack top) operand from the left; 9 then 4 gives 5.
 */
namespace calvovio.model.binaryOperations
{
	public class Subtraction : BinaryOperation
	{
		override public double operateBinary(double firstNumber, double secondNumber)
		{
			return firstNumber-secondNumber;
		}
		override public Precedence getPrecedence()
		{
			return Precedence.Subtraction;
		}
	}
}
