using System;
using System.Drawing;
using System.Windows.Forms;

namespace calvovio.ui
{
	public partial class CalvoVioForm : System.Windows.Forms.Form, java.util.Observer
	{
		private const string HELP_TEXT =
			"Calculator: type with the keys on the page or with the keyboard: digits, . + - * / % and =; " +
			"Enter gives the result, Back removes the last digit, Delete (CE) clears the entry and " +
			"Escape (C) clears everything. x^y raises to a power, Mod gives the remainder, \u221a the square " +
			"root and 1/x the reciprocal; \u00b1 changes the sign.\r\n\r\n" +
			"Memory: MS stores the shown value, M+ adds it to the memory, MR reads it back and MC clears it. " +
			"M shows while the memory is in use.\r\n\r\n" +
			"Converters (Currency, Length, Area, Volume, Mass, Temperature, Speed): the calculator's value " +
			"is shown in every box of the page. CVT beside a unit converts that box's amount into every " +
			"other unit of the page. MS and M+ beside a box store or add that box's value to the memory; " +
			"MR, MC, Back, CE and C at the top work as on the calculator.\r\n\r\n" +
			"Exchange rates: the Exchange Rate button on the Currency page shows the rates, in units per " +
			"US dollar; Reset fills in the default rates, OK saves them and Cancel keeps the old ones.\r\n\r\n" +
			"Off closes the program.";

		/// <summary>
		/// Places, labels and wires the controls that the fields declare: the calculator page, one
		/// page for each converter and the help page.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Text = "Pririrex CalvoVio";
			this.ClientSize = new Size(680, 520);
			this.KeyPreview = true;
			this.KeyPress += new KeyPressEventHandler(this.formKeyPress);
			this.KeyUp += new KeyEventHandler(this.formKeyUp);
			this.Closed += new EventHandler(this.CalvoVioForm_Closed);
			this.tcCalvoVio.Dock = DockStyle.Fill;
			this.tcCalvoVio.TabPages.AddRange(new TabPage[] {this.tpCalc, this.tpCurrency, this.tpLength, this.tpArea, this.tpVolume, this.tpMass, this.tpTemp, this.tpSpeed, this.tpHelp});
			this.tpCurrency.VisibleChanged += new EventHandler(this.tpCurrency_VisibleChanged);
			this.tpLength.VisibleChanged += new EventHandler(this.tpLength_VisibleChanged);
			this.tpArea.VisibleChanged += new EventHandler(this.tpArea_VisibleChanged);
			this.tpVolume.VisibleChanged += new EventHandler(this.tpVolume_VisibleChanged);
			this.tpMass.VisibleChanged += new EventHandler(this.tpMass_VisibleChanged);
			this.tpTemp.VisibleChanged += new EventHandler(this.tpTemp_VisibleChanged);
			this.tpSpeed.VisibleChanged += new EventHandler(this.tpSpeed_VisibleChanged);

			// Calculator: the keypad in rows of six; every key but Off goes to buttonClicked and
			// then hands the focus to btnEatFocus.
			this.tpCalc.Text = "Calculator";
			this.textBoxDisplay.ReadOnly = true;
			this.textBoxDisplay.TextAlign = HorizontalAlignment.Right;
			this.textBoxDisplay.Dock = DockStyle.Top;
			this.tlpCalc.Dock = DockStyle.Fill;
			this.tlpCalc.ColumnCount = 6;
			this.tlpCalc.RowCount = 5;
			Control[] keys = new Control[] {
				this.lblMDisplay, this.btnBackspace, this.btnClearOperand, this.btnCancel, this.btnPower, this.btnOff,
				this.btnMemoryClear, this.btnDigitSeven, this.btnDigitEight, this.btnDigitNine, this.btnDivide, this.btnSquareRoot,
				this.btnMemoryRead, this.btnDigitFour, this.btnDigitFive, this.btnDigitSix, this.btnMultiply, this.btnModulus,
				this.btnMemorySet, this.btnDigitOne, this.btnDigitTwo, this.btnDigitThree, this.btnSubtract, this.btnOneByX,
				this.btnMemoryPlus, this.btnDigitZero, this.btnUnaryMinus, this.btnDecimal, this.btnAdd, this.btnEquals};
			string[] keyTexts = new string[] {
				"", "Back", "CE", "C", "x^y", "Off",
				"MC", "7", "8", "9", "\u00f7", "\u221a",
				"MR", "4", "5", "6", "\u00d7", "Mod",
				"MS", "1", "2", "3", "\u2212", "1/x",
				"M+", "0", "\u00b1", ".", "+", "="};
			for (int i = 0; i < keys.Length; i++)
			{
				keys[i].Text = keyTexts[i];
				keys[i].Dock = DockStyle.Fill;
				this.tlpCalc.Controls.Add(keys[i], i % 6, i / 6);
				if (keys[i] is Button && keys[i] != this.btnOff)
				{
					keys[i].Click += new EventHandler(this.buttonClicked);
					keys[i].Click += new EventHandler(this.EatFocus);
				}
			}
			for (int i = 0; i < 6; i++)
				this.tlpCalc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 6));
			for (int i = 0; i < 5; i++)
				this.tlpCalc.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			this.btnOff.Click += new EventHandler(this.btnOff_Click);
			this.btnEatFocus.Size = new Size(0, 0);
			this.tpCalc.Controls.Add(this.tlpCalc);
			this.tpCalc.Controls.Add(this.textBoxDisplay);
			this.tpCalc.Controls.Add(this.btnEatFocus);

			// Converter pages: the top bar, then one row for each unit.
			initializeConverterPage(this.tpCurrency, "Currency", this.tlpTopCurrency, this.lblMDCurrency, this.btnMRCurrency, this.btnMCCurrency, this.btnBSCurrency, this.btnCECurrency, this.btnCCurrency, this.tlpBottomCurrency);
			initializeConverterPage(this.tpLength, "Length", this.tlpTopLength, this.lblMDLength, this.btnMRLength, this.btnMCLength, this.btnBSLength, this.btnCELength, this.btnCLength, this.tlpBottomLength);
			initializeConverterPage(this.tpArea, "Area", this.tlpTopArea, this.lblMDArea, this.btnMRArea, this.btnMCArea, this.btnBSArea, this.btnCEArea, this.btnCArea, this.tlpBottomArea);
			initializeConverterPage(this.tpVolume, "Volume", this.tlpTopVolume, this.lblMDVolume, this.btnMRVolume, this.btnMCVolume, this.btnBSVolume, this.btnCEVolume, this.btnCVolume, this.tlpBottomVolume);
			initializeConverterPage(this.tpMass, "Mass", this.tlpTopMass, this.lblMDMass, this.btnMRMass, this.btnMCMass, this.btnBSMass, this.btnCEMass, this.btnCMass, this.tlpBottomMass);
			initializeConverterPage(this.tpTemp, "Temperature", this.tlpTopTemp, this.lblMDTemp, this.btnMRTemp, this.btnMCTemp, this.btnBSTemp, this.btnCETemp, this.btnCTemp, this.tlpBottomTemp);
			initializeConverterPage(this.tpSpeed, "Speed", this.tlpTopSpeed, this.lblMDSpeed, this.btnMRSpeed, this.btnMCSpeed, this.btnBSSpeed, this.btnCESpeed, this.btnCSpeed, this.tlpBottomSpeed);
			this.btnExRate.Text = "Exchange Rate...";
			this.btnExRate.AutoSize = true;
			this.btnExRate.Click += new EventHandler(this.buttonExRateClicked);
			this.tlpTopCurrency.Controls.Add(this.btnExRate, 6, 0);
			// Currency
			addUnitRow(tlpBottomCurrency, pictureBoxUSD, lblUSD, "USD US dollar", textBoxUSD, btnCVTUSD, btnMSUSD, btnMPUSD, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxEUR, lblEUR, "EUR Euro", textBoxEUR, btnCVTEUR, btnMSEUR, btnMPEUR, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxGBP, lblGBP, "GBP British pound", textBoxGBP, btnCVTGBP, btnMSGBP, btnMPGBP, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxRMB, lblCNY, "CNY Chinese yuan", textBoxCNY, btnCVTCNY, btnMSCNY, btnMPCNY, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxCAD, lblCAD, "CAD Canadian dollar", textBoxCAD, btnCVTCAD, btnMSCAD, btnMPCAD, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxJPY, lblJPY, "JPY Japanese yen", textBoxJPY, btnCVTJPY, btnMSJPY, btnMPJPY, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxAUS, lblAUD, "AUD Australian dollar", textBoxAUD, btnCVTAUD, btnMSAUD, btnMPAUD, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxCHF, lblCHF, "CHF Swiss franc", textBoxCHF, btnCVTCHF, btnMSCHF, btnMPCHF, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxHKD, lblHKD, "HKD Hong Kong dollar", textBoxHKD, btnCVTHKD, btnMSHKD, btnMPHKD, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxNZD, lblNZD, "NZD New Zealand dollar", textBoxNZD, btnCVTNZD, btnMSNZD, btnMPNZD, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxMXN, lblMXN, "MXN Mexican peso", textBoxMXN, btnCVTMXN, btnMSMXN, btnMPMXN, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxBRL, lblBRL, "BRL Brazilian real", textBoxBRL, btnCVTBRL, btnMSBRL, btnMPBRL, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxINR, lblINR, "INR Indian rupee", textBoxINR, btnCVTINR, btnMSINR, btnMPINR, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxZAR, lblZAR, "ZAR South African rand", textBoxZAR, btnCVTZAR, btnMSZAR, btnMPZAR, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxSGD, lblSGD, "SGD Singapore dollar", textBoxSGD, btnCVTSGD, btnMSSGD, btnMPSGD, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxKRW, lblKRW, "KRW South Korean won", textBoxKRW, btnCVTKRW, btnMSKRW, btnMPKRW, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxCZK, lblCZK, "CZK Czech koruna", textBoxCZK, btnCVTCZK, btnMSCZK, btnMPCZK, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxRUB, lblRUB, "RUB Russian ruble", textBoxRUB, btnCVTRUB, btnMSRUB, btnMPRUB, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxARS, lblARS, "ARS Argentine peso", textBoxARS, btnCVTARS, btnMSARS, btnMPARS, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			addUnitRow(tlpBottomCurrency, pictureBoxTHB, lblTHB, "THB Thai baht", textBoxTHB, btnCVTTHB, btnMSTHB, btnMPTHB, this.buttonCVTCurrencyClicked, this.buttonMemoryCurrencyClicked);
			// Length
			addUnitRow(tlpBottomLength, null, lblAngstrom, "Angstrom", textBoxAngstrom, btnCVTAngstrom, btnMSAngstrom, btnMPAngstrom, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblCL, "CL cable length (720 ft)", textBoxCL, btnCVTCL, btnMSCL, btnMPCL, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblCentimeter, "Centimeter", textBoxCentimeter, btnCVTCentimeter, btnMSCentimeter, btnMPCentimeter, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblChain, "Chain", textBoxChain, btnCVTChain, btnMSChain, btnMPChain, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblDecimeter, "Decimeter", textBoxDecimeter, btnCVTDecimeter, btnMSDecimeter, btnMPDecimeter, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblDecameter, "Decameter", textBoxDecameter, btnCVTDecameter, btnMSDecameter, btnMPDecameter, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblFathom, "Fathom", textBoxFathom, btnCVTFathom, btnMSFathom, btnMPFathom, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblFoot, "Foot", textBoxFoot, btnCVTFoot, btnMSFoot, btnMPFoot, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblFurlong, "Furlong", textBoxFurlong, btnCVTFurlong, btnMSFurlong, btnMPFurlong, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblHand, "Hand", textBoxHand, btnCVTHand, btnMSHand, btnMPHand, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblInch, "Inch", textBoxInch, btnCVTInch, btnMSInch, btnMPInch, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblKilometer, "Kilometer", textBoxKilometer, btnCVTKilometer, btnMSKilometer, btnMPKilometer, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblLeague, "League", textBoxLeague, btnCVTLeague, btnMSLeague, btnMPLeague, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblLink, "Link", textBoxLink, btnCVTLink, btnMSLink, btnMPLink, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblMeter, "Meter", textBoxMeter, btnCVTMeter, btnMSMeter, btnMPMeter, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblMicrometer, "Micrometer", textBoxMicrometer, btnCVTMicrometer, btnMSMicrometer, btnMPMicrometer, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblMil, "Mil", textBoxMil, btnCVTMil, btnMSMil, btnMPMil, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblMile, "Mile", textBoxMile, btnCVTMile, btnMSMile, btnMPMile, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblNM, "NM nautical mile", textBoxNM, btnCVTNM, btnMSNM, btnMPNM, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblMillimeter, "Millimeter", textBoxMillimeter, btnCVTMillimeter, btnMSMillimeter, btnMPMillimeter, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblNanometer, "Nanometer", textBoxNanometer, btnCVTNanometer, btnMSNanometer, btnMPNanometer, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblPT, "PT point (typography)", textBoxPT, btnCVTPT, btnMSPT, btnMPPT, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblRPP, "RPP rod, pole or perch", textBoxRPP, btnCVTRPP, btnMSRPP, btnMPRPP, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			addUnitRow(tlpBottomLength, null, lblYard, "Yard", textBoxYard, btnCVTYard, btnMSYard, btnMPYard, this.buttonCVTLengthClicked, this.buttonMemoryLengthClicked);
			// Area
			addUnitRow(tlpBottomArea, null, lblAcre, "Acre", textBoxAcre, btnCVTAcre, btnMSAcre, btnMPAcre, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblAre, "Are", textBoxAre, btnCVTAre, btnMSAre, btnMPAre, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblHectare, "Hectare", textBoxHectare, btnCVTHectare, btnMSHectare, btnMPHectare, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSquare, "Square (100 sq ft)", textBoxSquare, btnCVTSquare, btnMSSquare, btnMPSquare, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqCm, "SqCm sq centimeter", textBoxSqCm, btnCVTSqCm, btnMSSqCm, btnMPSqCm, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqDm, "SqDm sq decimeter", textBoxSqDm, btnCVTSqDm, btnMSSqDm, btnMPSqDm, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqFt, "SqFt sq foot", textBoxSqFt, btnCVTSqFt, btnMSSqFt, btnMPSqFt, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqIn, "SqIn sq inch", textBoxSqIn, btnCVTSqIn, btnMSSqIn, btnMPSqIn, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqKm, "SqKm sq kilometer", textBoxSqKm, btnCVTSqKm, btnMSSqKm, btnMPSqKm, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqM, "SqM sq meter", textBoxSqM, btnCVTSqM, btnMSSqM, btnMPSqM, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqMi, "SqMi sq mile", textBoxSqMi, btnCVTSqMi, btnMSSqMi, btnMPSqMi, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqMm, "SqMm sq millimeter", textBoxSqMm, btnCVTSqMm, btnMSSqMm, btnMPSqMm, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqRPP, "SqRPP sq rod", textBoxSqRPP, btnCVTSqRPP, btnMSSqRPP, btnMPSqRPP, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			addUnitRow(tlpBottomArea, null, lblSqYd, "SqYd sq yard", textBoxSqYd, btnCVTSqYd, btnMSSqYd, btnMPSqYd, this.buttonCVTAreaClicked, this.buttonMemoryAreaClicked);
			// Volume
			addUnitRow(tlpBottomVolume, null, lblBFL, "BFL barrel (fluid, 31 gal)", textBoxBFL, btnCVTBFL, btnMSBFL, btnMPBFL, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblBP, "BP barrel (petroleum, 42 gal)", textBoxBP, btnCVTBP, btnMSBP, btnMPBP, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblBPS, "BPS barrel (proof spirits, 40 gal)", textBoxBPS, btnCVTBPS, btnMSBPS, btnMPBPS, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblBSC, "BSC barrel (cranberry)", textBoxBSC, btnCVTBSC, btnMSBSC, btnMPBSC, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblBSDC, "BSDC barrel (US dry)", textBoxBSDC, btnCVTBSDC, btnMSBSDC, btnMPBSDC, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblBHUS, "BHUS bushel (US heaped)", textBoxBHUS, btnCVTBHUS, btnMSBHUS, btnMPBHUS, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblBSMBI, "BSMBI bushel (UK)", textBoxBSMBI, btnCVTBSMBI, btnMSBSMBI, btnMPBSMBI, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblBSMUS, "BSMUS bushel (US)", textBoxBSMUS, btnCVTBSMUS, btnMSBSMUS, btnMPBSMUS, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblCord, "Cord", textBoxCord, btnCVTCord, btnMSCord, btnMPCord, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblCuCm, "CuCm cu centimeter", textBoxCuCm, btnCVTCuCm, btnMSCuCm, btnMPCuCm, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblCuDm, "CuDm cu decimeter", textBoxCuDm, btnCVTCuDm, btnMSCuDm, btnMPCuDm, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblCuFt, "CuFt cu foot", textBoxCuFt, btnCVTCuFt, btnMSCuFt, btnMPCuFt, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblCuIn, "CuIn cu inch", textBoxCuIn, btnCVTCuIn, btnMSCuIn, btnMPCuIn, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblCuM, "CuM cu meter", textBoxCuM, btnCVTCuM, btnMSCuM, btnMPCuM, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblCuYd, "CuYd cu yard", textBoxCuYd, btnCVTCuYd, btnMSCuYd, btnMPCuYd, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblCup, "Cup (US)", textBoxCup, btnCVTCup, btnMSCup, btnMPCup, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblDekaliter, "Dekaliter", textBoxDekaliter, btnCVTDekaliter, btnMSDekaliter, btnMPDekaliter, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblDBI, "DBI dram (UK fluid)", textBoxDBI, btnCVTDBI, btnMSDBI, btnMPDBI, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblDUS, "DUS dram (US fluid)", textBoxDUS, btnCVTDUS, btnMSDUS, btnMPDUS, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblGBI, "GBI gallon (UK)", textBoxGBI, btnCVTGBI, btnMSGBI, btnMPGBI, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblGUS, "GUS gallon (US)", textBoxGUS, btnCVTGUS, btnMSGUS, btnMPGUS, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblGill, "Gill (US)", textBoxGill, btnCVTGill, btnMSGill, btnMPGill, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblHectoliter, "Hectoliter", textBoxHectoliter, btnCVTHectoliter, btnMSHectoliter, btnMPHectoliter, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblLiter, "Liter", textBoxLiter, btnCVTLiter, btnMSLiter, btnMPLiter, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblMilliliter, "Milliliter", textBoxMilliliter, btnCVTMilliliter, btnMSMilliliter, btnMPMilliliter, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblOBI, "OBI fluid ounce (UK)", textBoxOBI, btnCVTOBI, btnMSOBI, btnMPOBI, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblOUS, "OUS fluid ounce (US)", textBoxOUS, btnCVTOUS, btnMSOUS, btnMPOUS, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblPeck, "Peck (US)", textBoxPeck, btnCVTPeck, btnMSPeck, btnMPPeck, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblPD, "PD pint (US dry)", textBoxPD, btnCVTPD, btnMSPD, btnMPPD, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblPL, "PL pint (US liquid)", textBoxPL, btnCVTPL, btnMSPL, btnMPPL, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblQBI, "QBI quart (UK)", textBoxQBI, btnCVTQBI, btnMSQBI, btnMPQBI, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblQDUS, "QDUS quart (US dry)", textBoxQDUS, btnCVTQDUS, btnMSQDUS, btnMPQDUS, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblQLUS, "QLUS quart (US liquid)", textBoxQLUS, btnCVTQLUS, btnMSQLUS, btnMPQLUS, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblTablespoon, "Tablespoon", textBoxTablespoon, btnCVTTablespoon, btnMSTablespoon, btnMPTablespoon, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblTeaspoon, "Teaspoon", textBoxTeaspoon, btnCVTTeaspoon, btnMSTeaspoon, btnMPTeaspoon, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			addUnitRow(tlpBottomVolume, null, lblWT, "WT water ton (224 UK gal)", textBoxWT, btnCVTWT, btnMSWT, btnMPWT, this.buttonCVTVolumeClicked, this.buttonMemoryVolumeClicked);
			// Mass
			addUnitRow(tlpBottomMass, null, lblAT, "AT assay ton", textBoxAT, btnCVTAT, btnMSAT, btnMPAT, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblCarat, "Carat", textBoxCarat, btnCVTCarat, btnMSCarat, btnMPCarat, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblDA, "DA dram (avoirdupois)", textBoxDA, btnCVTDA, btnMSDA, btnMPDA, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblDTA, "DTA dram (troy)", textBoxDTA, btnCVTDTA, btnMSDTA, btnMPDTA, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblGamma, "Gamma", textBoxGamma, btnCVTGamma, btnMSGamma, btnMPGamma, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblGrain, "Grain", textBoxGrain, btnCVTGrain, btnMSGrain, btnMPGrain, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblGram, "Gram", textBoxGram, btnCVTGram, btnMSGram, btnMPGram, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblHL, "HL hundredweight (long)", textBoxHL, btnCVTHL, btnMSHL, btnMPHL, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblHS, "HS hundredweight (short)", textBoxHS, btnCVTHS, btnMSHS, btnMPHS, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblKilogram, "Kilogram", textBoxKilogram, btnCVTKilogram, btnMSKilogram, btnMPKilogram, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblMicrogram, "Microgram", textBoxMicrogram, btnCVTMicrogram, btnMSMicrogram, btnMPMicrogram, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblMilligram, "Milligram", textBoxMilligram, btnCVTMilligram, btnMSMilligram, btnMPMilligram, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblOA, "OA ounce (avoirdupois)", textBoxOA, btnCVTOA, btnMSOA, btnMPOA, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblOTA, "OTA ounce (troy)", textBoxOTA, btnCVTOTA, btnMSOTA, btnMPOTA, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblPennyweight, "Pennyweight", textBoxPennyweight, btnCVTPennyweight, btnMSPennyweight, btnMPPennyweight, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblPoint, "Point", textBoxPoint, btnCVTPoint, btnMSPoint, btnMPPoint, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblPA, "PA pound (avoirdupois)", textBoxPA, btnCVTPA, btnMSPA, btnMPPA, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblPTA, "PTA pound (troy)", textBoxPTA, btnCVTPTA, btnMSPTA, btnMPPTA, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblScruple, "Scruple", textBoxScruple, btnCVTScruple, btnMSScruple, btnMPScruple, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblTL, "TL ton (long)", textBoxTL, btnCVTTL, btnMSTL, btnMPTL, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblTM, "TM ton (metric)", textBoxTM, btnCVTTM, btnMSTM, btnMPTM, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			addUnitRow(tlpBottomMass, null, lblTS, "TS ton (short)", textBoxTS, btnCVTTS, btnMSTS, btnMPTS, this.buttonCVTMassClicked, this.buttonMemoryMassClicked);
			// Temp
			addUnitRow(tlpBottomTemp, null, lblKelvin, "Kelvin", textBoxKelvin, btnCVTKelvin, btnMSKelvin, btnMPKelvin, this.buttonCVTTempClicked, this.buttonMemoryTempClicked);
			addUnitRow(tlpBottomTemp, null, lblCelsius, "Celsius", textBoxCelsius, btnCVTCelsius, btnMSCelsius, btnMPCelsius, this.buttonCVTTempClicked, this.buttonMemoryTempClicked);
			addUnitRow(tlpBottomTemp, null, lblFahrenheit, "Fahrenheit", textBoxFahrenheit, btnCVTFahrenheit, btnMSFahrenheit, btnMPFahrenheit, this.buttonCVTTempClicked, this.buttonMemoryTempClicked);
			addUnitRow(tlpBottomTemp, null, lblRankine, "Rankine", textBoxRankine, btnCVTRankine, btnMSRankine, btnMPRankine, this.buttonCVTTempClicked, this.buttonMemoryTempClicked);
			// Speed
			addUnitRow(tlpBottomSpeed, null, lblCmPS, "CmPS cm/s", textBoxCmPS, btnCVTCmPS, btnMSCmPS, btnMPCmPS, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblFtPH, "FtPH ft/h", textBoxFtPH, btnCVTFtPH, btnMSFtPH, btnMPFtPH, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblFtPMin, "FtPMin ft/min", textBoxFtPMin, btnCVTFtPMin, btnMSFtPMin, btnMPFtPMin, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblFtPS, "FtPS ft/s", textBoxFtPS, btnCVTFtPS, btnMSFtPS, btnMPFtPS, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblInPS, "InPS in/s", textBoxInPS, btnCVTInPS, btnMSInPS, btnMPInPS, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblKmPH, "KmPH km/h", textBoxKmPH, btnCVTKmPH, btnMSKmPH, btnMPKmPH, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblKnot, "Knot", textBoxKnot, btnCVTKnot, btnMSKnot, btnMPKnot, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblMPS, "MPS m/s", textBoxMPS, btnCVTMPS, btnMSMPS, btnMPMPS, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblMiPH, "MiPH mi/h", textBoxMiPH, btnCVTMiPH, btnMSMiPH, btnMPMiPH, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblMiPMin, "MiPMin mi/min", textBoxMiPMin, btnCVTMiPMin, btnMSMiPMin, btnMPMiPMin, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);
			addUnitRow(tlpBottomSpeed, null, lblMiPS, "MiPS mi/s", textBoxMiPS, btnCVTMiPS, btnMSMiPS, btnMPMiPS, this.buttonCVTSpeedClicked, this.buttonMemorySpeedClicked);

			// Help.
			this.tpHelp.Text = "Help";
			this.lblHelpContents.Text = "Help Contents";
			this.lblHelpContents.Dock = DockStyle.Top;
			this.textBoxHelp.Multiline = true;
			this.textBoxHelp.ReadOnly = true;
			this.textBoxHelp.ScrollBars = ScrollBars.Vertical;
			this.textBoxHelp.Dock = DockStyle.Fill;
			this.textBoxHelp.Text = HELP_TEXT;
			this.btnAbout.Text = "About";
			this.btnAbout.Dock = DockStyle.Bottom;
			this.btnAbout.Click += new EventHandler(this.btnAbout_Click);
			this.linkLabelFurtherHelp.Text = "Further help: help@calculator.example";
			this.linkLabelFurtherHelp.Dock = DockStyle.Bottom;
			this.linkLabelFurtherHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelFurtherHelp_LinkClicked);
			this.tpHelp.Controls.Add(this.textBoxHelp);
			this.tpHelp.Controls.Add(this.lblHelpContents);
			this.tpHelp.Controls.Add(this.btnAbout);
			this.tpHelp.Controls.Add(this.linkLabelFurtherHelp);

			this.Controls.Add(this.tcCalvoVio);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Puts the page's top bar (memory indicator, MR, MC, Back, CE, C) above its table of
		/// units, which scrolls when the page is too short for it.
		/// </summary>
		private void initializeConverterPage(TabPage tp, string text, TableLayoutPanel tlpTop, Label lblMD, Button mr, Button mc, Button bs, Button ce, Button c, TableLayoutPanel tlpBottom)
		{
			tp.Text = text;
			tlpTop.Dock = DockStyle.Top;
			tlpTop.AutoSize = true;
			tlpTop.ColumnCount = 7;
			tlpTop.RowCount = 1;
			lblMD.AutoSize = true;
			lblMD.Anchor = AnchorStyles.Left;
			tlpTop.Controls.Add(lblMD, 0, 0);
			Button[] bar = new Button[] {mr, mc, bs, ce, c};
			string[] barTexts = new string[] {"MR", "MC", "Back", "CE", "C"};
			for (int i = 0; i < bar.Length; i++)
			{
				bar[i].Text = barTexts[i];
				bar[i].Click += new EventHandler(this.buttonClicked);
				tlpTop.Controls.Add(bar[i], i + 1, 0);
			}
			tlpBottom.Dock = DockStyle.Fill;
			tlpBottom.AutoScroll = true;
			tlpBottom.ColumnCount = 6;
			tp.Controls.Add(tlpBottom);
			tp.Controls.Add(tlpTop);
		}

		/// <summary>
		/// Adds one unit's row: its picture (currency only, left blank), its name, its box, and CVT, MS
		/// and M+ wired to the page's handlers.
		/// </summary>
		private void addUnitRow(TableLayoutPanel tlp, PictureBox picture, Label lbl, string text, TextBox textBox, Button cvt, Button ms, Button mp, EventHandler cvtClicked, EventHandler memoryClicked)
		{
			int row = tlp.RowCount;
			tlp.RowCount = row + 1;
			if (picture != null)
			{
				picture.Size = new Size(24, 16);
				tlp.Controls.Add(picture, 0, row);
			}
			lbl.Text = text;
			lbl.AutoSize = true;
			lbl.Anchor = AnchorStyles.Left;
			textBox.Width = 160;
			cvt.Text = "CVT";
			ms.Text = "MS";
			mp.Text = "M+";
			// A box whose text is not a number makes the handler's parseDouble throw: the click
			// beeps and changes nothing.
			EventHandler orBeep(EventHandler clicked)
			{
				return delegate(object sender, EventArgs e) { try { clicked(sender, e); } catch (java.lang.NumberFormatException) { System.Console.Beep(); } };
			}
			cvt.Click += orBeep(cvtClicked);
			ms.Click += orBeep(memoryClicked);
			mp.Click += orBeep(memoryClicked);
			tlp.Controls.Add(lbl, 1, row);
			tlp.Controls.Add(textBox, 2, row);
			tlp.Controls.Add(cvt, 3, row);
			tlp.Controls.Add(ms, 4, row);
			tlp.Controls.Add(mp, 5, row);
		}
	}
}
