/*
 * Swaps this object's texture between the pet images held under the root's Alert/NewPet and
 * Alert/NextPet, spawns an evolution effect, and closes the evolution alert. FinEvolucionMochila
 * destroys the effect, plays the exit animation, and posts a Facebook alert. The pet comes from
 * Button.ObjInUse outside battle and from the parent Button's LastIdPetEvolucion in battle.
 */
using UnityEngine;

public class InjuredEvolution : MonoBehaviour {
	
	public GameObject EffectEvolucionar;
	GameObject NuePet, AntPet;
	
	private void EvolucionarPet(){
		// Both paths are resolved from the hierarchy root, so the alert must already hold NewPet
		// and NextPet, or .gameObject throws.
		AntPet = transform.root.transform.Find("Alert/NewPet").gameObject;
		NuePet = transform.root.transform.Find("Alert/NextPet").gameObject;
		gameObject.renderer.material.mainTexture = NuePet.renderer.material.mainTexture;
	}
	
	
	private void AntiguoPet(){
		AntPet = transform.root.transform.Find("Alert/NewPet").gameObject;
		NuePet = transform.root.transform.Find("Alert/NextPet").gameObject;
		gameObject.renderer.material.mainTexture = AntPet.renderer.material.mainTexture;
	}
	
	
	private void EfectoEvolucionar(){
		// Only x follows this object; y and z are fixed at 5 and 6.
		Instantiate(EffectEvolucionar, new Vector3(transform.position.x,5,6), Quaternion.identity);
	}
	
	private void FinEvolucionMochila()
	{ //Función que se llama desde la animación
		Debug.Log("FinEvolucionMochila");
		
		if(GameObject.Find("Evolucionar(Clone)") != null)
		{ //SI EXISTE EL SPRITE 3D DE EVOLUCIONAR DESTRUYALO!
			Destroy(GameObject.Find("Evolucionar(Clone)"));
		}
		
		GameObject.Find("NewEvolutionNueva(Clone)/Alert").animation.Play("ExitNewAttack");	
		
		if(JuegoManager.Pantalla != "Batalla")
		{ //Directamente la mochila estándard
			Debug.Log("POR LA PARTE DE NOOOOO BATALLA");
			EquipManager.infopet(Button.ObjInUse);
			BiblioManager.PetInfoIndividual(Button.ObjInUse,true,false);
			Vector3 PosAux = JuegoManager.Mochila_Position;
			// The alert position takes the backpack's x and y with z forced to 1.
			PosAux.z = 1f;
			Alert.AlertFbPublicar("Evolucion",Button.ObjInUse,PosAux,-1);//Publicación en Fb
		} else
		{ 
			Debug.Log("gameObject"+gameObject);
			Debug.Log("transform.parent.gameObject"+transform.parent.gameObject);
			Debug.Log("transform.parent.gameObject.GetComponent<Button>()"+transform.parent.gameObject.GetComponent<Button>());
			Debug.Log("transform.parent.gameObject.GetComponent<Button>().LastIdPetEvolucion"+transform.parent.gameObject.GetComponent<Button>().LastIdPetEvolucion);
			
			//Equipo especial
			Debug.Log("POR LA PARTE DE BATALLA");
			Vector3 PosAuxBatalla = JuegoManager.Batalla_Position;
			PosAuxBatalla.z = 1f;
			Alert.AlertFbPublicar("Evolucion",transform.parent.gameObject.GetComponent<Button>().LastIdPetEvolucion,PosAuxBatalla,-1);//Publicación en Fb
		}
		
		// The panel count is raised before returning to the last alert menu.
		Button.ActPanels++;
		GameObject.Find("NewEvolutionNueva(Clone)/Alert").GetComponent<Button>().VolverMenuUltimoAlert();
	}
}
