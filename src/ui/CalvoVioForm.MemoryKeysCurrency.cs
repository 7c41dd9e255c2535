/*
 * Links the mass, temperature and speed unit panels to a shared button-to-action map, then routes
 * memory clicks, ordinary button clicks and keystrokes to the model engines. The initializers fill
 * three arrays per panel: text boxes, memory-plus buttons and memory-set buttons. Index i in each
 * array refers to the same unit, and the click handlers depend on that alignment. The initializers
 * must run before any click, because the handlers read these arrays and mapButtonToAction. Memory
 * handlers check the main display text before storing a unit value and showing the "M" labels, and
 * currency conversion rescales one typed amount across twenty boxes with exRate ratios.
 */
using System;
using System.Windows.Forms;
using java.lang;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace calvovio.ui
{
	public partial class CalvoVioForm : Form, java.util.Observer
	{
		/// <summary>
		/// Builds the 22 mass entries so that textBoxMass[i], btnMPMass[i] and btnMSMass[i] belong
		/// to one unit. buttonMemoryMassClicked finds the clicked button's index in the button
		/// arrays and reads the text box at that index, so an entry moved in one array must be
		/// moved to the same index in the other two.
		/// </summary>
		private void  initializeMapMass()
		{
			textBoxMass = new System.Windows.Forms.TextBox[22];
			textBoxMass[0] = textBoxAT;
			textBoxMass[1] = textBoxCarat;
			textBoxMass[2] = textBoxDA;
			textBoxMass[3] = textBoxDTA;
			textBoxMass[4] = textBoxGamma;
			textBoxMass[5] = textBoxGrain;
			textBoxMass[6] = textBoxGram;
			textBoxMass[7] = textBoxHL;
			textBoxMass[8] = textBoxHS;
			textBoxMass[9] = textBoxKilogram;
			textBoxMass[10] = textBoxMicrogram;
			textBoxMass[11] = textBoxMilligram;
			textBoxMass[12] = textBoxOA;
			textBoxMass[13] = textBoxOTA;
			textBoxMass[14] = textBoxPennyweight;
			textBoxMass[15] = textBoxPoint;
			textBoxMass[16] = textBoxPA;
			textBoxMass[17] = textBoxPTA;
			textBoxMass[18] = textBoxScruple;
			textBoxMass[19] = textBoxTL;
			textBoxMass[20] = textBoxTM;
			textBoxMass[21] = textBoxTS;
			
			btnMPMass = new System.Windows.Forms.Button[22];
			btnMPMass[0] = btnMPAT;
			btnMPMass[1] = btnMPCarat;
			btnMPMass[2] = btnMPDA;
			btnMPMass[3] = btnMPDTA;
			btnMPMass[4] = btnMPGamma;
			btnMPMass[5] = btnMPGrain;
			btnMPMass[6] = btnMPGram;
			btnMPMass[7] = btnMPHL;
			btnMPMass[8] = btnMPHS;
			btnMPMass[9] = btnMPKilogram;
			btnMPMass[10] = btnMPMicrogram;
			btnMPMass[11] = btnMPMilligram;
			btnMPMass[12] = btnMPOA;
			btnMPMass[13] = btnMPOTA;
			btnMPMass[14] = btnMPPennyweight;
			btnMPMass[15] = btnMPPoint;
			btnMPMass[16] = btnMPPA;
			btnMPMass[17] = btnMPPTA;
			btnMPMass[18] = btnMPScruple;
			btnMPMass[19] = btnMPTL;
			btnMPMass[20] = btnMPTM;
			btnMPMass[21] = btnMPTS;
			
			btnMSMass = new System.Windows.Forms.Button[22];
			btnMSMass[0] = btnMSAT;
			btnMSMass[1] = btnMSCarat;
			btnMSMass[2] = btnMSDA;
			btnMSMass[3] = btnMSDTA;
			btnMSMass[4] = btnMSGamma;
			btnMSMass[5] = btnMSGrain;
			btnMSMass[6] = btnMSGram;
			btnMSMass[7] = btnMSHL;
			btnMSMass[8] = btnMSHS;
			btnMSMass[9] = btnMSKilogram;
			btnMSMass[10] = btnMSMicrogram;
			btnMSMass[11] = btnMSMilligram;
			btnMSMass[12] = btnMSOA;
			btnMSMass[13] = btnMSOTA;
			btnMSMass[14] = btnMSPennyweight;
			btnMSMass[15] = btnMSPoint;
			btnMSMass[16] = btnMSPA;
			btnMSMass[17] = btnMSPTA;
			btnMSMass[18] = btnMSScruple;
			btnMSMass[19] = btnMSTL;
			btnMSMass[20] = btnMSTM;
			btnMSMass[21] = btnMSTS;
			
			// Gives each memory-plus button its own new MemoryPlus and each memory-set button its
			// own new MemorySet. The loop bound must equal the array length; with 22 here, a
			// shorter array would throw IndexOutOfRangeException.
			for (int i = 0; i < 22; i++)
			{
				this.mapButtonToAction.put(btnMPMass[i], new calvovio.model.memoryOperations.MemoryPlus());
				this.mapButtonToAction.put(btnMSMass[i], new calvovio.model.memoryOperations.MemorySet());
			}
		}
		/// <summary>
		/// Same layout as the mass initializer, with four temperature units.
		/// buttonMemoryTempClicked also loops over four, so both counts must change together.
		/// </summary>
		private void  initializeMapTemp()
		{
			textBoxTemp = new System.Windows.Forms.TextBox[4];
			textBoxTemp[0] = textBoxKelvin;
			textBoxTemp[1] = textBoxCelsius;
			textBoxTemp[2] = textBoxFahrenheit;
			textBoxTemp[3] = textBoxRankine;
			
			btnMPTemp = new System.Windows.Forms.Button[4];
			btnMPTemp[0] = btnMPKelvin;
			btnMPTemp[1] = btnMPCelsius;
			btnMPTemp[2] = btnMPFahrenheit;
			btnMPTemp[3] = btnMPRankine;
			
			btnMSTemp = new System.Windows.Forms.Button[4];
			btnMSTemp[0] = btnMSKelvin;
			btnMSTemp[1] = btnMSCelsius;
			btnMSTemp[2] = btnMSFahrenheit;
			btnMSTemp[3] = btnMSRankine;
			
			// Puts one MemoryPlus and one MemorySet into the shared map for each temperature
			// index, the actions the temperature memory handler later fetches by sender.
			for (int i = 0; i < 4; i++)
			{
				this.mapButtonToAction.put(btnMPTemp[i], new calvovio.model.memoryOperations.MemoryPlus());
				this.mapButtonToAction.put(btnMSTemp[i], new calvovio.model.memoryOperations.MemorySet());
			}
		}
		
		/// <summary>
		/// Same layout for eleven speed units. The speed click handler's loop bound of 11 must stay
		/// equal to the array lengths set here.
		/// </summary>
		private void  initializeMapSpeed()
		{
			textBoxSpeed = new System.Windows.Forms.TextBox[11];
			textBoxSpeed[0] = textBoxCmPS;
			textBoxSpeed[1] = textBoxFtPH;
			textBoxSpeed[2] = textBoxFtPMin;
			textBoxSpeed[3] = textBoxFtPS;
			textBoxSpeed[4] = textBoxInPS;
			textBoxSpeed[5] = textBoxKmPH;
			textBoxSpeed[6] = textBoxKnot;
			textBoxSpeed[7] = textBoxMPS;
			textBoxSpeed[8] = textBoxMiPH;
			textBoxSpeed[9] = textBoxMiPMin;
			textBoxSpeed[10] = textBoxMiPS;
			
			btnMPSpeed = new System.Windows.Forms.Button[11];
			btnMPSpeed[0] = btnMPCmPS;
			btnMPSpeed[1] = btnMPFtPH;
			btnMPSpeed[2] = btnMPFtPMin;
			btnMPSpeed[3] = btnMPFtPS;
			btnMPSpeed[4] = btnMPInPS;
			btnMPSpeed[5] = btnMPKmPH;
			btnMPSpeed[6] = btnMPKnot;
			btnMPSpeed[7] = btnMPMPS;
			btnMPSpeed[8] = btnMPMiPH;
			btnMPSpeed[9] = btnMPMiPMin;
			btnMPSpeed[10] = btnMPMiPS;
			
			btnMSSpeed = new System.Windows.Forms.Button[11];
			btnMSSpeed[0] = btnMSCmPS;
			btnMSSpeed[1] = btnMSFtPH;
			btnMSSpeed[2] = btnMSFtPMin;
			btnMSSpeed[3] = btnMSFtPS;
			btnMSSpeed[4] = btnMSInPS;
			btnMSSpeed[5] = btnMSKmPH;
			btnMSSpeed[6] = btnMSKnot;
			btnMSSpeed[7] = btnMSMPS;
			btnMSSpeed[8] = btnMSMiPH;
			btnMSSpeed[9] = btnMSMiPMin;
			btnMSSpeed[10] = btnMSMiPS;
			
			// Registers the speed memory actions, so a click on any of these buttons returns an
			// Operation from mapButtonToAction.
			for (int i = 0; i < 11; i++)
			{
				this.mapButtonToAction.put(btnMPSpeed[i], new calvovio.model.memoryOperations.MemoryPlus());
				this.mapButtonToAction.put(btnMSSpeed[i], new calvovio.model.memoryOperations.MemorySet());
			}
		}
		/// <summary>
		/// Shows "M" on the main display label and on every panel's label together, so the memory
		/// indicator looks the same on every panel whichever one stored the value.
		/// </summary>
		private void  setMemoryDisplay()
		{
			this.lblMDisplay.Text = "M";
			this.lblMDCurrency.Text = "M";
			this.lblMDLength.Text = "M";
			this.lblMDArea.Text = "M";
			this.lblMDVolume.Text = "M";
			this.lblMDMass.Text = "M";
			this.lblMDTemp.Text = "M";
			this.lblMDSpeed.Text = "M";
		}
		/// <summary>
		/// Blanks every memory indicator label that setMemoryDisplay fills, so the two methods must
		/// cover the same labels.
		/// </summary>
		private void  clearMemoryDisplay()
		{
			this.lblMDisplay.Text = "";
			this.lblMDCurrency.Text = "";
			this.lblMDLength.Text = "";
			this.lblMDArea.Text = "";
			this.lblMDVolume.Text = "";
			this.lblMDMass.Text = "";
			this.lblMDTemp.Text = "";
			this.lblMDSpeed.Text = "";
		}
		/// <summary>
		/// Gets the memory operation mapped to the clicked button and finds which currency slot
		/// that button belongs to. It stores the text of the matching currency box through
		/// MemoryConversionEngine and turns on the memory labels.
		/// </summary>
		private void  buttonMemoryCurrencyClicked(System.Object sender, System.EventArgs e)
		{
			
			object objMemoryOp = this.mapButtonToAction.get(sender);
			string localDisplay = this.textBoxDisplay.Text;
			
			// Compares the sender by reference against both button arrays over all 20 slots. The
			// loop does not stop at the first match, and the bound of 20 must equal the currency
			// array lengths.
			for (int i = 0; i < 20; i++)
			{
				if (sender == this.btnMPCurrency[i] || sender == this.btnMSCurrency[i])
				{
					// Stores nothing when the display starts with "C", "R" or "I". indexOf gives
					// the first occurrence, so the last test only skips a display whose first "I"
					// sits at index 1. For example, "-I" is skipped while "12.5" passes.
					if (StringImpl.indexOf(localDisplay, "C") != 0 && StringImpl.indexOf(localDisplay, "R") != 0 && StringImpl.indexOf(localDisplay, "I") != 0 && StringImpl.indexOf(localDisplay, "I") != 1)
					{
						// Passes the currency box at the matched index, not the main display, as
						// the value for the memory operation.
						calvovio.model.MemoryConversionEngine.enterOperation((calvovio.model.Operation) objMemoryOp, this.textBoxCurrency[i].Text);
						this.setMemoryDisplay();
					}
				}
			}
		}
		
		/// <summary>
		/// Same flow as the currency memory handler for the length panel. The bound of 24 must
		/// equal the lengths of btnMPLength, btnMSLength and textBoxLength.
		/// </summary>
		private void  buttonMemoryLengthClicked(System.Object sender, System.EventArgs e)
		{
			object objMemoryOp = this.mapButtonToAction.get(sender);
			string localDisplay = this.textBoxDisplay.Text;
			
			for (int i = 0; i < 24; i++)
			{
				if (sender == this.btnMPLength[i] || sender == this.btnMSLength[i])
				{
					if (StringImpl.indexOf(localDisplay, "C") != 0 && StringImpl.indexOf(localDisplay, "R") != 0 && StringImpl.indexOf(localDisplay, "I") != 0 && StringImpl.indexOf(localDisplay, "I") != 1)
					{
						calvovio.model.MemoryConversionEngine.enterOperation((calvovio.model.Operation) objMemoryOp, this.textBoxLength[i].Text);
						this.setMemoryDisplay();
					}
				}
			}
		}
		
		/// <summary>
		/// Area version of the memory handler. It scans 14 slots and stores textBoxArea[i] when the
		/// display check passes.
		/// </summary>
		private void  buttonMemoryAreaClicked(System.Object sender, System.EventArgs e)
		{
			object objMemoryOp = this.mapButtonToAction.get(sender);
			string localDisplay = this.textBoxDisplay.Text;
			
			for (int i = 0; i < 14; i++)
			{
				if (sender == this.btnMPArea[i] || sender == this.btnMSArea[i])
				{
					if (StringImpl.indexOf(localDisplay, "C") != 0 && StringImpl.indexOf(localDisplay, "R") != 0 && StringImpl.indexOf(localDisplay, "I") != 0 && StringImpl.indexOf(localDisplay, "I") != 1)
					{
						calvovio.model.MemoryConversionEngine.enterOperation((calvovio.model.Operation) objMemoryOp, this.textBoxArea[i].Text);
						this.setMemoryDisplay();
					}
				}
			}
		}
		
		/// <summary>
		/// Volume version of the memory handler. It scans 36 slots, so all three volume arrays need
		/// at least 36 entries.
		/// </summary>
		private void  buttonMemoryVolumeClicked(System.Object sender, System.EventArgs e)
		{
			object objMemoryOp = this.mapButtonToAction.get(sender);
			string localDisplay = this.textBoxDisplay.Text;
			
			for (int i = 0; i < 36; i++)
			{
				if (sender == this.btnMPVolume[i] || sender == this.btnMSVolume[i])
				{
					if (StringImpl.indexOf(localDisplay, "C") != 0 && StringImpl.indexOf(localDisplay, "R") != 0 && StringImpl.indexOf(localDisplay, "I") != 0 && StringImpl.indexOf(localDisplay, "I") != 1)
					{
						calvovio.model.MemoryConversionEngine.enterOperation((calvovio.model.Operation) objMemoryOp, this.textBoxVolume[i].Text);
						this.setMemoryDisplay();
					}
				}
			}
		}
		
		/// <summary>
		/// Mass version of the memory handler. The bound of 22 matches the arrays built in
		/// initializeMapMass.
		/// </summary>
		private void  buttonMemoryMassClicked(System.Object sender, System.EventArgs e)
		{
			object objMemoryOp = this.mapButtonToAction.get(sender);
			string localDisplay = this.textBoxDisplay.Text;
			
			for (int i = 0; i < 22; i++)
			{
				if (sender == this.btnMPMass[i] || sender == this.btnMSMass[i])
				{
					if (StringImpl.indexOf(localDisplay, "C") != 0 && StringImpl.indexOf(localDisplay, "R") != 0 && StringImpl.indexOf(localDisplay, "I") != 0 && StringImpl.indexOf(localDisplay, "I") != 1)
					{
						calvovio.model.MemoryConversionEngine.enterOperation((calvovio.model.Operation) objMemoryOp, this.textBoxMass[i].Text);
						this.setMemoryDisplay();
					}
				}
			}
		}
		
		/// <summary>
		/// Temperature version of the memory handler. The bound of 4 matches the arrays built in
		/// initializeMapTemp.
		/// </summary>
		private void  buttonMemoryTempClicked(System.Object sender, System.EventArgs e)
		{
			object objMemoryOp = this.mapButtonToAction.get(sender);
			string localDisplay = this.textBoxDisplay.Text;
			
			for (int i = 0; i < 4; i++)
			{
				if (sender == this.btnMPTemp[i] || sender == this.btnMSTemp[i])
				{
					if (StringImpl.indexOf(localDisplay, "C") != 0 && StringImpl.indexOf(localDisplay, "R") != 0 && StringImpl.indexOf(localDisplay, "I") != 0 && StringImpl.indexOf(localDisplay, "I") != 1)
					{
						calvovio.model.MemoryConversionEngine.enterOperation((calvovio.model.Operation) objMemoryOp, this.textBoxTemp[i].Text);
						this.setMemoryDisplay();
					}
				}
			}
		}
		
		/// <summary>
		/// Speed version of the memory handler. The bound of 11 matches the arrays built in
		/// initializeMapSpeed.
		/// </summary>
		private void  buttonMemorySpeedClicked(System.Object sender, System.EventArgs e)
		{
			object objMemoryOp = this.mapButtonToAction.get(sender);
			string localDisplay = this.textBoxDisplay.Text;
			
			for (int i = 0; i < 11; i++)
			{
				if (sender == this.btnMPSpeed[i] || sender == this.btnMSSpeed[i])
				{
					if (StringImpl.indexOf(localDisplay, "C") != 0 && StringImpl.indexOf(localDisplay, "R") != 0 && StringImpl.indexOf(localDisplay, "I") != 0 && StringImpl.indexOf(localDisplay, "I") != 1)
					{
						calvovio.model.MemoryConversionEngine.enterOperation((calvovio.model.Operation) objMemoryOp, this.textBoxSpeed[i].Text);
						this.setMemoryDisplay();
					}
				}
			}
		}
		
		/// <summary>
		/// Sends a click to the engine according to the type of the mapped value. An Operation is
		/// entered as a calculation, a Character as a digit or decimal mark, and a Keys value as a
		/// special key. Only an Operation can change the memory labels.
		/// </summary>
		private void  buttonClicked(System.Object sender, System.EventArgs e)
		{
			object obj = this.mapButtonToAction.get(sender);
			if (obj is calvovio.model.Operation)
			{
				calvovio.model.Engine.enterOperation((calvovio.model.Operation) obj);
				// Reads the display after the operation has been entered, so the guard below
				// checks the text as it stands once the engine call returns.
				string localDisplay = this.textBoxDisplay.Text;
				// Memory plus and memory set turn the "M" labels on, memory clear turns them off,
				// and any other operation leaves them as they are.
				if (obj is calvovio.model.memoryOperations.MemoryPlus || obj is calvovio.model.memoryOperations.MemorySet)
				{
					if (StringImpl.indexOf(localDisplay, "C") != 0 && StringImpl.indexOf(localDisplay, "R") != 0 && StringImpl.indexOf(localDisplay, "I") != 0 && StringImpl.indexOf(localDisplay, "I") != 1)
					{
						this.setMemoryDisplay();
					}
				}
				else if (obj is calvovio.model.memoryOperations.MemoryClear)
				{
					// Memory clear uses the same display-text guard, so the labels stay lit when
					// the display starts with "C", "R" or "I".
					if (StringImpl.indexOf(localDisplay, "C") != 0 && StringImpl.indexOf(localDisplay, "R") != 0 && StringImpl.indexOf(localDisplay, "I") != 0 && StringImpl.indexOf(localDisplay, "I") != 1)
						this.clearMemoryDisplay();
				}
			}
			else if (obj is java.lang.Character)
			{
				calvovio.model.Engine.enterDigitOrDecimal(((java.lang.Character) obj).charValue());
			}
			else if (obj is System.Windows.Forms.Keys)
			{
				calvovio.model.Engine.enterSpecialKeys((System.Windows.Forms.Keys) obj);
			}
		}
		
		/// <summary>
		/// Handles a typed character. Setting Handled stops the character from reaching the focused
		/// control. A mapped operation is tried first; otherwise a digit or the decimal separator
		/// goes to the engine, and every other character is dropped.
		/// </summary>
		private void  formKeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
			System.Char c = e.KeyChar;
			// Wraps the char in a java.lang.Character so it matches the keys stored in the map,
			// since a bare System.Char would not find them.
			object obj = this.mapButtonToAction.get(new java.lang.Character(c));
			if (obj is calvovio.model.Operation)
			{
				calvovio.model.Engine.enterOperation((calvovio.model.Operation) obj);
			}
			else if (calvovio.model.mode.Base.isDigit(c) || c == calvovio.model.mode.Base.DECIMAL_SEPARATOR)
			{
				calvovio.model.Engine.enterDigitOrDecimal(c);
			}
		}
		
		/// <summary>
		/// Handles special keys on key release. KeyData includes modifier flags, so Shift+Delete
		/// looks up a different entry than Delete. Only a mapped Keys value is forwarded.
		/// </summary>
		private void  formKeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = true;
			object obj = this.mapButtonToAction.get(e.KeyData);
			if (obj is System.Windows.Forms.Keys)
			{
				calvovio.model.Engine.enterSpecialKeys((System.Windows.Forms.Keys) obj);
			}
		}
		
		/// <summary>
		/// Converts an amount typed in one currency into all twenty boxes. With source index k, box
		/// i gets x * exRate[i] / exRate[k]. For example, with exRate[0] = 1 and exRate[1] = 0.9,
		/// typing 100 in USD puts 90.0 in the EUR box.
		/// </summary>
		private void  buttonCVTCurrencyClicked(System.Object sender, System.EventArgs e)
		{
			if (sender == this.btnCVTUSD)
			{
				// Double.parseDouble throws NumberFormatException on empty or non-numeric text, so
				// the boxes stay unchanged in that case.
				double x = java.lang.Double.parseDouble(this.textBoxUSD.Text);
				// The source box is rewritten too, with x * exRate[0] / exRate[0]. The value is
				// the same number reformatted by Double.toString, so "100" becomes "100.0".
				for (int i = 0; i < 20; i++)
				{
					// A zero exRate[0] makes every result infinite or NaN under double division.
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[0]);
				}
			}
			else if (sender == this.btnCVTEUR)
			{
				// Each branch differs only in its source box and its exRate divisor index. The
				// divisor index must match that currency's position in textBoxCurrency.
				double x = java.lang.Double.parseDouble(this.textBoxEUR.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[1]);
				}
			}
			else if (sender == this.btnCVTGBP)
			{
				double x = java.lang.Double.parseDouble(this.textBoxGBP.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[2]);
				}
			}
			else if (sender == this.btnCVTCNY)
			{
				double x = java.lang.Double.parseDouble(this.textBoxCNY.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[3]);
				}
			}
			else if (sender == this.btnCVTCAD)
			{
				double x = java.lang.Double.parseDouble(this.textBoxCAD.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[4]);
				}
			}
			else if (sender == this.btnCVTJPY)
			{
				double x = java.lang.Double.parseDouble(this.textBoxJPY.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[5]);
				}
			}
			else if (sender == this.btnCVTAUD)
			{
				double x = java.lang.Double.parseDouble(this.textBoxAUD.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[6]);
				}
			}
			else if (sender == this.btnCVTCHF)
			{
				double x = java.lang.Double.parseDouble(this.textBoxCHF.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[7]);
				}
			}
			else if (sender == this.btnCVTHKD)
			{
				double x = java.lang.Double.parseDouble(this.textBoxHKD.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[8]);
				}
			}
			else if (sender == this.btnCVTNZD)
			{
				double x = java.lang.Double.parseDouble(this.textBoxNZD.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[9]);
				}
			}
			else if (sender == this.btnCVTMXN)
			{
				double x = java.lang.Double.parseDouble(this.textBoxMXN.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[10]);
				}
			}
			else if (sender == this.btnCVTBRL)
			{
				double x = java.lang.Double.parseDouble(this.textBoxBRL.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[11]);
				}
			}
			else if (sender == this.btnCVTINR)
			{
				double x = java.lang.Double.parseDouble(this.textBoxINR.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[12]);
				}
			}
			else if (sender == this.btnCVTZAR)
			{
				double x = java.lang.Double.parseDouble(this.textBoxZAR.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[13]);
				}
			}
			else if (sender == this.btnCVTSGD)
			{
				double x = java.lang.Double.parseDouble(this.textBoxSGD.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[14]);
				}
			}
			else if (sender == this.btnCVTKRW)
			{
				double x = java.lang.Double.parseDouble(this.textBoxKRW.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[15]);
				}
			}
			else if (sender == this.btnCVTCZK)
			{
				double x = java.lang.Double.parseDouble(this.textBoxCZK.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[16]);
				}
			}
			else if (sender == this.btnCVTRUB)
			{
				double x = java.lang.Double.parseDouble(this.textBoxRUB.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[17]);
				}
			}
			else if (sender == this.btnCVTARS)
			{
				double x = java.lang.Double.parseDouble(this.textBoxARS.Text);
				for (int i = 0; i < 20; i++)
				{
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[18]);
				}
			}
			else if (sender == this.btnCVTTHB)
			{
				double x = java.lang.Double.parseDouble(this.textBoxTHB.Text);
				for (int i = 0; i < 20; i++)
				{
					// The last currency uses index 19, the final slot of the 20-entry arrays. A
					// sender matching no branch changes nothing.
					this.textBoxCurrency[i].Text = java.lang.Double.toString(x * this.exRate[i] / this.exRate[19]);
				}
			}
		}
	}
}
