using com.ms.vjsharp;
namespace calvovio.model.areaConversions
{
	public class FromSqM
	{
		
		public FromSqM()
		{
		}
		
		/// <summary> Converts an area (m^2) to other area measurements.
		/// 
		/// 
		/// </summary>
		/// <param name="sqM">    an area in sq m
		/// </param>
		/// <returns>       an array of areas
		/// 
		/// </returns>
		public virtual double[] toArea(double sqM)
		{
			// This uses the same index order as FromSqFt.toArea, so both arrays can share one set
			// of labels.
			double[] output = new double[14];
			
			// Converts to square feet first, then to acres, so that rounding matches the sq ft
			// table.
			output[0] = sqM / 0.09290304 / 43560;
			output[1] = sqM * 0.01;
			output[2] = sqM * 0.0001;
			output[3] = sqM / 9.290304;
			output[4] = sqM * 10000;
			output[5] = sqM * 100;
			output[6] = sqM / 0.09290304;
			output[7] = sqM * 10000 / 6.4516;
			output[8] = sqM * 0.000001;
			output[9] = sqM;
			output[10] = sqM / 2.589988110336E+06;
			output[11] = sqM * 1000000;
			output[12] = sqM / 0.09290304 / 272.25;
			// 0.83612736 is 9 × 0.09290304, so 0.83612736 m^2 gives exactly 1 at this index.
			output[13] = sqM / 0.83612736;
			return output;
		}
	}
}
