// Stand-in for UnityEngine.Matrix4x4: the matrix type the draw calls take; nothing reads its values.
namespace UnityEngine
{
    public struct Matrix4x4
    {
    }
}
