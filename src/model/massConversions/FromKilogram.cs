/*
 * Turns one mass in kilograms into 22 values, one slot per unit, by fixed factors. The slots line
 * up with FromGrain's, so both arrays share indices. Slot 9 returns the input unchanged, and slots
 * 4 and 10 apply the same factor.
 */
using com.ms.vjsharp;
namespace calvovio.model.massConversions
{
	public class FromKilogram
	{
		
		public FromKilogram()
		{
		}
		
		/// <summary> Converts a mass (kilogram) to other mass measurements.
		/// 
		/// 
		/// </summary>
		/// <param name="kilogram">    a mass in kilogram
		/// </param>
		/// <returns>       an array of masses
		/// 
		/// </returns>
		public virtual double[] toMass(double kilogram)
		{
			double[] output = new double[22];
			
			output[0] = kilogram / 0.02916667;
			output[1] = kilogram * 5000;
			output[2] = kilogram / 6.479891E-05 / 27.34375;
			output[3] = kilogram / 6.479891E-05 / 60;
			output[4] = kilogram * 1.0E+09;
			output[5] = kilogram / 6.479891E-05;
			output[6] = kilogram * 1000;
			output[7] = kilogram / 0.45359237 / 112;
			output[8] = kilogram / 45.359237;
			output[9] = kilogram;
			output[10] = kilogram * 1.0E+09;
			output[11] = kilogram * 1000000;
			output[12] = kilogram / 0.028349523125;
			output[13] = kilogram / 0.0311034768;
			output[14] = kilogram / 0.00155517384;
			output[15] = kilogram * 500000;
			output[16] = kilogram / 0.45359237;
			output[17] = kilogram / 0.3732417216;
			output[18] = kilogram / 0.0012959782;
			// 1016.0469088 is 2240 × 0.45359237, and 907.18474 below is 2000 × 0.45359237, so both
			// build on slot 16's factor.
			output[19] = kilogram / 1016.0469088;
			output[20] = kilogram / 1000;
			output[21] = kilogram / 907.18474;
			return output;
		}
	}
}
