namespace calvovio.model.volumeConversions
{
/// <summary>
/// Performs conversions from cubic meters to the desired Volumetric Scale.
/// </summary>

public class FromCuM
{

	public FromCuM()
	{
	}

	public virtual double[] toVolume(double cuM)
	{
		// The index order must match FromCuIn and FromGUS. Most US units go through cubic inches
		// (0.000016387064 m3 each) and UK units through 0.00454609 m3 per gallon. Example: 1 m3
		// gives 1000 L.
		return new double[]{(cuM / .000016387064) / 231 / 31, // convert to Barels
		(cuM / .000016387064) / 231 / 42, // convert to Barels Oil
		(cuM / .000016387064) / 231 / 40, // convert to Barels (40 gal)
		(cuM / .000016387064) / 67.200625 * 64 / 5549,
		((cuM / .000016387064) / 67.200625) / 105, // convert to bbl(US dry)
		((cuM / .000016387064) / 2150.42) / 1.278,
		(cuM / 0.00454609) / 8, // convert to bu(UK)
		(cuM / .000016387064) / 2150.42, // convert to bu(US)
		(cuM / .028316846592) / 128, // convert to cord
		cuM * 1000000, // convert to cu cm
		cuM * 1000, // convert to cu dm
		cuM / .028316846592, // convert to cu ft
		(cuM / .000016387064), // Cubic Inches
		cuM, // convert to M3
		cuM / .764554857984, // convert to cu yd
		((cuM / .000016387064) / 231) * 16, // convert to c(US Cup)
		cuM * 100, // convert to daL
		(cuM / 0.00454609) * 1280, // convert to dram(apothecaries)
		((cuM / .000016387064) / 231) * 1024, // convert to dram(US fl)
		cuM / 0.00454609, // convert to gal(UK)
		(cuM / .000016387064) / 231, // convert to gal(US)
		((cuM / .000016387064) / 231) * 32, // convert to gi(US)
		cuM * 10, // convert to hL
		cuM * 1000, // convert to L
		cuM * 1000000, // convert to mL
		(cuM / 0.00454609) * 160, // convert to fl oz(UK)
		((cuM / .000016387064) / 231) * 128, // convert to fl oz(US)
		(cuM / .000016387064) / 537.605, // convert to pk(US dry)
		(cuM / .000016387064) / 33.6003125, // convert to pt(US dry)
		(cuM / .000016387064) / 28.875, // convert to pt(US liquid)
		(cuM / 0.00454609) * 4, // convert to qt(UK)
		(cuM / .000016387064) / 67.200625, // convert to qt(US dry)
		(cuM / .000016387064) / 57.75, // convert to qt(US liquid)
		((cuM / .000016387064) / 231) * 256, // convert to tblsp(US)
		((cuM / .000016387064) / 231) * 768, // convert to tsp(US)
		(cuM / .00454609) / 224};
	}

}
}
