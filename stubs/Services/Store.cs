// Stand-ins for Google Play billing (IABAndroid) and Tapjoy's offer wall (TapjoyAndroid), as the
// game calls them. Billing answers every purchase unpaid, as the native plugin did: a message to
// the scene object BattleManagerObject under the handler name BattleManagerObjectSC has. Only a
// test's own call (AnswerNextPurchasePaid) makes it answer paid. Tapjoy has no offers and no points.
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
    public static void getTapPoints() { }
    public static void showOffers() { Debug.Log("Tapjoy: no offers"); }
    public static void spendTapPoints(int points) { }
}
