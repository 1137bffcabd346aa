using UnityEngine;

/// <summary>
///  Clase InfoVerFicha.cs
///
///  Script que gestiona la ficha del tipo pets   
/// </summary>

public class InfoVerFicha : MonoBehaviour
{
	public int PosPet;
	
	void OnMouseDown()
	{	
		// Ignored while the camera is moving so a tap during a transition does not open the card.
		if(!JuegoManager.Move)
		{
			JuegoManager.DrawBiblioteca();
			
			EquipManager.infopet(PosPet);
			// PosPet is the pet's place in the list and is used as both the info index and PetObj.
			EquipManager.PetObj = PosPet;
			BiblioManager.PetInfoIndividual(PosPet,true,true);
			
			SoundsManager.PlayEffect("beepz");
			
			GameObject cam = GameObject.Find("Main Camera");/*Mover camara de escena*/
			cam.transform.position = JuegoManager.InfoPet_Position;
		}
	}
}
