// Stand-in for UnityEngine.Joint2D: plain joint settings; with no solver the joint carries no impulse.
namespace UnityEngine
{
    public class Joint2D : Behaviour
    {
        // What the last physics step put through the joint; no solver runs, so it stays zero.
        Vector2 m_Impulse;
        float m_AngularImpulse;

        public Rigidbody2D connectedBody { get; set; }
        public bool enableCollision { get; set; }
        public float breakForce { get; set; } = float.PositiveInfinity;
        public float breakTorque { get; set; } = float.PositiveInfinity;

        public Vector2 reactionForce { get { return GetReactionForce(Time.fixedDeltaTime); } }
        public float reactionTorque { get { return GetReactionTorque(Time.fixedDeltaTime); } }

        public Vector2 GetReactionForce(float timeStep)
        {
            return m_Impulse / timeStep;
        }

        public float GetReactionTorque(float timeStep)
        {
            return m_AngularImpulse / timeStep;
        }
    }
}
