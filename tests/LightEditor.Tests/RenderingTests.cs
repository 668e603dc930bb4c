/*
 * Drives the editor's rendering controls through a live session and checks the results in the
 * panel's frame, the session log and the shader XML files. Each test runs inside
 * EditorSession.Run, changes a control, then waits for a log line or pumps window messages until a
 * condition holds. The Bake helper shares the flow of both bake tests: click, watch the progress
 * dialog, and wait for the main window to be enabled again. The SSAO and HDR/bloom tests check
 * three things in turn: each value is sent live, Done writes the file, and reopening the menu
 * reads the value back.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LightEditor.Tests
{
    /// <summary>
    /// Jobs 18 to 21: the display switches, baking, and the post-processing dialogs.
    /// </summary>
    public class RenderingTests
    {
        /// <summary>
        /// Reads the centre pixel of the panel's frame bitmap; the tests compare it with white to
        /// tell whether the point light's square is drawn.
        /// </summary>
        private static Color CenterPixel(EditorSession aEditor)
        {
            return ((Bitmap)aEditor.Panel.BackgroundImage).GetPixel(aEditor.CenterX, aEditor.CenterY);
        }

        [Fact]
        public void DisplaySwitches_HideAndShowTheLightsAndRoomBounds()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                editor.Click("pointLightToolStripMenuItem");
                // Pump keeps handling messages until the condition holds; the assert fails if it
                // never does.
                Assert.True(EditorSession.Pump(() => CenterPixel(editor).ToArgb() == Color.White.ToArgb()));

                editor.Get<CheckBox>("myRenderLightMeshesCheckBox").Checked = false;
                // Waiting for the log line first means the pixel check runs after the switch has
                // reached the engine.
                editor.WaitForLog("RenderMeshes False -> light squares hidden");
                Assert.True(EditorSession.Pump(() => CenterPixel(editor).ToArgb() != Color.White.ToArgb()));
                editor.Get<CheckBox>("myRenderLightMeshesCheckBox").Checked = true;
                Assert.True(EditorSession.Pump(() => CenterPixel(editor).ToArgb() == Color.White.ToArgb()));

                // Room bounds are checked only through the log, not through pixels.
                editor.Get<CheckBox>("myRoomBoundsCheck").Checked = true;
                editor.WaitForLog("RenderRooms True -> room bounds on");
            });
        }

        /// <summary>
        /// Presses a bake button and handles the window messages until the editor is enabled
        /// again; returns the highest progress that the dialog showed.
        /// </summary>
        private static int Bake(EditorSession aEditor, string aButton)
        {
            aEditor.Get<Button>(aButton).PerformClick();
            // PerformClick runs the handler at once, so the main form must already be disabled
            // when it returns.
            Assert.False(aEditor.Main.Enabled);
            // The bar is fetched once; the dialog may later close and dispose it.
            ProgressBar progress = EditorSession.Get<ProgressBar>(EditorSession.OpenForm<BakeForm>(), "myProgressBar");
            int highest = 0;
            Assert.True(EditorSession.Pump(() =>
            {
                // Once the bar is disposed, the last highest value is kept rather than reading the
                // dead control.
                highest = progress.IsDisposed ? highest : System.Math.Max(highest, progress.Value);
                return aEditor.Main.Enabled;
            }), "highest " + highest + " mode " + LightEditorMain.ourRenderMode + " log " + aEditor.Log);
            Assert.Null(EditorSession.OpenForm<BakeForm>());
            Assert.Equal(LightEditorMain.RenderModes.DEFAULT_RENDERING, LightEditorMain.ourRenderMode);
            return highest;
        }

        [Fact]
        public void BakeAmbient_TakesTheBouncesAndDdsFlagAndShowsProgressUntilItEnds()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                editor.Get<NumericUpDown>("myNumBounces").Value = 3;
                editor.Get<CheckBox>("mySaveDDSCheckBox").Checked = true;
                // More than 50 means the dialog was seen past halfway, for example at 51.
                Assert.True(Bake(editor, "myBakeAmbientButton") > 50);
                editor.WaitForLog("BakeAmbient Sample bounces 3 save DDS True -> 2 lights baked");
                // Adding a point light after the bake shows the editor takes input again.
                editor.Click("pointLightToolStripMenuItem");
                editor.WaitForLog("AddPointLight");
            });
        }

        [Fact]
        public void BakeSpecular_ShowsProgressUntilItEnds()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                Assert.True(Bake(editor, "myBakeSpecularButton") > 50);
                editor.WaitForLog("BakeSpecular Sample -> 2 lights baked");
            });
        }

        [Fact]
        public void SSAO_SendsEachChangeAndDoneWritesWhatTheMenuReadsBack()
        {
            EditorSession.Run(editor =>
            {
                editor.Click("sSAOToolStripMenuItem");
                // Opening the dialog sends the starting values at once.
                editor.WaitForLog("UpdateSSAO 1 0.5 0.1 1 ->");
                SSAO_Form form = EditorSession.OpenForm<SSAO_Form>();
                EditorSession.Get<NumericUpDown>(form, "myBiasNum").Value = 0.25m;
                // Only the third value changes, from 0.1 to 0.25.
                editor.WaitForLog("UpdateSSAO 1 0.5 0.25 1 ->");
                EditorSession.Get<Button>(form, "myDoneButton").PerformClick();
                Assert.Contains("bias=\"0.25\"", File.ReadAllText(Path.Combine(editor.Root, "data", "Shaders", "SSAO.xml")));

                editor.Click("sSAOToolStripMenuItem");
                // Reopening the menu loads the bias saved by Done.
                Assert.Equal(0.25m, EditorSession.Get<NumericUpDown>(EditorSession.OpenForm<SSAO_Form>(), "myBiasNum").Value);
            });
        }

        [Fact]
        public void HDRBloom_SendsEachChangeAndDoneWritesWhatTheMenuReadsBack()
        {
            EditorSession.Run(editor =>
            {
                editor.Click("hDRBloomToolStripMenuItem");
                // Opening the dialog sends the starting values at once.
                editor.WaitForLog("UpdateHDRandBloom 0.5 0.1 2 0.8 0.3 1 ->");
                HDRBloomForm form = EditorSession.OpenForm<HDRBloomForm>();
                EditorSession.Get<NumericUpDown>(form, "myLumMaxNum").Value = 3.5m;
                // Only the third value changes, from 2 to 3.5.
                editor.WaitForLog("UpdateHDRandBloom 0.5 0.1 3.5 0.8 0.3 1 ->");
                EditorSession.Get<Button>(form, "myDoneButton").PerformClick();
                Assert.Contains("lum-max=\"3.5\"", File.ReadAllText(Path.Combine(editor.Root, "data", "Shaders", "HDRBloom.xml")));

                editor.Click("hDRBloomToolStripMenuItem");
                // Reopening the menu loads the value saved by Done.
                Assert.Equal(3.5m, EditorSession.Get<NumericUpDown>(EditorSession.OpenForm<HDRBloomForm>(), "myLumMaxNum").Value);
            });
        }
    }
}
