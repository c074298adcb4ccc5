// Stand-in for the game's Android activity (UnityPlayer.currentActivity): quitGame finishes it.
using UnityEngine;

namespace com.unity3d.player
{
    public class UnityPlayerActivity
    {
        bool finishing;

        public void quitGame()
        {
            Debug.Log("Activity.quitGame");
            finishing = true;
        }

        public bool isFinishing()
        {
            return finishing;
        }
    }
}
