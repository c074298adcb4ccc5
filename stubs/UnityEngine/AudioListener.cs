// Stand-in for UnityEngine.AudioListener: the global pause flag.
namespace UnityEngine
{
    public sealed class AudioListener : Behaviour
    {
        public static bool pause { get; set; }
    }
}
