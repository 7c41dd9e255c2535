/*
 * Checks the unit converter pages, where each unit's label, text box and convert button share one
 * table row and clicking the button refills every box on the page from that row's value. Rows are
 * found by table position relative to their box, box text is parsed with
 * java.lang.Double.parseDouble, and results are compared with a relative tolerance. The pages also
 * mirror the calculator display and share its memory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ConverterTests : MainFormTest
{
	public ConverterTests() : base(false)
	{
	}

	/// <summary> The control in the same row of the page's table, offset columns right of the box.</summary>
	private static Control beside(TableLayoutPanel tlp, TextBox box, int offset)
	{
		// Offset -1 gives the unit's label and +1 its convert button; an empty cell gives null.
		TableLayoutPanelCellPosition cell = tlp.GetCellPosition(box);
		return tlp.GetControlFromPosition(cell.Column + offset, cell.Row);
	}

	private static double[] values(TextBox[] boxes)
	{
		double[] v = new double[boxes.Length];
		for (int i = 0; i < boxes.Length; i++)
			v[i] = java.lang.Double.parseDouble(boxes[i].Text);
		return v;
	}

	private static void near(double expected, double actual)
	{
		// The tolerance scales with expected, so for an expected 0 only an exact match passes.
		Assert.True(Math.Abs(expected - actual) <= 1e-9 * Math.Abs(expected), "expected " + expected + ", got " + actual);
	}

	[Theory]
	[InlineData("Length", 24, "textBoxFoot", "textBoxInch", 12.0)]
	[InlineData("Area", 14, "textBoxAcre", "textBoxSqFt", 43560.0)]
	[InlineData("Volume", 36, "textBoxLiter", "textBoxMilliliter", 1000.0)]
	[InlineData("Mass", 22, "textBoxKilogram", "textBoxGram", 1000.0)]
	[InlineData("Speed", 11, "textBoxKmPH", "textBoxCmPS", 100 / 3.6)]
	public void cvtBesideEveryUnitGivesItsOwnValueBackAndTheSameQuantityInEveryBox(string page, int rows, string from, string to, double expected)
	{
		Ui.showPage(form, "tp" + page);
		TextBox[] boxes = Ui.field<TextBox[]>(form, "textBox" + page);
		TableLayoutPanel tlp = Ui.field<TableLayoutPanel>(form, "tlpBottom" + page);
		Assert.Equal(rows, boxes.Length);
		double[] first = null;
		for (int i = 0; i < rows; i++)
		{
			Assert.NotEqual("", beside(tlp, boxes[i], -1).Text);
			boxes[i].Text = "1";
			((Button) beside(tlp, boxes[i], 1)).PerformClick();
			double[] v = values(boxes);
			near(1, v[i]);
			if (i == 0)
				first = v;
			// 1 of unit i is v[0] of unit 0, and 1 of unit 0 is first[i] of unit i.
			near(1, v[0] * first[i]);
		}
		// 1 foot is 12 inches, and for speed 1 km/h is 100000 cm in 3600 s, which is 100/3.6 ≈
		// 27.78 cm/s.
		Ui.field<TextBox>(form, from).Text = "1";
		((Button) beside(tlp, Ui.field<TextBox>(form, from), 1)).PerformClick();
		near(expected, java.lang.Double.parseDouble(Ui.text(form, to)));
	}

	[Fact]
	public void cvtBesideEveryTemperatureGivesTheSameTemperatureInEveryScale()
	{
		Ui.showPage(form, "tpTemp");
		TextBox[] boxes = Ui.field<TextBox[]>(form, "textBoxTemp");
		TableLayoutPanel tlp = Ui.field<TableLayoutPanel>(form, "tlpBottomTemp");
		// Kelvin, Celsius, Fahrenheit and Rankine of water's freezing point.
		double[] freezing = {273.15, 0, 32, 491.67};
		for (int i = 0; i < 4; i++)
		{
			// Zeroing every box first means a box the conversion never writes shows 0, not the
			// previous round's value.
			foreach (TextBox box in boxes)
				box.Text = "0";
			boxes[i].Text = java.lang.Double.toString(freezing[i]);
			((Button) beside(tlp, boxes[i], 1)).PerformClick();
			double[] v = values(boxes);
			for (int j = 0; j < 4; j++)
				Assert.Equal(freezing[j], v[j], 9);
		}
	}

	[Fact]
	public void cvtBesideAnyCurrencyConvertsWithTheRatesOfCrExRate()
	{
		Ui.showPage(form, "tpCurrency");
		TextBox[] boxes = Ui.field<TextBox[]>(form, "textBoxCurrency");
		TableLayoutPanel tlp = Ui.field<TableLayoutPanel>(form, "tlpBottomCurrency");
		string[] lines = File.ReadAllLines("CrExRate.crf");
		Assert.Equal(20, boxes.Length);
		for (int i = 0; i < 20; i++)
		{
			boxes[i].Text = "10";
			((Button) beside(tlp, boxes[i], 1)).PerformClick();
			// Box j must hold 10 × rate j / rate i; with rates of 1 and 0.9, for example, 10 of
			// currency i gives 9 of currency j.
			for (int j = 0; j < 20; j++)
				near(10 * double.Parse(lines[j]) / double.Parse(lines[i]), java.lang.Double.parseDouble(boxes[j].Text));
		}
		// Text that is not a number changes no box.
		boxes[0].Text = "";
		((Button) beside(tlp, boxes[0], 1)).PerformClick();
		// Box 19 still holds the 10.0 written in the last round.
		Assert.Equal("10.0", boxes[19].Text);
	}

	[Fact]
	public void converterPagesMirrorTheDisplayAndTheirMemoryAndEditKeysWork()
	{
		Ui.keyPress(form, '4');
		Ui.showPage(form, "tpMass");
		foreach (TextBox box in Ui.field<TextBox[]>(form, "textBoxMass"))
			Assert.Equal("4", box.Text);
		Ui.showPage(form, "tpLength");
		TextBox[] boxes = Ui.field<TextBox[]>(form, "textBoxLength");
		Ui.keyPress(form, '2');
		// The typed 2 reaches the Length page too, so the last of its 24 boxes reads 42.
		Assert.Equal("42", boxes[23].Text);
		Ui.click(form, "btnBSLength");
		Assert.Equal("4", boxes[0].Text);
		Ui.click(form, "btnCELength");
		Assert.Equal("0", boxes[0].Text);
		Ui.keyPress(form, '3');
		Ui.click(form, "btnCLength");
		Assert.Equal("0", boxes[0].Text);
		Ui.field<TextBox>(form, "textBoxMeter").Text = "x";
		Ui.click(form, "btnMSMeter");
		// Text that is not a number is not stored, so the indicator stays blank.
		Assert.Equal("", Ui.text(form, "lblMDLength"));
		Ui.field<TextBox>(form, "textBoxMeter").Text = "7";
		Ui.click(form, "btnMSMeter");
		Ui.field<TextBox>(form, "textBoxFoot").Text = "3";
		Ui.click(form, "btnMPFoot", "btnCLength", "btnMRLength");
		// Memory keeps plain numbers: 7 from the meter box plus 3 from the foot box reads back as
		// 10.
		Assert.Equal("10", boxes[0].Text);
		Assert.Equal("M", Ui.text(form, "lblMDLength"));
		// The calculator page reads the same memory.
		Ui.showPage(form, "tpCalc");
		Ui.click(form, "btnCancel", "btnMemoryRead");
		Assert.Equal("10", Ui.text(form, "textBoxDisplay"));
		Ui.showPage(form, "tpLength");
		Ui.click(form, "btnMCLength", "btnMRLength");
		Assert.Equal("0", boxes[0].Text);
		// MC on the Length page also blanks the calculator page's indicator.
		Assert.Equal("", Ui.text(form, "lblMDisplay"));
	}
}
