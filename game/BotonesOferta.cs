/*
 * Handles taps on the AlertOfertas alert for the offer at OfertasManager.OfertaActual. Btn1 and
 * Btn2 move their shadow to their button's height and push themselves out of view. They then mark
 * their action inactive, open its URL and save. Btn3 does the same marking but calls
 * Alert.AlertFbInicio at the menu position instead of opening a URL. After each action,
 * OfertaCompletada checks whether the offer is still blocked. BtnExit only destroys its parent.
 */
using UnityEngine;

public class BotonesOferta : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		GameObject AlertOf = GameObject.Find ("AlertOfertas");
		// Read once per tap and used as an index into Ofertas, so it must be a valid index.
		int IdOf = OfertasManager.OfertaActual;
		if (transform.name == "Btn1") {
			Vector3 Sombr = AlertOf.transform.Find("AlertRect/Boton1Sombra").transform.position;
			Sombr.y= AlertOf.transform.Find("AlertRect/Boton1").transform.position.y;
			AlertOf.transform.Find("AlertRect/Boton1Sombra").transform.position = Sombr;
			//ocultamos el boton ir a
			Vector3 Sombr2 = AlertOf.transform.Find("AlertRect/Btn1").transform.position;
			// Moving to y = 1000 takes the button and its collider out of view without disabling
			// it.
			Sombr2.y= 1000;
			AlertOf.transform.Find("AlertRect/Btn1").transform.position = Sombr2;
			// Activas entries 0, 1 and 2 belong to Btn1, Btn2 and Btn3.
			OfertasManager.Ofertas[IdOf].Activas[0]=false;
			string Url = OfertasManager.Ofertas[IdOf].Url[0];
			Application.OpenURL(Url);
			// States are saved before OfertaCompletada, which may destroy the alert.
			OfertasManager.SaveEstados();
			OfertaCompletada(IdOf);
		}else if (transform.name == "Btn2") {
			Vector3 Sombr = AlertOf.transform.Find("AlertRect/Boton2Sombra").transform.position;
			Sombr.y= AlertOf.transform.Find("AlertRect/Boton2").transform.position.y;
			AlertOf.transform.Find("AlertRect/Boton2Sombra").transform.position = Sombr;
			//ocultamos el boton ir a
			Vector3 Sombr2 = AlertOf.transform.Find("AlertRect/Btn2").transform.position;
			Sombr2.y= 1000;
			AlertOf.transform.Find("AlertRect/Btn2").transform.position = Sombr2;
			OfertasManager.Ofertas[IdOf].Activas[1]=false;
			string Url = OfertasManager.Ofertas[IdOf].Url[1];
			Application.OpenURL(Url);
			OfertasManager.SaveEstados();
			OfertaCompletada(IdOf);
		}else if (transform.name == "Btn3") {
			Vector3 Sombr = AlertOf.transform.Find("AlertRect/Boton3Sombra").transform.position;
			Sombr.y= AlertOf.transform.Find("AlertRect/Boton3").transform.position.y;
			AlertOf.transform.Find("AlertRect/Boton3Sombra").transform.position = Sombr;
			//ocultamos el boton ir a
			Vector3 Sombr2 = AlertOf.transform.Find("AlertRect/Btn3").transform.position;
			Sombr2.y= 1000;
			AlertOf.transform.Find("AlertRect/Btn3").transform.position = Sombr2;
			OfertasManager.Ofertas[IdOf].Activas[2]=false;

			Vector3 Position1 = JuegoManager.Menu_Position;
			// Menu position with z forced to 1 for the alert.
			Position1.z=1f;
			Alert.AlertFbInicio(2,Position1,false, "",true);
			OfertasManager.SaveEstados();
			OfertaCompletada(IdOf);
		}else if (transform.name == "BtnExit") {			
			Destroy(transform.parent.gameObject);			
		}
	}
	
	void OfertaCompletada(int IdOf){
		// Once the offer no longer reports itself blocked, it goes to AnadeOferta and the parent
		// is destroyed. Otherwise the alert stays open for the other buttons.
		if(!OfertasManager.Ofertas[IdOf].OfertaBloqueada()){
			Debug.Log("DESBLOQUEADA **************************************** DESBLOQUEADA" );
			Debug.Log("DESBLOQUEADA **************************************** DESBLOQUEADA" );
			Debug.Log("DESBLOQUEADA **************************************** DESBLOQUEADA" );
			OfertasManager.AnadeOferta(OfertasManager.Ofertas[IdOf]);
			Destroy(transform.parent.gameObject);			
		}
	}
	
}
