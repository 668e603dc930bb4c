/*
 * Checks the level menu items on a running editor. The open-level dialog lists the level folders
 * and loads the chosen one, and closing it without OK keeps the open level. Saving writes lights
 * and decals that read back unchanged, and running the game saves first, then starts the game exe
 * or reports that it is missing. Each test works on a temporary copy of the data, so files written
 * here do not reach the repository.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace LightEditor.Tests
{
    /// <summary>
    /// Jobs 2, 3 and 4: opening a level, saving it and running the game.
    /// </summary>
    public class LevelTests
    {
        /// <summary>
        /// Builds the path of a file in the Sample level's folder of the session's copied data.
        /// </summary>
        internal static string LevelFile(EditorSession aEditor, string aFile)
        {
            return Path.Combine(aEditor.Root, "data", "XML", "levels", "Sample", aFile);
        }

        [Fact]
        public void OpenLevel_ListsTheLevelFoldersAndLoadsTheChosenOne()
        {
            EditorSession.Run(editor =>
            {
                object[] levels = null;
                // The timer-driven callback runs inside the dialog's modal loop, so it reads the
                // list and presses OK before Click returns.
                editor.WhenShown<OpenLevelForm>(form =>
                {
                    levels = EditorSession.Get<ComboBox>(form, "myLevelComboBox").Items.Cast<object>().ToArray();
                    // OK is pressed with the dialog's own selection, which the expected parse
                    // shows to be Sample.
                    EditorSession.Get<Button>(form, "myOKButton").PerformClick();
                });
                editor.Click("myOpenLevelMenuItem");
                Assert.Equal(new object[] { "Sample" }, levels);
                editor.WaitForLog("ParseLevel Sample -> 1 point lights, 1 spot lights, 1 path nodes, 1 decals");
                // Loading a level enables the Add menu.
                Assert.True(editor.Get<ToolStripMenuItem>("addToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void OpenLevel_ClosedWithoutOk_KeepsTheCurrentLevel()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                editor.ClearLog();
                // Closing the dialog instead of pressing OK should neither parse a level nor drop
                // the open one; the later save of Sample confirms the level is still open.
                editor.WhenShown<OpenLevelForm>(form => form.Close());
                editor.Click("myOpenLevelMenuItem");
                Assert.DoesNotContain("ParseLevel", editor.Log);
                editor.Click("mySaveMenuItem");
                editor.WaitForLog("SaveLights Sample");
            });
        }

        [Fact]
        public void Save_WritesTheLevelsLightsAndDecalsSoThatTheyReadBackTheSame()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                editor.Click("pointLightToolStripMenuItem");
                editor.Click("mySaveMenuItem");
                // Four lights are written: the level's point light, spot light and path node plus
                // the added light. The decal file holds the level's one decal.
                editor.WaitForLog("SaveLights Sample -> 4 written");
                editor.WaitForLog("SaveDecals Sample -> 1 written");
                string lights = File.ReadAllText(LevelFile(editor, "lights.xml"));
                string decals = File.ReadAllText(LevelFile(editor, "decals.xml"));

                // Reopening reads the saved files back, now with two point lights. Saving again
                // must give identical files, so parsing and saving lose or change nothing.
                editor.OpenLevel("Sample");
                editor.WaitForLog("ParseLevel Sample -> 2 point lights, 1 spot lights, 1 path nodes, 1 decals");
                editor.Click("mySaveMenuItem");
                Assert.Equal(lights, File.ReadAllText(LevelFile(editor, "lights.xml")));
                Assert.Equal(decals, File.ReadAllText(LevelFile(editor, "decals.xml")));
            });
        }

        [Fact]
        public void RunGame_SavesTheOpenLevelAndStartsTheGame()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                editor.Click("pointLightToolStripMenuItem");
                string shown = null;
                // A message box here would mean the game could not start; the callback records its
                // text.
                editor.WhenMessageBox((form, text) => shown = text);
                editor.Click("myRunGameMenuItem");
                editor.WaitForLog("SaveLights Sample -> 4 written");
                editor.WaitForLog("SaveDecals Sample -> 1 written");
                // Two pointlight elements in the file show that the save ran before the game
                // started.
                Assert.Equal(2, Regex.Matches(File.ReadAllText(LevelFile(editor, "lights.xml")), "<pointlight").Count);
                // Pumping for the full five seconds gives any message box time to show.
                EditorSession.Pump(() => false);
                Assert.Null(shown);
                Assert.True(editor.Main.Enabled);
            }, aWithGame: true);
        }

        [Fact]
        public void RunGame_WithoutTheExe_SaysExeNotAvailable()
        {
            EditorSession.Run(editor =>
            {
                string message = null;
                // The message box is modal, so the callback closes it to let the click finish.
                editor.WhenMessageBox((form, text) =>
                {
                    message = text;
                    form.Close();
                });
                // No FPS.exe was copied in this session, and no level is open.
                editor.Click("myRunGameMenuItem");
                Assert.True(EditorSession.Pump(() => message != null));
                Assert.Equal("Exe not available", message);
                // The main form is enabled again after the box closes.
                Assert.True(editor.Main.Enabled);
            });
        }
    }
}
