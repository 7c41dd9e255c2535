/*
 * Builds a fixed-size About dialog: a centred label fills the window above an OK button docked at
 * the bottom, and OK sets DialogResult.OK, which closes the form when it is shown modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace calvovio.ui
{
	/// <summary>
	/// The About dialog of the Help page: the program's name and version, and OK.
	/// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		private Label lblAbout = new Label();
		private Button btnOK = new Button();

		public AboutForm()
		{
			this.Text = "About Pririrex CalvoVio";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.ClientSize = new Size(300, 120);
			this.lblAbout.Text = "Pririrex CalvoVio\r\nCalculator and unit converter\r\nVersion 1.0";
			this.lblAbout.Dock = DockStyle.Fill;
			this.lblAbout.TextAlign = ContentAlignment.MiddleCenter;
			this.btnOK.Text = "OK";
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Dock = DockStyle.Bottom;
			this.AcceptButton = this.btnOK;
			// The filled label is added before the bottom-docked button, so the button gets its
			// strip first and the label takes only the space left above it.
			this.Controls.Add(this.lblAbout);
			this.Controls.Add(this.btnOK);
		}
	}
}
