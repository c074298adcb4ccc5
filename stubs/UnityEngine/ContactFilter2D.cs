// Stand-in for UnityEngine.ContactFilter2D: which colliders a contact query keeps (triggers, layers).
namespace UnityEngine
{
    public struct ContactFilter2D
    {
        public bool useTriggers;
        public bool useLayerMask;
        public LayerMask layerMask;

        // What the queries without a filter use: every collider, triggers included.
        internal static ContactFilter2D NoFilter { get { return new ContactFilter2D { useTriggers = true }; } }

        internal bool Accepts(Collider2D c)
        {
            return (useTriggers || !c.isTrigger) && (!useLayerMask || (layerMask.value & (1 << c.gameObject.layer)) != 0);
        }
    }
}
