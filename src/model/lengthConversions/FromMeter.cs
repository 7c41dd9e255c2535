/*
 * Turns one length in meters into 24 values, one slot per unit, each by fixed factors. Every index
 * 0 to 23 is written. The slots line up with FromFoot's, so both arrays are read by the same
 * indices. Slot 14 returns the input unchanged.
 */
using com.ms.vjsharp;
namespace calvovio.model.lengthConversions
{
	public class FromMeter
	{
		
		public FromMeter()
		{
		}
		
		/// <summary> Converts a length (meters) to other length measurements.
		/// 
		/// 
		/// </summary>
		/// <param name="meter">    a length in meter
		/// </param>
		/// <returns>       an array of lengths
		/// 
		/// </returns>
		public virtual double[] toLength(double meter)
		{
			double[] output = new double[24];
			
			output[0] = meter * 1.0E+10;
			output[1] = meter / 0.3048 / 720;
			output[2] = meter * 100;
			output[3] = meter / 0.3048 / 66;
			output[4] = meter * 10;
			output[5] = meter * 0.1;
			output[6] = meter / 0.3048 / 6;
			// 0.3048 meters per foot, so 1 m gives about 3.2808 here; several other slots divide
			// this same quotient further.
			output[7] = meter / 0.3048;
			output[8] = meter / 0.3048 / 660;
			output[9] = meter / 0.0254 / 4;
			// 0.0254 meters per inch, so 1 m gives about 39.37.
			output[10] = meter / 0.0254;
			output[11] = meter * 0.001;
			output[12] = meter / 0.3048 / 5280 / 3;
			output[13] = meter / 0.3048 / 0.66;
			output[14] = meter;
			output[15] = meter * 1000000;
			output[16] = meter * 1000 / 0.0254;
			output[17] = meter / 0.3048 / 5280;
			output[18] = meter / 1852;
			output[19] = meter * 1000;
			output[20] = meter * 1.0E+09;
			output[21] = meter / 0.0254 / 0.013837;
			output[22] = meter / 0.3048 / 16.5;
			output[23] = meter / 0.9144;
			return output;
		}
	}
}
