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

	public virtual double[] toVolume(double gUS)
	{
		// The index order must match FromCuIn and FromCuM; conversions outside the US gallon
		// family go through 231 cubic inches per gallon. Example: 1 gallon gives 128 US fluid
		// ounces.
		return new double[]{gUS / 31, // convert to Barels
		gUS / 42, // convert to Barels Oil
		gUS / 40, // convert to Barels (40 gal)
		gUS * 231 / 67.200625 * 64 / 5549,
		gUS * 231 / 67.200625 / 105, // convert to bbl(US dry)
		gUS * 231 / 2150.42 / 1.278,
		((gUS * 231) * .000016387064) / 0.00454609 / 8, // convert to bu(UK)
		gUS * 231 / 2150.42, // convert to bu(US)
		(gUS * 231 / 1728) / 128, // convert to cord
		(gUS * 231) * 16.387064, // convert to cu cm
		(gUS * 231) * .016387064, // convert to cu dm
		gUS * 231 / 1728, // convert to cu ft
		(gUS * 231), // Cubic Inches
		(gUS * 231) * .000016387064, // convert to M3
		gUS * 231 / 46656, // convert to cu yd
		(gUS) * 16, // convert to c(US Cup)
		(gUS * 231) * .0016387064, // convert to daL
		(gUS * 231) * .000016387064 / 0.00454609 * 1280, // convert to dram(apothecaries)
		(gUS) * 1024, // convert to dram(US fl)
		(gUS * 231) * .000016387064 / 0.00454609, // convert to gal(UK)
		gUS * 1, // convert to gal(US)
		(gUS) * 32, // convert to gi(US)
		(gUS * 231) * .00016387064, // convert to hL
		(gUS * 231) * .016387064, // convert to L
		(gUS * 231) * 16.387064, // convert to mL
		(gUS * 231) * .000016387064 / 0.00454609 * 160, // convert to fl oz(UK)
		(gUS) * 128, // convert to fl oz(US)
		gUS * 231 / 537.605, // convert to pk(US dry)
		gUS * 231 / 33.6003125, // convert to pt(US dry)
		(gUS) * 8, // convert to pt(US liquid)
		(gUS * 231) * .000016387064 / 0.00454609 * 4, // convert to qt(UK)
		gUS * 231 / 67.200625, // convert to qt(US dry)
		(gUS) * 4, // convert to qt(US liquid)
		(gUS) * 256, // convert to tblsp(US)
		(gUS) * 768, // convert to tsp(US)
		(gUS * 231) * .000016387064 / 0.00454609 / 224};
	}

}
}
