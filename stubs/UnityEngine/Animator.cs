// Stand-in for UnityEngine.Animator: a component type; nothing is animated.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        string m_StateName;

        // Nothing is animated: Play records the state that GetCurrentAnimatorStateInfo reports.
        public void Play(string stateName) { m_StateName = stateName; }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(m_StateName); }
    }
}
