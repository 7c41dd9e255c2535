/*
 * Computes sine, or arcsine when the engine's inverse flag is set, converting between radians and
 * the current angle mode (degrees or gradians); arcsine input outside -1..1 is rejected.
 */
using calvovio.model.mode;
using Math = java.lang.Math;

namespace calvovio.model.unaryOperations
{
/// <summary>
/// Performs the Sine (sin) unary operation.
/// </summary>

public class Sine
	: UnaryOperation
{
	public override double operateUnary(double operand)
	{
		AngleMode a = calvovio.model.Engine.getMode().getAngle();

		if (calvovio.model.Engine.getMode().getInverse())
		{
			if (operand < -1 || operand > 1)
				throw new calvovio.model.OperationParameterException("Invalid Input For Sine Function");
			double ret = Math.asin(operand);
			if (a.Equals(AngleMode.Degrees))
			{
				ret = Math.toDegrees(ret);
			}
			else if (a.Equals(AngleMode.Gradients))
			{
				// A gradian is 0.9 of a degree, so a right angle is 100 gradians.
				ret = Math.toDegrees(ret) / 0.9;
			}
			// Inverse applies to one call only, so the flag is cleared before returning.
			calvovio.model.Engine.getMode().setInverse(false);
			return ret;
		}
		else
		{
			if (a.Equals(AngleMode.Degrees))
			{
				// Folds degrees into -180..180 so sine keeps its sign, e.g. 270 gives 270/180 =
				// 1.5 > 1, so operand becomes -90, and sin gives -1.
				if (Math.abs((operand % 360) / 180) > 1)
					operand = ((operand % 180) * (-1));
				else
					operand = operand % 180;
				operand = Math.toRadians(operand);
			}
			else if (a.Equals(AngleMode.Gradients))
			{
				operand = Math.toRadians(operand * 0.9);
			}
			return Math.sin(operand);
		}
	}
}
}
