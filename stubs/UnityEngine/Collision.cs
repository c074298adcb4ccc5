// Stand-in for UnityEngine.Collision: what a 3D collision message carries; set by whoever sends it.
using System.Collections;

namespace UnityEngine
{
    public class Collision
    {
        public Collider collider { get; set; }
        public Vector3 relativeVelocity { get; set; }
        public Vector3 impulse { get; set; }
        public ContactPoint[] contacts { get; set; } = new ContactPoint[0];

        // The other body and object, found from the other collider as Unity does.
        public Rigidbody rigidbody { get { return collider != null ? collider.GetComponentInParent<Rigidbody>() : null; } }
        public Transform transform { get { return rigidbody != null ? rigidbody.transform : collider != null ? collider.transform : null; } }
        public GameObject gameObject { get { return rigidbody != null ? rigidbody.gameObject : collider != null ? collider.gameObject : null; } }

        public IEnumerator GetEnumerator()
        {
            return contacts.GetEnumerator();
        }
    }
}
