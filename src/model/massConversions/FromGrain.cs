using com.ms.vjsharp;
namespace calvovio.model.massConversions
{
	public class FromGrain
	{
		
		public FromGrain()
		{
		}
		
		/// <summary> Converts a mass (grain) to other mass measurements.
		/// 
		/// 
		/// </summary>
		/// <param name="grain">    a mass in grain
		/// </param>
		/// <returns>       an array of masses
		/// 
		/// </returns>
		public virtual double[] toMass(double grain)
		{
			// This uses a 22-slot array with the same index order as FromKilogram.toMass.
			double[] output = new double[22];
			
			output[0] = grain * 6.479891E-05 / 0.02916667;
			output[1] = grain * 6.479891E-05 * 5000;
			output[2] = grain / 27.34375;
			output[3] = grain / 60;
			output[4] = grain * 64798.91;
			output[5] = grain;
			output[6] = grain * 0.06479891;
			// The grain is converted through pounds, at 7000 grains each, and then divided by 112.
			output[7] = grain / 7000 / 112;
			output[8] = grain / 7000 / 100;
			output[9] = grain * 6.479891E-05;
			output[10] = grain * 64798.91;
			output[11] = grain * 64.79891;
			output[12] = grain / 437.5;
			output[13] = grain / 480;
			output[14] = grain / 24;
			output[15] = grain * 6.479891E-05 * 500000;
			output[16] = grain / 7000;
			output[17] = grain / 5760;
			output[18] = grain / 20;
			output[19] = grain / 7000 / 2240;
			output[20] = grain * 6.479891E-05 / 1000;
			// Example: 14,000,000 grains gives 1 at this index.
			output[21] = grain / 7000 / 2000;
			return output;
		}
	}
}
