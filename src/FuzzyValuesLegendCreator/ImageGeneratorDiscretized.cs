/*
 * Follows the same legend contract as the continuous generator, but hue and luminosity are
 * quantised into hueCat and lumCat steps. The constructor splits 0 to 1 into equal-width bins with
 * breaks at i/cat. It then gives each hue bin an evenly spaced hue and each luminosity bin a value
 * on one side of the 0.5 midpoint. getHue and getLuminosity find a ratio's bin by binary search
 * over the breaks, so all four arrays must be built, as the constructor does, before either lookup
 * is used.
 */
using System;
using System.Drawing;

namespace FuzzyValuesLegendCreator
{
    class ImageGeneratorDiscretized:IImageGenerator
    {
        /// <summary>
        /// cat + 1 ascending boundaries from 0 to 1; lumBreaks is built the same way for
        /// luminosity.
        /// </summary>
        public double[] hueBreaks;
        public double[] lumBreaks;
        public double[] hues;
        public double[] luminosities;

        private double hueMax;
        private double hueMin;
        private double luminosityMax;
        private double luminosityMin;
        private double saturation;
        private double luminosityMidpoint = 0.5;
        private int hueCat;
        private int lumCat;
        /// <summary>
        /// Scratch results of the last lookup, overwritten by every getHue or getLuminosity call.
        /// </summary>
        private int hueIndex;
        private int lumIndex;

        private int size;

        private Bitmap bmp;

        public ImageGeneratorDiscretized(int size, double hueMax,double hueMin,double lumMin,double lumMax,double sat, int hueCat,int lumCat) {
            this.size = size;
            this.hueMax = hueMax;
            this.hueMin = hueMin;
            this.luminosityMax = lumMax;
            this.luminosityMin = lumMin;
            this.saturation = sat;
            this.hueCat = hueCat;
            this.lumCat = lumCat;
            this.bmp = new Bitmap(size,size);
            calculateHueBreaks();
            calculateLightnessBreaks();
            calculateHues();
            calculateLuminosities();
        }

        void calculateHues()
        {
            this.hues = new double[this.hueCat];
            if(this.hueCat==2)
            {
                this.hues[0] = this.hueMin;
                this.hues[1] = this.hueMax;
            }
            else
            {
                for (int i = 0; i < this.hueCat; i++)
                {
                    // Evenly spaced with both ends included: hueCat 3 from 0 to 120 gives 0, 60
                    // and 120.
                    this.hues[i] = this.hueMin + i * ((hueMax - hueMin)/(this.hueCat - 1));
                }
            }
        }

        void calculateLuminosities()
        {
            this.luminosities = new double[this.lumCat];
            if(this.lumCat == 2)
            {
                this.luminosities[0] = this.luminosityMin;
                this.luminosities[1] = this.luminosityMax;
            }
            else
            {
                for (int i = 0; i < this.lumCat; i++)
                {
                    if(i < this.lumCat / 2)
                    {
                        // (lumCat − 1)/2 is integer division. For lumCat 4, min 0.2 and max 0.8,
                        // the divisor is 1.5 and the step 0.2, so the lower half gets 0.2 and 0.4
                        // and the upper half 0.6 and 0.8.
                        this.luminosities[i] = this.luminosityMin + i * ((this.luminosityMidpoint - this.luminosityMin) / ((this.lumCat - 1) / 2 + 0.5));
                    }
                    else
                    {
                        this.luminosities[i] = this.luminosityMidpoint + (i - this.lumCat / 2 + 0.5) * ((this.luminosityMax- this.luminosityMidpoint) / ((this.lumCat - 1) / 2 + 0.5));
                    }
                }
            }
        }

        void calculateHueBreaks()
        {
            this.hueBreaks = new double[hueCat + 1];
            for (int i = 0; i <= this.hueCat; i++)
            {
                this.hueBreaks[i] = (double)i / hueCat;
            }
        }

        void calculateLightnessBreaks()
        {
            this.lumBreaks = new double[this.lumCat + 1];
            for (int i = 0; i <= this.lumCat; i++)
            {
                this.lumBreaks[i] = (double)i / lumCat;
            }
        }

        public double getHue(double ratio)
        {
            this.hueIndex = Array.BinarySearch(this.hueBreaks, ratio);
            if (this.hueIndex < 0)
            {
                // A miss returns the complement of the next larger break's index, and −r − 2 is
                // the bin below it: with hueCat 4, ratio 0.3 returns ~2 = −3, giving bin 1. An
                // exact hit on break k > 0 goes to bin k − 1, so a break value belongs to the
                // lower bin, ratio 1 lands in the last bin and 0 stays in bin 0.
                this.hueIndex = -1 * this.hueIndex - 2;
            }else if(this.hueIndex > 0)
                this.hueIndex--;
            return this.hues[this.hueIndex];
        }

        public double getLuminosity(double ratio)
        {
            this.lumIndex = Array.BinarySearch(this.lumBreaks, ratio);
            if (this.lumIndex < 0)
            {
                this.lumIndex = -1 * this.lumIndex - 2;
            }
            else if (this.lumIndex == 0)
            {
                this.lumIndex = 0;
            }
            else if (this.lumIndex > 0)
               this.lumIndex--;
            // Inverted like the continuous generator: a stored luminosity of 0.2 is returned as
            // 0.8.
            return 1 - this.luminosities[this.lumIndex];
        }

        public Bitmap generateLegend()
        {
            double hue;
            double luminosity;

            // Row j picks the hue bin and column i the luminosity bin; the same bitmap is redrawn
            // and returned on each call.
            for (int j = 0; j < this.size; j++)
            {
                for (int i = 0; i < this.size; i++)
                {
                    hue = getHue((double)j / this.size);
                    luminosity = getLuminosity((double)i / this.size);
                    HSLColor col = new HSLColor(hue, this.saturation, luminosity);
                    this.bmp.SetPixel(i, j, col);
                }
            }
            return this.bmp;
        }
    }
}
