// Stand-in for UnityEngine.ScriptableObject: a data object that is not part of a game object.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
