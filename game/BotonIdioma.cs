using UnityEngine;

public class BotonIdioma : MonoBehaviour {
	private string Idioma;
	// Use this for initialization
	void Start () {
		Idioma = transform.name;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseDown () {
		if (!JuegoManager.Move) {
				SoundsManager.PlayEffect ("beepz");
				IdiomaManager.SetIdioma (Idioma); 
				UsersManager.NuevoUserPets();
				JuegoManager.Pantalla = "SelectPet"; 
				JuegoManager.MoveCamera (JuegoManager.Choose_Pet_Position,5); 
		}
	}
}
