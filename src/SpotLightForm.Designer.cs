namespace LightEditor
{
    partial class SpotLightForm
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

        private void InitializeComponent()
        {
            this.myAttributeGrp = new System.Windows.Forms.GroupBox();
            this.myFalloffBox = new System.Windows.Forms.NumericUpDown();
            this.myOuterBox = new System.Windows.Forms.NumericUpDown();
            this.myBBox = new System.Windows.Forms.NumericUpDown();
            this.myInnerBox = new System.Windows.Forms.NumericUpDown();
            this.myGBox = new System.Windows.Forms.NumericUpDown();
            this.myRBox = new System.Windows.Forms.NumericUpDown();
            this.myAngleLabel = new System.Windows.Forms.Label();
            this.myFalloffLabel = new System.Windows.Forms.Label();
            this.myColorLabel = new System.Windows.Forms.Label();
            this.myCloseButton = new System.Windows.Forms.Button();
            this.myRemoveButton = new System.Windows.Forms.Button();
            this.myControlsGrp = new System.Windows.Forms.GroupBox();
            this.myRotationLabel = new System.Windows.Forms.Label();
            this.myRotationPanel = new System.Windows.Forms.Panel();
            this.myCopy = new System.Windows.Forms.Button();
            this.myAttributeGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myFalloffBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myOuterBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myInnerBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRBox)).BeginInit();
            this.myControlsGrp.SuspendLayout();
            this.SuspendLayout();
            // 
            // myAttributeGrp
            // 
            this.myAttributeGrp.Controls.Add(this.myFalloffBox);
            this.myAttributeGrp.Controls.Add(this.myOuterBox);
            this.myAttributeGrp.Controls.Add(this.myBBox);
            this.myAttributeGrp.Controls.Add(this.myInnerBox);
            this.myAttributeGrp.Controls.Add(this.myGBox);
            this.myAttributeGrp.Controls.Add(this.myRBox);
            this.myAttributeGrp.Controls.Add(this.myAngleLabel);
            this.myAttributeGrp.Controls.Add(this.myFalloffLabel);
            this.myAttributeGrp.Controls.Add(this.myColorLabel);
            this.myAttributeGrp.Location = new System.Drawing.Point(10, 41);
            this.myAttributeGrp.Name = "myAttributeGrp";
            this.myAttributeGrp.Size = new System.Drawing.Size(220, 104);
            this.myAttributeGrp.TabIndex = 0;
            this.myAttributeGrp.TabStop = false;
            this.myAttributeGrp.Text = "Attributes";
            // 
            // myFalloffBox
            // 
            this.myFalloffBox.DecimalPlaces = 1;
            this.myFalloffBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.myFalloffBox.Location = new System.Drawing.Point(61, 71);
            this.myFalloffBox.Name = "myFalloffBox";
            this.myFalloffBox.Size = new System.Drawing.Size(150, 20);
            this.myFalloffBox.TabIndex = 6;
            this.myFalloffBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myFalloffBox.ValueChanged += new System.EventHandler(this.myFalloffBox_ValueChanged);
            // 
            // myOuterBox
            // 
            this.myOuterBox.DecimalPlaces = 2;
            this.myOuterBox.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.myOuterBox.Location = new System.Drawing.Point(165, 45);
            this.myOuterBox.Name = "myOuterBox";
            this.myOuterBox.Size = new System.Drawing.Size(46, 20);
            this.myOuterBox.TabIndex = 5;
            this.myOuterBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myOuterBox.ValueChanged += new System.EventHandler(this.myOuterBox_ValueChanged);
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
            // myInnerBox
            // 
            this.myInnerBox.DecimalPlaces = 2;
            this.myInnerBox.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.myInnerBox.Location = new System.Drawing.Point(113, 45);
            this.myInnerBox.Name = "myInnerBox";
            this.myInnerBox.Size = new System.Drawing.Size(46, 20);
            this.myInnerBox.TabIndex = 4;
            this.myInnerBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myInnerBox.ValueChanged += new System.EventHandler(this.myInnerBox_ValueChanged);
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
            // myAngleLabel
            // 
            this.myAngleLabel.AutoSize = true;
            this.myAngleLabel.Location = new System.Drawing.Point(6, 47);
            this.myAngleLabel.Name = "myAngleLabel";
            this.myAngleLabel.Size = new System.Drawing.Size(39, 13);
            this.myAngleLabel.TabIndex = 0;
            this.myAngleLabel.Text = "Angles";
            // 
            // myFalloffLabel
            // 
            this.myFalloffLabel.AutoSize = true;
            this.myFalloffLabel.Location = new System.Drawing.Point(6, 73);
            this.myFalloffLabel.Name = "myFalloffLabel";
            this.myFalloffLabel.Size = new System.Drawing.Size(35, 13);
            this.myFalloffLabel.TabIndex = 0;
            this.myFalloffLabel.Text = "Falloff";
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
            // myCloseButton
            // 
            this.myCloseButton.Location = new System.Drawing.Point(155, 300);
            this.myCloseButton.Name = "myCloseButton";
            this.myCloseButton.Size = new System.Drawing.Size(75, 23);
            this.myCloseButton.TabIndex = 0;
            this.myCloseButton.Text = "Close";
            this.myCloseButton.UseVisualStyleBackColor = true;
            this.myCloseButton.Click += new System.EventHandler(this.myCloseButton_Click);
            // 
            // myRemoveButton
            // 
            this.myRemoveButton.Location = new System.Drawing.Point(74, 300);
            this.myRemoveButton.Name = "myRemoveButton";
            this.myRemoveButton.Size = new System.Drawing.Size(75, 23);
            this.myRemoveButton.TabIndex = 100;
            this.myRemoveButton.Text = "Remove";
            this.myRemoveButton.UseVisualStyleBackColor = true;
            this.myRemoveButton.Click += new System.EventHandler(this.myRemoveButton_Click);
            // 
            // myControlsGrp
            // 
            this.myControlsGrp.Controls.Add(this.myRotationLabel);
            this.myControlsGrp.Controls.Add(this.myRotationPanel);
            this.myControlsGrp.Location = new System.Drawing.Point(10, 152);
            this.myControlsGrp.Name = "myControlsGrp";
            this.myControlsGrp.Size = new System.Drawing.Size(220, 142);
            this.myControlsGrp.TabIndex = 101;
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
            this.myCopy.Location = new System.Drawing.Point(155, 12);
            this.myCopy.Name = "myCopy";
            this.myCopy.Size = new System.Drawing.Size(75, 23);
            this.myCopy.TabIndex = 102;
            this.myCopy.Text = "Copy";
            this.myCopy.UseVisualStyleBackColor = true;
            this.myCopy.Click += new System.EventHandler(this.myCopy_Click);
            // 
            // SpotLightForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 332);
            this.Controls.Add(this.myCopy);
            this.Controls.Add(this.myControlsGrp);
            this.Controls.Add(this.myRemoveButton);
            this.Controls.Add(this.myCloseButton);
            this.Controls.Add(this.myAttributeGrp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SpotLightForm";
            this.Text = "Spot Light Attributes";
            this.Load += new System.EventHandler(this.SpotLightForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpotLightForm_FormClosing);
            this.myAttributeGrp.ResumeLayout(false);
            this.myAttributeGrp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myFalloffBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myOuterBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myInnerBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRBox)).EndInit();
            this.myControlsGrp.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox myAttributeGrp;
        private System.Windows.Forms.Label myFalloffLabel;
        private System.Windows.Forms.Label myColorLabel;
        private System.Windows.Forms.Label myAngleLabel;
        private System.Windows.Forms.NumericUpDown myRBox;
        private System.Windows.Forms.NumericUpDown myBBox;
        private System.Windows.Forms.NumericUpDown myGBox;
        private System.Windows.Forms.NumericUpDown myFalloffBox;
        private System.Windows.Forms.NumericUpDown myOuterBox;
        private System.Windows.Forms.NumericUpDown myInnerBox;
        private System.Windows.Forms.Button myCloseButton;
        private System.Windows.Forms.Button myRemoveButton;
        private System.Windows.Forms.GroupBox myControlsGrp;
        private System.Windows.Forms.Panel myRotationPanel;
        private System.Windows.Forms.Label myRotationLabel;
        private System.Windows.Forms.Button myCopy;
    }
}
