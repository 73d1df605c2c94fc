/*
 * The window reads a data file into a FuzzyFileLoader, builds a continuous or discretized
 * generator from the parameter boxes, shows its bitmap and writes either the PNG or the loader's
 * colour table. The two fields are the shared state, each replaced only by its own button. Save
 * colours needs both of them: loading enables it only if a legend exists, and creating a legend
 * enables it only if data is loaded. Save legend stays disabled until the first legend is created,
 * so the picture box always holds an image when it runs.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace FuzzyValuesLegendCreator
{
    /// <summary>
    /// Main window: loads a data file, builds a continuous or discretized legend from the
    /// parameters, and saves the legend and the records' colours.
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// Null until a file parses; a failed load leaves the previous loader in place.
        /// </summary>
        private FuzzyFileLoader loader;
        /// <summary>
        /// Null until the first Create legend; each click replaces it with one built from the
        /// current parameters.
        /// </summary>
        private IImageGenerator imageGenerator;

        public Form2()
        {
            InitializeComponent();
        }

        private void buttonOpenData_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                // On failure the data loaded before stays.
                loader = new FuzzyFileLoader(File.ReadAllText(openFileDialog.FileName));
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException)
            {
                MessageBox.Show(this, ex.Message, "Open data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // diffs[0] is the largest distance from min up to modal and diffs[1] the largest from
            // modal up to max. For records 8;10;11 and 26;30;36 that gives 4 and 6.
            double[] diffs = loader.getDiffs();
            labelData.Text = Path.GetFileName(openFileDialog.FileName) + ": " + loader.DataLength + " records" + Environment.NewLine
                + "Modal from " + loader.minModal + " to " + loader.maxModal + Environment.NewLine
                + "Largest spread below " + diffs[0] + ", above " + diffs[1];
            // The loader is now set, so this reduces to whether a legend has been created.
            buttonSaveColors.Enabled = imageGenerator != null;
        }

        /// <summary>
        /// The category counts are read only for the discretized generator. The picture box zooms,
        /// so even a 2-pixel legend fills it.
        /// </summary>
        private void buttonCreateLegend_Click(object sender, EventArgs e)
        {
            // The generators take hue max before hue min.
            if (radioContinuous.Checked)
                imageGenerator = new ImageGeneratorContinuous((int)numericSize.Value, (double)numericHueMax.Value, (double)numericHueMin.Value,
                    (double)numericLumMin.Value, (double)numericLumMax.Value, (double)numericSaturation.Value);
            else
                imageGenerator = new ImageGeneratorDiscretized((int)numericSize.Value, (double)numericHueMax.Value, (double)numericHueMin.Value,
                    (double)numericLumMin.Value, (double)numericLumMax.Value, (double)numericSaturation.Value,
                    (int)numericHueCategories.Value, (int)numericLumCategories.Value);
            pictureBoxLegend.Image = imageGenerator.generateLegend();
            buttonSaveLegend.Enabled = true;
            buttonSaveColors.Enabled = loader != null;
        }

        private void buttonSaveLegend_Click(object sender, EventArgs e)
        {
            if (saveLegendDialog.ShowDialog(this) == DialogResult.OK)
                pictureBoxLegend.Image.Save(saveLegendDialog.FileName, ImageFormat.Png);
        }

        /// <summary>
        /// Reachable only while both the loader and the generator are set.
        /// </summary>
        private void buttonSaveColors_Click(object sender, EventArgs e)
        {
            if (saveColorsDialog.ShowDialog(this) != DialogResult.OK)
                return;
            // Colours are computed at save time from the latest generator, so changing the legend
            // after loading data changes the saved colours.
            loader.calculateColors(imageGenerator);
            File.WriteAllText(saveColorsDialog.FileName, loader.ToString());
        }
    }
}
