using UnityEngine;

/// <summary>
///  Clase ColisionPersonaje.cs
///
///  Script que gestiona las colisiones del personaje   
/// </summary>

public class ColisionPersonaje : MonoBehaviour
{
	private string [] cortoef = new string[5]; 
	private string [] cortoColl = new string[5];
	private static string TipoZona;
	public static int zon;

	public static string BotonActualPulsado;
	
	void Update (){}

	/// <summary>
	/// Trigger names are "id#value#zone"; names with fewer than three '#' parts throw on
	/// cortoef[2].
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		Debug.Log("NOMBREEEEEEE: "+col.name);
		cortoef = col.name.Split('#');
		Debug.Log("---------------------------------------------------VALOR CON ARRAY 2 (ZONA): "+cortoef[2]);
		Debug.Log("---------------------------------------------------VALOR CON ARRAY 1 (ID_PET/ID_OBJETO): "+cortoef[1]);
		Debug.Log("---------------------------------------------------VALOR CON ARRAY 0 (ID): "+cortoef[0]);
		
		// For battle zones the first part is the enemy id and must parse as an int, or int.Parse
		// throws after the battle screen is already set.
		if(cortoef[2] == "explore") //mapa de exploracion (si toca a un explorador tiene batallas infinitas)
		{
			TipoZona= "explore";
			Debug.Log("MASCOTA CON LA QUE COLISION: "+cortoef[1]);
			ActivarParametrosBatalla();
			AventuraManager.EnemigoTemporal = int.Parse(cortoef[0]);
		}
		else if(cortoef[2] == "fight")
		{
			TipoZona= "fight";
			ActivarParametrosBatalla();
			AventuraManager.EnemigoTemporal = int.Parse(cortoef[0]);
		}
		else if(cortoef[2] == "objeto") //Objeto
		{
			// For items the second part is the object id and the first is the map entry removed
			// afterwards, so it is not picked up twice.
			UsersManager.Player.AddObject(int.Parse(cortoef[1]));
			UsersManager.Player.SaveDataGamePrefs();
			Alert.AlertNewObjectOferta(int.Parse(cortoef[1]));
			AventuraManager.EliminaObjeto(int.Parse(cortoef[0]));
		}
		else if(cortoef[2] == "malo") //Malo de la ultima zona
		{
			TipoZona= "fight";
			BattleManager.MaloUltimaZonaActivado = true;
			ActivarParametrosBatalla();
			AventuraManager.EnemigoTemporal = int.Parse(cortoef[0]);
		}
		else if(cortoef[2] == "Obstaculo") //Obstaculo
		{
		}
		else if(cortoef[2] == "Check")
		{
			Debug.Log("================== CHECK ACTIVADO : "+ ColisionPersonaje.zon +"#"+ BotonesZonaManager.OffsetX);
			// The checkpoint is saved as "zone#offset", for example "3#12.5", overwriting any
			// earlier one.
			PlayerPrefs.SetString("Terapets2CheckPoints", ""+ ColisionPersonaje.zon +"#"+ BotonesZonaManager.OffsetX);
			Alert.showAlert(IdiomaManager.GetText("CheckPoint"));
		}
	}

	/// <summary>
	/// Collision names differ: obstacles use "a#b#Obstaculo" and coins "amount#Moneda", each
	/// checked for length before indexing.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
		cortoColl = collision.transform.name.Split('#');		
		
		Debug.Log("===== BotonActualPulsado ="+BotonActualPulsado);
		 
		if(cortoColl.Length >=3  && cortoColl[2] == "Obstaculo") // Obstáculos en Puzles de Mover el Mapa.
		{
			// Touching an obstacle sets the flag for the direction button held at that moment;
			// OnCollisionExit clears all four.
			if(BotonActualPulsado == "Boton1") // Colisiono con el Arbol => Boton Mueve hacia Arriba.
			{
				BotonesZonaManager.Boton1Act = true;
			}
			
			else if(BotonActualPulsado == "Boton2") // Colisiono con el Arbol => Boton Mueve hacia Abajo
			{
				BotonesZonaManager.Boton2Act = true;
			}
			else if(BotonActualPulsado == "Boton3") // Colisiono con el Arbol => Boton Mueve hacia Izquierda
			{
				BotonesZonaManager.Boton3Act = true;
			}
			else if(BotonActualPulsado == "Boton4") // Colisiono con el Arbol => Boton Mueve hacia Derecha
			{
				BotonesZonaManager.Boton4Act = true;
			}
			
		}
		else if(cortoColl.Length >= 2 && cortoColl[1] == "Moneda") // Monedas del Mapa
		{
			// The coin amount is added but not saved here; the coin object is destroyed so it pays
			// only once.
			UsersManager.Player.dinero = UsersManager.Player.dinero + int.Parse(cortoColl[0]);
			Destroy(collision.gameObject);	
		}
	}
	
	void OnCollisionExit()
	{
		// A single space, not empty, marks that no button is pressed.
		BotonActualPulsado = " ";
		Debug.Log("Ya Nooooo Colisionando Boton Vacio = "+BotonActualPulsado);
		BotonesZonaManager.Boton1Act = false;
		BotonesZonaManager.Boton2Act = false;
		BotonesZonaManager.Boton3Act = false;
		BotonesZonaManager.Boton4Act = false;		
	}
	
	public static void ActivarBatallaTemporal()
	{
		TipoZona= "explore";
		ActivarParametrosBatalla();
	}
	
	/// <summary>
	/// Stops camera dragging before switching to the battle screen so a drag in progress does not
	/// keep moving the map.
	/// </summary>
	public static void ActivarParametrosBatalla()
	{
		JuegoManager.StopDragCamera();
		JuegoManager.Pantalla = "Batalla";
		JuegoManager.Camdrag = false;
		
	}
	
}
