/*
 * Maps 0-to-1 ratios to hue and luminosity and draws a legend bitmap.
 */
using System.Drawing;

namespace FuzzyValuesLegendCreator
{
    interface IImageGenerator
    {
        Bitmap generateLegend();
        double getLuminosity(double ratio);
        double getHue(double ratio);
    }
}
