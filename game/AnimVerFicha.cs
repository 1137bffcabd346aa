/*
 * Each frame, plays the object's animation on the Equip screen, or on InfoBiblioteca when its
 * colour isn't black (&& binds before ||), and stops it otherwise.
 */
using UnityEngine;

public class AnimVerFicha : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		if (JuegoManager.Pantalla == "Equip" || JuegoManager.Pantalla == "InfoBiblioteca" && gameObject.renderer.material.color != Color.black) {
			gameObject.animation.Play ();
		} else {
			gameObject.animation.Stop ();
		}
	}
}
