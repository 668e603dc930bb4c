// Stand-in for the game engine's C++/CLI wrapper: the structs that LightEditorWrapper fills for the
// editor's forms.
namespace LightEditorCLR
{
    public class PointLightStruct
    {
        public float[] col = new float[4];
        public float[] pos = new float[3];
        public float falloff;
    }

    public class SpotLightStruct
    {
        public float[] col = new float[4];
        public float[] pos = new float[3];
        public float falloff;
        public float[] direction = new float[3];
        public float[] angles = new float[2];
    }

    public class DecalStruct
    {
        public float[] col = new float[4];
        public float[] pos = new float[3];
        public float[] direction = new float[3];
        public float size;
        public float depth;
        public string decalID;
    }

    public class DecalTypeStruct
    {
        public string[] decalTypes;
    }
}
