/*
 * Polls the mouse every frame through the camera on this object and turns clicks into actions for
 * the current JuegoManager.Pantalla. On "Equip", while this object is beyond x 139, a press sets
 * EquipManager's save or cancel flag, opens the clicked pet's info view, or grabs the object so it
 * follows the cursor until release. On "Captura", and only on the Windows player, editor or web
 * player, a press is forwarded to the hit object as an OnMouseDown message.
 */
using UnityEngine;

public class clickpet : MonoBehaviour {

	public static GameObject PulsarTutorial;
	/// <summary>
	/// The object being dragged; null when none is held. The checks objectt == false and
	/// if(objectt) rely on Unity's conversion of an Object to bool.
	/// </summary>
	private Transform objectt;
	private Transform objectC;
	private Vector3 offSet;
	private Transform object2;
	private Vector3 offSet2;
	// Update is called once per frame
	void Update () {
		if (JuegoManager.Pantalla == "Equip") 
		{ 
			if(this.transform.position.x > 139)
			{
				Ray mouseRay = camera.ScreenPointToRay(Input.mousePosition);
				if (Input.GetMouseButtonDown(0))
				{
					// A new press is ignored while something is still held.
					if(objectt == false)
					{
						RaycastHit hit;
						
						
						if (Physics.Raycast(mouseRay, out hit, Mathf.Infinity))
						{
							if(hit.transform.name == "TinfoSave")
							{
								EquipManager.Grabar = true;
								SoundsManager.PlayEffect("beepz");
							}
							if(hit.transform.name == "TinfoCancel")
							{
								Debug.Log("Canceladooooooooo");
								EquipManager.Cancelar = true;
								SoundsManager.PlayEffect("beepz");
							}
							// Names that are never dragged: "Equipo", the arrows, the InfoPet
							// entries, and any name beginning with "T" or "i", which also covers
							// TinfoSave and TinfoCancel handled above.
							if(hit.transform.name == "Equipo" || (hit.transform.name.ToCharArray() [0].ToString () == "T" || hit.transform.name.ToCharArray() [0].ToString () == "i" || hit.transform.name == "FlechaUp(Clone)" || hit.transform.name == "FlechaDown(Clone)" || hit.transform.name == "InfoPet1"  || hit.transform.name == "InfoPet2"  || hit.transform.name == "InfoPet3"  || hit.transform.name == "InfoPet4"  || hit.transform.name == "InfoPet5"  || hit.transform.name == "InfoPet6"  || hit.transform.name == "FlechaDown(Clone)" || hit.transform.name == "FlechaUp(Clone)"))
							{
							}
							else
							{
								if(hit.collider.name != "PetFace")
								{
									EquipManager.pulsado = true;
									EquipManager.estado = true;
									objectt = hit.transform;
									// The offset from the ray origin is kept, so the object moves
									// with the cursor instead of jumping to it.
									offSet = objectt.position - mouseRay.origin;
									// Slots named "0" to "5" grow by 0.5 on each axis while held;
									// the release branch shrinks them by the same amount, so the
									// two steps must stay paired.
									if(hit.collider.name == "0" || hit.collider.name == "1" || hit.collider.name == "2" || hit.collider.name == "3" || hit.collider.name == "4" || hit.collider.name == "5")
									{
										objectt.transform.localScale = new Vector3( objectt.transform.localScale.x + 0.5f , objectt.transform.localScale.y + 0.5f,objectt.transform.localScale.z + 0.5f);
									}
									EquipManager.tempvec1 = objectt.position;
									EquipManager.tempobj1 = hit.collider.gameObject;
									EquipManager.tempobj1.AddComponent("collision");
								}
								else
								{
									// A PetFace click opens the info view for that pet's PosPet
									// and moves "Main Camera" to JuegoManager.InfoPet_Position.
									EquipManager.infopet(((InfoVerFicha)hit.collider.GetComponent("InfoVerFicha")).PosPet);
									JuegoManager.DrawBiblioteca();
									BiblioManager.PetInfoIndividual(((InfoVerFicha)hit.collider.GetComponent("InfoVerFicha")).PosPet, true, true);
									GameObject camara = GameObject.Find("Main Camera");
									camara.transform.position = JuegoManager.InfoPet_Position;
								}
							}
						}
					}
				}
				else if (Input.GetMouseButtonUp(0))
				{
					if (objectt != null) 
					{
						if (objectt.name == "0" || objectt.name == "1" || objectt.name == "2" || objectt.name == "3" || objectt.name == "4" || objectt.name == "5") {
							PulsarTutorial = GameObject.Find("DTutorial");
							// During tutorial step 25, releasing a slot sets the tutorial dialog's
							// Pulsando flag.
							if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 25)
							{
								PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
							}
							objectt.transform.localScale = new Vector3( objectt.transform.localScale.x - 0.5f , objectt.transform.localScale.y - 0.5f,objectt.transform.localScale.z - 0.5f);
						}
						objectt = null;
						EquipManager.pulsado = false;
					}
				}
				if (objectt){
					// Only x and y follow the cursor; z is kept so the object stays on its layer.
					objectt.position = new Vector3(mouseRay.origin.x + offSet.x, mouseRay.origin.y + offSet.y, objectt.position.z);
				}
			}
		}
		if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
			if(JuegoManager.Pantalla == "Captura")
			{
				Ray mouseRay = camera.ScreenPointToRay(Input.mousePosition);
				if (Input.GetMouseButtonDown(0))
				{
					if (objectC == false) 
					{
						RaycastHit hit;
						
						if (Physics.Raycast(mouseRay, out hit, Mathf.Infinity))
						{
							// DontRequireReceiver lets clicks reach objects that have no
							// OnMouseDown handler without raising an error.
							hit.transform.gameObject.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					objectC = null;
				}
			}
		}
	}
}
