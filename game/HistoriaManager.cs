/*
 * Shows a story as a series of screens and sends the player on when it ends. ParametrosHistoria
 * fills HistoriaNumero with comma-separated rows. SetHistoria rebuilds the HistoriaPrefb object
 * from row Inicio, placing characters, text, a prefab, a background and possibly a reward, and
 * keeps the range and battle arguments in static fields. Update reacts to clicks on HitHistoria
 * objects: during typing a click shows the full text, otherwise it advances InicioGlobal and calls
 * SetHistoria again. Past FinalGlobal it moves to the menu, the adventure zone or a battle,
 * depending on the return code of the last row shown.
 */
using UnityEngine;

public class HistoriaManager : MonoBehaviour {
	
	
	public int HistoriaNum = 0;
	public int PetElegido = 0;
	public int NumAntiguo;
	
	public static bool Activo = false;
	
	/// <summary>
	/// Set by PasarImagen when HistoriaNum advances.
	/// </summary>
	private static bool CrearPets = false;
	
	private static GameObject Galleta;
	
	private static GameObject Rival;
	
	private static GameObject RivalElementos;
	
	public static string RemplazaTexto;

	private static int LongitudLinea = 42;
	
	public static int[] HistoriaZonas = new int[50];
	
	/// <summary>
	/// Set by SetHistoria and cleared when the story ends; Update ignores clicks while it is false.
	/// </summary>
	public static bool HistoriaActiva=false;

	
	/// <summary>
	/// Story rows indexed by screen number; ParametrosHistoria fills entries 1 to 69, and
	/// SetHistoria needs Inicio to point to a filled slot, since an empty slot is null and cannot
	/// be split.
	/// </summary>
	public static string[] HistoriaNumero = new string[500];

	/// <summary>
	/// Text key of the current screen, kept so that EscribirTodo can fetch the whole text again.
	/// </summary>
	public static string TextoCompleto=string.Empty;

	/// <summary>
	/// Number of Fondo1(Clone) to FondoN(Clone) children that AdelantarHistoria searches.
	/// </summary>
	public static int NumerHistorias=5;
	
	public static GameObject HistoriaPrefb=null;

	/// <summary>
	/// When true, a click on a finished screen advances the story; when false, a click calls
	/// AdelantarHistoria, which sets it back to true.
	/// </summary>
	public static bool PulsacionActiva=false;

	public static GameObject PrefHistory=null;

	/*************************************************************************/
	// Parametros Globales para la Historia
	/*************************************************************************/
	private GameObject Historia4;
	/// <summary>
	/// Current and last row index of the running story; Update moves InicioGlobal forward by one
	/// per click.
	/// </summary>
	public static int InicioGlobal;
	public static int FinalGlobal;
	/// <summary>
	/// Character data kept across screens, because later screens pass null and leave it unchanged.
	/// </summary>
	public static string[] DatosPersonaGlobal;
	/// <summary>
	/// Return code read from field 3 of the row last shown.
	/// </summary>
	public static int VolverGlobal;

	/// <summary>
	/// Prefab from field 4 of the current row, replaced or destroyed on each screen.
	/// </summary>
	public static GameObject PrefabPasado;

	/// <summary>
	/// The B fields hold the arguments last given to SetHistoria, so that a story ending with
	/// return code 2 can pass them to BattleManager.iniciabatalla.
	/// </summary>
	public static int ZonaActualB;
	public static string fightB;
	public static pet PettB;

	public static int CaracteristicasObjetoB;
	public static int MaloB;
	public static int CeldaXB;
	public static int CeldaYB;
	public static int MiMapaIdB;
	/// <summary>
	/// Object id granted by the last row whose field 6 was set.
	/// </summary>
	public static int ObjTmpH;

	// Use this for initialization
	void Start () {
		// Fills the row table at start; SetHistoria fills it again on every call.
		ParametrosHistoria();
		
		PulsacionActiva=true;
		
	}//Cierre Start
	
	
	// Update is called once per frame
	void Update () {
		
		
		if(HistoriaActiva==true){
			
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			if (Input.GetMouseButtonDown (0)) {
				if (Physics.Raycast (ray, out hit,Mathf.Infinity)) {
					Debug.Log (" Ray colision es : " + hit.transform.name);
					
					// Only hits on objects whose name begins with HitHistoria count; the length
					// test keeps Substring from throwing on shorter names.
					if(hit.transform.name.Length>=11 && hit.transform.name.Substring(0,11)=="HitHistoria"){

						// A click while the typewriter is still writing completes the text instead
						// of advancing.
						if(HistoriaPrefb.transform.Find("Texto").GetComponent<Typewriter>().EstaEscribiendo){
							EscribirTodo();
						}
						else if (PulsacionActiva == true) {
		

							// Example: SetHistoria(10, 11) shows row 10; one click moves to 11 and
							// shows it; the next click makes 12, which is past FinalGlobal, so row
							// 11's return code 2 starts a battle.
							InicioGlobal++;
							if(InicioGlobal>FinalGlobal)
							{
								// Return codes: 0 goes to the menu, 1 to the adventure zone, 2 to
								// a battle with the stored B arguments.
								if(VolverGlobal==0){
									JuegoManager.MoveCamera(JuegoManager.Menu_Position,0);
									JuegoManager.Pantalla = "Menu";
								}
								else if(VolverGlobal==1){
									JuegoManager.MoveCamera(JuegoManager.Aventura_Position,0);
									JuegoManager.Pantalla = "ZonaAventura";

									VolverMenu.CanPush = true;
								}
								else if(VolverGlobal==2){
									//Aqui Batalla
									BattleManager.iniciabatalla( ZonaActualB, fightB, PettB, CaracteristicasObjetoB, MaloB, CeldaXB, CeldaYB, MiMapaIdB);
									Character.ActivarParametrosBatalla();
								}
								
								// After routing, the story object is removed and clicks stop being
								// handled.
								BorrarHistoria();
								HistoriaActiva=false;
								
							}
							else
							{
							// Passes null for DatosPersona so DatosPersonaGlobal keeps its earlier
							// value, and passes the B fields back so they survive this call.
							SetHistoria(InicioGlobal, FinalGlobal,null, ZonaActualB, fightB, PettB, CaracteristicasObjetoB, MaloB, CeldaXB, CeldaYB, MiMapaIdB);
							}
							
						}
						else if (PulsacionActiva == false)
						{
							AdelantarHistoria();
							
						}
					}
					
					
				}
			}
			
			
		}
		
	}//Cierre Update

	/// <summary>
	/// Ends the Vin1 to Vin3 animations on each FondoN(Clone) child of HistoriaPrefb. It stops them
	/// and snaps each one to a fixed local position, then allows advancing by click again.
	/// </summary>
	public static void AdelantarHistoria(){
		GameObject HistoriaTemp = GameObject.Find("HistoriaPrefb");
		for(int i=0;i<NumerHistorias;i++){
			// Unity names instantiated objects with a (Clone) suffix, so the children are looked
			// up under that name.
			if(HistoriaTemp.transform.Find("Fondo"+(i+1)+"(Clone)")!=null){
				PrefHistory = HistoriaTemp.transform.Find("Fondo"+(i+1)+"(Clone)").gameObject;
				if(PrefHistory!=null){
				PrefHistory.transform.Find("Vin1").animation.Stop();
				PrefHistory.transform.Find("Vin2").animation.Stop();
				PrefHistory.transform.Find("Vin3").animation.Stop();
				PrefHistory.transform.Find("Vin1").transform.localPosition = new Vector3(0,3.265253f,-1);
				PrefHistory.transform.Find("Vin2").transform.localPosition = new Vector3(0,0,-1);
				PrefHistory.transform.Find("Vin3").transform.localPosition = new Vector3(0,-3.265253f,-1);
				}
			}
		}
		PulsacionActiva = true;
	}
	
	
	//*************************************************************************/
	// Funcion que con name de Historia inicializa todos los Datos de cada
	// Historia
	//*************************************************************************/
	public static void ParametrosHistoria()
	{

		// Row fields, as read by SetHistoria: 0 enemy placement (0 none, 1 centre, 2 x+4), 1 text
		// key or NADA, 2 player character placement (0 none, 1 centre, 2 x-4, 3 x+4), 3 return
		// code, 4 prefab under Prefabs/Historia or NADA, 5 background under Historia/Fondos or
		// NADA, 6 object id to grant or NADA.
		HistoriaNumero[1] = "0,NADA,0,0,fondo1,NADA,NADA";	
		HistoriaNumero[2] = "0,NADA,0,0,fondo2,NADA,NADA";
		HistoriaNumero[3] = "0,NADA,0,0,SetPet,NADA,NADA";
		HistoriaNumero[4] = "0,NADA,0,0,fondo3,NADA,NADA";
		HistoriaNumero[5] = "0,NADA,0,0,fondo4,NADA,NADA";
		HistoriaNumero[6] = "0,NADA,0,0,fondo5,NADA,NADA";
		HistoriaNumero[7] = "0,NADA,0,0,NADA,NADA,NADA";
		HistoriaNumero[8] = "0,NADA,0,0,NADA,NADA,NADA";
		HistoriaNumero[9] = "0,NADA,0,0,NADA,NADA,NADA";

	
	// Rows from 10 onward carry text keys; they are not assigned in index order, and rows 65 to 69
	// hold Historia56 to Historia60.
	HistoriaNumero[10] = "2,Historia1,0,0,NADA,NADA,NADA";
	HistoriaNumero[11] = "2,Historia2,0,2,NADA,NADA,NADA";
	HistoriaNumero[65] = "2,Historia56,0,2,NADA,NADA,NADA";
	HistoriaNumero[66] = "2,Historia57,0,1,NADA,NADA,NADA";
	HistoriaNumero[12] = "2,Historia3,0,0,NADA,NADA,NADA";
	HistoriaNumero[13] = "2,Historia4,0,0,NADA,NADA,NADA";
	HistoriaNumero[14] = "2,Historia5,0,0,NADA,NADA,NADA";
	HistoriaNumero[15] = "2,Historia6,0,2,NADA,NADA,NADA";
	// Rows with a value in field 6, such as this one granting object 1, add that object to the
	// player when shown.
	HistoriaNumero[16] = "2,Historia7,0,0,NADA,NADA,1";
	HistoriaNumero[17] = "2,Historia8,0,1,NADA,NADA,NADA";
	HistoriaNumero[18] = "2,Historia9,0,2,NADA,NADA,NADA";
	HistoriaNumero[19] = "2,Historia10,0,0,NADA,NADA,NADA";
	HistoriaNumero[20] = "2,Historia11,0,1,NADA,NADA,NADA";
	HistoriaNumero[21] = "2,Historia12,0,2,NADA,NADA,NADA";
	HistoriaNumero[22] = "2,Historia13,0,1,NADA,NADA,NADA";
	HistoriaNumero[23] = "2,Historia14,0,0,NADA,NADA,NADA";
	HistoriaNumero[24] = "2,Historia15,0,2,NADA,NADA,NADA";
	HistoriaNumero[25] = "2,Historia16,0,1,NADA,NADA,27";
	HistoriaNumero[26] = "2,Historia17,0,2,NADA,NADA,NADA";
	HistoriaNumero[27] = "2,Historia18,0,1,NADA,NADA,NADA";
	HistoriaNumero[28] = "2,Historia19,0,2,NADA,NADA,NADA";
	HistoriaNumero[29] = "2,Historia20,0,1,NADA,NADA,NADA";
	HistoriaNumero[30] = "2,Historia21,0,0,NADA,NADA,NADA";
	HistoriaNumero[31] = "2,Historia22,0,2,NADA,NADA,NADA";
	HistoriaNumero[32] = "2,Historia23,0,1,NADA,NADA,NADA";

		
	HistoriaNumero[67] = "2,Historia58,0,0,NADA,NADA,NADA";
	HistoriaNumero[68] = "2,Historia59,0,2,NADA,NADA,NADA";
	HistoriaNumero[69] = "2,Historia60,0,1,NADA,NADA,NADA";


	HistoriaNumero[33] = "2,Historia24,0,0,NADA,NADA,NADA";
	HistoriaNumero[34] = "2,Historia25,0,2,NADA,NADA,NADA";
	HistoriaNumero[35] = "2,Historia26,0,2,NADA,NADA,NADA";
	HistoriaNumero[36] = "2,Historia27,0,0,NADA,NADA,NADA";
	HistoriaNumero[37] = "2,Historia28,0,1,NADA,NADA,NADA";
	HistoriaNumero[38] = "2,Historia29,0,0,NADA,NADA,NADA";
	HistoriaNumero[39] = "2,Historia30,0,2,NADA,NADA,NADA";
	HistoriaNumero[40] = "2,Historia31,0,0,NADA,NADA,NADA";
	HistoriaNumero[41] = "2,Historia32,0,0,NADA,NADA,NADA";
	HistoriaNumero[42] = "2,Historia33,0,2,NADA,NADA,NADA";
	HistoriaNumero[43] = "2,Historia34,0,0,NADA,NADA,NADA";
	HistoriaNumero[44] = "2,Historia35,0,0,NADA,NADA,NADA";
	HistoriaNumero[45] = "2,Historia36,0,2,NADA,NADA,NADA";
	HistoriaNumero[46] = "2,Historia37,0,0,NADA,NADA,NADA";
	HistoriaNumero[47] = "2,Historia38,0,1,NADA,NADA,NADA";
	HistoriaNumero[48] = "2,Historia39,0,0,NADA,NADA,NADA";
	HistoriaNumero[49] = "2,Historia40,0,0,NADA,NADA,NADA";
	HistoriaNumero[50] = "2,Historia41,0,0,NADA,NADA,NADA";
	HistoriaNumero[51] = "2,Historia42,0,2,NADA,NADA,NADA";
	HistoriaNumero[52] = "2,Historia43,0,1,NADA,NADA,3";
	HistoriaNumero[53] = "2,Historia44,0,0,NADA,NADA,NADA";
	HistoriaNumero[54] = "2,Historia45,0,2,NADA,NADA,NADA";
	HistoriaNumero[55] = "2,Historia46,0,0,NADA,NADA,NADA";
	HistoriaNumero[56] = "2,Historia47,0,1,NADA,NADA,NADA";
	HistoriaNumero[57] = "2,Historia48,0,0,NADA,NADA,NADA";
	HistoriaNumero[58] = "2,Historia49,0,2,NADA,NADA,NADA";
	HistoriaNumero[59] = "2,Historia50,0,0,NADA,NADA,NADA";
	HistoriaNumero[60] = "2,Historia51,0,0,NADA,NADA,24";
	HistoriaNumero[61] = "2,Historia52,0,1,NADA,NADA,NADA";
	HistoriaNumero[62] = "2,Historia53,0,0,NADA,NADA,NADA";
	HistoriaNumero[63] = "2,Historia54,0,0,NADA,NADA,NADA";
	HistoriaNumero[64] = "2,Historia55,0,2,NADA,NADA,NADA";
	
	}//Cierre ParametrosHistoria
	
	
	
	
	/// <summary>
	/// Destroys the scene objects named 1, 5, 9 and 13; GameObject.Find sees only active objects.
	/// </summary>
	public void BorrarCartasPets(){
		
		Destroy (GameObject.Find ("1"));
		Destroy (GameObject.Find ("5"));
		Destroy (GameObject.Find ("9"));
		Destroy (GameObject.Find ("13"));
		
		
	}//Borrar Cartas Pets
	
	
	
	private void PasarImagen(){
		
		// Moves HistoriaNum forward and flags CrearPets, except at 4 and 11, where it stays put.
		if(HistoriaNum!=4 && HistoriaNum!=11){	HistoriaNum++;	CrearPets = true;}
		
	}//Cierre PasarImagen
	
	
	/// <summary>
	/// The defaults of -1, empty string and null mean that no battle data was given.
	/// </summary>
	public static void SetHistoria(int Inicio, int Final,string[] DatosPersona=null, int zonaactual=-1, string fight="", pet pett=null, int caracteristicasobjeto=-1, int malo=-1, int celdax=-1, int celday=-1, int mimapaid=-1){
	// Places the joystick at x 400 while the story is shown.
	BotonesZonaManager.JoyStick.transform.position = new Vector3(400,0,0);

	InicioGlobal = Inicio;
	FinalGlobal = Final;

	ZonaActualB = zonaactual;
	fightB=fight;
	PettB=pett;
	CaracteristicasObjetoB=caracteristicasobjeto;
	MaloB=malo;
	CeldaXB=celdax;
	CeldaYB=celday;
	MiMapaIdB=mimapaid;


	Debug.Log("Inicio"+Inicio);
	Debug.Log("Final"+Final);
	
	Debug.Log(" ZonaActualB "+ZonaActualB);
	Debug.Log(" fightB "+fightB);
	Debug.Log(" PettB "+PettB);
	Debug.Log(" CaracteristicasObjetoB "+CaracteristicasObjetoB);
	Debug.Log(" MaloB "+MaloB);
	Debug.Log(" CeldaXB "+CeldaXB);
	Debug.Log(" CeldaYB "+CeldaYB);
	Debug.Log(" MiMapaIdB "+MiMapaIdB);

		if(DatosPersona!=null){	
		DatosPersonaGlobal = DatosPersona; 
		}

		// Any previous story object is destroyed before a new one is created under the same name.
		if(GameObject.Find("HistoriaPrefb")!=null){
			Destroy(GameObject.Find("HistoriaPrefb"));
		}

		HistoriaPrefb = (GameObject) Instantiate (Resources.Load("Prefabs/Historia/HistoriaPrefb"),JuegoManager.Historia_Position,Quaternion.Euler(90,180,0));
		// Renaming drops the (Clone) suffix so that later GameObject.Find("HistoriaPrefb") calls
		// match it.
		HistoriaPrefb.name = "HistoriaPrefb";

		ParametrosHistoria();
		// ","[0] is the char ',', so Datos receives the seven fields of the row.
		string[] Datos = HistoriaNumero[Inicio].Split(","[0]);

		Debug.Log("Datos[0]"+Datos[0]);
		Debug.Log("Datos[1]"+Datos[1]);
		if(Datos[0] != "0") {

		//*************************************
		//INSTANCIO el PERSONAJE FINAL EN DIGITAL
		//**************************************
		
		if(DatosPersonaGlobal!=null){

		if(Datos[0]=="1"){

		//CENTRO
		Vector3 Position = JuegoManager.Historia_Position;
		Position.z+=0.5f;
		GameObject RivalInstantiate = CrearPersonaje.CrearMalos(Position,"Final",int.Parse(DatosPersonaGlobal[1].ToString()),2);
		RivalInstantiate.name = "PersonajeEnemigoH";
				
		RivalInstantiate.transform.localScale = new Vector3(0.45f,0.45f,0.45f);
		
		//Padre
		RivalInstantiate.transform.parent = HistoriaPrefb.transform;
				
		// Stopping the Malo animation leaves the enemy in a still pose.
		RivalInstantiate.transform.Find("Malo").animation.Stop();
				
		}else if(Datos[0]=="2"){
				
		//IZQUIERDA
		Vector3 Position = JuegoManager.Historia_Position;
		Position.x+=4;
		Position.z+=0.5f;
				
		GameObject RivalInstantiate = CrearPersonaje.CrearMalos(Position,"Final",int.Parse(DatosPersonaGlobal[1].ToString()),2);
		RivalInstantiate.name = "PersonajeEnemigoH";
				
		RivalInstantiate.transform.localScale = new Vector3(0.45f,0.45f,0.45f);
		
		
		//Padre
		RivalInstantiate.transform.parent = HistoriaPrefb.transform;

				
		RivalInstantiate.transform.Find("Malo").animation.Stop();
				
		}
				
		}



		}
		else{
		// Field 0 of 0 removes any enemy left from an earlier screen.
		DestroyImmediate(GameObject.Find("PersonajeEnemigoH"));
		}


		//*************************************
		//INSTANCIO el Texto
		//**************************************
		if(Datos[1] != "NADA") {
		// The text is looked up by key, the key is kept for EscribirTodo, a GalletaTxt object is
		// added under the story object, and the typewriter starts writing.
		HistoriaPrefb.transform.Find("Texto").GetComponent<TextMesh>().text = IdiomaManager.GetText(Datos[1]);
		TextoCompleto = Datos[1];

		Galleta = Instantiate(Resources.Load("GalletaTxt"), new Vector3(JuegoManager.Historia_Position.x,-3.144698f,16.9603f), Quaternion.Euler(90,180,0)) as GameObject;
		Galleta.transform.parent=HistoriaPrefb.transform;
		
		HistoriaPrefb.transform.Find("Texto").GetComponent<Typewriter>().Write();
		
		
		}
		else {
		HistoriaPrefb.transform.Find("Texto").GetComponent<TextMesh>().text = " ";
		Destroy(Galleta);
		
		}
		
		
		
		
		
		//*************************************
		//INSTANCIO el PERSONAJE en digital
		//**************************************
		if(Datos[2] != "0") {
			
		if(Datos[2] == "1"){
		
		//CENTRO
		DestroyImmediate(GameObject.Find("PersonajeH"));
		if(GameObject.Find("PersonajeH")==null){
		
		Vector3 aux = JuegoManager.Historia_Position;
		aux.y+=2;
		aux.z+=1;
		GameObject Personaje =  CrearPersonaje.CargarMiPersonajeHistoria(aux);
		Personaje.transform.parent = HistoriaPrefb.transform;
		// Animations are stopped so the character holds a still pose.
		PararAnimaciones(Personaje);
		
		}

		}
		else if(Datos[2] == "2"){
		
		//IZQUIERDA
		DestroyImmediate(GameObject.Find("PersonajeH"));
		if(GameObject.Find("PersonajeH")==null){
		Vector3 aux = JuegoManager.Historia_Position;
		aux.x-=4;
		aux.y+=2;
		aux.z+=1;
		GameObject Personaje =  CrearPersonaje.CargarMiPersonajeHistoria(aux);
		Personaje.transform.parent = HistoriaPrefb.transform;
		PararAnimaciones(Personaje);
		}
		}
		else if(Datos[2] == "3"){
		
		//DERECHA
		DestroyImmediate(GameObject.Find("PersonajeH"));
		if(GameObject.Find("PersonajeH")==null){
		Vector3 aux = JuegoManager.Historia_Position;
		aux.x+=4;
		aux.y+=2;
		aux.z+=1;
		GameObject Personaje =  CrearPersonaje.CargarMiPersonajeHistoria(aux);
		Personaje.transform.parent = HistoriaPrefb.transform;
		PararAnimaciones(Personaje);
		}

		}
		}
		else {
		Destroy(GameObject.Find("PersonajeH"));
		}
		
		
		
		
		
		
		//*************************************
		//A donde volver al terminar
		//**************************************
		VolverGlobal = int.Parse(Datos[3].ToString());
		
		
		
		
		
		//*************************************
		//Usar Objeto del 4 Pasado
		//**************************************
		if(Datos[4] != "NADA") {

		// Any prefab from the previous screen is destroyed before the new one is created.
		if(PrefabPasado!=null){
		Destroy(PrefabPasado);
		}
		Debug.Log("DATOS: "+Datos[4]);
		PrefabPasado = (GameObject) Instantiate (Resources.Load("Prefabs/Historia/"+Datos[4]) ,JuegoManager.Historia_Position,Quaternion.Euler(0,0,0));	
		PrefabPasado.transform.parent = HistoriaPrefb.transform;
		
					
		}
		else {
		Destroy(PrefabPasado);
		}
		

		
		//*************************************
		//Cambia Fondo 
		//**************************************
		if(Datos[5] != "NADA") {

		HistoriaPrefb.transform.Find("Fondo").renderer.material.mainTexture = (Texture2D) Resources.Load("Historia/Fondos/"+Datos[5]);

		}
		else {

		// Without a background name, the trns texture is used.
		HistoriaPrefb.transform.Find("Fondo").renderer.material.mainTexture = (Texture2D) Resources.Load("trns");

		}
		

		if(Datos[6] != "NADA") {

		// Grants the object, saves the player and shows the new-object alert.
		ObjTmpH=int.Parse(Datos[6].ToString());
		UsersManager.Player.AddObject(int.Parse(Datos[6].ToString()));
		UsersManager.guardaPlayerGamePref();

		Alert.AlertNewObjectHistoria( int.Parse(Datos[6].ToString()) ,12.1f, 1);
		}
	

		// Enables click handling in Update for this screen.
		HistoriaActiva = true;
	}//Historia final
	
	
	
	
	//*************************************************************************/
	// Parar las animaciones de la persona del Historia
	//*************************************************************************/
	public static void PararAnimaciones(GameObject Persona){
		GameObject PersonaTmp = Persona;
		PersonaTmp.transform.Find("Pelo").animation.Stop();
		PersonaTmp.transform.Find("Pelo1").animation.Stop();
		PersonaTmp.transform.Find("Cara").animation.Stop();
		PersonaTmp.transform.Find("BrazoD").animation.Stop();
		PersonaTmp.transform.Find("BrazoI").animation.Stop();
		PersonaTmp.transform.Find("PieD").animation.Stop();
		PersonaTmp.transform.Find("PieI").animation.Stop();
		PersonaTmp.transform.Find("Cejas").animation.Stop();
		PersonaTmp.transform.Find("Ojos").animation.Stop();
		PersonaTmp.transform.Find("Pupilas").animation.Stop();
		PersonaTmp.transform.Find("Ropa").animation.Stop();

	}//Pararanimaciones
	
	/// <summary>
	/// Removes the story object if it exists.
	/// </summary>
	public static void BorrarHistoria(){
		if(GameObject.Find("HistoriaPrefb")!=null){
		Destroy(GameObject.Find("HistoriaPrefb"));
		}
	}
	
		/// <summary>
		/// Stops the typewriter and shows the whole text for TextoCompleto at once.
		/// </summary>
		public void EscribirTodo(){
		if(HistoriaPrefb!=null){
		HistoriaPrefb.transform.Find("Texto").GetComponent<Typewriter>().Stop();
		HistoriaPrefb.transform.Find("Texto").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti(TextoCompleto,47);
		}
	}


}//Cierre Clase
