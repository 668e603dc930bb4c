namespace LightEditor
{
    partial class SSAO_Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button myDoneButton;
        private System.Windows.Forms.NumericUpDown myScaleNum;
        private System.Windows.Forms.Label myScaleLabel;
        private System.Windows.Forms.NumericUpDown myRadiusNum;
        private System.Windows.Forms.Label myRadiusLabel;
        private System.Windows.Forms.NumericUpDown myBiasNum;
        private System.Windows.Forms.Label myBiasLabel;
        private System.Windows.Forms.NumericUpDown myIntensityNum;
        private System.Windows.Forms.Label myIntensityLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.myDoneButton = new System.Windows.Forms.Button();
            this.myScaleNum = new System.Windows.Forms.NumericUpDown();
            this.myScaleLabel = new System.Windows.Forms.Label();
            this.myRadiusNum = new System.Windows.Forms.NumericUpDown();
            this.myRadiusLabel = new System.Windows.Forms.Label();
            this.myBiasNum = new System.Windows.Forms.NumericUpDown();
            this.myBiasLabel = new System.Windows.Forms.Label();
            this.myIntensityNum = new System.Windows.Forms.NumericUpDown();
            this.myIntensityLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.myScaleNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadiusNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBiasNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myIntensityNum)).BeginInit();
            this.SuspendLayout();
            // 
            // myDoneButton
            // 
            this.myDoneButton.Location = new System.Drawing.Point(64, 116);
            this.myDoneButton.Name = "myDoneButton";
            this.myDoneButton.Size = new System.Drawing.Size(75, 23);
            this.myDoneButton.TabIndex = 0;
            this.myDoneButton.Text = "Done";
            this.myDoneButton.UseVisualStyleBackColor = true;
            this.myDoneButton.Click += new System.EventHandler(this.myDoneButton_Click);
            // 
            // myScaleNum
            // 
            this.myScaleNum.DecimalPlaces = 3;
            this.myScaleNum.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.myScaleNum.Location = new System.Drawing.Point(64, 12);
            this.myScaleNum.Name = "myScaleNum";
            this.myScaleNum.Size = new System.Drawing.Size(75, 20);
            this.myScaleNum.TabIndex = 1;
            this.myScaleNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myScaleNum.ValueChanged += new System.EventHandler(this.myScaleNum_ValueChanged);
            // 
            // myScaleLabel
            // 
            this.myScaleLabel.AutoSize = true;
            this.myScaleLabel.Location = new System.Drawing.Point(12, 14);
            this.myScaleLabel.Name = "myScaleLabel";
            this.myScaleLabel.Size = new System.Drawing.Size(34, 13);
            this.myScaleLabel.TabIndex = 2;
            this.myScaleLabel.Text = "Scale";
            // 
            // myRadiusNum
            // 
            this.myRadiusNum.DecimalPlaces = 3;
            this.myRadiusNum.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.myRadiusNum.Location = new System.Drawing.Point(64, 38);
            this.myRadiusNum.Name = "myRadiusNum";
            this.myRadiusNum.Size = new System.Drawing.Size(75, 20);
            this.myRadiusNum.TabIndex = 1;
            this.myRadiusNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myRadiusNum.ValueChanged += new System.EventHandler(this.myRadiusNum_ValueChanged);
            // 
            // myRadiusLabel
            // 
            this.myRadiusLabel.AutoSize = true;
            this.myRadiusLabel.Location = new System.Drawing.Point(12, 40);
            this.myRadiusLabel.Name = "myRadiusLabel";
            this.myRadiusLabel.Size = new System.Drawing.Size(40, 13);
            this.myRadiusLabel.TabIndex = 2;
            this.myRadiusLabel.Text = "Radius";
            // 
            // myBiasNum
            // 
            this.myBiasNum.DecimalPlaces = 3;
            this.myBiasNum.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.myBiasNum.Location = new System.Drawing.Point(64, 64);
            this.myBiasNum.Name = "myBiasNum";
            this.myBiasNum.Size = new System.Drawing.Size(75, 20);
            this.myBiasNum.TabIndex = 1;
            this.myBiasNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myBiasNum.ValueChanged += new System.EventHandler(this.myBiasNum_ValueChanged);
            // 
            // myBiasLabel
            // 
            this.myBiasLabel.AutoSize = true;
            this.myBiasLabel.Location = new System.Drawing.Point(12, 66);
            this.myBiasLabel.Name = "myBiasLabel";
            this.myBiasLabel.Size = new System.Drawing.Size(27, 13);
            this.myBiasLabel.TabIndex = 2;
            this.myBiasLabel.Text = "Bias";
            // 
            // myIntensityNum
            // 
            this.myIntensityNum.DecimalPlaces = 3;
            this.myIntensityNum.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.myIntensityNum.Location = new System.Drawing.Point(64, 90);
            this.myIntensityNum.Name = "myIntensityNum";
            this.myIntensityNum.Size = new System.Drawing.Size(75, 20);
            this.myIntensityNum.TabIndex = 1;
            this.myIntensityNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myIntensityNum.ValueChanged += new System.EventHandler(this.myIntensityNum_ValueChanged);
            // 
            // myIntensityLabel
            // 
            this.myIntensityLabel.AutoSize = true;
            this.myIntensityLabel.Location = new System.Drawing.Point(12, 92);
            this.myIntensityLabel.Name = "myIntensityLabel";
            this.myIntensityLabel.Size = new System.Drawing.Size(46, 13);
            this.myIntensityLabel.TabIndex = 2;
            this.myIntensityLabel.Text = "Intensity";
            // 
            // SSAO_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(151, 150);
            this.Controls.Add(this.myIntensityLabel);
            this.Controls.Add(this.myBiasLabel);
            this.Controls.Add(this.myRadiusLabel);
            this.Controls.Add(this.myScaleLabel);
            this.Controls.Add(this.myIntensityNum);
            this.Controls.Add(this.myBiasNum);
            this.Controls.Add(this.myRadiusNum);
            this.Controls.Add(this.myScaleNum);
            this.Controls.Add(this.myDoneButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SSAO_Form";
            this.Text = "SSAO_Form";
            this.Load += new System.EventHandler(this.SSAO_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myScaleNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadiusNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBiasNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myIntensityNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
