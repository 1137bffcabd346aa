/*
 * Handles taps on the pet confirmation alert. Both buttons play the alert's ExitNewAttack2
 * animation and clear SeleccionaPet.AlertaCV. Only the accept button also turns the pet name in
 * the static Setpet into a number and passes it to UsersManager.Savegamenewuser.
 */
using UnityEngine;

public class AceptarPet : MonoBehaviour {

	/// <summary>
	/// Must hold the chosen pet name before accept is tapped; any value other than SelPet1 to
	/// SelPet4 saves nothing, though the alert reference is still cleared.
	/// </summary>
	public static string Setpet;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}



	void OnMouseDown () {
		if (transform.name == "BtnCancelar") {
			transform.root.transform.Find ("AlertRect").animation.Play("ExitNewAttack2");
			SeleccionaPet.AlertaCV = null;
		} else if (transform.name == "HitHistoriaBtnAceptar") {
			transform.root.transform.Find ("AlertRect").animation.Play("ExitNewAttack2");
			Aceptar();
		}
	}

	void Aceptar () {
		// SelPet1 to SelPet4 map to 1, 5, 9 and 13, four apart.
		if(Setpet == "SelPet1" ){
			UsersManager.Savegamenewuser (1);
		} else if (Setpet == "SelPet2") {
			UsersManager.Savegamenewuser (5);
		} else if (Setpet == "SelPet3") {
			UsersManager.Savegamenewuser (9);
		} else if (Setpet == "SelPet4") {
			UsersManager.Savegamenewuser (13);
		}
		SeleccionaPet.AlertaCV = null;
	}
}
