/*
 * Raises the left operand to the right operand's power with Math.pow; 2 then 10 gives 1024.
 */
namespace calvovio.model.binaryOperations
{
	public class Power : BinaryOperation
	{
		override public double operateBinary(double firstNumber, double secondNumber)
		{
			return java.lang.Math.pow(firstNumber, secondNumber);
		}
		override public Precedence getPrecedence()
		{
			return Precedence.Power;
		}
	}
}
