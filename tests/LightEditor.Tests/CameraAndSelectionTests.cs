using System.Windows.Forms;
using LightEditorCLR;
using Xunit;

namespace LightEditor.Tests
{
    /// <summary>
    /// Jobs 11 to 14: moving the camera, selecting and moving objects, opening an object's form
    /// and deleting it.
    /// </summary>
    public class CameraAndSelectionTests
    {
        /// <summary>
        /// Holds a key until the editor thread has acted on it, then releases it.
        /// </summary>
        private static string Hold(EditorSession aEditor, Keys aKeys, string aExpected)
        {
            // Clearing first makes the wait below match only output caused by this key press, not
            // an earlier identical line.
            aEditor.ClearLog();
            aEditor.KeyDown(aKeys);
            string log = aEditor.WaitForLog(aExpected);
            // Releasing the key after the wait stops the repeated movement; the returned log runs
            // from the matched line on.
            aEditor.KeyUp(aKeys);
            return log;
        }

        private static void AddPointLightAndCloseItsForm(EditorSession aEditor)
        {
            // Adding a light needs an open level. The new light's form opens by itself, and once
            // it is closed the light stays selected for the move and delete tests.
            aEditor.OpenLevel("Sample");
            aEditor.Click("pointLightToolStripMenuItem");
            EditorSession.OpenForm<PointLightForm>().Close();
        }

        [Fact]
        public void MovementKeys_MoveTheCameraTenTimesFasterWithShift()
        {
            EditorSession.Run(editor =>
            {
                // W, S and A each move by 0.2 per step, and Shift turns D's 0.2 into 2.
                Hold(editor, Keys.W, "Zoom 0.2 ->");
                Hold(editor, Keys.S, "Zoom -0.2 ->");
                Hold(editor, Keys.A, "Strafe -0.2 ->");
                Hold(editor, Keys.D | Keys.Shift, "Strafe 2 ->");
                editor.ClearLog();
                // The condition never holds, so this pumps messages for the full five seconds; a
                // movement still running after D's release would log a Strafe line.
                EditorSession.Pump(() => false);
                Assert.DoesNotContain("Strafe", editor.Log);
            });
        }

        [Fact]
        public void RightDrag_TurnsTheCameraAndWithAltZoomsAndStrafes()
        {
            EditorSession.Run(editor =>
            {
                // The first move, without a button, sets the start point. The right-button move
                // from (100, 100) to (110, 120) is a drag of 10 across and 20 down, which the test
                // expects as a pitch of -0.04 and a yaw of -0.02, that is -0.002 per pixel.
                EditorSession.Mouse(editor.Panel, "OnMouseMove", MouseButtons.None, 100, 100);
                EditorSession.Mouse(editor.Panel, "OnMouseMove", MouseButtons.Right, 110, 120);
                editor.WaitForLog("PitchCamera -0.04 ->");
                editor.WaitForLog("YawCamera -0.02 ->");

                // With Alt held, the next drag of 10 across and 20 down is expected as a zoom of
                // -0.4 and a strafe of 0.2 instead of a turn.
                editor.KeyDown(Keys.Menu | Keys.Alt);
                EditorSession.Mouse(editor.Panel, "OnMouseMove", MouseButtons.Right, 120, 140);
                editor.WaitForLog("Zoom -0.4 ->");
                editor.WaitForLog("Strafe 0.2 ->");
            });
        }

        [Fact]
        public void LeftDrag_SelectsTheObjectUnderTheCursorAndMovesIt()
        {
            EditorSession.Run(editor =>
            {
                AddPointLightAndCloseItsForm(editor);
                editor.ClearLog();
                // Starting one pixel left of and two above the centre, where the added light
                // shows, makes the left-button move a drag of 1 across and 2 down. That drag is
                // expected as a vertical move of -0.04 and a horizontal move of 0.02 on the light
                // picked at the centre.
                EditorSession.Mouse(editor.Panel, "OnMouseMove", MouseButtons.None, editor.CenterX - 1, editor.CenterY - 2);
                EditorSession.Mouse(editor.Panel, "OnMouseMove", MouseButtons.Left, editor.CenterX, editor.CenterY);
                editor.WaitForLog("DoIntersection " + editor.CenterX + " " + editor.CenterY + " -> pointlight 4");
                editor.WaitForLog("MoveSelectedVert -0.04 -> pointlight 4");
                editor.WaitForLog("MoveSelectedHor 0.02 -> pointlight 4");

                // With Alt, moving 5 pixels down is expected as a depth move of -0.1.
                editor.KeyDown(Keys.Menu | Keys.Alt);
                EditorSession.Mouse(editor.Panel, "OnMouseMove", MouseButtons.Left, editor.CenterX, editor.CenterY + 5);
                editor.WaitForLog("MoveSelectedDepth -0.1 -> pointlight 4");
                // The pick is made on the first move of a drag only.
                Assert.Single(editor.Log.Split('\n'), line => line.StartsWith("DoIntersection"));
            });
        }

        [Fact]
        public void Numpad_MovesTheSelectedObjectAndWithControlInDepth()
        {
            EditorSession.Run(editor =>
            {
                AddPointLightAndCloseItsForm(editor);
                // Numpad 4 and 6 move along x, and 8 and 5 along y, each by 0.2, or by 2 with
                // Shift; the light selected when it was added needs no pick first.
                Hold(editor, Keys.NumPad4, "MoveSelectedVector -0.2 0 0 -> pointlight 4");
                Hold(editor, Keys.NumPad6 | Keys.Shift, "MoveSelectedVector 2 0 0 -> pointlight 4");
                Hold(editor, Keys.NumPad8, "MoveSelectedVector 0 0.2 0 -> pointlight 4");
                Hold(editor, Keys.NumPad5, "MoveSelectedVector 0 -0.2 0 -> pointlight 4");
                // With Control, 8 and 5 move in depth along z instead.
                Hold(editor, Keys.NumPad8 | Keys.Control, "MoveSelectedVector 0 0 0.2 -> pointlight 4");
                string log = Hold(editor, Keys.NumPad5 | Keys.Control, "MoveSelectedVector 0 0 -0.2 -> pointlight 4");
                // Control replaces the y move of NumPad5 rather than adding to it.
                Assert.DoesNotContain("MoveSelectedVector 0 -0.2 0", log);
            });
        }

        [Fact]
        public void ShiftClick_OpensTheFormOfTheObjectUnderTheCursorOnly()
        {
            EditorSession.Run(editor =>
            {
                AddPointLightAndCloseItsForm(editor);
                // A Shift-click at (5, 5), away from the light, should open no form.
                editor.KeyDown(Keys.ShiftKey | Keys.Shift);
                EditorSession.Mouse(editor.Panel, "OnMouseUp", MouseButtons.Left, 5, 5);
                EditorSession.Pump();
                Assert.Null(EditorSession.OpenForm<PointLightForm>());

                // The second click, again with Shift, lands on the centre where the light shows,
                // so its pick should open the light's form.
                editor.KeyDown(Keys.ShiftKey | Keys.Shift);
                EditorSession.Mouse(editor.Panel, "OnMouseUp", MouseButtons.Left, editor.CenterX, editor.CenterY);
                editor.WaitForLog("DoIntersection " + editor.CenterX + " " + editor.CenterY + " -> pointlight 4");
                Assert.True(EditorSession.Pump(() => EditorSession.OpenForm<PointLightForm>() != null));
            });
        }

        [Fact]
        public void DeleteKey_RemovesTheSelectedObject()
        {
            EditorSession.Run(editor =>
            {
                AddPointLightAndCloseItsForm(editor);
                // The object is deleted on the key's release, after which no point light is
                // current.
                editor.KeyUp(Keys.Delete);
                editor.WaitForLog("DeleteSelected -> pointlight 4 at");
                Assert.False(EditorSession.Engine.TryGetCurrentPointLight(new PointLightStruct()));
                // Saving then writes three lights, one fewer than the four written after an added
                // light in the save tests, so the deleted light is not written.
                editor.Click("mySaveMenuItem");
                editor.WaitForLog("SaveLights Sample -> 3 written");
            });
        }
    }
}
