using UnityEngine;

/// <summary>
/// The library (pet-dex, FondoBiblio, paged by its Biblioteca) and the pet card (infoFicha) that
/// opens from the library, the team and a capture. Their buttons are switched off while an alert
/// or the colour screen is over them, and when the player leaves them.
/// </summary>
public class BiblioManager : MonoBehaviour {

	/// <summary>
	/// True when the pet card was opened from the team screen; its back arrow then returns there,
	/// otherwise to the adventure.
	/// </summary>
	public static bool EntraDesdeEquip = false;

	/// <summary>
	/// Opens the library on its first page: the pets the player has seen in colour, the others as
	/// black shapes.
	/// </summary>
	public static void IniciarBiblioteca () {
		Biblioteca Libro = GameObject.Find ("FondoBiblio").GetComponent<Biblioteca> ();
		Libro.PaginaActual = 1;
		Libro.CargarDatos ();
		HabilitarBiblioteca ();
	}

	public static void HabilitarBiblioteca () {
		ActivarBotones (true);
	}

	public static void DeshabilitarBiblioteca () {
		ActivarBotones (false);
	}

	/// <summary>
	/// Leaving the library or the pet card: their buttons go off and the card forgets where it was
	/// opened from.
	/// </summary>
	public static void ApagarBiblio () {
		ActivarBotones (false);
		EntraDesdeEquip = false;
	}

	/// <summary>
	/// Fills the library part of the card of the team pet at PosPet (EquipManager.infopet fills the
	/// rest): its number and name in the library and the item it holds; that pet is the one the
	/// card's item buttons act on (Button.ObjInUse, and Button.TieneObjeto when it holds one):
	/// UsarObjeto (Button.Buttons 1; EquipManager.infopet writes its label) opens the backpack to use
	/// an item, Equipar (2) to equip one.
	/// Habilitar switches the card's buttons on (off when an alert comes over it); DesdeEquip tells
	/// where the card was opened from. An empty slot leaves the card as it is.
	/// </summary>
	public static void PetInfoIndividual (int PosPet, bool Habilitar, bool DesdeEquip) {
		EntraDesdeEquip = DesdeEquip;
		ActivarBotones (Habilitar);
		pet MiPet = EquipManager.misPets [PosPet];
		if (MiPet != null && MiPet.id_pet != 0) {
			Button.ObjInUse = PosPet;
			Button.TieneObjeto = MiPet.ObjetoPet.Id != 0;
			GameObject Ficha = GameObject.Find ("infoFicha");
			Ficha.transform.Find ("NumeroPet").GetComponent<TextMesh> ().text = MiPet.id_pet + ". " + MiPet.Name;
			Ficha.transform.Find ("UsarObjeto").GetComponent<Button> ().Buttons = 1;
			Ficha.transform.Find ("Equipar").GetComponent<Button> ().Buttons = 2;
			if (MiPet.ObjetoPet.Id != 0) {
				Ficha.transform.Find ("ObjetoPet").renderer.material.mainTexture = Resources.Load ("Objetos/" + MiPet.ObjetoPet.Id) as Texture2D;
				Ficha.transform.Find ("ObjetoPetTxt").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("OBJECT_TITLE_" + MiPet.ObjetoPet.Id);
			} else {
				Ficha.transform.Find ("ObjetoPet").renderer.material.mainTexture = Resources.Load ("Biblioteca/Texturas/41") as Texture2D;
				Ficha.transform.Find ("ObjetoPetTxt").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("Vacio");
			}
		}
	}

	/// <summary>
	/// Switches on or off every button (collider) under the library and under the pet card.
	/// </summary>
	static void ActivarBotones (bool Activo) {
		ActivarColliders (GameObject.Find ("FondoBiblio").transform, Activo);
		ActivarColliders (GameObject.Find ("infoFicha").transform, Activo);
	}

	static void ActivarColliders (Transform Padre, bool Activo) {
		foreach (Transform Hijo in Padre) {
			if (Hijo.collider != null) {
				Hijo.collider.enabled = Activo;
			}
			ActivarColliders (Hijo, Activo);
		}
	}
}
