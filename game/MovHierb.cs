using UnityEngine;

/// <summary>
/// Drives a single static grass object that is placed on the character's grid cell and flips back
/// and forth to animate.
/// </summary>
public class MovHierb : MonoBehaviour {
	public static GameObject Herb; //Persona a la que hay que acompaņar con la hierba
	public static int TextC = 0; //Textura Actual
	public static float Velocidad = .10f; //Velocidad del cambio de textura
	
	public static float contador = 0; //Retraso antes de cambiar la textura
	public static int OldX = 0; //Posicion anterior X del personaje acompaņado
	public static int OldY = 0; //Posición anterior Y del personaje acompaņado
	
	
	public static Texture2D[] Texturas = new Texture2D[3]; //Array de Texturas Hierba
	
	public static float Tanim; //Contador del retraso del tiempo antes de desaparecer
	public static float MaxTanim = .30f; //Tiempo maximo
	public static float Qanim; //Contador del retraso del tiempo antes de sacar el efecto
	public static float MaxQanim = .20f; //Tiempo maximo
	public static bool Activo = false; //Si la hierba está activa o no
	public static Vector3 Persona; //Posicion de la persona
	public static Vector3 OldPersona; //Posición vieja de la persona
	public static int Stado = 0; //Si está viva, muerte, explosión...
	
	void Start () {
		Herb = GameObject.Find("Herb");
		Herb.transform.Rotate(0,-5,0);
		
		//Texturas de las hierbas
		Texturas[0] = ((Texture2D)(Resources.Load("Caras/" + 1)));
		Texturas[1] = ((Texture2D)(Resources.Load("Caras/" + 2)));
		Texturas[2] = ((Texture2D)(Resources.Load("Caras/" + 3)));
		
		//inicializacion de Contadores
		Tanim = -999;
		Qanim = -999;
	}
	
	void Update () {
		if(Activo){
			//Primero controlamos el que las hierbas se animen
			if(contador > 0){
				contador -= (1 * Time.deltaTime) ;
			}else{
				// Each flip resets contador to Velocidad, so the grass flips every 0.1 seconds
				// while active.
				CambioTextura ();
			}
			//hacemos que las hierbas desaparezcan despues de morir
			if(Tanim > 0){
				Tanim -= (1 * Time.deltaTime) ;
			}else{
				// Tanim starts at -999, so an active grass stops on its first frame after the flip
				// unless Parar has set Tanim positive first.
				PararHierbas ();
			}
		}else{
			//si hay que quitar las hierbas
			if(Qanim > 0){
				QuitarHierbas();
				Qanim = 0;
			}
		}
	}
	
	//START de las hierbas al recibir una nueva posicion en el grid
	public static void Mover(int x,int y,Texture2D textura){
		// Grid x and y map to world space with an X offset of 376 and Y inverted from 4.5; grid
		// cell (2,3) lands at (378, 1.5, 15).
		Vector3 posi = new Vector3(376 + x ,4.5f - y,15);
		Herb.transform.position = posi;
		Herb.transform.renderer.material.mainTexture = textura;
		contador = 0;
		Activo = true;
	}
	
	//Cambiar de textura las hierbas
	void CambioTextura () {
		// Mirroring X and rotating ±10 degrees alternate, so two calls return the grass to its
		// starting scale and rotation.
		if(TextC == 0){
			Vector3 tmpScale = Herb.transform.localScale;
			tmpScale.x *= -1;
			Herb.transform.localScale = tmpScale;
			Herb.transform.Rotate(0,10,0);
			TextC = 1;
			
		}else{
			Vector3 tmpScale = Herb.transform.localScale;
			tmpScale.x *= -1;
			Herb.transform.localScale = tmpScale;
			Herb.transform.Rotate(0,-10,0);
			TextC = 0;
		}
		contador = Velocidad;
	}
	//Comando para señalar que deben de explotar las hierbas
	public static void Parar () {
		Tanim = MaxTanim;
	}
	//Comando para forzar que desaparezcan las hierbas
	public static void Quitar () {
		Qanim = MaxQanim;
	}
	
	//efecto de desaparecer las hierbas
	void PararHierbas () {
		contador = 0;
		Activo = false;
		if(Qanim > 0){
			QuitarHierbas();
			Qanim = 0;
		}
	}
	
	//Mueve a 0 las hierbas, para que no se vean en pantalla y desaparecer
	public static void QuitarHierbas () {
		contador = 0;
		// Parks the grass at X 397, away from the area where Mover places it, instead of disabling
		// it.
		Herb.transform.position = new Vector3(397,0,0);
		Activo = false;
	}
}
