namespace calvovio
{
/// <summary>
/// Contains the entry point to the CalvoVio application, consists of
/// only one method: startMainForm(), into which is where the entire workings
/// of the Form are called.  
/// </summary>

public class CalvoVioMain
{
	/// <summary>
	/// Creates the main form, registers it with the display, resets the
	/// engine and shows the form.
	/// </summary>

	// START MAIN FORM
	public static void startMainForm(bool trialVersion)
	{
		bool t = true;
		calvovio.ui.CalvoVioForm tcf = new calvovio.ui.CalvoVioForm();
		// The form is registered before reset, so it receives the display update that reset
		// causes.
		calvovio.model.Engine.getDisplay().addObserver(tcf);
		calvovio.model.Engine.reset();
		// Trial mode is entered before the form is shown.
		if (trialVersion == t)
			tcf.startTrialVersion();
		tcf.Show();
	}
}
}
