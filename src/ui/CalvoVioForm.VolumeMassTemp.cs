/*
 * Reads a number typed into one unit's text box, scales it into the input unit of one of a few
 * converter objects, and writes the converter's results back to the form. Volume entries are
 * scaled for FromGUS, FromCuIn or FromCuM, and the 36 returned values fill textBoxVolume. Mass
 * entries are scaled for FromKilogram or FromGrain, and 22 values fill textBoxMass. Temperature
 * entries go to one of four converters whose three results fill the other three temperature boxes.
 * Each handler picks its branch by comparing the clicked button against the button fields, keeps
 * no state between clicks, and builds a new converter and parses the box afresh every time.
 */
namespace calvovio.ui;

using System;
using System.Windows.Forms;
using calvovio;

public partial class CalvoVioForm 
	 : System.Windows.Forms.Form, java.util.Observer
{

	/// <summary>
	/// Handles every volume button. The clicked button selects the source box, and its value is
	/// multiplied or divided by a fixed factor so that it is expressed in the unit the chosen
	/// converter accepts. The converter's array is then copied element by element into
	/// textBoxVolume[0] to [35]. The CuIn, CuM and GUS branches pass the entry through unchanged,
	/// so those three boxes fix what each converter's input unit is; every other factor is measured
	/// against them.
	/// </summary>
	private void buttonCVTVolumeClicked(Object sender, System.EventArgs e)
	{
		// Every branch sets it to the array the converter returns, and if no branch matches,
		// nothing is read or written.
		double[] convertedVolumes;

		// sender is compared by reference, so only the exact button field counts; a sender that
		// matches no branch falls through every test and changes nothing.
		if (sender == this.btnCVTBFL)
		{
			// parseDouble throws on text it cannot read, such as an empty box, before the
			// converter is built or any box is written, so a bad entry leaves every volume box
			// with its previous text.
			double volume = java.lang.Double.parseDouble(this.textBoxBFL.Text);
			calvovio.model.volumeConversions.FromGUS barrelMeasure = new calvovio.model.volumeConversions.FromGUS();
			// The entry is scaled by 31 into FromGUS input: an entry of 2 sends 62, the same as
			// typing 62 in the GUS box, whose branch passes its value unchanged.
			convertedVolumes = barrelMeasure.toVolume(volume * 31);
			// The bound 36 is fixed rather than taken from either array, so the converter's result
			// and textBoxVolume must each hold at least 36 elements, or the loop throws partway
			// through after some boxes are already rewritten.
			for (int i = 0; i < 36; i++)
			{
				// Java's Double.toString does the formatting, so results below 0.001 or from
				// 10,000,000 up appear in E notation, for example 1.0E7.
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTBP)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxBP.Text);
			calvovio.model.volumeConversions.FromGUS barrelMeasure = new calvovio.model.volumeConversions.FromGUS();
			// Factor 42 into FromGUS units: 1 here equals 42 in the GUS box, while 1 in the BFL
			// box equals 31.
			convertedVolumes = barrelMeasure.toVolume(volume * 42);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTBPS)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxBPS.Text);
			calvovio.model.volumeConversions.FromGUS barrelMeasure = new calvovio.model.volumeConversions.FromGUS();
			// Factor 40 lies between the BFL factor of 31 and the BP factor of 42, so the same
			// entry gives FromGUS inputs in the ratio 31 : 40 : 42 across these three buttons.
			convertedVolumes = barrelMeasure.toVolume(volume * 40);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTBSC)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxBSC.Text);
			calvovio.model.volumeConversions.FromCuIn barrelMeasure = new calvovio.model.volumeConversions.FromCuIn();
			// The chain ends in 67.200625, the factor the QDUS branch uses, so 1 here equals
			// 5549/64 = 86.703125 in the QDUS box, about 5826.50 FromCuIn units. Because volume is
			// a double, volume * 5549 is evaluated first in floating point; grouping 5549 / 64 on
			// its own would be integer division and give 86.
			convertedVolumes = barrelMeasure.toVolume(volume * 5549 / 64 * 67.200625);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTBSDC)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxBSDC.Text);
			calvovio.model.volumeConversions.FromCuIn barrelMeasure = new calvovio.model.volumeConversions.FromCuIn();
			// 105 times the QDUS factor, so 1 here equals 105 in the QDUS box and sends
			// 7056.065625 to FromCuIn.
			convertedVolumes = barrelMeasure.toVolume(volume * 105 * 67.200625);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTBHUS)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxBHUS.Text);
			calvovio.model.volumeConversions.FromCuIn bushelHeapedMeasure = new calvovio.model.volumeConversions.FromCuIn();
			// Scales by 1.278 times the BSMUS factor 2150.42, so an entry here yields 1.278 times
			// the result of the same entry in the BSMUS box; 1 sends 2748.23676.
			convertedVolumes = bushelHeapedMeasure.toVolume(volume * 1.278 * 2150.42);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTBSMBI)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxBSMBI.Text);
			calvovio.model.volumeConversions.FromCuM bushelUKMeasure = new calvovio.model.volumeConversions.FromCuM();
			// Eight times the GBI factor 0.00454609, so 1 here equals 8 in the GBI box and sends
			// 0.03636872 to FromCuM.
			convertedVolumes = bushelUKMeasure.toVolume(volume * 8 * 0.00454609);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTBSMUS)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxBSMUS.Text);
			calvovio.model.volumeConversions.FromCuIn bushelUSMeasure = new calvovio.model.volumeConversions.FromCuIn();
			// 2150.42 is exactly 32 times the QDUS factor 67.200625, so 1 here equals 32 in the
			// QDUS box; the PD factor 33.6003125 and the Peck factor 537.605 are half of and 8
			// times that same QDUS factor.
			convertedVolumes = bushelUSMeasure.toVolume(volume * 2150.42);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTCord)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxCord.Text);
			calvovio.model.volumeConversions.FromCuIn cordMeasure = new calvovio.model.volumeConversions.FromCuIn();
			// 128 * 1728 = 221184, so 1 here equals 128 in the CuFt box and 221184 in the CuIn
			// box.
			convertedVolumes = cordMeasure.toVolume(volume * 128 * 1728);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTCuCm)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxCuCm.Text);
			calvovio.model.volumeConversions.FromCuM cubicCentimeters = new calvovio.model.volumeConversions.FromCuM();
			// Divides by 1,000,000 into FromCuM units, the same divisor as the Milliliter branch,
			// so equal entries in these two boxes give identical results.
			convertedVolumes = cubicCentimeters.toVolume(volume / 1000000);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTCuDm)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxCuDm.Text);
			calvovio.model.volumeConversions.FromCuM cubicDecimeters = new calvovio.model.volumeConversions.FromCuM();
			// Divisor 1000 is shared with the Liter branch: 1 here equals 1 in the Liter box and
			// 0.001 in the CuM box.
			convertedVolumes = cubicDecimeters.toVolume(volume / 1000);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTCuFt)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxCuFt.Text);
			calvovio.model.volumeConversions.FromCuIn cubicFeet = new calvovio.model.volumeConversions.FromCuIn();
			// 1728 = 12 * 12 * 12; an entry of 2 sends 3456 to FromCuIn.
			convertedVolumes = cubicFeet.toVolume(volume * 1728);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTCuIn)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxCuIn.Text);
			calvovio.model.volumeConversions.FromCuIn cubicInches = new calvovio.model.volumeConversions.FromCuIn();
			// No scaling: this branch defines the FromCuIn input unit, and the other FromCuIn
			// factors are multiples of it.
			convertedVolumes = cubicInches.toVolume(volume);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTCuM)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxCuM.Text);
			calvovio.model.volumeConversions.FromCuM cubicMeters = new calvovio.model.volumeConversions.FromCuM();
			// Passed unchanged, so FromCuM's input unit is whatever the CuM box holds; the CuCm,
			// CuDm, Liter, Dekaliter, Hectoliter and Milliliter branches reach it only by dividing
			// by powers of ten.
			convertedVolumes = cubicMeters.toVolume(volume);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTCuYd)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxCuYd.Text);
			calvovio.model.volumeConversions.FromCuIn cubicYards = new calvovio.model.volumeConversions.FromCuIn();
			// 46656 = 27 * 1728, so 1 here equals 27 in the CuFt box.
			convertedVolumes = cubicYards.toVolume(volume * 46656);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTCup)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxCup.Text);
			calvovio.model.volumeConversions.FromGUS cupMeasure = new calvovio.model.volumeConversions.FromGUS();
			// The FromGUS branches divide by 4 (QLUS), 8 (PL), 16 (Cup), 32 (Gill), 128 (OUS), 256
			// (Tablespoon), 768 (Teaspoon) and 1024 (DUS), so 2 here sends 0.125, the same as 1 in
			// the PL box.
			convertedVolumes = cupMeasure.toVolume(volume / 16);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTDekaliter)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxDekaliter.Text);
			calvovio.model.volumeConversions.FromCuM dekaliter = new calvovio.model.volumeConversions.FromCuM();
			// Divides by 100, a tenth of the Liter divisor 1000, so 1 here equals 10 in the Liter
			// box.
			convertedVolumes = dekaliter.toVolume(volume / 100);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTDBI)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxDBI.Text);
			calvovio.model.volumeConversions.FromCuM dramUKMeasure = new calvovio.model.volumeConversions.FromCuM();
			// The BI branches all scale the GBI factor 0.00454609: by 1/1280 here, 1/160 for OBI,
			// 1/4 for QBI, 8 for BSMBI and 224 for WT. So 8 in this box equals 1 in the OBI box.
			convertedVolumes = dramUKMeasure.toVolume(volume / 1280 * 0.00454609);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTDUS)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxDUS.Text);
			calvovio.model.volumeConversions.FromGUS dramUSMeasure = new calvovio.model.volumeConversions.FromGUS();
			// 1024 = 8 * 128, so 8 here equals 1 in the OUS box.
			convertedVolumes = dramUSMeasure.toVolume(volume / 1024);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTGBI)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxGBI.Text);
			calvovio.model.volumeConversions.FromCuM gallonUKMeasure = new calvovio.model.volumeConversions.FromCuM();
			// 0.00454609 is the factor every BI branch builds on; an entry of 1000 here sends
			// 4.54609 to FromCuM.
			convertedVolumes = gallonUKMeasure.toVolume(volume * 0.00454609);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTGUS)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxGUS.Text);
			calvovio.model.volumeConversions.FromGUS gallonMeasure = new calvovio.model.volumeConversions.FromGUS();
			// Passed unchanged, so FromGUS's input unit is whatever the GUS box holds.
			convertedVolumes = gallonMeasure.toVolume(volume);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTGill)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxGill.Text);
			calvovio.model.volumeConversions.FromGUS gillMeasure = new calvovio.model.volumeConversions.FromGUS();
			// Divides by 32, so 4 here equals 1 in the PL box, since 4 / 32 = 1 / 8.
			convertedVolumes = gillMeasure.toVolume(volume / 32);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTHectoliter)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxHectoliter.Text);
			calvovio.model.volumeConversions.FromCuM hectoliterMeasure = new calvovio.model.volumeConversions.FromCuM();
			// Divisor 10: 1 here sends 0.1, equal to 100 in the Liter box.
			convertedVolumes = hectoliterMeasure.toVolume(volume / 10);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTLiter)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxLiter.Text);
			calvovio.model.volumeConversions.FromCuM literMeasure = new calvovio.model.volumeConversions.FromCuM();
			// Same divisor as CuDm; 1 here equals 1000 in the Milliliter box, whose divisor is
			// 1,000,000.
			convertedVolumes = literMeasure.toVolume(volume / 1000);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTMilliliter)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxMilliliter.Text);
			calvovio.model.volumeConversions.FromCuM milliliterMeasure = new calvovio.model.volumeConversions.FromCuM();
			convertedVolumes = milliliterMeasure.toVolume(volume / 1000000);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTOBI)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxOBI.Text);
			calvovio.model.volumeConversions.FromCuM ounceUKMeasure = new calvovio.model.volumeConversions.FromCuM();
			// 1 here sends 0.00454609 / 160 = 0.0000284130625, and 40 here equals 1 in the QBI
			// box, since 160 / 4 = 40.
			convertedVolumes = ounceUKMeasure.toVolume(volume / 160 * 0.00454609);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTOUS)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxOUS.Text);
			calvovio.model.volumeConversions.FromGUS ounceMeasure = new calvovio.model.volumeConversions.FromGUS();
			// 1 here equals 2 in the Tablespoon box and 8 in the DUS box, since 256 and 1024 are 2
			// and 8 times 128.
			convertedVolumes = ounceMeasure.toVolume(volume / 128);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTPeck)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxPeck.Text);
			calvovio.model.volumeConversions.FromCuIn peckMeasure = new calvovio.model.volumeConversions.FromCuIn();
			// 537.605 = 8 * 67.200625, so 1 here equals 8 in the QDUS box, and 4 here equals 1 in
			// the BSMUS box.
			convertedVolumes = peckMeasure.toVolume(volume * 537.605);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTPD)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxPD.Text);
			calvovio.model.volumeConversions.FromCuIn pintDryMeasure = new calvovio.model.volumeConversions.FromCuIn();
			// Half the QDUS factor, so 2 here equals 1 in the QDUS box.
			convertedVolumes = pintDryMeasure.toVolume(volume * 33.6003125);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTPL)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxPL.Text);
			calvovio.model.volumeConversions.FromGUS pintLiquidMeasure = new calvovio.model.volumeConversions.FromGUS();
			// Divides by 8, so 2 here equals 1 in the QLUS box.
			convertedVolumes = pintLiquidMeasure.toVolume(volume / 8);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTQBI)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxQBI.Text);
			calvovio.model.volumeConversions.FromCuM quartUKMeasure = new calvovio.model.volumeConversions.FromCuM();
			// Divides the GBI factor by 4, so 4 here equals 1 in the GBI box.
			convertedVolumes = quartUKMeasure.toVolume(volume / 4 * 0.00454609);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTQDUS)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxQDUS.Text);
			calvovio.model.volumeConversions.FromCuIn quartDryMeasure = new calvovio.model.volumeConversions.FromCuIn();
			// 67.200625 is the factor the BSC, BSDC, PD, Peck and BSMUS branches build on; this
			// branch applies it once.
			convertedVolumes = quartDryMeasure.toVolume(volume * 67.200625);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTQLUS)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxQLUS.Text);
			calvovio.model.volumeConversions.FromGUS quartMeasure = new calvovio.model.volumeConversions.FromGUS();
			// Divides by 4, so an entry of 2 sends 0.5 to FromGUS.
			convertedVolumes = quartMeasure.toVolume(volume / 4);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTTablespoon)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxTablespoon.Text);
			calvovio.model.volumeConversions.FromGUS tablespoonMeasure = new calvovio.model.volumeConversions.FromGUS();
			// 768 = 3 * 256, so 3 in the Teaspoon box equals 1 here.
			convertedVolumes = tablespoonMeasure.toVolume(volume / 256);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTTeaspoon)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxTeaspoon.Text);
			calvovio.model.volumeConversions.FromGUS teaspoonMeasure = new calvovio.model.volumeConversions.FromGUS();
			// 1 here sends 1/768, about 0.0013020833, to FromGUS.
			convertedVolumes = teaspoonMeasure.toVolume(volume / 768);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
		else if (sender == this.btnCVTWT)
		{
			double volume = java.lang.Double.parseDouble(this.textBoxWT.Text);
			calvovio.model.volumeConversions.FromCuM waterTonMeasure = new calvovio.model.volumeConversions.FromCuM();
			// 224 times the GBI factor: 1 here sends 224 * 0.00454609 = 1.01832416 to FromCuM.
			convertedVolumes = waterTonMeasure.toVolume(volume * 224 * 0.00454609);
			for (int i = 0; i < 36; i++)
			{
				this.textBoxVolume[i].Text = java.lang.Double.toString(convertedVolumes[i]);
			}

		}
	}

	

	/// <summary>
	/// Handles every mass button the same way the volume handler does. The clicked button picks the
	/// source box, its value is scaled into the input unit of FromKilogram or FromGrain, and the 22
	/// returned values are copied into textBoxMass[0] to [21]. Both the result and textBoxMass must
	/// hold at least 22 elements. The Kilogram and Grain branches pass the entry unchanged, so they
	/// define the two input units.
	/// </summary>
	private void buttonCVTMassClicked(Object sender, System.EventArgs e)
	{
		// Set to the converter's result in whichever branch matches.
		double[] convertedMasses;

		// As with volume, a sender that matches no button field leaves every mass box unchanged,
		// and an unparseable entry throws from parseDouble before any box is written.
		if (sender == this.btnCVTAT)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxAT.Text);
			calvovio.model.massConversions.FromKilogram assayTonMeasure = new calvovio.model.massConversions.FromKilogram();
			// Multiplies into FromKilogram units: 1 here sends 0.02916667, and 1000 sends
			// 29.16667.
			convertedMasses = assayTonMeasure.toMass(mass * .02916667);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTCarat)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxCarat.Text);
			calvovio.model.massConversions.FromKilogram caratMassMeasure = new calvovio.model.massConversions.FromKilogram();
			// Divides by 5000; the Point branch divides by 500000, so 100 in the Point box equals
			// 1 here.
			convertedMasses = caratMassMeasure.toMass(mass / 5000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTDA)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxDA.Text);
			calvovio.model.massConversions.FromGrain dramAvMeasure = new calvovio.model.massConversions.FromGrain();
			// 27.34375 = 437.5 / 16, so 16 here equals 1 in the OA box.
			convertedMasses = dramAvMeasure.toMass(mass * 27.34375);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTDTA)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxDTA.Text);
			calvovio.model.massConversions.FromGrain dramTrMeasure = new calvovio.model.massConversions.FromGrain();
			// 60 FromGrain units each, so 8 here equals 1 in the OTA box, since 8 * 60 = 480.
			convertedMasses = dramTrMeasure.toMass(mass * 60);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTGamma)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxGamma.Text);
			calvovio.model.massConversions.FromKilogram gammaMeasure = new calvovio.model.massConversions.FromKilogram();
			// The divisor 1,000,000,000 matches the Microgram branch, so equal entries in the
			// Gamma and Microgram boxes give identical results; the literal is an int, but mass is
			// a double, so the division is done in floating point.
			convertedMasses = gammaMeasure.toMass(mass / 1000000000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTGrain)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxGrain.Text);
			calvovio.model.massConversions.FromGrain grainMeasure = new calvovio.model.massConversions.FromGrain();
			// Passed unchanged: FromGrain's input unit is whatever the Grain box holds, and every
			// other FromGrain branch multiplies by a count of it.
			convertedMasses = grainMeasure.toMass(mass);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTGram)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxGram.Text);
			calvovio.model.massConversions.FromKilogram gramMeasure = new calvovio.model.massConversions.FromKilogram();
			// Divides by 1000, so 1000 here equals 1 in the Kilogram box.
			convertedMasses = gramMeasure.toMass(mass / 1000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTHL)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxHL.Text);
			calvovio.model.massConversions.FromGrain hundredweightMeasure = new calvovio.model.massConversions.FromGrain();
			// 784000 = 112 * 7000, so 1 here equals 112 in the PA box, and 20 here equals 1 in the
			// TL box.
			convertedMasses = hundredweightMeasure.toMass(mass * 784000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTHS)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxHS.Text);
			calvovio.model.massConversions.FromGrain hundredweightShortMeasure = new calvovio.model.massConversions.FromGrain();
			// 700000 = 100 * 7000, so 1 here equals 100 in the PA box, and 20 here equals 1 in the
			// TS box.
			convertedMasses = hundredweightShortMeasure.toMass(mass * 700000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTKilogram)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxKilogram.Text);
			calvovio.model.massConversions.FromKilogram kilogramMeasure = new calvovio.model.massConversions.FromKilogram();
			// Passed unchanged, so this branch defines FromKilogram's input unit.
			convertedMasses = kilogramMeasure.toMass(mass);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTMicrogram)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxMicrogram.Text);
			calvovio.model.massConversions.FromKilogram microgramMeasure = new calvovio.model.massConversions.FromKilogram();
			convertedMasses = microgramMeasure.toMass(mass / 1000000000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTMilligram)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxMilligram.Text);
			calvovio.model.massConversions.FromKilogram milligramMeasure = new calvovio.model.massConversions.FromKilogram();
			// Divides by 1,000,000, so 1000 here equals 1 in the Gram box.
			convertedMasses = milligramMeasure.toMass(mass / 1000000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTOA)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxOA.Text);
			calvovio.model.massConversions.FromGrain ounceAvMeasure = new calvovio.model.massConversions.FromGrain();
			// 437.5 = 7000 / 16, so 16 here equals 1 in the PA box.
			convertedMasses = ounceAvMeasure.toMass(mass * 437.5);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTOTA)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxOTA.Text);
			calvovio.model.massConversions.FromGrain ounceTrMeasure = new calvovio.model.massConversions.FromGrain();
			// 480 = 20 * 24, so 1 here equals 20 in the Pennyweight box, and 12 here equals 1 in
			// the PTA box.
			convertedMasses = ounceTrMeasure.toMass(mass * 480);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTPennyweight)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxPennyweight.Text);
			calvovio.model.massConversions.FromGrain pennyweightMeasure = new calvovio.model.massConversions.FromGrain();
			// Factor 24 against the Scruple factor 20, so 5 in this box and 6 in the Scruple box
			// both send 120.
			convertedMasses = pennyweightMeasure.toMass(mass * 24);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTPoint)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxPoint.Text);
			calvovio.model.massConversions.FromKilogram pointMeasure = new calvovio.model.massConversions.FromKilogram();
			// Divides by 500000, so 1 here sends 0.000002 to FromKilogram.
			convertedMasses = pointMeasure.toMass(mass / 500000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTPA)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxPA.Text);
			calvovio.model.massConversions.FromGrain poundAvMeasure = new calvovio.model.massConversions.FromGrain();
			// 7000 units each; the HS, HL, TS and TL factors are 100, 112, 2000 and 2240 times
			// this one.
			convertedMasses = poundAvMeasure.toMass(mass * 7000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTPTA)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxPTA.Text);
			calvovio.model.massConversions.FromGrain poundTrMeasure = new calvovio.model.massConversions.FromGrain();
			// 5760 = 12 * 480, so 1 here equals 12 in the OTA box.
			convertedMasses = poundTrMeasure.toMass(mass * 5760);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTScruple)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxScruple.Text);
			calvovio.model.massConversions.FromGrain scrupleMeasure = new calvovio.model.massConversions.FromGrain();
			convertedMasses = scrupleMeasure.toMass(mass * 20);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTTL)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxTL.Text);
			calvovio.model.massConversions.FromGrain longTonMeasure = new calvovio.model.massConversions.FromGrain();
			// 15680000 = 2240 * 7000, so 1 here equals 2240 in the PA box.
			convertedMasses = longTonMeasure.toMass(mass * 15680000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTTM)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxTM.Text);
			calvovio.model.massConversions.FromKilogram tonMeasure = new calvovio.model.massConversions.FromKilogram();
			// Multiplies by 1000, so 1 here equals 1000 in the Kilogram box.
			convertedMasses = tonMeasure.toMass(mass * 1000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
		else if (sender == this.btnCVTTS)
		{
			double mass = java.lang.Double.parseDouble(this.textBoxTS.Text);
			calvovio.model.massConversions.FromGrain tonShortMeasure = new calvovio.model.massConversions.FromGrain();
			// 14000000 = 2000 * 7000, so 1 here equals 2000 in the PA box.
			convertedMasses = tonShortMeasure.toMass(mass * 14000000);
			for (int i = 0; i < 22; i++)
			{
				this.textBoxMass[i].Text = java.lang.Double.toString(convertedMasses[i]);
			}

		}
	}


	/// <summary>
	/// Temperature works differently from volume and mass. Each converter offers one method per
	/// target scale, and all three are called with the same parsed value. Only the three boxes
	/// other than the source box are rewritten, so the source keeps its text exactly as typed. All
	/// three results are computed before any box is written, so a throw from any converter method
	/// leaves every box unchanged.
	/// </summary>
	private void buttonCVTTempClicked(Object sender, System.EventArgs e)
	{
		// An unparseable entry throws from parseDouble before any box is written, and a sender
		// matching none of the four buttons does nothing.
		if (sender == this.btnCVTKelvin)
		{
			double k = java.lang.Double.parseDouble(textBoxKelvin.Text);
			calvovio.model.tempConversions.FromKelvin tk = new calvovio.model.tempConversions.FromKelvin();
			double Celsius = tk.toCelsius(k);
			double Fahrenheit = tk.toFahrenheit(k);
			double Rankine = tk.toRankine(k);
			textBoxCelsius.Text = java.lang.Double.toString(Celsius);
			textBoxFahrenheit.Text = java.lang.Double.toString(Fahrenheit);
			textBoxRankine.Text = java.lang.Double.toString(Rankine);
		}
		else if (sender == this.btnCVTCelsius)
		{
			double c = java.lang.Double.parseDouble(textBoxCelsius.Text);
			calvovio.model.tempConversions.FromCelsius tc = new calvovio.model.tempConversions.FromCelsius();
			// Same order as the Kelvin branch: a fresh converter, three results from one input,
			// then three writes.
			double Kelvin = tc.toKelvin(c);
			double Fahrenheit = tc.toFahrenheit(c);
			double Rankine = tc.toRankine(c);
			textBoxKelvin.Text = java.lang.Double.toString(Kelvin);
			textBoxFahrenheit.Text = java.lang.Double.toString(Fahrenheit);
			textBoxRankine.Text = java.lang.Double.toString(Rankine);
		}
		else if (sender == this.btnCVTFahrenheit)
		{
			double f = java.lang.Double.parseDouble(textBoxFahrenheit.Text);
			calvovio.model.tempConversions.FromFahrenheit tf = new calvovio.model.tempConversions.FromFahrenheit();
			double Kelvin = tf.toKelvin(f);
			double Celsius = tf.toCelsius(f);
			double Rankine = tf.toRankine(f);
			textBoxKelvin.Text = java.lang.Double.toString(Kelvin);
			textBoxCelsius.Text = java.lang.Double.toString(Celsius);
			textBoxRankine.Text = java.lang.Double.toString(Rankine);
		}
		else if (sender == this.btnCVTRankine)
		{
			double r = java.lang.Double.parseDouble(textBoxRankine.Text);
			calvovio.model.tempConversions.FromRankine tr = new calvovio.model.tempConversions.FromRankine();
			double Kelvin = tr.toKelvin(r);
			double Celsius = tr.toCelsius(r);
			double Fahrenheit = tr.toFahrenheit(r);
			// None of these boxes is read back in this handler, so the order of the three writes
			// does not affect the results.
			textBoxKelvin.Text = java.lang.Double.toString(Kelvin);
			textBoxCelsius.Text = java.lang.Double.toString(Celsius);
			textBoxFahrenheit.Text = java.lang.Double.toString(Fahrenheit);
		}
	}
}
