namespace calvovio.model.tempConversions
{

/// <summary>
/// Performs conversions from Celius to the desired Temperature Scale.
/// </summary>

public class FromCelsius
{
	public FromCelsius()
	{
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Celsius unit to Kelvin unit.
	/// </summary>
	/// <param name="temp">
	/// Celsius unit to convert.
	/// </param>
	/// <returns>
	/// Kelvin unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toKelvin(double temp)
	{
		// Example: 0 C gives 273.15 K.
		return temp + 273.15;
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Celsius unit to Fahrenheit unit.
	/// </summary>
	/// <param name="temp">
	/// Celsius unit to convert.
	/// </param>
	/// <returns>
	/// Fahrenheit unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toFahrenheit(double temp)
	{
		// Multiplying before dividing keeps it exact for whole-degree steps: 100 C gives 212 F.
		return temp * 9 / 5 + 32;
	}
	/// <summary>
	/// Converts <paramref name="temp"/> from a Celsius unit to Rankine unit.
	/// </summary>
	/// <param name="temp">
	/// Celsius unit to convert.
	/// </param>
	/// <returns>
	/// Rankine unit that is converted from <paramref name="temp"/>.  
	/// </returns>

	public virtual double toRankine(double temp)
	{
		// Goes through Kelvin, since Rankine is Kelvin scaled by 1.8: 0 C gives 491.67 R.
		return (temp + 273.15) * 1.8;
	}
}
}
