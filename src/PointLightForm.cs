/*
 * Edits a point light's color and falloff in a tool window that stays on top while open; each
 * box's change handler forwards its value to the shared LightEditorWrapper instance, and Copy and
 * Remove act on the wrapper and then close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LightEditorCLR;

namespace LightEditor
{
	public partial class PointLightForm : Form
	{
		public PointLightForm()
		{
			InitializeComponent();

			Position = new float[3];
			Color = new float[4];
		}

		public float Falloff
		{ get; set; }

		public float[] Position { get; set; }

		public float[] Color { get; set; }

		private void PointLightForm_Load(object sender, EventArgs e)
		{
			// These show the properties the owner set before showing the form; Color must hold at
			// least three entries, and the constructor's array has four.
			myRBox.Text = Color[0].ToString();
			myGBox.Text = Color[1].ToString();
			myBBox.Text = Color[2].ToString();
			myFalloffBox.Text = Falloff.ToString();
			TopMost = true;
		}

		private void myCloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void myRemoveButton_Click(object sender, EventArgs e)
		{
			LightEditorWrapper.GetInstance().RemoveSelectedPointLight();
			Close();
		}

		private void ChangeColor()
		{
			// Any one channel changing resends all three, read from the boxes.
			LightEditorWrapper.GetInstance().ChangeColorPointLight((float)myRBox.Value,
				 (float)myGBox.Value,
				 (float)myBBox.Value);
		}

		private void myRBox_ValueChanged(object sender, EventArgs e)
		{
			ChangeColor();
		}

		private void myGBox_ValueChanged(object sender, EventArgs e)
		{
			ChangeColor();
		}

		private void myBBox_ValueChanged(object sender, EventArgs e)
		{
			ChangeColor();
		}

		private void myFalloffBox_ValueChanged(object sender, EventArgs e)
		{
			LightEditorWrapper.GetInstance().ChangeFalloffPointLight((float)myFalloffBox.Value);
		}

		private void PointLightForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			TopMost = false;
		}

		private void myCopyButton_Click(object sender, EventArgs e)
		{
			LightEditorWrapper.GetInstance().CopyPointLight();
			Close();
		}
	}
}
