namespace FuzzyValuesLegendCreator
{
    partial class Form2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOpenData = new System.Windows.Forms.Button();
            this.labelData = new System.Windows.Forms.Label();
            this.groupBoxLegendType = new System.Windows.Forms.GroupBox();
            this.radioContinuous = new System.Windows.Forms.RadioButton();
            this.radioDiscretized = new System.Windows.Forms.RadioButton();
            this.groupBoxParameters = new System.Windows.Forms.GroupBox();
            this.labelSize = new System.Windows.Forms.Label();
            this.numericSize = new System.Windows.Forms.NumericUpDown();
            this.labelHueMin = new System.Windows.Forms.Label();
            this.numericHueMin = new System.Windows.Forms.NumericUpDown();
            this.labelHueMax = new System.Windows.Forms.Label();
            this.numericHueMax = new System.Windows.Forms.NumericUpDown();
            this.labelLumMin = new System.Windows.Forms.Label();
            this.numericLumMin = new System.Windows.Forms.NumericUpDown();
            this.labelLumMax = new System.Windows.Forms.Label();
            this.numericLumMax = new System.Windows.Forms.NumericUpDown();
            this.labelSaturation = new System.Windows.Forms.Label();
            this.numericSaturation = new System.Windows.Forms.NumericUpDown();
            this.labelHueCategories = new System.Windows.Forms.Label();
            this.numericHueCategories = new System.Windows.Forms.NumericUpDown();
            this.labelLumCategories = new System.Windows.Forms.Label();
            this.numericLumCategories = new System.Windows.Forms.NumericUpDown();
            this.buttonCreateLegend = new System.Windows.Forms.Button();
            this.buttonSaveLegend = new System.Windows.Forms.Button();
            this.buttonSaveColors = new System.Windows.Forms.Button();
            this.pictureBoxLegend = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveLegendDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveColorsDialog = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxLegendType.SuspendLayout();
            this.groupBoxParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLumMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLumMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLumCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLegend)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOpenData
            // 
            this.buttonOpenData.Location = new System.Drawing.Point(12, 12);
            this.buttonOpenData.Name = "buttonOpenData";
            this.buttonOpenData.Size = new System.Drawing.Size(120, 23);
            this.buttonOpenData.TabIndex = 0;
            this.buttonOpenData.Text = "Open data...";
            this.buttonOpenData.Click += new System.EventHandler(this.buttonOpenData_Click);
            // 
            // labelData
            // 
            this.labelData.Location = new System.Drawing.Point(12, 41);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(320, 45);
            this.labelData.TabIndex = 1;
            this.labelData.Text = "No data loaded.";
            // 
            // groupBoxLegendType
            // 
            this.groupBoxLegendType.Controls.Add(this.radioContinuous);
            this.groupBoxLegendType.Controls.Add(this.radioDiscretized);
            this.groupBoxLegendType.Location = new System.Drawing.Point(12, 90);
            this.groupBoxLegendType.Name = "groupBoxLegendType";
            this.groupBoxLegendType.Size = new System.Drawing.Size(320, 50);
            this.groupBoxLegendType.TabIndex = 2;
            this.groupBoxLegendType.Text = "Legend type";
            // 
            // radioContinuous
            // 
            this.radioContinuous.Checked = true;
            this.radioContinuous.AutoSize = true;
            this.radioContinuous.Location = new System.Drawing.Point(10, 20);
            this.radioContinuous.Name = "radioContinuous";
            this.radioContinuous.Size = new System.Drawing.Size(100, 17);
            this.radioContinuous.TabIndex = 3;
            this.radioContinuous.Text = "Continuous";
            // 
            // radioDiscretized
            // 
            this.radioDiscretized.AutoSize = true;
            this.radioDiscretized.Location = new System.Drawing.Point(120, 20);
            this.radioDiscretized.Name = "radioDiscretized";
            this.radioDiscretized.Size = new System.Drawing.Size(100, 17);
            this.radioDiscretized.TabIndex = 4;
            this.radioDiscretized.Text = "Discretized";
            // 
            // groupBoxParameters
            // 
            this.groupBoxParameters.Controls.Add(this.labelSize);
            this.groupBoxParameters.Controls.Add(this.numericSize);
            this.groupBoxParameters.Controls.Add(this.labelHueMin);
            this.groupBoxParameters.Controls.Add(this.numericHueMin);
            this.groupBoxParameters.Controls.Add(this.labelHueMax);
            this.groupBoxParameters.Controls.Add(this.numericHueMax);
            this.groupBoxParameters.Controls.Add(this.labelLumMin);
            this.groupBoxParameters.Controls.Add(this.numericLumMin);
            this.groupBoxParameters.Controls.Add(this.labelLumMax);
            this.groupBoxParameters.Controls.Add(this.numericLumMax);
            this.groupBoxParameters.Controls.Add(this.labelSaturation);
            this.groupBoxParameters.Controls.Add(this.numericSaturation);
            this.groupBoxParameters.Controls.Add(this.labelHueCategories);
            this.groupBoxParameters.Controls.Add(this.numericHueCategories);
            this.groupBoxParameters.Controls.Add(this.labelLumCategories);
            this.groupBoxParameters.Controls.Add(this.numericLumCategories);
            this.groupBoxParameters.Location = new System.Drawing.Point(12, 146);
            this.groupBoxParameters.Name = "groupBoxParameters";
            this.groupBoxParameters.Size = new System.Drawing.Size(320, 240);
            this.groupBoxParameters.TabIndex = 5;
            this.groupBoxParameters.Text = "Parameters";
            // 
            // labelSize
            // 
            this.labelSize.AutoSize = true;
            this.labelSize.Location = new System.Drawing.Point(10, 24);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(180, 13);
            this.labelSize.TabIndex = 6;
            this.labelSize.Text = "Size (pixels)";
            // 
            // numericSize
            // 
            this.numericSize.Maximum = new decimal(new int[] {2048, 0, 0, 0});
            this.numericSize.Minimum = new decimal(new int[] {2, 0, 0, 0});
            this.numericSize.Value = new decimal(new int[] {256, 0, 0, 0});
            this.numericSize.Location = new System.Drawing.Point(200, 22);
            this.numericSize.Name = "numericSize";
            this.numericSize.Size = new System.Drawing.Size(110, 20);
            this.numericSize.TabIndex = 7;
            // 
            // labelHueMin
            // 
            this.labelHueMin.AutoSize = true;
            this.labelHueMin.Location = new System.Drawing.Point(10, 50);
            this.labelHueMin.Name = "labelHueMin";
            this.labelHueMin.Size = new System.Drawing.Size(180, 13);
            this.labelHueMin.TabIndex = 8;
            this.labelHueMin.Text = "Hue min (degrees)";
            // 
            // numericHueMin
            // 
            this.numericHueMin.Maximum = new decimal(new int[] {360, 0, 0, 0});
            this.numericHueMin.Value = new decimal(new int[] {0, 0, 0, 0});
            this.numericHueMin.Location = new System.Drawing.Point(200, 48);
            this.numericHueMin.Name = "numericHueMin";
            this.numericHueMin.Size = new System.Drawing.Size(110, 20);
            this.numericHueMin.TabIndex = 9;
            // 
            // labelHueMax
            // 
            this.labelHueMax.AutoSize = true;
            this.labelHueMax.Location = new System.Drawing.Point(10, 76);
            this.labelHueMax.Name = "labelHueMax";
            this.labelHueMax.Size = new System.Drawing.Size(180, 13);
            this.labelHueMax.TabIndex = 10;
            this.labelHueMax.Text = "Hue max (degrees)";
            // 
            // numericHueMax
            // 
            this.numericHueMax.Maximum = new decimal(new int[] {360, 0, 0, 0});
            this.numericHueMax.Value = new decimal(new int[] {240, 0, 0, 0});
            this.numericHueMax.Location = new System.Drawing.Point(200, 74);
            this.numericHueMax.Name = "numericHueMax";
            this.numericHueMax.Size = new System.Drawing.Size(110, 20);
            this.numericHueMax.TabIndex = 11;
            // 
            // labelLumMin
            // 
            this.labelLumMin.AutoSize = true;
            this.labelLumMin.Location = new System.Drawing.Point(10, 102);
            this.labelLumMin.Name = "labelLumMin";
            this.labelLumMin.Size = new System.Drawing.Size(180, 13);
            this.labelLumMin.TabIndex = 12;
            this.labelLumMin.Text = "Lightness min";
            // 
            // numericLumMin
            // 
            this.numericLumMin.DecimalPlaces = 2;
            this.numericLumMin.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.numericLumMin.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.numericLumMin.Value = new decimal(new int[] {2, 0, 0, 65536});
            this.numericLumMin.Location = new System.Drawing.Point(200, 100);
            this.numericLumMin.Name = "numericLumMin";
            this.numericLumMin.Size = new System.Drawing.Size(110, 20);
            this.numericLumMin.TabIndex = 13;
            // 
            // labelLumMax
            // 
            this.labelLumMax.AutoSize = true;
            this.labelLumMax.Location = new System.Drawing.Point(10, 128);
            this.labelLumMax.Name = "labelLumMax";
            this.labelLumMax.Size = new System.Drawing.Size(180, 13);
            this.labelLumMax.TabIndex = 14;
            this.labelLumMax.Text = "Lightness max";
            // 
            // numericLumMax
            // 
            this.numericLumMax.DecimalPlaces = 2;
            this.numericLumMax.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.numericLumMax.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.numericLumMax.Value = new decimal(new int[] {8, 0, 0, 65536});
            this.numericLumMax.Location = new System.Drawing.Point(200, 126);
            this.numericLumMax.Name = "numericLumMax";
            this.numericLumMax.Size = new System.Drawing.Size(110, 20);
            this.numericLumMax.TabIndex = 15;
            // 
            // labelSaturation
            // 
            this.labelSaturation.AutoSize = true;
            this.labelSaturation.Location = new System.Drawing.Point(10, 154);
            this.labelSaturation.Name = "labelSaturation";
            this.labelSaturation.Size = new System.Drawing.Size(180, 13);
            this.labelSaturation.TabIndex = 16;
            this.labelSaturation.Text = "Saturation";
            // 
            // numericSaturation
            // 
            this.numericSaturation.DecimalPlaces = 2;
            this.numericSaturation.Increment = new decimal(new int[] {5, 0, 0, 131072});
            this.numericSaturation.Maximum = new decimal(new int[] {1, 0, 0, 0});
            this.numericSaturation.Value = new decimal(new int[] {1, 0, 0, 0});
            this.numericSaturation.Location = new System.Drawing.Point(200, 152);
            this.numericSaturation.Name = "numericSaturation";
            this.numericSaturation.Size = new System.Drawing.Size(110, 20);
            this.numericSaturation.TabIndex = 17;
            // 
            // labelHueCategories
            // 
            this.labelHueCategories.AutoSize = true;
            this.labelHueCategories.Location = new System.Drawing.Point(10, 180);
            this.labelHueCategories.Name = "labelHueCategories";
            this.labelHueCategories.Size = new System.Drawing.Size(180, 13);
            this.labelHueCategories.TabIndex = 18;
            this.labelHueCategories.Text = "Hue categories (discretized)";
            // 
            // numericHueCategories
            // 
            this.numericHueCategories.Minimum = new decimal(new int[] {2, 0, 0, 0});
            this.numericHueCategories.Value = new decimal(new int[] {5, 0, 0, 0});
            this.numericHueCategories.Location = new System.Drawing.Point(200, 178);
            this.numericHueCategories.Name = "numericHueCategories";
            this.numericHueCategories.Size = new System.Drawing.Size(110, 20);
            this.numericHueCategories.TabIndex = 19;
            // 
            // labelLumCategories
            // 
            this.labelLumCategories.AutoSize = true;
            this.labelLumCategories.Location = new System.Drawing.Point(10, 206);
            this.labelLumCategories.Name = "labelLumCategories";
            this.labelLumCategories.Size = new System.Drawing.Size(180, 13);
            this.labelLumCategories.TabIndex = 20;
            this.labelLumCategories.Text = "Lightness categories (discretized)";
            // 
            // numericLumCategories
            // 
            this.numericLumCategories.Minimum = new decimal(new int[] {2, 0, 0, 0});
            this.numericLumCategories.Value = new decimal(new int[] {4, 0, 0, 0});
            this.numericLumCategories.Location = new System.Drawing.Point(200, 204);
            this.numericLumCategories.Name = "numericLumCategories";
            this.numericLumCategories.Size = new System.Drawing.Size(110, 20);
            this.numericLumCategories.TabIndex = 21;
            // 
            // buttonCreateLegend
            // 
            this.buttonCreateLegend.Location = new System.Drawing.Point(12, 392);
            this.buttonCreateLegend.Name = "buttonCreateLegend";
            this.buttonCreateLegend.Size = new System.Drawing.Size(100, 23);
            this.buttonCreateLegend.TabIndex = 22;
            this.buttonCreateLegend.Text = "Create legend";
            this.buttonCreateLegend.Click += new System.EventHandler(this.buttonCreateLegend_Click);
            // 
            // buttonSaveLegend
            // 
            this.buttonSaveLegend.Enabled = false;
            this.buttonSaveLegend.Location = new System.Drawing.Point(118, 392);
            this.buttonSaveLegend.Name = "buttonSaveLegend";
            this.buttonSaveLegend.Size = new System.Drawing.Size(100, 23);
            this.buttonSaveLegend.TabIndex = 23;
            this.buttonSaveLegend.Text = "Save legend...";
            this.buttonSaveLegend.Click += new System.EventHandler(this.buttonSaveLegend_Click);
            // 
            // buttonSaveColors
            // 
            this.buttonSaveColors.Enabled = false;
            this.buttonSaveColors.Location = new System.Drawing.Point(224, 392);
            this.buttonSaveColors.Name = "buttonSaveColors";
            this.buttonSaveColors.Size = new System.Drawing.Size(108, 23);
            this.buttonSaveColors.TabIndex = 24;
            this.buttonSaveColors.Text = "Save colours...";
            this.buttonSaveColors.Click += new System.EventHandler(this.buttonSaveColors_Click);
            // 
            // pictureBoxLegend
            // 
            this.pictureBoxLegend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxLegend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLegend.Location = new System.Drawing.Point(345, 12);
            this.pictureBoxLegend.Name = "pictureBoxLegend";
            this.pictureBoxLegend.Size = new System.Drawing.Size(400, 400);
            this.pictureBoxLegend.TabIndex = 25;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Text files|*.txt;*.csv|All files|*.*";
            // 
            // saveLegendDialog
            // 
            this.saveLegendDialog.DefaultExt = "png";
            this.saveLegendDialog.Filter = "PNG images|*.png";
            // 
            // saveColorsDialog
            // 
            this.saveColorsDialog.DefaultExt = "txt";
            this.saveColorsDialog.Filter = "Text files|*.txt|All files|*.*";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 427);
            this.Controls.Add(this.pictureBoxLegend);
            this.Controls.Add(this.buttonSaveColors);
            this.Controls.Add(this.buttonSaveLegend);
            this.Controls.Add(this.buttonCreateLegend);
            this.Controls.Add(this.groupBoxParameters);
            this.Controls.Add(this.groupBoxLegendType);
            this.Controls.Add(this.labelData);
            this.Controls.Add(this.buttonOpenData);
            this.Name = "Form2";
            this.Text = "Fuzzy values legend creator";
            this.groupBoxLegendType.ResumeLayout(false);
            this.groupBoxLegendType.PerformLayout();
            this.groupBoxParameters.ResumeLayout(false);
            this.groupBoxParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLumMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLumMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLumCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLegend)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonOpenData;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.GroupBox groupBoxLegendType;
        private System.Windows.Forms.RadioButton radioContinuous;
        private System.Windows.Forms.RadioButton radioDiscretized;
        private System.Windows.Forms.GroupBox groupBoxParameters;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.NumericUpDown numericSize;
        private System.Windows.Forms.Label labelHueMin;
        private System.Windows.Forms.NumericUpDown numericHueMin;
        private System.Windows.Forms.Label labelHueMax;
        private System.Windows.Forms.NumericUpDown numericHueMax;
        private System.Windows.Forms.Label labelLumMin;
        private System.Windows.Forms.NumericUpDown numericLumMin;
        private System.Windows.Forms.Label labelLumMax;
        private System.Windows.Forms.NumericUpDown numericLumMax;
        private System.Windows.Forms.Label labelSaturation;
        private System.Windows.Forms.NumericUpDown numericSaturation;
        private System.Windows.Forms.Label labelHueCategories;
        private System.Windows.Forms.NumericUpDown numericHueCategories;
        private System.Windows.Forms.Label labelLumCategories;
        private System.Windows.Forms.NumericUpDown numericLumCategories;
        private System.Windows.Forms.Button buttonCreateLegend;
        private System.Windows.Forms.Button buttonSaveLegend;
        private System.Windows.Forms.Button buttonSaveColors;
        private System.Windows.Forms.PictureBox pictureBoxLegend;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveLegendDialog;
        private System.Windows.Forms.SaveFileDialog saveColorsDialog;
    }
}
