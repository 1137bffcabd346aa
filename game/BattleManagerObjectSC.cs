/*
 * Message receiver for the object named BattleManagerObject. LoadUrl downloads a reply of the form
 * code@payload and, through SendMessage, routes it to PurchaseSucc when the code is "0" and to
 * PurchaseError otherwise. The purchase handlers map a product id to a diamond count, change
 * UsersManager.Player.Fichas, close the waiting alert, show a message, refresh the display and
 * save the player. LoadData and LoadDataNormal pass battle data on to BattleManager.
 */
using UnityEngine;
using System.Collections;

public class BattleManagerObjectSC : MonoBehaviour {
	/// <summary>
	/// Coroutine that must be started with StartCoroutine. The reply must contain an '@', or
	/// reading CadenaParseada[1] throws.
	/// </summary>
	IEnumerator LoadUrl(string Url)
	{	

		
		Debug.Log("LoadUrl"+Url);

		WWW www = new WWW(Url); 
		yield return www; 
		Debug.Log ("DESPUES DE YIIELD");
		Debug.Log ("www.text"+www.text);
		// "@"[0] is the char '@'; a reply 0@abc splits into "0" and "abc".
		string[] CadenaParseada=www.text.Split ("@"[0]);
		Debug.Log ("CadenaParseada[0]"+CadenaParseada[0]);
		Debug.Log ("CadenaParseada[1]"+CadenaParseada[1]);
		if (CadenaParseada [0] == "0") {
			// Dispatch goes by object name through SendMessage, so the handler runs on whichever
			// object is named BattleManagerObject.
			GameObject.Find ("BattleManagerObject").SendMessage("PurchaseSucc",CadenaParseada [1]);
		} else {
			GameObject.Find ("BattleManagerObject").SendMessage("PurchaseError",CadenaParseada [0]);
		}

	}
	//LOCAL
	void LoadData(byte[] bytes)
	{
		BattleManager.LoadData(bytes);
	}
	
	void LoadDataNormal ( string str)
	{
		Debug.Log ("DENTRO DE GAME DATA OBJECT");
		Debug.Log ("DENTRO DE GAME DATA OBJECT"+str);
		BattleManager.LoadDataNormal (str);
		Debug.Log ("DESPUES DE GAME DATA OBJECT");
	}

	void PurchaseSucc(string text)
		
	{	
		
		Debug.Log("=====>PurchaseSucc"+text);
		// A product id not listed below leaves Fichas at 0: no diamonds are added, but the success
		// alert still shows.
		int Fichas=0;
		if(text=="valmetra.com.33diamonds2"){
			Fichas=33;
		}else if(text=="valmetra.com.67diamonds22"){
			Fichas=67;
		}else if(text=="valmetra.com.3398diamonds2"){
			Fichas=3398;
		}else if(text=="valmetra.com.127diamonds2"){
			Fichas=127;
		}else if(text=="valmetra.com.209diamonds2"){
			Fichas=209;
		}else if(text=="valmetra.com.341diamonds2"){
			Fichas=341;
		}else if(text=="valmetra.com.699diamonds2"){
			Fichas=699;
		}else if(text=="valmetra.com.1699diamonds2"){
			Fichas=1699;
		}
		
		// The balance changes before saving, so the stored player includes the purchase.
		UsersManager.Player.Fichas += Fichas;
		
		Alert.HideAlertEsperaCompra ();
		
		Alert.showAlert (""+IdiomaManager.GetText ("PurchaseSucces")+" - "+ Fichas);
		
		JuegoManager.ActualizarHud ();
		
		UsersManager.guardaPlayerGamePref ();
		
	}
	
	/// <summary>
	/// Reverses a purchase: it subtracts the mapped count and writes the new balance straight into
	/// the HubDiamDats text instead of calling ActualizarHud.
	/// </summary>
	void PurchaseRefund(string text)
		
	{	
		
		Debug.Log("=====>PurchaseSucc"+text);
		int Fichas=0;
		if(text=="valmetra.com.33diamonds2"){
			Fichas=33;
		}else if(text=="valmetra.com.67diamonds2"){
			Fichas=67;
		}else if(text=="valmetra.com.3398diamonds2"){
			Fichas=3398;
		}else if(text=="valmetra.com.127diamonds2"){
			Fichas=127;
		}else if(text=="valmetra.com.209diamonds2"){
			Fichas=209;
		}else if(text=="valmetra.com.341diamonds2"){
			Fichas=341;
		}else if(text=="valmetra.com.699diamonds2"){
			Fichas=699;
		}else if(text=="valmetra.com.1699diamonds2"){
			Fichas=1699;
		}
		
		UsersManager.Player.Fichas -= Fichas;
		
		Alert.HideAlertEsperaCompra ();
		
		Alert.showAlert (""+IdiomaManager.GetText ("PurchaseSucces")+" - "+ Fichas);
		
		GameObject HubDiamnds = GameObject.Find ("HubDiamDats");
		
		HubDiamnds.GetComponent<TextMesh> ().text=""+UsersManager.Player.Fichas;
		
		UsersManager.guardaPlayerGamePref ();
		
	}
	//TAP
	
	void PurchaseSuccTapJoy(int Dinero)
		
	{			
		// Amounts of zero or less do nothing at all, and the waiting alert stays open.
		if(Dinero >0 ){
			Debug.Log("=====>PurchaseSuccTapJoy"+Dinero);
			
			int Fichas=Dinero;			
			// The points are spent through Tapjoy before the same amount is credited as diamonds.
			TapjoyAndroid.spendTapPoints (Dinero);
			UsersManager.Player.Fichas += Fichas;			
			Alert.HideAlertEsperaCompra ();
			
			Alert.showAlert (""+IdiomaManager.GetText ("PurchaseSucces")+" - "+ Fichas);
			
			JuegoManager.ActualizarHud ();
			
			UsersManager.guardaPlayerGamePref ();
		}
	}
	
	void PurchaseError(string text)
		
	{	
		// The waiting alert is hidden only if it is open; the error message shows either way.
		if(GameObject.Find("AlertasEsperaCompra")!=null ){
			Alert.HideAlertEsperaCompra ();
		}
		Alert.showAlert (IdiomaManager.GetText("PurchaseError"));
	}
	
	
	void PurchaseCancel (string text)
		
	{	
		if(GameObject.Find("AlertasEsperaCompra")!=null ){
			Alert.HideAlertEsperaCompra ();
		}
		Alert.showAlert (IdiomaManager.GetText("PurchaseCancel"));
		
	}

	void LoadFriends(string text){
		
	}
	
}
