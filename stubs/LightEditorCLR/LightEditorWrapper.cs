// Stand-in for the game engine's C++/CLI wrapper LightEditorCLR.LightEditorWrapper and the native
// renderer behind it, which are not in this repository and are not rebuilt. It holds the scene
// that the editor edits (lights, spot lights, decals, path nodes, a camera), reads and writes the
// level's lights.xml and decals.xml, draws each object as a small square into the editor's panel
// and prints one line for each call that changes something. It renders no level geometry, and a
// bake only steps its progress.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace LightEditorCLR
{
    public class LightEditorWrapper
    {
        #region Constants
        private const string POINT_LIGHT = "pointlight";
        private const string SPOT_LIGHT = "spotlight";
        private const string DECAL = "decal";
        private const string PATH_NODE = "pathnode";
        private static readonly string[] DECAL_TYPES = { "bullethole", "scorch", "blood" };
        private static readonly string[] MODE_NAMES = { "lights", "path nodes", "decals" };

        /// <summary>
        /// Half the side of an object's square in pixels, and how far outside it a click still hits.
        /// </summary>
        private const int HALF_SQUARE = 5;
        private const int PICK_SLACK = 3;
        private const float FIELD_OF_VIEW = (float)(Math.PI / 3);
        private const float NEAR_PLANE = 0.1f;
        private const float MAX_PITCH = 1.55f;
        /// <summary>
        /// Added objects are placed this many units in front of the camera.
        /// </summary>
        private const float ADD_DISTANCE = 5f;
        private const int BAKE_STEPS = 30;
        private const int BAKE_STEP_MS = 50;
        #endregion

        #region Scene Object
        private class SceneObject
        {
            public string kind;
            public int id;
            public float[] pos = new float[3];
            public float[] col = { 1, 1, 1, 1 };
            public float[] direction = { 0, -0.7071f, 0.7071f };
            public float[] angles = { 0.9f, 0.8f };
            public float falloff = 10;
            public float size = 1;
            public float depth = 1;
            public string decalID = DECAL_TYPES[0];

            public bool IsLight
            {
                get { return kind == POINT_LIGHT || kind == SPOT_LIGHT; }
            }

            public SceneObject Copy(int aId)
            {
                SceneObject copy = (SceneObject)MemberwiseClone();
                copy.id = aId;
                copy.pos = (float[])pos.Clone();
                copy.col = (float[])col.Clone();
                copy.direction = (float[])direction.Clone();
                copy.angles = (float[])angles.Clone();
                return copy;
            }

            public override string ToString()
            {
                return kind + " " + id + " at (" + Format(pos) + ")";
            }
        }
        #endregion

        #region Data Members
        private static LightEditorWrapper ourInstance = null;

        private readonly object myLock = new object();
        private readonly Control myPanel;
        private readonly int myWidth;
        private readonly int myHeight;
        private readonly Bitmap myFrame;
        private int myVersion = 1;
        private int myPaintedVersion = 0;
        private bool myPaintPending = false;

        private readonly List<SceneObject> myObjects = new List<SceneObject>();
        private SceneObject mySelected = null;
        private int myNextId = 0;
        private int myMode = 0;
        private bool myRenderMeshes = true;
        private bool myRenderRooms = false;
        private float[] mySSAO = new float[4];
        private float[] myHDRBloom = new float[6];
        private volatile int myBakeProgress = 0;

        private float[] myCameraPos = { 0, 2, -10 };
        private float myYaw = 0;
        private float myPitch = 0;
        #endregion

        private LightEditorWrapper(Control aPanel, int aWidth, int aHeight)
        {
            myPanel = aPanel;
            myWidth = aWidth;
            myHeight = aHeight;
            myFrame = new Bitmap(aWidth, aHeight);
            myPanel.BackgroundImage = myFrame;
        }

        #region Instance
        /// <summary>
        /// Makes the one instance, bound to the panel whose handle is given; false when no control
        /// has that handle.
        /// </summary>
        public static bool Create(long aHandle, int aWidth, int aHeight)
        {
            Control panel = Control.FromHandle(new IntPtr(aHandle));
            if (panel == null)
            {
                return false;
            }
            ourInstance = new LightEditorWrapper(panel, aWidth, aHeight);
            Console.WriteLine("Create " + aHandle + " " + aWidth + "x" + aHeight + " -> engine bound to " + panel.Name);
            return true;
        }

        public static LightEditorWrapper GetInstance()
        {
            return ourInstance;
        }

        public static void ShutDown()
        {
            if (ourInstance != null)
            {
                lock (ourInstance.myLock)
                {
                    ourInstance = null;
                }
                Console.WriteLine("ShutDown -> engine dropped");
            }
        }
        #endregion

        #region Frame
        public void Update(float aElapsedMilliseconds)
        {
        }

        /// <summary>
        /// Asks the panel's thread to draw the scene when it changed since the last frame.
        /// </summary>
        public void Render()
        {
            lock (myLock)
            {
                if (myPaintPending || myPaintedVersion == myVersion)
                {
                    return;
                }
                myPaintPending = true;
            }
            myPanel.BeginInvoke(new MethodInvoker(PaintFrame));
        }

        private void PaintFrame()
        {
            lock (myLock)
            {
                myPaintPending = false;
                if (ourInstance != this)
                {
                    return;
                }
                myPaintedVersion = myVersion;
                using (Graphics graphics = Graphics.FromImage(myFrame))
                {
                    graphics.Clear(Color.FromArgb(32, 32, 32));
                    foreach (SceneObject sceneObject in myObjects)
                    {
                        PointF screen;
                        if ((sceneObject.IsLight && !myRenderMeshes) || !Project(sceneObject.pos, out screen))
                        {
                            continue;
                        }
                        Rectangle square = new Rectangle((int)screen.X - HALF_SQUARE, (int)screen.Y - HALF_SQUARE,
                            2 * HALF_SQUARE, 2 * HALF_SQUARE);
                        using (SolidBrush brush = new SolidBrush(ToColor(sceneObject)))
                        {
                            graphics.FillRectangle(brush, square);
                        }
                        if (sceneObject == mySelected)
                        {
                            square.Inflate(3, 3);
                            graphics.DrawRectangle(Pens.Yellow, square);
                        }
                    }
                }
            }
            myPanel.Invalidate();
        }

        private static Color ToColor(SceneObject aObject)
        {
            if (aObject.kind == PATH_NODE)
            {
                return Color.LimeGreen;
            }
            Func<float, int> channel = c => (int)(Math.Max(0, Math.Min(1, c)) * 255);
            return Color.FromArgb(channel(aObject.col[0]), channel(aObject.col[1]), channel(aObject.col[2]));
        }

        /// <summary>
        /// Screen position of a point; false when it lies behind the camera.
        /// </summary>
        private bool Project(float[] aPos, out PointF aScreen)
        {
            float[] offset = Add(aPos, myCameraPos, -1);
            float depth = Dot(offset, Forward());
            aScreen = PointF.Empty;
            if (depth < NEAR_PLANE)
            {
                return false;
            }
            float focal = myHeight / 2f / (float)Math.Tan(FIELD_OF_VIEW / 2);
            aScreen = new PointF(myWidth / 2f + Dot(offset, Right()) / depth * focal,
                myHeight / 2f - Dot(offset, Up()) / depth * focal);
            return true;
        }

        public void RenderMeshes(bool aRender)
        {
            lock (myLock)
            {
                myRenderMeshes = aRender;
                Log("RenderMeshes " + aRender, "light squares " + (aRender ? "shown" : "hidden"));
            }
        }

        public void RenderRooms(bool aRender)
        {
            lock (myLock)
            {
                myRenderRooms = aRender;
                Log("RenderRooms " + myRenderRooms, "room bounds " + (aRender ? "on" : "off") + " (no room geometry in the stand-in)");
            }
        }
        #endregion

        #region Camera
        private float[] Forward()
        {
            return new float[] { (float)(Math.Cos(myPitch) * Math.Sin(myYaw)), (float)Math.Sin(myPitch),
                (float)(Math.Cos(myPitch) * Math.Cos(myYaw)) };
        }

        private float[] Right()
        {
            return new float[] { (float)Math.Cos(myYaw), 0, (float)-Math.Sin(myYaw) };
        }

        private float[] Up()
        {
            return new float[] { (float)(-Math.Sin(myPitch) * Math.Sin(myYaw)), (float)Math.Cos(myPitch),
                (float)(-Math.Sin(myPitch) * Math.Cos(myYaw)) };
        }

        private string Camera()
        {
            return "camera at (" + Format(myCameraPos) + ") yaw " + Format(myYaw) + " pitch " + Format(myPitch);
        }

        /// <summary>
        /// Moves or turns the camera by a step; a zero step changes nothing.
        /// </summary>
        private void ChangeCamera(string aCall, float aAmount, Action aChange)
        {
            lock (myLock)
            {
                if (aAmount != 0)
                {
                    aChange();
                    Log(aCall + " " + Format(aAmount), Camera());
                }
            }
        }

        public void Zoom(float aAmount)
        {
            ChangeCamera("Zoom", aAmount, () => myCameraPos = Add(myCameraPos, Forward(), aAmount));
        }

        public void Strafe(float aAmount)
        {
            ChangeCamera("Strafe", aAmount, () => myCameraPos = Add(myCameraPos, Right(), aAmount));
        }

        public void PitchCamera(float aAngle)
        {
            ChangeCamera("PitchCamera", aAngle, () => myPitch = Math.Max(-MAX_PITCH, Math.Min(MAX_PITCH, myPitch + aAngle)));
        }

        public void YawCamera(float aAngle)
        {
            ChangeCamera("YawCamera", aAngle, () => myYaw += aAngle);
        }
        #endregion

        #region Selection
        /// <summary>
        /// Mode numbers: 0 lights, 1 path nodes, 2 decals.
        /// </summary>
        public void SetIsLightMode(int aMode)
        {
            lock (myLock)
            {
                myMode = aMode;
                Log("SetIsLightMode " + aMode, "editing " + MODE_NAMES[aMode]);
            }
        }

        private bool InMode(SceneObject aObject)
        {
            switch (myMode)
            {
                case 0: return aObject.IsLight;
                case 1: return aObject.kind == PATH_NODE;
                default: return aObject.kind == DECAL;
            }
        }

        /// <summary>
        /// Selects the object of the current mode nearest the camera whose square lies under the
        /// point, else clears the selection.
        /// </summary>
        public void DoIntersection(int aX, int aY)
        {
            lock (myLock)
            {
                SceneObject nearest = null;
                float nearestDepth = float.MaxValue;
                foreach (SceneObject sceneObject in myObjects)
                {
                    PointF screen;
                    if (!InMode(sceneObject) || !Project(sceneObject.pos, out screen)
                        || Math.Abs(screen.X - aX) > HALF_SQUARE + PICK_SLACK
                        || Math.Abs(screen.Y - aY) > HALF_SQUARE + PICK_SLACK)
                    {
                        continue;
                    }
                    float depth = Dot(Add(sceneObject.pos, myCameraPos, -1), Forward());
                    if (depth < nearestDepth)
                    {
                        nearest = sceneObject;
                        nearestDepth = depth;
                    }
                }
                mySelected = nearest;
                Log("DoIntersection " + aX + " " + aY, nearest == null ? "nothing selected" : nearest.ToString());
            }
        }

        private void MoveSelected(string aCall, float[] aAxis, float aAmount)
        {
            lock (myLock)
            {
                if (mySelected != null && aAmount != 0)
                {
                    mySelected.pos = Add(mySelected.pos, aAxis, aAmount);
                    Log(aCall, mySelected.ToString());
                }
            }
        }

        public void MoveSelectedHor(float aAmount)
        {
            MoveSelected("MoveSelectedHor " + Format(aAmount), Right(), aAmount);
        }

        public void MoveSelectedVert(float aAmount)
        {
            MoveSelected("MoveSelectedVert " + Format(aAmount), Up(), aAmount);
        }

        public void MoveSelectedDepth(float aAmount)
        {
            MoveSelected("MoveSelectedDepth " + Format(aAmount), Forward(), aAmount);
        }

        public void MoveSelectedVector(float aX, float aY, float aZ)
        {
            float[] vector = { aX, aY, aZ };
            MoveSelected("MoveSelectedVector " + Format(vector), vector, aX != 0 || aY != 0 || aZ != 0 ? 1 : 0);
        }

        public void DeleteSelected()
        {
            lock (myLock)
            {
                if (mySelected != null)
                {
                    RemoveSelected("DeleteSelected");
                }
            }
        }
        #endregion

        #region Objects
        private void AddObject(string aCall, string aKind)
        {
            lock (myLock)
            {
                mySelected = new SceneObject { kind = aKind, id = myNextId++, pos = Add(myCameraPos, Forward(), ADD_DISTANCE) };
                myObjects.Add(mySelected);
                Log(aCall, mySelected.ToString());
            }
        }

        public void AddPointLight()
        {
            AddObject("AddPointLight", POINT_LIGHT);
        }

        public void AddSpotLight()
        {
            AddObject("AddSpotLight", SPOT_LIGHT);
        }

        public void AddDecal()
        {
            AddObject("AddDecal", DECAL);
        }

        public void AddPathNode()
        {
            AddObject("AddPathNode", PATH_NODE);
        }

        private bool IsSelected(string aKind)
        {
            return mySelected != null && mySelected.kind == aKind;
        }

        /// <summary>
        /// Fills the caller's struct from the selected object when it is of the given kind.
        /// </summary>
        private bool TryGetSelected(string aKind, Action<SceneObject> aFill)
        {
            lock (myLock)
            {
                if (!IsSelected(aKind))
                {
                    return false;
                }
                aFill(mySelected);
                return true;
            }
        }

        /// <summary>
        /// Applies a change to the selected object when it is of the given kind.
        /// </summary>
        private void ChangeSelected(string aKind, string aCall, Action<SceneObject> aChange)
        {
            lock (myLock)
            {
                if (IsSelected(aKind))
                {
                    aChange(mySelected);
                    Log(aCall, mySelected.ToString());
                }
            }
        }

        private void CopySelected(string aKind, string aCall)
        {
            lock (myLock)
            {
                if (IsSelected(aKind))
                {
                    mySelected = mySelected.Copy(myNextId++);
                    myObjects.Add(mySelected);
                    Log(aCall, mySelected.ToString());
                }
            }
        }

        private void RemoveSelected(string aCall)
        {
            myObjects.Remove(mySelected);
            Log(aCall, mySelected + " removed");
            mySelected = null;
        }

        private void RemoveSelected(string aKind, string aCall)
        {
            lock (myLock)
            {
                if (IsSelected(aKind))
                {
                    RemoveSelected(aCall);
                }
            }
        }

        private static void SetColor(SceneObject aObject, float aRed, float aGreen, float aBlue)
        {
            aObject.col[0] = aRed;
            aObject.col[1] = aGreen;
            aObject.col[2] = aBlue;
        }

        /// <summary>
        /// Turns the selected spot light's or decal's direction by a pitch and a yaw step; a zero
        /// step changes nothing.
        /// </summary>
        private void TurnSelected(string aCall, float aPitch, float aYaw)
        {
            lock (myLock)
            {
                if ((IsSelected(SPOT_LIGHT) || IsSelected(DECAL)) && (aPitch != 0 || aYaw != 0))
                {
                    float[] direction = mySelected.direction;
                    double length = Math.Sqrt(Dot(direction, direction));
                    double yaw = Math.Atan2(direction[0], direction[2]) + aYaw;
                    double pitch = Math.Max(-MAX_PITCH, Math.Min(MAX_PITCH, Math.Asin(direction[1] / length) + aPitch));
                    mySelected.direction = new float[] { (float)(Math.Cos(pitch) * Math.Sin(yaw)), (float)Math.Sin(pitch),
                        (float)(Math.Cos(pitch) * Math.Cos(yaw)) };
                    Log(aCall, mySelected + " direction (" + Format(mySelected.direction) + ")");
                }
            }
        }

        public void PitchSpotLight(float aAngle)
        {
            TurnSelected("PitchSpotLight " + Format(aAngle), aAngle, 0);
        }

        public void YawSpotLight(float aAngle)
        {
            TurnSelected("YawSpotLight " + Format(aAngle), 0, aAngle);
        }
        #endregion

        #region Point Lights
        public bool TryGetCurrentPointLight(PointLightStruct aLight)
        {
            return TryGetSelected(POINT_LIGHT, o =>
            {
                o.col.CopyTo(aLight.col, 0);
                o.pos.CopyTo(aLight.pos, 0);
                aLight.falloff = o.falloff;
            });
        }

        public void ChangeColorPointLight(float aRed, float aGreen, float aBlue)
        {
            ChangeSelected(POINT_LIGHT, "ChangeColorPointLight " + Format(aRed, aGreen, aBlue),
                o => SetColor(o, aRed, aGreen, aBlue));
        }

        public void ChangeFalloffPointLight(float aFalloff)
        {
            ChangeSelected(POINT_LIGHT, "ChangeFalloffPointLight " + Format(aFalloff), o => o.falloff = aFalloff);
        }

        public void CopyPointLight()
        {
            CopySelected(POINT_LIGHT, "CopyPointLight");
        }

        public void RemoveSelectedPointLight()
        {
            RemoveSelected(POINT_LIGHT, "RemoveSelectedPointLight");
        }
        #endregion

        #region Spot Lights
        public bool TryGetCurrentSpotLight(SpotLightStruct aLight)
        {
            return TryGetSelected(SPOT_LIGHT, o =>
            {
                o.col.CopyTo(aLight.col, 0);
                o.pos.CopyTo(aLight.pos, 0);
                o.direction.CopyTo(aLight.direction, 0);
                o.angles.CopyTo(aLight.angles, 0);
                aLight.falloff = o.falloff;
            });
        }

        public void ChangeColorSpotLight(float aRed, float aGreen, float aBlue)
        {
            ChangeSelected(SPOT_LIGHT, "ChangeColorSpotLight " + Format(aRed, aGreen, aBlue),
                o => SetColor(o, aRed, aGreen, aBlue));
        }

        public void ChangeFalloffSpotLight(float aFalloff)
        {
            ChangeSelected(SPOT_LIGHT, "ChangeFalloffSpotLight " + Format(aFalloff), o => o.falloff = aFalloff);
        }

        public void ChangeAnglesSpotLight(float aInner, float aOuter)
        {
            ChangeSelected(SPOT_LIGHT, "ChangeAnglesSpotLight " + Format(aInner, aOuter),
                o => o.angles = new float[] { aInner, aOuter });
        }

        public void CopySpotLight()
        {
            CopySelected(SPOT_LIGHT, "CopySpotLight");
        }

        public void RemoveSelectedSpotLight()
        {
            RemoveSelected(SPOT_LIGHT, "RemoveSelectedSpotLight");
        }
        #endregion

        #region Decals
        public bool TryGetCurrentDecal(DecalStruct aDecal)
        {
            return TryGetSelected(DECAL, o =>
            {
                o.col.CopyTo(aDecal.col, 0);
                o.pos.CopyTo(aDecal.pos, 0);
                o.direction.CopyTo(aDecal.direction, 0);
                aDecal.size = o.size;
                aDecal.depth = o.depth;
                aDecal.decalID = o.decalID;
            });
        }

        public void GetCurrentDecalTypes(DecalTypeStruct aTypes)
        {
            aTypes.decalTypes = (string[])DECAL_TYPES.Clone();
        }

        public void ChangeColorDecal(float aRed, float aGreen, float aBlue)
        {
            ChangeSelected(DECAL, "ChangeColorDecal " + Format(aRed, aGreen, aBlue), o => SetColor(o, aRed, aGreen, aBlue));
        }

        public void ChangeDecalSize(float aSize)
        {
            ChangeSelected(DECAL, "ChangeDecalSize " + Format(aSize), o => o.size = aSize);
        }

        public void ChangeDecalDepth(float aDepth)
        {
            ChangeSelected(DECAL, "ChangeDecalDepth " + Format(aDepth), o => o.depth = aDepth);
        }

        public void ChangeDecalType(string aType)
        {
            ChangeSelected(DECAL, "ChangeDecalType " + aType, o => o.decalID = aType);
        }

        public void CopyDecal()
        {
            CopySelected(DECAL, "CopyDecal");
        }

        public void RemoveSelectedDecal()
        {
            RemoveSelected(DECAL, "RemoveSelectedDecal");
        }
        #endregion

        #region Level Files
        private static string LevelFile(string aLevel, string aFile)
        {
            return Path.Combine(Path.Combine("data", "XML", "levels", aLevel), aFile);
        }

        /// <summary>
        /// Empties the scene and reads the level's lights.xml and decals.xml where they exist.
        /// </summary>
        public void ParseLevel(string aLevel)
        {
            lock (myLock)
            {
                myObjects.Clear();
                mySelected = null;
                foreach (string file in new[] { "lights.xml", "decals.xml" })
                {
                    if (!File.Exists(LevelFile(aLevel, file)))
                    {
                        continue;
                    }
                    XmlDocument document = new XmlDocument();
                    document.Load(LevelFile(aLevel, file));
                    foreach (XmlElement element in document.DocumentElement.ChildNodes.OfType<XmlElement>())
                    {
                        SceneObject sceneObject = new SceneObject { kind = element.Name, id = myNextId++ };
                        ReadFloats(element, "pos", ref sceneObject.pos);
                        ReadFloats(element, "col", ref sceneObject.col);
                        ReadFloats(element, "direction", ref sceneObject.direction);
                        ReadFloats(element, "angles", ref sceneObject.angles);
                        ReadFloat(element, "falloff", ref sceneObject.falloff);
                        ReadFloat(element, "size", ref sceneObject.size);
                        ReadFloat(element, "depth", ref sceneObject.depth);
                        if (element.HasAttribute("type"))
                        {
                            sceneObject.decalID = element.GetAttribute("type");
                        }
                        myObjects.Add(sceneObject);
                    }
                }
                Log("ParseLevel " + aLevel, Count(POINT_LIGHT) + " point lights, " + Count(SPOT_LIGHT) + " spot lights, "
                    + Count(PATH_NODE) + " path nodes, " + Count(DECAL) + " decals");
            }
        }

        private int Count(string aKind)
        {
            return myObjects.Count(o => o.kind == aKind);
        }

        private static void ReadFloats(XmlElement aElement, string aName, ref float[] aValues)
        {
            if (aElement.HasAttribute(aName))
            {
                aValues = aElement.GetAttribute(aName).Split(' ')
                    .Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            }
        }

        private static void ReadFloat(XmlElement aElement, string aName, ref float aValue)
        {
            if (aElement.HasAttribute(aName))
            {
                aValue = float.Parse(aElement.GetAttribute(aName), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Writes the objects of the given kinds under a root element; a level that has no folder
        /// gets nothing written.
        /// </summary>
        private void Save(string aCall, string aLevel, string aFile, string aRoot, params string[] aKinds)
        {
            lock (myLock)
            {
                string path = LevelFile(aLevel, aFile);
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                {
                    Log(aCall + " " + aLevel, "no level folder, nothing written");
                    return;
                }
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(path, settings))
                {
                    writer.WriteStartElement(aRoot);
                    List<SceneObject> saved = myObjects.Where(o => aKinds.Contains(o.kind)).ToList();
                    foreach (SceneObject sceneObject in saved)
                    {
                        writer.WriteStartElement(sceneObject.kind);
                        writer.WriteAttributeString("pos", Exact(sceneObject.pos));
                        if (sceneObject.kind != PATH_NODE)
                        {
                            writer.WriteAttributeString("col", Exact(sceneObject.col));
                        }
                        if (sceneObject.IsLight)
                        {
                            writer.WriteAttributeString("falloff", Exact(sceneObject.falloff));
                        }
                        if (sceneObject.kind == SPOT_LIGHT || sceneObject.kind == DECAL)
                        {
                            writer.WriteAttributeString("direction", Exact(sceneObject.direction));
                        }
                        if (sceneObject.kind == SPOT_LIGHT)
                        {
                            writer.WriteAttributeString("angles", Exact(sceneObject.angles));
                        }
                        if (sceneObject.kind == DECAL)
                        {
                            writer.WriteAttributeString("size", Exact(sceneObject.size));
                            writer.WriteAttributeString("depth", Exact(sceneObject.depth));
                            writer.WriteAttributeString("type", sceneObject.decalID);
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    Log(aCall + " " + aLevel, saved.Count + " written to " + path);
                }
            }
        }

        public void SaveLights(string aLevel)
        {
            Save("SaveLights", aLevel, "lights.xml", "lights", POINT_LIGHT, SPOT_LIGHT, PATH_NODE);
        }

        public void SaveDecals(string aLevel)
        {
            Save("SaveDecals", aLevel, "decals.xml", "decals", DECAL);
        }
        #endregion

        #region Baking and Post Processing
        /// <summary>
        /// Stands in for the renderer's bake on the calling (editor) thread: steps the progress
        /// from 0 to 100 over about a second and a half.
        /// </summary>
        private void Bake(string aCall)
        {
            int lights;
            lock (myLock)
            {
                lights = myObjects.Count(o => o.IsLight);
            }
            for (int step = 0; step <= BAKE_STEPS; step++)
            {
                myBakeProgress = step * 100 / BAKE_STEPS;
                Thread.Sleep(BAKE_STEP_MS);
            }
            lock (myLock)
            {
                Log(aCall, lights + " lights baked");
            }
        }

        public void BakeAmbient(string aLevel, int aBounces, bool aSaveDDS)
        {
            Bake("BakeAmbient " + aLevel + " bounces " + aBounces + " save DDS " + aSaveDDS);
        }

        public void BakeSpecular(string aLevel)
        {
            Bake("BakeSpecular " + aLevel);
        }

        public int GetBakeProgress()
        {
            return myBakeProgress;
        }

        public void UpdateSSAO(float aScale, float aSampleRadius, float aBias, float aIntensity)
        {
            lock (myLock)
            {
                mySSAO = new float[] { aScale, aSampleRadius, aBias, aIntensity };
                Log("UpdateSSAO " + Format(mySSAO), "ssao scale, sample radius, bias, intensity set");
            }
        }

        public void UpdateHDRandBloom(float aAutoExposure, float aLumMin, float aLumMax, float aBloomThreshold,
            float aBloomFactor, float aEmissiveMultiplier)
        {
            lock (myLock)
            {
                myHDRBloom = new float[] { aAutoExposure, aLumMin, aLumMax, aBloomThreshold, aBloomFactor, aEmissiveMultiplier };
                Log("UpdateHDRandBloom " + Format(myHDRBloom),
                    "auto exposure, lum min, lum max, bloom threshold, bloom factor, emissive multiplier set");
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Prints one line: the call with its values, and what it touched. Every change goes
        /// through here, so it also marks the frame to be drawn again.
        /// </summary>
        private void Log(string aCall, string aTouched)
        {
            myVersion++;
            Console.WriteLine(aCall + " -> " + aTouched);
        }

        private static float[] Add(float[] aA, float[] aB, float aScale)
        {
            return new float[] { aA[0] + aB[0] * aScale, aA[1] + aB[1] * aScale, aA[2] + aB[2] * aScale };
        }

        private static float Dot(float[] aA, float[] aB)
        {
            return aA[0] * aB[0] + aA[1] * aB[1] + aA[2] * aB[2];
        }

        private static string Format(params float[] aValues)
        {
            return string.Join(" ", aValues.Select(v => v.ToString("0.###", CultureInfo.InvariantCulture)));
        }

        private static string Exact(params float[] aValues)
        {
            return string.Join(" ", aValues.Select(v => v.ToString("R", CultureInfo.InvariantCulture)));
        }
        #endregion
    }
}
