/*
 * Edits the selected spot light through the LightEditorWrapper singleton. The caller fills Color,
 * Angles and Falloff before showing the form, because Load copies them into the boxes. From then
 * on, every box change sends the current values straight to the wrapper, and dragging on the
 * rotation panel pitches and yaws the light. Remove and Copy each call the wrapper and then close
 * the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LightEditorCLR;

namespace LightEditor
{
    public partial class SpotLightForm : Form
    {
        /// <summary>
        /// Radians-free scale per pixel of drag, negated in use: a 10 pixel drag downward gives a
        /// pitch of -0.02.
        /// </summary>
        private const float ROTATION_FACTOR = 0.002f;

        public SpotLightForm()
        {
            InitializeComponent();

            // The arrays are allocated here so Load can index them even if the caller never
            // assigns them; only the first three Color entries are read.
            Position = new float[3];
            Color = new float[4];
            Direction = new float[3];
            Angles = new float[2];
        }
        public float Falloff { get; set; }
        public float[] Position { get; set; }
        public float[] Color { get; set; }
        public float[] Direction { get; set; }
        public float[] Angles { get; set; }

        private Point myPrevMousePos;

        /****************************************************************/
        // Event handlers

        private void SpotLightForm_Load(object sender, EventArgs e)
        {
            myRBox.Text = Color[0].ToString();
            myGBox.Text = Color[1].ToString();
            myBBox.Text = Color[2].ToString();

            myInnerBox.Text = Angles[0].ToString();
            myOuterBox.Text = Angles[1].ToString();

            myFalloffBox.Text = Falloff.ToString();

            // Resetting the last mouse position makes the first drag delta measure from the panel
            // origin unless a hover has updated it first.
            myPrevMousePos.X = 0;
            myPrevMousePos.Y = 0;

            TopMost = true;
        }

        private void ChangeColor()
        {
            LightEditorWrapper.GetInstance().ChangeColorSpotLight
                ((float)myRBox.Value, (float)myGBox.Value, (float)myBBox.Value);
        }

        private void ChangeAngles()
        {
            // After clamping, inner is capped at 1.0 and outer floored at 0.1, and inner is raised
            // to at least outer. For example, inner 0.5 and outer 0.8 leave both at 0.8, while
            // inner 1.5 and outer 0.05 become 1.0 and 0.1.
            float inner_value, outer_value;
            inner_value = (float)myInnerBox.Value;
            outer_value = (float)myOuterBox.Value;

            // inner range
            inner_value = Math.Min(1.0f, inner_value);

            // outter range
            outer_value = Math.Max(0.1f, outer_value);

            if (inner_value < outer_value)
            {
                inner_value = outer_value;
            }
            if (outer_value > inner_value)
            {
                outer_value = inner_value;
            }

            // Writing the clamped values back fires ValueChanged and re-enters this method. It
            // settles because the clamped values no longer change.
            myInnerBox.Value = (decimal)inner_value;
            myOuterBox.Value = (decimal)outer_value;

            LightEditorWrapper.GetInstance().ChangeAnglesSpotLight(inner_value, outer_value);
        }

        private void SpotLightForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the always-on-top state that Load set, so the window does not stay above
            // others while closing.
            TopMost = false;
        }

        private void myRemoveButton_Click(object sender, EventArgs e)
        {
            LightEditorWrapper.GetInstance().RemoveSelectedSpotLight();
            Close();
        }

        private void myCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myFalloffBox_ValueChanged(object sender, EventArgs e)
        {
            LightEditorWrapper.GetInstance().ChangeFalloffSpotLight((float)myFalloffBox.Value);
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

        private void myInnerBox_ValueChanged(object sender, EventArgs e)
        {
            ChangeAngles();
        }

        private void myOuterBox_ValueChanged(object sender, EventArgs e)
        {
            ChangeAngles();
        }

        private void myRotationPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                LightEditorWrapper.GetInstance().PitchSpotLight
                    ((e.Y - myPrevMousePos.Y) * -ROTATION_FACTOR);
                LightEditorWrapper.GetInstance().YawSpotLight
                    ((e.X - myPrevMousePos.X) * -ROTATION_FACTOR);
            }

            // Updated on every move, even without a button held, so a new drag starts from the
            // latest hover point instead of jumping.
            myPrevMousePos.X = e.X;
            myPrevMousePos.Y = e.Y;
        }

        private void myCopy_Click(object sender, EventArgs e)
        {
            LightEditorWrapper.GetInstance().CopySpotLight();
            Close();
        }
    }
}
