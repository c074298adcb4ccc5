// Stand-in for com.unity3d.player.UnityPlayer: the current activity, and UnitySendMessage back to a game object.
using UnityEngine;

namespace com.unity3d.player
{
    public class UnityPlayer
    {
        public static UnityPlayerActivity currentActivity = new UnityPlayerActivity();

        // Calls the method on every component of the named game object, as Unity delivers it.
        public static void UnitySendMessage(string gameObjectName, string methodName, string message)
        {
            GameObject go = gameObjectName == null ? null : GameObject.Find(gameObjectName);
            if (go == null)
            {
                Debug.Log("UnitySendMessage: no game object named " + gameObjectName + " for " + methodName);
                return;
            }
            go.SendMessage(methodName, message);
        }
    }
}
