namespace calvovio.model.speedConversions
{

public class FromMPS
{

	public FromMPS()
	{
	}

	public virtual double[] toSpeed(double mPS)
	{
		// The order of this array is the order of the unit list, from cm/s to mi/s; a caller
		// indexes into it, so insert units only in matching positions. Example: 1 m/s gives 3.6
		// km/h.
		return new double[]{mPS * 100, // convert to cm/s
		mPS / .3048 * 3600, // convert to ft/h
		mPS / .00508, // convert to ft/min
		mPS / .3048, // convert to ft/s
		mPS / .0254, // convert to in/s
		mPS * 3.6, // convert to KPH
		mPS / (1852) * 3600, // convert to knots
		mPS, // Meters Per Second
		mPS / .44704, // convert to MPH
		mPS / 26.8224, // convert to MPM
		mPS / 1609.344}; /* convert to mi/s*/
	}

}
}
