/*
 * Edits six HDR and bloom parameters through numeric spin boxes, sends every change straight to
 * the renderer, and saves the values to an XML file when Done is pressed. The public setters fill
 * the boxes. Each box's ValueChanged handler calls UpdateShaderVariables, which reads all six
 * boxes and passes them in one call to the LightEditorWrapper instance. The Done button writes the
 * current values as attributes of one hdr-bloom element and then closes the form; no other path in
 * this class writes the file.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;

using LightEditorCLR;

namespace LightEditor
{
    public class HDRBloomForm : Form
    {
        public HDRBloomForm()
        {
            // Hooks up the ValueChanged handlers, so values assigned later through the properties
            // already reach the renderer.
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Write-only. The float is cast to decimal and assigned to the box, which raises
        /// ValueChanged when the value differs and so sends all six values to the renderer. The
        /// boxes keep the default Minimum of 0 and Maximum of 100, so an assignment outside that
        /// range throws.
        /// </summary>
        public float AutoExposure
        {
            set { myAutoExposureNum.Value = (decimal)value; }
        }

        /// <summary>
        /// Follows the same pattern as AutoExposure, as do the four setters below it.
        /// </summary>
        public float LumMin
        {
            set { myLumMinNum.Value = (decimal)value; }
        }

        public float LumMax
        {
            set { myLumMaxNum.Value = (decimal)value; }
        }

        public float BloomThresh
        {
            set { myBloomThreshNum.Value = (decimal)value; }
        }

        public float BloomFactor
        {
            set { myBloomFactorNum.Value = (decimal)value; }
        }

        public float EmissiveMulti
        {
            set { myEmissiveMultiNum.Value = (decimal)value; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Reads every box on each call, so a change to one box also resends the others unchanged.
        /// When the properties are set one after another, the earlier calls carry a mix of new and
        /// old values.
        /// </summary>
        private void UpdateShaderVariables()
        {
            LightEditorWrapper.GetInstance().UpdateHDRandBloom(
                (float)myAutoExposureNum.Value,
                (float)myLumMinNum.Value,
                (float)myLumMaxNum.Value,
                (float)myBloomThreshNum.Value,
                (float)myBloomFactorNum.Value,
                (float)myEmissiveMultiNum.Value);
        }

        private void myDoneButton_Click(object sender, EventArgs e)
        {
            // Write the XML File
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;

            // The en-US format keeps the decimal separator a dot whatever the user's culture, so
            // one and a half is written with a dot and not a comma.
            NumberFormatInfo format = new CultureInfo("en-US", false).NumberFormat;
            // The path is relative to the process working directory, and an existing file is
            // replaced.
            XmlWriter writer = XmlWriter.Create("data/Shaders/HDRBloom.xml", writerSettings);
            writer.WriteStartDocument();
            writer.WriteStartElement("root");

            writer.WriteStartElement("hdr-bloom");

            // Each value becomes an attribute of the single hdr-bloom element, in the same order
            // that UpdateShaderVariables passes them.
            writer.WriteAttributeString("auto-exposure", myAutoExposureNum.Value.ToString(format));
            writer.WriteAttributeString("lum-min", myLumMinNum.Value.ToString(format));
            writer.WriteAttributeString("lum-max", myLumMaxNum.Value.ToString(format));
            writer.WriteAttributeString("bloom-threshold", myBloomThreshNum.Value.ToString(format));
            writer.WriteAttributeString("bloom-factor", myBloomFactorNum.Value.ToString(format));
            writer.WriteAttributeString("emissive-mult", myEmissiveMultiNum.Value.ToString(format));

            writer.WriteEndElement(); // hdr bloom
            
            writer.WriteEndElement(); // root
            // Flushing and closing the writer before the form closes gets the buffered XML into
            // the file.
            writer.Flush();
            writer.Close();

            Close();
        }

        /// <summary>
        /// This handler and the five below it do the same thing, so a single edit resends the full
        /// set.
        /// </summary>
        private void myAutoExposureNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateShaderVariables();
        }

        private void myLumMinNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateShaderVariables();
        }

        private void myLumMaxNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateShaderVariables();
        }

        private void myBloomThreshNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateShaderVariables();
        }

        private void myBloomFactorNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateShaderVariables();
        }

        private void myEmissiveMultiNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateShaderVariables();
        }

        #endregion

        #region Windows Form Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization. The base call then releases the window and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label myBloomThresholdLabel;
        private System.Windows.Forms.Label myLumMaxLabel;
        private System.Windows.Forms.Label myLumMinLabel;
        private System.Windows.Forms.Label myAutoExposureLabel;
        private System.Windows.Forms.NumericUpDown myBloomThreshNum;
        private System.Windows.Forms.NumericUpDown myLumMaxNum;
        private System.Windows.Forms.NumericUpDown myLumMinNum;
        private System.Windows.Forms.NumericUpDown myAutoExposureNum;
        private System.Windows.Forms.Button myDoneButton;
        private System.Windows.Forms.NumericUpDown myBloomFactorNum;
        private System.Windows.Forms.NumericUpDown myEmissiveMultiNum;
        private System.Windows.Forms.Label myBloomFactorLabel;
        private System.Windows.Forms.Label myEmissiveMultLabel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myBloomThresholdLabel = new System.Windows.Forms.Label();
            this.myLumMaxLabel = new System.Windows.Forms.Label();
            this.myLumMinLabel = new System.Windows.Forms.Label();
            this.myAutoExposureLabel = new System.Windows.Forms.Label();
            this.myBloomThreshNum = new System.Windows.Forms.NumericUpDown();
            this.myLumMaxNum = new System.Windows.Forms.NumericUpDown();
            this.myLumMinNum = new System.Windows.Forms.NumericUpDown();
            this.myAutoExposureNum = new System.Windows.Forms.NumericUpDown();
            this.myDoneButton = new System.Windows.Forms.Button();
            this.myBloomFactorNum = new System.Windows.Forms.NumericUpDown();
            this.myEmissiveMultiNum = new System.Windows.Forms.NumericUpDown();
            this.myBloomFactorLabel = new System.Windows.Forms.Label();
            this.myEmissiveMultLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.myBloomThreshNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLumMaxNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLumMinNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myAutoExposureNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBloomFactorNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myEmissiveMultiNum)).BeginInit();
            this.SuspendLayout();
            // 
            // myBloomThresholdLabel
            // 
            this.myBloomThresholdLabel.AutoSize = true;
            this.myBloomThresholdLabel.Location = new System.Drawing.Point(12, 87);
            this.myBloomThresholdLabel.Name = "myBloomThresholdLabel";
            this.myBloomThresholdLabel.Size = new System.Drawing.Size(86, 13);
            this.myBloomThresholdLabel.TabIndex = 9;
            this.myBloomThresholdLabel.Text = "Bloom Threshold";
            // 
            // myLumMaxLabel
            // 
            this.myLumMaxLabel.AutoSize = true;
            this.myLumMaxLabel.Location = new System.Drawing.Point(12, 61);
            this.myLumMaxLabel.Name = "myLumMaxLabel";
            this.myLumMaxLabel.Size = new System.Drawing.Size(50, 13);
            this.myLumMaxLabel.TabIndex = 8;
            this.myLumMaxLabel.Text = "Lum Max";
            // 
            // myLumMinLabel
            // 
            this.myLumMinLabel.AutoSize = true;
            this.myLumMinLabel.Location = new System.Drawing.Point(12, 35);
            this.myLumMinLabel.Name = "myLumMinLabel";
            this.myLumMinLabel.Size = new System.Drawing.Size(47, 13);
            this.myLumMinLabel.TabIndex = 11;
            this.myLumMinLabel.Text = "Lum Min";
            // 
            // myAutoExposureLabel
            // 
            this.myAutoExposureLabel.AutoSize = true;
            this.myAutoExposureLabel.Location = new System.Drawing.Point(12, 9);
            this.myAutoExposureLabel.Name = "myAutoExposureLabel";
            this.myAutoExposureLabel.Size = new System.Drawing.Size(76, 13);
            this.myAutoExposureLabel.TabIndex = 10;
            this.myAutoExposureLabel.Text = "Auto Exposure";
            // 
            // myBloomThreshNum
            // 
            this.myBloomThreshNum.DecimalPlaces = 3;
            this.myBloomThreshNum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.myBloomThreshNum.Location = new System.Drawing.Point(122, 85);
            this.myBloomThreshNum.Name = "myBloomThreshNum";
            this.myBloomThreshNum.Size = new System.Drawing.Size(75, 20);
            this.myBloomThreshNum.TabIndex = 7;
            this.myBloomThreshNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myBloomThreshNum.ValueChanged += new System.EventHandler(this.myBloomThreshNum_ValueChanged);
            // 
            // myLumMaxNum
            // 
            this.myLumMaxNum.DecimalPlaces = 3;
            this.myLumMaxNum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.myLumMaxNum.Location = new System.Drawing.Point(122, 59);
            this.myLumMaxNum.Name = "myLumMaxNum";
            this.myLumMaxNum.Size = new System.Drawing.Size(75, 20);
            this.myLumMaxNum.TabIndex = 4;
            this.myLumMaxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myLumMaxNum.ValueChanged += new System.EventHandler(this.myLumMaxNum_ValueChanged);
            // 
            // myLumMinNum
            // 
            this.myLumMinNum.DecimalPlaces = 3;
            this.myLumMinNum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.myLumMinNum.Location = new System.Drawing.Point(122, 33);
            this.myLumMinNum.Name = "myLumMinNum";
            this.myLumMinNum.Size = new System.Drawing.Size(75, 20);
            this.myLumMinNum.TabIndex = 5;
            this.myLumMinNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myLumMinNum.ValueChanged += new System.EventHandler(this.myLumMinNum_ValueChanged);
            // 
            // myAutoExposureNum
            // 
            this.myAutoExposureNum.DecimalPlaces = 3;
            this.myAutoExposureNum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.myAutoExposureNum.Location = new System.Drawing.Point(122, 7);
            this.myAutoExposureNum.Name = "myAutoExposureNum";
            this.myAutoExposureNum.Size = new System.Drawing.Size(75, 20);
            this.myAutoExposureNum.TabIndex = 6;
            this.myAutoExposureNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myAutoExposureNum.ValueChanged += new System.EventHandler(this.myAutoExposureNum_ValueChanged);
            // 
            // myDoneButton
            // 
            this.myDoneButton.Location = new System.Drawing.Point(122, 163);
            this.myDoneButton.Name = "myDoneButton";
            this.myDoneButton.Size = new System.Drawing.Size(75, 23);
            this.myDoneButton.TabIndex = 3;
            this.myDoneButton.Text = "Done";
            this.myDoneButton.UseVisualStyleBackColor = true;
            this.myDoneButton.Click += new System.EventHandler(this.myDoneButton_Click);
            // 
            // myBloomFactorNum
            // 
            this.myBloomFactorNum.DecimalPlaces = 3;
            this.myBloomFactorNum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.myBloomFactorNum.Location = new System.Drawing.Point(122, 111);
            this.myBloomFactorNum.Name = "myBloomFactorNum";
            this.myBloomFactorNum.Size = new System.Drawing.Size(75, 20);
            this.myBloomFactorNum.TabIndex = 4;
            this.myBloomFactorNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myBloomFactorNum.ValueChanged += new System.EventHandler(this.myBloomFactorNum_ValueChanged);
            // 
            // myEmissiveMultiNum
            // 
            this.myEmissiveMultiNum.DecimalPlaces = 3;
            this.myEmissiveMultiNum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.myEmissiveMultiNum.Location = new System.Drawing.Point(122, 137);
            this.myEmissiveMultiNum.Name = "myEmissiveMultiNum";
            this.myEmissiveMultiNum.Size = new System.Drawing.Size(75, 20);
            this.myEmissiveMultiNum.TabIndex = 7;
            this.myEmissiveMultiNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myEmissiveMultiNum.ValueChanged += new System.EventHandler(this.myEmissiveMultiNum_ValueChanged);
            // 
            // myBloomFactorLabel
            // 
            this.myBloomFactorLabel.AutoSize = true;
            this.myBloomFactorLabel.Location = new System.Drawing.Point(12, 113);
            this.myBloomFactorLabel.Name = "myBloomFactorLabel";
            this.myBloomFactorLabel.Size = new System.Drawing.Size(69, 13);
            this.myBloomFactorLabel.TabIndex = 8;
            this.myBloomFactorLabel.Text = "Bloom Factor";
            // 
            // myEmissiveMultLabel
            // 
            this.myEmissiveMultLabel.AutoSize = true;
            this.myEmissiveMultLabel.Location = new System.Drawing.Point(12, 139);
            this.myEmissiveMultLabel.Name = "myEmissiveMultLabel";
            this.myEmissiveMultLabel.Size = new System.Drawing.Size(92, 13);
            this.myEmissiveMultLabel.TabIndex = 9;
            this.myEmissiveMultLabel.Text = "Emissive Multiplier";
            // 
            // HDRBloomForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(209, 202);
            this.Controls.Add(this.myEmissiveMultLabel);
            this.Controls.Add(this.myBloomThresholdLabel);
            this.Controls.Add(this.myBloomFactorLabel);
            this.Controls.Add(this.myLumMaxLabel);
            this.Controls.Add(this.myLumMinLabel);
            this.Controls.Add(this.myAutoExposureLabel);
            this.Controls.Add(this.myEmissiveMultiNum);
            this.Controls.Add(this.myBloomFactorNum);
            this.Controls.Add(this.myBloomThreshNum);
            this.Controls.Add(this.myLumMaxNum);
            this.Controls.Add(this.myLumMinNum);
            this.Controls.Add(this.myAutoExposureNum);
            this.Controls.Add(this.myDoneButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "HDRBloomForm";
            this.Text = "HDR and Bloom";
            ((System.ComponentModel.ISupportInitialize)(this.myBloomThreshNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLumMaxNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLumMinNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myAutoExposureNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBloomFactorNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myEmissiveMultiNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
