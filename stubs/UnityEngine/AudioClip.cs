// Stand-in for UnityEngine.AudioClip: a named clip; no audio is decoded or played.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }
}
