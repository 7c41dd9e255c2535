using com.ms.vjsharp;
namespace calvovio.model.areaConversions
{
	public class FromSqFt
	{
		
		public FromSqFt()
		{
		}
		
		/// <summary> Converts an area (ft^2) to other area measurements.
		/// 
		/// 
		/// </summary>
		/// <param name="sqFt">    an area in sq ft
		/// </param>
		/// <returns>       an array of areas
		/// 
		/// </returns>
		public virtual double[] toArea(double sqFt)
		{
			// The indices follow a fixed unit order that callers depend on, so new units go at the
			// end. Example: 9 sq ft gives 1 at index 13.
			double[] output = new double[14];
			
			// One acre is 43560 sq ft, so 43560 sq ft gives exactly 1.
			output[0] = sqFt / 43560;
			output[1] = sqFt * 0.09290304 * 0.01;
			output[2] = sqFt * 0.09290304 * 0.0001;
			output[3] = sqFt / 100;
			output[4] = sqFt * 929.0304;
			output[5] = sqFt * 9.290304;
			output[6] = sqFt;
			output[7] = sqFt * 144;
			output[8] = sqFt * 0.09290304 * 0.000001;
			output[9] = sqFt * 0.09290304;
			output[10] = sqFt / 27878400;
			output[11] = sqFt * 92903.04;
			output[12] = sqFt / 272.25;
			output[13] = sqFt / 9;
			return output;
		}
	}
}
