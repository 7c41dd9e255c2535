/*
 * Exercises the exchange-rate dialog, the help page and the about box, which are modal. Each test
 * therefore registers a handler for the window before the click that opens it, and checks what the
 * handler captured once that click returns. The rate tests keep a copy of CrExRate.crf and compare
 * against it.
 */
using System.IO;
using System.Windows.Forms;
using calvovio.ui;
using Xunit;

public class DialogTests : MainFormTest
{
	public DialogTests() : base(false)
	{
	}

	private static double[] rates(string[] lines)
	{
		// Only the first 20 lines are read, one rate per currency box.
		double[] r = new double[20];
		for (int i = 0; i < 20; i++)
			r[i] = java.lang.Double.parseDouble(lines[i]);
		return r;
	}

	/// <summary> Opens the rate dialog from the currency page and hands it to answer.</summary>
	private void exRateDialog(System.Action<SetExRateForm, TextBox[]> answer)
	{
		Ui.showPage(form, "tpCurrency");
		Ui.whenOpen(f => f is SetExRateForm, f => answer((SetExRateForm) f, Ui.field<TextBox[]>(f, "textBoxCurrency")));
		Ui.click(form, "btnExRate");
	}

	[Fact]
	public void rateDialogShowsFiltersResetsAndSavesTheRatesConvertedWith()
	{
		string saved = File.ReadAllText("CrExRate.crf");
		try
		{
			string[] shown = new string[20], reset = new string[20];
			string typed = null;
			// The dialog's boxes are read inside its modal loop and checked once it has closed.
			exRateDialog(delegate(SetExRateForm dialog, TextBox[] boxes)
			{
				for (int i = 0; i < 20; i++)
					shown[i] = boxes[i].Text;
				boxes[1].Text = "";
				Ui.keyPress(boxes[1], '\b');
				// The letter and the second point are refused, leaving 2.5.
				foreach (char ch in "x2.5.")
					Ui.keyPress(boxes[1], ch);
				typed = boxes[1].Text;
				Ui.click(dialog, "btnReset");
				for (int i = 0; i < 20; i++)
					reset[i] = boxes[i].Text;
				boxes[1].Text = "2.5";
				Ui.click(dialog, "btnOK");
			});
			// The dialog first showed the saved rates, and Reset filled it from DfExRate.crf.
			double[] current = rates(saved.Split('\n')), defaults = rates(File.ReadAllLines("DfExRate.crf"));
			for (int i = 0; i < 20; i++)
			{
				Assert.Equal(current[i], java.lang.Double.parseDouble(shown[i]));
				Assert.Equal(defaults[i], java.lang.Double.parseDouble(reset[i]));
			}
			Assert.Equal("2.5", typed);
			Assert.Equal(2.5, rates(File.ReadAllLines("CrExRate.crf"))[1]);
			// The converter uses the newly saved rate at once.
			Ui.field<TextBox>(form, "textBoxUSD").Text = "2";
			Ui.click(form, "btnCVTUSD");
			Assert.Equal("5.0", Ui.text(form, "textBoxEUR"));
		}
		finally
		{
			// Restores the rates so later tests convert with the original file.
			File.WriteAllText("CrExRate.crf", saved);
		}
	}

	[Fact]
	public void rateDialogCancelChangesNothing()
	{
		string saved = File.ReadAllText("CrExRate.crf");
		exRateDialog(delegate(SetExRateForm dialog, TextBox[] boxes)
		{
			boxes[1].Text = "3";
			Ui.click(dialog, "btnCancel");
		});
		// The file is compared as whole text, and the converter still uses the saved EUR rate.
		Assert.Equal(saved, File.ReadAllText("CrExRate.crf"));
		Ui.field<TextBox>(form, "textBoxUSD").Text = "1";
		Ui.click(form, "btnCVTUSD");
		Assert.Equal(rates(File.ReadAllLines("CrExRate.crf"))[1], java.lang.Double.parseDouble(Ui.text(form, "textBoxEUR")));
	}

	[Fact]
	public void helpPageShowsItsTextAndTheAboutDialogOpensAndCloses()
	{
		Ui.showPage(form, "tpHelp");
		Assert.NotEqual("", Ui.text(form, "textBoxHelp"));
		Assert.Contains("help@calculator.example", Ui.text(form, "linkLabelFurtherHelp"));
		string about = null;
		Ui.whenOpen(f => f is AboutForm, delegate(Form f) { about = f.Controls[0].Text; Ui.click(f, "btnOK"); });
		Ui.click(form, "btnAbout");
		Assert.Contains("1.0", about);
		// The handler closes the about box with OK, so none may remain among the open forms.
		foreach (Form open in Application.OpenForms)
			Assert.False(open is AboutForm);
	}
}
