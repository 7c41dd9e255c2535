namespace calvovio.model.volumeConversions
{

/// <summary>
/// Performs conversions from US Gallons to the desired Volumetric Scale.
/// </summary>

public class FromGUS
{

	public FromGUS()
	{
	}

	public virtual double[] toVolume(double cuGUS)
	{
		// The index order must match FromCuIn and FromCuM; conversions outside the US gallon
		// family go through 231 cubic inches per gallon. Example: 1 gallon gives 128 US fluid
		// ounces.
		return new double[]{cuGUS / 31, // convert to Barels
		cuGUS / 42, // convert to Barels Oil
		cuGUS / 40, // convert to Barels (40 gal)
		cuGUS * 231 / 67.200625 * 64 / 5549,
		cuGUS * 231 / 67.200625 / 105, // convert to bbl(US dry)
		cuGUS * 231 / 2150.42 / 1.278,
		((cuGUS * 231) * .000016387064) / 0.00454609 / 8, // convert to bu(UK)
		cuGUS * 231 / 2150.42, // convert to bu(US)
		(cuGUS * 231 / 1728) / 128, // convert to cord
		(cuGUS * 231) * 16.387064, // convert to cu cm
		(cuGUS * 231) * .016387064, // convert to cu dm
		cuGUS * 231 / 1728, // convert to cu ft
		(cuGUS * 231), // Cubic Inches
		(cuGUS * 231) * .000016387064, // convert to M3
		cuGUS * 231 / 46656, // convert to cu yd
		(cuGUS) * 16, // convert to c(US Cup)
		(cuGUS * 231) * .0016387064, // convert to daL
		(cuGUS * 231) * .000016387064 / 0.00454609 * 1280, // convert to dram(apothecaries)
		(cuGUS) * 1024, // convert to dram(US fl)
		(cuGUS * 231) * .000016387064 / 0.00454609, // convert to gal(UK)
		cuGUS * 1, // convert to gal(US)
		(cuGUS) * 32, // convert to gi(US)
		(cuGUS * 231) * .00016387064, // convert to hL
		(cuGUS * 231) * .016387064, // convert to L
		(cuGUS * 231) * 16.387064, // convert to mL
		(cuGUS * 231) * .000016387064 / 0.00454609 * 160, // convert to fl oz(UK)
		(cuGUS) * 128, // convert to fl oz(US)
		cuGUS * 231 / 537.605, // convert to pk(US dry)
		cuGUS * 231 / 33.6003125, // convert to pt(US dry)
		(cuGUS) * 8, // convert to pt(US liquid)
		(cuGUS * 231) * .000016387064 / 0.00454609 * 4, // convert to qt(UK)
		cuGUS * 231 / 67.200625, // convert to qt(US dry)
		(cuGUS) * 4, // convert to qt(US liquid)
		(cuGUS) * 256, // convert to tblsp(US)
		(cuGUS) * 768, // convert to tsp(US)
		(cuGUS * 231) * .000016387064 / 0.00454609 / 224};
	}

}
}
