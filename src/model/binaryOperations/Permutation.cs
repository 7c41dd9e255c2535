/*
 * Computes n·(n−1)·…·(n−r+1) for whole numbers with n ≥ 1 and 0 ≤ r ≤ n; for example, n = 5 and r
 * = 2 give 5·4 = 20.
 */
using System;
namespace calvovio.model.binaryOperations
{
	public class Permutation : BinaryOperation
	{
		override public double operateBinary(double n, double r)
		{
			if (n < 1 || r < 0 || r > n || r != java.lang.Math.floor(r) || n != java.lang.Math.floor(n))
				throw new OperationParameterException("Invalid Input to Permutation Function");
			else if (r >= 175)
				throw new OperationParameterException("Infinity");
			double product = 1;
			// When r is 0 the loop never runs and the result is 1.
			for (double i = 0; i < r; i++)
				product *= (n - i);
			return product;
		}
		override public Precedence getPrecedence()
		{
			return Precedence.Permutation;
		}
	}
}
