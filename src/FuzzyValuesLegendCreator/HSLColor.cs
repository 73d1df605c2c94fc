using System;
using System.Drawing;

namespace FuzzyValuesLegendCreator
{
    /// <summary>
    /// A colour given as hue in degrees (360 is red again), and saturation and lightness from 0
    /// to 1. It converts implicitly to a System.Drawing.Color.
    /// </summary>
    class HSLColor
    {
        private double hue;
        private double saturation;
        private double luminosity;

        public HSLColor(double hue, double saturation, double luminosity)
        {
            this.hue = hue;
            this.saturation = saturation;
            this.luminosity = luminosity;
        }

        public static implicit operator Color(HSLColor hslColor)
        {
            return Color.FromArgb(hslColor.getChannel(0), hslColor.getChannel(8), hslColor.getChannel(4));
        }

        private int getChannel(int n)
        {
            // The usual HSL to RGB formula: n is 0 for red, 8 for green and 4 for blue, and k is
            // the position on the colour wheel in twelfths.
            double k = ((n + this.hue / 30) % 12 + 12) % 12;
            double a = this.saturation * Math.Min(this.luminosity, 1 - this.luminosity);
            double value = this.luminosity - a * Math.Max(-1, Math.Min(Math.Min(k - 3, 9 - k), 1));
            return (int)Math.Round(value * 255, MidpointRounding.AwayFromZero);
        }
    }
}
