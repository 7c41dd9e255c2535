/*
 * Builds the form's controls, runs a sequence of map initializers and a rate load, and releases
 * designer components on disposal.
 */
using System.ComponentModel;
using java.util;
using com.ms.vjsharp.cor;

namespace calvovio.ui
{
	public partial class CalvoVioForm : System.Windows.Forms.Form, java.util.Observer
	{
		public CalvoVioForm()
		{
			// Allocated with twenty slots before InitializeComponent and every later call.
			exRate = new double[20];

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs only after InitializeComponent, so the form's controls already exist.
			initializeMap();
			initializeMapConverters();
			initializeMapCurrency();
			initializeMapLength();
			initializeMapArea();
			initializeMapVolume();
			initializeMapMass();
			initializeMapTemp();
			initializeMapSpeed();
			loadExRate();
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Reached only when disposing is true, meaning an explicit Dispose call.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
