/*
 * Checks file parsing, the pixels of both legend types, the colour table, the assembly resolver
 * and the main window. Expected pixels are compared as HTML hex strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace FuzzyValuesLegendCreator.Tests
{
    public class LegendTests
    {
        /// <summary>
        /// Record 2 is NA in every column and checks NaN handling. Records 1 and 3 give the modal
        /// range 10 to 30.
        /// </summary>
        const string Data = "id;min;modal;max\n1;8;10;11\n2;NA;NA;NA\n3;26;30;36";

        static string Html(Bitmap bmp, int x, int y)
        {
            return ColorTranslator.ToHtml(bmp.GetPixel(x, y));
        }

        [Fact]
        public void LoadsRecordsModalRangeAndSpreads()
        {
            // CRLF line endings must parse the same as LF.
            var loader = new FuzzyFileLoader(Data.Replace("\n", "\r\n"));
            Assert.Equal(3, loader.DataLength);
            Assert.Equal(new[] { 1, 2, 3 }, loader.id);
            Assert.True(double.IsNaN(loader.min[1]) && double.IsNaN(loader.max[1]));
            Assert.Equal(10, loader.minModal);
            Assert.Equal(30, loader.maxModal);
            // The spread below is 10−8=2 and 30−26=4, the spread above is 11−10=1 and 36−30=6, so
            // the largest are 4 and 6.
            Assert.Equal(new double[] { 4, 6 }, loader.getDiffs());
        }

        [Fact]
        public void RejectsValuesOutOfOrderAndEmptyLines()
        {
            var e = Assert.Throws<ArgumentException>(() => new FuzzyFileLoader("id;min;modal;max\n1;1;2;3\n2;5;3;7"));
            Assert.Equal("Values are not correctly ordered on line 1 (5;3;7).", e.Message);
            // A trailing newline leaves an empty last line, which throws FormatException.
            Assert.Throws<FormatException>(() => new FuzzyFileLoader(Data + "\n"));
        }

        [Fact]
        public void ContinuousLegendRunsHueDownAndLightnessAcross()
        {
            // Hue runs 240·y/4 down the rows, so row 2 is 120 (green). Lightness is 1 minus the
            // value interpolated across, 0.2+0.6·x/4: column 0 gives 0.8 (#FF9999) and column 2
            // gives 0.5 (#FF0000).
            Bitmap bmp = new ImageGeneratorContinuous(4, 240, 0, 0.2, 0.8, 1).generateLegend();
            Assert.Equal(new Size(4, 4), bmp.Size);
            Assert.Equal("#FF9999", Html(bmp, 0, 0));
            Assert.Equal("#FF0000", Html(bmp, 2, 0));
            Assert.Equal("#00FF00", Html(bmp, 2, 2));
            // #000080 is hue 240 at lightness 0.25, that is 1 − 0.75.
            Assert.Equal("#000080", Html(new ImageGeneratorContinuous(1, 240, 240, 0.75, 0.75, 1).generateLegend(), 0, 0));
        }

        [Fact]
        public void DiscretizedLegendSnapsToBands()
        {
            // Two hues (0 and 240) and four lightness levels 0.2, 0.4, 0.6, 0.8; a ratio on a
            // break falls in the band below.
            Bitmap bmp = new ImageGeneratorDiscretized(4, 240, 0, 0.2, 0.8, 1, 2, 4).generateLegend();
            Assert.Equal("#FF9999", Html(bmp, 0, 0));
            Assert.Equal("#FF9999", Html(bmp, 1, 0));
            Assert.Equal("#FF3333", Html(bmp, 2, 0));
            // Column 3 is lightness 0.4 (#CC0000). Row 3 falls in the second hue band, 240.
            Assert.Equal("#CC0000", Html(bmp, 3, 2));
            Assert.Equal("#0000CC", Html(bmp, 3, 3));
        }

        [Fact]
        public void ColourTableGivesEachRecordItsTwoColours()
        {
            var loader = new FuzzyFileLoader(Data);
            loader.calculateColors(new ImageGeneratorContinuous(256, 240, 0, 0.2, 0.8, 1));
            string[] lines = loader.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // The NA record gives NaN fields and two empty colours. The columns are id, min,
            // modal, the two spreads (4 and 6) and the two colours.
            Assert.Equal("2;NaN;NaN;NaN;NaN;;", lines[1]);
            Assert.Equal("3;26;30;4;6;#9999FF;#000066", lines[2]);
        }

        [Fact]
        public void AssemblyLoaderReturnsLoadedAssemblyWhateverTheVersion()
        {
            // The resolver matches an already loaded assembly by simple name, whatever version is
            // requested, and returns null when none matches.
            Assert.Same(typeof(FactAttribute).Assembly, Costura.AssemblyLoader.ResolveAssembly("xunit.core, Version=99.0.0.0"));
            Assert.Null(Costura.AssemblyLoader.ResolveAssembly("No.Such.Assembly"));
        }

        [Fact]
        public void MainWindowCreatesLegendOfChosenSize()
        {
            // Controls.Find searches recursively, which reaches numericSize inside the parameters
            // group box.
            using (var form = new Form2())
            {
                // PerformClick raises Click only on a visible, enabled button, so the form is
                // shown first.
                form.Show();
                ((NumericUpDown)form.Controls.Find("numericSize", true)[0]).Value = 32;
                ((Button)form.Controls.Find("buttonCreateLegend", true)[0]).PerformClick();
                Image image = ((PictureBox)form.Controls.Find("pictureBoxLegend", true)[0]).Image;
                Assert.Equal(new Size(32, 32), image.Size);
            }
        }
    }
}
