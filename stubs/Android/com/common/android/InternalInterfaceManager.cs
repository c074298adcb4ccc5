// Stand-in for com.common.android.InternalInterfaceManager: dialogs, loading view, language, rating and news, shown as state and in the log.
using System.Collections.Generic;
using UnityEngine;
using com.unity3d.player;

namespace com.common.android
{
    public class InternalInterfaceManager
    {
        public static InternalInterfaceManager instance = new InternalInterfaceManager();

        // What the screen shows: the alert dialogs popped so far, and whether the loading view is up.
        public readonly List<string> alerts = new List<string>();
        public bool loadingViewShown;
        public string language;

        bool rated;
        string gameObjName;

        public void setGameObjName(string name)
        {
            gameObjName = name;
        }

        public void setLanguage(string lang)
        {
            Debug.Log("InternalInterfaceManager.setLanguage(" + lang + ")");
            language = lang;
        }

        public void popAlertDialog(string message)
        {
            Debug.Log("InternalInterfaceManager.popAlertDialog(" + message + ")");
            alerts.Add(message);
        }

        public void showLoadingView()
        {
            Debug.Log("InternalInterfaceManager.showLoadingView");
            loadingViewShown = true;
        }

        public void removeLoadingView()
        {
            Debug.Log("InternalInterfaceManager.removeLoadingView");
            loadingViewShown = false;
        }

        // Opens the store page to rate the game; from then on the game counts as rated.
        public void rateUs()
        {
            Debug.Log("InternalInterfaceManager.rateUs");
            rated = true;
        }

        public bool hasRated()
        {
            return rated;
        }

        // No news can be fetched without a promotion server, so the news view does not show.
        public void startNews(bool force)
        {
            Debug.Log("InternalInterfaceManager.startNews(" + force + "): nothing to show");
            UnityPlayer.UnitySendMessage(gameObjName, "NBViewDidNotShow", "");
        }

        public void cancelNews()
        {
            Debug.Log("InternalInterfaceManager.cancelNews");
        }
    }
}
