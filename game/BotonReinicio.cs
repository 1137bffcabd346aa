using UnityEngine;

public class BotonReinicio : MonoBehaviour {

	void OnMouseDown () {
		GameObject Menu = GameObject.Find ("ReiniciarMenu");
		//entrar en el menu
		if(transform.name=="Reiniciar"){
			Vector3 Position=Menu.transform.position;
			// Shows the menu at y 1.135017; y 12 hides it.
			Position.y=1.135017f;
			Menu.transform.position=Position;
		}
		//salir del menu
		if(transform.name=="NoReinicio"){
			Vector3 Position=Menu.transform.position;
			Position.y=12;
			Menu.transform.position=Position;
		}
		//salir reinicio
		if(transform.name=="SiReinicio"){		
			Reinit ();
		}
	}

	public static void Reinit(){		
			GameObject Menu = GameObject.Find ("ReiniciarMenu");		
		
			GameObject Exit=GameObject.Find("FondoMenu/Vip/Vip_base");		
		Exit.GetComponent<Button>().TutorialSkip=false;
			GameObject DialogTutorial=GameObject.Find("DialogoTutorial");		
		DialogTutorial.GetComponent<BotonesTutorial>().EmpezarNuevoJuego();
			
		//guardamos las fichas actulaes del usuario para no perderlas
		JuegoManager.DiamReinit= UsersManager.Player.Fichas;	
	
		//lo eliminamos por que algunos usuatios no tenian esta llave y les falllaba el reinicio
		PlayerPrefs.DeleteKey ("FlechasCapturar");
		
		//borramos los playerprefs
		PlayerPrefs.DeleteAll();	
		//añadimos el nuevo usuario
		UsersManager.UserExist();		
		
		//reiniciamos el combates a cero
		UsersManager.Player.combates=0;
		// The HUD refresh follows the combat reset so it shows zero.
		JuegoManager.ActualizarHud ();		
		Vector3 Position=Menu.transform.position;
		Position.y=12;
		Menu.transform.position=Position;
		
		//eliminamos los gameobjets andando que si no el juego se haria lento
		DestroyImmediate(GameObject.Find("Character"));
		DestroyImmediate(GameObject.Find("PersonajeC"));
				
		ZonesManager.priVez = 0;
		
		//borramos los objetos
		if(AventuraManager.MiMapa!=null){
						AventuraManager.MiMapa.BorrarObjetos ();
						AventuraManager.TexturaZonas ("FirstZone");
				}

	}
}
