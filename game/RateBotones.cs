/*
 * Handles the rating prompt's buttons: "Si" opens the Android store page, saves the rated flag and
 * plays ExitRate on the parent, while "No" only plays ExitRate.
 */
using UnityEngine;

public class RateBotones : MonoBehaviour {
	

	void Update () {

	}
	
	void OnMouseDown () {
		if(transform.name == "Si"){
			//ir a la tienda
			Application.OpenURL("market://details?id="+JuegoManager.appAndroidTHISAPP);
			//añadimos el rateApp = Hecho.
			PlayerPrefs.SetInt("Terapets2RatedApp",1);
			transform.parent.gameObject.animation.Play("ExitRate");
		}else if(transform.name == "No"){
			transform.parent.gameObject.animation.Play("ExitRate");
		}
	}
}
