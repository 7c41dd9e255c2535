namespace calvovio.model.volumeConversions
{

/// <summary>
/// Performs conversions from Cubic Inches to the desired Volume Scale.
/// </summary>

public class FromCuIn
{

	public FromCuIn()
	{
	}

	public virtual double[] toVolume(double cuIn)
	{
		// The order of this array matches the other toVolume tables, so index i names the same
		// unit in each. Example: 231 cubic inches equal 1 US gallon.
		return new double[]{(cuIn / 231) / 31, // convert to Barels
		(cuIn / 231) / 42, // convert to Barels Oil
		(cuIn / 231) / 40, // convert to Barels (40 gal)
		cuIn / 67.200625 * 64 / 5549,
		(cuIn / 67.200625) / 105, // convert to bbl(US dry)
		(cuIn / 2150.42) / 1.278,
		(cuIn * .000016387064) / 0.00454609 / 8, // convert to bu(UK)
		cuIn / 2150.42, // convert to bu(US)
		(cuIn / 1728) / 128, // convert to cord
		cuIn * 16.387064, // convert to cu cm
		cuIn * .016387064, // convert to cu dm
		cuIn / 1728, // convert to cu ft
		cuIn, // Cubic Inches
		cuIn * .000016387064, // convert to M3
		cuIn / 46656, // convert to cu yd
		(cuIn / 231) * 16, // convert to c(US Cup)
		cuIn * .0016387064, // convert to daL
		cuIn * .000016387064 / 0.00454609 * 1280, // convert to dram(apothecaries)
		(cuIn / 231) * 1024, // convert to dram(US fl)
		cuIn * .000016387064 / 0.00454609, // convert to gal(UK)
		cuIn / 231, // convert to gal(US)
		(cuIn / 231) * 32, // convert to gi(US)
		cuIn * .00016387064, // convert to hL
		cuIn * .016387064, // convert to L
		cuIn * 16.387064, // convert to mL
		(cuIn * .000016387064 / 0.00454609) * 160, // convert to fl oz(UK)
		(cuIn / 231) * 128, // convert to fl oz(US)
		(cuIn / 537.605), // convert to pk(US dry)
		(cuIn / 33.6003125), // convert to pt(US dry)
		(cuIn / 28.875), // convert to pt(US liquid)
		(cuIn * .000016387064 / 0.00454609) * 4, // convert to qt(UK)
		(cuIn / 67.200625), // convert to qt(US dry)
		(cuIn / 57.75), // convert to qt(US liquid)
		(cuIn / 231) * 256, // convert to tblsp(US)
		(cuIn / 231) * 768, // convert to tsp(US)
		(cuIn * .000016387064 / 0.00454609) / 224};
	}

}
}
