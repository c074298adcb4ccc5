// Stand-in for UnityEngine.CanvasRenderer: holds the mesh a UI element hands it; nothing is drawn.
namespace UnityEngine
{
    public sealed class CanvasRenderer : Component
    {
        Mesh m_Mesh;

        public void SetMesh(Mesh mesh) { m_Mesh = mesh; }
        public Mesh GetMesh() { return m_Mesh; }
    }
}
