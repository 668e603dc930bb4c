namespace LightEditor
{
    partial class LightEditorMain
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
            this.myEditorWindow = new System.Windows.Forms.Panel();
            this.myMenuStrip = new System.Windows.Forms.MenuStrip();
            this.myFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myOpenLevelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myRunGameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mySaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.myQuitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointLightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spotLightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.postProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sSAOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myRenderLightMeshesCheckBox = new System.Windows.Forms.CheckBox();
            this.myLightModeRadioButton = new System.Windows.Forms.RadioButton();
            this.myPathModeRadioButton = new System.Windows.Forms.RadioButton();
            this.myDecalModeRadioButton = new System.Windows.Forms.RadioButton();
            this.myBakeAmbientButton = new System.Windows.Forms.Button();
            this.myBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.myRoomBoundsCheck = new System.Windows.Forms.CheckBox();
            this.myNumBounces = new System.Windows.Forms.NumericUpDown();
            this.myBouncesLabel = new System.Windows.Forms.Label();
            this.mySaveDDSCheckBox = new System.Windows.Forms.CheckBox();
            this.myBakeSpecularButton = new System.Windows.Forms.Button();
            this.hDRBloomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumBounces)).BeginInit();
            this.SuspendLayout();
            // 
            // myEditorWindow
            // 
            this.myEditorWindow.Location = new System.Drawing.Point(12, 35);
            this.myEditorWindow.Name = "myEditorWindow";
            this.myEditorWindow.Size = new System.Drawing.Size(1280, 720);
            this.myEditorWindow.TabIndex = 0;
            this.myEditorWindow.TabStop = true;
            this.myEditorWindow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myEditorWindow_MouseMove);
            this.myEditorWindow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myEditorWindow_MouseUp);
            // 
            // myMenuStrip
            // 
            this.myMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.myFileMenuItem,
            this.addToolStripMenuItem,
            this.postProcessingToolStripMenuItem});
            this.myMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.myMenuStrip.Name = "myMenuStrip";
            this.myMenuStrip.Size = new System.Drawing.Size(1303, 24);
            this.myMenuStrip.TabIndex = 1;
            this.myMenuStrip.Text = "menuStrip1";
            // 
            // myFileMenuItem
            // 
            this.myFileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.myOpenLevelMenuItem,
            this.myRunGameMenuItem,
            this.mySaveMenuItem,
            this.toolStripSeparator1,
            this.myQuitMenuItem});
            this.myFileMenuItem.Name = "myFileMenuItem";
            this.myFileMenuItem.Size = new System.Drawing.Size(37, 20);
            this.myFileMenuItem.Text = "File";
            // 
            // myOpenLevelMenuItem
            // 
            this.myOpenLevelMenuItem.Name = "myOpenLevelMenuItem";
            this.myOpenLevelMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.myOpenLevelMenuItem.Size = new System.Drawing.Size(176, 22);
            this.myOpenLevelMenuItem.Text = "Open Level";
            this.myOpenLevelMenuItem.Click += new System.EventHandler(this.myOpenLevelMenuItem_Click);
            // 
            // myRunGameMenuItem
            // 
            this.myRunGameMenuItem.Name = "myRunGameMenuItem";
            this.myRunGameMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.myRunGameMenuItem.Size = new System.Drawing.Size(176, 22);
            this.myRunGameMenuItem.Text = "Run Game";
            this.myRunGameMenuItem.Click += new System.EventHandler(this.myRunGameMenuItem_Click);
            // 
            // mySaveMenuItem
            // 
            this.mySaveMenuItem.Name = "mySaveMenuItem";
            this.mySaveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mySaveMenuItem.Size = new System.Drawing.Size(176, 22);
            this.mySaveMenuItem.Text = "Save";
            this.mySaveMenuItem.Click += new System.EventHandler(this.mySaveMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(173, 6);
            // 
            // myQuitMenuItem
            // 
            this.myQuitMenuItem.Name = "myQuitMenuItem";
            this.myQuitMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.myQuitMenuItem.Size = new System.Drawing.Size(176, 22);
            this.myQuitMenuItem.Text = "Quit";
            this.myQuitMenuItem.Click += new System.EventHandler(this.myQuitMenuItem_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointLightToolStripMenuItem,
            this.spotLightToolStripMenuItem,
            this.decalToolStripMenuItem,
            this.toolStripSeparator2,
            this.pathToolStripMenuItem});
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.addToolStripMenuItem.Text = "Add";
            // 
            // pointLightToolStripMenuItem
            // 
            this.pointLightToolStripMenuItem.Name = "pointLightToolStripMenuItem";
            this.pointLightToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.pointLightToolStripMenuItem.Text = "Point Light";
            this.pointLightToolStripMenuItem.Click += new System.EventHandler(this.pointLightToolStripMenuItem_Click);
            // 
            // spotLightToolStripMenuItem
            // 
            this.spotLightToolStripMenuItem.Name = "spotLightToolStripMenuItem";
            this.spotLightToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.spotLightToolStripMenuItem.Text = "Spot Light";
            this.spotLightToolStripMenuItem.Click += new System.EventHandler(this.spotLightToolStripMenuItem_Click);
            // 
            // decalToolStripMenuItem
            // 
            this.decalToolStripMenuItem.Name = "decalToolStripMenuItem";
            this.decalToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.decalToolStripMenuItem.Text = "Decal";
            this.decalToolStripMenuItem.Click += new System.EventHandler(this.decalToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // pathToolStripMenuItem
            // 
            this.pathToolStripMenuItem.Name = "pathToolStripMenuItem";
            this.pathToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.pathToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.pathToolStripMenuItem.Text = "Path Node";
            this.pathToolStripMenuItem.Click += new System.EventHandler(this.pathToolStripMenuItem_Click);
            // 
            // postProcessingToolStripMenuItem
            // 
            this.postProcessingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sSAOToolStripMenuItem,
            this.hDRBloomToolStripMenuItem});
            this.postProcessingToolStripMenuItem.Name = "postProcessingToolStripMenuItem";
            this.postProcessingToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.postProcessingToolStripMenuItem.Text = "Post Processing";
            // 
            // sSAOToolStripMenuItem
            // 
            this.sSAOToolStripMenuItem.Name = "sSAOToolStripMenuItem";
            this.sSAOToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.sSAOToolStripMenuItem.Text = "SSAO";
            this.sSAOToolStripMenuItem.Click += new System.EventHandler(this.sSAOToolStripMenuItem_Click);
            // 
            // myRenderLightMeshesCheckBox
            // 
            this.myRenderLightMeshesCheckBox.AutoSize = true;
            this.myRenderLightMeshesCheckBox.Checked = true;
            this.myRenderLightMeshesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myRenderLightMeshesCheckBox.Location = new System.Drawing.Point(13, 762);
            this.myRenderLightMeshesCheckBox.Name = "myRenderLightMeshesCheckBox";
            this.myRenderLightMeshesCheckBox.Size = new System.Drawing.Size(127, 17);
            this.myRenderLightMeshesCheckBox.TabIndex = 2;
            this.myRenderLightMeshesCheckBox.Text = "Render Light Meshes";
            this.myRenderLightMeshesCheckBox.UseVisualStyleBackColor = true;
            this.myRenderLightMeshesCheckBox.CheckedChanged += new System.EventHandler(this.myRenderLightMeshesCheckBox_CheckedChanged);
            // 
            // myLightModeRadioButton
            // 
            this.myLightModeRadioButton.AutoSize = true;
            this.myLightModeRadioButton.Location = new System.Drawing.Point(1213, 7);
            this.myLightModeRadioButton.Name = "myLightModeRadioButton";
            this.myLightModeRadioButton.Size = new System.Drawing.Size(78, 17);
            this.myLightModeRadioButton.TabIndex = 4;
            this.myLightModeRadioButton.TabStop = true;
            this.myLightModeRadioButton.Text = "Light Mode";
            this.myLightModeRadioButton.UseVisualStyleBackColor = true;
            this.myLightModeRadioButton.CheckedChanged += new System.EventHandler(this.myLightModeRadioButton_CheckedChanged);
            // 
            // myPathModeRadioButton
            // 
            this.myPathModeRadioButton.AutoSize = true;
            this.myPathModeRadioButton.Location = new System.Drawing.Point(1123, 7);
            this.myPathModeRadioButton.Name = "myPathModeRadioButton";
            this.myPathModeRadioButton.Size = new System.Drawing.Size(77, 17);
            this.myPathModeRadioButton.TabIndex = 5;
            this.myPathModeRadioButton.TabStop = true;
            this.myPathModeRadioButton.Text = "Path Mode";
            this.myPathModeRadioButton.UseVisualStyleBackColor = true;
            this.myPathModeRadioButton.CheckedChanged += new System.EventHandler(this.myPathModeRadioButton_CheckedChanged);
            // 
            // myDecalModeRadioButton
            // 
            this.myDecalModeRadioButton.AutoSize = true;
            this.myDecalModeRadioButton.Location = new System.Drawing.Point(1034, 7);
            this.myDecalModeRadioButton.Name = "myDecalModeRadioButton";
            this.myDecalModeRadioButton.Size = new System.Drawing.Size(83, 17);
            this.myDecalModeRadioButton.TabIndex = 6;
            this.myDecalModeRadioButton.TabStop = true;
            this.myDecalModeRadioButton.Text = "Decal Mode";
            this.myDecalModeRadioButton.UseVisualStyleBackColor = true;
            this.myDecalModeRadioButton.CheckedChanged += new System.EventHandler(this.myDecalModeRadioButton_CheckedChanged);
            // 
            // myBakeAmbientButton
            // 
            this.myBakeAmbientButton.Location = new System.Drawing.Point(283, 758);
            this.myBakeAmbientButton.Name = "myBakeAmbientButton";
            this.myBakeAmbientButton.Size = new System.Drawing.Size(84, 23);
            this.myBakeAmbientButton.TabIndex = 7;
            this.myBakeAmbientButton.Text = "Bake Ambient";
            this.myBakeAmbientButton.UseVisualStyleBackColor = true;
            this.myBakeAmbientButton.Click += new System.EventHandler(this.myBakeAmbientButton_Click);
            // 
            // myBackgroundWorker
            // 
            this.myBackgroundWorker.WorkerReportsProgress = true;
            this.myBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myBackgroundWorker_DoWork);
            this.myBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myBackgroundWorker_RunWorkerCompleted);
            this.myBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.myBackgroundWorker_ProgressChanged);
            // 
            // myRoomBoundsCheck
            // 
            this.myRoomBoundsCheck.AutoSize = true;
            this.myRoomBoundsCheck.Location = new System.Drawing.Point(146, 762);
            this.myRoomBoundsCheck.Name = "myRoomBoundsCheck";
            this.myRoomBoundsCheck.Size = new System.Drawing.Size(131, 17);
            this.myRoomBoundsCheck.TabIndex = 2;
            this.myRoomBoundsCheck.Text = "Render Room Bounds";
            this.myRoomBoundsCheck.UseVisualStyleBackColor = true;
            this.myRoomBoundsCheck.CheckedChanged += new System.EventHandler(this.myRenderRoomBounds_CheckedChanged);
            // 
            // myNumBounces
            // 
            this.myNumBounces.Location = new System.Drawing.Point(428, 761);
            this.myNumBounces.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.myNumBounces.Name = "myNumBounces";
            this.myNumBounces.Size = new System.Drawing.Size(32, 20);
            this.myNumBounces.TabIndex = 8;
            this.myNumBounces.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myNumBounces.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // myBouncesLabel
            // 
            this.myBouncesLabel.AutoSize = true;
            this.myBouncesLabel.Location = new System.Drawing.Point(373, 763);
            this.myBouncesLabel.Name = "myBouncesLabel";
            this.myBouncesLabel.Size = new System.Drawing.Size(49, 13);
            this.myBouncesLabel.TabIndex = 9;
            this.myBouncesLabel.Text = "Bounces";
            // 
            // mySaveDDSCheckBox
            // 
            this.mySaveDDSCheckBox.AutoSize = true;
            this.mySaveDDSCheckBox.Location = new System.Drawing.Point(466, 762);
            this.mySaveDDSCheckBox.Name = "mySaveDDSCheckBox";
            this.mySaveDDSCheckBox.Size = new System.Drawing.Size(107, 17);
            this.mySaveDDSCheckBox.TabIndex = 10;
            this.mySaveDDSCheckBox.Text = "Save SH to DDS";
            this.mySaveDDSCheckBox.UseVisualStyleBackColor = true;
            // 
            // myBakeSpecularButton
            // 
            this.myBakeSpecularButton.Location = new System.Drawing.Point(579, 758);
            this.myBakeSpecularButton.Name = "myBakeSpecularButton";
            this.myBakeSpecularButton.Size = new System.Drawing.Size(98, 23);
            this.myBakeSpecularButton.TabIndex = 11;
            this.myBakeSpecularButton.Text = "Bake Specular";
            this.myBakeSpecularButton.UseVisualStyleBackColor = true;
            this.myBakeSpecularButton.Click += new System.EventHandler(this.myBakeSpecularButton_Click);
            // 
            // hDRBloomToolStripMenuItem
            // 
            this.hDRBloomToolStripMenuItem.Name = "hDRBloomToolStripMenuItem";
            this.hDRBloomToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.hDRBloomToolStripMenuItem.Text = "HDR & Bloom";
            this.hDRBloomToolStripMenuItem.Click += new System.EventHandler(this.hDRBloomToolStripMenuItem_Click);
            // 
            // LightEditorMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1303, 788);
            this.Controls.Add(this.myBakeSpecularButton);
            this.Controls.Add(this.mySaveDDSCheckBox);
            this.Controls.Add(this.myBouncesLabel);
            this.Controls.Add(this.myNumBounces);
            this.Controls.Add(this.myBakeAmbientButton);
            this.Controls.Add(this.myDecalModeRadioButton);
            this.Controls.Add(this.myPathModeRadioButton);
            this.Controls.Add(this.myLightModeRadioButton);
            this.Controls.Add(this.myRoomBoundsCheck);
            this.Controls.Add(this.myRenderLightMeshesCheckBox);
            this.Controls.Add(this.myEditorWindow);
            this.Controls.Add(this.myMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MainMenuStrip = this.myMenuStrip;
            this.Name = "LightEditorMain";
            this.Text = "Light Editor";
            this.Load += new System.EventHandler(this.LightEditorMain_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LightEditorMain_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LightEditorMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LightEditorMain_KeyDown);
            this.myMenuStrip.ResumeLayout(false);
            this.myMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumBounces)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel myEditorWindow;
        private System.Windows.Forms.MenuStrip myMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem myFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mySaveMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem myQuitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myRunGameMenuItem;
        private System.Windows.Forms.CheckBox myRenderLightMeshesCheckBox;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pointLightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spotLightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myOpenLevelMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem pathToolStripMenuItem;
        private System.Windows.Forms.RadioButton myLightModeRadioButton;
        private System.Windows.Forms.RadioButton myPathModeRadioButton;
        private System.Windows.Forms.RadioButton myDecalModeRadioButton;
        private System.Windows.Forms.ToolStripMenuItem decalToolStripMenuItem;
        private System.Windows.Forms.Button myBakeAmbientButton;
        private System.ComponentModel.BackgroundWorker myBackgroundWorker;
        private System.Windows.Forms.CheckBox myRoomBoundsCheck;
        private System.Windows.Forms.NumericUpDown myNumBounces;
        private System.Windows.Forms.Label myBouncesLabel;
        private System.Windows.Forms.CheckBox mySaveDDSCheckBox;
        private System.Windows.Forms.ToolStripMenuItem postProcessingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sSAOToolStripMenuItem;
        private System.Windows.Forms.Button myBakeSpecularButton;
        private System.Windows.Forms.ToolStripMenuItem hDRBloomToolStripMenuItem;
    }
}
