/*
 * Opens a confirmation alert when one of four pet choices is clicked. It records the choice in
 * AceptarPet.Setpet and shows that pet's picture with localized texts. The four branches differ
 * only in the Setpet value and the texture.
 */
using UnityEngine;

public class SeleccionaPet : MonoBehaviour {
	/// <summary>
	/// Shared by every instance, so this class keeps at most one alert at a time, and while it is
	/// non-null, clicks on any choice do nothing. Nothing in this class sets it back to null.
	/// </summary>
	public static GameObject AlertaCV = null;
	//metodos cuando recibe el raton
	void OnMouseDown () {
		// Vector3 is a struct, so posi is a copy, and setting its z to 8 leaves
		// JuegoManager.Historia_Position unchanged.
		Vector3 posi = JuegoManager.Historia_Position;
		posi.z = 8;
		if(AlertaCV == null){
			// The branch is chosen by this object's name; any other name creates nothing.
			if(transform.name == "SelPet1"){
				// Setpet is written before the alert is built, so it already holds the choice when
				// the alert appears.
				AceptarPet.Setpet = "SelPet1";
				AlertaCV = (GameObject)Instantiate(Resources.Load ("Alertas/AlertasSeguroSelPet"), posi, 
				Quaternion.Euler(0, 0, 0));
				// Child paths are relative to the new alert's root, and the textures map
				// SelPet1..4 to Pets/1, 5, 9 and 13.
				AlertaCV.transform.Find("AlertRect/PetElegido").renderer.material.mainTexture = (Texture2D)Resources.Load ("Pets/1");
				AlertaCV.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
				AlertaCV.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
				AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroSeleccionarPet",15);
				// The entry animation plays on AlertRect, the child that holds every text and
				// picture set above.
				AlertaCV.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
			}else if(transform.name == "SelPet2"){
				AceptarPet.Setpet = "SelPet2";
				AlertaCV = (GameObject)Instantiate(Resources.Load ("Alertas/AlertasSeguroSelPet"), posi, 
				Quaternion.Euler(0, 0, 0));
				AlertaCV.transform.Find("AlertRect/PetElegido").renderer.material.mainTexture = (Texture2D)Resources.Load ("Pets/5");
				AlertaCV.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
				AlertaCV.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
				AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroSeleccionarPet",15);
				AlertaCV.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
			}else if(transform.name == "SelPet3"){
				AceptarPet.Setpet = "SelPet3";
				AlertaCV = (GameObject)Instantiate(Resources.Load ("Alertas/AlertasSeguroSelPet"), posi, 
				Quaternion.Euler(0, 0, 0));
				AlertaCV.transform.Find("AlertRect/PetElegido").renderer.material.mainTexture = (Texture2D)Resources.Load ("Pets/9");
				AlertaCV.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
				AlertaCV.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
				AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroSeleccionarPet",15);
				AlertaCV.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
			}else if(transform.name == "SelPet4"){
				AceptarPet.Setpet = "SelPet4";
				AlertaCV = (GameObject)Instantiate(Resources.Load ("Alertas/AlertasSeguroSelPet"), posi, 
				Quaternion.Euler(0, 0, 0));
				AlertaCV.transform.Find("AlertRect/PetElegido").renderer.material.mainTexture = (Texture2D)Resources.Load ("Pets/13");
				AlertaCV.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
				AlertaCV.transform.Find("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
				AlertaCV.transform.Find("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("SeguroSeleccionarPet",15);
				AlertaCV.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
			}
		}
	}
}
