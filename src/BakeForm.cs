/*
 * A small fixed window whose bar shows ambient baking progress, with its close and minimize
 * buttons removed when it loads.
 */
namespace LightEditor
{
    using System;
    using System.Windows.Forms;
    using LightEditorCLR;

    public partial class BakeForm : Form
    {
        public BakeForm()
        {
            InitializeComponent();
        }

        public int Progress
        {
            // The bar keeps its default 0 to 100 range, so a value outside it makes this setter
            // throw.
            set { myProgressBar.Value = value; }
        }

        private void BakeForm_Load(object sender, EventArgs e)
        {
            // remove close and minimize buttons
            this.ControlBox = false;
        }
    }
}
