/*
 * Edits a decal through a tool window: each control's change handler forwards its value to the
 * shared LightEditorWrapper instance, and Copy and Remove act on the wrapper and then close. The
 * owner sets the public properties and calls UpdateInfo, then SelectDecalType.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LightEditorCLR;

namespace LightEditor
{
	public partial class DecalForm : Form
	{
		public DecalForm()
		{
			InitializeComponent();

			Position = new float[3];
			Color = new float[4];
			Direction = new float[3];
		}
		
		Point myPrevMousePos;
		public float DecalDepth { get; set; }
		public float DecalSize { get; set; }
		public float[] Position { get; set; }

		public float[] Color { get; set; }

		public float[] Direction { get; set; }

		/// <summary>
		/// FindString matches a prefix, ignoring case; no match gives -1 and clears the selection.
		/// </summary>
		public void SelectDecalType(string aDecalType)
		{
			int index = myDecalTypeComboBox.FindString(aDecalType);

			myDecalTypeComboBox.SelectedIndex = index;
		}

		public void UpdateInfo()
		{
			// Changing a value raises its ValueChanged handler, which sends it back to the
			// wrapper; values outside 0 to 100, the default range, throw.
			mySizeBox.Value = (decimal)DecalSize;
			myRBox.Value = (decimal)Color[0];
			myGBox.Value = (decimal)Color[1];
			myBBox.Value = (decimal)Color[2];
			myDepthBox.Value = (decimal)DecalDepth;

			BuildList();
		}

		private void myCopy_Click(object sender, EventArgs e)
		{
			LightEditorWrapper.GetInstance().CopyDecal();
			Close();
		}

		private void ChangeColor()
		{
			LightEditorWrapper.GetInstance().ChangeColorDecal((float)myRBox.Value, (float)myGBox.Value,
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

		private void mySizeBox_ValueChanged(object sender, EventArgs e)
		{
			LightEditorWrapper.GetInstance().ChangeDecalSize((float)mySizeBox.Value);
		}

		private void myRemoveButton_Click(object sender, EventArgs e)
		{
			LightEditorWrapper.GetInstance().RemoveSelectedDecal();
			Close();
		}

		private void myCloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void BuildList()
		{
			myDecalTypeComboBox.Items.Clear();

			DecalTypeStruct s = new DecalTypeStruct();
			LightEditorWrapper.GetInstance().GetCurrentDecalTypes(s);

			for (int index = 0; index < s.decalTypes.Count(); index++)
			{
				myDecalTypeComboBox.Items.Add(s.decalTypes[index]);
			}

			// Selecting the first entry applies that type through the change handler; an empty
			// list throws here.
			myDecalTypeComboBox.SelectedIndex = 0;
		}
		
		private void DecalForm_Load(object sender, EventArgs e)
		{
			mySizeBox.Text = DecalSize.ToString();
			myRBox.Text = Color[0].ToString();
			myGBox.Text = Color[1].ToString();
			myBBox.Text = Color[2].ToString();
			myPrevMousePos.X = 0;
			myPrevMousePos.Y = 0;
			// Kept above other windows while open; FormClosing clears it.
			TopMost = true;
		}

		private void myRotationPanel_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Dragging 50 pixels down pitches by -0.1; dragging 50 pixels right yaws by -0.1.
				const float travelAmp = 0.002f;

				LightEditorWrapper.GetInstance().PitchSpotLight((e.Y - myPrevMousePos.Y) * (-travelAmp));
				LightEditorWrapper.GetInstance().YawSpotLight((e.X - myPrevMousePos.X) * (-travelAmp));
			}

			// Tracked on every move, so a drag's first step is measured from the last hover
			// position.
			myPrevMousePos.X = e.X;
			myPrevMousePos.Y = e.Y;
		}

		private void DecalForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			TopMost = false;
		}

		private void myDecalTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A cleared selection has no type to apply.
			if (myDecalTypeComboBox.SelectedItem != null)
			{
				LightEditorWrapper.GetInstance().ChangeDecalType(myDecalTypeComboBox.SelectedItem.ToString());
			}
		}

		private void myDepthBox_ValueChanged(object sender, EventArgs e)
		{
			// Unlike the size handler, this one also stores the value in its property.
			DecalDepth = (float)myDepthBox.Value;
			LightEditorWrapper.GetInstance().ChangeDecalDepth(DecalDepth);
		}
	}
}
