/*
 * Moves the adventure scene. Horizontal input scrolls the textures of four terrain layers at
 * different rates for parallax and shifts enemies through AventuraManager. Vertical input moves
 * the character up and down within limits. CrearBotones must run first to cache the scene objects
 * that Desplazamiento uses.
 */
using UnityEngine;

public class MovimientoTerreno : MonoBehaviour {
	public static GameObject TerrenoCapas;
	public static GameObject TerrenoCapa1;
	public static GameObject TerrenoCapa2;
	public static GameObject TerrenoCapa3;
	public static GameObject TerrenoCapa4;
	/// <summary>
	/// These are the divisors for the slower background layers.
	/// </summary>
	public static float Offset1=2f;
	public static float Offset2=20f;
	public static float PosicionX;
	public static float Velocidad = 3f;
	public static float VelocidadZeta = 2.3f;
	/// <summary>
	/// This converts a texture offset into the position passed to the enemies.
	/// </summary>
	public static float MultiplicadorVelocidad = 9.5f;

	public static GameObject Personaje;

	public static void CrearBotones (){
		 TerrenoCapas = GameObject.Find("ZonaAventura");
		 TerrenoCapa1 = GameObject.Find("ZonaAventura/Capa5");
		 TerrenoCapa2 = GameObject.Find("ZonaAventura/Capa4");
		 TerrenoCapa3 = GameObject.Find("ZonaAventura/Capa3");
		 TerrenoCapa4 = GameObject.Find("ZonaAventura/Capa2");
		 Personaje = GameObject.Find("ZonaAventura/Personaje");
	}

	/// <summary>
	/// Offset is an absolute texture offset, not a step, and Derecha and Izquierda apply it the
	/// same way. For example, Offset 4 gives Capa5 4, Capa4 and Capa3 2, Capa2 0.2, and PosicionX
	/// 38. Any other direction string does nothing.
	/// </summary>
	public static void Desplazamiento(string Direccion,float Offset){
		if(Direccion == "Derecha"){
			TerrenoCapa1.renderer.material.mainTextureOffset = new Vector2(Offset, 0);
			TerrenoCapa2.renderer.material.mainTextureOffset = new Vector2(Offset/Offset1, 0);
			TerrenoCapa3.renderer.material.mainTextureOffset = new Vector2(Offset/Offset1, 0);
			TerrenoCapa4.renderer.material.mainTextureOffset = new Vector2(Offset/Offset2, 0);
			PosicionX = Offset * MultiplicadorVelocidad;
			AventuraManager.MoverEnemigos(PosicionX);
		}
		else if(Direccion == "Izquierda"){
			TerrenoCapa1.renderer.material.mainTextureOffset = new Vector2(Offset, 0);
			TerrenoCapa2.renderer.material.mainTextureOffset = new Vector2(Offset/Offset1, 0);
			TerrenoCapa3.renderer.material.mainTextureOffset = new Vector2(Offset/Offset1, 0);
			TerrenoCapa4.renderer.material.mainTextureOffset = new Vector2(Offset/Offset2, 0);
			PosicionX = Offset * MultiplicadorVelocidad;
			AventuraManager.MoverEnemigos(PosicionX);
		}
		else if(Direccion == "Arriba"){
			 // The move is scaled by Time.deltaTime, so it is applied per frame; each second moves
			 // y by 3 and z by 6.9.
			 Personaje.transform.position = new Vector3(Personaje.transform.position.x, Personaje.transform.position.y + Time.deltaTime*Velocidad, Personaje.transform.position.z + Time.deltaTime*(Velocidad*VelocidadZeta));
				// The move uses world position but this clamp checks local position. Above local y
				// 3 it snaps to local (x, 3, 23).
				if(Personaje.transform.localPosition.y > 3){ 
					Personaje.transform.localPosition= new Vector3(Personaje.transform.localPosition.x, 3f,23f);
				}
		}
		else if(Direccion == "Abajo"){
			Personaje.transform.position = new Vector3(Personaje.transform.position.x, Personaje.transform.position.y - Time.deltaTime*Velocidad, Personaje.transform.position.z - Time.deltaTime*(Velocidad*VelocidadZeta));
				// Below local y -3.5 it snaps to local (x, -3.5, 8).
				if(Personaje.transform.localPosition.y < -3.5f){ 
					Personaje.transform.localPosition= new Vector3(Personaje.transform.localPosition.x,-3.5f, 8f);
				}
		}
	}
}
