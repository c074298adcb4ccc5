// Stand-in for UnityEngine.Rigidbody2D: a 2D body's settings and motion as plain state; moves and forces act at once (no solver, no gravity); contact queries test its colliders' shapes.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Rigidbody2D : Component
    {
        // Place of a body that is on no game object (made with new).
        Vector2 m_Position;
        float m_Rotation;
        /// <summary>
        /// Starts false whatever sleepMode is, so StartAsleep has no effect here, while Unity
        /// starts such a body asleep.
        /// </summary>
        bool m_Sleeping;

        /// <summary>
        /// Setting this moves the transform at once here, while Unity updates the transform only
        /// after the next physics step; rotation works the same way.
        /// </summary>
        public Vector2 position
        {
            get { return transform != null ? (Vector2)transform.position : m_Position; }
            set { if (transform != null) transform.position = new Vector3(value.x, value.y, transform.position.z); else m_Position = value; }
        }

        public float rotation
        {
            get { return transform != null ? transform.eulerAngles.z : m_Rotation; }
            set { if (transform != null) { Vector3 e = transform.eulerAngles; transform.eulerAngles = new Vector3(e.x, e.y, value); } else m_Rotation = value; }
        }

        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        /// <summary>
        /// useAutoMass leaves mass as set here, while Unity works mass out from the colliders'
        /// areas and densities.
        /// </summary>
        public bool useAutoMass { get; set; }
        public float mass { get; set; } = 1f;
        public PhysicsMaterial2D sharedMaterial { get; set; }
        /// <summary>
        /// centerOfMass and inertia stay zero and 1 unless set here, whereas Unity derives both
        /// from the attached colliders.
        /// </summary>
        public Vector2 centerOfMass { get; set; }
        public Vector2 worldCenterOfMass { get { return GetRelativePoint(centerOfMass); } }
        public float inertia { get; set; } = 1f;
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public float gravityScale { get; set; } = 1f;
        public RigidbodyType2D bodyType { get; set; }
        public bool useFullKinematicContacts { get; set; }
        public RigidbodyConstraints2D constraints { get; set; }
        public bool simulated { get; set; } = true;
        public RigidbodyInterpolation2D interpolation { get; set; }
        public RigidbodySleepMode2D sleepMode { get; set; } = RigidbodySleepMode2D.StartAwake;
        public CollisionDetectionMode2D collisionDetectionMode { get; set; }

        public bool isKinematic
        {
            get { return bodyType == RigidbodyType2D.Kinematic; }
            set { bodyType = value ? RigidbodyType2D.Kinematic : RigidbodyType2D.Dynamic; }
        }

        public bool freezeRotation
        {
            get { return (constraints & RigidbodyConstraints2D.FreezeRotation) != 0; }
            set { constraints = value ? constraints | RigidbodyConstraints2D.FreezeRotation : constraints & ~RigidbodyConstraints2D.FreezeRotation; }
        }

        /// <summary>
        /// The body is placed at once here, while Unity moves it there during the next physics
        /// step.
        /// </summary>
        public void MovePosition(Vector2 position) { this.position = position; }
        public void MoveRotation(float angle) { rotation = angle; }

        public bool IsSleeping() { return m_Sleeping; }
        public bool IsAwake() { return !m_Sleeping; }
        public void Sleep() { m_Sleeping = true; }
        public void WakeUp() { m_Sleeping = false; }

        // A force acts over one physics step, an impulse at once; only a simulated dynamic body moves,
        // and not along frozen axes.
        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
        {
            if (bodyType != RigidbodyType2D.Dynamic || !simulated) return;
            Vector2 dv = force / mass * (mode == ForceMode2D.Force ? Time.fixedDeltaTime : 1f);
            if ((constraints & RigidbodyConstraints2D.FreezePositionX) != 0) dv.x = 0f;
            if ((constraints & RigidbodyConstraints2D.FreezePositionY) != 0) dv.y = 0f;
            // Velocity changes at once here, while Unity applies a Force-mode force during the
            // next physics step.
            velocity += dv;
            m_Sleeping = false;
        }

        public void AddRelativeForce(Vector2 relativeForce, ForceMode2D mode = ForceMode2D.Force) { AddForce(GetRelativeVector(relativeForce), mode); }

        public void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode = ForceMode2D.Force)
        {
            Vector2 r = position - worldCenterOfMass;
            AddForce(force, mode);
            AddTorque(r.x * force.y - r.y * force.x, mode);
        }

        public void AddTorque(float torque, ForceMode2D mode = ForceMode2D.Force)
        {
            if (bodyType != RigidbodyType2D.Dynamic || !simulated || freezeRotation) return;
            angularVelocity += torque / inertia * Mathf.Rad2Deg * (mode == ForceMode2D.Force ? Time.fixedDeltaTime : 1f);
            m_Sleeping = false;
        }

        // Between world space and the body's space (its position and rotation; scale plays no part).
        public Vector2 GetPoint(Vector2 point) { return Rotate(point - position, -rotation); }
        public Vector2 GetRelativePoint(Vector2 relativePoint) { return position + Rotate(relativePoint, rotation); }
        public Vector2 GetVector(Vector2 vector) { return Rotate(vector, -rotation); }
        public Vector2 GetRelativeVector(Vector2 relativeVector) { return Rotate(relativeVector, rotation); }

        public Vector2 GetPointVelocity(Vector2 point)
        {
            Vector2 r = point - worldCenterOfMass;
            float w = angularVelocity * Mathf.Deg2Rad;
            return velocity + new Vector2(-w * r.y, w * r.x);
        }

        public Vector2 GetRelativePointVelocity(Vector2 relativePoint) { return GetPointVelocity(GetRelativePoint(relativePoint)); }

        static Vector2 Rotate(Vector2 v, float degrees)
        {
            float c = Mathf.Cos(degrees * Mathf.Deg2Rad), s = Mathf.Sin(degrees * Mathf.Deg2Rad);
            return new Vector2(v.x * c - v.y * s, v.x * s + v.y * c);
        }

        // The enabled colliders of this object and of its children that have no body of their own.
        List<Collider2D> Colliders()
        {
            List<Collider2D> list = new List<Collider2D>();
            if (gameObject != null) Collect(transform, list);
            return list;
        }

        void Collect(Transform t, List<Collider2D> list)
        {
            if (!t.gameObject.activeInHierarchy) return;
            Rigidbody2D body = t.GetComponent<Rigidbody2D>();
            if (body != null && body != this) return;
            foreach (Collider2D c in t.GetComponents<Collider2D>())
                if (c.enabled) list.Add(c);
            for (int i = 0; i < t.childCount; i++) Collect(t.GetChild(i), list);
        }

        static List<Collider2D> SceneColliders()
        {
            List<Collider2D> list = new List<Collider2D>();
            foreach (GameObject go in PlayerLoop.s_Objects)
                if (go.activeInHierarchy)
                    foreach (Collider2D c in go.GetComponents<Collider2D>())
                        if (c.enabled) list.Add(c);
            return list;
        }

        static int Fill<T>(List<T> found, T[] results)
        {
            int n = Mathf.Min(found.Count, results.Length);
            found.CopyTo(0, results, 0, n);
            return n;
        }

        public int attachedColliderCount { get { return Colliders().Count; } }
        public int GetAttachedColliders(Collider2D[] results) { return Fill(Colliders(), results); }

        public bool OverlapPoint(Vector2 point) { return Colliders().Exists(c => c.OverlapPoint(point)); }

        // Other colliders that the filter keeps and that touch one of this body's colliders.
        List<Collider2D> Touching(ContactFilter2D filter)
        {
            // Touching is tested on the shapes as they are now, while Unity answers from the
            // contacts of the last physics step.
            List<Collider2D> mine = Colliders();
            return SceneColliders().FindAll(o => !mine.Contains(o) && filter.Accepts(o) && mine.Exists(c => Physics2D.Separation(c, o) <= 0f));
        }

        public bool IsTouching(Collider2D collider) { return IsTouching(collider, ContactFilter2D.NoFilter); }
        public bool IsTouching(Collider2D collider, ContactFilter2D contactFilter) { return Touching(contactFilter).Contains(collider); }
        public bool IsTouching(ContactFilter2D contactFilter) { return Touching(contactFilter).Count > 0; }

        public bool IsTouchingLayers(int layerMask = Physics2D.AllLayers)
        {
            return Touching(new ContactFilter2D { useTriggers = true, useLayerMask = true, layerMask = layerMask }).Count > 0;
        }

        public int OverlapCollider(ContactFilter2D contactFilter, Collider2D[] results) { return Fill(Touching(contactFilter), results); }
        public int GetContacts(Collider2D[] colliders) { return GetContacts(ContactFilter2D.NoFilter, colliders); }
        public int GetContacts(ContactFilter2D contactFilter, Collider2D[] colliders) { return Fill(Touching(contactFilter), colliders); }
        public int GetContacts(ContactPoint2D[] contacts) { return GetContacts(ContactFilter2D.NoFilter, contacts); }

        public int GetContacts(ContactFilter2D contactFilter, ContactPoint2D[] contacts)
        {
            List<ContactPoint2D> found = new List<ContactPoint2D>();
            List<Collider2D> touching = Touching(contactFilter);
            foreach (Collider2D mine in Colliders())
                foreach (Collider2D other in touching)
                {
                    float gap = Physics2D.Separation(mine, other);
                    // Each touching pair gives one contact with no point or normal set here, while
                    // Unity reports up to two points per pair, each with a point and a normal.
                    if (gap <= 0f)
                        found.Add(new ContactPoint2D { collider = other, otherCollider = mine, rigidbody = other.GetComponentInParent<Rigidbody2D>(), otherRigidbody = this, separation = gap });
                }
            return Fill(found, contacts);
        }

        public ColliderDistance2D Distance(Collider2D collider)
        {
            List<Collider2D> mine = Colliders();
            // Only distance and isValid are filled in here, while Unity also gives the two nearest
            // points and the normal.
            ColliderDistance2D d = new ColliderDistance2D { distance = float.MaxValue };
            foreach (Collider2D c in mine)
                d.distance = Mathf.Min(d.distance, Physics2D.Separation(c, collider));
            d.isValid = mine.Count > 0;
            return d;
        }

        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance = Mathf.Infinity) { return Cast(direction, ContactFilter2D.NoFilter, results, distance); }

        // Sweeps this body's shapes along direction: rays from the leading points of its shapes, and
        // back from the other shapes' points, give each other collider's first hit; nearest first.
        public int Cast(Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, float distance = Mathf.Infinity)
        {
            List<Collider2D> mine = Colliders();
            Vector2 d = direction.normalized;
            Dictionary<Collider2D, RaycastHit2D> first = new Dictionary<Collider2D, RaycastHit2D>();
            foreach (Collider2D c in mine)
                foreach (Vector2 p in Leading(c, d))
                    foreach (RaycastHit2D h in Physics2D.RaycastAll(p, d, distance, Physics2D.AllLayers))
                        if (!mine.Contains(h.collider)) Keep(first, contactFilter, h.collider, h.point, h.normal, h.distance, distance);
            foreach (Collider2D o in SceneColliders())
                if (!mine.Contains(o))
                    foreach (Vector2 q in Leading(o, -d))
                        foreach (RaycastHit2D h in Physics2D.RaycastAll(q, -d, distance, Physics2D.AllLayers))
                            if (mine.Contains(h.collider)) Keep(first, contactFilter, o, q, -h.normal, h.distance, distance);
            List<RaycastHit2D> hits = new List<RaycastHit2D>(first.Values);
            hits.Sort((x, y) => x.distance.CompareTo(y.distance));
            return Fill(hits, results);
        }

        // A shape's outline points pushed out by its radius towards d.
        static List<Vector2> Leading(Collider2D c, Vector2 d)
        {
            float r;
            bool closed;
            List<Vector2> points = new List<Vector2>();
            foreach (Vector2 p in c.WorldShape(out r, out closed)) points.Add(p + d * r);
            return points;
        }

        static void Keep(Dictionary<Collider2D, RaycastHit2D> first, ContactFilter2D filter, Collider2D c, Vector2 point, Vector2 normal, float at, float distance)
        {
            RaycastHit2D old;
            if (!filter.Accepts(c) || (first.TryGetValue(c, out old) && old.distance <= at)) return;
            first[c] = new RaycastHit2D { collider = c, point = point, normal = normal, distance = at, fraction = float.IsInfinity(distance) ? 0f : at / distance };
        }
    }
}
