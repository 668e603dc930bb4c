using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using LightEditorCLR;

namespace LightEditor
{
    public partial class LightEditorMain : Form
    {
        #region Data Members
        private Thread myEditorThread;
        private int myPrevMouseX;
        private int myPrevMouseY;
        private bool myDragFlag;
        private bool myAltDown;
        private bool myShiftDown;

        private string myCurrentLevel;

        private NumberFormatInfo myNumberFormatInfo;

        public static Stopwatch ourStopWatch;
        public static bool ourRunThreadFlag = false;
        public static bool ourThreadDoneFlag = false;

        private bool[] myMovement;
        private bool[] myLightMovement;

        private PointLightForm myPointLightForm = null;
        private SpotLightForm mySpotLightForm = null;
        private DecalForm myDecalForm = null;

        private BakeForm myBakeForm = null;
        #endregion

        #region Enums
        public enum MovementTypes
        {
            FORWARD,
            BACKWARD,
            LEFT,
            RIGHT,
            UP,
            DOWN,
            ROTATE_RIGHT,
            ROTATE_LEFT,
            ROTATE_UP,
            ROTATE_DOWN,
            NUM_MOVEMENT_TYPES
        }
        public enum RenderModes
        {
            DEFAULT_RENDERING, BAKE_AMBIENT, BAKE_SPECULAR
        }
        #endregion

        public LightEditorMain()
        {
            InitializeComponent();
        }

        #region Functions

        #region Threaded Functions
        /// <summary>
        /// Function that is called by the update thread
        /// Runs constantly till thread is finished
        /// </summary>
        private void UpdateEditor()
        {   // Constantly update the game
            while (ourRunThreadFlag)
            {   // Depending on render mode do certain things

                // The bake cases run once on the editor thread and then fall back to default
                // rendering; the background worker polls this mode and stops when it reads
                // DEFAULT_RENDERING, so each bake case must reset the mode or the
                // progress dialog never closes.
                switch(ourRenderMode)
                {   // Default mode
                    case RenderModes.DEFAULT_RENDERING:
                        // Update game
                        LightEditorWrapper.GetInstance().Update(ourStopWatch.Elapsed.Milliseconds);
                        // Render frame
                        LightEditorWrapper.GetInstance().Render();
                        // Move selected object and/or camera
                        UpdateMovement();
                        break;
                    // Bake ambient probes 
                    case RenderModes.BAKE_AMBIENT:
                        // The bounce count and DDS flag are read here on the editor thread, when
                        // the bake starts, not when the button was pressed.
                        LightEditorWrapper.GetInstance().BakeAmbient(myCurrentLevel, (int)myNumBounces.Value, mySaveDDSCheckBox.Checked);
                        // Go back to standard rendering
                        ourRenderMode = RenderModes.DEFAULT_RENDERING;
                        break;
                    case RenderModes.BAKE_SPECULAR:
                        LightEditorWrapper.GetInstance().BakeSpecular(myCurrentLevel);
                        // Go to default rendering
                        ourRenderMode = RenderModes.DEFAULT_RENDERING;
                        break;
                }
                
                // Reset then Start makes Elapsed measure one loop pass, including the 10 ms sleep,
                // so the next Update receives roughly the previous frame's time.
                ourStopWatch.Reset();       // End stop watch
                ourStopWatch.Start();       // Start stop watch

                Thread.Sleep(10);           // Buffer
            }
            ourThreadDoneFlag = true;       // Flag that thread is done
        }
        #endregion

        #region System Events
        private void LightEditorMain_Load(object sender, EventArgs e)
        {   // Initialize engine within tool window
            // Moves the working directory two levels up so relative paths such as
            // "data/Shaders/..." and "FPS.exe" resolve from there; every later relative path
            // depends on this running first.
            Directory.SetCurrentDirectory("..\\..\\");
            if (!LightEditorWrapper.Create(myEditorWindow.Handle.ToInt64(), myEditorWindow.Width, myEditorWindow.Height))
            {
                MessageBox.Show("Couldn't initialize LightEditorWrapper", "ERROR");
                // Nothing below runs once creation failed, so the editor thread is never started.
                this.Close();
                return;
            }
            // Movement variables
            myPrevMouseX = 0;
            myPrevMouseY = 0;
            myAltDown = false;
            myDragFlag = false;
            myShiftDown = false;

            // GUI setup
            myLightModeRadioButton.Checked = true;
            ourRenderMode = RenderModes.DEFAULT_RENDERING;
            myMovement = new bool[(int)MovementTypes.NUM_MOVEMENT_TYPES];
            myLightMovement = new bool[(int)MovementTypes.NUM_MOVEMENT_TYPES];

            // Menu
            addToolStripMenuItem.Enabled = false;
            // "NULL" is the marker for no level loaded; Run Game checks for it and the open-level
            // dialog returns it when nothing was chosen.
            myCurrentLevel = "NULL";
            
            // XML Reading things
            myNumberFormatInfo = new CultureInfo("en-US", false).NumberFormat;
            

            // Spawn rendering thread
            ourStopWatch = new Stopwatch();
            ourStopWatch.Start();
            ourRunThreadFlag = true;
            ourThreadDoneFlag = false;
            // The editor thread must be started only after the stopwatch and run flag are set,
            // since its loop reads both straight away.
            myEditorThread = new Thread(UpdateEditor);
            myEditorThread.Name = "Editor Thread";
            myEditorThread.Start();
        }

        /// <summary>
        /// Move the camera and the selected object based on the held keys
        /// </summary>
        private void UpdateMovement()
        {
            // Step per editor-thread pass, about every 10 ms plus frame time; holding Shift
            // multiplies it by 10, so 0.2 becomes 2.0.
            float movThresh = 0.2f;
            if (myShiftDown)
            {
                movThresh *= 10;
            }
            if (myMovement[(int)MovementTypes.FORWARD])
            {
                LightEditorWrapper.GetInstance().Zoom(movThresh);
            }
            if (myMovement[(int)MovementTypes.BACKWARD])
            {
                LightEditorWrapper.GetInstance().Zoom(-movThresh);
            }
            if (myMovement[(int)MovementTypes.LEFT])
            {
                LightEditorWrapper.GetInstance().Strafe(-movThresh);
            }
            if (myMovement[(int)MovementTypes.RIGHT])
            {
                LightEditorWrapper.GetInstance().Strafe(movThresh);
            }


            // Selected light/decal movement
            float x = 0, y = 0, z = 0;
            if (myLightMovement[(int)MovementTypes.FORWARD])
            {
                z += movThresh;
            }
            if (myLightMovement[(int)MovementTypes.BACKWARD])
            {
                z -= movThresh;
            }
            if (myLightMovement[(int)MovementTypes.UP])
            {
                y += movThresh;
            }
            if (myLightMovement[(int)MovementTypes.DOWN])
            {
                y -= movThresh;
            }
            if (myLightMovement[(int)MovementTypes.LEFT])
            {
                x -= movThresh;
            }
            if (myLightMovement[(int)MovementTypes.RIGHT])
            {
                x += movThresh;
            }
            // Called on every pass even when no key is held, with a zero vector in that case.
            LightEditorWrapper.GetInstance().MoveSelectedVector(x, y, z);
        }

        #region Mouse Events
        /// <summary>
        /// Moving mouse while dragging mouse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myEditorWindow_MouseMove(object sender, MouseEventArgs e)
        {
            // Rotate camera with right click
            if (e.Button == MouseButtons.Right && !myAltDown)
            {
                LightEditorWrapper.GetInstance().PitchCamera((e.Y - myPrevMouseY) * -0.002f);
                LightEditorWrapper.GetInstance().YawCamera((e.X - myPrevMouseX) * -0.002f);
            }
                // Strafe and Zoom with right click/alt down
            else if (e.Button == MouseButtons.Right && myAltDown)
            {
                LightEditorWrapper.GetInstance().Zoom((e.Y - myPrevMouseY) * -0.02f);
                LightEditorWrapper.GetInstance().Strafe((e.X - myPrevMouseX) * 0.02f);
            }

            // Left click move verticle and horizontal
            if (e.Button == MouseButtons.Left && !myAltDown && !myShiftDown)
            {   // Intersect when first clicking
                // The intersection runs only on the first move of a drag, so the object picked at
                // drag start stays selected while it is moved.
                if (!myDragFlag)
                {
                    LightEditorWrapper.GetInstance().DoIntersection(e.X, e.Y);
                }
                myDragFlag = true;
                LightEditorWrapper.GetInstance().MoveSelectedVert((e.Y - myPrevMouseY) * -0.02f);
                LightEditorWrapper.GetInstance().MoveSelectedHor((e.X - myPrevMouseX) * 0.02f);
            }
                // Left click & Alt down for depth movement
            else if (e.Button == MouseButtons.Left && myAltDown && !myShiftDown)
            {   // Intersect when first clicking
                if (!myDragFlag)
                {
                    LightEditorWrapper.GetInstance().DoIntersection(e.X, e.Y);
                }
                myDragFlag = true;
                LightEditorWrapper.GetInstance().MoveSelectedDepth((e.Y - myPrevMouseY) * -0.02f);
            }

            // Stored on every move, pressed or not, so the first delta of a new drag starts from
            // the last cursor position and not from a stale one.
            myPrevMouseX = e.X;
            myPrevMouseY = e.Y;
        }

        /// <summary>
        /// Zero out significant variables on mouse up
        /// enable creation of new selections
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myEditorWindow_MouseUp(object sender, MouseEventArgs e)
        {   // End whatever dragging we've done
            if (e.Button == MouseButtons.Left)
            {
                myDragFlag = false;
            }

            // Attempt to open a light or decal form when shift clicking on an object
            if (e.Button == MouseButtons.Left && myShiftDown)
            {
                LightEditorWrapper.GetInstance().DoIntersection(e.X, e.Y);
                OpenPointLightForm();
                OpenSpotLightForm();
                OpenDecalForm();
                // Cleared here because the Shift key-up may be lost while the focus moves to the
                // new form.
                myShiftDown = false;
            }
            
        }
        #endregion

        #region Keyboard Events
        /// <summary>
        /// Determine the movement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LightEditorMain_KeyDown(object sender, KeyEventArgs e)
        {   // See if alt or shift is down
            if(e.Alt)
            {
                myAltDown = true;
            }
            if(e.Shift)
            {
                myShiftDown = true;
            }
            // Camera movement
            if (e.KeyCode == Keys.W)
            {
                myMovement[(int)MovementTypes.FORWARD] = true;
            }
            if (e.KeyCode == Keys.S)
            {
                myMovement[(int)MovementTypes.BACKWARD] = true;
            }
            if (e.KeyCode == Keys.A)
            {
                myMovement[(int)MovementTypes.LEFT] = true;
            }
            if (e.KeyCode == Keys.D)
            {
                myMovement[(int)MovementTypes.RIGHT] = true;
            }

            // Light/Decal/Path Node movement
            if (e.KeyCode == Keys.NumPad4)
            {
                myLightMovement[(int)MovementTypes.LEFT] = true;
            }
            if (e.KeyCode == Keys.NumPad6)
            {
                myLightMovement[(int)MovementTypes.RIGHT] = true;
            }
            // NumPad8 and NumPad5 move up and down; with Control held they move forward and
            // backward instead.
            if (e.KeyCode == Keys.NumPad8 && !e.Control)
            {
                myLightMovement[(int)MovementTypes.UP] = true;
            }
            if (e.KeyCode == Keys.NumPad5 && !e.Control)
            {
                myLightMovement[(int)MovementTypes.DOWN] = true;
            }
            if (e.KeyCode == Keys.NumPad8 && e.Control)
            {
                myLightMovement[(int)MovementTypes.FORWARD] = true;
            }
            if (e.KeyCode == Keys.NumPad5 && e.Control)
            {
                myLightMovement[(int)MovementTypes.BACKWARD] = true;
            }
        }

        /// <summary>
        /// Release the movement keys, set alt to not pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LightEditorMain_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key release clears both Alt and Shift, not only the release of those keys.
            myAltDown = false;
            myShiftDown = false;
            if (e.KeyCode == Keys.Delete)
            {
                LightEditorWrapper.GetInstance().DeleteSelected();
            }
            if (e.KeyCode == Keys.W)
            {
                myMovement[(int)MovementTypes.FORWARD] = false;
            }
            if (e.KeyCode == Keys.S)
            {
                myMovement[(int)MovementTypes.BACKWARD] = false;
            }
            if (e.KeyCode == Keys.A)
            {
                myMovement[(int)MovementTypes.LEFT] = false;
            }
            if (e.KeyCode == Keys.D)
            {
                myMovement[(int)MovementTypes.RIGHT] = false;
            }
            if (e.KeyCode == Keys.NumPad4)
            {
                myLightMovement[(int)MovementTypes.LEFT] = false;
            }
            if (e.KeyCode == Keys.NumPad6)
            {
                myLightMovement[(int)MovementTypes.RIGHT] = false;
            }
            // Both directions are cleared because Control may have been released before the numpad
            // key.
            if (e.KeyCode == Keys.NumPad8)
            {
                myLightMovement[(int)MovementTypes.FORWARD] = false;
                myLightMovement[(int)MovementTypes.UP] = false;
            }
            if (e.KeyCode == Keys.NumPad5)
            {
                myLightMovement[(int)MovementTypes.BACKWARD] = false;
                myLightMovement[(int)MovementTypes.DOWN] = false;
            }
        }
        #endregion

        /// <summary>
        /// Open point light form based on selection
        /// </summary>
        private void OpenPointLightForm()
        {
            PointLightStruct light = new PointLightStruct();
            // The struct is filled by the wrapper only when the current selection is a point
            // light; if not, no form changes.
            if(LightEditorWrapper.GetInstance().TryGetCurrentPointLight(light))
            {   // Spawn point light dialog box
                if (myPointLightForm != null)
                {
                    myPointLightForm.Close();
                }
                if (mySpotLightForm != null)
                {
                    mySpotLightForm.Close();
                }
                if(myDecalForm != null)
                {
                    myDecalForm.Close();
                }
                myPointLightForm = new PointLightForm();
                myPointLightForm.Color = light.col;
                myPointLightForm.Position = light.pos;
                myPointLightForm.Falloff = light.falloff;
                myPointLightForm.Show();
            }
        }
        /// <summary>
        /// Open spot light form based on selection
        /// </summary>
        private void OpenSpotLightForm()
        {
            SpotLightStruct light = new SpotLightStruct();
            if (LightEditorWrapper.GetInstance().TryGetCurrentSpotLight(light))
            {   // Spawn spot light dialog box
                if (myPointLightForm != null)
                {
                    myPointLightForm.Close();
                }
                if (mySpotLightForm != null)
                {
                    mySpotLightForm.Close();
                }
                if (myDecalForm != null)
                {
                    myDecalForm.Close();
                }
                mySpotLightForm = new SpotLightForm();
                mySpotLightForm.Color = light.col;
                mySpotLightForm.Position = light.pos;
                mySpotLightForm.Falloff = light.falloff;
                mySpotLightForm.Direction = light.direction;
                mySpotLightForm.Angles = light.angles;
                mySpotLightForm.Show();
            }
        }
        /// <summary>
        /// Open decal form based on selection
        /// </summary>
        private void OpenDecalForm()
        {
            DecalStruct decal = new DecalStruct();
            if (LightEditorWrapper.GetInstance().TryGetCurrentDecal(decal))
            {   // Spawn decal dialog box
                if (myPointLightForm != null)
                {
                    myPointLightForm.Close();
                }
                if (mySpotLightForm != null)
                {
                    mySpotLightForm.Close();
                }
                if (myDecalForm != null)
                {
                    myDecalForm.Close();
                }
                myDecalForm = new DecalForm();
                myDecalForm.Color = decal.col;
                myDecalForm.Position = decal.pos;
                myDecalForm.DecalSize = decal.size;
                myDecalForm.Direction = decal.direction;
                myDecalForm.DecalDepth = decal.depth;
                // UpdateInfo runs after all the values are set so the form shows them before the
                // decal type is chosen.
                myDecalForm.UpdateInfo();
                myDecalForm.SelectDecalType(decal.decalID);
                myDecalForm.Show();
            }
        }

        #endregion

        #region Menu Strip Events
        private void LightEditorMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // End thread
            ourRunThreadFlag = false;
            // Blocks the UI thread until the editor thread leaves its loop, so the wrapper is
            // never shut down while Update, Render or a bake is still running on that thread. If a
            // bake is in progress, closing waits for the bake to finish.
            // There is no thread to wait for when Load stopped before starting it.
            while (myEditorThread != null && !ourThreadDoneFlag)
            {   // Buffer for thread to close
                Thread.Sleep(1);
            }
            // Destroy game engine
            LightEditorWrapper.ShutDown();
        }

        /// <summary>
        /// Quit application from menu strip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myQuitMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save lights and decals of the current level
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mySaveMenuItem_Click(object sender, EventArgs e)
        {
            // The form is disabled during the save so no input reaches the wrapper while it writes
            // lights and decals.
            this.Enabled = false;
            // Nothing is saved when no level is open.
            if (myCurrentLevel != "NULL")
            {
                LightEditorWrapper.GetInstance().SaveLights(myCurrentLevel);
                LightEditorWrapper.GetInstance().SaveDecals(myCurrentLevel);
            }
            this.Enabled = true;
        }
        /// <summary>
        /// Run the FPS.exe and begin game
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myRunGameMenuItem_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // Saving is skipped when no level is open, but the game is still started.
            if (myCurrentLevel != "NULL")
            {
                LightEditorWrapper.GetInstance().SaveLights(myCurrentLevel);
                LightEditorWrapper.GetInstance().SaveDecals(myCurrentLevel);
            }
            try
            {   // Let user know they can't run the game if the exe is not available
                Process.Start("FPS.exe");
            }
            catch
            {   // Notify
                MessageBox.Show("Exe not available", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Update if light meshes are rendered or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myRenderLightMeshesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            LightEditorWrapper.GetInstance().RenderMeshes(myRenderLightMeshesCheckBox.Checked);
        }

        /// <summary>
        /// Turns on/off rendering of room bounds
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myRenderRoomBounds_CheckedChanged(object sender, EventArgs e)
        {
            LightEditorWrapper.GetInstance().RenderRooms(myRoomBoundsCheck.Checked);
        }
        
        private void pointLightToolStripMenuItem_Click(object sender, EventArgs e)
        {   // Spawn a point light
            LightEditorWrapper.GetInstance().AddPointLight();
            // Open point light form
            OpenPointLightForm();
        }

        private void spotLightToolStripMenuItem_Click(object sender, EventArgs e)
        {   // Spawn a spot light
            LightEditorWrapper.GetInstance().AddSpotLight();
            // Open spot light form
            OpenSpotLightForm();
        }
        
        private void myOpenLevelMenuItem_Click(object sender, EventArgs e)
        {
            OpenLevelForm form = new OpenLevelForm();
            form.ShowDialog();
            string choice = form.LevelChoice;
            // The dialog is modal, so the choice is final here; "NULL" means it was cancelled and
            // the current level stays.
            this.Enabled = false;
            if (choice != "NULL")
            {
                // The menu is enabled before the level loads, since Add stays disabled until a
                // level has been chosen.
                UpdateInitMenu();
                myCurrentLevel = choice;
                // Load level
                LightEditorWrapper.GetInstance().ParseLevel(choice);
            }
            this.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Update menu based on selected mode
        /// </summary>
        private void UpdateInitMenu()
        {
            // Exactly one radio button should be checked; if none is, only the Add menu itself
            // changes.
            addToolStripMenuItem.Enabled = true;
            // Get the mode
            bool lightMode = myLightModeRadioButton.Checked;
            bool pathMode = myPathModeRadioButton.Checked;
            bool decalMode = myDecalModeRadioButton.Checked;

            // If light mode
            if (lightMode)
            {
                pointLightToolStripMenuItem.Enabled = true;
                spotLightToolStripMenuItem.Enabled = true;
                pathToolStripMenuItem.Enabled = false;
                decalToolStripMenuItem.Enabled = false;
            }
            else if (pathMode)
            {
                pointLightToolStripMenuItem.Enabled = false;
                spotLightToolStripMenuItem.Enabled = false;
                pathToolStripMenuItem.Enabled = true;
                decalToolStripMenuItem.Enabled = false;
            }
            else if (decalMode)
            {
                pointLightToolStripMenuItem.Enabled = false;
                spotLightToolStripMenuItem.Enabled = false;
                pathToolStripMenuItem.Enabled = false;
                decalToolStripMenuItem.Enabled = true;
            }
            
        }

        #region Radio Buttons
        private void pathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LightEditorWrapper.GetInstance().AddPathNode();
        }

        private void myLightModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {   // Get value
            bool lightMode = myLightModeRadioButton.Checked;

            // CheckedChanged fires for both the button being cleared and the one being set; only
            // the newly checked one sends its mode.
            if(lightMode)
            {   // Send along to (0)
                // Mode numbers passed to the wrapper: 0 light, 1 path, 2 decal.
                LightEditorWrapper.GetInstance().SetIsLightMode(0);
            }
            // Update menu
            UpdateInitMenu();
        }

        private void myPathModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {   // Get value
            bool pathMode = myPathModeRadioButton.Checked;

            if (pathMode)
            {   // Send along to (1)
                LightEditorWrapper.GetInstance().SetIsLightMode(1);
            }
            // Update menu
            UpdateInitMenu();
        }

        private void myDecalModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {   // Get value
            bool decalMode = myDecalModeRadioButton.Checked;

            if (decalMode)
            {   // Send along to (2)
                LightEditorWrapper.GetInstance().SetIsLightMode(2);
            }
            // Update menu
            UpdateInitMenu();
        }


        #endregion

        private void decalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LightEditorWrapper.GetInstance().AddDecal();
            OpenDecalForm();
        }
        #region Baking
        /// <summary>
        /// Static and shared by the UI thread, the editor thread and the background worker thread;
        /// each bake button sets it and the editor thread clears it.
        /// </summary>
        public static RenderModes ourRenderMode;
        private void myBakeAmbientButton_Click(object sender, EventArgs e)
        {
            // The mode is set before the worker starts so that its loop does not see
            // DEFAULT_RENDERING and end at once.
            ourRenderMode = RenderModes.BAKE_AMBIENT;
            this.Enabled = false;

            myBakeForm = new BakeForm();
            myBakeForm.Show();

            // RunWorkerAsync throws if the worker is still busy; the main form stays disabled for
            // the whole bake, so a second bake cannot be started.
            myBackgroundWorker.RunWorkerAsync();
        }

        private void myBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while(ourRenderMode != RenderModes.DEFAULT_RENDERING)
            {
                // ReportProgress posts to the UI thread, where ProgressChanged passes the value to
                // the bake dialog.
                myBackgroundWorker.ReportProgress(LightEditorWrapper.GetInstance().GetBakeProgress());
                Thread.Sleep(1);
            }
        }

        private void myBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            myBakeForm.Progress = e.ProgressPercentage;
        }
        private void myBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once the mode is back to default, closing the dialog and
            // enabling the editor again.
            myBakeForm.Close();
            this.Enabled = true;
        }

        #endregion

        private void sSAOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SSAO_Form form = new SSAO_Form();
            // Read SSAO settings
            XmlReader reader = XmlReader.Create("data/Shaders/SSAO.xml");
            reader.ReadToFollowing("ssao");

            form.ScaleVal = Single.Parse(reader.GetAttribute("scale"), myNumberFormatInfo);
            form.SampleRadius = Single.Parse(reader.GetAttribute("sample-rad"), myNumberFormatInfo);
            form.Bias = Single.Parse(reader.GetAttribute("bias"), myNumberFormatInfo);
            form.Intensity = Single.Parse(reader.GetAttribute("intensity"), myNumberFormatInfo);
            reader.Close();

            form.Show();
        }

        
        private void myBakeSpecularButton_Click(object sender, EventArgs e)
        {
            ourRenderMode = RenderModes.BAKE_SPECULAR;
            this.Enabled = false;

            myBakeForm = new BakeForm();
            myBakeForm.Show();

            myBackgroundWorker.RunWorkerAsync();
        }
        #endregion

        private void hDRBloomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HDRBloomForm form = new HDRBloomForm();
            // Read HDR and bloom settings
            XmlReader reader = XmlReader.Create("data/Shaders/HDRBloom.xml");
            // Reads the first "hdr-bloom" element; every attribute below must be present and be a
            // '.'-decimal number.
            reader.ReadToFollowing("hdr-bloom");

            form.AutoExposure = Single.Parse(reader.GetAttribute("auto-exposure"), myNumberFormatInfo);
            form.LumMin = Single.Parse(reader.GetAttribute("lum-min"), myNumberFormatInfo);
            form.LumMax = Single.Parse(reader.GetAttribute("lum-max"), myNumberFormatInfo);
            form.BloomThresh = Single.Parse(reader.GetAttribute("bloom-threshold"), myNumberFormatInfo);
            form.BloomFactor = Single.Parse(reader.GetAttribute("bloom-factor"), myNumberFormatInfo);
            form.EmissiveMulti = Single.Parse(reader.GetAttribute("emissive-mult"), myNumberFormatInfo);
            reader.Close();

            form.Show();
        }
    }
}
