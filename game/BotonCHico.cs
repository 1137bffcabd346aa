/*
 * Mirror of the Chica button, recording Chico instead. Both end at the same story step 5 with the
 * same background and text restart, and both choice colliders are turned off.
 */
using UnityEngine;

public class BotonCHico : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		JuegoManager.TipoDePersona="Chico";
		Destroy (GameObject.Find ("FlechaChico"));
		Destroy (GameObject.Find ("FlechaChica"));
		GameObject Historia = GameObject.Find ("Historia1");
		((HistoriaManager)(Historia.GetComponent ("HistoriaManager"))).HistoriaNum = 5;
		Historia.transform.Find ("Fondo").renderer.material.mainTexture = Resources.Load ("Historia/Story6") as Texture2D;
		Historia.transform.Find ("Fondo/TextoHistoria").GetComponent<TextMesh>().text = "";
		((Typewriter)Historia.transform.Find ("Fondo/TextoHistoria").GetComponent ("Typewriter")).Write ();
		Historia.transform.Find ("Fondo/Chica").GetComponent<BoxCollider> ().enabled = false;
		Historia.transform.Find ("Fondo/Chico").GetComponent<BoxCollider> ().enabled = false;
	}
}
