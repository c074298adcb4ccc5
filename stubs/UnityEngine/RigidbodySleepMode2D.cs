// Stand-in for UnityEngine.RigidbodySleepMode2D: whether a Rigidbody2D starts asleep.
namespace UnityEngine
{
    public enum RigidbodySleepMode2D
    {
        NeverSleep = 0,
        StartAwake = 1,
        StartAsleep = 2
    }
}
