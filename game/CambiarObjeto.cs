/*
 * Handles clicks on the change, cancel and remove buttons of a pet item panel; each plays the
 * parent's exit animation, and remove also gives the pet's item back to the player and saves the
 * pets.
 */
using UnityEngine;

public class CambiarObjeto : MonoBehaviour
{
    public static pet MiPet = null;

  void OnMouseDown()
  {
      if (transform.name == "BtnCambiar")
          gameObject.transform.parent.animation.Play("ExitNewAttack2");
      else if (transform.name == "BtnCancelar")
          gameObject.transform.parent.animation.Play("ExitNewAttack2");
      else if (transform.name == "BtnQuitar")
      {
          gameObject.transform.parent.animation.Play("ExitNewAttack2");
          // MiPet starts null and must be set before BtnQuitar is clicked; its item id is read
          // here, before QuitarObjetoPet runs.
          UsersManager.Player.AddObject(MiPet.ObjetoPet.Id);
          MiPet.QuitarObjetoPet();
          EquipManager.misPets[Button.ObjInUse].QuitarObjetoPet();
          BiblioManager.PetInfoIndividual(Button.ObjInUse,true,false);
          MochilaManager.CambiarApartado("Equipar");
          EquipManager.GrabarMisPets();
      }
  }
}
