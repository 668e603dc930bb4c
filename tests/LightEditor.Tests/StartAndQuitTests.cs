/*
 * Checks that the editor starts in the expected working directory and passes its panel to the
 * engine, and that quitting stops the editor thread and shuts the engine down.
 */
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LightEditor.Tests
{
    /// <summary>
    /// Jobs 1 and 5: starting the editor and quitting it.
    /// </summary>
    public class StartAndQuitTests
    {
        [Fact]
        public void Start_LoadsFromTwoFoldersUpAndHandsThePanelToTheEngine()
        {
            EditorSession.Run(editor =>
            {
                Assert.Equal(editor.Root, Directory.GetCurrentDirectory());
                Panel panel = editor.Panel;
                // The Create log line carries the panel's handle and size, which shows the engine
                // received this panel.
                editor.WaitForLog("Create " + panel.Handle.ToInt64() + " " + panel.Width + "x" + panel.Height);
                Assert.NotNull(EditorSession.Engine);
                Assert.True(editor.Get<RadioButton>("myLightModeRadioButton").Checked);
                Assert.True(editor.Get<Thread>("myEditorThread").IsAlive);
                // The panel's frame is cleared only when the editor thread's Render draws it.
                Bitmap frame = (Bitmap)panel.BackgroundImage;
                Assert.Equal(panel.Width, frame.Width);
                // Pumps until the top-left pixel turns to the clear colour (32, 32, 32).
                Assert.True(EditorSession.Pump(() => frame.GetPixel(0, 0).ToArgb() == Color.FromArgb(32, 32, 32).ToArgb()));
            });
        }

        [Fact]
        public void Quit_StopsTheEditorThreadAndShutsTheEngineDown()
        {
            EditorSession.Run(editor =>
            {
                // The thread is captured before quitting, because the main form is disposed
                // afterwards.
                Thread editorThread = editor.Get<Thread>("myEditorThread");
                editor.Click("myQuitMenuItem");
                Assert.True(editor.Main.IsDisposed);
                Assert.False(editorThread.IsAlive);
                Assert.True(LightEditorMain.ourThreadDoneFlag);
                Assert.Null(EditorSession.Engine);
                // The ShutDown line confirms that the engine's shutdown was called.
                editor.WaitForLog("ShutDown");
            });
        }
    }
}
