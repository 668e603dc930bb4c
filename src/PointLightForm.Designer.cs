namespace LightEditor
{
	partial class PointLightForm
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
			this.myAttributeBox = new System.Windows.Forms.GroupBox();
			this.myBBox = new System.Windows.Forms.NumericUpDown();
			this.myGBox = new System.Windows.Forms.NumericUpDown();
			this.myFalloffBox = new System.Windows.Forms.NumericUpDown();
			this.myRBox = new System.Windows.Forms.NumericUpDown();
			this.myFalloffLabel = new System.Windows.Forms.Label();
			this.myColorLabel = new System.Windows.Forms.Label();
			this.myCloseButton = new System.Windows.Forms.Button();
			this.myRemoveButton = new System.Windows.Forms.Button();
			this.myCopyButton = new System.Windows.Forms.Button();
			this.myAttributeBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.myBBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myGBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myFalloffBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myRBox)).BeginInit();
			this.SuspendLayout();
			// 
			// myAttributeBox
			// 
			this.myAttributeBox.Controls.Add(this.myBBox);
			this.myAttributeBox.Controls.Add(this.myGBox);
			this.myAttributeBox.Controls.Add(this.myFalloffBox);
			this.myAttributeBox.Controls.Add(this.myRBox);
			this.myAttributeBox.Controls.Add(this.myFalloffLabel);
			this.myAttributeBox.Controls.Add(this.myColorLabel);
			this.myAttributeBox.Location = new System.Drawing.Point(12, 41);
			this.myAttributeBox.Name = "myAttributeBox";
			this.myAttributeBox.Size = new System.Drawing.Size(219, 81);
			this.myAttributeBox.TabIndex = 0;
			this.myAttributeBox.TabStop = false;
			this.myAttributeBox.Text = "Attibutes";
			// 
			// myBBox
			// 
			this.myBBox.DecimalPlaces = 1;
			this.myBBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.myBBox.Location = new System.Drawing.Point(161, 24);
			this.myBBox.Name = "myBBox";
			this.myBBox.Size = new System.Drawing.Size(46, 20);
			this.myBBox.TabIndex = 3;
			this.myBBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.myBBox.ValueChanged += new System.EventHandler(this.myBBox_ValueChanged);
			// 
			// myGBox
			// 
			this.myGBox.DecimalPlaces = 1;
			this.myGBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.myGBox.Location = new System.Drawing.Point(109, 24);
			this.myGBox.Name = "myGBox";
			this.myGBox.Size = new System.Drawing.Size(46, 20);
			this.myGBox.TabIndex = 2;
			this.myGBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.myGBox.ValueChanged += new System.EventHandler(this.myGBox_ValueChanged);
			// 
			// myFalloffBox
			// 
			this.myFalloffBox.DecimalPlaces = 1;
			this.myFalloffBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.myFalloffBox.Location = new System.Drawing.Point(57, 50);
			this.myFalloffBox.Name = "myFalloffBox";
			this.myFalloffBox.Size = new System.Drawing.Size(150, 20);
			this.myFalloffBox.TabIndex = 4;
			this.myFalloffBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.myFalloffBox.ValueChanged += new System.EventHandler(this.myFalloffBox_ValueChanged);
			// 
			// myRBox
			// 
			this.myRBox.DecimalPlaces = 1;
			this.myRBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.myRBox.Location = new System.Drawing.Point(57, 24);
			this.myRBox.Name = "myRBox";
			this.myRBox.Size = new System.Drawing.Size(46, 20);
			this.myRBox.TabIndex = 1;
			this.myRBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.myRBox.ValueChanged += new System.EventHandler(this.myRBox_ValueChanged);
			// 
			// myFalloffLabel
			// 
			this.myFalloffLabel.AutoSize = true;
			this.myFalloffLabel.Location = new System.Drawing.Point(7, 52);
			this.myFalloffLabel.Name = "myFalloffLabel";
			this.myFalloffLabel.Size = new System.Drawing.Size(35, 13);
			this.myFalloffLabel.TabIndex = 1;
			this.myFalloffLabel.Text = "Falloff";
			// 
			// myColorLabel
			// 
			this.myColorLabel.AutoSize = true;
			this.myColorLabel.Location = new System.Drawing.Point(6, 26);
			this.myColorLabel.Name = "myColorLabel";
			this.myColorLabel.Size = new System.Drawing.Size(31, 13);
			this.myColorLabel.TabIndex = 1;
			this.myColorLabel.Text = "Color";
			// 
			// myCloseButton
			// 
			this.myCloseButton.Location = new System.Drawing.Point(156, 128);
			this.myCloseButton.Name = "myCloseButton";
			this.myCloseButton.Size = new System.Drawing.Size(75, 23);
			this.myCloseButton.TabIndex = 0;
			this.myCloseButton.Text = "Close";
			this.myCloseButton.UseVisualStyleBackColor = true;
			this.myCloseButton.Click += new System.EventHandler(this.myCloseButton_Click);
			// 
			// myRemoveButton
			// 
			this.myRemoveButton.Location = new System.Drawing.Point(75, 127);
			this.myRemoveButton.Name = "myRemoveButton";
			this.myRemoveButton.Size = new System.Drawing.Size(75, 23);
			this.myRemoveButton.TabIndex = 4;
			this.myRemoveButton.Text = "Remove";
			this.myRemoveButton.UseVisualStyleBackColor = true;
			this.myRemoveButton.Click += new System.EventHandler(this.myRemoveButton_Click);
			// 
			// myCopyButton
			// 
			this.myCopyButton.Location = new System.Drawing.Point(156, 12);
			this.myCopyButton.Name = "myCopyButton";
			this.myCopyButton.Size = new System.Drawing.Size(75, 23);
			this.myCopyButton.TabIndex = 5;
			this.myCopyButton.Text = "Copy";
			this.myCopyButton.UseVisualStyleBackColor = true;
			this.myCopyButton.Click += new System.EventHandler(this.myCopyButton_Click);
			// 
			// PointLightForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(240, 162);
			this.Controls.Add(this.myCopyButton);
			this.Controls.Add(this.myRemoveButton);
			this.Controls.Add(this.myCloseButton);
			this.Controls.Add(this.myAttributeBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "PointLightForm";
			this.Text = "Point Light Attributes";
			this.Load += new System.EventHandler(this.PointLightForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PointLightForm_FormClosing);
			this.myAttributeBox.ResumeLayout(false);
			this.myAttributeBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.myBBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myGBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myFalloffBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myRBox)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox myAttributeBox;
		private System.Windows.Forms.Label myFalloffLabel;
		private System.Windows.Forms.Label myColorLabel;
		private System.Windows.Forms.Button myCloseButton;
		private System.Windows.Forms.NumericUpDown myRBox;
		private System.Windows.Forms.NumericUpDown myBBox;
		private System.Windows.Forms.NumericUpDown myGBox;
		private System.Windows.Forms.NumericUpDown myFalloffBox;
		private System.Windows.Forms.Button myRemoveButton;
		private System.Windows.Forms.Button myCopyButton;
	}
}
