/*
 * On the Equip screen, records in EquipManager.tempobj2 the object this body stays in contact
 * with, skipping names that start with T and the listed interface objects. It clears that value
 * when contact with a non-skipped object ends.
 */
using UnityEngine;

public class collision : MonoBehaviour {

	// Update is called once per frame
	void Update () 
	{
		
	}

	void OnCollisionStay(Collision collision)
	{
		if(JuegoManager.Pantalla == "Equip")
		{
			if(collision.gameObject.name != "Equipo" &&
			   collision.gameObject.name[0].ToString() != "T" &&
			   collision.gameObject.name != "FlechaUp(Clone)" &&
			   collision.gameObject.name != "FlechaDown(Clone)" &&
			   collision.gameObject.name != "InfoPet1" &&
			   collision.gameObject.name != "InfoPet2" &&
			   collision.gameObject.name != "InfoPet3" &&
			   collision.gameObject.name != "InfoPet4" &&
			   collision.gameObject.name != "InfoPet5" &&
			   collision.gameObject.name != "InfoPet6" &&
			   
			   collision.gameObject.name != "PetFace")
			{
				EquipManager.tempobj2 = collision.gameObject;
			}
		}

	}
	
	void OnCollisionExit(Collision collision)
	{
			if(JuegoManager.Pantalla == "Equip")
		{
			// Skips fewer names than OnCollisionStay, so leaving an arrow or InfoPet1-6 also
			// clears tempobj2.
			if(collision.gameObject.name != "Equipo" &&
			   collision.gameObject.name[0].ToString() != "T" &&
			   collision.gameObject.name != "InfoPet" &&
			   collision.gameObject.name != "PetFace")
			{
				EquipManager.tempobj2 =null;
			}
		}
	}
}
