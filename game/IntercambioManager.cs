using UnityEngine;

/// <summary>
/// Pet trade screen (Intercambio): the player's pets are listed as buttons named by their place in
/// the team (PastInter on each); up to MaxTotalSelec of them are picked, and the list scrolls with
/// the arrows (Intercambioflechas).
/// </summary>
public class IntercambioManager : MonoBehaviour {

	/// <summary>
	/// Pets picked so far; PastInter counts each pick and sets it back to 0 on a pick over the
	/// limit.
	/// </summary>
	public static int TotalSelec = 0;

	public static int MaxTotalSelec = 2;

	/// <summary>
	/// Shows the face of the pet at PosPet in the slot of the pick numbered TotalSelec (PastInter
	/// has already counted it).
	/// </summary>
	public static void Seleccion (int PosPet) {
		pet MiPet = UsersManager.Player.Pets [PosPet];
		GameObject Cara = GameObject.Find ("Intercambio/Seleccion" + TotalSelec);
		Cara.renderer.material.mainTexture = Resources.Load ("Caras/" + MiPet.id_pet) as Texture2D;
		Cara.renderer.material.mainTexture = pet.CambiarColor ((Texture2D)Cara.renderer.material.mainTexture, MiPet.ColorCazado, false);
	}

	/// <summary>
	/// Scrolls the list while an arrow is held, one unit a second: "Up" raises it, "Down" lowers
	/// it, between the top (y 0) and the last pet, at 1.5 units a pet with ten shown, as the team
	/// list scrolls.
	/// </summary>
	public static void Mueve (string Direccion) {
		Transform Lista = GameObject.Find ("Intercambio/MisPets").transform;
		float Limite = (UsersManager.Player.getnumberTotalPets () - 10) * 1.5f;
		float y = Lista.localPosition.y + (Direccion == "Up" ? 1 : -1) * Time.deltaTime;
		Lista.localPosition = new Vector3 (Lista.localPosition.x, Mathf.Clamp (y, 0, Limite > 0 ? Limite : 0), Lista.localPosition.z);
	}
}
