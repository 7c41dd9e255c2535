/*
 * Converts a number typed into one unit's text box into a whole set of length or area text boxes.
 * Each click handler finds the pressed button by comparing sender with each convert button and
 * parses that button's own text box with Java's Double.parseDouble. It then scales the number to a
 * base unit: feet or meters for lengths, square feet or square meters for areas. A model converter
 * turns the base value into an array that fills the shared box array: the first 24 entries of
 * textBoxLength or the first 14 of textBoxArea. Parsing and conversion both finish before any box
 * is written, so text that fails to parse changes no box.
 */
using System;

namespace calvovio.ui
{
    using java.util;
    using System.Windows.Forms;
    using calvovio.model;

    public partial class CalvoVioForm : System.Windows.Forms.Form, Observer
    {

        /// <summary>
        /// Picks the branch by comparing sender by reference with each length button, so this one
        /// method can serve as the Click handler for all of them. Units measured in feet go through
        /// FromFoot and metric ones through FromMeter. Each branch's factor turns the typed number
        /// into a single foot or meter value; for example, 3 in the yard box reaches FromFoot as
        /// 9.0.
        /// </summary>
        private void buttonCVTLengthClicked(object sender, System.EventArgs e)
        {
            // Each branch sets it to the converter's result. An unmatched sender leaves the boxes
            // as they were.
            double[] lengths;

            // The angstrom branch scales by 1e-10 to meters, so 5 becomes 5e-10 before FromMeter
            // sees it.
            if (sender == this.btnCVTAngstrom)
            {
                // Java's parseDouble ignores surrounding whitespace and accepts forms such as
                // "1e3". Text that is not a number throws NumberFormatException, which leaves the
                // handler before the loop writes anything.
                double value 
                    = java.lang.Double.parseDouble(this.textBoxAngstrom.Text);
                // The converter is a local made on each click, so no converter state carries over
                // from one click to the next.
                calvovio.model.lengthConversions.FromMeter converter 
                    = new calvovio.model.lengthConversions.FromMeter();
                lengths = converter.toLength(value * 0.0000000001);

                // Entry i of lengths goes into textBoxLength[i], so the converter's output order
                // must match the order of the box array. If either holds fewer than 24 entries,
                // the loop throws partway and leaves the earlier boxes already updated. Java's
                // toString writes values below 0.001 or from 10^7 up in exponent form, such as
                // 1.0E-10.
                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);

            } 
                else if (sender == this.btnCVTCL)
            {
                double value
                    = java.lang.Double.parseDouble(this.textBoxCL.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // The typed number is multiplied by 720 to get feet, so 2 reaches FromFoot as
                // 1440.
                lengths = converter.toLength(value * 720.0);
                
                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);

            } 
                else if (sender == this.btnCVTCentimeter)
            {
                double value
                    = java.lang.Double.parseDouble(this.textBoxCentimeter.Text);
                calvovio.model.lengthConversions.FromMeter converter
                    = new calvovio.model.lengthConversions.FromMeter();

                // Centimeters become meters by scaling by 0.01, so 250 becomes 2.5.
                lengths = converter.toLength(value * 0.01);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTChain)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxChain.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Multiplies by 66 feet, so 10 becomes 660, the same foot value one furlong gives
                // below.
                lengths = converter.toLength(value * 66.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTDecimeter)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxDecimeter.Text);
                calvovio.model.lengthConversions.FromMeter converter 
                    = new calvovio.model.lengthConversions.FromMeter();

                // Decimeters scale by 0.1, so 25 becomes 2.5 meters.
                lengths = converter.toLength(value * 0.1);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTDecameter)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxDecameter.Text);
                calvovio.model.lengthConversions.FromMeter converter 
                    = new calvovio.model.lengthConversions.FromMeter();

                // Decameters scale by 10, so 3 becomes 30 meters.
                lengths = converter.toLength(value * 10.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTFathom)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxFathom.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Multiplies by 6 feet, so 2 fathoms reach FromFoot as 12.
                lengths = converter.toLength(value * 6.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTFoot)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxFoot.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // The foot value goes to the converter unscaled, because feet are already the base
                // unit of FromFoot.
                lengths = converter.toLength(value);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTFurlong)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxFurlong.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Multiplies by 660 feet, so 2 furlongs become 1320.
                lengths = converter.toLength(value * 660.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTHand)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxHand.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Dividing by 3 gives feet, so 12 becomes 4. A value such as 1 gives 0.333...,
                // which a double cannot hold exactly, so the other boxes may show rounding digits.
                lengths = converter.toLength(value / 3.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTInch)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxInch.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Dividing by 12 gives feet, so 18 inches become 1.5.
                lengths = converter.toLength(value / 12.0);
                
                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTKilometer)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxKilometer.Text);
                calvovio.model.lengthConversions.FromMeter converter 
                    = new calvovio.model.lengthConversions.FromMeter();

                // Kilometers scale by 1000, so 2.5 becomes 2500 meters.
                lengths = converter.toLength(value * 1000.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTLeague)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxLeague.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Evaluated left to right as value times 3, then times 5280, which gives 15840
                // feet per unit; 2 becomes 31680.
                lengths = converter.toLength(value * 3.0 * 5280.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTLink)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxLink.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Multiplies by 0.66 feet, one hundredth of the chain branch's factor; 100 becomes
                // 66.
                lengths = converter.toLength(value * 0.66);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTMeter)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxMeter.Text);
                calvovio.model.lengthConversions.FromMeter converter 
                    = new calvovio.model.lengthConversions.FromMeter();

                // The meter value goes to the converter unscaled, because meters are already the
                // base unit of FromMeter.
                lengths = converter.toLength(value);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTMicrometer)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxMicrometer.Text);
                calvovio.model.lengthConversions.FromMeter converter 
                    = new calvovio.model.lengthConversions.FromMeter();

                // Micrometers scale by 1e-6, so 500 becomes 0.0005 meters.
                lengths = converter.toLength(value * 0.0000010);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTMil)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxMil.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Scales by 0.001 and then divides by 12, as the inch branch does, so 12000
                // becomes 12 and then 1 foot.
                lengths = converter.toLength(value * 0.001 / 12.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTMile)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxMile.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Multiplies by 5280 feet, so 2 becomes 10560.
                lengths = converter.toLength(value * 5280.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTNM)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxNM.Text);
                calvovio.model.lengthConversions.FromMeter converter 
                    = new calvovio.model.lengthConversions.FromMeter();

                // Multiplies by 1852 to get meters, so 2 becomes 3704.
                lengths = converter.toLength(value * 1852.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTMillimeter)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxMillimeter.Text);
                calvovio.model.lengthConversions.FromMeter converter 
                    = new calvovio.model.lengthConversions.FromMeter();
                
                // Millimeters scale by 0.001, so 1500 becomes 1.5 meters.
                lengths = converter.toLength(value * 0.001);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            } 
                else if (sender == this.btnCVTNanometer)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxNanometer.Text);
                calvovio.model.lengthConversions.FromMeter converter 
                    = new calvovio.model.lengthConversions.FromMeter();

                // Nanometers scale by 1e-9, so 3 becomes 3e-9 meters.
                lengths = converter.toLength(value * 0.0000000010);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text
                        = java.lang.Double.toString(lengths[i]);


            }
                else if (sender == this.btnCVTPT)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxPT.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Multiplies by 0.013837, then divides by 12 the way the inch branch does. The 12
                // is an int literal but the left side is already double, so this is floating-point
                // division, not integer division. For example, 100 gives 1.3837, then about 0.1153
                // feet.
                lengths = converter.toLength(value * 0.013837 / 12);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text = java.lang.Double.toString(lengths[i]);

            } 
                else if (sender == this.btnCVTRPP)
            {
                double value
                    = java.lang.Double.parseDouble(this.textBoxRPP.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Multiplies by 16.5 feet, so 2 becomes 33.
                lengths = converter.toLength(value * 16.5);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text = java.lang.Double.toString(lengths[i]);

            } 
                else if (sender == this.btnCVTYard)
            {
                double value
                    = java.lang.Double.parseDouble(this.textBoxYard.Text);
                calvovio.model.lengthConversions.FromFoot converter 
                    = new calvovio.model.lengthConversions.FromFoot();

                // Multiplies by 3 feet, so 4 becomes 12. This is the last branch; a sender that
                // matches no button falls through without parsing anything.
                lengths = converter.toLength(value * 3.0);

                for (int i = 0; i < 24; ++i)
                    this.textBoxLength[i].Text = java.lang.Double.toString(lengths[i]);

            }

        }

        /// <summary>
        /// Follows the same pattern as the length handler: a reference check on sender, a parse, a
        /// scale to square feet (FromSqFt) or square meters (FromSqM), then a loop. Here the loop
        /// fills only the first 14 entries of textBoxArea.
        /// </summary>
        private void buttonCVTAreaClicked(object sender, System.EventArgs e)
        {
            // Each branch sets it to the converter's result. An unmatched sender changes no box.
            double[] areas;

            if (sender == this.btnCVTAcre)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxAcre.Text);
                calvovio.model.areaConversions.FromSqFt converter 
                    = new calvovio.model.areaConversions.FromSqFt();

                // Multiplies by 43560 square feet. The int literal is promoted to double because
                // value is double, so 2 becomes 87120.0.
                areas = converter.toArea(value * 43560);

                // Entry i of areas fills textBoxArea[i]. If either array has fewer than 14
                // entries, the loop throws after filling the earlier boxes.
                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTAre)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxAre.Text);
                calvovio.model.areaConversions.FromSqM converter 
                    = new calvovio.model.areaConversions.FromSqM();

                // Multiplies by 100 square meters, so 3 becomes 300. The square branch below uses
                // the same factor, but it feeds square feet, not square meters.
                areas = converter.toArea(value * 100.0);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTHectare)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxHectare.Text);
                calvovio.model.areaConversions.FromSqM converter 
                    = new calvovio.model.areaConversions.FromSqM();

                // Multiplies by 10000 square meters, one hundred times the are factor; 2 becomes
                // 20000.
                areas = converter.toArea(value * 10000.0);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSquare)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSquare.Text);
                calvovio.model.areaConversions.FromSqFt converter 
                    = new calvovio.model.areaConversions.FromSqFt();

                // Multiplies by 100 square feet and goes to FromSqFt, so 3 becomes 300 square
                // feet.
                areas = converter.toArea(value * 100.0);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqCm)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqCm.Text);
                calvovio.model.areaConversions.FromSqM converter 
                    = new calvovio.model.areaConversions.FromSqM();

                // Multiplies by 0.0001, the centimeter factor squared, so 5000 becomes 0.5 square
                // meters.
                areas = converter.toArea(value * 0.0001);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqDm)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqDm.Text);
                calvovio.model.areaConversions.FromSqM converter 
                    = new calvovio.model.areaConversions.FromSqM();

                // Multiplies by 0.01, the decimeter factor squared, so 250 becomes 2.5.
                areas = converter.toArea(value * 0.01);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqFt)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqFt.Text);
                calvovio.model.areaConversions.FromSqFt converter 
                    = new calvovio.model.areaConversions.FromSqFt();

                // The square-foot value goes to the converter unscaled, because square feet are
                // already the base unit of FromSqFt.
                areas = converter.toArea(value);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqIn)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqIn.Text);
                calvovio.model.areaConversions.FromSqFt converter 
                    = new calvovio.model.areaConversions.FromSqFt();

                // Divides by 144, the square of the inch branch's 12, so 288 becomes 2 square
                // feet.
                areas = converter.toArea(value / 144.0);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqKm)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqKm.Text);
                calvovio.model.areaConversions.FromSqM converter 
                    = new calvovio.model.areaConversions.FromSqM();

                // Multiplies by 1e6, the square of the kilometer factor, so 0.5 becomes 500000
                // square meters.
                areas = converter.toArea(value * 1000000.0);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqM)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqM.Text);
                calvovio.model.areaConversions.FromSqM converter 
                    = new calvovio.model.areaConversions.FromSqM();

                // The square-meter value goes to the converter unscaled, because square meters are
                // already the base unit of FromSqM.
                areas = converter.toArea(value);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqMi)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqMi.Text);
                calvovio.model.areaConversions.FromSqFt converter 
                    = new calvovio.model.areaConversions.FromSqFt();

                // 27878400 is 5280 squared, matching the mile factor in the length handler, so 0.5
                // becomes 13939200 square feet.
                areas = converter.toArea(value * 27878400.0);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqMm)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqMm.Text);
                calvovio.model.areaConversions.FromSqM converter 
                    = new calvovio.model.areaConversions.FromSqM();

                // Multiplies by 1e-6, the square of the millimeter factor 0.001, so 2000000
                // becomes 2 square meters.
                areas = converter.toArea(value * 0.00000100);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqRPP)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqRPP.Text);
                calvovio.model.areaConversions.FromSqFt converter 
                    = new calvovio.model.areaConversions.FromSqFt();

                // 272.25 is 16.5 squared, matching the RPP length factor, so 2 becomes 544.5
                // square feet.
                areas = converter.toArea(value * 272.25);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            } 
                else if (sender == this.btnCVTSqYd)
            {
                double value 
                    = java.lang.Double.parseDouble(this.textBoxSqYd.Text);
                calvovio.model.areaConversions.FromSqFt converter 
                    = new calvovio.model.areaConversions.FromSqFt();

                // Multiplies by 9, the square of the yard branch's 3, so 4 becomes 36 square feet.
                // This is the last branch; an unmatched sender parses nothing.
                areas = converter.toArea(value * 9.0);

                for (int i = 0; i < 14; ++i)
                    this.textBoxArea[i].Text
                        = java.lang.Double.toString(areas[i]);

            }

        }

    }
}
