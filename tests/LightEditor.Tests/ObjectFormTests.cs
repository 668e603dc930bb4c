/*
 * Checks the point light, spot light and decal forms on a running editor. Each value box sends its
 * change to the engine while the form is open, and the rotation panel turns the object. The copy,
 * remove and close buttons act and then close the form. The forms also keep their limits and show
 * the values of an object picked later. Add creates an object through the menu and returns its
 * form, which stays open after the click, and Press clicks a button and checks that the form is
 * gone.
 */
using System.IO;
using System.Windows.Forms;
using LightEditorCLR;
using Xunit;

namespace LightEditor.Tests
{
    /// <summary>
    /// Jobs 15 to 17: the point light, spot light and decal forms.
    /// </summary>
    public class ObjectFormTests
    {
        /// <summary>
        /// Opens Sample, switches to the given mode, since decals can be added only in decal mode,
        /// and returns the form the Add item opened, or null if none is shown.
        /// </summary>
        private static T Add<T>(EditorSession aEditor, string aMode, string aMenuItem) where T : Form
        {
            aEditor.OpenLevel("Sample");
            aEditor.Get<RadioButton>(aMode).PerformClick();
            aEditor.Click(aMenuItem);
            return EditorSession.OpenForm<T>();
        }

        private static void Set(Form aForm, string aBox, decimal aValue)
        {
            EditorSession.Get<NumericUpDown>(aForm, aBox).Value = aValue;
        }

        private static void Press(Form aForm, string aButton)
        {
            EditorSession.Get<Button>(aForm, aButton).PerformClick();
            // A disposed form shows that the button closed it; each button pressed through here
            // closes its form.
            Assert.True(aForm.IsDisposed);
        }

        /// <summary>
        /// The first move sets the start point. The left-button move to (60, 60) is a drag of 50
        /// each way, which the tests expect as a pitch and a yaw of -0.1, that is -0.002 per pixel.
        /// </summary>
        private static void DragRotationPanel(Form aForm)
        {
            Panel panel = EditorSession.Get<Panel>(aForm, "myRotationPanel");
            EditorSession.Mouse(panel, "OnMouseMove", MouseButtons.None, 10, 10);
            EditorSession.Mouse(panel, "OnMouseMove", MouseButtons.Left, 60, 60);
        }

        [Fact]
        public void PointLightForm_ChangesTheLightLiveAndRemovesCopiesAndCloses()
        {
            EditorSession.Run(editor =>
            {
                PointLightForm form = Add<PointLightForm>(editor, "myLightModeRadioButton", "pointLightToolStripMenuItem");
                // Setting green to 0.5 sends the whole colour, with red and blue keeping their
                // default of 1.
                Set(form, "myGBox", 0.5m);
                editor.WaitForLog("ChangeColorPointLight 1 0.5 1 -> pointlight 4");
                Set(form, "myFalloffBox", 20m);
                editor.WaitForLog("ChangeFalloffPointLight 20 -> pointlight 4");
                // Copying makes a fifth light, pointlight 5, and closes the form.
                Press(form, "myCopyButton");
                editor.WaitForLog("CopyPointLight -> pointlight 5");

                // A Shift-click at the centre, where the light and its copy show, opens the form
                // of the picked one, which shows the green of 0.5 set earlier.
                editor.KeyDown(Keys.ShiftKey | Keys.Shift);
                EditorSession.Mouse(editor.Panel, "OnMouseUp", MouseButtons.Left, editor.CenterX, editor.CenterY);
                form = EditorSession.OpenForm<PointLightForm>();
                Assert.Equal(0.5m, EditorSession.Get<NumericUpDown>(form, "myGBox").Value);
                // Removing leaves no point light current.
                Press(form, "myRemoveButton");
                editor.WaitForLog("RemoveSelectedPointLight -> pointlight");
                Assert.False(EditorSession.Engine.TryGetCurrentPointLight(new PointLightStruct()));

                // Adding one more light gives a form to close with the close button.
                editor.Click("pointLightToolStripMenuItem");
                Press(EditorSession.OpenForm<PointLightForm>(), "myCloseButton");
            });
        }

        [Fact]
        public void SpotLightForm_ChangesTheLightLiveTurnsItAndRemovesCopiesAndCloses()
        {
            EditorSession.Run(editor =>
            {
                SpotLightForm form = Add<SpotLightForm>(editor, "myLightModeRadioButton", "spotLightToolStripMenuItem");
                Set(form, "myRBox", 0.3m);
                // Red 0.3 is sent with green and blue at their default of 1.
                editor.WaitForLog("ChangeColorSpotLight 0.3 1 1 -> spotlight 4");
                Set(form, "myFalloffBox", 5m);
                editor.WaitForLog("ChangeFalloffSpotLight 5 -> spotlight 4");
                Set(form, "myOuterBox", 0.5m);
                // Changing outer sends both angles, with inner keeping its default of 0.9.
                editor.WaitForLog("ChangeAnglesSpotLight 0.9 0.5 -> spotlight 4");
                DragRotationPanel(form);
                editor.WaitForLog("PitchSpotLight -0.1 -> spotlight 4");
                editor.WaitForLog("YawSpotLight -0.1 -> spotlight 4");
                // The spot form's copy button is myCopy, not myCopyButton.
                Press(form, "myCopy");
                editor.WaitForLog("CopySpotLight -> spotlight 5");

                // The light added after the copy is spotlight 6, and removing it from its own form
                // deletes that one.
                editor.Click("spotLightToolStripMenuItem");
                Press(EditorSession.OpenForm<SpotLightForm>(), "myRemoveButton");
                editor.WaitForLog("RemoveSelectedSpotLight -> spotlight 6");
                editor.Click("spotLightToolStripMenuItem");
                Press(EditorSession.OpenForm<SpotLightForm>(), "myCloseButton");
            });
        }

        [Fact]
        public void SpotLightForm_KeepsInnerAtMostOneOuterAtLeastATenthAndInnerNeverBelowOuter()
        {
            EditorSession.Run(editor =>
            {
                SpotLightForm form = Add<SpotLightForm>(editor, "myLightModeRadioButton", "spotLightToolStripMenuItem");
                NumericUpDown inner = EditorSession.Get<NumericUpDown>(form, "myInnerBox");
                NumericUpDown outer = EditorSession.Get<NumericUpDown>(form, "myOuterBox");
                // Inner is capped at 1.
                inner.Value = 1.5m;
                Assert.Equal(1m, inner.Value);
                // Outer is at least 0.1.
                outer.Value = 0.05m;
                Assert.Equal(0.1m, outer.Value);
                // Inner is also at least 0.1; at 0.1 it equals outer, so inner is still not below
                // outer.
                inner.Value = 0.05m;
                Assert.Equal(0.1m, inner.Value);
                // Raising outer to 0.6, above inner's 0.1, pulls inner up to 0.6, and the engine
                // gets both angles.
                outer.Value = 0.6m;
                Assert.Equal(0.6m, inner.Value);
                editor.WaitForLog("ChangeAnglesSpotLight 0.6 0.6 -> spotlight 4");
            });
        }

        [Fact]
        public void DecalForm_ChangesTheDecalLiveTurnsItAndRemovesCopiesAndCloses()
        {
            EditorSession.Run(editor =>
            {
                DecalForm form = Add<DecalForm>(editor, "myDecalModeRadioButton", "decalToolStripMenuItem");
                // Blue 0.2 is sent with red and green at 1.
                Set(form, "myBBox", 0.2m);
                editor.WaitForLog("ChangeColorDecal 1 1 0.2 -> decal 4");
                Set(form, "mySizeBox", 3m);
                editor.WaitForLog("ChangeDecalSize 3 -> decal 4");
                Set(form, "myDepthBox", 2m);
                editor.WaitForLog("ChangeDecalDepth 2 -> decal 4");
                // Choosing a type sends its name to the engine.
                EditorSession.Get<ComboBox>(form, "myDecalTypeComboBox").SelectedItem = "blood";
                editor.WaitForLog("ChangeDecalType blood -> decal 4");
                DragRotationPanel(form);
                // The decal form turns the decal through the same PitchSpotLight and YawSpotLight
                // calls as the spot light form.
                editor.WaitForLog("PitchSpotLight -0.1 -> decal 4");
                editor.WaitForLog("YawSpotLight -0.1 -> decal 4");
                Press(form, "myCopy");
                editor.WaitForLog("CopyDecal -> decal 5");

                // As with spot lights, the decal added after the copy is decal 6.
                editor.Click("decalToolStripMenuItem");
                Press(EditorSession.OpenForm<DecalForm>(), "myRemoveButton");
                editor.WaitForLog("RemoveSelectedDecal -> decal 6");
                editor.Click("decalToolStripMenuItem");
                Press(EditorSession.OpenForm<DecalForm>(), "myCloseButton");
            });
        }

        [Fact]
        public void DecalForm_OpenedOnADecal_KeepsItsTypeAndValues()
        {
            EditorSession.Run(editor =>
            {
                DecalForm form = Add<DecalForm>(editor, "myDecalModeRadioButton", "decalToolStripMenuItem");
                // Size 3 and type scorch are set before closing, to check that they reach the
                // engine and come back when the decal is picked.
                Set(form, "mySizeBox", 3m);
                EditorSession.Get<ComboBox>(form, "myDecalTypeComboBox").SelectedItem = "scorch";
                Press(form, "myCloseButton");

                // Shift-clicking the centre in decal mode picks the decal again and opens its
                // form.
                editor.KeyDown(Keys.ShiftKey | Keys.Shift);
                EditorSession.Mouse(editor.Panel, "OnMouseUp", MouseButtons.Left, editor.CenterX, editor.CenterY);
                form = EditorSession.OpenForm<DecalForm>();
                Assert.Equal("scorch", EditorSession.Get<ComboBox>(form, "myDecalTypeComboBox").SelectedItem);
                Assert.Equal(3m, EditorSession.Get<NumericUpDown>(form, "mySizeBox").Value);
                // The engine's current decal holds the same type and size, so the form's changes
                // were sent and not only kept in the form.
                DecalStruct decal = new DecalStruct();
                Assert.True(EditorSession.Engine.TryGetCurrentDecal(decal));
                Assert.Equal("scorch", decal.decalID);
                Assert.Equal(3f, decal.size);
            });
        }

        [Fact]
        public void DecalForm_OpenedOnADecalOfATypeNotListed_ShowsNoType()
        {
            EditorSession.Run(editor =>
            {
                // The level's decal stands where an added object shows, in front of the camera.
                File.WriteAllText(LevelTests.LevelFile(editor, "decals.xml"),
                    "<decals><decal pos=\"0 2 -5\" col=\"1 1 1 1\" direction=\"0 0 1\" size=\"1\" depth=\"1\" type=\"footprint\" /></decals>");
                // Decal mode makes the Shift-click pick the decal.
                editor.OpenLevel("Sample");
                editor.Get<RadioButton>("myDecalModeRadioButton").PerformClick();
                editor.KeyDown(Keys.ShiftKey | Keys.Shift);
                EditorSession.Mouse(editor.Panel, "OnMouseUp", MouseButtons.Left, editor.CenterX, editor.CenterY);
                DecalForm form = EditorSession.OpenForm<DecalForm>();
                // footprint is not among the listed types, so no item is selected.
                Assert.Equal(-1, EditorSession.Get<ComboBox>(form, "myDecalTypeComboBox").SelectedIndex);
            });
        }
    }
}
