using System;
using System.Drawing;
using System.Windows.Forms;

namespace calvovio.ui
{
	/// <summary>
	/// The first form: Register opens the full version for an ID and password that Verifier
	/// accepts, Trial opens the trial version. It stays the application's main form, hidden,
	/// while the main window runs.
	/// </summary>
	public class StartForm : System.Windows.Forms.Form
	{
		private TableLayoutPanel tlpStart = new TableLayoutPanel();
		private Label lblId = new Label();
		private TextBox textBoxId = new TextBox();
		private Label lblPassword = new Label();
		private TextBox textBoxPassword = new TextBox();
		private Button btnRegister = new Button();
		private Button btnTrial = new Button();

		public StartForm()
		{
			this.Text = "Pririrex CalvoVio";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.ClientSize = new Size(320, 110);
			this.lblId.Text = "ID";
			this.lblPassword.Text = "Password";
			this.textBoxId.Width = 180;
			this.textBoxPassword.Width = 180;
			this.textBoxPassword.UseSystemPasswordChar = true;
			this.btnRegister.Text = "Register";
			this.btnTrial.Text = "Trial";
			this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
			this.btnTrial.Click += new EventHandler(this.btnTrial_Click);
			this.AcceptButton = this.btnRegister;
			this.tlpStart.Dock = DockStyle.Fill;
			this.tlpStart.ColumnCount = 2;
			this.tlpStart.RowCount = 3;
			this.tlpStart.Controls.Add(this.lblId, 0, 0);
			this.tlpStart.Controls.Add(this.textBoxId, 1, 0);
			this.tlpStart.Controls.Add(this.lblPassword, 0, 1);
			this.tlpStart.Controls.Add(this.textBoxPassword, 1, 1);
			this.tlpStart.Controls.Add(this.btnRegister, 0, 2);
			this.tlpStart.Controls.Add(this.btnTrial, 1, 2);
			this.Controls.Add(this.tlpStart);
		}

		/// <summary>
		/// Only a pair that Verifier accepts opens the full version; anything else is refused with a
		/// message and the start form stays open.
		/// </summary>
		private void btnRegister_Click(object sender, EventArgs e)
		{
			long id, password;
			try
			{
				id = java.lang.Long.parseLong(this.textBoxId.Text.Trim(), 10);
				password = java.lang.Long.parseLong(this.textBoxPassword.Text.Trim(), 10);
			}
			catch (java.lang.NumberFormatException)
			{
				MessageBox.Show("Please enter the ID and the password as whole numbers.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (new calvovio.Verifier(id, password).verifySign())
			{
				this.Hide();
				calvovio.CalvoVioMain.startMainForm(false);
			}
			else
			{
				MessageBox.Show("The ID and the password do not match.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btnTrial_Click(object sender, EventArgs e)
		{
			this.Hide();
			calvovio.CalvoVioMain.startMainForm(true);
		}
	}
}
