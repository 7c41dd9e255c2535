/*
 * Drives the calculator page through its keypad and keyboard and reads the display after each
 * sequence, covering operator precedence, editing keys, error messages and memory. keys turns a
 * script of one-character codes into button clicks in order, so each case lists the exact presses.
 */
using System.Windows.Forms;
using calvovio.model;
using Xunit;

public class CalculatorTests : MainFormTest
{
	public CalculatorTests() : base(false)
	{
	}

	/// <summary> Clicks the keypad: digits and . + - * / as marked, % Mod, ^ x^y, r square root, i 1/x,
	/// n sign, b Back, e CE, c C, = equals, S MS, P M+, R MR, C MC.</summary>
	private void keys(string keys)
	{
		string[] digits = {"Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine"};
		string names = ".+-*/%^rinbec=SPRC";
		string[] buttons = {"btnDecimal", "btnAdd", "btnSubtract", "btnMultiply", "btnDivide", "btnModulus", "btnPower",
			"btnSquareRoot", "btnOneByX", "btnUnaryMinus", "btnBackspace", "btnClearOperand", "btnCancel", "btnEquals",
			"btnMemorySet", "btnMemoryPlus", "btnMemoryRead", "btnMemoryClear"};
		// A digit picks its button by its value. Any other character's position in names indexes
		// buttons, so the two must stay aligned, and a character absent from names gives -1 and
		// the array access throws.
		foreach (char k in keys)
			Ui.click(form, char.IsDigit(k) ? "btnDigit" + digits[k - '0'] : buttons[names.IndexOf(k)]);
	}

	private string display()
	{
		return Ui.text(form, "textBoxDisplay");
	}

	[Fact]
	public void keypadAndKeyboardCalculateWithOperatorPrecedence()
	{
		// Multiplication goes first: 12.5 + 3*2 = 18.5, and the typed keys give 7 - 8/2 = 3.
		keys("12.5+3*2=");
		Assert.Equal("18.5", display());
		foreach (char ch in "7-8/2")
			Ui.keyPress(form, ch);
		Ui.keyUp(form, Keys.Return);
		Assert.Equal("3", display());
		Assert.True(form.KeyPreview);
		// Where the culture writes a comma, the display still shows a point and reads it back.
		System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
		try
		{
			// c clears, 4i gives 0.25, and +1= gives 1.25.
			keys("c4i+1=");
			Assert.Equal("1.25", display());
		}
		finally
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
		}
	}

	/// <summary>
	/// A second operator replaces the first (2+*3 is 2*3), a repeated point is ignored (.5.5 is
	/// 0.55), and 1 + 8/4*2 = 1 + 4 = 5.
	/// </summary>
	[Theory]
	[InlineData("7%3=", "1")]
	[InlineData("2^10=", "1024")]
	[InlineData("9r", "3")]
	[InlineData("4i", "0.25")]
	[InlineData("2+*3=", "6")]
	[InlineData("2*3+4=", "10")]
	[InlineData("2+3*+4=", "9")]
	[InlineData("1+8/4*2=", "5")]
	[InlineData(".5.5", "0.55")]
	[InlineData("5nb", "0")]
	[InlineData("0n", "0")]
	[InlineData("123be", "0")]
	[InlineData("2+3c=", "0")]
	public void keysFollowTheCalculatorsRules(string pressed, string shown)
	{
		keys(pressed);
		Assert.Equal(shown, display());
	}

	[Theory]
	[InlineData("1/0=", "Cannot divide by zero.")]
	[InlineData("1%0=", "Cannot divide by zero.")]
	[InlineData("0i", "Cannot divide by zero.")]
	[InlineData("4nr", "Result of function is undefined.")]
	public void anErrorLeavesOnlyDeleteAndEscape(string pressed, string message)
	{
		keys(pressed);
		Assert.Equal(message, display());
		// Digits, sign, operators, backspace and equals are all ignored while the message shows;
		// only the Delete key clears it.
		keys("5n+b=");
		Assert.True(Engine.getErrorState());
		Assert.Equal(message, display());
		Ui.keyUp(form, Keys.Delete);
		keys("9");
		Assert.Equal("9", display());
	}

	[Fact]
	public void memoryKeysStoreAddReadAndClearWithTheIndicatorOnEveryPage()
	{
		string[] indicators = {"lblMDisplay", "lblMDCurrency", "lblMDLength", "lblMDArea", "lblMDVolume", "lblMDMass", "lblMDTemp", "lblMDSpeed"};
		keys("5S");
		foreach (string indicator in indicators)
			Assert.Equal("M", Ui.text(form, indicator));
		// M+ adds 3 to the stored 5, and MR reads back 8.
		keys("c3PcR");
		Assert.Equal("8", display());
		keys("C");
		foreach (string indicator in indicators)
			Assert.Equal("", Ui.text(form, indicator));
		keys("R");
		Assert.Equal("0", display());
	}
}
