/*
 * Sets PetSel's texture to the player's first pet image, loaded from Resources.
 */
using UnityEngine;

public class CargaMiPetHistoria : MonoBehaviour {
	
	void Start () {


		transform.Find("Vin3/PetSel").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+UsersManager.Player.Pets[0].id_pet.ToString());

	}
	
	
	void Update () {
	
	}
}
