/*
 * Checks that the three mode radio buttons send the engine a mode number and enable only the Add
 * items for that kind of object. It also checks that each Add item creates its object and, for
 * lights and decals, opens a form with default values. Each test opens the Sample level first,
 * since adding needs an open level.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LightEditor.Tests
{
    /// <summary>
    /// Jobs 6 to 10: the edit modes and adding objects to the open level.
    /// </summary>
    public class ModeAndAddTests
    {
        /// <summary>
        /// Keeps, in this fixed order, the names of those of the four Add items that are enabled,
        /// so tests can compare them with an expected array.
        /// </summary>
        private static string[] EnabledAddItems(EditorSession aEditor)
        {
            return new[] { "pointLightToolStripMenuItem", "spotLightToolStripMenuItem", "decalToolStripMenuItem", "pathToolStripMenuItem" }
                .Where(item => aEditor.Get<ToolStripMenuItem>(item).Enabled).ToArray();
        }

        [Fact]
        public void Modes_SendTheEngineModeAndEnableTheAddItemsThatFit()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                // Path mode is number 1 and enables only adding path nodes. Decal mode is 2, and
                // light mode is 0 and enables both light items.
                editor.Get<RadioButton>("myPathModeRadioButton").PerformClick();
                editor.WaitForLog("SetIsLightMode 1 -> editing path nodes");
                Assert.Equal(new[] { "pathToolStripMenuItem" }, EnabledAddItems(editor));

                editor.Get<RadioButton>("myDecalModeRadioButton").PerformClick();
                editor.WaitForLog("SetIsLightMode 2 -> editing decals");
                Assert.Equal(new[] { "decalToolStripMenuItem" }, EnabledAddItems(editor));

                // Clearing before the switch back to lights lets the count below see only lines
                // caused by this one click.
                editor.ClearLog();
                editor.Get<RadioButton>("myLightModeRadioButton").PerformClick();
                editor.WaitForLog("SetIsLightMode 0 -> editing lights");
                Assert.Equal(new[] { "pointLightToolStripMenuItem", "spotLightToolStripMenuItem" }, EnabledAddItems(editor));
                // Only the newly checked button sends its mode.
                Assert.Single(editor.Log.Split('\n'), line => line.StartsWith("SetIsLightMode"));
            });
        }

        [Fact]
        public void AddPointLight_AddsALightAndOpensItsForm()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                editor.Click("pointLightToolStripMenuItem");
                editor.WaitForLog("AddPointLight -> pointlight");
                PointLightForm form = EditorSession.OpenForm<PointLightForm>();
                // A new point light's form shows red 1 and falloff 10.
                Assert.Equal(1m, EditorSession.Get<NumericUpDown>(form, "myRBox").Value);
                Assert.Equal(10m, EditorSession.Get<NumericUpDown>(form, "myFalloffBox").Value);
            });
        }

        [Fact]
        public void AddSpotLight_AddsALightAndOpensItsForm()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                editor.Click("spotLightToolStripMenuItem");
                editor.WaitForLog("AddSpotLight -> spotlight");
                SpotLightForm form = EditorSession.OpenForm<SpotLightForm>();
                // A new spot light's form shows inner 0.9 and outer 0.8.
                Assert.Equal(0.9m, EditorSession.Get<NumericUpDown>(form, "myInnerBox").Value);
                Assert.Equal(0.8m, EditorSession.Get<NumericUpDown>(form, "myOuterBox").Value);
            });
        }

        [Fact]
        public void AddDecal_AddsADecalAndOpensItsFormWithTheDecalTypes()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                // The decal item is enabled only in decal mode, so the mode is switched first.
                editor.Get<RadioButton>("myDecalModeRadioButton").PerformClick();
                editor.Click("decalToolStripMenuItem");
                editor.WaitForLog("AddDecal -> decal");
                ComboBox types = EditorSession.Get<ComboBox>(EditorSession.OpenForm<DecalForm>(), "myDecalTypeComboBox");
                // The form lists the types in the engine's order and selects the first.
                Assert.Equal(new object[] { "bullethole", "scorch", "blood" }, types.Items.Cast<object>().ToArray());
                Assert.Equal("bullethole", types.SelectedItem);
            });
        }

        [Fact]
        public void AddPathNode_AddsANode()
        {
            EditorSession.Run(editor =>
            {
                editor.OpenLevel("Sample");
                // Path mode enables the path item.
                editor.Get<RadioButton>("myPathModeRadioButton").PerformClick();
                editor.Click("pathToolStripMenuItem");
                editor.WaitForLog("AddPathNode -> pathnode");
                editor.Click("mySaveMenuItem");
                // The saved light count rises from three to four, so path nodes are written with
                // the lights.
                editor.WaitForLog("SaveLights Sample -> 4 written");
            });
        }
    }
}
