/*
 * Runs a Simon-style memory minigame that decides whether the player's pet escapes a battle. Start
 * builds a random digit sequence whose length grows with the rival pet's VE lead over the player's
 * pet. Update then plays the sequence back at one button per second, with a glow and a sound for
 * each step. After that it compares each value written into BotonClick with the sequence. A wrong
 * press ends the attempt with an alert, and finishing the sequence waits one second and then calls
 * BattleManager.huir.
 */
using UnityEngine;

public class EscaparManager : MonoBehaviour {

	private GameObject[] BotonesArray = new GameObject[10];
	public GameObject BotonSim;
	public GameObject BotonBrillo;
	private int NumeroBotones = 0;
	private Color[] colores = new Color[10];
	/// <summary>
	/// Sequence to repeat, one character per step, each a digit from 0 to 4 that indexes
	/// BotonesArray and Sonidos.
	/// </summary>
	public static string Cadena;
	
	
	private int DiferenciaStatica = 255;
	
	private float VelocidadTiempo;
	private float TiempoActual = 0;
	/// <summary>
	/// Index into Cadena of the step last shown or checked; -1 means none yet, so the next
	/// increment lands on 0.
	/// </summary>
	private int BotonActual = 0;
	private float AnchoBoton;
	/// <summary>
	/// SimonSuena becomes true once playback has finished, and SimonEscucha stays true while
	/// presses are being checked.
	/// </summary>
	private bool SimonSuena = false;
	private bool SimonEscucha = false;
	private string[] Sonidos = new string[10];
	private int OldBoton = 0;
	
	/// <summary>
	/// Set from outside to a button digit; Update consumes it and resets it to empty, and also
	/// clears it every frame during playback, so presses made then are ignored.
	/// </summary>
	public string BotonClick;
	
	private int DiferenciaVE;
	
	private int LongitudCadena;
	
	private GameObject Musica;
	
	private GameObject DestruyeInstantiate;
	
	private bool HuirExit=false;
	private float ContadorExit=0.0f;
	
	
	// Use this for initialization
	void Start () {
		
		// Rival VE minus player VE sets the length: 7 gives 7, 20 is capped to 15, 2 is raised to
		// 4, and zero or a negative value falls back to 4.
		DiferenciaVE = BattleManager.Player2.getCurrentPet().VE - BattleManager.usuario.getCurrentPet().VE;
		
		if(DiferenciaVE>0){LongitudCadena = DiferenciaVE;}
		if(DiferenciaVE<=0){LongitudCadena=4;}
		
		if(LongitudCadena<4){LongitudCadena=4;}
		if(LongitudCadena>15){LongitudCadena=15;}
		
		VelocidadTiempo = 1f;
		Cadena = string.Empty;
		
		for(int i=0;i<LongitudCadena;i++){
		// Random.Range with int bounds excludes the upper bound, so each digit is 0 to 4, one for
		// each of the five SimBot buttons found below.
		Cadena+=string.Empty+Random.Range(0,5);	
		}
		
		// Starting at -1 makes the first one-second tick show step 0.
		BotonActual = -1;
		NumeroBotones = 5;
		AnchoBoton = 0.9f;
		
		
		colores[0] = Color.red;
		colores[1] = Color.green;
		colores[2] = Color.blue;
		colores[3] = Color.cyan;
		colores[4] = Color.magenta;
		colores[5] = Color.yellow;
		
		colores[6] = new Color(0.2f,0.3f,0.4f);
		colores[7] = new Color(1.0f,1.0f,0.4f);
		colores[8] = new Color(0.4f,1.0f,1.0f);
		colores[9] = new Color(0.2f,0.8f,0.6f);
		
		
		BotonesArray[0] = GameObject.Find("SimBot0");
		BotonesArray[1] = GameObject.Find("SimBot1");
		BotonesArray[2] = GameObject.Find("SimBot2");
		BotonesArray[3] = GameObject.Find("SimBot3");
		BotonesArray[4] = GameObject.Find("SimBot4");
		
		
		Sonidos[0] = "S1";
		Sonidos[1] = "S2";
		Sonidos[2] = "S3";
		Sonidos[3] = "S4";
		Sonidos[4] = "S5";
		
		Musica = GameObject.Find("Sonidos");
		Musica.audio.Stop();
		
	}
	
	
	void Update () {
		
		if(!SimonSuena)
		{
		TiempoActual+=Time.deltaTime*1;
		
			if(TiempoActual>=VelocidadTiempo){
				
			if(BotonActual>=0){
				OldBoton = int.Parse(Cadena[BotonActual].ToString());
			}
				
				TiempoActual = 0;
				BotonActual++;
				
				
				// Past the last step, the game switches to listening and resets BotonActual to -1
				// so the first press is compared with Cadena[0].
				if(BotonActual>Cadena.Length-1){Debug.Log("Fin EnseÃ±ar "+BotonActual+" --- "+Cadena.Length);SimonSuena=true;SimonEscucha=true;BotonActual=-1;}
				else{
					
				DestruyeInstantiate = (GameObject) Instantiate (BotonBrillo,BotonesArray[int.Parse(Cadena[BotonActual].ToString())].transform.position ,Quaternion.Euler( 0, 0, 0));
				// The glow copy removes itself after half a second.
				Destroy(DestruyeInstantiate,0.5f);
				

					SoundsManager.PlayEffect(Sonidos[int.Parse(Cadena[BotonActual].ToString())]);
				}
			}
			
		
			BotonClick = string.Empty;
		}
		
		
		
		
		
		if(SimonEscucha && BotonClick!=string.Empty && BotonClick!=null){
			
			// Advance first and compare second, so after playback the first press checks index 0.
			BotonActual++;
			
			
			if(int.Parse(BotonClick) == int.Parse(Cadena[BotonActual].ToString())){
				
				DestruyeInstantiate = (GameObject) Instantiate (BotonBrillo,BotonesArray[int.Parse(BotonClick)].transform.position ,Quaternion.Euler( 0, 0, 0));
				Destroy(DestruyeInstantiate,0.5f);
				
				
				SoundsManager.PlayEffect(Sonidos[int.Parse(Cadena[BotonActual].ToString())]);
			}
			else{
				
				// A mismatch plays the fail sound, shows the alert, removes this minigame and
				// restarts the music that Start stopped.
				SoundsManager.PlayEffect("Fxmp3/Fail");
				
								
				JuegoManager.DesactivarTambores();
				Alert.showAlert(IdiomaManager.GetTextMulti("NoEscapar",20));
				Destroy(this.gameObject);
				Musica.audio.Play();
				
			}
			
			// Triggered by the press at the last index, e.g. with length 4 the fourth press (index
			// 3).
			if(BotonActual>=Cadena.Length-1){HuirExit = true;SimonEscucha = false;}
			
			
			BotonClick=string.Empty;
		}
		
		
		
		if(HuirExit==true)
		{
			// Waits one second of frame time before escaping the battle and removing the minigame.
			ContadorExit+=Time.deltaTime*1;
			
			if(ContadorExit>=1){
			JuegoManager.DesactivarTambores();
			BattleManager.huir();
			Destroy(this.gameObject);
			HuirExit=false;
			ContadorExit=0.0f;
			}
		
		
		}
		
		
		
		
	}//Cierre Update
	
	
	
	
	
	
} //Cierre Clase
