// Stand-in for the Prime31 plugins that the game calls (Facebook, Play Games multiplayer,
// EtceteraAndroid notifications, the threading helper, ResultLogger). There is no Facebook
// session and no Play Games sign-in here: a login never completes, requests answer with an
// error, no room connects. Only a test's own call (FacebookAndroid.AnswerSessionWithFriends) opens
// a Facebook session, with friends who play.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Facebook's Graph API client (global, as the game's files call it with and without
/// "using Prime31"): with no session, every request calls back with an error on the next frame.</summary>
public class Facebook
{
    public static readonly Facebook instance = new Facebook();

    public void graphRequest(string path, Prime31.HTTPVerb verb, Action<string, object> completionHandler)
    {
        // Where a test opened a session: the friends list, each friend one who plays.
        List<object> friends = new List<object>();
        for (int i = 0; i < FacebookAndroid.friends; i++) friends.Add(new Dictionary<string, object> { { "id", i.ToString() }, { "installed", true } });
        bool answers = FacebookAndroid.friends >= 0 && path.StartsWith("me/friends");
        Prime31.AbstractManager.getThreadingCallbackHelper().addActionToQueue(() => completionHandler(answers ? null : "no Facebook session", answers ? new Dictionary<string, object> { { "data", friends } } : null));
    }
}

/// <summary>Facebook's session on Android: there is none, and a login never completes, so no dialog opens.</summary>
public static class FacebookAndroid
{
    internal static int friends = -1;
    public static bool isSessionValid() { return friends >= 0; }
    public static void loginWithReadPermissions(string[] permissions)
    {
        if (friends < 0) Debug.Log("Facebook: login does not complete (no session)");
        else Engine.NextFrame(FacebookManager.OpenSession);
    }
    /// <summary>For tests only: a session is open and logins complete, with that many friends who play.</summary>
    public static void AnswerSessionWithFriends(int count) { friends = count; }
    public static void showDialog(string dialogType, Dictionary<string, string> parameters) { Debug.Log("Facebook: no session for dialog " + dialogType); }
}

/// <summary>Facebook's session events: with no login completing, none fires.</summary>
public static class FacebookManager
{
    public static event Action sessionOpenedEvent;
    internal static void OpenSession() { if (sessionOpenedEvent != null) sessionOpenedEvent(); }
}

/// <summary>Writes an object (a Graph API answer) to the log; global, as the files call it.</summary>
public static class ResultLogger
{
    public static void logObject(object result) { Debug.Log(result); }
}

namespace Prime31
{
    public enum HTTPVerb { GET, POST }

    /// <summary>Runs queued actions on the next frame, as the plugins' callbacks were brought back to the main thread.</summary>
    public class ThreadingCallbackHelper
    {
        public void addActionToQueue(Action action) { Engine.NextFrame(action); }
    }

    public class AbstractManager
    {
        static ThreadingCallbackHelper helper;
        public static ThreadingCallbackHelper createThreadingCallbackHelper() { return helper ?? (helper = new ThreadingCallbackHelper()); }
        public static ThreadingCallbackHelper getThreadingCallbackHelper() { return createThreadingCallbackHelper(); }
    }

    /// <summary>Local notifications: each scheduled one is printed (to the log), never shown.</summary>
    public static class EtceteraAndroid
    {
        public static void cancelAllNotifications() { Debug.Log("notifications: all cancelled"); }
        public static int scheduleNotification(long secondsFromNow, string title, string subtitle, string tickerText)
        {
            Debug.Log("notification in " + secondsFromNow + " s: " + title + " / " + subtitle);
            return 0;
        }
    }

    public class GPGPlayerInfo
    {
        public string playerId = string.Empty;
    }

    /// <summary>Play Games: nobody is signed in here.</summary>
    public static class PlayGameServices
    {
        public static bool isSignedIn() { return false; }
        public static GPGPlayerInfo getLocalPlayerInfo() { return new GPGPlayerInfo(); }
        // Sign-in never completes here; with nobody signed in, the screens show nothing and no score is sent.
        public static void authenticate() { Debug.Log("Play Games: not signed in"); }
        public static void showAchievements() { Debug.Log("Play Games: not signed in"); }
        public static void showLeaderboards() { Debug.Log("Play Games: not signed in"); }
        public static void showLeaderboard(string leaderboardId) { Debug.Log("Play Games: not signed in"); }
        public static void submitScore(string leaderboardId, long score, string scoreTag) { Debug.Log("Play Games: not signed in"); }
    }

    public class GPGRoom { }

    public enum GPGRoomUpdateStatus { OK, ClientReconnectRequired, NetworkError, InternalError }

    /// <summary>Real-time multiplayer: no room is ever created or connected, so none of its events fire.</summary>
    public static class GPGMultiplayer
    {
        public static void showPlayerSelector(int minOpponents, int maxOpponents, int variant) { Debug.Log("Play Games: not signed in"); }
        public static void createRoomProgrammatically(int minOpponents, int maxOpponents, long exclusiveBitmask, int variant) { Debug.Log("Play Games: not signed in"); }
        public static void showWaitingRoom(int minParticipants) { }
        public static void leaveRoom() { }
        public static void sendReliableRealtimeMessageToAll(byte[] message) { }
    }

    public static class GPGMultiplayerManager
    {
        public static event Action<GPGRoom, GPGRoomUpdateStatus> onRoomConnectedEvent;
        public static event Action<GPGRoom, GPGRoomUpdateStatus> onRoomCreatedEvent;
        public static event Action<string, byte[]> onRealTimeMessageReceivedEvent;
        public static event Action onDisconnectedFromRoomEvent;
        public static event Action onLeftRoomEvent;
        public static event Action<string> onPeerConnectedEvent;
        public static event Action<string> onPeerDisconnectedEvent;
        public static event Action<string> onPeerDeclinedEvent;
    }
}
