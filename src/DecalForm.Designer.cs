namespace LightEditor
{
	partial class DecalForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.myAttributeGrp = new System.Windows.Forms.GroupBox();
			this.myDepthBox = new System.Windows.Forms.NumericUpDown();
			this.myDepthLabel = new System.Windows.Forms.Label();
			this.myDecalTypeLabel = new System.Windows.Forms.Label();
			this.myDecalTypeComboBox = new System.Windows.Forms.ComboBox();
			this.mySizeBox = new System.Windows.Forms.NumericUpDown();
			this.myBBox = new System.Windows.Forms.NumericUpDown();
			this.myGBox = new System.Windows.Forms.NumericUpDown();
			this.myRBox = new System.Windows.Forms.NumericUpDown();
			this.mySizeLabel = new System.Windows.Forms.Label();
			this.myColorLabel = new System.Windows.Forms.Label();
			this.myControlsGrp = new System.Windows.Forms.GroupBox();
			this.myRotationLabel = new System.Windows.Forms.Label();
			this.myRotationPanel = new System.Windows.Forms.Panel();
			this.myCopy = new System.Windows.Forms.Button();
			this.myRemoveButton = new System.Windows.Forms.Button();
			this.myCloseButton = new System.Windows.Forms.Button();
			this.myAttributeGrp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.myDepthBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mySizeBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myBBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myGBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myRBox)).BeginInit();
			this.myControlsGrp.SuspendLayout();
			this.SuspendLayout();
			// 
			// myAttributeGrp
			// 
			this.myAttributeGrp.Controls.Add(this.myDepthBox);
			this.myAttributeGrp.Controls.Add(this.myDepthLabel);
			this.myAttributeGrp.Controls.Add(this.myDecalTypeLabel);
			this.myAttributeGrp.Controls.Add(this.myDecalTypeComboBox);
			this.myAttributeGrp.Controls.Add(this.mySizeBox);
			this.myAttributeGrp.Controls.Add(this.myBBox);
			this.myAttributeGrp.Controls.Add(this.myGBox);
			this.myAttributeGrp.Controls.Add(this.myRBox);
			this.myAttributeGrp.Controls.Add(this.mySizeLabel);
			this.myAttributeGrp.Controls.Add(this.myColorLabel);
			this.myAttributeGrp.Location = new System.Drawing.Point(21, 42);
			this.myAttributeGrp.Name = "myAttributeGrp";
			this.myAttributeGrp.Size = new System.Drawing.Size(220, 120);
			this.myAttributeGrp.TabIndex = 1;
			this.myAttributeGrp.TabStop = false;
			this.myAttributeGrp.Text = "Attributes";
			// 
			// myDepthBox
			// 
			this.myDepthBox.DecimalPlaces = 1;
			this.myDepthBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.myDepthBox.Location = new System.Drawing.Point(61, 69);
			this.myDepthBox.Name = "myDepthBox";
			this.myDepthBox.Size = new System.Drawing.Size(150, 20);
			this.myDepthBox.TabIndex = 109;
			this.myDepthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.myDepthBox.ValueChanged += new System.EventHandler(this.myDepthBox_ValueChanged);
			// 
			// myDepthLabel
			// 
			this.myDepthLabel.AutoSize = true;
			this.myDepthLabel.Location = new System.Drawing.Point(6, 71);
			this.myDepthLabel.Name = "myDepthLabel";
			this.myDepthLabel.Size = new System.Drawing.Size(36, 13);
			this.myDepthLabel.TabIndex = 108;
			this.myDepthLabel.Text = "Depth";
			// 
			// myDecalTypeLabel
			// 
			this.myDecalTypeLabel.AutoSize = true;
			this.myDecalTypeLabel.Location = new System.Drawing.Point(6, 95);
			this.myDecalTypeLabel.Name = "myDecalTypeLabel";
			this.myDecalTypeLabel.Size = new System.Drawing.Size(59, 13);
			this.myDecalTypeLabel.TabIndex = 107;
			this.myDecalTypeLabel.Text = "DecalType";
			// 
			// myDecalTypeComboBox
			// 
			this.myDecalTypeComboBox.FormattingEnabled = true;
			this.myDecalTypeComboBox.Location = new System.Drawing.Point(90, 93);
			this.myDecalTypeComboBox.Name = "myDecalTypeComboBox";
			this.myDecalTypeComboBox.Size = new System.Drawing.Size(121, 21);
			this.myDecalTypeComboBox.TabIndex = 106;
			this.myDecalTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.myDecalTypeComboBox_SelectedIndexChanged);
			// 
			// mySizeBox
			// 
			this.mySizeBox.DecimalPlaces = 1;
			this.mySizeBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.mySizeBox.Location = new System.Drawing.Point(61, 45);
			this.mySizeBox.Name = "mySizeBox";
			this.mySizeBox.Size = new System.Drawing.Size(150, 20);
			this.mySizeBox.TabIndex = 6;
			this.mySizeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mySizeBox.ValueChanged += new System.EventHandler(this.mySizeBox_ValueChanged);
			// 
			// myBBox
			// 
			this.myBBox.DecimalPlaces = 1;
			this.myBBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.myBBox.Location = new System.Drawing.Point(165, 19);
			this.myBBox.Name = "myBBox";
			this.myBBox.Size = new System.Drawing.Size(46, 20);
			this.myBBox.TabIndex = 3;
			this.myBBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myBBox.ValueChanged += new System.EventHandler(this.myBBox_ValueChanged);
			// 
			// myGBox
			// 
			this.myGBox.DecimalPlaces = 1;
			this.myGBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.myGBox.Location = new System.Drawing.Point(113, 19);
			this.myGBox.Name = "myGBox";
			this.myGBox.Size = new System.Drawing.Size(46, 20);
			this.myGBox.TabIndex = 2;
			this.myGBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myGBox.ValueChanged += new System.EventHandler(this.myGBox_ValueChanged);
			// 
			// myRBox
			// 
			this.myRBox.DecimalPlaces = 1;
			this.myRBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.myRBox.Location = new System.Drawing.Point(61, 19);
			this.myRBox.Name = "myRBox";
			this.myRBox.Size = new System.Drawing.Size(46, 20);
			this.myRBox.TabIndex = 1;
			this.myRBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myRBox.ValueChanged += new System.EventHandler(this.myRBox_ValueChanged);
			// 
			// mySizeLabel
			// 
			this.mySizeLabel.AutoSize = true;
			this.mySizeLabel.Location = new System.Drawing.Point(6, 47);
			this.mySizeLabel.Name = "mySizeLabel";
			this.mySizeLabel.Size = new System.Drawing.Size(27, 13);
			this.mySizeLabel.TabIndex = 0;
			this.mySizeLabel.Text = "Size";
			// 
			// myColorLabel
			// 
			this.myColorLabel.AutoSize = true;
			this.myColorLabel.Location = new System.Drawing.Point(6, 21);
			this.myColorLabel.Name = "myColorLabel";
			this.myColorLabel.Size = new System.Drawing.Size(31, 13);
			this.myColorLabel.TabIndex = 0;
			this.myColorLabel.Text = "Color";
			// 
			// myControlsGrp
			// 
			this.myControlsGrp.Controls.Add(this.myRotationLabel);
			this.myControlsGrp.Controls.Add(this.myRotationPanel);
			this.myControlsGrp.Location = new System.Drawing.Point(21, 168);
			this.myControlsGrp.Name = "myControlsGrp";
			this.myControlsGrp.Size = new System.Drawing.Size(220, 142);
			this.myControlsGrp.TabIndex = 102;
			this.myControlsGrp.TabStop = false;
			this.myControlsGrp.Text = "Controls";
			// 
			// myRotationLabel
			// 
			this.myRotationLabel.Location = new System.Drawing.Point(113, 8);
			this.myRotationLabel.Name = "myRotationLabel";
			this.myRotationLabel.Size = new System.Drawing.Size(98, 23);
			this.myRotationLabel.TabIndex = 1;
			this.myRotationLabel.Text = "Rotation";
			this.myRotationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// myRotationPanel
			// 
			this.myRotationPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.myRotationPanel.Location = new System.Drawing.Point(113, 32);
			this.myRotationPanel.Name = "myRotationPanel";
			this.myRotationPanel.Size = new System.Drawing.Size(98, 101);
			this.myRotationPanel.TabIndex = 0;
			this.myRotationPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myRotationPanel_MouseMove);
			// 
			// myCopy
			// 
			this.myCopy.Location = new System.Drawing.Point(166, 12);
			this.myCopy.Name = "myCopy";
			this.myCopy.Size = new System.Drawing.Size(75, 23);
			this.myCopy.TabIndex = 103;
			this.myCopy.Text = "Copy";
			this.myCopy.UseVisualStyleBackColor = true;
			this.myCopy.Click += new System.EventHandler(this.myCopy_Click);
			// 
			// myRemoveButton
			// 
			this.myRemoveButton.Location = new System.Drawing.Point(85, 316);
			this.myRemoveButton.Name = "myRemoveButton";
			this.myRemoveButton.Size = new System.Drawing.Size(75, 23);
			this.myRemoveButton.TabIndex = 104;
			this.myRemoveButton.Text = "Remove";
			this.myRemoveButton.UseVisualStyleBackColor = true;
			this.myRemoveButton.Click += new System.EventHandler(this.myRemoveButton_Click);
			// 
			// myCloseButton
			// 
			this.myCloseButton.Location = new System.Drawing.Point(166, 316);
			this.myCloseButton.Name = "myCloseButton";
			this.myCloseButton.Size = new System.Drawing.Size(75, 23);
			this.myCloseButton.TabIndex = 105;
			this.myCloseButton.Text = "Close";
			this.myCloseButton.UseVisualStyleBackColor = true;
			this.myCloseButton.Click += new System.EventHandler(this.myCloseButton_Click);
			// 
			// DecalForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(248, 351);
			this.Controls.Add(this.myCloseButton);
			this.Controls.Add(this.myRemoveButton);
			this.Controls.Add(this.myCopy);
			this.Controls.Add(this.myControlsGrp);
			this.Controls.Add(this.myAttributeGrp);
			this.Name = "DecalForm";
			this.Text = "DecalForm";
			this.Load += new System.EventHandler(this.DecalForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DecalForm_FormClosing);
			this.myAttributeGrp.ResumeLayout(false);
			this.myAttributeGrp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.myDepthBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mySizeBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myBBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myGBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myRBox)).EndInit();
			this.myControlsGrp.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox myAttributeGrp;
		private System.Windows.Forms.NumericUpDown mySizeBox;
		private System.Windows.Forms.NumericUpDown myBBox;
		private System.Windows.Forms.NumericUpDown myGBox;
		private System.Windows.Forms.NumericUpDown myRBox;
		private System.Windows.Forms.Label mySizeLabel;
		private System.Windows.Forms.Label myColorLabel;
		private System.Windows.Forms.GroupBox myControlsGrp;
		private System.Windows.Forms.Label myRotationLabel;
		private System.Windows.Forms.Panel myRotationPanel;
		private System.Windows.Forms.Button myCopy;
		private System.Windows.Forms.Button myRemoveButton;
		private System.Windows.Forms.Button myCloseButton;
		private System.Windows.Forms.Label myDecalTypeLabel;
		private System.Windows.Forms.ComboBox myDecalTypeComboBox;
		private System.Windows.Forms.Label myDepthLabel;
		private System.Windows.Forms.NumericUpDown myDepthBox;
	}
}
