using com.ms.vjsharp;
namespace calvovio.model.lengthConversions
{
	public class FromFoot
	{
		
		public FromFoot()
		{
		}
		
		/// <summary> Converts a length (feet) to other length measurements.
		/// 
		/// 
		/// </summary>
		/// <param name="foot">    a length in foot
		/// </param>
		/// <returns>       an array of lengths
		/// 
		/// </returns>
		public virtual double[] toLength(double foot)
		{
			// This uses a 24-slot array with the same index order as FromMeter.toLength.
			double[] output = new double[24];
			
			output[0] = foot * 0.3048 / 1.0E-10;
			output[1] = foot / 720;
			output[2] = foot * 0.3048 / 0.01;
			output[3] = foot / 66;
			output[4] = foot * 0.3048 * 10;
			output[5] = foot * 0.3048 / 10;
			output[6] = foot / 6;
			output[7] = foot;
			output[8] = foot / 660;
			// The foot is converted to inches and then divided by 4, giving 3 at this index for 1
			// foot.
			output[9] = foot * 12 / 4;
			output[10] = foot * 12;
			output[11] = foot * 0.3048 / 1000;
			// The foot is divided by 5280 and then by 3, so 15840 ft gives 1.
			output[12] = foot / 5280 / 3;
			output[13] = foot / 0.66;
			output[14] = foot * 0.3048;
			output[15] = foot * 0.3048 / 1.0E-06;
			output[16] = foot * 12 / 0.001;
			output[17] = foot / 5280;
			output[18] = foot * 0.3048 / 1852;
			output[19] = foot * 0.3048 / 0.001;
			output[20] = foot * 0.3048 * 1.0E+09;
			output[21] = foot * 12 / 0.013837;
			output[22] = foot / 16.5;
			output[23] = foot / 3;
			return output;
		}
	}
}
