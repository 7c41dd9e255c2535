namespace calvovio.model.tempConversions
{
/// <summary>
/// Performs conversions from Kelvin to the desired Temperature Scale.
/// </summary>

public class FromKelvin
{
	public FromKelvin()
	{
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Kelvin unit to Celsius unit.
	/// </summary>
	/// <param name="temp">
	/// Kelvin unit to convert.
	/// </param>
	/// <returns>
	/// Celsius unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toCelsius(double temp)
	{
		// Example: 273.15 K gives 0 C.
		return temp - 273.15;
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Kelvin unit to Fahrenheit unit.
	/// </summary>
	/// <param name="temp">
	/// Kelvin unit to convert.
	/// </param>
	/// <returns>
	/// Fahrenheit unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toFahrenheit(double temp)
	{
		// Converts to Celsius first: 373.15 K gives 212 F.
		return ((temp - 273.15) * 9 / 5 + 32);
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Kelvin unit to Rankine unit.
	/// </summary>
	/// <param name="temp">
	/// Kelvin unit to convert.
	/// </param>
	/// <returns>
	/// Rankine unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toRankine(double temp)
	{
		// Both scales start at absolute zero, so only the degree size changes: 100 K gives 180 R.
		return (temp * 1.8);
	}
}
}
