/*
 * Calls the model's static Engine directly, entering digits and operations and reading the display
 * string. It checks sine with its angle modes and inverse, other functions, permutation, the
 * exponent display and number bases. Because Engine keeps its state between calls, every test
 * starts from reset, and Dispose puts the base and angle mode back.
 */
using System;
using System.Windows.Forms;
using calvovio.model;
using calvovio.model.mode;
using Xunit;

/// <summary> The model's further operations, through Engine's public calls.</summary>
public class EngineTests : IDisposable
{
	public EngineTests()
	{
		Engine.reset();
	}

	public void Dispose()
	{
		Engine.getMode().setBase(Base.TEN);
		Engine.getMode().setAngle(AngleMode.Degrees);
		Engine.reset();
	}

	private static string enter(string number, params Operation[] operations)
	{
		// After the digits, a '-' goes to the engine as the minus key, which makes the entered
		// number negative: 0.05- yields -5e-2. An empty number makes the operations act on the
		// current display.
		foreach (char ch in number)
		{
			if (ch == '-')
				Engine.enterSpecialKeys(Keys.OemMinus);
			else
				Engine.enterDigitOrDecimal(ch);
		}
		foreach (Operation op in operations)
			Engine.enterOperation(op);
		return Engine.getDisplay().ToString();
	}

	[Fact]
	public void sineTakesDegreesRadiansAndItsInverse()
	{
		Assert.Equal("-1", enter("270", new calvovio.model.unaryOperations.Sine()));
		Engine.reset();
		Engine.getMode().setInverse(true);
		Assert.Equal("30", enter("0.5", new calvovio.model.unaryOperations.Sine()));
		// The inverse flag applies to one operation and is then cleared.
		Assert.False(Engine.getMode().getInverse());
		Engine.reset();
		Engine.getMode().setAngle(AngleMode.Radians);
		Assert.Equal(Math.Sin(1).ToString("g"), enter("1", new calvovio.model.unaryOperations.Sine()));
		Engine.reset();
		Engine.getMode().setInverse(true);
		Assert.Equal("Invalid Input For Sine Function", enter("2", new calvovio.model.unaryOperations.Sine()));
		Engine.reset();
		Engine.getMode().setAngle(AngleMode.Gradients);
		// 100 gradients is a right angle, so the sine is 1, and the arcsine of that 1 gives 100
		// back.
		Assert.Equal("1", enter("100", new calvovio.model.unaryOperations.Sine()));
		Engine.getMode().setInverse(true);
		Assert.Equal("100", enter("", new calvovio.model.unaryOperations.Sine()));
	}

	[Fact]
	public void unaryAndZeroaryOperationsShowTheirResults()
	{
		Assert.Equal(Math.E.ToString("g"), enter("1", new calvovio.model.unaryOperations.Exponential()));
		// ln of the e still shown is 1; after the reset below, ln 0 shows -Infinity.
		Assert.Equal("1", enter("", new calvovio.model.unaryOperations.NaturalLog()));
		Assert.Equal("144", enter("12", new calvovio.model.unaryOperations.Square()));
		Assert.Equal(Math.PI.ToString("g"), enter("", new calvovio.model.zeroaryOperations.Pi()));
		Engine.reset();
		Assert.Equal("-Infinity", enter("0", new calvovio.model.unaryOperations.NaturalLog()));
	}

	[Theory]
	[InlineData("5", "2", "20")]
	[InlineData("2", "5", "Invalid Input to Permutation Function")]
	public void permutationCountsOrderedSelections(string n, string r, string shown)
	{
		enter(n, new calvovio.model.binaryOperations.Permutation());
		// 5P2 = 5!/3! = 20; an r larger than n is refused with a message.
		Assert.Equal(shown, enter(r, new calvovio.model.unaryOperations.Equals()));
	}

	[Fact]
	public void feModeTogglesTheExponentForm()
	{
		Assert.Equal("1.5e+2", enter("150", new calvovio.model.unaryOperations.FEMode()));
		// A second FE switches back to plain notation.
		Assert.Equal("150", enter("", new calvovio.model.unaryOperations.FEMode()));
		Engine.reset();
		Assert.Equal("-5e-2", enter("0.05-", new calvovio.model.unaryOperations.FEMode()));
	}

	[Fact]
	public void baseTwoShowsBinaryAndTwosComplementAndOtherBasesAreNotImplemented()
	{
		enter("5");
		Engine.setBase(Base.TWO);
		Assert.Equal("101", Engine.getDisplay().ToString());
		Engine.setBase(Base.TEN);
		Assert.Equal("5", Engine.getDisplay().ToString());
		Engine.reset();
		enter("5-");
		Engine.setBase(Base.TWO);
		// -5 in 64-bit two's complement is 61 ones followed by 011, and switching back to base ten
		// restores -5.
		Assert.Equal(new string('1', 61) + "011", Engine.getDisplay().ToString());
		Engine.setBase(Base.TEN);
		Assert.Equal("-5", Engine.getDisplay().ToString());
		// A 0 sign bit followed by 63 ones reads as 2^63 - 1.
		Assert.Equal(long.MaxValue, Base.TWO.toDouble("0" + new string('1', 63)));
		Exception e = Assert.Throws<OperationParameterException>(() => Engine.setBase(Base.EIGHT));
		Assert.Equal("Base not implemented.", e.Message);
	}
}
