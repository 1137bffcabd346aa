/*
 * Each frame, the attached TextMesh is set to the name of the player's pet in the slot PosPet, or
 * to an empty string when the player has fewer pets than that slot.
 */
using UnityEngine;


public class GetNamePet : MonoBehaviour {
	
	[SerializeField]
	private int PosPet;
	private string TextoNull = string.Empty;
	
	
	void Update () {
		// Looked up again on every Update; the GameObject needs a TextMesh component for the
		// assignments below.
		TextMesh TextSprite = gameObject.GetComponent<TextMesh> ();
				
		if (PosPet == 1) {
			// The length check keeps the index in range; with 2 pets, slot 3 shows the empty
			// string.
			if (UsersManager.Player.Pets.Length >= 1)
			{
				TextSprite.text = UsersManager.Player.Pets [0].Name;
			}else{
				TextSprite.text = TextoNull;
			}
		}
		if (PosPet == 2) {
			if (UsersManager.Player.Pets.Length >= 2)
			{
				TextSprite.text = UsersManager.Player.Pets [1].Name;
			}else{
				TextSprite.text = TextoNull;
			}
		}
		if (PosPet == 3) {
			if (UsersManager.Player.Pets.Length >= 3)
			{
				TextSprite.text = UsersManager.Player.Pets [2].Name;
			}else{
				TextSprite.text = TextoNull;
			}
		}
		if (PosPet == 4) {
			if (UsersManager.Player.Pets.Length >= 4)
			{
				TextSprite.text = UsersManager.Player.Pets [3].Name;
			}else{
				TextSprite.text = TextoNull;
			}
		}
		if (PosPet == 5) {
			if (UsersManager.Player.Pets.Length >= 5)
			{
				TextSprite.text = UsersManager.Player.Pets [4].Name;
			}else{
				TextSprite.text = TextoNull;
			}
		}
		if (PosPet == 6) {
			if (UsersManager.Player.Pets.Length >= 6)
			{
				TextSprite.text = UsersManager.Player.Pets [5].Name;
			}else{
				TextSprite.text = TextoNull;
			}
		}
		
		
	}
}
