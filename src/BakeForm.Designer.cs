namespace LightEditor
{
    partial class BakeForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar myProgressBar;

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
            this.myProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // myProgressBar
            // 
            this.myProgressBar.Location = new System.Drawing.Point(13, 13);
            this.myProgressBar.Name = "myProgressBar";
            this.myProgressBar.Size = new System.Drawing.Size(259, 23);
            this.myProgressBar.TabIndex = 0;
            // 
            // BakeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 48);
            this.Controls.Add(this.myProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BakeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Baking Ambient";
            this.Load += new System.EventHandler(this.BakeForm_Load);
            this.ResumeLayout(false);
        }
    }
}
