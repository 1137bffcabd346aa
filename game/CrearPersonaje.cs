using UnityEngine;


/// <summary>
/// Builds the player's avatar for each scene and spawns enemies, faces and loose villains from
/// description strings.
/// </summary>
public class CrearPersonaje : MonoBehaviour {
	
	/// <summary>
	/// Integer Random.Range excludes this bound, so loose normal villains pick textures 000 to 072.
	/// </summary>
	public static int TotalMalosNormal = 73; //Contando a 0 
	
	void Start () 
	{
		// Any avatar left from an earlier scene is destroyed first so only one object named
		// PersonajeC exists when the new one is built.
		if(GameObject.Find("PersonajeC") == null)
		{
			CargarMiPersonaje(); //El personaje de todas las escenas,actualiza! o bien lo carga de memoria o bien de randoms
			PersonajesManager.ActualizaPersona(); //Nueva Lógica de REBOS y Mejoras de Rendimiento
		}else
		{
			// DestroyImmediate rather than Destroy, so the old object is gone before the new
			// avatar is instantiated in the same frame.
			DestroyImmediate(GameObject.Find("PersonajeC"));
			CargarMiPersonaje(); //El personaje de todas las escenas,actualiza! o bien lo carga de memoria o bien de randoms
			PersonajesManager.ActualizaPersona(); //Nueva Lógica de REBOS y Mejoras de Rendimiento
		}
	}
	
	
	/// <summary>
	/// Loads the saved description or falls back to a random one; a random one is flagged so it is
	/// later stored.
	/// </summary>
	public static void CargarMiPersonaje()
	{ //Esta función es de la escena..
		
		Vector3 newPos = new Vector3(-66.50435f,0.3155749f,19f); //La posición del personaje Stand By
		
		Debug.Log("CreateRandomPersonaje");
		Personaje persona = new Personaje (); //Creo un personaje en memoria
		string myCadena = PersonajesManager.CargarPersonaje ();
		AccionesBotones.CadenaAleatoria = false;
		if(myCadena == string.Empty)
		{ //Si no hay nada cargado de la base de datos ó en PlayerPrefs..
			myCadena = PersonajesManager.CreateCadenaRandomPersonaje ();
			AccionesBotones.CadenaInicial = myCadena;
			AccionesBotones.CadenaAleatoria = true; //Para que guarde en la base de datos o playerPrefs si no estoy loggeado!
			
		}

		Debug.Log("My Cadena------------------- "+myCadena);
		Debug.Log("My Longitud------------------- "+myCadena.Length);
		persona.CrearPersonaje (myCadena);//Cargo la cadena
		
		// Each colour is two characters at a fixed index of the description, so a description
		// shorter than the last index plus two, or with non-digits there, throws here.
		AccionesBotones.NumColorPiel = int.Parse(myCadena[PersonajesManager.IdInArrayColorPiel]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPiel+1]);
        AccionesBotones.NumColorPelo = int.Parse(myCadena[PersonajesManager.IdInArrayColorPelo]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPelo+1]);
        AccionesBotones.NumColorRopa = int.Parse(myCadena[PersonajesManager.IdInArrayColorRopa]+string.Empty+myCadena[PersonajesManager.IdInArrayColorRopa+1]);
        AccionesBotones.NumColorPupila = int.Parse(myCadena[PersonajesManager.IdInArrayColorPupila]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPupila+1]);
        AccionesBotones.NumColorZapatillas = int.Parse(myCadena[PersonajesManager.IdInArrayColorZapatillas]+string.Empty+myCadena[PersonajesManager.IdInArrayColorZapatillas+1]);        					
		AccionesBotones.NumColorPantalon = int.Parse(myCadena[PersonajesManager.IdInArrayColorPantalon]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPantalon+1]);				
		
		persona.InstanciarPersonaje (newPos);
		// Runs after the Num colour fields are set, since it starts from those values.
		AccionesBotones.IniciarColores();
		AccionesBotones.OpcionesChicoChica(); //Dependiendo del sexo del personaje cambio varios datos...
		
		PersonajesManager.ActualizaPersona(); //Nueva Lógica de REBOS y Mejoras de Rendimiento
	}
	
	/// <summary>
	/// Same loading as CargarMiPersonaje at the map position, without the boy/girl options or the
	/// ActualizaPersona call.
	/// </summary>
	public static void CargarMiPersonajeMapa()
	{ //Esta función es del mapa
		
		Vector3 newPos = new Vector3(-70.36421f,2.5f,19f);
		
		Personaje persona = new Personaje (); //Creo un personaje en memoria
		string myCadena = PersonajesManager.CargarPersonaje ();
		AccionesBotones.CadenaAleatoria = false;
		if(myCadena == string.Empty){ //Si no hay nada cargado de la base de datos ó en PlayerPrefs..
			myCadena = PersonajesManager.CreateCadenaRandomPersonaje ();
			AccionesBotones.CadenaInicial = myCadena;
			AccionesBotones.CadenaAleatoria = true; //Para que guarde en la base de datos o playerPrefs si no estoy loggeado!
			
		}
		
		persona.CrearPersonaje (myCadena);//Cargo la cadena

		
		AccionesBotones.NumColorPiel = int.Parse(myCadena[PersonajesManager.IdInArrayColorPiel]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPiel+1]);
        AccionesBotones.NumColorPelo = int.Parse(myCadena[PersonajesManager.IdInArrayColorPelo]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPelo+1]);
        AccionesBotones.NumColorRopa = int.Parse(myCadena[PersonajesManager.IdInArrayColorRopa]+string.Empty+myCadena[PersonajesManager.IdInArrayColorRopa+1]);
        AccionesBotones.NumColorPupila = int.Parse(myCadena[PersonajesManager.IdInArrayColorPupila]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPupila+1]);
        AccionesBotones.NumColorZapatillas = int.Parse(myCadena[PersonajesManager.IdInArrayColorZapatillas]+string.Empty+myCadena[PersonajesManager.IdInArrayColorZapatillas+1]);        					
		AccionesBotones.NumColorPantalon = int.Parse(myCadena[PersonajesManager.IdInArrayColorPantalon]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPantalon+1]);				

		persona.InstanciarPersonaje (newPos);
		AccionesBotones.IniciarColores();
	}
	
	public static GameObject CargarMiPersonajeHistoria(Vector3 posicion)
	{ //Esta función es de la escena de historia
		
		Vector3 newPos = posicion;
		
		Personaje persona = new Personaje (); //Creo un personaje en memoria
		string myCadena = PersonajesManager.CargarPersonaje ();
		
		AccionesBotones.CadenaAleatoria = false;
		if(myCadena == string.Empty)
		{ //Si no hay nada cargado de la base de datos ó en PlayerPrefs..
			// With nothing saved, the story scene reuses the temporary description instead of
			// making a random one, so PersonajeTemporal must already hold a full description.
			myCadena = AccionesBotones.PersonajeTemporal;
			AccionesBotones.CadenaInicial = myCadena;
			AccionesBotones.CadenaAleatoria = true; //Para que guarde en la base de datos o playerPrefs si no estoy loggeado!
		}
		
		persona.CrearPersonaje (myCadena);//Cargo la cadena
		
		AccionesBotones.NumColorPiel = int.Parse(myCadena[PersonajesManager.IdInArrayColorPiel]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPiel+1]);
        AccionesBotones.NumColorPelo = int.Parse(myCadena[PersonajesManager.IdInArrayColorPelo]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPelo+1]);
        AccionesBotones.NumColorRopa = int.Parse(myCadena[PersonajesManager.IdInArrayColorRopa]+string.Empty+myCadena[PersonajesManager.IdInArrayColorRopa+1]);
        
		AccionesBotones.NumColorPupila = int.Parse(myCadena[PersonajesManager.IdInArrayColorPupila]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPupila+1]);
        AccionesBotones.NumColorZapatillas = int.Parse(myCadena[PersonajesManager.IdInArrayColorZapatillas]+string.Empty+myCadena[PersonajesManager.IdInArrayColorZapatillas+1]);        					
		AccionesBotones.NumColorPantalon = int.Parse(myCadena[PersonajesManager.IdInArrayColorPantalon]+string.Empty+myCadena[PersonajesManager.IdInArrayColorPantalon+1]);				
		
		GameObject mypers = persona.InstanciarPersonaje (newPos);
		mypers.name = "PersonajeH";
		
		return mypers;
	}
	
	public static void CrearPersonajeConcurso()
	{ //Personaje del concurso
		
		Personaje persona = new Personaje (); //Creo un personaje en memoria
		Vector3 newPos = new Vector3(-70f,-2f,9f);
		
		string myCadena = JuegoManager.Jugadores.Person.CadenaTexto;
		persona.CrearPersonaje (myCadena);//Cargo la cadena
		
		persona.InstanciarPersonaje (newPos);
		// Assumes the instantiated avatar is named PersonajeC; Find returns the first match, so an
		// existing PersonajeC in the scene would be scaled instead.
		GameObject.Find("PersonajeC").transform.localScale = new Vector3(0.52f,0.52f,0.52f);
		persona.Objeto.name = "PersonajeConcurso";
	}
	
	/// <summary>
	/// An empty description gives the enemy a random look; Dir is passed through to set its facing.
	/// </summary>
	public static GameObject CrearEnemigos(Vector3 Posicion, int Dir, string cadena = "")
	{
		Vector3 NewPosicion = Posicion;
		Personaje persona = new Personaje (); //Creo un personaje en memoria
		string myCadena = cadena;
		if(myCadena == string.Empty)
		{
			myCadena = PersonajesManager.CreateCadenaRandomPersonaje ();		
		}
		
		persona.CrearPersonaje (myCadena);//Cargo la cadena
		
		GameObject pers = persona.InstanciarEnemigo (NewPosicion, Dir);
		
		
		return pers;
	}
	
	public static GameObject CrearCaraUsuarios(Vector3 Posicion, string cadena = "")
	{
		
		Vector3 NewPosicion = Posicion;
		Personaje persona = new Personaje (); //Creo un personaje en memoria
		string myCadena = cadena;
		if(myCadena == string.Empty)
		{
			myCadena = PersonajesManager.CreateCadenaRandomPersonaje ();		
		}
		
		persona.CrearPersonaje (myCadena);//Cargo la cadena
		
		GameObject pers = persona.InstanciarCara (NewPosicion);
		
		
		return pers;
	}
	

	//Creador de malos sueltos
	public static GameObject CrearMalos(Vector3 posicion, string tipo, int num, int dir)
	{
		//Funcion Malos sueltos 
		if(tipo=="Normal")
		{
			GameObject MaloSuelto = (GameObject)Instantiate(Resources.Load("Prefabs/Malo/PersonaMalo"), posicion, Quaternion.Euler(90,180,0));
				int one = Random.Range(0, TotalMalosNormal); 
				
				// Texture name is a three-digit index followed by the direction, so index 7 with
				// dir 1 loads 0071.
				MaloSuelto.transform.Find("Malo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Malos/"+tipo+"/"+one.ToString("000")+dir.ToString());
				
				// A random start time within the first four seconds keeps several villains from
				// animating in step.
				float tiempo = Random.Range (0.0f, 4f);
						MaloSuelto.transform.Find("Malo").animation ["MovimentMalo"].time = tiempo;
						MaloSuelto.transform.Find("Malo").animation.Sample ();
			
				return MaloSuelto;
			
		} else if(tipo=="Final")
		{
			//Final!
				GameObject MaloSueltoF = (GameObject)Instantiate(Resources.Load("Prefabs/Malo/PersonaMalo"), posicion, Quaternion.Euler(90,180,0));
					// Final villains use the given num rather than a random index.
					MaloSueltoF.transform.Find("Malo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Malos/"+tipo+"/"+num.ToString("000")+dir.ToString());
					return MaloSueltoF;
		}
		
		return null;
	}
	
}
