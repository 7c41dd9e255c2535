using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using calvovio.ui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helpers: start the main window behind the licence gate, reach its controls by their field
/// names, press keys and answer modal dialogs.
/// </summary>
public static class Ui
{
	private const BindingFlags FIELDS = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

	/// <summary>
	/// Run by the Off and close tests in a process of its own: "off" clicks Off, "close" closes the
	/// main window. Returns 3 only if the program did not end.
	/// </summary>
	public static int Main(string[] args)
	{
		CalvoVioForm form = startMainForm(true);
		Timer timer = new Timer();
		timer.Tick += delegate
		{
			timer.Stop();
			if (args[0] == "off")
				click(form, "btnOff");
			else
				form.Close();
		};
		timer.Start();
		Application.Run();
		return 3;
	}

	static Ui()
	{
		// A fault inside a modal dialog's loop fails the test instead of waiting on an error dialog.
		Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { throw e.Exception; };
	}

	public static CalvoVioForm startMainForm(bool trial)
	{
		calvovio.model.memoryOperations.MemoryOperation.memory = 0;
		calvovio.CalvoVioMain.startMainForm(trial);
		return (CalvoVioForm) Application.OpenForms[Application.OpenForms.Count - 1];
	}

	public static T field<T>(object owner, string name)
	{
		return (T) owner.GetType().GetField(name, FIELDS).GetValue(owner);
	}

	public static void showPage(Form form, string page)
	{
		field<TabControl>(form, "tcCalvoVio").SelectedTab = field<TabPage>(form, page);
	}

	public static void click(Form form, params string[] buttons)
	{
		foreach (string button in buttons)
			field<Button>(form, button).PerformClick();
	}

	public static string text(Form form, string control)
	{
		return field<Control>(form, control).Text;
	}

	public static void keyPress(Control control, char ch)
	{
		control.GetType().GetMethod("OnKeyPress", FIELDS).Invoke(control, new object[] {new KeyPressEventArgs(ch)});
	}

	public static void keyUp(Control control, Keys key)
	{
		control.GetType().GetMethod("OnKeyUp", FIELDS).Invoke(control, new object[] {new KeyEventArgs(key)});
	}

	/// <summary> Once a new form that matches opens, hands it to answer (inside its modal loop).</summary>
	public static void whenOpen(Func<Form, bool> match, Action<Form> answer)
	{
		ArrayList before = new ArrayList(Application.OpenForms);
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			foreach (Form open in new ArrayList(Application.OpenForms))
				if (!before.Contains(open) && match(open))
				{
					timer.Stop();
					answer(open);
					return;
				}
		};
		timer.Start();
	}

	public static bool isMessageBox(Form form)
	{
		return form.GetType().Name == "MessageBoxForm";
	}
}

/// <summary> A test with its own main window, hidden again after the test (closing it ends the program).</summary>
public abstract class MainFormTest : IDisposable
{
	protected CalvoVioForm form;

	protected MainFormTest(bool trial)
	{
		form = Ui.startMainForm(trial);
	}

	public void Dispose()
	{
		form.Hide();
	}
}
