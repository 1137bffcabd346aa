// Stand-ins for Google Play billing (IABAndroid) and Tapjoy's offer wall (TapjoyAndroid), as the
// game calls them. Billing answers every purchase unpaid, as the native plugin did: a message to
// the scene object BattleManagerObject under the handler name BattleManagerObjectSC has. Only a
// test's own call (AnswerNextPurchasePaid) makes it answer paid. Tapjoy has no offers and no points:
// asked for the player's points, it answers 0.
using System;
using UnityEngine;

public static class IABAndroid
{
    static bool answerPaid;

    public static void init(string publicKey) { }

    /// <summary>Answers on the next frame: PurchaseCancel (unpaid), or PurchaseSucc with the product where a test asked for it.</summary>
    public static void purchaseProduct(string productId)
    {
        string handler = answerPaid ? "PurchaseSucc" : "PurchaseCancel";
        answerPaid = false;
        Engine.NextFrame(() => GameObject.Find("BattleManagerObject").SendMessage(handler, productId));
    }

    /// <summary>For tests only: the next purchase answers paid.</summary>
    public static void AnswerNextPurchasePaid() { answerPaid = true; }
}

public static class TapjoyAndroid
{
    public static void init(string appId, string secretKey, bool enableLogging) { }
    /// <summary>Answers on the next frame with the player's points total: 0.</summary>
    public static void getTapPoints() { Engine.NextFrame(() => TapjoyAndroidManager.AnswerPoints(0)); }
    public static void showOffers() { Debug.Log("Tapjoy: no offers"); }
    public static void spendTapPoints(int points) { }
}

/// <summary>Tapjoy's answers: the points total that getTapPoints asks for; points are never earned here.</summary>
public static class TapjoyAndroidManager
{
    public static event Action<int> getUpdatePointsEvent;
    public static event Action<int> tappointsEarnedEvent;

    internal static void AnswerPoints(int points) { if (getUpdatePointsEvent != null) getUpdatePointsEvent(points); }
}
