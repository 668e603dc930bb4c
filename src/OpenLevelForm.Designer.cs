namespace LightEditor
{
    partial class OpenLevelForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button myOKButton;
        private System.Windows.Forms.ComboBox myLevelComboBox;
        private System.Windows.Forms.Label myLevelsLabel;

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
            this.myOKButton = new System.Windows.Forms.Button();
            this.myLevelComboBox = new System.Windows.Forms.ComboBox();
            this.myLevelsLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // myOKButton
            // 
            this.myOKButton.Location = new System.Drawing.Point(58, 52);
            this.myOKButton.Name = "myOKButton";
            this.myOKButton.Size = new System.Drawing.Size(75, 23);
            this.myOKButton.TabIndex = 0;
            this.myOKButton.Text = "OK";
            this.myOKButton.UseVisualStyleBackColor = true;
            this.myOKButton.Click += new System.EventHandler(this.myOKButton_Click);
            // 
            // myLevelComboBox
            // 
            this.myLevelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myLevelComboBox.FormattingEnabled = true;
            this.myLevelComboBox.Location = new System.Drawing.Point(12, 25);
            this.myLevelComboBox.Name = "myLevelComboBox";
            this.myLevelComboBox.Size = new System.Drawing.Size(121, 21);
            this.myLevelComboBox.TabIndex = 1;
            // 
            // myLevelsLabel
            // 
            this.myLevelsLabel.AutoSize = true;
            this.myLevelsLabel.Location = new System.Drawing.Point(12, 9);
            this.myLevelsLabel.Name = "myLevelsLabel";
            this.myLevelsLabel.Size = new System.Drawing.Size(38, 13);
            this.myLevelsLabel.TabIndex = 2;
            this.myLevelsLabel.Text = "Levels";
            // 
            // OpenLevelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(138, 83);
            this.Controls.Add(this.myLevelsLabel);
            this.Controls.Add(this.myLevelComboBox);
            this.Controls.Add(this.myOKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OpenLevelForm";
            this.Text = "Open Level ";
            this.Load += new System.EventHandler(this.OpenLevelForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
