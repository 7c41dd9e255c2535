/*
 * Checks the start window. A rejected registration keeps it open with a message, and trial opens
 * the main window with most converters locked. The off and close modes, given to a separately
 * started copy of the test program, must end it.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using calvovio.ui;
using Xunit;

public class StartTests
{
	[Theory]
	[InlineData("12345678", "123456789")]
	[InlineData("", "")]
	public void registerRefusesAPairThatVerifierRejects(string id, string password)
	{
		StartForm start = new StartForm();
		start.Show();
		int forms = Application.OpenForms.Count;
		string message = null;
		// The handler closes the message box so the modal click returns.
		Ui.whenOpen(Ui.isMessageBox, delegate(Form box) { message = box.Text; box.Close(); });
		Ui.field<TextBox>(start, "textBoxId").Text = id;
		Ui.field<TextBox>(start, "textBoxPassword").Text = password;
		Ui.click(start, "btnRegister");
		Assert.NotNull(message);
		Assert.True(start.Visible);
		// An unchanged form count shows that no main window was opened.
		Assert.Equal(forms, Application.OpenForms.Count);
		start.Dispose();
	}

	[Fact]
	public void trialOpensTheMainWindowWithTheTrialLimits()
	{
		StartForm start = new StartForm();
		start.Show();
		Ui.click(start, "btnTrial");
		// The main window is taken as the most recently opened form.
		CalvoVioForm form = (CalvoVioForm) Application.OpenForms[Application.OpenForms.Count - 1];
		Assert.False(start.Visible);
		Assert.Equal("Pririrex CalvoVio (Trial Version)", form.Text);
		Assert.True(Ui.field<Button>(form, "btnCVTUSD").Enabled);
		// Only the USD convert button stays enabled, and the rate dialog cannot be opened.
		foreach (string currency in new string[] {"EUR", "GBP", "CNY", "CAD", "JPY", "AUD", "CHF", "HKD", "NZD", "MXN", "BRL", "INR", "ZAR", "SGD", "KRW", "CZK", "RUB", "ARS", "THB"})
			Assert.False(Ui.field<Button>(form, "btnCVT" + currency).Enabled);
		Assert.False(Ui.field<Button>(form, "btnExRate").Enabled);
		foreach (string page in new string[] {"tpArea", "tpVolume", "tpMass", "tpSpeed"})
			Assert.False(Ui.field<TabPage>(form, page).Enabled);
		foreach (string page in new string[] {"tpCalc", "tpCurrency", "tpLength", "tpTemp", "tpHelp"})
			Assert.True(Ui.field<TabPage>(form, page).Enabled);
		form.Hide();
		start.Dispose();
	}

	[Theory]
	[InlineData("off")]
	[InlineData("close")]
	public void offAndClosingEndTheProgram(string how)
	{
		Process program = Process.Start(new ProcessStartInfo("mono", "CalvoVio.Tests.exe " + how) {UseShellExecute = false});
		// A child that has not exited is killed after 30 seconds so the run can go on, and the
		// assertion then fails.
		bool ended = program.WaitForExit(30000);
		if (!ended)
			program.Kill();
		Assert.True(ended);
		Assert.Equal(0, program.ExitCode);
	}
}
