/*
 * Parses semicolon-separated rows of fuzzy triangular values into parallel arrays and turns each
 * row into two HTML colour strings for a legend. The constructor skips the first line, reads id,
 * min, modal and max per row (the text "NA" becomes NaN), rejects rows that break min ≤ modal ≤
 * max, then computes each row's spread below and above the modal plus the extremes over all rows.
 * calculateColors must run after construction: it maps the modal's position in the modal range to
 * a hue and the spreads, scaled by the largest spread, to two luminosities through the supplied
 * IImageGenerator. Until it runs, the colour cells are null.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;

namespace FuzzyValuesLegendCreator
{
    class FuzzyFileLoader
    {
        /// <summary>
        /// Per-row modal − min, and below it max − modal, both filled by calculateDiffs.
        /// </summary>
        private double[] diffModalMin;
        private double[] diffMaxModal;
        public double[] min { get; private set; }
        public double[] modal { get; private set; }
        public double[] max { get; private set; }

        public int[] id { get; private set; }
        /// <summary>
        /// One row per data line: column 0 holds the colour for the lower spread, column 1 for the
        /// upper; both are empty strings for rows whose min is NaN.
        /// </summary>
        public String[,] colors { get; private set; }
        public int DataLength { get; private set; }
        public double maxDiffMin { get; private set; }
        public double maxDiffMax { get; private set; }
        public double minModal { get; private set; }
        public double maxModal { get; private set; }

        private string[] data = null;

        public FuzzyFileLoader(String dataWhole)
        {
            data = dataWhole.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            this.DataLength = data.Length-1;
            this.min = new double[data.Length - 1];
            this.modal = new double[data.Length - 1];
            this.max = new double[data.Length - 1];
            this.id = new int[data.Length - 1];
            this.colors = new string[data.Length - 1,2];
            for (int i = 0; i < data.Length-1; i++)
            {
                // Fields are id;min;modal;max, with numbers parsed in invariant culture, so "." is
                // the decimal separator.
                string[] parsed = data[i+1].Split(';');
                this.id[i] = int.Parse(parsed[0]);
                if (parsed[1] == "NA")
                {
                    min[i] = Double.NaN;
                }
                else
                {
                    min[i] = Double.Parse(parsed[1], System.Globalization.CultureInfo.InvariantCulture);
                }

                if (parsed[1] == "NA")
                {
                    modal[i] = Double.NaN;
                }
                else
                {
                    modal[i] = Double.Parse(parsed[2], System.Globalization.CultureInfo.InvariantCulture);
                }

                if (parsed[1] == "NA")
                {
                    max[i] = Double.NaN;
                }
                else
                {
                    max[i] = Double.Parse(parsed[3], System.Globalization.CultureInfo.InvariantCulture);
                }
                
                // NaN rows skip the ordering check; the reported index counts data rows from zero,
                // after the header.
                if (!Double.IsNaN(min[i]) && !(min[i] <= modal[i] && modal[i] <= max[i]))
                {
                    throw new System.ArgumentException("Values are not correctly ordered on line " + i + " (" + min[i] + ";" + modal[i] + ";" + max[i] + ").");
                }
                
            }
            // Both results must exist before calculateColors reads the spreads and the modal
            // range.
            calculateDiffs();
            findMinMaxModal();
        }

        public void calculateColors(IImageGenerator imageGenerator)
        {
            for (int i = 0; i < colors.GetLength(0); i++)
            {
                if (!Double.IsNaN(min[i]))
                {
                    // Saturation is fixed at 1.0 here; the generator supplies only hue and
                    // luminosity.
                    HSLColor col = new HSLColor(imageGenerator.getHue(getHueRatio(i)), 1.0, imageGenerator.getLuminosity(getLuminosityMinRatio(i)));
                    colors[i, 0] = System.Drawing.ColorTranslator.ToHtml(col);
                    col = new HSLColor(imageGenerator.getHue(getHueRatio(i)), 1.0, imageGenerator.getLuminosity(getLuminosityMaxRatio(i)));
                    colors[i, 1] = System.Drawing.ColorTranslator.ToHtml(col);
                }
                else
                {
                    colors[i, 0] = "";
                    colors[i, 1] = "";
                }
            }
            
        }

        private double getHueRatio(int index) {   
            // Position of this modal within the modal range, 0 to 1; modal 5 in a range of 0 to 10
            // gives 0.5.
            return (this.modal[index] - this.minModal) / (this.maxModal - this.minModal); 
        }
        private double getLuminosityMinRatio(int index) {
            // Maps the lower spread into 0 to 0.5, with the widest spread at 0: spread 2 against a
            // largest spread of 4 gives 0.5 − 2/4/2 = 0.25.
            return 0.5 - (this.diffModalMin[index] / this.maxDiffMin/2);
        }
        private double getLuminosityMaxRatio(int index)
        {
            // Mirror image for the upper spread, into 0.5 to 1: spread 2 against a largest of 4
            // gives 0.75.
            return 0.5 + (this.diffMaxModal[index] / this.maxDiffMax/2);
        }

        private void findMinMaxModal()
        {
            // These start values ensure the first non-NaN modal replaces both; NaN modals are
            // skipped.
            this.minModal = Double.MaxValue;
            this.maxModal = Double.MinValue;

            for (int i = 0; i < this.modal.Length; i++)
            {
                if (!Double.IsNaN(this.modal[i]))
                {
                    if (this.modal[i] < this.minModal)
                        this.minModal = this.modal[i];
                    if (this.maxModal < this.modal[i])
                        this.maxModal = this.modal[i];
                }
            }
        }

        private void calculateDiffs()
        {
            this.diffModalMin = new double[this.max.Length];
            this.diffMaxModal = new double[this.max.Length];
            this.maxDiffMin = 0;
            this.maxDiffMax = 0;
            for(int i=0;i<this.max.Length;i++)
            {
                this.diffMaxModal[i] = this.max[i] - this.modal[i];
                this.diffModalMin[i] =  this.modal[i] - this.min[i];
                // Comparisons with NaN are false, so NaN rows never raise the maxima, which start
                // at 0.
                if (this.maxDiffMin < this.diffModalMin[i])
                    this.maxDiffMin = this.diffModalMin[i];
                if (this.maxDiffMax < this.diffMaxModal[i])
                    this.maxDiffMax = this.diffMaxModal[i];
            }
        }

        public double[] getDiffs()
        {
            return new double[] { this.maxDiffMin, this.maxDiffMax };
        }

        /// <summary>
        /// Writes one line per row with id, min, modal, both spreads and both colours; max itself
        /// is not written.
        /// </summary>
        public string ToString() {
            StringBuilder sb = new StringBuilder("");
            for (int i = 0; i < id.Length; i++)   
            {
                sb.Append(this.id[i]);
                sb.Append(";");
                sb.Append(this.min[i]);
                sb.Append(";");
                sb.Append(this.modal[i]);
                sb.Append(";");
                sb.Append(this.diffModalMin[i]);
                sb.Append(";");
                sb.Append(this.diffMaxModal[i]);
                sb.Append(";");
                sb.Append(this.colors[i,0]);
                sb.Append(";");
                sb.Append(this.colors[i,1]);
                sb.Append(Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
