using UnityEngine;
using System;

/// <summary>
/// Player state for one participant: name, scores, difficulty and randomly rolled traits, plus the
/// avatar built for them.
/// </summary>
public class Jugador : MonoBehaviour
{
	
	//VARIABLES DEL JUGADOR-JUEGO
	public Personaje Person;
	public string Nombre;
	public int PuntuacionTotalActual = 0; // Puntuacion actual jugador ->Total acumulada
	public int PuntuacionJuegoActual = 0;
	
	public int ShowPuntuacionTotalActual = 0;
	public int ShowPuntuacionJuegoActual = 0;
	
	public int MejoresPuntuacionesGlobal = 0;
	
	public int[] MejoresPuntuacionesJuegos = new int[1]; // Puntuacion mas alta correspondiente prueba juego
	public int[] MejoresPuntuacionesCategorias = new int[1]; // Puntuacion mas alta dentro de su categoria actual
	
	public int AciertosSeguidos = 0;

	//Inteligencia
	public static int MinimoInteligencia = 30;
	public static int MaximoInteligencia = 90;	
	/// <summary>
	/// Each of the four entries is rolled once in the constructor; the integer roll excludes
	/// the maximum, so values run 30 to 89.
	/// </summary>
	public int[] Inteligencia = new int[4];
	
	//Precaucion
 	public static int MinimoPrecaucion = 30;
	public static int MaximoPrecaucion = 70;
	public int Precaucion;
	
	public string MiDificultad = "Facil"; //Facil,Medio,Dificil,Imposible
	

	//Datos del jugador
	public Color Colo;
	public bool SoyYo;
	public int Id = -1; 	// Id del jugador
	public int Posicion = -1; 	// Posicion del jugador
	public string Estado = "Esperando";
	
	public float ContadorTiempo = 0.0f;
	public static float SegungosMeLoPienso = 1f;
	
	//Multiplayer y balizas
	public string IdentificadorMutiplayer = "";
	public bool Servidor = false;
	
	
	public bool Robot = false;//Solo Online
	
	//BROMAS
	public int Broma = 0;
	public int Fichas = 0;
	
	public static int MaximaDistanciaPorArriba = 100;
	public static int MaximaDistanciaPorAbajo = 100;
	
	private static readonly System.Random Azar = new System.Random();
	
	/// <summary>
	/// A MonoBehaviour constructor can run more than once and off the main thread in the editor, so
	/// these random rolls may happen again before Awake.
	/// </summary>
	public Jugador ()
	{
		Nombre = "Jugador";
		lock(Azar)
		{
			for(int i = 0; i < Inteligencia.Length; i++)
			{
				Inteligencia[i] = Azar.Next(MinimoInteligencia, MaximoInteligencia);
			}
			// The integer roll excludes the upper bound, so caution falls in 30 to 69.
			Precaucion = Azar.Next(MinimoPrecaucion, MaximoPrecaucion);
		}
		Person = new Personaje ();
		Robot = false;
		Broma = 0;
	}
	
	public void CrearPersonajeAleatorio ()
	{
		Person = PersonajesManager.CreateRandomPersonaje ();
	}
	public void CrearPersonajeConCadena (string cadena)
	{
		Person.CrearPersonaje (cadena);
	}
	public void CargarPersonajeMemoriaOaleatorio ()
	{ //AL EMPEZAR LA PRIMERA VEZ ESTÁ AQUÍ
		Person = PersonajesManager.CreateGuardadoORandomPersonaje ();
	}

  	/*
   	* Asignamos puntuacion total del jugador en uso
   	*/
   	public int AnadirPuntosTotales(int puntos)
   	{
	   PuntuacionTotalActual += puntos;
	   return PuntuacionTotalActual;
   	}

   	/*
   	* Asignamos puntuacion del juego del jugador en uso
   	*/
   	public int AnadirPuntosJuego(int puntos)
   	{
		// Game points are stored at seven times the value passed in, so adding 3 stores 21;
		// SetPuntosJuego applies no such scaling.
		puntos *= 7; //Para la nueva escala

		PuntuacionJuegoActual += puntos;
		return PuntuacionJuegoActual;
   	}
	
	public int RestarPuntosJuego(int puntos)
   	{
		// Uses the same seven-fold scale as AnadirPuntosJuego so adding and removing the same
		// amount cancel out.
		puntos *= 7; //Para la nueva escala
		
		PuntuacionJuegoActual -= puntos;
		
		// The game score is clamped at zero, so removing 5 from a score of 14 gives 0, not -21.
		if(PuntuacionJuegoActual<0)
			PuntuacionJuegoActual = 0;
		
		return PuntuacionJuegoActual;
   	}

   	/*
   	* Asignamos puntuacion total del jugador en uso (porque cargamos desde BD)
   	*/
   	public int SetPuntosTotales(int puntos)
   	{
     	PuntuacionTotalActual = puntos;
	  	return PuntuacionTotalActual;
   	}

   	/*
   	* Asignamos puntuacion del juego del jugador en uso
   	*/
   	public int SetPuntosJuego(int puntos)
   	{
	  	PuntuacionJuegoActual = puntos;
	  	return PuntuacionJuegoActual;
   	}
	
	public void TiempoACero()
   	{
	  	ContadorTiempo = 0.0f ;
   	}
}
