namespace calvovio.model.tempConversions
{

/// <summary>
/// Performs conversions from Fahrenheit to the desired Temperature Scale.
/// </summary>

public class FromFahrenheit
{
	public FromFahrenheit()
	{
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Fahrenheit unit to Kelvin unit.
	/// </summary>
	/// <param name="temp">
	/// Fahrenheit unit to convert.
	/// </param>
	/// <returns>
	/// Kelvin unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toKelvin(double temp)
	{
		// Example: 32 F gives 273.15 K and 212 F gives 373.15 K.
		return ((temp - 32) * 5 / 9) + 273.15;
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Fahrenheit unit to Celsius unit.
	/// </summary>
	/// <param name="temp">
	/// Fahrenheit unit to convert.
	/// </param>
	/// <returns>
	/// Celsius unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toCelsius(double temp)
	{
		// Example: 212 F gives 100 C and -40 F gives -40 C.
		return (temp - 32) * 5 / 9;
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Fahrenheit unit to Rankine unit.
	/// </summary>
	/// <param name="temp">
	/// Fahrenheit unit to convert.
	/// </param>
	/// <returns>
	/// Rankine unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toRankine(double temp)
	{
		// Goes through Kelvin and then scales by 1.8, so 32 F gives 491.67 R.
		return (((temp - 32) * 5 / 9) + 273.15) * 1.8;
	}
}
}
