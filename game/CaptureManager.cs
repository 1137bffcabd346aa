/*
 * Runs a rhythm minigame that decides whether a wild pet is captured. LoadParametersCapture copies
 * the battle screen onto the capture screen and sends IniciaCaptura to the pet image. InitCaptura
 * turns the pet's stats into a digit string, spawns one falling note per digit plus random decoys,
 * and sets IniciarCap. Update then moves the notes each frame and sends key presses through
 * ChekeaCapturaWeb to checkClick, which grades each hit into m_score. The round ends as a capture
 * when the score reaches MinimoAciertos, or as an escape when every note is gone first; all state
 * is static, so each ending must reset the counters before the next InitCaptura.
 */
using UnityEngine; 
using Prime31; 

public class CaptureManager : MonoBehaviour
{ 
	//private variables  
	#region Private Variable <CaptureManager> 
	static CaptureManager capturemanager = null;
	/// <summary>
	/// The pet being captured: InitCaptura reads its stats, and Update adds it to the player on
	/// success.
	/// </summary>
	public static pet  PetCapture;
	static int countexcellent=0;
	static int countgood=0;
	static int countregular=0;
	static int countbad=0;
	/// <summary>
	/// Count of consecutive graded hits; reset to 0 when a note falls past Regular2 or is pressed
	/// too early.
	/// </summary>
	static int m_combo = 0;
	static int m_bien = 0;
	/// <summary>
	/// Grade of the latest press: 1 perfect, 2 great, 3 good, 0 miss; m_bien takes the same value
	/// on hits.
	/// </summary>
	static int m_last = 0;
	/// <summary>
	/// Points gained: 3 for perfect, 2 for great, 1 for good. Update compares it with
	/// MinimoAciertos to decide the capture.
	/// </summary>
	static int m_score = 0;
	static int finalizado = 0;
	static float ygood = 322.45f;
	static int timegreat = 15;
	static int timegood = 45;
	static int timeregular = 75;
	/// <summary>
	/// Points for a note at the best grade; MaximoAciertos is the number of note digits times this.
	/// </summary>
	static int multiplica=3;
	/// <summary>
	/// Fall speed in world units per second, set by InitCaptura from the pet's health and level,
	/// never below 3.
	/// </summary>
	static float vel=0;
	/// <summary>
	/// Best possible score and the score needed to capture, both computed in InitCaptura.
	/// </summary>
	static int MaximoAciertos=0;
	static int MinimoAciertos=0;
	/// <summary>
	/// Note map as "time:lane" strings, filled from index 0 by InitCaptura after every slot is
	/// cleared; after a capture it is replayed as a melody.
	/// </summary>
	static string[] flechas=new string[200];
	/// <summary>
	/// Spawned note objects. InitCaptura fills them from index 1 upward because TotalFlechas is
	/// incremented before each store, so slot 0 stays null and Update scans 0..TotalFlechas
	/// inclusive.
	/// </summary>
	static GameObject[] ObjInfo=new GameObject[200]; 
	/// <summary>
	/// Hit window in world y: a press grades only notes with y from -4.4 up to -2.4, and anything
	/// above -2.4 counts as early.
	/// </summary>
	static float ClkTotalRangeY=-2.4f;
	static float ClkTotalRangeYy=-4.4f;
	/// <summary>
	/// Scoring bands from top to bottom: [-2.8,-2.4) good, [-3.2,-2.8) great, [-3.6,-3.2) perfect,
	/// [-4,-3.6) great, [-4.4,-4) good. Fueras (-2) is the highest y at which a press is considered
	/// at all.
	/// </summary>
	static float Fueras=-2;		static float Regular=-2.4f;
	static float Regular1=-2.8f;	static float Good=-3.2f;
	static float Perfect=-3.6f;
	static float Good2=-4;		static float Regular2=-4.4f;
	/// <summary>
	/// Highest ObjInfo index in use. It must be 0 when InitCaptura starts, and both end branches of
	/// Update set it back to 0.
	/// </summary>
	static int TotalFlechas=0;
	static int ChkAct=0;
	/// <summary>
	/// Activo records that live notes were seen; ActivoT stops note movement and the outcome checks
	/// once an outcome is chosen.
	/// </summary>
	static bool Activo=false;	static bool ActivoT=false;
	static bool Capturado=false;
	/// <summary>
	/// FinTimer is the countdown, in frames, that shows the escape before the game returns to
	/// battle.
	/// </summary>
	static bool Perdido=false;	static int FinTimer=100;
	/// <summary>
	/// Set last by InitCaptura; until it is true, Update only waits for alerts to close.
	/// </summary>
	static bool IniciarCap=false;
	/// <summary>
	/// Seconds between notes of the victory melody; FinTimM counts down to the next one.
	/// </summary>
	static float TimeNote=0.3f;
	static float FinTimM=TimeNote;
	static bool Finalizar=false;
	/// <summary>
	/// Scratch result of splitting one flechas entry: [0] is the time value and [1] is the lane
	/// digit.
	/// </summary>
	static string[] mapainfo=new string[2];
	
	/// <summary>
	/// Index in flechas of the melody note currently playing during the capture replay.
	/// </summary>
	static int sxi=0;
	static bool nuevazona;
	static GameObject tifonMus;
	/// <summary>
	/// Index returned by addPet; it is passed to the publish alert on exit.
	/// </summary>
	static int IdArrayPet;
	
	/// <summary>
	/// Lane x positions for digits 0 to 7, chosen per device; lane A uses the same x on both.
	/// </summary>
	static float PosBolaA=(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 198.97f : 198.97f;
	static float PosBolaS=(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 200.75f : 201.19f;
	static float PosBolaD=(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 202.64f : 203.22f;
	static float PosBolaF=(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 204.56f : 205.24f;
	static float PosBolaH=(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 206.44f : 206.78f;
	static float PosBolaJ=(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 208.24f : 208.94f;
	static float PosBolaK=(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 210.13f : 210.69f;
	static float PosBolaL=(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 211.9f : 212.55f;
	
	/// <summary>
	/// Lane enable flags, set in InitCaptura from owned items. A press on a disabled lane never
	/// scores and raises the missing-item alert.
	/// </summary>
	public static bool BolaA;
	public static bool BolaS;
	public static bool BolaD;
	public static bool BolaF;
	public static bool BolaH;
	public static bool BolaJ;
	public static bool BolaK;
	public static bool BolaL;
	/// <summary>
	/// True only in the frame its key went down, because Update's else branch clears it on every
	/// other frame.
	/// </summary>
	static bool BBA=false;
	static bool BBS=false;
	static bool BBD=false;
	static bool BBF=false;
	static bool BBH=false;
	static bool BBJ=false;
	static bool BBK=false;
	static bool BBL=false;
	/// <summary>
	/// Set once a lane's press has been applied to one note, so one press grades at most one note
	/// in that lane.
	/// </summary>
	static bool EnBBA=false;
	static bool EnBBS=false;
	static bool EnBBD=false;
	static bool EnBBF=false;
	static bool EnBBH=false;
	static bool EnBBJ=false;
	static bool EnBBK=false;
	static bool EnBBL=false;
	//OBJETOS QUE FIJAN EL PULSAR EN PC
	static GameObject AlertAlertasEnPantalla;
	/// <summary>
	/// These static initializers run GameObject.Find when the class is first used, so the objects
	/// must already exist in the scene by then or the fields stay null.
	/// </summary>
	public static GameObject PulsarTutorial = GameObject.Find("DTutorial");
	static GameObject Bvida=GameObject.Find("Brvida");
	static GameObject Okarina1=GameObject.Find("Ocarina1");
	static GameObject Okarina2=GameObject.Find("Ocarina2");
	static GameObject Okarina3=GameObject.Find("Ocarina3");
	static GameObject Okarina4=GameObject.Find("Ocarina4");
	static GameObject Okarina5=GameObject.Find("Ocarina5");
	
	static GameObject PintaPet = GameObject.Find("Petimg");
	
	static float MaxOcarinaX=0;
	
	/// <summary>
	/// Counts presses on locked lanes. The alert shows when the count is 1, and the count wraps to
	/// 0 after 15, so the alert returns every 16th such press.
	/// </summary>
	static int OcarinaMsg=0;
	/// <summary>
	/// While true, Update skips the game and the notes freeze, until no Alertas(Clone) object
	/// remains.
	/// </summary>
	static bool OcarinaMsgT=false;
	/// <summary>
	/// Public flag, cleared by InitCaptura and set when the capture replay ends; it is checked only
	/// while Capturado, to leave for the Equip screen.
	/// </summary>
	public static bool AlertPanelOut=false;
	static int OcarinaMsgTimer=150;
	
	#endregion 
	
	/// <summary>
	/// Reached only through getCaptureManager; it gives PetCapture a new pet.
	/// </summary>
	private CaptureManager()
	{
		PetCapture = new pet();
	}
	
	/// <summary>
	/// Creates the instance only on the first call, so later calls leave PetCapture unchanged.
	/// </summary>
	static void getCaptureManager()
	{
		if(capturemanager == null)
		{
			capturemanager = new CaptureManager();
		}
	}
	static bool CheckFunc=false;
	
	/// <summary>
	/// Converts a non-negative int to a base from 2 to 36 by repeated division, prepending each
	/// remainder; a digit above 9 becomes a letter because 10+55 is 'A'. Example: 100 in base 8
	/// leaves remainders 4 and 4, then the leading 1, giving "144". A base out of range returns an
	/// empty string.
	/// </summary>
	static string PasarDeBase10(int number, int target_base)
	{
		if (target_base < 2 || target_base > 36) {
			return string.Empty;
		}
		
		if (target_base == 10) {
			return number.ToString();
		}
		
		int q=target_base;
		int n=number;
		int i;
		string result=string.Empty;
		while(n>=q)
		{
		 i=n%q;
		 n=n/q;
		 if(i<10)
		 {
		  result=i.ToString()+result;
		 }
		 else
		 {
		  result=System.Convert.ToChar(i+55).ToString()+result;
		 }
		}
		if(n<10)result=n.ToString()+result;
		else
		 result=System.Convert.ToChar(n+55).ToString()+result;
		return result;
	}
	
	/// <summary>
	/// Converts a decimal digit string to base nb in pieces of five characters; each piece is
	/// converted on its own and the outputs are joined. A string of five or fewer characters
	/// converts in one go. Example: "1234567" splits into "12345" and "67", and 67 in base 4 is
	/// "1003", appended after the converted "12345".
	/// </summary>
	static string baseConverter(string number, int ob, int nb)
	{
		int nm=5;
		int cm=0;
		int rm=0;
		if (number.Length > nm) {
		cm = number.Length / nm ;
		rm= number.Length % nm ;
		}
		else
		{
		return PasarDeBase10(int.Parse(number), nb);
		}
		// The cm+1 slots leave room for a shorter last piece of rm characters, and cm is raised to
		// count it. int.Parse drops leading zeros in a piece.
		string[] c=new string[cm+1];
		string result=string.Empty;
		
		for(int i=0;i<cm ;i++)
		{
			c[i]=number.Substring(0+(i*nm),nm);
		}
		if(rm > 0)
		{
			c[cm]=number.Substring(number.Length-rm, rm);
			cm++;
		}	
		
		for(int i=0;i<cm ;i++)
		{
			result+=PasarDeBase10(int.Parse(c[i]), nb);
		}
		
		number=result;
		return number;
	}
	
	/// <summary>
	/// One frame of the minigame. While running and not paused by the locked-lane alert, it moves
	/// notes, updates the progress bar, settles capture or escape, plays the replay, and reads the
	/// eight lane keys; otherwise it only watches for the alert to close.
	/// </summary>
	public static void Update()
	{
	if(IniciarCap && !OcarinaMsgT)
	{

		
		for(int i=0;i<=TotalFlechas;i++)
		{
			if(ObjInfo[i]!=null && !ActivoT)
			{
				Activo=true;
				ChkAct=0;
				Vector3 us=ObjInfo[i].transform.position;
				// Notes fall vel units per second, independent of frame rate through
				// Time.deltaTime.
				us.y=ObjInfo[i].transform.position.y-Time.deltaTime*vel;
				ObjInfo[i].transform.position=us;
				// A note that passes the lowest band without a hit is removed and breaks the
				// combo.
				if(ObjInfo[i].transform.position.y<Regular2)
				{
					m_combo=0;m_last=0;
					Flechas.Destruct(ObjInfo[i]);
				}
			}
			else
			{
				// Counts empty slots this frame. When all TotalFlechas+1 slots are empty, notes
				// had been live, the pet is not captured and the score is short of MinimoAciertos,
				// the pet escapes.
				ChkAct++;
				if(ChkAct==TotalFlechas+1 && Activo && !Capturado && m_score<MinimoAciertos)
				{
					ActivoT=true;
					Perdido=true;
				    Flechas.Instacia("EscapedAlert",(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 205.3246f : 204.52f , 0, 4);
				}
			}
		}
		Vector3 uus= Bvida.transform.localScale;
		// Bar width is score over MinimoAciertos times 0.6666657; for example, 10 of 20 points
		// gives about 0.3333. It is capped just below, because the score can pass the minimum.
		uus.x=m_score/(float)MinimoAciertos * 0.6666657f;
		Bvida.transform.localScale=uus;
		if(Bvida.transform.localScale.x>0.6666657f)
		{
		Vector3 asus= Bvida.transform.localScale;
		asus.x=0.6666657f;
		Bvida.transform.localScale=asus;
		}
		// The capture succeeds as soon as the score reaches MinimoAciertos, even with notes still
		// falling; setting ActivoT stops this block from running again.
		if(m_score>=MinimoAciertos && !ActivoT)
		{
		  // At tutorial step 23, the tutorial dialog is marked as pressed.
		  if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==23)
							{
							PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando=true;
							}
			// The captured pet joins the player with full PS before the profile is saved.
			PetCapture.PS=PetCapture.TOTAL_PS;
			IdArrayPet=UsersManager.Player.addPet(PetCapture);
			UsersManager.guardaPlayerGamePref();
			string nombrezona=ZonesManager.getZonaWithID(BattleManager.zonnumero).Nombre;
				nombrezona.Replace(" ", "%20");
				
			// Posts the catch to the player's social graph with the pet id, level and zone; the
			// callback only logs the error or the result.
			Facebook.instance.graphRequest("/me/adventureofterapets:catch?terapet=http://www.petstudio.example/terapets2/pet-"+PetCapture.id_pet+".html&level="+PetCapture.level+"&zone=http://www.petstudio.example/terapets2/zone-"+ BattleManager.zonnumero +".html" , HTTPVerb.POST, delegate( string error, object obj )
			{	
				
				Debug.Log("graphRequest");
				if( error != null )
					Debug.Log("ERROR COGER DATOS"+ error );
				else
				{
					Debug.Log("RESULT LOGGER");
					ResultLogger.logObject( obj );
				}
			});
			Flechas.Instacia("CachedAlert",(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 205.3246f : 204.52f , 0, 4);
			tifonMus=Flechas.InstaciaEnZero("CapturadoTifon",(IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) ? 205.249f : 204.449f ,-2, 18);
			ActivoT=true;
			Capturado=true;
			sxi=0;
			// DistintosPets was read in InitCaptura, so the challenge check runs only when this
			// capture raised the number of distinct pets.
			if(DistintosPets!=BattleManager.usuario.getnumberDistincPets())
			{
			   DesafiosManager.CheckCapture(BattleManager.usuario.getnumberDistincPets());

			}
			
		}
		if(Capturado)
		{
			// Replay timer: every TimeNote seconds sxi advances and the lane in flechas[sxi] is
			// sounded, for sxi from 1 to TotalFlechas/3. With TotalFlechas 30, entries 1 to 10
			// play. An empty entry leaves FinTimM at or below zero, so the next frame moves on at
			// once.
			FinTimM=FinTimM-Time.deltaTime;
			if(FinTimM<=0)
			{
				sxi++;
			if(sxi<=TotalFlechas/3)
			{
				
				if(flechas[sxi]!=string.Empty)
				{
					mapainfo=flechas[sxi].Split(":"[0]);
					
					if(mapainfo[1]=="0")
					{
						SoundsManager.PlayEffect("do");
						FinTimM=TimeNote;
					}
					else if(mapainfo[1]=="1")
					{
						SoundsManager.PlayEffect("re");
						FinTimM=TimeNote;
					}
					else if(mapainfo[1]=="2")
					{
						SoundsManager.PlayEffect("mi");
						FinTimM=TimeNote;
					}
					else if(mapainfo[1]=="3")
					{
						SoundsManager.PlayEffect("fa");
						FinTimM=TimeNote;
					}
					else if(mapainfo[1]=="4")
					{
						SoundsManager.PlayEffect("sol");
						FinTimM=TimeNote;
					}
					else if(mapainfo[1]=="5")
					{
						SoundsManager.PlayEffect("la");
						FinTimM=TimeNote;
					}
					else if(mapainfo[1]=="6")
					{
						SoundsManager.PlayEffect("si");
						FinTimM=TimeNote;
					}
					else if(mapainfo[1]=="7")
					{
						SoundsManager.PlayEffect("domayor");
						FinTimM=TimeNote;
					}
				}
			}
			else
			{
				// After the last replay note, the tifon object is removed, the pet plays
				// Captured1, and Finalizar opens the exit branch.
				Flechas.Destruct(GameObject.Find("CapturadoTifon"));
				GameObject.Find("CapturarPet/Petimg").animation.Play("Captured1");
				Finalizar=true;
			}
			}
			
			
			
			// Any notes still on screen are removed on every frame while the capture plays out.
			for(int i=0;i<=TotalFlechas;i++)
			{
				if(ObjInfo[i]!=null)
				{
					Flechas.Destruct(ObjInfo[i]);
				}
			}
			if(Finalizar)
			{
				AlertPanelOut=true;
			}
		// Exit to the Equip screen: it opens the captured pet's equip and library pages, offers
		// the publish alert at InfoPet_Position with z set to 1, and moves the camera there. It
		// then blanks the pet image and resets every round counter, so the next InitCaptura starts
		// from TotalFlechas 0.
		if(AlertPanelOut)
		{
			QuitarOcarinas();
			Flechas.Destruct(tifonMus);
					JuegoManager.Pantalla="Equip";
					EquipManager.DrawPetsEquip();						
					EquipManager.infopet(UsersManager.Player.PosPetEquip(PetCapture.id_pet));
					
					JuegoManager.DrawBiblioteca();
					BiblioManager.PetInfoIndividual(UsersManager.Player.PosPetEquip(PetCapture.id_pet),false,true);
					Vector3 n=JuegoManager.InfoPet_Position;
					n.z=1;
					Alert.AlertFbPublicar("Capturar", IdArrayPet, n, BattleManager.zonnumero);
			Camera.mainCamera.transform.position=JuegoManager.InfoPet_Position;
			PintaPet.renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
			PintaPet.transform.localScale=new Vector3(0.4110234f,1.233072f,0.616536f);
			TotalFlechas=0;
			m_combo = 0;
			m_bien = 0;
			m_last = 0;
			m_score = 0;
			ChkAct=0;
			Activo=false;	ActivoT=false;
			Capturado=false;
			Perdido=false;	FinTimer=100;
			IniciarCap=false;
			Finalizar=false;
			OcarinaMsg=0;
			sxi=0;
			Vector3 rus= Bvida.transform.localScale;
			rus.x=0;
			Bvida.transform.localScale=rus;
			
			SoundsManager.PlaySound("Fxmp3/Aventura");
		}
		}
		if(Perdido)
		{
			PintaPet.animation.Play("Escaped1");
			// The int cast truncates, so for frames shorter than a second FinTimer drops by one
			// each frame: 100 minus a small deltaTime is stored as 99. The wait is therefore
			// counted in frames.
			FinTimer=(int)(FinTimer-Time.deltaTime);
			// Tutorial step 24 is moved back to 16 and its dialog redrawn; after the change the
			// test fails, so this runs once.
			if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==24)
							{
							PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum=16;
							PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
							}
			if(FinTimer<=0)
			{
				PintaPet.renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
			  PintaPet.transform.localScale=new Vector3(0.4110234f,1.233072f,0.616536f);
			
			// Back to battle: the enemy's current pet picks a random attack, and the battle state
			// is set so that it attacks next.
			JuegoManager.Pantalla="Batalla";
			JuegoManager.MoveCamera(JuegoManager.Batalla_Position,5);
			BattleManager.nextattack2=BattleManager.Player2.getCurrentPet().getRandAttack();
			BattleManager.estado="attacknow22";
			QuitarOcarinas();

			TotalFlechas=0;
			m_combo = 0;
			m_bien = 0;
			m_last = 0;
			m_score = 0;
			ChkAct=0;
			Activo=false;	ActivoT=false;
			Capturado=false;
			// After an escape the countdown restarts at 150 frames; the capture exit sets it to
			// 100.
			Perdido=false;	FinTimer=150;
			IniciarCap=false;
			OcarinaMsg=0;
			Vector3 gus= Bvida.transform.localScale;
			gus.x=0;
			Bvida.transform.localScale=gus;
			SoundsManager.PlaySound("petedit");
			}
			
		}
		
		// GetKeyDown is true only in the frame the key goes down, so BBA is true for that frame
		// alone; any other frame clears BBA and EnBBA, ready for the lane's next press.
		if(Input.GetKeyDown("a") && !BBA)
		{
			BBA=true;
			ChekeaCapturaWeb();
		}
		else
		{
			BBA=false;
			EnBBA=false;
		}
		if(Input.GetKeyDown("s") && !BBS)
		{
			BBS=true;
			ChekeaCapturaWeb();
		}
		else
		{
			BBS=false;
			EnBBS=false;
		}
		if(Input.GetKeyDown("d") && !BBD)
		{
			BBD=true;
			ChekeaCapturaWeb();
		}
		else
		{
			BBD=false;
			EnBBD=false;
		}
		if(Input.GetKeyDown("f") && !BBF)
		{
			BBF=true;
			ChekeaCapturaWeb();
		}
		else
		{
			BBF=false;
			EnBBF=false;
		}
		if(Input.GetKeyDown("h") && !BBH)
		{
			BBH=true;
			ChekeaCapturaWeb();
		}
		else
		{
			BBH=false;
			EnBBH=false;
		}
		if(Input.GetKeyDown("j") && !BBJ)
		{
			BBJ=true;
			ChekeaCapturaWeb();
		}
		else
		{
			BBJ=false;
			EnBBJ=false;
		}
		if(Input.GetKeyDown("k") && !BBK)
		{
			BBK=true;
			ChekeaCapturaWeb();
		}
		else
		{
			BBK=false;
			EnBBK=false;
		}
		if(Input.GetKeyDown("l") && !BBL)
		{
			BBL=true;
			ChekeaCapturaWeb();
		}
		else
		{
			BBL=false;
			EnBBL=false;
		}
	}
	else
	{
		// Paused or idle: the pause set by the locked-lane alert lifts once no Alertas(Clone)
		// object is found.
		AlertAlertasEnPantalla=GameObject.Find("Alertas(Clone)");
		if(AlertAlertasEnPantalla==null)
		{
			OcarinaMsgT=false;
		}
	}		
	}
	/// <summary>
	/// Applies this frame's key presses to notes. It scans notes at or below Fueras and, for each
	/// pressed lane, grades the first matching note by index, then marks the lane as used. Notes
	/// above Fueras ignore presses.
	/// </summary>
	static void ChekeaCapturaWeb()
	{
		for(int i=0;i<=TotalFlechas;i++)
		{
			if(ObjInfo[i]!=null)
			{
				if(ObjInfo[i].transform.position.y<=Fueras)
				{
					if(BBA && !EnBBA && ObjInfo[i].transform.name == "BolaA")
					{
						checkClick(ObjInfo[i].transform);
						EnBBA=true;
					}
					if(BBS && !EnBBS && ObjInfo[i].transform.name == "BolaS")
					{
						checkClick(ObjInfo[i].transform);
						EnBBS=true;
					}
					if(BBD && !EnBBD && ObjInfo[i].transform.name == "BolaD")
					{
						checkClick(ObjInfo[i].transform);
						EnBBD=true;
					}
					if(BBF && !EnBBF && ObjInfo[i].transform.name == "BolaF")
					{
						checkClick(ObjInfo[i].transform);
						EnBBF=true;
					}
					if(BBH && !EnBBH && ObjInfo[i].transform.name == "BolaH")
					{
						checkClick(ObjInfo[i].transform);
						EnBBH=true;
					}
					if(BBJ && !EnBBJ && ObjInfo[i].transform.name == "BolaJ")
					{
						checkClick(ObjInfo[i].transform);
						EnBBJ=true;
					}
					if(BBK && !EnBBK && ObjInfo[i].transform.name == "BolaK")
					{
						checkClick(ObjInfo[i].transform);
						EnBBK=true;
					}
					if(BBL && !EnBBL && ObjInfo[i].transform.name == "BolaL")
					{
						checkClick(ObjInfo[i].transform);
						EnBBL=true;
					}
					
				}
			}
		}
	}
	public static int DistintosPets;
	/// <summary>
	/// Builds one round. It needs PetCapture to be set and TotalFlechas to be 0, and it ends by
	/// starting the song and setting IniciarCap so that Update takes over.
	/// </summary>
	public static void InitCaptura()
	{
		
		// Kept so Update can tell whether a capture adds a new distinct pet.
		DistintosPets=BattleManager.usuario.getnumberDistincPets();
		
		AlertPanelOut=false;
		
		nuevazona=false;
		
		Vector3 uus= Bvida.transform.localScale;
		uus.x=0;
		Bvida.transform.localScale=uus;
		
		int cont=3;
		// Shows the pet's texture tinted with its caught colour.
		PintaPet.renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+PetCapture.id_pet.ToString());
		PintaPet.renderer.material.mainTexture=pet.CambiarColor((Texture2D)PintaPet.renderer.material.mainTexture,PetCapture.ColorCazado,false);
		// The stats are joined as decimal text with no separator, and the digits of this string
		// become the notes.
		string SendCapture=string.Empty+PetCapture.id_pet+string.Empty+PetCapture.level+string.Empty+PetCapture.PS+string.Empty+PetCapture.PS+string.Empty+PetCapture.AT+string.Empty+PetCapture.DF+string.Empty+PetCapture.VE+string.Empty+PetCapture.AT_EXP+string.Empty+PetCapture.DF_EXP;
		string SendConvert;
		
		// UsePorcent is the health percent, truncated to an int, times the level. vel is that
		// divided by 150 with integer division, and at least 3. Example: half health at level 40
		// gives 50*40=2000, and 2000/150=13.
		int UsePorcent=((int)(PetCapture.PS/(float)PetCapture.TOTAL_PS *100)*PetCapture.level);
		float Multiplicador=1;
		
		if(PetCapture.stat==1)
			Multiplicador=JuegoManager.MultiplicadorCaptureFrozen;
		else if(PetCapture.stat==2)
			Multiplicador=JuegoManager.MultiplicadorCaptureAsleep;
		else if(PetCapture.stat==3)
			Multiplicador=JuegoManager.MultiplicadorCapturePoisoned;
		else if(PetCapture.stat==4)
			Multiplicador=JuegoManager.MultiplicadorCaptureParalyzed;
		else if(PetCapture.stat==5)
			Multiplicador=JuegoManager.MultiplicadorCaptureBurned;
		
		vel=UsePorcent/150;
		if(vel<3)vel=3;
		
		// The level picks the base and the lane count: above 66, base 8 uses all eight lanes;
		// above 33, base 6 uses six; otherwise base 4 uses four. Each converted digit is below the
		// base, so it names an existing lane, and cont bounds the decoy lanes the same way.
		if(PetCapture.level>66)
		{
			SendConvert=baseConverter(SendCapture, 10, 8);
			cont=8;
		}
		else if(PetCapture.level>33)
		{
			SendConvert=baseConverter(SendCapture, 10, 6);
			cont=6;
		}
		else
		{
			SendConvert=baseConverter(SendCapture, 10, 4);
			cont=4;
		}
		// Clears every note slot, so entries left from a longer earlier round are neither spawned
		// nor replayed.
		for(int i=0;i<flechas.Length;i++)
		{
			flechas[i]=string.Empty;
		}
		
			// Items 2 to 6 place Okarina1 to Okarina5: at y -3.25 when the item is missing, and at
			// 6.671398 when it is owned.
			if(!UsersManager.Player.TieneObjeto(2))
			{
			 	Okarina1.transform.position=new Vector3(Okarina1.transform.position.x,-3.25f,Okarina1.transform.position.z);
			}
			else
			{
			 	Okarina1.transform.position=new Vector3(Okarina1.transform.position.x,6.671398f,Okarina1.transform.position.z);	
			}
			
			if(!UsersManager.Player.TieneObjeto(3))
			{
			 	Okarina2.transform.position=new Vector3(Okarina2.transform.position.x,-3.25f,Okarina2.transform.position.z);
			}
			else
			{
			 	Okarina2.transform.position=new Vector3(Okarina2.transform.position.x,6.671398f,Okarina2.transform.position.z);	
			}
			
			if(!UsersManager.Player.TieneObjeto(4))
			{
			 	Okarina3.transform.position=new Vector3(Okarina3.transform.position.x,-3.25f,Okarina3.transform.position.z);
			}
			else
			{
			 	Okarina3.transform.position=new Vector3(Okarina3.transform.position.x,6.671398f,Okarina3.transform.position.z);	
			}
			if(!UsersManager.Player.TieneObjeto(5))
			{
			 	Okarina4.transform.position=new Vector3(Okarina4.transform.position.x,-3.25f,Okarina4.transform.position.z);
			}
			else
			{
			 	Okarina4.transform.position=new Vector3(Okarina4.transform.position.x,6.671398f,Okarina4.transform.position.z);	
			}
			
			if(!UsersManager.Player.TieneObjeto(6))
			{
			 	Okarina5.transform.position=new Vector3(Okarina5.transform.position.x,-3.25f,Okarina5.transform.position.z);
			}
			else
			{
			 	Okarina5.transform.position=new Vector3(Okarina5.transform.position.x,6.671398f,Okarina5.transform.position.z);	
			}
		
		// Lane flags: item 1 enables A, S and D, and items 2 to 6 enable F, H, J, K and L in turn.
		BolaA=false;
		BolaS=false;
		BolaD=false;
		BolaF=false;
		BolaH=false;
		BolaJ=false;
		BolaK=false;
		BolaL=false;
		
		if(UsersManager.Player.TieneObjeto(1))
		{
			BolaA=true;
			BolaS=true;
			BolaD=true;
			
		}
		
		
		if(UsersManager.Player.TieneObjeto(2))
		{
			BolaF=true;
		}
		
		if(UsersManager.Player.TieneObjeto(3))
		{
			BolaH=true;
		}
		
		if(UsersManager.Player.TieneObjeto(4))
		{
			BolaJ=true;
		}
		
		if(UsersManager.Player.TieneObjeto(5))
		{
			BolaK=true;
		}
		
		if(UsersManager.Player.TieneObjeto(6))
		{
			BolaL=true;
		}
		
		// Notes are built only for these three device pairs; on any other pair flechas stays empty
		// and the round starts with no notes.
		if(((IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) && (IphoneOptimizacion.APP_IPHONE_CUAD == IphoneOptimizacion.PHONE_IPAD_CUAD )) ||
			((IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPHONE ) && (IphoneOptimizacion.APP_IPHONE_CUAD == IphoneOptimizacion.PHONE_IPHONE_CUAD )) ||
			((IphoneOptimizacion.APP_IPHONE == IphoneOptimizacion.PHONE_IPAD ) && (IphoneOptimizacion.APP_IPHONE_CUAD == IphoneOptimizacion.PHONE_IPHONE_CUAD ))
			)
		{
		 // The converted digits are played twice in a row.
		 string SendArray=SendConvert+SendConvert;
		 string SendArray2=SendArray;
		// Decoy threshold: RanBG runs from 1 to 199, and a decoy follows a note when RanBG is
		// above 260 minus exp_base. Example: exp_base 100 gives j 160, a 39 in 199 chance; an
		// exp_base of 61 or less gives no decoys.
		int j=260-PetCapture.exp_base;

		// MinimoAciertos runs from half of MaximoAciertos at zero health to all of it at full
		// health. Example: 20 digits give a maximum of 60, and at half health the minimum is
		// round(30+15)=45.
		MaximoAciertos=SendArray2.Length*multiplica;
		MinimoAciertos=(int)Mathf.Round((float)(MaximoAciertos/(float)2)+(MaximoAciertos/(float)2)*(float)(PetCapture.PS/(float)PetCapture.TOTAL_PS));
		for(int i=0;i<SendArray2.Length ;i++)
		{
			// Entry i reads "2i+6:digit", so notes are spaced by 2 in the value passed to
			// Flechas.Instacia.
			flechas[i]=string.Empty+((i*2)+6)+":"+SendArray2[i]+string.Empty;
		}
		int Max=flechas.Length;
		int RandNum=0;
		int CAbsol=0;
		string BolaNombreRand=string.Empty;
		float BolaX=0;
		
			int RandNum2=0;
		for(int i=0;i<flechas.Length;i++)
		{
			int RanBG=UnityEngine.Random.Range(1,200);
			if(flechas[i]!=string.Empty)
			{
			mapainfo=flechas[i].Split(":"[0]);

			// Incrementing first keeps ObjInfo slot 0 empty.
			TotalFlechas++;
			
			if(mapainfo[1]=="0"){ObjInfo[TotalFlechas]=Flechas.Instacia("BolaA",PosBolaA,System.Int32.Parse(mapainfo[0]),4);}
			if(mapainfo[1]=="1"){ObjInfo[TotalFlechas]=Flechas.Instacia("BolaS",PosBolaS,System.Int32.Parse(mapainfo[0]),4);}
			if(mapainfo[1]=="2"){ObjInfo[TotalFlechas]=Flechas.Instacia("BolaD",PosBolaD,System.Int32.Parse(mapainfo[0]),4);}
			if(mapainfo[1]=="3"){ObjInfo[TotalFlechas]=Flechas.Instacia("BolaF",PosBolaF,System.Int32.Parse(mapainfo[0]),4);}
			if(mapainfo[1]=="4"){ObjInfo[TotalFlechas]=Flechas.Instacia("BolaH",PosBolaH,System.Int32.Parse(mapainfo[0]),4);}
			if(mapainfo[1]=="5"){ObjInfo[TotalFlechas]=Flechas.Instacia("BolaJ",PosBolaJ,System.Int32.Parse(mapainfo[0]),4);}
			if(mapainfo[1]=="6"){ObjInfo[TotalFlechas]=Flechas.Instacia("BolaK",PosBolaK,System.Int32.Parse(mapainfo[0]),4);}
			if(mapainfo[1]=="7"){ObjInfo[TotalFlechas]=Flechas.Instacia("BolaL",PosBolaL,System.Int32.Parse(mapainfo[0]),4);}
			
			// A decoy takes its own ObjInfo slot and the same time value as the real note.
			if(RanBG>j)
			{	
			TotalFlechas++;
				RandNum2=int.Parse(mapainfo[1].ToString());
				int RandNum2_2=int.Parse(mapainfo[1].ToString())+1;
				int RandNum2_3=int.Parse(mapainfo[1].ToString())-1;
				
				// Re-rolls until the decoy lane is neither the note's lane nor next to it.
				// Example: with four lanes and digit 1, only lane 3 is accepted.
				while(RandNum2==CAbsol || RandNum2_2==CAbsol || RandNum2_3==CAbsol)
				{
				CAbsol=UnityEngine.Random.Range(0,cont);	
				}
				
			if(CAbsol==0){BolaNombreRand="BolaA";BolaX=PosBolaA;}
			if(CAbsol==1){BolaNombreRand="BolaS";BolaX=PosBolaS;}
			if(CAbsol==2){BolaNombreRand="BolaD";BolaX=PosBolaD;}
			if(CAbsol==3){BolaNombreRand="BolaF";BolaX=PosBolaF;}
			if(CAbsol==4){BolaNombreRand="BolaH";BolaX=PosBolaH;}
			if(CAbsol==5){BolaNombreRand="BolaJ";BolaX=PosBolaJ;}
			if(CAbsol==6){BolaNombreRand="BolaK";BolaX=PosBolaK;}
			if(CAbsol==7){BolaNombreRand="BolaL";BolaX=PosBolaL;}
			
			
			ObjInfo[TotalFlechas]=Flechas.Instacia(BolaNombreRand,BolaX,System.Int32.Parse(mapainfo[0]),4);
			
			}
			}
		}
		
		}
		
		SoundsManager.PlaySound("Fxmp3/TerapetsSongCaptura");
		IniciarCap=true; 
	}
	/// <summary>
	/// Returns all five ocarina objects to fixed positions at the owned-item height; both round
	/// endings call it.
	/// </summary>
	static void QuitarOcarinas()
	{
		Okarina1.transform.position=new Vector3(204.6f,6.671398f,15.23779f);
		Okarina2.transform.position=new Vector3(206.43f,6.671398f,15.23779f);
		Okarina3.transform.position=new Vector3(208.2f,6.671398f,15.23779f);
		Okarina4.transform.position=new Vector3(210f,6.671398f,15.23779f);
		Okarina5.transform.position=new Vector3(211.74f,6.671398f,15.23779f);
	}
	/// <summary>
	/// Grades one press on a note, handling only names that start with "B" or "o". Inside the -4.4
	/// to -2.4 window, an owned lane sounds its note and scores by band. Above the window, an owned
	/// lane counts as an early miss, and below it nothing happens. A locked lane raises OcarinaMsg
	/// and plays the fail sound without scoring.
	/// </summary>
	public static void checkClick(Transform ObjClk)
	{
		float posy=ObjClk.position.y;
		string BolaName=ObjClk.transform.name;
		if(BolaName[0].ToString()!="B" && BolaName[0].ToString()!="o")
		{
		}
		else
		if(posy<=ClkTotalRangeY && posy>=ClkTotalRangeYy)
		{
			// For an owned lane, plays that lane's scale note, from do up to high do.
			if(BolaName=="BolaA" && BolaA)
			{
				SoundsManager.PlayEffect("do");
				Flechas.Destruct(ObjClk.transform.gameObject);
			}
			else if(BolaName=="BolaS" && BolaS)
			{
				SoundsManager.PlayEffect("re");
				Flechas.Destruct(ObjClk.transform.gameObject);
			}
			else if(BolaName=="BolaD" && BolaD)
			{
				SoundsManager.PlayEffect("mi");
				Flechas.Destruct(ObjClk.transform.gameObject);
			}
			else if(BolaName=="BolaF" && BolaF)
			{
				SoundsManager.PlayEffect("fa");
				Flechas.Destruct(ObjClk.transform.gameObject);
			}
			else if(BolaName=="BolaH" && BolaH)
			{
				SoundsManager.PlayEffect("sol");
				Flechas.Destruct(ObjClk.transform.gameObject);
			}else if(BolaName=="BolaJ" && BolaJ)
			{
				SoundsManager.PlayEffect("la");
				Flechas.Destruct(ObjClk.transform.gameObject);
			}else if(BolaName=="BolaK" && BolaK)
			{
				SoundsManager.PlayEffect("si");
				Flechas.Destruct(ObjClk.transform.gameObject);
			}else if(BolaName=="BolaL" && BolaL)
			{
				SoundsManager.PlayEffect("domayor");
			}
			
			// Top edge band: one point and the good alert.
			if(posy<Regular && posy>=Regular1)
			{
				if(BolaName=="BolaA" && BolaA || BolaName=="BolaS" && BolaS || BolaName=="BolaD" && BolaD || BolaName=="BolaF" && BolaF || BolaName=="BolaH" && BolaH || BolaName=="BolaJ" && BolaJ || BolaName=="BolaK" && BolaK || BolaName=="BolaL" && BolaL)
				{
					
					Flechas.Instacia("GoodAlert",ObjClk.position.x, posy, 4);
					
					m_combo++;
					m_bien = 3;
					m_last = 3;
					m_score=m_score+1;
				
				Flechas.Destruct(ObjClk.transform.gameObject);
				}
				else
				{
					// The first locked press shows the alert and pauses the game through
					// OcarinaMsgT; the count wraps after 15.
					OcarinaMsg++;
					if(OcarinaMsg==1)
					{
					 Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina",30)); 
					
					OcarinaMsgT=true;
					}
					if(OcarinaMsg>15)
					{
						OcarinaMsg=0;
					}
						SoundsManager.PlayEffect("Fxmp3/Fail");
				}
			}
			else if(posy<Regular1 && posy>=Good)
			{
				if(BolaName=="BolaA" && BolaA || BolaName=="BolaS" && BolaS || BolaName=="BolaD" && BolaD || BolaName=="BolaF" && BolaF || BolaName=="BolaH" && BolaH || BolaName=="BolaJ" && BolaJ || BolaName=="BolaK" && BolaK || BolaName=="BolaL" && BolaL)
				{
				// Inner band: two points and the great alert.
				Flechas.Instacia("GreatAlert",ObjClk.position.x, posy, 4);
				m_combo++;
					m_bien = 2;
					m_last = 2;
					m_score=m_score+2;
				
				Flechas.Destruct(ObjClk.transform.gameObject);
				}
				else
				{
					OcarinaMsg++;
					if(OcarinaMsg==1)
					{
					Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina",30)); 
					OcarinaMsgT=true;
					}
					if(OcarinaMsg>15)
					{
						OcarinaMsg=0;
					}
						SoundsManager.PlayEffect("Fxmp3/Fail");
				}
			}
			else if(posy<Good && posy>=Perfect)
			{
				if(BolaName=="BolaA" && BolaA || BolaName=="BolaS" && BolaS || BolaName=="BolaD" && BolaD || BolaName=="BolaF" && BolaF || BolaName=="BolaH" && BolaH || BolaName=="BolaJ" && BolaJ || BolaName=="BolaK" && BolaK || BolaName=="BolaL" && BolaL)
				{
				// Centre band: three points, the best grade.
				Flechas.Instacia("PerfectAlert",ObjClk.position.x, posy, 4);
				m_combo++;
					m_bien = 1;
					m_last = 1;
					m_score=m_score+3;
				
				Flechas.Destruct(ObjClk.transform.gameObject);
				}
				else
				{
					OcarinaMsg++;
					if(OcarinaMsg==1)
					{
					Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina",30)); 
					OcarinaMsgT=true;
					}
					if(OcarinaMsg>15)
					{
						OcarinaMsg=0;
					}
						SoundsManager.PlayEffect("Fxmp3/Fail");
				}
			}
			else if(posy<Perfect && posy>=Good2)
			{
				if(BolaName=="BolaA" && BolaA || BolaName=="BolaS" && BolaS || BolaName=="BolaD" && BolaD || BolaName=="BolaF" && BolaF || BolaName=="BolaH" && BolaH || BolaName=="BolaJ" && BolaJ || BolaName=="BolaK" && BolaK || BolaName=="BolaL" && BolaL)
				{
				// Lower inner band, scored the same as the upper one.
				Flechas.Instacia("GreatAlert",ObjClk.position.x, posy, 4);
				m_combo++;
					m_bien = 2;
					m_last = 2;
					m_score=m_score+2;
				
				Flechas.Destruct(ObjClk.transform.gameObject);
				
				}
				else
				{
					OcarinaMsg++;
					if(OcarinaMsg==1)
					{
					Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina",30)); 
					OcarinaMsgT=true;
					}
					if(OcarinaMsg>15)
					{
						OcarinaMsg=0;
					}
						SoundsManager.PlayEffect("Fxmp3/Fail");
				}
			}
			else if(posy<Good2 && posy>=Regular2)
			{
				if(BolaName=="BolaA" && BolaA || BolaName=="BolaS" && BolaS || BolaName=="BolaD" && BolaD || BolaName=="BolaF" && BolaF || BolaName=="BolaH" && BolaH || BolaName=="BolaJ" && BolaJ || BolaName=="BolaK" && BolaK || BolaName=="BolaL" && BolaL)
				{
				// Bottom edge band, scored the same as the top edge.
				Flechas.Instacia("GoodAlert",ObjClk.position.x, posy, 4);
				m_combo++;
					m_bien = 3;
					m_last = 3;
					m_score=m_score+1;
				
				Flechas.Destruct(ObjClk.transform.gameObject);
				
				}
				else
				{
					OcarinaMsg++;
					if(OcarinaMsg==1)
					{
					Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina",30)); 
					OcarinaMsgT=true;
					}
					if(OcarinaMsg>15)
					{
						OcarinaMsg=0;
					}
						SoundsManager.PlayEffect("Fxmp3/Fail");
				}
			}
		
		}
		else if(posy > ClkTotalRangeY)
		{
			if(BolaName=="BolaA" && BolaA || BolaName=="BolaS" && BolaS || BolaName=="BolaD" && BolaD || BolaName=="BolaF" && BolaF || BolaName=="BolaH" && BolaH || BolaName=="BolaJ" && BolaJ || BolaName=="BolaK" && BolaK || BolaName=="BolaL" && BolaL)
			{
				// An early press on an owned lane plays the fail sound and removes the note,
				// resetting the combo and last grade without adding points.
				SoundsManager.PlayEffect("Fxmp3/Fail");
				Flechas.Destruct(ObjClk.transform.gameObject);
				m_combo = 0;
				m_last = 0;
			}
			else
			{
					OcarinaMsg++;
					if(OcarinaMsg==1)
					{
					Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina",30)); 
					OcarinaMsgT=true;
					}
					if(OcarinaMsg>15)
					{
						OcarinaMsg=0;
					}
					SoundsManager.PlayEffect("Fxmp3/Fail");
			}
		}
		
		
		}
		
		
	/// <summary>
	/// Prepares the capture screen from the battle screen. It moves camera1 to the capture
	/// position, keeping its z, and copies the five buttons, the history text, and both pets'
	/// photos, names, items, levels and bars, then plays the entry animations.
	/// </summary>
	public static void LoadParametersCapture()
	{
		GameObject c=GameObject.Find("CapturarPet");
		GameObject BattleScene=GameObject.Find("Batalla");
		
		Vector3 cus=JuegoManager.camara1.transform.position;
		cus.x=JuegoManager.CapturarPet_Position.x;
		cus.y=JuegoManager.CapturarPet_Position.y;
		JuegoManager.camara1.transform.position=cus;
		// The button objects are numbered 1 to 5 on both screens.
		for(int i=1;i<=5;i++)
		{
		c.transform.Find("BaseDownBatlle/boton"+i+"/Boton").renderer.material.mainTexture=BattleScene.transform.Find("viewbattlescene.boton"+i+"/Boton").renderer.material.mainTexture;
		c.transform.Find("BaseDownBatlle/boton"+i+"/PP").GetComponent<TextMesh>().text=BattleScene.transform.Find("viewbattlescene.boton"+i+"/PP").GetComponent<TextMesh>().text;
		c.transform.Find("BaseDownBatlle/boton"+i+"/texto").GetComponent<TextMesh>().text=BattleScene.transform.Find("viewbattlescene.boton"+i+"/texto").GetComponent<TextMesh>().text;
		}
		
		
		c.transform.Find("BaseDownBatlle/texto").GetComponent<TextMesh>().text=BattleScene.transform.Find("viewbattlescene.history/texto").GetComponent<TextMesh>().text;
		
		//Carga el enemigo en el fondo del personaje
		c.transform.Find("BaseUp/BaseEnemy/PhotoPet2").renderer.material.mainTexture=BattleScene.transform.Find("viewbattlescene.PhotoPet2").renderer.material.mainTexture;
		c.transform.Find("BaseUp/BaseEnemy/Nombre2").GetComponent<TextMesh>().text=BattleScene.transform.Find("viewbattlescene.Nombre2").GetComponent<TextMesh>().text;
		c.transform.Find("BaseUp/BaseEnemy/Obj2").renderer.material.mainTexture=BattleScene.transform.Find("viewbattlescene.OBJ2").renderer.material.mainTexture;
		c.transform.Find("BaseUp/BaseEnemy/textlevel2").GetComponent<TextMesh>().text=BattleScene.transform.Find("viewbattlescene.textlevel2").GetComponent<TextMesh>().text;
		
		//Cargar en el centro el enemigo
		c.transform.Find("Petimg").renderer.material.mainTexture=BattleScene.transform.Find("PetPlayer2/viewbattlescene.enemyimagen").renderer.material.mainTexture;
		c.transform.Find("Petimg").renderer.material.color=BattleScene.transform.Find("PetPlayer2/viewbattlescene.enemyimagen").renderer.material.color;
		
		//carga el tuyo en el fondo
		c.transform.Find("BaseUp/BasePlayer/PhotoPet1").renderer.material.mainTexture=BattleScene.transform.Find("viewbattlescene.PhotoPet1").renderer.material.mainTexture;
		c.transform.Find("BaseUp/BasePlayer/Nombre1").GetComponent<TextMesh>().text=BattleScene.transform.Find("viewbattlescene.Nombre1").GetComponent<TextMesh>().text;
		c.transform.Find("BaseUp/BasePlayer/Obj1").renderer.material.mainTexture=BattleScene.transform.Find("viewbattlescene.OBJ1").renderer.material.mainTexture;
		c.transform.Find("BaseUp/BasePlayer/textlevel1").GetComponent<TextMesh>().text=BattleScene.transform.Find("viewbattlescene.textlevel1").GetComponent<TextMesh>().text;
		//Cargar el tuyo al centro
		c.transform.Find("PetimgPlayer").renderer.material.mainTexture=BattleScene.transform.Find("PetPlayer1/viewbattlescene.currentpetimagen").renderer.material.mainTexture;
		
		//Cargar barras
		c.transform.Find("BaseUp/BasePlayer/AfinidadLlena1").transform.localScale=BattleScene.transform.Find("viewbattlescene.AfinidadLlena1").transform.localScale;
		c.transform.Find("BaseUp/BasePlayer/VidaLlena1").transform.localScale=BattleScene.transform.Find("viewbattlescene.VidaLlena1").transform.localScale;
		
		//Capturar EXP
		c.transform.Find("BaseUp/BasePlayer/ExpNueva/AlertExpCap/ExpLlenaCap").transform.localScale=BattleScene.transform.Find("NewExpNueva/AlertExp/RectExpLlena").transform.localScale;
		c.transform.Find("BaseUp/BaseEnemy/AfinidadLlena2").transform.localScale=BattleScene.transform.Find("viewbattlescene.AfinidadLlena2").transform.localScale;
		c.transform.Find("BaseUp/BaseEnemy/VidaLlena2").transform.localScale=BattleScene.transform.Find("viewbattlescene.VidaLlena2").transform.localScale;
		//EXPNUEVA
		c.transform.Find("BaseUp/BaseEnemy/ExpEnemy/AlertExpCap/ExpLlenaCap").transform.localScale=BattleScene.transform.Find("NewExpEnemy/AlertExp/RectExpLlena").transform.localScale;
		
		//cagar el fondo
		c.transform.Find("FondoCapturar").renderer.material.mainTexture=BattleScene.transform.Find("Nuevo_Fondo").renderer.material.mainTexture;
		// Starts the slide-in animations for the bar, the lower panels, the top panel and both pet
		// images.
		c.transform.Find("BaseBarra").animation.Play("Capture_Vida");
		c.transform.Find("BaseDownBatlle").animation.Play("Battle_Downww");
		c.transform.Find("BaseDownCapture").animation.Play("Battle_Down");
		c.transform.Find("BaseUp").animation.Play("Battle_Up");
		c.transform.Find("Petimg").animation.Play("EntradaPetEnemy");
		c.transform.Find("PetimgPlayer").animation.Play("EntradaPetPlayer");
		// The enemy's entry ends by starting the minigame: its animation event calls IniciaCaptura.
		c.transform.Find("Petimg").SendMessage("IniciaCaptura");
		
		
	}
	
}
