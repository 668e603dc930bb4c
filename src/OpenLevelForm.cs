/*
 * Lists each subfolder of data\XML\levels under the working directory as a level when the form
 * loads. Clicking OK stores the chosen name in LevelChoice and closes the form, and LevelChoice
 * stays "NULL" if nothing was chosen.
 */
namespace LightEditor
{
    using System;
    using System.Windows.Forms;
    using System.IO;

    public partial class OpenLevelForm : Form
    {
        public OpenLevelForm()
        {
            InitializeComponent();
        }

        public string LevelChoice { get; set; }

        void myOKButton_Click(object sender, EventArgs e)
        {
            // get choice and send to the main form
            if (myLevelComboBox.SelectedItem != null)
                LevelChoice = myLevelComboBox.SelectedItem.ToString();            
            Close();
        }

        void BuildList()
        {
            string path = Directory.GetCurrentDirectory();
            // The path is built from the current working directory, so the list depends on where
            // the process was started.
            path += "\\data\\XML\\levels";

            // Create a new DirectoryInfo object.
            DirectoryInfo dir = new DirectoryInfo(path);

            // Only direct subfolders are listed, and a missing levels folder makes this throw
            // DirectoryNotFoundException.
            DirectoryInfo[] dirInfo = dir.GetDirectories();                      

            foreach (DirectoryInfo di in dirInfo)
            {
                myLevelComboBox.Items.Add(di.Name);
            }

            // Preselecting the first entry means OK yields a level whenever any exists.
            if (myLevelComboBox.Items.Count > 0)
                myLevelComboBox.SelectedIndex = 0;
        }

        private void OpenLevelForm_Load(object sender, EventArgs e)
        {
            LevelChoice = "NULL";
            // populate the form here
            BuildList();
        }
    }
}
