/*
 * Bridges Tapjoy point callbacks to the game. SetListeners subscribes the two point handlers,
 * which forward the amount by SendMessage to the BattleManagerObject scene object; the failure and
 * content handlers only log.
 */
using UnityEngine;

public class TapjjoyManager {
		
	public static void Inicializar(string TapjoyStringIos1, string TapjoyStringAndroid1)
	{
	}
	
	/// <summary>
	/// Each call adds another subscription, so calling it twice delivers each callback twice.
	/// </summary>
	public static void SetListeners()
	{
		TapjoyAndroidManager.tappointsEarnedEvent += tappointsEarnedEvent;
		TapjoyAndroidManager.getUpdatePointsEvent += getUpdatePointsEvent;
	}
	
	public static void tappointsEarnedEvent(int tappoints)
	{ 
			Debug.Log("AListenersTodos tappointsEarnedEvent: " + tappoints);
			GameObject.Find ("BattleManagerObject").SendMessage("PurchaseSuccTapJoy",tappoints);
	}
	
	public static void getUpdatePointsEvent(int points)
	{ 
			GameObject.Find ("BattleManagerObject").SendMessage("PurchaseSuccTapJoy",points);
	}
	
	
	public static void requestDidFailEvent(string placement)
	{ 
			Debug.Log("requestDidFailEvent: " + placement);
	}
	
	public static void contentIsReadyEvent(string placement)
	{
			Debug.Log("contentIsReadyEvent: " + placement);
	}
}
