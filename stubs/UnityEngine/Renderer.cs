// Stand-in for UnityEngine.Renderer: materials and sorting as plain state; nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material m_Material;

        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get; set; }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";

        // The first read makes this renderer's own copy of the shared material, as in Unity.
        public Material material
        {
            get
            {
                if (m_Material == null && sharedMaterial != null) sharedMaterial = m_Material = new Material(sharedMaterial);
                return m_Material;
            }
            set { sharedMaterial = m_Material = value; }
        }
    }
}
