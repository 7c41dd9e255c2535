namespace calvovio.model.tempConversions
{
/// <summary>
/// Performs conversions from Rankine to the desired Temperature Scale.
/// </summary>

public class FromRankine
{
	public FromRankine()
	{
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Rankine unit to Kelvin unit.
	/// </summary>
	/// <param name="temp">
	/// Rankine unit to convert.
	/// </param>
	/// <returns>
	/// Kelvin unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toKelvin(double temp)
	{
		// The inverse of the Kelvin to Rankine scaling: 491.67 R gives 273.15 K.
		return temp / 1.8;
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Rankine unit to Celsius unit.
	/// </summary>
	/// <param name="temp">
	/// Rankine unit to convert.
	/// </param>
	/// <returns>
	/// Celsius unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toCelsius(double temp)
	{
		// Example: 491.67 R gives 0 C.
		return (temp / 1.8 - 273.15);
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Rankine unit to Fahrenheit unit.
	/// </summary>
	/// <param name="temp">
	/// Rankine unit to convert.
	/// </param>
	/// <returns>
	/// Fahrenheit unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toFahrenheit(double temp)
	{
		// Goes through Celsius: 671.67 R gives 212 F.
		return ((temp / 1.8 - 273.15) * 9 / 5 + 32);
	}
}
}
