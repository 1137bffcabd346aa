/*
 * Turns a click on this object into a walk order for the adventure player, then advances that walk
 * each frame while the adventure zone is on screen.
 */
using UnityEngine;

public class CeldasMouseDown : MonoBehaviour {
	private static float NumeroTiles = 329f;
	public GameObject[] ObjetosTiles = new GameObject[AventuraManager.DefaultVisibleAncho * AventuraManager.DefaultVisibleAlto];
	void OnMouseDown () {
		//metodo de mover el personaje de lugar
		Vector3 posinit = Camera.mainCamera.ScreenToWorldPoint (Input.mousePosition) 
		- gameObject.transform.position;
		Vector3 posi = AventuraManager.PersonajePlayer.GameObjectCharacter.transform.position - gameObject.transform.position;
		
		AventuraManager.PersonajePlayer.DireccionX = 0;
		AventuraManager.PersonajePlayer.DireccionY = 0;
		
		AventuraManager.PersonajePlayer.HaciaDondevoy = posinit;
		
		// Both points are relative to this object, so a direction is set only when the click lies
		// more than half a tile beyond the player on that axis; with a tile width of 1, a click
		// 0.7 to the right gives DireccionX 1, while 0.3 leaves it at 0.
		if (posinit.x > (posi.x + AventuraManager.TileAnchura / 2 )) AventuraManager.PersonajePlayer.DireccionX = 1;
		if (posinit.x < (posi.x - AventuraManager.TileAnchura / 2 )) AventuraManager.PersonajePlayer.DireccionX = -1;
		if (posinit.y > (posi.y + AventuraManager.TileAltura / 2 )) AventuraManager.PersonajePlayer.DireccionY = 1;
		if (posinit.y < (posi.y - AventuraManager.TileAltura / 2 )) AventuraManager.PersonajePlayer.DireccionY = -1;
		
		//mover el personaje
		AventuraManager.PersonajePlayer.Estado = "Caminando";
		
	}
	
	void Update () {
		//movimiento del personaje logico
		if(JuegoManager.Pantalla == "ZonaAventura")AventuraManager.PersonajePlayer.UpdateCaminando();
	}
}
