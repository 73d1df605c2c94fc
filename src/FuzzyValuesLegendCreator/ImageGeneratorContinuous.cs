/*
 * Colours a square legend continuously: hue changes linearly with the row, and luminosity with the
 * column in two halves that meet at a fixed modal luminosity of 0.5.
 */
using System.Drawing;

namespace FuzzyValuesLegendCreator
{
    class ImageGeneratorContinuous:IImageGenerator
    {
        private double hueMax;
        private double hueMin;
        private double luminosityMax;
        private double luminosityMin;
        private double saturation;
        private double luminosityModal = 0.5;

        private int size;

        private Bitmap bmp;

        public ImageGeneratorContinuous(int size, double hueMax, double hueMin, double lumMin, double lumMax, double sat)
        {
            this.size = size;
            this.hueMax = hueMax;
            this.hueMin = hueMin;
            this.luminosityMax = lumMax;
            this.luminosityMin = lumMin;
            this.saturation = sat;
            this.bmp = new Bitmap(size, size);
        }

        public double getHue(double ratio)
        {
            // Linear interpolation: ratio 0.5 between hues 0 and 120 gives 60.
            return ((this.hueMax - this.hueMin) * ratio) + this.hueMin;
        }

        public double getLuminosity(double ratio)
        {
            // Below 0.5 this interpolates from lumMin to 0.5, above it from 0.5 to lumMax, and the
            // result is inverted: lumMin 0.2 at ratio 0.25 gives 0.2 + 0.5 × 0.3 = 0.35, returned
            // as 0.65.
            if (ratio < 0.5)
                return 1 - (this.luminosityMin + (ratio * 2 * (this.luminosityModal - this.luminosityMin)));
            else
                return 1 - (this.luminosityModal + ((ratio - 0.5) * 2 * (this.luminosityMax - this.luminosityModal)));
        }

        public Bitmap generateLegend()
        {
            double hue;
            double luminosity;
            
            // Row j picks the hue and column i the luminosity; ratios run from 0 to (size −
            // 1)/size and never reach 1. The same bitmap is redrawn on each call.
            for (int j = 0; j < this.size; j++)
            {
                for (int i = 0; i < this.size; i++)
                {
                    hue = getHue((double)j / this.size);
                    luminosity = getLuminosity((double)i/ this.size);
                    HSLColor col = new HSLColor(hue, this.saturation, luminosity);
                    this.bmp.SetPixel(i,j,col);
                }
            }
            return this.bmp;
        }
    }
}
