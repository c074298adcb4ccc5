// Stand-in for com.common.android.moregame.MoreGames: the promotion image paths it holds (none until set); show and init are logged.
using UnityEngine;

namespace com.common.android.moregame
{
    public class MoreGames
    {
        public static MoreGames instance = new MoreGames();

        // Comma-separated icon paths, as getIconsPathForUntiy3D hands them over.
        public string iconsPath = "";
        public string buttonImagePath = "";
        public string defaultAppIconPath = "";
        public string firstAppIconPath = "";
        public string smallButtonImagePath = "";

        public void setGameObjName(string name) { Debug.Log("MoreGames.setGameObjName(" + name + ")"); }

        public string getIconsPathForUntiy3D() { return iconsPath; }

        public string getButtonImagePath() { return buttonImagePath; }

        public string getDefaultAppIconPath() { return defaultAppIconPath; }

        public string getFirstAppIconPath() { return firstAppIconPath; }

        public string getSmallButtonImagePath() { return smallButtonImagePath; }

        public void init() { Debug.Log("MoreGames.init"); }

        public void show(int animation) { Debug.Log("MoreGames.show(" + animation + ")"); }
    }
}
