// Stand-in for UnityEngine.Font: a named asset; no glyphs.
namespace UnityEngine
{
    public sealed class Font : Object
    {
    }
}
