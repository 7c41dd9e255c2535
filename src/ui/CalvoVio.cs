/*
 * Windows Forms front end and startup code for a unit-conversion calculator, plus a key check and
 * small model types. The speed handler turns one typed speed into metres per second and hands it
 * to FromMPS.toSpeed, then writes the eleven returned values back into the form. Twenty exchange
 * rates are read from CrExRate.crf into exRate, both before and after the rate dialog is shown. If
 * that read fails, or the Off button is pressed, or the form closes, the process ends. Trial mode
 * disables the currency and rate controls and four tab pages.
 */
namespace calvovio.ui {
    using System.Runtime.CompilerServices;
    using com.ms.vjsharp.lang;
    using com.ms.vjsharp.cor;
    using System;
    using System.Windows.Forms;
    using calvovio.model;
    using calvovio.model.mode;
    using java.util;
    
    public partial class CalvoVioForm : Form, Observer {
        
        /// <summary>
        /// The branch is chosen by which button raised the event, and no branch runs for any other
        /// sender. Each branch parses its paired text box, scales the value to m/s and fills
        /// textBoxSpeed[0..10] from toSpeed. Empty or non-numeric text makes parseDouble throw, and
        /// nothing here catches it.
        /// </summary>
        private void buttonCVTSpeedClicked(object sender, EventArgs e) {
			double[] speeds;
			if (sender == this.btnCVTCmPS) {
				// Centimetres per second divided by 100 gives m/s, so 250 becomes 2.5.
				double speed = java.lang.Double.parseDouble(this.textBoxCmPS.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				speeds = fromMPS.toSpeed(speed / 100.0);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTFtPH) {
				double speed = java.lang.Double.parseDouble(this.textBoxFtPH.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				// Dividing by 3600 gives ft/s, and multiplying by 0.3048 m per foot gives m/s, so
				// 3600 ft/h becomes 0.3048 m/s.
				speeds = fromMPS.toSpeed(speed / 3600.0 * 0.3048);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTFtPMin) {
				double speed = java.lang.Double.parseDouble(this.textBoxFtPMin.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				// 0.00508 is 0.3048 divided by 60, so 100 ft/min becomes 0.508 m/s.
				speeds = fromMPS.toSpeed(speed * 0.00508);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTFtPS) {
				double speed = java.lang.Double.parseDouble(this.textBoxFtPS.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				speeds = fromMPS.toSpeed(speed * 0.3048);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTInPS) {
				double speed = java.lang.Double.parseDouble(this.textBoxInPS.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				// One inch is 0.0254 m, so 100 in/s becomes 2.54 m/s.
				speeds = fromMPS.toSpeed(speed * 0.0254);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTKmPH) {
				double speed = java.lang.Double.parseDouble(this.textBoxKmPH.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				// 36 km/h divided by 3.6 gives 10 m/s.
				speeds = fromMPS.toSpeed(speed / 3.6);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTKnot) {
				double speed = java.lang.Double.parseDouble(this.textBoxKnot.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				// One knot is 1852 m per hour, so 1 knot becomes 1852 / 3600, about 0.5144 m/s.
				speeds = fromMPS.toSpeed(speed / 3600.0 * 1852.0);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTMPS) {
				double speed = java.lang.Double.parseDouble(this.textBoxMPS.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				// The value is already in m/s and is passed on unscaled.
				speeds = fromMPS.toSpeed(speed);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTMiPH) {
				double speed = java.lang.Double.parseDouble(this.textBoxMiPH.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				// 0.44704 is 1609.344 m divided by 3600 s, so 60 mph becomes 26.8224 m/s.
				speeds = fromMPS.toSpeed(speed * 0.44704);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTMiPMin) {
				double speed = java.lang.Double.parseDouble(this.textBoxMiPMin.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				// 26.8224 is 1609.344 divided by 60, so 1 mi/min becomes 26.8224 m/s.
				speeds = fromMPS.toSpeed(speed * 26.8224);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
			else if (sender == this.btnCVTMiPS) {
				double speed = java.lang.Double.parseDouble(this.textBoxMiPS.Text);
				calvovio.model.speedConversions.FromMPS fromMPS = new calvovio.model.speedConversions.FromMPS();
				// One mile is 1609.344 m, so this is a direct scale from mi/s.
				speeds = fromMPS.toSpeed(speed * 1609.344);
				for (int i = 0; i < 11; i++)
				{
					this.textBoxSpeed[i].Text = java.lang.Double.toString(speeds[i]);
				}
			}
		}
        
        private void linkLabelFurtherHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// A mailto URI is passed to Process.Start, so the shell opens the system's default
			// mail handler.
			System.Diagnostics.Process.Start("mailto:help@calculator.example");
		}

		/// <summary>
		/// Rates are reloaded first so the dialog starts from the file's current values. After OK
		/// and updateExRate they are read again so exRate matches the file. A form shown with
		/// ShowDialog is not disposed on close, which is why Dispose is called here.
		/// </summary>
		private void buttonExRateClicked(object sender, EventArgs e) {
			if (sender == this.btnExRate) {
				SetExRateForm setExRateForm = new SetExRateForm();
				this.loadExRate();
				setExRateForm.setExRate(this.exRate);
				if (setExRateForm.ShowDialog() == DialogResult.OK) {
					setExRateForm.updateExRate();
					this.loadExRate();
				}
				setExRateForm.Dispose();
			}
		}

		/// <summary>
		/// Moves keyboard focus onto btnEatFocus, away from whichever control raised the event.
		/// </summary>
		private void EatFocus(object sender, EventArgs e)
		{
			this.btnEatFocus.Focus();
		}

		/// <summary>
		/// Reads exactly 20 lines and parses each into exRate[0..19] in order. The finally block
		/// closes the reader even if parsing throws. A missing file, fewer than 20 lines (ReadLine
		/// then yields null, which parseDouble rejects) or a bad number shows the error and then
		/// ends the process.
		/// </summary>
		public virtual void loadExRate() {
			System.IO.StreamReader streamReader;
			try {
				streamReader = new System.IO.StreamReader("CrExRate.crf");
				try {
					for (int i = 0; i < 20; i++) {
						this.exRate[i] = java.lang.Double.parseDouble(streamReader.ReadLine());
					}
				}
				finally {
					streamReader.Close();
				}
			}
			catch (System.Exception exception) {
				MessageBox.Show(exception.Message + "\n" + calvovio.ui.CalvoVioForm.ERROR_MESSAGE, "Pririrex CalvoVio", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// The process ends with status 0 even on this error path, so later code never sees
				// a half-filled exRate.
				java.lang.System.exit(0);
			}
		}
        
        private void btnAbout_Click(object sender, EventArgs e) {
			AboutForm aboutForm = new AboutForm();
			aboutForm.ShowDialog();
			aboutForm.Dispose();
		}

		private void btnOff_Click(object sender, EventArgs e)
		{
			// Ends the whole process at once instead of only closing this form.
			java.lang.System.exit(0);
		}

		private void CalvoVioForm_Closed(object sender, EventArgs e)
		{
			// Closing this form ends the process outright instead of handing control back to the
			// message loop started in Main.
			java.lang.System.exit(0);
		}

		/// <summary>
		/// Disables the rate dialog button, all 19 currency convert buttons, and the Area, Volume,
		/// Mass and Speed tab pages, and marks the title as a trial.
		/// </summary>
		public virtual void startTrialVersion() {
			this.Text = "Pririrex CalvoVio (Trial Version)";
			this.btnExRate.Enabled = false;
			this.btnCVTEUR.Enabled = false;
			this.btnCVTGBP.Enabled = false;
			this.btnCVTCNY.Enabled = false;
			this.btnCVTCAD.Enabled = false;
			this.btnCVTJPY.Enabled = false;
			this.btnCVTAUD.Enabled = false;
			this.btnCVTCHF.Enabled = false;
			this.btnCVTHKD.Enabled = false;
			this.btnCVTNZD.Enabled = false;
			this.btnCVTMXN.Enabled = false;
			this.btnCVTBRL.Enabled = false;
			this.btnCVTINR.Enabled = false;
			this.btnCVTZAR.Enabled = false;
			this.btnCVTSGD.Enabled = false;
			this.btnCVTKRW.Enabled = false;
			this.btnCVTCZK.Enabled = false;
			this.btnCVTRUB.Enabled = false;
			this.btnCVTARS.Enabled = false;
			this.btnCVTTHB.Enabled = false;
			this.tpArea.Enabled = false;
			this.tpVolume.Enabled = false;
			this.tpMass.Enabled = false;
			this.tpSpeed.Enabled = false;
		}

		/// <summary>
		/// Hides Object.MemberwiseClone. It calls ObjectImpl.clone on this, ignores that result,
		/// and returns the base shallow copy.
		/// </summary>
		public new virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
    }
}

namespace calvovio {
    using System.Runtime.CompilerServices;
    using com.ms.vjsharp.lang;
    using com.ms.vjsharp.cor;
    using System;
    using calvovio.model.mode;
    
    /// <summary>
    /// Holds the program entry point.
    /// </summary>
    public class CalvoVio {
        
        [STAThread]
        public static void Main(System.String[] args) {
            // Forces ObjectImpl's static constructor to run before any other J# runtime object is
            // created.
            RuntimeHelpers.RunClassConstructor(typeof(com.ms.vjsharp.lang.ObjectImpl).TypeHandle);
			calvovio.ui.StartForm startForm = new calvovio.ui.StartForm();
			System.Windows.Forms.Application.EnableVisualStyles();
			// Blocks in the Forms message loop with StartForm as the main form; the runtime
			// cleanup call runs only after that loop returns.
			System.Windows.Forms.Application.Run(startForm);
			com.ms.vjsharp.util.Utilities.cleanupAfterMainReturns();
		}

		public CalvoVio()
		{
		}

		public new virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			// String form comes from the J# runtime's ObjectImpl.jloToString.
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
    }
}

namespace calvovio {
    using System.Runtime.CompilerServices;
    using com.ms.vjsharp.lang;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.util;
    using System;
    using calvovio.model;
    using calvovio.ui;
    using calvovio.model.mode;
    
    /// <summary>
    /// Checks that a password number equals an eight-digit number derived from the last eight
    /// decimal digits of an id number.
    /// </summary>
    public class Verifier {
        
        private long id;
        
        private long password;

		public Verifier(long firstNumber, long secondNumber)
		{
			this.id = firstNumber;
			this.password = secondNumber;
		}

		public virtual bool verifySign() {
			long[] digits = new long[8];
			long[] signDigits = new long[8];
			for (int i = 0; i < 8; i++) {
				// digits[i] is the i-th decimal digit from the right, so id 12345678 gives
				// digits[0] = 8 and digits[7] = 1. Positions beyond the id's length give 0, and a
				// negative id gives negative digits because % keeps the sign.
				digits[i] = this.id / Utilities.doubleToLong(System.Math.Pow(10.0, (double)i)) % 10L;
			}
			// Each derived digit shifts, scales and offsets one id digit, raises it to a small
			// power, then takes % 8 or % 9 and the absolute value. So signDigits[0] and
			// signDigits[7] lie in 0..7 and the rest in 0..8. The powers stay small enough for
			// double to hold them exactly.
			signDigits[0] = System.Convert.ToInt64(System.Math.Abs(System.Math.Pow((double)((digits[0] + 9L) * 1L - 9L), 1.0) % 8.0));
			signDigits[1] = System.Convert.ToInt64(System.Math.Abs(System.Math.Pow((double)((digits[1] + 9L) * 6L - 1L), 4.0) % 9.0));
			signDigits[2] = System.Convert.ToInt64(System.Math.Abs(System.Math.Pow((double)((digits[2] + 9L) * 1L - 2L), 1.0) % 9.0));
			signDigits[3] = System.Convert.ToInt64(System.Math.Abs(System.Math.Pow((double)((digits[3] + 8L) * 6L - 1L), 4.0) % 9.0));
			signDigits[4] = System.Convert.ToInt64(System.Math.Abs(System.Math.Pow((double)((digits[4] + 9L) * 8L - 1L), 3.0) % 9.0));
			signDigits[5] = System.Convert.ToInt64(System.Math.Abs(System.Math.Pow((double)((digits[5] + 9L) * 2L - 1L), 1.0) % 9.0));
			signDigits[6] = System.Convert.ToInt64(System.Math.Abs(System.Math.Pow((double)((digits[6] + 2L) * 1L - 9L), 1.0) % 9.0));
			signDigits[7] = System.Convert.ToInt64(System.Math.Abs(System.Math.Pow((double)((digits[7] + 9L) * 2L - 1L), 1.0) % 8.0));
			// signDigits[0] always lies in 0..7, so one i always matches. Slot 0 takes
			// signDigits[i], and slot i takes the raw digits[0], not the old signDigits[0]. When
			// the match is i = 0, slot 0 simply becomes digits[0].
			for (int i = 0; i < 8; i++) {
				if (signDigits[0] == (long)i) {
					signDigits[0] = signDigits[i];
					signDigits[i] = digits[0];
					break;
				}
			}
			// The derived digits are read as a decimal number with signDigits[7] as the most
			// significant digit and signDigits[0] as the least.
			if (this.password == signDigits[7] * 10000000L + signDigits[6] * 1000000L + signDigits[5] * 100000L + signDigits[4] * 10000L + signDigits[3] * 1000L + signDigits[2] * 100L + signDigits[1] * 10L + signDigits[0]) {
				return true;
			}
			return false;
		}

		public new virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
    }
}

namespace calvovio.model {
    using System.Runtime.CompilerServices;
    using com.ms.vjsharp.lang;
    using com.ms.vjsharp.cor;
    using System;
    
    /// <summary>
    /// Each operation reports its arity through getType and applies itself to an OperandStack
    /// through operate.
    /// </summary>
    [JavaInterface]
    public interface Operation {
        
        calvovio.model.OperationType getType();
        
        void operate(OperandStack ops);
    }
    
    /// <summary>
    /// Number of operands an operation takes: none, one or two.
    /// </summary>
    public enum OperationType {
        
        Zeroary = 0,
        
        Unary,
        
        Binary,
    }
    
    /// <summary>
    /// A higher value binds tighter, and Mod binds tightest of all. Addition and Subtraction share
    /// 1, and Multiplication and Division share 2. Because of those shared values, ToString on such
    /// a member may return either of its names.
    /// </summary>
    public enum Precedence {
        
        Lowest = 0,
        
        Subtraction = 1,
        
        Addition = 1,
        
        Multiplication = 2,
        
        Division = 2,
        
        Combination = 3,
        
        Permutation = 4,
        
        Power = 5,
        
        Mod = 6,
    }
}

namespace calvovio.model.mode {
    using System.Runtime.CompilerServices;
    using com.ms.vjsharp.lang;
    using com.ms.vjsharp.cor;
    using System;
    
    /// <summary>
    /// Unit in which angles are read, with Gradients as the third choice.
    /// </summary>
    public enum AngleMode {
        
        Degrees = 0,
        
        Radians,
        
        Gradients,
    }
}
