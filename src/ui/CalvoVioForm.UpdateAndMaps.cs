/*
 * Keeps the converter pages in step with the calculator display and builds the table that turns
 * buttons and keys into actions. As an Observer, update writes each new value to textBoxDisplay
 * and copies that text into every unit box of the visible converter pages. Each page's
 * VisibleChanged handler repeats the copy for its own page, so a page shown later catches up. The
 * initializeMap methods gather designer controls into indexed arrays and fill the shared HashMap
 * mapButtonToAction with characters, operation objects or Keys values. initializeMap creates that
 * map, so it must run before the other initializers add to it.
 */
using System;

using java.lang;
using java.util ;

namespace calvovio.ui 
{

	/// <summary>
	/// Main user interface for this calculator.
	/// </summary>
	/// <version>1.0 Jul 02, 2003</version>

	public partial class CalvoVioForm : System.Windows.Forms.Form, Observer
	{
		/// <summary>
		/// arg must not be null, because ToString is called on it first. The unit boxes then
		/// receive textBoxDisplay.Text rather than arg, so the text the display holds after the
		/// assignment is what spreads. Each page test is separate, so two visible pages would both
		/// be filled. Pages not shown are not touched here and keep their old text until their
		/// VisibleChanged handler runs.
		/// </summary>
		public virtual void  update(Observable observable, System.Object arg)
		{
			// Each branch runs only for a page that is currently shown.
			textBoxDisplay.Text = arg.ToString();
			// The bound 20 equals the length of textBoxCurrency built in initializeMapCurrency. A
			// larger bound would throw IndexOutOfRangeException, and a smaller one would leave the
			// last boxes unchanged.
			if (tpCurrency.Visible)
			{
				for (int i = 0; i < 20; i++)
					textBoxCurrency[i].Text = textBoxDisplay.Text;
			}
			if (tpLength.Visible)
			{
				// Likewise 24, 14 and 36 in the loops that follow equal the array lengths built by
				// initializeMapLength, initializeMapArea and initializeMapVolume. A change to one
				// side needs the same change to the other.
				for (int i = 0; i < 24; i++)
					textBoxLength[i].Text = textBoxDisplay.Text;
			}
			if (tpArea.Visible)
			{
				for (int i = 0; i < 14; i++)
					textBoxArea[i].Text = textBoxDisplay.Text;
			}
			if (tpVolume.Visible)
			{
				for (int i = 0; i < 36; i++)
					textBoxVolume[i].Text = textBoxDisplay.Text;
			}
			if (tpMass.Visible)
			{
				for (int i = 0; i < 22; i++)
					textBoxMass[i].Text = textBoxDisplay.Text;
			}
			if (tpTemp.Visible)
			{
				for (int i = 0; i < 4; i++)
					textBoxTemp[i].Text = textBoxDisplay.Text;
			}
			if (tpSpeed.Visible)
			{
				for (int i = 0; i < 11; i++)
					textBoxSpeed[i].Text = textBoxDisplay.Text;
			}
		}
		
		/// <summary>
		/// VisibleChanged fires when the page is hidden as well as when it is shown, and the copy
		/// runs on both. This is what gives a newly shown page the current display value that
		/// update skipped while the page was hidden.
		/// </summary>
		private void  tpCurrency_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			for (int i = 0; i < 20; i++)
				textBoxCurrency[i].Text = textBoxDisplay.Text;
		}
		
		private void  tpLength_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			for (int i = 0; i < 24; i++)
				textBoxLength[i].Text = textBoxDisplay.Text;
		}
		
		private void  tpArea_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			for (int i = 0; i < 14; i++)
				textBoxArea[i].Text = textBoxDisplay.Text;
		}
		
		private void  tpVolume_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			for (int i = 0; i < 36; i++)
				textBoxVolume[i].Text = textBoxDisplay.Text;
		}
		
		private void  tpMass_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			for (int i = 0; i < 22; i++)
				textBoxMass[i].Text = textBoxDisplay.Text;
		}
		
		private void  tpTemp_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			for (int i = 0; i < 4; i++)
				textBoxTemp[i].Text = textBoxDisplay.Text;
		}
		
		private void  tpSpeed_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			for (int i = 0; i < 11; i++)
				textBoxSpeed[i].Text = textBoxDisplay.Text;
		}


		// ---------------------------
		// --- Keyboard/user action ---
		// ---------------------------
		
		private void  initializeMap()
		{
			// Build radix 10 mapping.
			btnDigits = new System.Windows.Forms.Button[10];
			// The index equals the digit value, for example btnDigits[3] is btnDigitThree. This
			// lets the loop below pair button i with digits[i].
			btnDigits[0] = btnDigitZero;
			btnDigits[1] = btnDigitOne;
			btnDigits[2] = btnDigitTwo;
			btnDigits[3] = btnDigitThree;
			btnDigits[4] = btnDigitFour;
			btnDigits[5] = btnDigitFive;
			btnDigits[6] = btnDigitSix;
			btnDigits[7] = btnDigitSeven;
			btnDigits[8] = btnDigitEight;
			btnDigits[9] = btnDigitNine;
			// Assigning a new map drops any entries added before this call.
			// initializeMapConverters and the per-page initializers only put into the existing
			// map, so they must run after this method.
			mapButtonToAction = new HashMap();
			// Each digit button at index i is mapped to digits[i]. btnDigits holds 10 entries,
			// so getDigits must return at most 10 characters, or this loop throws
			// IndexOutOfRangeException.
			java.lang.Character[] digits = calvovio.model.mode.Base.getDigits();
			// If getDigits returns fewer than ten characters, the higher digit buttons get no
			// entry, and a lookup for them returns null.
			for (int i = 0; i < digits.Length; i++)
				mapButtonToAction.put(btnDigits[i], digits[i]);
			// The decimal button maps to a Character like the digits, while the buttons that
			// follow map to operation objects. A lookup can therefore return a Character, an
			// operation object or a Keys value.
			mapButtonToAction.put(btnDecimal, new java.lang.Character(calvovio.model.mode.Base.DECIMAL_SEPARATOR));
			// Each operation object is created once here, and the keyboard character entries below
			// reuse these same instances.
			mapButtonToAction.put(btnAdd, new calvovio.model.binaryOperations.Addition());
			mapButtonToAction.put(btnSubtract, new calvovio.model.binaryOperations.Subtraction());
			mapButtonToAction.put(btnMultiply, new calvovio.model.binaryOperations.Multiplication());
			mapButtonToAction.put(btnDivide, new calvovio.model.binaryOperations.Division());
			mapButtonToAction.put(btnModulus, new calvovio.model.binaryOperations.Mod());
			mapButtonToAction.put(btnEquals, new calvovio.model.unaryOperations.Equals());
			mapButtonToAction.put(btnMemoryPlus, new calvovio.model.memoryOperations.MemoryPlus());
			mapButtonToAction.put(btnMemorySet, new calvovio.model.memoryOperations.MemorySet());
			mapButtonToAction.put(btnMemoryRead, new calvovio.model.memoryOperations.MemoryRead());
			mapButtonToAction.put(btnMemoryClear, new calvovio.model.memoryOperations.MemoryClear());
			mapButtonToAction.put(btnSquareRoot, new calvovio.model.unaryOperations.SquareRoot());
			mapButtonToAction.put(btnOneByX, new calvovio.model.unaryOperations.OneByX());
			mapButtonToAction.put(btnPower, new calvovio.model.binaryOperations.Power());

			// Typed characters are keys in the same map as the buttons. Each get reads the entry
			// just put for a button, so pressing '-' yields the very Subtraction object
			// btnSubtract yields. Moved above those puts, get would return null and the character
			// would map to null.
			mapButtonToAction.put(new java.lang.Character('-'), mapButtonToAction.get(btnSubtract));
			mapButtonToAction.put(new java.lang.Character('+'), mapButtonToAction.get(btnAdd));
			mapButtonToAction.put(new java.lang.Character('*'), mapButtonToAction.get(btnMultiply));
			mapButtonToAction.put(new java.lang.Character('/'), mapButtonToAction.get(btnDivide));
			mapButtonToAction.put(new java.lang.Character('%'), mapButtonToAction.get(btnModulus));

			mapButtonToAction.put(new java.lang.Character('='), mapButtonToAction.get(btnEquals));
			// These four buttons map to Keys values instead of operation objects, the same values
			// the keyboard entries below map to. For example, clicking btnBackspace and pressing
			// Back both yield Keys.Back. btnUnaryMinus yields OemMinus, which differs from the '-'
			// character entry, since that entry yields the Subtraction object.
			mapButtonToAction.put(btnUnaryMinus, System.Windows.Forms.Keys.OemMinus);
			mapButtonToAction.put(btnBackspace, System.Windows.Forms.Keys.Back);
			mapButtonToAction.put(btnClearOperand, System.Windows.Forms.Keys.Delete);
			mapButtonToAction.put(btnCancel, System.Windows.Forms.Keys.Escape);
			//keyboard actions
			mapButtonToAction.put(System.Windows.Forms.Keys.Back, System.Windows.Forms.Keys.Back);
			mapButtonToAction.put(System.Windows.Forms.Keys.Delete, System.Windows.Forms.Keys.Delete);
			mapButtonToAction.put(System.Windows.Forms.Keys.Escape, System.Windows.Forms.Keys.Escape);
			mapButtonToAction.put(System.Windows.Forms.Keys.Return, System.Windows.Forms.Keys.Return);
		}

		/// <summary>
		/// Builds one button array per kind of converter-page control and maps each control to the
		/// same kind of action as its main-keypad counterpart. It only adds to mapButtonToAction,
		/// so initializeMap must have run first.
		/// </summary>
		private void  initializeMapConverters()
		{
			int i;
			// Metrology tabular display.

			// Initialize button arrays. Big assumption: it is made sure that index i
			// for each button array corresponds to a tab with index i.
			btnMR = new System.Windows.Forms.Button[7];
			// Seven slots, one per converter page. btnMC, btnBS, btnCE and btnC list their buttons
			// in the same page order: Currency, Length, Area, Volume, Mass, Temp, Speed.
			btnMR[0] = btnMRCurrency;
			btnMR[1] = btnMRLength;
			btnMR[2] = btnMRArea;
			btnMR[3] = btnMRVolume;
			btnMR[4] = btnMRMass;
			btnMR[5] = btnMRTemp;
			btnMR[6] = btnMRSpeed;
			btnMC = new System.Windows.Forms.Button[7];
			btnMC[0] = btnMCCurrency;
			btnMC[1] = btnMCLength;
			btnMC[2] = btnMCArea;
			btnMC[3] = btnMCVolume;
			btnMC[4] = btnMCMass;
			btnMC[5] = btnMCTemp;
			btnMC[6] = btnMCSpeed;
			btnBS = new System.Windows.Forms.Button[7];
			btnBS[0] = btnBSCurrency;
			btnBS[1] = btnBSLength;
			btnBS[2] = btnBSArea;
			btnBS[3] = btnBSVolume;
			btnBS[4] = btnBSMass;
			btnBS[5] = btnBSTemp;
			btnBS[6] = btnBSSpeed;
			btnCE = new System.Windows.Forms.Button[7];
			btnCE[0] = btnCECurrency;
			btnCE[1] = btnCELength;
			btnCE[2] = btnCEArea;
			btnCE[3] = btnCEVolume;
			btnCE[4] = btnCEMass;
			btnCE[5] = btnCETemp;
			btnCE[6] = btnCESpeed;
			btnC = new System.Windows.Forms.Button[7];
			btnC[0] = btnCCurrency;
			btnC[1] = btnCLength;
			btnC[2] = btnCArea;
			btnC[3] = btnCVolume;
			btnC[4] = btnCMass;
			btnC[5] = btnCTemp;
			btnC[6] = btnCSpeed;

			// The bound 7 equals the length of all five arrays. Each page's MR and MC button gets
			// its own new MemoryRead or MemoryClear instance, separate from the ones given to
			// btnMemoryRead and btnMemoryClear. BS, CE and C map to Back, Delete and Escape, the
			// values btnBackspace, btnClearOperand and btnCancel map to.
			for (i = 0; i < 7; i++)
			{
				// Map actions to converter buttons.
				mapButtonToAction.put(btnMR[i], new calvovio.model.memoryOperations.MemoryRead());
				mapButtonToAction.put(btnMC[i], new calvovio.model.memoryOperations.MemoryClear());
				mapButtonToAction.put(btnBS[i], System.Windows.Forms.Keys.Back);
				mapButtonToAction.put(btnCE[i], System.Windows.Forms.Keys.Delete);
				mapButtonToAction.put(btnC[i], System.Windows.Forms.Keys.Escape);
			}
		}
		
		/// <summary>
		/// Builds the currency page's text boxes and per-row memory buttons, and adds only to
		/// mapButtonToAction, so initializeMap must already have run.
		/// </summary>
		private void  initializeMapCurrency()
		{
			int i;
			// Metrology tabular display initialization.

			// Initialize Currency.
			textBoxCurrency = new System.Windows.Forms.TextBox[20];
			// The text box, MP and MS arrays are filled in the same order, so index i names the
			// same suffix in all three. For example, index 5 is JPY in textBoxCurrency,
			// btnMPCurrency and btnMSCurrency.
			textBoxCurrency[0] = textBoxUSD;
			textBoxCurrency[1] = textBoxEUR;
			textBoxCurrency[2] = textBoxGBP;
			textBoxCurrency[3] = textBoxCNY;
			textBoxCurrency[4] = textBoxCAD;
			textBoxCurrency[5] = textBoxJPY;
			textBoxCurrency[6] = textBoxAUD;
			textBoxCurrency[7] = textBoxCHF;
			textBoxCurrency[8] = textBoxHKD;
			textBoxCurrency[9] = textBoxNZD;
			textBoxCurrency[10] = textBoxMXN;
			textBoxCurrency[11] = textBoxBRL;
			textBoxCurrency[12] = textBoxINR;
			textBoxCurrency[13] = textBoxZAR;
			textBoxCurrency[14] = textBoxSGD;
			textBoxCurrency[15] = textBoxKRW;
			textBoxCurrency[16] = textBoxCZK;
			textBoxCurrency[17] = textBoxRUB;
			textBoxCurrency[18] = textBoxARS;
			textBoxCurrency[19] = textBoxTHB;
			btnMPCurrency = new System.Windows.Forms.Button[20];
			btnMPCurrency[0] = btnMPUSD;
			btnMPCurrency[1] = btnMPEUR;
			btnMPCurrency[2] = btnMPGBP;
			btnMPCurrency[3] = btnMPCNY;
			btnMPCurrency[4] = btnMPCAD;
			btnMPCurrency[5] = btnMPJPY;
			btnMPCurrency[6] = btnMPAUD;
			btnMPCurrency[7] = btnMPCHF;
			btnMPCurrency[8] = btnMPHKD;
			btnMPCurrency[9] = btnMPNZD;
			btnMPCurrency[10] = btnMPMXN;
			btnMPCurrency[11] = btnMPBRL;
			btnMPCurrency[12] = btnMPINR;
			btnMPCurrency[13] = btnMPZAR;
			btnMPCurrency[14] = btnMPSGD;
			btnMPCurrency[15] = btnMPKRW;
			btnMPCurrency[16] = btnMPCZK;
			btnMPCurrency[17] = btnMPRUB;
			btnMPCurrency[18] = btnMPARS;
			btnMPCurrency[19] = btnMPTHB;
			btnMSCurrency = new System.Windows.Forms.Button[20];
			btnMSCurrency[0] = btnMSUSD;
			btnMSCurrency[1] = btnMSEUR;
			btnMSCurrency[2] = btnMSGBP;
			btnMSCurrency[3] = btnMSCNY;
			btnMSCurrency[4] = btnMSCAD;
			btnMSCurrency[5] = btnMSJPY;
			btnMSCurrency[6] = btnMSAUD;
			btnMSCurrency[7] = btnMSCHF;
			btnMSCurrency[8] = btnMSHKD;
			btnMSCurrency[9] = btnMSNZD;
			btnMSCurrency[10] = btnMSMXN;
			btnMSCurrency[11] = btnMSBRL;
			btnMSCurrency[12] = btnMSINR;
			btnMSCurrency[13] = btnMSZAR;
			btnMSCurrency[14] = btnMSSGD;
			btnMSCurrency[15] = btnMSKRW;
			btnMSCurrency[16] = btnMSCZK;
			btnMSCurrency[17] = btnMSRUB;
			btnMSCurrency[18] = btnMSARS;
			btnMSCurrency[19] = btnMSTHB;

			// Every row gets its own MemoryPlus and MemorySet instance, so no two of these buttons
			// share an operation object. The bound 20 equals the length of both button arrays.
			for (i = 0; i < 20; i++)
			{
				// Map actions to converter buttons.
				mapButtonToAction.put(btnMPCurrency[i], new calvovio.model.memoryOperations.MemoryPlus());
				mapButtonToAction.put(btnMSCurrency[i], new calvovio.model.memoryOperations.MemorySet());
			}
		}
		
		/// <summary>
		/// Follows the same pattern as initializeMapCurrency for 24 length units. update and
		/// tpLength_VisibleChanged loop over exactly this many boxes.
		/// </summary>
		private void  initializeMapLength()
		{
			int i;
			// Initialize Length.
			textBoxLength = new System.Windows.Forms.TextBox[24];
			// The three length arrays share one order. For example, index 14 is Meter in
			// textBoxLength, btnMPLength and btnMSLength.
			textBoxLength[0] = textBoxAngstrom;
			textBoxLength[1] = textBoxCL;
			textBoxLength[2] = textBoxCentimeter;
			textBoxLength[3] = textBoxChain;
			textBoxLength[4] = textBoxDecimeter;
			textBoxLength[5] = textBoxDecameter;
			textBoxLength[6] = textBoxFathom;
			textBoxLength[7] = textBoxFoot;
			textBoxLength[8] = textBoxFurlong;
			textBoxLength[9] = textBoxHand;
			textBoxLength[10] = textBoxInch;
			textBoxLength[11] = textBoxKilometer;
			textBoxLength[12] = textBoxLeague;
			textBoxLength[13] = textBoxLink;
			textBoxLength[14] = textBoxMeter;
			textBoxLength[15] = textBoxMicrometer;
			textBoxLength[16] = textBoxMil;
			textBoxLength[17] = textBoxMile;
			textBoxLength[18] = textBoxNM;
			textBoxLength[19] = textBoxMillimeter;
			textBoxLength[20] = textBoxNanometer;
			textBoxLength[21] = textBoxPT;
			textBoxLength[22] = textBoxRPP;
			textBoxLength[23] = textBoxYard;
			btnMPLength = new System.Windows.Forms.Button[24];
			btnMPLength[0] = btnMPAngstrom;
			btnMPLength[1] = btnMPCL;
			btnMPLength[2] = btnMPCentimeter;
			btnMPLength[3] = btnMPChain;
			btnMPLength[4] = btnMPDecimeter;
			btnMPLength[5] = btnMPDecameter;
			btnMPLength[6] = btnMPFathom;
			btnMPLength[7] = btnMPFoot;
			btnMPLength[8] = btnMPFurlong;
			btnMPLength[9] = btnMPHand;
			btnMPLength[10] = btnMPInch;
			btnMPLength[11] = btnMPKilometer;
			btnMPLength[12] = btnMPLeague;
			btnMPLength[13] = btnMPLink;
			btnMPLength[14] = btnMPMeter;
			btnMPLength[15] = btnMPMicrometer;
			btnMPLength[16] = btnMPMil;
			btnMPLength[17] = btnMPMile;
			btnMPLength[18] = btnMPNM;
			btnMPLength[19] = btnMPMillimeter;
			btnMPLength[20] = btnMPNanometer;
			btnMPLength[21] = btnMPPT;
			btnMPLength[22] = btnMPRPP;
			btnMPLength[23] = btnMPYard;
			btnMSLength = new System.Windows.Forms.Button[24];
			btnMSLength[0] = btnMSAngstrom;
			btnMSLength[1] = btnMSCL;
			btnMSLength[2] = btnMSCentimeter;
			btnMSLength[3] = btnMSChain;
			btnMSLength[4] = btnMSDecimeter;
			btnMSLength[5] = btnMSDecameter;
			btnMSLength[6] = btnMSFathom;
			btnMSLength[7] = btnMSFoot;
			btnMSLength[8] = btnMSFurlong;
			btnMSLength[9] = btnMSHand;
			btnMSLength[10] = btnMSInch;
			btnMSLength[11] = btnMSKilometer;
			btnMSLength[12] = btnMSLeague;
			btnMSLength[13] = btnMSLink;
			btnMSLength[14] = btnMSMeter;
			btnMSLength[15] = btnMSMicrometer;
			btnMSLength[16] = btnMSMil;
			btnMSLength[17] = btnMSMile;
			btnMSLength[18] = btnMSNM;
			btnMSLength[19] = btnMSMillimeter;
			btnMSLength[20] = btnMSNanometer;
			btnMSLength[21] = btnMSPT;
			btnMSLength[22] = btnMSRPP;
			btnMSLength[23] = btnMSYard;

			// The bound 24 equals the length of btnMPLength and btnMSLength, and each button gets
			// a fresh MemoryPlus or MemorySet.
			for (i = 0; i < 24; i++)
			{
				// Map actions to converter buttons.
				mapButtonToAction.put(btnMPLength[i], new calvovio.model.memoryOperations.MemoryPlus());
				mapButtonToAction.put(btnMSLength[i], new calvovio.model.memoryOperations.MemorySet());
			}
		}
		
		/// <summary>
		/// Follows the same pattern for 14 area units, the count that update and
		/// tpArea_VisibleChanged loop over.
		/// </summary>
		private void  initializeMapArea()
		{
			int i;
			// Initialize Area.
			textBoxArea = new System.Windows.Forms.TextBox[14];
			// The three area arrays share one order. For example, index 9 is SqM in textBoxArea,
			// btnMPArea and btnMSArea.
			textBoxArea[0] = textBoxAcre;
			textBoxArea[1] = textBoxAre;
			textBoxArea[2] = textBoxHectare;
			textBoxArea[3] = textBoxSquare;
			textBoxArea[4] = textBoxSqCm;
			textBoxArea[5] = textBoxSqDm;
			textBoxArea[6] = textBoxSqFt;
			textBoxArea[7] = textBoxSqIn;
			textBoxArea[8] = textBoxSqKm;
			textBoxArea[9] = textBoxSqM;
			textBoxArea[10] = textBoxSqMi;
			textBoxArea[11] = textBoxSqMm;
			textBoxArea[12] = textBoxSqRPP;
			textBoxArea[13] = textBoxSqYd;
			btnMPArea = new System.Windows.Forms.Button[14];
			btnMPArea[0] = btnMPAcre;
			btnMPArea[1] = btnMPAre;
			btnMPArea[2] = btnMPHectare;
			btnMPArea[3] = btnMPSquare;
			btnMPArea[4] = btnMPSqCm;
			btnMPArea[5] = btnMPSqDm;
			btnMPArea[6] = btnMPSqFt;
			btnMPArea[7] = btnMPSqIn;
			btnMPArea[8] = btnMPSqKm;
			btnMPArea[9] = btnMPSqM;
			btnMPArea[10] = btnMPSqMi;
			btnMPArea[11] = btnMPSqMm;
			btnMPArea[12] = btnMPSqRPP;
			btnMPArea[13] = btnMPSqYd;
			btnMSArea = new System.Windows.Forms.Button[14];
			btnMSArea[0] = btnMSAcre;
			btnMSArea[1] = btnMSAre;
			btnMSArea[2] = btnMSHectare;
			btnMSArea[3] = btnMSSquare;
			btnMSArea[4] = btnMSSqCm;
			btnMSArea[5] = btnMSSqDm;
			btnMSArea[6] = btnMSSqFt;
			btnMSArea[7] = btnMSSqIn;
			btnMSArea[8] = btnMSSqKm;
			btnMSArea[9] = btnMSSqM;
			btnMSArea[10] = btnMSSqMi;
			btnMSArea[11] = btnMSSqMm;
			btnMSArea[12] = btnMSSqRPP;
			btnMSArea[13] = btnMSSqYd;

			for (i = 0; i < 14; i++)
			{
				// Map actions to converter buttons.
				mapButtonToAction.put(btnMPArea[i], new calvovio.model.memoryOperations.MemoryPlus());
				mapButtonToAction.put(btnMSArea[i], new calvovio.model.memoryOperations.MemorySet());
			}
		}
		
		/// <summary>
		/// Follows the same pattern for 36 volume units, the count that update and
		/// tpVolume_VisibleChanged loop over.
		/// </summary>
		private void  initializeMapVolume()
		{
			int i;
			// Initialize Volume.
			textBoxVolume = new System.Windows.Forms.TextBox[36];
			// The three volume arrays share one order. For example, index 23 is Liter in
			// textBoxVolume, btnMPVolume and btnMSVolume.
			textBoxVolume[0] = textBoxBFL;
			textBoxVolume[1] = textBoxBP;
			textBoxVolume[2] = textBoxBPS;
			textBoxVolume[3] = textBoxBSC;
			textBoxVolume[4] = textBoxBSDC;
			textBoxVolume[5] = textBoxBHUS;
			textBoxVolume[6] = textBoxBSMBI;
			textBoxVolume[7] = textBoxBSMUS;
			textBoxVolume[8] = textBoxCord;
			textBoxVolume[9] = textBoxCuCm;
			textBoxVolume[10] = textBoxCuDm;
			textBoxVolume[11] = textBoxCuFt;
			textBoxVolume[12] = textBoxCuIn;
			textBoxVolume[13] = textBoxCuM;
			textBoxVolume[14] = textBoxCuYd;
			textBoxVolume[15] = textBoxCup;
			textBoxVolume[16] = textBoxDekaliter;
			textBoxVolume[17] = textBoxDBI;
			textBoxVolume[18] = textBoxDUS;
			textBoxVolume[19] = textBoxGBI;
			textBoxVolume[20] = textBoxGUS;
			textBoxVolume[21] = textBoxGill;
			textBoxVolume[22] = textBoxHectoliter;
			textBoxVolume[23] = textBoxLiter;
			textBoxVolume[24] = textBoxMilliliter;
			textBoxVolume[25] = textBoxOBI;
			textBoxVolume[26] = textBoxOUS;
			textBoxVolume[27] = textBoxPeck;
			textBoxVolume[28] = textBoxPD;
			textBoxVolume[29] = textBoxPL;
			textBoxVolume[30] = textBoxQBI;
			textBoxVolume[31] = textBoxQDUS;
			textBoxVolume[32] = textBoxQLUS;
			textBoxVolume[33] = textBoxTablespoon;
			textBoxVolume[34] = textBoxTeaspoon;
			textBoxVolume[35] = textBoxWT;
			btnMPVolume = new System.Windows.Forms.Button[36];
			btnMPVolume[0] = btnMPBFL;
			btnMPVolume[1] = btnMPBP;
			btnMPVolume[2] = btnMPBPS;
			btnMPVolume[3] = btnMPBSC;
			btnMPVolume[4] = btnMPBSDC;
			btnMPVolume[5] = btnMPBHUS;
			btnMPVolume[6] = btnMPBSMBI;
			btnMPVolume[7] = btnMPBSMUS;
			btnMPVolume[8] = btnMPCord;
			btnMPVolume[9] = btnMPCuCm;
			btnMPVolume[10] = btnMPCuDm;
			btnMPVolume[11] = btnMPCuFt;
			btnMPVolume[12] = btnMPCuIn;
			btnMPVolume[13] = btnMPCuM;
			btnMPVolume[14] = btnMPCuYd;
			btnMPVolume[15] = btnMPCup;
			btnMPVolume[16] = btnMPDekaliter;
			btnMPVolume[17] = btnMPDBI;
			btnMPVolume[18] = btnMPDUS;
			btnMPVolume[19] = btnMPGBI;
			btnMPVolume[20] = btnMPGUS;
			btnMPVolume[21] = btnMPGill;
			btnMPVolume[22] = btnMPHectoliter;
			btnMPVolume[23] = btnMPLiter;
			btnMPVolume[24] = btnMPMilliliter;
			btnMPVolume[25] = btnMPOBI;
			btnMPVolume[26] = btnMPOUS;
			btnMPVolume[27] = btnMPPeck;
			btnMPVolume[28] = btnMPPD;
			btnMPVolume[29] = btnMPPL;
			btnMPVolume[30] = btnMPQBI;
			btnMPVolume[31] = btnMPQDUS;
			btnMPVolume[32] = btnMPQLUS;
			btnMPVolume[33] = btnMPTablespoon;
			btnMPVolume[34] = btnMPTeaspoon;
			btnMPVolume[35] = btnMPWT;
			btnMSVolume = new System.Windows.Forms.Button[36];
			btnMSVolume[0] = btnMSBFL;
			btnMSVolume[1] = btnMSBP;
			btnMSVolume[2] = btnMSBPS;
			btnMSVolume[3] = btnMSBSC;
			btnMSVolume[4] = btnMSBSDC;
			btnMSVolume[5] = btnMSBHUS;
			btnMSVolume[6] = btnMSBSMBI;
			btnMSVolume[7] = btnMSBSMUS;
			btnMSVolume[8] = btnMSCord;
			btnMSVolume[9] = btnMSCuCm;
			btnMSVolume[10] = btnMSCuDm;
			btnMSVolume[11] = btnMSCuFt;
			btnMSVolume[12] = btnMSCuIn;
			btnMSVolume[13] = btnMSCuM;
			btnMSVolume[14] = btnMSCuYd;
			btnMSVolume[15] = btnMSCup;
			btnMSVolume[16] = btnMSDekaliter;
			btnMSVolume[17] = btnMSDBI;
			btnMSVolume[18] = btnMSDUS;
			btnMSVolume[19] = btnMSGBI;
			btnMSVolume[20] = btnMSGUS;
			btnMSVolume[21] = btnMSGill;
			btnMSVolume[22] = btnMSHectoliter;
			btnMSVolume[23] = btnMSLiter;
			btnMSVolume[24] = btnMSMilliliter;
			btnMSVolume[25] = btnMSOBI;
			btnMSVolume[26] = btnMSOUS;
			btnMSVolume[27] = btnMSPeck;
			btnMSVolume[28] = btnMSPD;
			btnMSVolume[29] = btnMSPL;
			btnMSVolume[30] = btnMSQBI;
			btnMSVolume[31] = btnMSQDUS;
			btnMSVolume[32] = btnMSQLUS;
			btnMSVolume[33] = btnMSTablespoon;
			btnMSVolume[34] = btnMSTeaspoon;
			btnMSVolume[35] = btnMSWT;

			// The bound 36 equals the length of both volume button arrays, and every MP and MS
			// button gets its own new operation instance.
			for (i = 0; i < 36; i++)
			{
				// Map actions to converter buttons.
				mapButtonToAction.put(btnMPVolume[i], new calvovio.model.memoryOperations.MemoryPlus());
				mapButtonToAction.put(btnMSVolume[i], new calvovio.model.memoryOperations.MemorySet());
			}
		}
	}
}
