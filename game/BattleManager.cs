/*
 * Runs a turn-based pet battle entirely through static state, driven by a string state machine
 * held in estado. iniciabatalla, or PostIniciaBatallaMultijugador for multiplayer, builds the
 * rival, resets both teams and draws the scene, then parks the machine in a timed wait. After
 * that, Update advances estado once per frame through choosing, attack display, status effects,
 * fainting and rewards. On-screen buttons store a method name from this class plus its argument,
 * so clicks come back into handlers such as attacker, capturar, SelectPet2vs2 and SelectEnemy2vs2.
 * Those handlers and the frame loop share usuario, Player2, PetQueLucha1 to 4, nextattack1 and 2,
 * and the alert-panel counters, so calls have to follow the order the state machine sets up.
 */
using UnityEngine;



/// <summary>
/// Every member is static, so only one battle exists at a time, and each new start overwrites
/// whatever the previous battle left in these fields.
/// </summary>
public class BattleManager {

	
	private static string foo;
	public static int temporizador;
	/// <summary>
	/// Zone id of the current battle. It picks the background texture Zonas/&lt;id&gt; and the zone
	/// particles, refuses capture for zones 18 and 26, and feeds the Needed value used in the money
	/// reward.
	/// </summary>
	public static int zonnumero;
	/// <summary>
	/// Battle kind, compared as an exact string: explore for a wild pet that can be captured, fight
	/// for zone and boss battles, and multiplayer, which routes Update to its own machine.
	/// </summary>
	public static string tipozona;
	public static int score;
    public static int rand;
	public static int a;
    public static int frame;
    public static int second;
	/// <summary>
	/// Seconds left in the waiting state. wait sets it, and both Update loops count it down with
	/// Time.deltaTime before switching to nextestado.
	/// </summary>
	public static float contadorwaiting;
	public static int currentpet;
	/// <summary>
	/// Attack slots chosen this turn: nextattack1 is the user's, nextattack2 the rival's. -1 means
	/// no choice yet, and setFastMultiplayer only resolves a turn when neither is -1.
	/// </summary>
	public static int nextattack2;
	public static int nextattack1;
	public static int in_array;
	/// <summary>
	/// Particle object returned by ShowAnimationZone at battle start. reset_scene destroys it, so
	/// it lives for exactly one battle.
	/// </summary>
	public static GameObject  AnimacionZona;
	/// <summary>
	/// Most recently created reward alert panel. Each reward step overwrites it as it stacks
	/// panels.
	/// </summary>
	public static GameObject  last_alert;
	public static GameObject last_alert2;
	/// <summary>
	/// Looked up again each time it is needed and moved to y -200 whenever the bag, the team panel
	/// or the multiplayer result opens.
	/// </summary>
	public static GameObject BlockButtons;
	/// <summary>
	/// Depth for the next reward alert. Each created panel adds 0.1, so panels sit at distinct z
	/// values. getexperience restarts it at 6.5; getexperienceenemy continues from wherever it
	/// stands.
	/// </summary>
	public static float PosZ;
	public static float PosZ2;
	
	/// <summary>
	/// Countdown for the attack display. Each Espera state loads it with an injured-effect duration
	/// and moves on when it reaches zero.
	/// </summary>
	public static float LastTime;
	public static string PetRobado;
	public static int gameType;
	public static int currentColor;
	public static int nextColor;
	/// <summary>
	/// Name of the current battle state. Both Update loops dispatch on the exact string, so a value
	/// no branch matches leaves only the bar animations running and the battle stops advancing.
	/// </summary>
	public static string estado;
	/// <summary>
	/// State to enter when the waiting countdown ends. It is set to an empty string once it has
	/// been used.
	/// </summary>
	public static string nextestado;
	
	public static pet enemypet;
	/// <summary>
	/// The local player, read from UsersManager.Player at each single-player battle start.
	/// </summary>
	public static User usuario;
	/// <summary>
	/// The rival: a fresh enemy User for wild and zone fights, or the boss from
	/// UsersManager.CreatePlayer2 when a Malo type is given.
	/// </summary>
	public static User Player2;

    public static string type;
    public static string otheruserid;
	/// <summary>
	/// Number of alert panels the last reward step created. At the end of the step it is copied to
	/// Alert.Npanels and Button.Npanels.
	/// </summary>
	public static int NumPanels;
	public static int NumPanels2;
	public static float Sumaaaa;
		
	private static int Contador;
	private static int Contador2;
	/// <summary>
	/// Running ordinal passed to each new alert. It is incremented before every Alert call, whether
	/// that alert is an exp, level, attack, evolution, money or object panel.
	/// </summary>
	public static int NumAlertPanels;
	public static int NumAlertPanels2;
	
	public static int atposi;
	public static string theStr;
	public static int NumPetsEnemy;

	/// <summary>
	/// Scratch values for an experience step. experience is the amount granted, divided among
	/// earners on a win. lastexperience is the exp before the gain and currentExperience the value
	/// addExperience returns. ExpLevel and ExpSiguienteLevel are the current and next level
	/// thresholds that the exp alert receives.
	/// </summary>
	private static int experience;
	private static int lastexperience;
	private static int currentExperience;
	private static int DiferenciaExperiencia;
	private static int ExpLevel;
	private static int ExpSiguienteLevel;
	/// <summary>
	/// Rolls for the local side's attack in multiplayer, sent to the rival so both games resolve
	/// the same hit. UnityEngine.Random.Range excludes the maximum for ints, so randomAttackPos and
	/// randomstat fall in 0..99 and Rnd in 85..99. The variants ending in 2 are used for the
	/// rival's attacks.
	/// </summary>
	public static int randomAttackPos;
	public static int randomstat;
	public static int Rnd;
	public static int randomAttackPos2;
	public static int randomstat2;
	public static int Rnd2;
	/// <summary>
	/// Rolls handed to procesaEstadoMultijugador for status damage and cure: the plain pair on the
	/// user's side, the pair ending in 2 on the rival's.
	/// </summary>
	public static int randomposdamage;
	public static int randomposcure;
	public static int randomposdamage2;
	public static int randomposcure2;
	/// <summary>
	/// 1 for a normal battle. Any value above 1 switches drawing, button filling and attack sending
	/// to their two-on-two paths.
	/// </summary>
	public static int NumPetsPorLucha;
	/// <summary>
	/// Slot indexes for a 2v2 turn. PetQueLucha1 is the user's attacker, 2 the rival's attacker, 3
	/// the rival pet the user targets, and 4 the user pet the rival targets. In 1v1, attacker
	/// points 1 and 2 at the current pets.
	/// </summary>
	public static int PetQueLucha1;
	public static int PetQueLucha2;
	public static int PetQueLucha3;
	public static int PetQueLucha4;
	/// <summary>
	/// History queue state. ContadorCola counts the lines still to show, including the visible one.
	/// ContadorColaActual is the slot of the visible line, and ContadorTexto the seconds it has
	/// left on screen.
	/// </summary>
	public static int ContadorCola;
	public static int ContadorColaActual;
	public static float ContadorTexto;
	public static GameObject PadreTile;
	/// <summary>
	/// Map cell and object id of the adventure tile that started the battle. The boss string is
	/// read from that tile, and a fight win disables the tile.
	/// </summary>
	public static int Celx;
	public static int Cely;
	public static int Celid;
	/// <summary>
	/// Story indexes parsed from fields 3 to 6 of the boss string in iniciabatalla.
	/// </summary>
	public static int HistoriaInicio;
	public static int HistoriaFinal;
	public static int HistoriaDespuesInicio;
	public static int HistoriaDespuesFinal;
	
	
	
	/// <summary>
	/// Private, so outside code cannot create an instance; every member is reached through the
	/// class itself.
	/// </summary>
	private BattleManager ( ) {
	}
		
	private static BattleManager battlemanager = null;

	
	
	
	public static float secondsToNextStep = 5.0f;

	
	private static int contadoriant = 0;




    /// <summary>
    /// These lookups run once, during the type's static initialization. The named objects must
    /// already be in the loaded scene the first time BattleManager is touched; any object missing
    /// at that moment stays null for the rest of the run.
    /// </summary>
    public static GameObject PulsarTutorial = GameObject.Find("DTutorial");

    public static GameObject viewbattlescene_currentpetimagen = GameObject.Find("viewbattlescene.currentpetimagen");//VIEWBATTLE GAMEOBJECTS
    public static GameObject viewbattlescene_enemyimagen = GameObject.Find("viewbattlescene.enemyimagen");
    public static GameObject viewbattlescene_currentpetimagen2 = GameObject.Find("viewbattlescene.currentpetimagen2");
    public static GameObject viewbattlescene_enemyimagen2 = GameObject.Find("viewbattlescene.enemyimagen2");
	public static GameObject viewbattlescene_boton1 = GameObject.Find("viewbattlescene.boton1");
	public static GameObject viewbattlescene_boton2 = GameObject.Find("viewbattlescene.boton2");
	public static GameObject viewbattlescene_boton3 = GameObject.Find("viewbattlescene.boton3");
	public static GameObject viewbattlescene_boton4 = GameObject.Find("viewbattlescene.boton4");
	public static GameObject viewbattlescene_boton5 = GameObject.Find("viewbattlescene.boton5");
	public static GameObject viewbattlescene_boton6 = GameObject.Find("viewbattlescene.boton6");
	public static GameObject viewbattlescene_boton7 = GameObject.Find("viewbattlescene.boton7");
	/// <summary>
	/// Text children of the attack buttons, showing each attack's PP and type. setblankbuttons
	/// empties them.
	/// </summary>
	public static GameObject viewbattlescene_miniBoton1_PP = GameObject.Find("viewbattlescene.boton1/PP");
	public static GameObject viewbattlescene_miniBoton2_PP = GameObject.Find("viewbattlescene.boton2/PP");
	public static GameObject viewbattlescene_miniBoton3_PP = GameObject.Find("viewbattlescene.boton3/PP");
	public static GameObject viewbattlescene_miniBoton4_PP = GameObject.Find("viewbattlescene.boton4/PP");
	public static GameObject viewbattlescene_miniBoton5_PP = GameObject.Find("viewbattlescene.boton5/PP");
	public static GameObject viewbattlescene_miniBoton1_Type = GameObject.Find("viewbattlescene.boton1/tipo");
	public static GameObject viewbattlescene_miniBoton2_Type = GameObject.Find("viewbattlescene.boton2/tipo");
	public static GameObject viewbattlescene_miniBoton3_Type = GameObject.Find("viewbattlescene.boton3/tipo");
	public static GameObject viewbattlescene_miniBoton4_Type = GameObject.Find("viewbattlescene.boton4/tipo");
	public static GameObject viewbattlescene_miniBoton5_Type = GameObject.Find("viewbattlescene.boton5/tipo");
	/// <summary>
	/// Holds the texto child that sethistoryPant writes the visible history line into.
	/// </summary>
	public static GameObject viewbattlescene_historia = GameObject.Find("viewbattlescene.history");
	public static GameObject viewbattlescene_PhotoPet1 = GameObject.Find("viewbattlescene.PhotoPet1");
	public static GameObject viewbattlescene_PhotoPet2 = GameObject.Find("viewbattlescene.PhotoPet2");
	public static GameObject viewbattlescene_type11 = GameObject.Find("viewbattlescene.type11");
	public static GameObject viewbattlescene_type12 = GameObject.Find("viewbattlescene.type12");
	public static GameObject viewbattlescene_type21 = GameObject.Find("viewbattlescene.type21");
	public static GameObject viewbattlescene_type22 = GameObject.Find("viewbattlescene.type22");
	public static GameObject viewbattlescene_OBJ1 = GameObject.Find("viewbattlescene.OBJ1");
	public static GameObject viewbattlescene_OBJ2 = GameObject.Find("viewbattlescene.OBJ2");
	public static GameObject viewbattlescene_Nombre1 = GameObject.Find("viewbattlescene.Nombre1");
	public static GameObject viewbattlescene_Nombre2 = GameObject.Find("viewbattlescene.Nombre2");
	public static GameObject viewbattlescene_Nombre1_Black = GameObject.Find("viewbattlescene.Nombre1_Black");
	public static GameObject viewbattlescene_Nombre1_Black2 = GameObject.Find("viewbattlescene.Nombre1_Black2");
	public static GameObject viewbattlescene_Nombre2_Black = GameObject.Find("viewbattlescene.Nombre2_Black");
	public static GameObject viewbattlescene_Nombre2_Black2 = GameObject.Find("viewbattlescene.Nombre2_Black2");
	public static GameObject viewbattlescene_StateTxt1 = GameObject.Find("viewbattlescene.estado1");
	public static GameObject viewbattlescene_StateTxt2 = GameObject.Find("viewbattlescene.estado2");
	/// <summary>
	/// Bars whose localScale.x is the fill fraction: health uses Show_PS / TOTAL_PS and affinity
	/// uses Show_AFINIDAD / 100.
	/// </summary>
	public static GameObject viewbattlescene_VidaLlena1 = GameObject.Find("viewbattlescene.VidaLlena1");
	public static GameObject viewbattlescene_VidaLlena2 = GameObject.Find("viewbattlescene.VidaLlena2");
	public static GameObject viewbattlescene_AfinidadLlena1 = GameObject.Find("viewbattlescene.AfinidadLlena1");
	public static GameObject viewbattlescene_AfinidadLlena2 = GameObject.Find("viewbattlescene.AfinidadLlena2");
	public static GameObject viewbattlescene_textlevel1 = GameObject.Find("viewbattlescene.textlevel1");
	public static GameObject viewbattlescene_textlevel1_Black = GameObject.Find("viewbattlescene.textlevel1_Black");
	public static GameObject viewbattlescene_textlevel2 = GameObject.Find("viewbattlescene.textlevel2");
	public static GameObject viewbattlescene_textlevel2_Black = GameObject.Find("viewbattlescene.textlevel2_Black");//FIN VIEWBATTLE GAMEOBJECTS
    /// <summary>
    /// Marker that is slid horizontally under the pet currently selected in the battle bag.
    /// </summary>
    public static GameObject VerifIcon = GameObject.Find("BagBattle/BaseObjectsBattle/VerifBag");
    public static GameObject OcarinaOculta = GameObject.Find("viewbattlescene.Ocarina_IMG");
	
	public static GameObject PetPlayer1 = GameObject.Find("PetPlayer1");
    public static GameObject PetPlayer2 = GameObject.Find("PetPlayer2");

    /// <summary>
    /// Background quad. It receives the texture Zonas/&lt;zone id&gt; at every battle start.
    /// </summary>
    public static GameObject NuFondo = GameObject.Find("Nuevo_Fondo");
    
	
	/// <summary>
	/// 1-based slot of the pet marked in the bag; show_Objects_Battle sets it to currentpet + 1.
	/// </summary>
	public static float last_selected_pet_in_show_pets = 1f;
    public static float last_selected_object_in_show_pets = 0;
	/// <summary>
	/// True only when the last getexperience counted a fight win. It gates both the money reward
	/// and the key-object search.
	/// </summary>
	public static bool aumento_victorias = false;
	/// <summary>
	/// Set to -1 just before the key-object search, where it is compared as text with Caracter2 and
	/// Caracter4. Those checks therefore match only entries equal to "-1".
	/// </summary>
	public static int cambio_de_zona = -1;
    public static int NumeracionZona = 1;

    public static int pet_image_size_width = 200;
    public static int pet_image_size_height = 200;

    /// <summary>
    /// Set at battle start so that the first drawscenewho(1) writes the user's level text;
    /// drawscenewho clears it right after.
    /// </summary>
    public static bool AutoPrint = false;
    public static bool HaEvolucionado = false;
    /// <summary>
    /// True when the battle started with a Malo type. A win then adds a zone and removes the boss
    /// object from its tile.
    /// </summary>
    public static bool MaloUltimaZonaActivado = false;
    public static int Rndlevel = 4;

    /// <summary>
    /// Slots for queued history lines. Index 0 is never written, and each new burst of lines
    /// restarts at slot 1.
    /// </summary>
    public static string[] HistoriaCola = new string[130];
    /// <summary>
    /// Seconds each history line stays on screen before Subhistory moves to the next one.
    /// </summary>
    public static float DuracionTexto = 2f;
    
	
	
	private void getBattleManager()
	{
		if (battlemanager == null)
		{
			battlemanager = new BattleManager();
			
		}
		
		
	}
	
	
	private static void estar()
	{
		
	}
	

	
	
	private static void CargaFotosFacebook(FacebookPlayer friend)
	{
		
	}
	
	/// <summary>
	/// Resets both teams to battle-start values without touching affinity or PS. It clears status,
	/// sets the shown PS to the real PS so the bars do not animate, copies base stats into the
	/// TOTAL_ fields, and sets position 2 for the rival and 1 for the user. Empty slots (id_pet 0)
	/// are skipped.
	/// </summary>
	private static void PonerSHOWPSBien()
	{
		for (int q = 0; q < Player2.Pets.Length; q++) {
			
			if (Player2.Pets[q].id_pet != 0)
			{
				Player2.Pets[q].stat = 0;							
				Player2.Pets[q].Show_PS = Player2.Pets[q].PS;
				Player2.Pets[q].TOTAL_AT = Player2.Pets[q].AT;
				Player2.Pets[q].TOTAL_DF = Player2.Pets[q].DF;
				Player2.Pets[q].TOTAL_VE = Player2.Pets[q].VE;
				Player2.Pets[q].TOTAL_AT_EXP = Player2.Pets[q].AT_EXP;
				Player2.Pets[q].TOTAL_DF_EXP = Player2.Pets[q].DF_EXP;	
				Player2.Pets[q].position_in_stage = 2;
			}
		}
		
		
		for (int q = 0; q < usuario.Pets.Length; q++) {
			
			if (usuario.Pets[q].id_pet != 0)
			{
				usuario.Pets[q].stat = 0;							
				usuario.Pets[q].Show_PS = usuario.Pets[q].PS;
				usuario.Pets[q].TOTAL_AT = usuario.Pets[q].AT;
				usuario.Pets[q].TOTAL_DF = usuario.Pets[q].DF;
				usuario.Pets[q].TOTAL_VE = usuario.Pets[q].VE;
				usuario.Pets[q].TOTAL_AT_EXP = usuario.Pets[q].AT_EXP;
				usuario.Pets[q].TOTAL_DF_EXP = usuario.Pets[q].DF_EXP;	
				usuario.Pets[q].position_in_stage = 1;
			}
		}
	}
	
	
	
	/// <summary>
	/// Starts a single-player battle. zona and tipozon choose the zone and battle kind, PetExplore
	/// is the wild pet for explore, and Malo is a boss type (-1 for none). NumPetsPorLucha2 sets
	/// fighters per side, and celx, cely, celid locate the map tile. It builds Player2, resets both
	/// teams, draws the scene (which leaves estado waiting before ShowPrebatalla) and finally flags
	/// the user's current pet to earn experience.
	/// </summary>
	public static void iniciabatalla(int zona, string tipozon,pet PetExplore,int Malo = -1, int NumPetsPorLucha2 = 1, int celx = 0, int cely = 0, int celid = 1)
	{
        Celx = celx;
        Cely = cely;
        Celid = celid;
		// NumPetsPorLucha2 greater than 1 selects the two-against-two mode. The code then places
		// another slot of each side beside the current pet.
		NumPetsPorLucha = NumPetsPorLucha2;
        SoundsManager.PlaySound("petedit");//Sonido de pasar de página
		JuegoManager.Pantalla = "Batalla";
		//GETTING LAST INFORMATION
		usuario = UsersManager.Player;
		//PRESENTING THE FIRST ALIVE PET
        usuario.currentpet = usuario.getNextVivo();
		// Makes the first drawscenewho(1) of this battle write the level text.
		AutoPrint = true;
		
		zonnumero = zona;
        tipozona = tipozon;

		Button.FinalBattle = 0;

		// Only Malo marks a boss battle. The flag is kept until the reward step, which unlocks a
		// zone on a win.
		int TipoMalo = Malo;
		if (TipoMalo != -1) { MaloUltimaZonaActivado = true; }
        else { MaloUltimaZonaActivado = false; }
        // Clears the history text left on screen by the previous battle.
        GameObject.Find(viewbattlescene_historia.name+"/texto").GetComponent<TextMesh>().text = string.Empty;
		
        // Explore always starts from a fresh, empty rival, even when a Malo is given, and so does
        // a plain fight with no Malo. When Malo is set and tipozon is neither explore nor fight,
        // no branch replaces Player2, and the previous battle's rival is kept.
        if (TipoMalo == -1 || tipozona == "explore") { Player2 = new User(); Player2.isEnemy = true;  }
        
        if (tipozona == "explore") //modo exploracion
        {
			// In explore, the wild pet is the rival's only pet.
			Player2.addPet(PetExplore);

            if (UsersManager.Player.TieneObjeto(JuegoManager.VictoriasTambores))
			{
				JuegoManager.ActivarTambores();
			}

        }
        else if (tipozona == "fight" && TipoMalo == -1)
        {
            // The zone decides how many pets the rival fields, and SetPetFight supplies each one,
            // so a count of 0 leaves the rival with no pets.
            int NumPetsEnemigo = ZonesManager.getZonaWithID(zona).getNumPetsFight();
            for (int i = 0; i < NumPetsEnemigo; i++)
            {
                Player2.addPet(ZonesManager.SetPetFight(zona));
            }
			
        }
        else if (tipozona == "fight" && TipoMalo != -1)
        {
            Debug.Log("<<<----------------------------->>>");
            Player2 = new User();
            // CreatePlayer2 supplies the boss team for the Malo type, and the result is marked as
            // an enemy like the other rivals.
            Player2 = UsersManager.CreatePlayer2(TipoMalo);
            Player2.isEnemy = true;
        }
		
        // The rival always leads with slot 0. currentpet2 of -1 means no second fighter until the
        // 2v2 setup assigns slot 1.
        Player2.currentpet = 0;
        Player2.currentpet2 = -1;
        for (int q = 0; q < Player2.Pets.Length; q++)
        {

            if (Player2.Pets[q].id_pet != 0)
            {
                Player2.Pets[q].stat = 0;								
                // Rival pets start each battle fully healed, while the user's pets keep their
                // current PS.
                Player2.Pets[q].PS = Player2.Pets[q].TOTAL_PS;
                Player2.Pets[q].Show_PS = Player2.Pets[q].PS;
				
                // Show_AFINIDAD is captured before the bonus is applied, so UpdateNormal animates
                // the affinity bar up from the old value to the new one.
                Player2.Pets[q].Show_AFINIDAD = Player2.Pets[q].Afinidad;
                if (q == 0)
                {
                    // Leading pet: an affinity below MinimoAfinidad minus the first-pet bonus
                    // jumps straight to MinimoAfinidad; otherwise the bonus is added. With a
                    // minimum of 30 and a bonus of 10, an affinity of 15 becomes 30, while 25 goes
                    // through AddAfinidad(10). Every other pet gets the normal bonus.
                    if (Player2.Pets[q].Afinidad < JuegoManager.MinimoAfinidad - JuegoManager.CantidadAfinidadBatallaPrimero)
                    {
                        Player2.Pets[q].Afinidad = JuegoManager.MinimoAfinidad;
                    }
                    else
					{
                        Player2.Pets[q].AddAfinidad(JuegoManager.CantidadAfinidadBatallaPrimero);
                    }
                }
                else
                {
                    Player2.Pets[q].AddAfinidad(JuegoManager.CantidadAfinidadBatallaNormal);
                }

                // Wild pets end with no affinity: explore zeroes both the shown and the real value
                // after the bonus. The ocarina image turns transparent when the player holds
                // object 1 and grey when not.
                if (tipozona == "explore")
				{
			
					if (UsersManager.Player.TieneObjeto(1))
					{
						OcarinaOculta.renderer.material.color = new Color(1,1,1,0);
					}
					else
					{
						OcarinaOculta.renderer.material.color = new Color(0.5f,0.5f,0.5f,1.0f);
					}
			
                    Player2.Pets[q].Show_AFINIDAD = 0;
					Player2.Pets[q].Afinidad = 0;
				}
				

                // TOTAL_ values are reset from the base stats at every battle start, and
                // position_in_stage 2 marks the rival's side.
                Player2.Pets[q].TOTAL_AT = Player2.Pets[q].AT;
                Player2.Pets[q].TOTAL_DF = Player2.Pets[q].DF;
                Player2.Pets[q].TOTAL_VE = Player2.Pets[q].VE;
                Player2.Pets[q].TOTAL_AT_EXP = Player2.Pets[q].AT_EXP;
                Player2.Pets[q].TOTAL_DF_EXP = Player2.Pets[q].DF_EXP;
                Player2.Pets[q].position_in_stage = 2;
            }
        }
		
        for (int q = 0; q < usuario.Pets.Length; q++)
        {

            // Only the first six slots take part. Slots past index 5 keep whatever values they
            // had.
            if (usuario.Pets[q].id_pet != 0 && q < 6)
            {
                usuario.Pets[q].stat = 0;
                usuario.Pets[q].Show_PS = usuario.Pets[q].PS;
                usuario.Pets[q].Show_AFINIDAD = usuario.Pets[q].Afinidad;
                
                // The user's leading-pet bonus goes to the current pet, not to slot 0 as it does
                // for the rival.
                if (q == usuario.currentpet)
                {
					if (usuario.Pets[q].Afinidad < JuegoManager.MinimoAfinidad - JuegoManager.CantidadAfinidadBatallaPrimero)
					{
						usuario.Pets[q].Afinidad = JuegoManager.MinimoAfinidad;
					}
					else
					{
						usuario.Pets[q].AddAfinidad(JuegoManager.CantidadAfinidadBatallaPrimero);
					}
				}
				else
				{
					usuario.Pets[q].AddAfinidad(JuegoManager.CantidadAfinidadBatallaNormal);
				}


                // position_in_stage 1 marks the user's side. In fights, the 2v2 setup moves the
                // second fighters to 3 (user) and 4 (rival).
                usuario.Pets[q].TOTAL_AT = usuario.Pets[q].AT;
                usuario.Pets[q].TOTAL_DF = usuario.Pets[q].DF;
                usuario.Pets[q].TOTAL_VE = usuario.Pets[q].VE;
                usuario.Pets[q].TOTAL_AT_EXP = usuario.Pets[q].AT_EXP;
                usuario.Pets[q].TOTAL_DF_EXP = usuario.Pets[q].DF_EXP;
                usuario.Pets[q].position_in_stage = 1;
            }
        }
		
		
        if (tipozona == "fight")
		{
		
			// Fights never allow capture, so the ocarina image is always grey here.
			OcarinaOculta.renderer.material.color = new Color(0.5f,0.5f,0.5f,1.0f);
			
			
			// In 2v2 the second fighter on each side is slot 1 (slot 0 for the user when slot 1 is
			// already current), whether or not that pet is alive.
			if (NumPetsPorLucha > 1) //entrenamiento 2vs2
			{
				usuario.currentpet2 = (usuario.currentpet == 1) ? 0 : 1;
				usuario.Pets[usuario.currentpet2].position_in_stage = 3;
				
				Player2.currentpet2 = 1;
				Player2.Pets[Player2.currentpet2].position_in_stage = 4;
			}

		}
        //LOAD HISTORIA FINAL
        if (TipoMalo != -1)
        {

            //KEYS[0] = NOMBRE ENEMIGO
            //KEYS[1] = ENEMIGO IDENTIFICADOR
            //KEYS[2] = ENEMIGO ANIMAL       
            //KEYS[3] = HISTORIA ENEMIGO INICIO INFORMACIÓN                   
            //KEYS[4] = HISTORIA ENEMIGO FINAL INFORMACIÓN
            //KEYS[5] = HISTORIA ENEMIGO DESPUÉS DE MORIR INICIO
            //KEYS[6] = HISTORIA ENEMIGO DESPUÉS DE MORIR FINAL
            string[] infopersonajeanimacion = UsersManager.CargarCadenaEnemigoFinal(AventuraManager.MiMapa.Tiles[celx,cely].CaracteristicasObjeto);
            // Fields 3 to 6 of the boss string hold the story indexes. int.Parse throws a
            // FormatException on a field that is not a whole number, and a shorter array throws an
            // IndexOutOfRangeException.
            HistoriaInicio = int.Parse(infopersonajeanimacion[3].ToString());
            HistoriaFinal = int.Parse(infopersonajeanimacion[4].ToString());
            HistoriaDespuesInicio = int.Parse(infopersonajeanimacion[5].ToString());
            HistoriaDespuesFinal = int.Parse(infopersonajeanimacion[6].ToString());
        
        }
        if (TipoMalo != -1 && tipozona == "fight")
        {
            // The boss string is read again here for the character id in field 1, which CrearMalos
            // needs to build the preview model.
            string[] datosEnemigoPersonajeFinal = UsersManager.CargarCadenaEnemigoFinal(AventuraManager.MiMapa.Tiles[celx, cely].CaracteristicasObjeto);

            // The boss model is parented under the fight alert's image slot, 0.5 lower in z than
            // it, scaled to 0.45, and its Malo animation is stopped so it stays still in the
            // alert.
            GameObject ContenedorMalo = GameObject.Find("AlertCombateJefes/AlertRect_D/Player2Fight/ImgJefe");
            Vector3 aux = ContenedorMalo.transform.position;
            aux.z -= 0.5f;
            GameObject TMalo = CrearPersonaje.CrearMalos(aux, "Final", int.Parse(datosEnemigoPersonajeFinal[1].ToString()), 2);
            TMalo.name = "PersonajeAlerta";
            TMalo.transform.localScale = new Vector3(0.45f,0.45f,0.45f);
            TMalo.transform.parent = ContenedorMalo.transform;
			
			TMalo.transform.Find("Malo").animation.Stop();
			Alert.RellenarAlertCombatesPartido("Rival",0,0,0,"");
			
			
        }
        else
        {
            Alert.RellenarAlertCombatesPartido("Normal",0,0,0,"Normal");
        }
		
		
        // drawscene resets the panels, draws both sides, wires the buttons and ends with wait, so
        // the first Update frames spend TiempoMostrarPrecargaBatalla in waiting before
        // ShowPrebatalla.
        drawscene();
        drawFondoScene();

        NuFondo.renderer.material.mainTexture = (Texture2D)Resources.Load("Zonas/" + zona);

        AnimacionZona = Particulas.ShowAnimationZone(zonnumero, JuegoManager.PosiciionParticulasBatalla, Quaternion.Euler(90f, -90f, 90f));
        
        // Only the leading pet is flagged here. getexperience later divides the reward among every
        // pet in the first six slots that carries this flag.
        usuario.getCurrentPet().GanaExperiencia = true;//INICIAMOS EL JUEGO YA PREPARADOS PARA QUE EL PRIMER PERSONAJE GANE EXPERIENCIA 
	}
	
	
	public static void drawFondoScene()
	{
	
	}
	
	/// <summary>
	/// Parks the machine: each frame, Update counts contadorwaiting down, then switches estado to
	/// estadding. Any other assignment to estado during the wait stops the countdown, because the
	/// waiting branch no longer runs.
	/// </summary>
	public static void wait(float seconds, string estadding)
	{
		nextestado = estadding;
		estado = "waiting";
		contadorwaiting = seconds;
	}
	
	
	
	
	
	
	
	/// <summary>
	/// Button handler for attack slot i. An attack with no PP shows the NoTienesPP alert, and an
	/// empty slot (id 0) does nothing. A single-player attack is taken only in the luchando state;
	/// in 2v2, PetQueLucha1 was set earlier by luchar.
	/// </summary>
	public static void attacker(int i)
	{
		
		
        if (NumPetsPorLucha == 1)
        {
            PetQueLucha1 = usuario.currentpet;
            PetQueLucha2 = Player2.currentpet;
        }


        // PP is checked before the slot id, so an empty slot whose pp is 0 gets the no-PP alert
        // rather than being ignored.
        if (usuario.Pets[PetQueLucha1].attacks[i].pp > 0)
        {

            if (usuario.Pets[PetQueLucha1].attacks[i].id != 0)
            {
                if (tipozona == "multiplayer")
                {
                    Debug.Log("multiplayer estado attacker:" + estado);
                    // While the rival is choosing a new pet, the click is ignored.
                    if (estado != "WaitingChangePet") {
                        // The local side rolls every random value now and sends them, so both
                        // games resolve this attack with the same numbers.
                        randomAttackPos = UnityEngine.Random.Range(0,100);
                        randomstat = UnityEngine.Random.Range(0,100);
                        Rnd = UnityEngine.Random.Range(85,100);
                        randomposdamage = UnityEngine.Random.Range(0, 100);
                        randomposcure = UnityEngine.Random.Range(0, 100);
                        Debug.Log("ATTACKER" + i);
                        // After a pet change the user attacks at once: the choice and its rolls
                        // are sent, and the machine jumps to attacknow12, the user's second-half
                        // attack.
                        if (estado == "escogiendoDespuesDeataque")
                        {
                            setblankbuttons();
                            nextattack1 = i;

                            // Message layout: type|player id|attack
                            // slot|randomAttackPos|randomstat|Rnd|randomposdamage|randomposcure.
                            // SetFast below uses the same layout.
                            theStr = "AtaqueDespuesDeCambiaPet" + "|" + usuario.identificador_mutiplayer + "|" + nextattack1 + "|" + randomAttackPos + "|" + randomstat + "|" + Rnd + "|" + randomposdamage + "|" + randomposcure;
                            SendMessageMultiplayer(theStr);
                            estado = "attacknow12";

                        }
                        else
                        {
                            Debug.Log("NO");
                            setblankbuttons();
                            // The server orders the turn itself through setFastMultiplayer, which
                            // waits until both choices are known. A client sends its choice as
                            // SetFast instead.
                            if (usuario.servidor)
                            {
                                Debug.Log("SOY SERVIDOR");
                                nextattack1 = i;	
                                setFastMultiplayer();
                            }
                            else
                            {
                                Debug.Log("NO SOY SERVIDOR");
                                nextattack1 = i;	
                                theStr = "SetFast" + "|" + usuario.identificador_mutiplayer + "|" + i + "|" + randomAttackPos + "|" + randomstat + "|" + Rnd + "|" + randomposdamage + "|" + randomposcure;
                                SendMessageMultiplayer(theStr);
                            }
                        }
                    }
                }
                else
                {

                    if (estado == "luchando")
                    {
                        if (NumPetsPorLucha == 1)
                        {
                            setblankbuttons();
                            nextattack1 = i;
                            // The AI picks its attack at the same moment. pet.setFast receives the
                            // user's slot, with -1 in place of the per-side count in 1v1.
                            int nextattackrand = Player2.getCurrentPet().getRandAttack();
                            nextattack2 = nextattackrand;

                            pet.setFast(usuario.getCurrentPet(), Player2.getCurrentPet(), i, -1);
                        }
                        else
                        {
                            setblankbuttons();
                            nextattack1 = i;
                            // In 2v2 the rival picks a random attacker and a random user target.
                            // They are kept in PetQueLucha2 and PetQueLucha4 for the attacknow21
                            // and attacknow22 states.
                            PetQueLucha2 = Player2.getRandPet();
                            PetQueLucha4 = Player2.getRandEnemyPet();
                            Debug.Log("PetQueLucha4" + PetQueLucha4);

                            int nextattackrand = Player2.Pets[PetQueLucha2].getRandAttack();
                            nextattack2 = nextattackrand;
							
							//ATAQUE 2V2
                            pet.setFast(usuario.Pets[PetQueLucha1], Player2.Pets[PetQueLucha2], i, NumPetsPorLucha);
                        }

                    }
                }
            }
        }
        else
        {
            string NoTienesPP = IdiomaManager.GetTextMulti("NoTienesPP", 25);
            Alert.showAlert(NoTienesPP);
        }
		
	}


    /// <summary>
    /// Button handler wired by PreLuchar. Choosing one of the user's two fighters in slot i opens
    /// that pet's attack list through luchar(i), which also stores i in PetQueLucha1. It acts only
    /// in escogiendo and only for an occupied slot; multiplayer ignores it.
    /// </summary>
    public static void SelectPet2vs2(int i) {
        Debug.Log("SelectPet2vs2" + i);
		if (usuario.Pets[i].id_pet != 0)
		{
			if (tipozona == "multiplayer")
			{
				
			}
			else
			{
				Debug.Log("estado" + estado);
				
				if (estado == "escogiendo")
				{
					luchar(i);
				}
			}
		}
	}


    /// <summary>
    /// Button handler wired by PostLuchar. It records rival slot i as the user's target and moves
    /// estado to NextEstado, attacknow11 or attacknow21, where UpdateNormal sends the attack.
    /// Because estado has just changed, the luchar call passes its state check only if NextEstado
    /// is a choosing state; otherwise luchar just rewrites PetQueLucha1 and the tutorial flag.
    /// </summary>
    public static void SelectEnemy2vs2(int i,string NextEstado) {
        Debug.Log("SelectEnemy2vs2" + i);
        if (Player2.Pets[i].id_pet != 0)
        {

            if (tipozona == "multiplayer")
            {

            }
            else
            {
                Debug.Log("estado" + estado);
                PetQueLucha3 = i;
                estado = NextEstado;

                luchar(PetQueLucha1);

                // The target buttons are emptied and pointed at nada, so no second target can be
                // picked for this turn.
                setblankbuttons();
            }
        }
	}
	

	
	

	private static void load_texto(GameObject mc, string _text) {
		mc.GetComponent<TextMesh>().text = _text;
	}
	
	/// <summary>
	/// Redraws the stat images of both sides' current pets through pet.refreshImageStat.
	/// </summary>
	public static void refreshImagesStats()
	{
		//PINTAR INFORMACIÓN PERSONAJE 1
		usuario.getCurrentPet().refreshImageStat();

		//PINTAR INFORMACIÓN PERSONAJE 2 (USUARIO/IA) 
		Player2.getCurrentPet().refreshImageStat();	
	}
	
	/// <summary>
	/// Loads a texture from Resources onto mc's material; a null mc is skipped. reverse mirrors the
	/// texture by setting its scale x to -1, and only while that scale is still positive. A later
	/// call with reverse false does not undo the mirror.
	/// </summary>
	public static void load_image(GameObject mc, string _text,bool reverse) {

		if (mc != null)
		{
			mc.renderer.material.mainTexture = (Texture2D)Resources.Load(_text);
			
			//reversedx
			if (reverse)
			{
				if (mc.renderer.material.mainTextureScale.x > 0)
				{
					Vector2 aux = mc.renderer.material.mainTextureScale;
					aux.x = -1;
					 mc.renderer.material.mainTextureScale = aux;
					
				}
			}
		}
	}
	
	/// <summary>
	/// Writes a status label. 0 blanks it with a single space. Other values show the first three
	/// characters of the localized STAT&lt;n&gt; text and colour the label for statuses 1 to 5; a
	/// higher status keeps the label's previous colour. Substring throws if the localized text is
	/// shorter than three characters.
	/// </summary>
	public static void LoadEstados(GameObject PlayerObj,int Estado)
	{
		if (Estado == 0)
		{
			PlayerObj.GetComponent<TextMesh>().text = " ";
		}
		else
		{
			string mitexto = IdiomaManager.GetText("STAT"+Estado);
			PlayerObj.GetComponent<TextMesh>().text = mitexto.Substring (0, 3);
			
			if (Estado == 1)
			{	 	
				PlayerObj.renderer.material.color = Color.cyan;
			}
			else if (Estado == 2)
			{
                PlayerObj.renderer.material.color = Color.white;	
			}
			else if (Estado == 3)
			{	 	
				PlayerObj.renderer.material.color = new Color(0.9f, 0, 0.9f);
			}
			else if (Estado == 4)
			{	 	
				PlayerObj.renderer.material.color = Color.grey;
			}
			else if (Estado == 5)
			{	 	
				PlayerObj.renderer.material.color = Color.red;	
			}
		}
		
		
	}
	
	
	
	
	public static void prevdrawscene(int who)
	{
		
		
		if (who == 1)
		{
		}
		else if (who == 2)
		{
		}
		
	}
	
    /// <summary>
    /// Starts the looping idle effect on a pet image. The angle is 0 only for the object named
    /// exactly viewbattlescene.currentpetimagen and 180 for any other image.
    /// </summary>
    public static void EmpezarRespirar(GameObject ThisGameObject)
    {
        int anguloanimacioninvert = 0;

        if (ThisGameObject.name == "viewbattlescene.currentpetimagen")
        {
            anguloanimacioninvert = 0;
        }
        else
        {
            anguloanimacioninvert = 180;
        }
        Particulas.ShowLoopAttak(ThisGameObject, "IdlePet2", anguloanimacioninvert);
    }

    /// <summary>
    /// Returns how much a pet's darkened tint is lifted, in steps of 0.25. Ghost always adds a
    /// step, and each other type adds one once usuario.victorias reaches that type's JuegoManager
    /// threshold. Each type is checked once, so a Fire/Water pet past both thresholds gets 0.5, and
    /// a Ghost/Normal pet past the Normal threshold also gets 0.5.
    /// </summary>
    public static float GetColorOscurecidos(pet MiPet)
    {

        Debug.Log("MiPet" + MiPet.id_pet);
        // Type ids as they appear in pet.type1 and pet.type2.
        int Poison = 13;
        int Psychic = 12;
        int Rock = 11;
        int Bug = 10;
        int Air = 9;
        int Fire = 2;
        int Ground = 7;
        int Ice = 6;
        int Grass = 5;
        int Electric = 4;
        int Water = 3;
        int Fighting = 8;
        int Normal = 1;
        int Ghost = 0;
        float suma_color = 0f;
        if (MiPet.type1 == Ghost || MiPet.type2 == Ghost)
        {
            Debug.Log("POR AKI 1");
            suma_color += 0.25f;//varia
        }
        Debug.Log("MiPet.type1" + MiPet.type1);
        Debug.Log("MiPet.type2" + MiPet.type2);
        Debug.Log("usuario.victorias" + usuario.victorias);
        Debug.Log("JuegoManager.VictoriasDesoscurecerNormal" + JuegoManager.VictoriasDesoscurecerNormal);
        if (MiPet.type1 == Normal || MiPet.type2 == Normal)
        {

            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerNormal)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Fire || MiPet.type2 == Fire)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerFire)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Water || MiPet.type2 == Water)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerWater)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Electric || MiPet.type2 == Electric)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerElectric)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Grass || MiPet.type2 == Grass)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerGrass)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Ice || MiPet.type2 == Ice)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerIce)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Ground || MiPet.type2 == Ground)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerGround)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Fighting || MiPet.type2 == Fighting)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerFighting)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Air || MiPet.type2 == Air)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerAir)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Bug || MiPet.type2 == Bug)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerBug)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Rock || MiPet.type2 == Rock)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerRock)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Psychic || MiPet.type2 == Psychic)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerPsychic)
            {
                suma_color += 0.25f;//varia
            }
        }
        if (MiPet.type1 == Poison || MiPet.type2 == Poison)
        {
            if (usuario.victorias >= JuegoManager.VictoriasDesoscurecerPoison)
            {
                suma_color += 0.25f;//varia
            }
        }
        

        // Inclusive at both ends: a victory count equal to either the Needed value or
        // VictoriasUltimaPantalla also forces the result to 0.
        if (usuario.victorias >= ZonesManager.getZonaWithIDSiguiente(25).Needed && usuario.victorias <= JuegoManager.VictoriasUltimaPantalla)
        { suma_color = 0f; }
        Debug.Log("suma_color" + suma_color);
        return suma_color;
    
    }


    /// <summary>
    /// Draws one side's panel: who 1 is the user's current pet, with its image mirrored, and 2 is
    /// the rival's. It loads the pet image with its ColorCazado recolour, the type icons, the held
    /// object (or the empty texture when ObjetoPet.Id is 0), the second fighter in 2v2, the names,
    /// health and exp bars, and the face photo. Any other value draws nothing.
    /// </summary>
    public static void drawscenewho(int who)
    {
		
		if (who == 1)
		{
            load_image(viewbattlescene_currentpetimagen, "Pets/" + usuario.getCurrentPet().id_pet, true);

            viewbattlescene_currentpetimagen.transform.localScale = new Vector3(viewbattlescene_currentpetimagen.transform.localScale.x, viewbattlescene_currentpetimagen.transform.localScale.y, viewbattlescene_currentpetimagen.transform.localScale.z);
            viewbattlescene_currentpetimagen.renderer.material.mainTexture = pet.CambiarColor((Texture2D)viewbattlescene_currentpetimagen.renderer.material.mainTexture, usuario.getCurrentPet().ColorCazado, false);


			
            load_image(viewbattlescene_type11, "Tipos/" + usuario.getCurrentPet().type1, false);
            load_image(viewbattlescene_type12, "Tipos/" + usuario.getCurrentPet().type2, false);

            if (usuario.getCurrentPet().ObjetoPet.Id != 0)
            {
                load_image(viewbattlescene_OBJ1, "Objetos/" + usuario.getCurrentPet().ObjetoPet.Id, false);
            }
            else
            {
                load_image(viewbattlescene_OBJ1, "Biblioteca/Texturas/41", false);//Empty
            }
			
			// The user's second fighter comes from currentpet2, which iniciabatalla assigns only
			// in fights.
			if (NumPetsPorLucha>1)
            {
                load_image(viewbattlescene_currentpetimagen2, "Pets/" + usuario.Pets[usuario.currentpet2].id_pet, true);
            }
			
			LoadEstados(viewbattlescene_StateTxt1,usuario.getCurrentPet().stat);
			LoadEstados(viewbattlescene_StateTxt2,usuario.getCurrentPet().stat);
			
			// The level text is written only on the first draw after a battle start; later level
			// changes arrive through PintarNivel.
			if (AutoPrint)
			{
				load_texto(viewbattlescene_textlevel1, usuario.getCurrentPet().level.ToString());
				load_texto(viewbattlescene_textlevel1_Black, usuario.getCurrentPet().level.ToString());
				AutoPrint = false;
			}
			
            load_texto(viewbattlescene_Nombre1, usuario.getCurrentPet().Name.ToString());
            load_texto(viewbattlescene_Nombre1_Black, usuario.getCurrentPet().Name.ToString());
            load_texto(viewbattlescene_Nombre1_Black2, usuario.getCurrentPet().Name.ToString());
			
			Vector3 VidaLlena1LocalScale = viewbattlescene_VidaLlena1.transform.localScale;
			// The x scale is the fill fraction: 30 of 120 PS gives 0.25.
			VidaLlena1LocalScale.x =1.0f*( usuario.getCurrentPet().Show_PS/usuario.getCurrentPet().TOTAL_PS);
			viewbattlescene_VidaLlena1.transform.localScale = VidaLlena1LocalScale;
			
			Vector3 BarraExpLlenaLocalScale = GameObject.Find("NewExpNueva/AlertExp/RectExpLlena").transform.localScale;
            BarraExpLlenaLocalScale.x = usuario.getCurrentPet().CalcularPorcentajeExp();
			GameObject.Find("NewExpNueva/AlertExp/RectExpLlena").transform.localScale = BarraExpLlenaLocalScale;
			
            viewbattlescene_PhotoPet1.renderer.material.mainTexture = (Texture2D)Resources.Load("Caras/" + usuario.getCurrentPet().id_pet);
            viewbattlescene_PhotoPet1.renderer.material.mainTexture = pet.CambiarColor((Texture2D)viewbattlescene_PhotoPet1.renderer.material.mainTexture, usuario.getCurrentPet().ColorCazado,true);
			

            // The face photo is mirrored by negating its x scale, and only while that scale is
            // positive, so repeated draws keep it mirrored rather than flipping it back.
            Vector3 Photovec1 = viewbattlescene_PhotoPet1.transform.localScale;
			if (Photovec1.x>0)
			{
				Photovec1.x = viewbattlescene_PhotoPet1.transform.localScale.x*-1;
			}
            viewbattlescene_PhotoPet1.transform.localScale = Photovec1;
			
			
		}
		else if (who == 2)
		{
            // The rival's image is loaded without mirroring.
            load_image(viewbattlescene_enemyimagen, "Pets/" + Player2.getCurrentPet().id_pet.ToString(), false);
            viewbattlescene_enemyimagen.renderer.material.mainTexture = pet.CambiarColor((Texture2D)viewbattlescene_enemyimagen.renderer.material.mainTexture, Player2.getCurrentPet().ColorCazado,false);
			
            load_image(viewbattlescene_type21, "Tipos/" + Player2.getCurrentPet().type1, false);
            load_image(viewbattlescene_type22, "Tipos/" + Player2.getCurrentPet().type2, false);


            if (Player2.getCurrentPet().ObjetoPet.Id != 0)
            {
                load_image(viewbattlescene_OBJ2, "Objetos/" + Player2.getCurrentPet().ObjetoPet.Id, false);
            }
            else
            {
                load_image(viewbattlescene_OBJ2, "Biblioteca/Texturas/41", false);//Empty
            }
			
			if (NumPetsPorLucha>1)
            {
                load_image(viewbattlescene_enemyimagen2, "Pets/" + Player2.Pets[Player2.currentpet2].id_pet, false);
            }
			
            // Unlike the user's level, the rival's level text is rewritten on every draw.
            load_texto(viewbattlescene_textlevel2, Player2.getCurrentPet().level.ToString());
            load_texto(viewbattlescene_textlevel2_Black, Player2.getCurrentPet().level.ToString());

            load_texto(viewbattlescene_Nombre2, Player2.getCurrentPet().Name.ToString());
            load_texto(viewbattlescene_Nombre2_Black, Player2.getCurrentPet().Name.ToString());
            load_texto(viewbattlescene_Nombre2_Black2, Player2.getCurrentPet().Name.ToString());

			
			Vector3 VidaLlena2LocalScale = viewbattlescene_VidaLlena2.transform.localScale;
			VidaLlena2LocalScale.x =1.0f*( Player2.getCurrentPet().Show_PS/Player2.getCurrentPet().TOTAL_PS);
			viewbattlescene_VidaLlena2.transform.localScale = VidaLlena2LocalScale;
			
			Vector3 BarraExpLlenaLocalScale = GameObject.Find("NewExpEnemy/AlertExp/RectExpLlena").transform.localScale;
            BarraExpLlenaLocalScale.x = Player2.getCurrentPet().CalcularPorcentajeExp();
			GameObject.Find("NewExpEnemy/AlertExp/RectExpLlena").transform.localScale = BarraExpLlenaLocalScale;
			

            viewbattlescene_PhotoPet2.renderer.material.mainTexture = (Texture2D)Resources.Load("Caras/" + Player2.getCurrentPet().id_pet);
            viewbattlescene_PhotoPet2.renderer.material.mainTexture = pet.CambiarColor((Texture2D)viewbattlescene_PhotoPet2.renderer.material.mainTexture, Player2.getCurrentPet().ColorCazado,true);


			
		}
    }

    public static void pets_team(bool IsClk)
    {
        show_pets_team(IsClk);
    }

    /// <summary>
    /// Bag button handler. The bag opens only in a non-multiplayer battle during luchando;
    /// otherwise an alert says why it cannot.
    /// </summary>
    public static void click_objects()
    {
        Debug.Log("click_objects" + estado);
        Debug.Log("clixk objects2");
        if (tipozona != "multiplayer")
        {
            if (estado == "luchando" ) {
                show_Objects_Battle(); 
            }
            else{ 
                Alert.showAlert(IdiomaManager.GetTextMulti("EsperaTuTurno", 30));
            }
        }
        else
		{
			//Mensaje de que no puedes ver tu mochila multijugador
			Alert.showAlert(IdiomaManager.GetTextMulti("NoMochilaMultiplayer",30));
		}
		
		
	}

    /// <summary>
    /// Capture button handler, active only in luchando. Zones 18 and 26 refuse capture. In explore
    /// with object 1, a fainted wild pet (PS under 1) cannot be caught, and a living one loads the
    /// capture parameters and moves the camera to the capture screen. Explore without object 1, and
    /// every other battle kind, get a refusal alert.
    /// </summary>
    public static void capturar()
    {
        if (estado == "luchando")
        {
            if (zonnumero == 18 || zonnumero == 26) { Alert.showAlert(IdiomaManager.GetText("NoCazarEstaZona")); }
			else if (tipozona == "explore" && UsersManager.Player.TieneObjeto(1))
			{
				if (Player2.getCurrentPet().PS < 1)
				{
					string MensajeNoAtrapado = IdiomaManager.GetText("NoCazarMuerto");
					MensajeNoAtrapado = MensajeNoAtrapado.Replace("#PetName1#", Player2.getCurrentPet().Name);
					Alert.showAlert(MensajeNoAtrapado);
				}
				else
				{
					CaptureManager.LoadParametersCapture();
					// After MoveCamera, the camera's x and y are also set directly, so it is
					// already at the capture position on this frame.
					JuegoManager.MoveCamera(JuegoManager.CapturarPet_Position, 0);
					Vector3 aux2 = JuegoManager.camara1.transform.position;
					aux2.x = JuegoManager.CapturarPet_Position.x;
					aux2.y = JuegoManager.CapturarPet_Position.y;
					JuegoManager.camara1.transform.position = aux2;
				}
		
			}
			else if (tipozona == "explore" && !UsersManager.Player.TieneObjeto(1))
			{
				Alert.showAlertPulsar(IdiomaManager.GetTextMulti("NoPuedesEntrarSinNingunaOcarina", 28));
			}
			 else { Alert.showAlert(IdiomaManager.GetTextMulti("NoCazarModoLucha", 20)); }
		}
    }

    /// <summary>
    /// Clears the battle UI left by a previous battle. It destroys the zone particles and blanks
    /// the bag's six pet slots and twelve object slots (name, amount, NumObjt 0), plus the six
    /// change-pet rows (health bar width 0, texts, attacks and type icons). Any of these children
    /// missing from the scene makes Find return null and the call throw.
    /// </summary>
    public static void reset_scene()
    {
        Particulas.DestroyGameObject(AnimacionZona);

        GameObject bagBattle = GameObject.Find("BagBattle");
        //MIS PETS
        for (int i = 0; i < 6; i++)
        {
            bagBattle.transform.Find("BaseObjectsBattle/MisPets/Pet" + (i + 1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
        }

        //MIS OBJETOS
        for (int i = 1; i <= 12; i++)
        {
            bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + i).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
            bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + i + "/Cantidad").GetComponent<TextMesh>().text = string.Empty;
            bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + i + "/Nombre").GetComponent<TextMesh>().text = string.Empty;

            bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + i).GetComponent<Button>().NumObjt = 0;

        }

        //MIS PETS CHANGEPET
		
        bagBattle = GameObject.Find("ChangePet");
        for (int i = 0; i < 6; i++)
        {
            Vector3 Barravida = bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/BarraVida").transform.localScale;
            Barravida.x = 0;
            bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/BarraVida").transform.localScale = Barravida;

            bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
            bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/NombrePet").GetComponent<TextMesh>().text = string.Empty;
			bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/Level").GetComponent<TextMesh>().text = string.Empty;
			
            bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/Ataque1Pet").GetComponent<TextMesh>().text = string.Empty;
            bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/Ataque2Pet").GetComponent<TextMesh>().text = string.Empty;
            bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/Ataque3Pet").GetComponent<TextMesh>().text = string.Empty;
            bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/Ataque4Pet").GetComponent<TextMesh>().text = string.Empty;
            bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/Ataque5Pet").GetComponent<TextMesh>().text = string.Empty;

            Transform Pet_type1_btt = bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/Type1_Btt");
            Transform Pet_type2_btt = bagBattle.transform.Find("BaseChangePetBattle/Pet" + (i + 1) + "/Type2_Btt");
            load_image(Pet_type1_btt.gameObject, "trns",false);
            load_image(Pet_type2_btt.gameObject, "trns",false);

        }

    }
	
	/// <summary>
	/// Order matters: the UI is reset before drawing, then the buttons are wired. wait comes last
	/// because setbuttons leaves estado at escogiendo or luchando, and wait has to overwrite that
	/// with waiting so the pre-battle alert plays first.
	/// </summary>
	private static void drawscene()
	{
		
		//RESET SCENE
		
        reset_scene();


		drawscenewho(1);
        drawscenewho(2);
		setbuttons();
		wait(JuegoManager.TiempoMostrarPrecargaBatalla,"ShowPrebatalla");
		
		
	}

    /// <summary>
    /// Wires Captura and Bolsa, sets estado to escogiendo and fills the five action buttons. In
    /// 2v2, PreLuchar fills them with the user's fighters and estado stays escogiendo. In 1v1,
    /// luchar(-1) fills them with the current pet's attacks and moves estado on to luchando.
    /// comprobarSiHayMuertos calls this first and sets its faint state afterwards, so the faint
    /// state wins.
    /// </summary>
    public static void setbuttons()
    {

        setboton3(viewbattlescene_boton6, IdiomaManager.GetText("Captura"), "capturar");
        setboton3(viewbattlescene_boton7, IdiomaManager.GetText("Bolsa"), "click_objects");


        estado = "escogiendo";
		
		
		
        if (NumPetsPorLucha > 1)
        {
			PreLuchar();
        }
		else 
		{
			luchar(-1);
        }
    }

    /// <summary>
    /// Empty target for blanked buttons: a click on them calls an existing method that does
    /// nothing.
    /// </summary>
    public static void nada() { }

    /// <summary>
    /// Empties the five action buttons and their PP and type labels, and points every button at
    /// nada. UpdateNormal calls it on every frame of a wait.
    /// </summary>
    public static void setblankbuttons()
    {
        setboton(viewbattlescene_boton1, string.Empty, "nada");
        setboton(viewbattlescene_boton2, string.Empty, "nada");
        setboton(viewbattlescene_boton3, string.Empty, "nada");
        setboton(viewbattlescene_boton4, string.Empty, "nada");
        setboton(viewbattlescene_boton5, string.Empty, "nada");
        setminiboton(viewbattlescene_miniBoton1_PP, string.Empty);
        setminiboton(viewbattlescene_miniBoton1_Type, string.Empty);
        setminiboton(viewbattlescene_miniBoton2_PP, string.Empty);
        setminiboton(viewbattlescene_miniBoton2_Type, string.Empty);
        setminiboton(viewbattlescene_miniBoton3_PP, string.Empty);
        setminiboton(viewbattlescene_miniBoton3_Type, string.Empty);
        setminiboton(viewbattlescene_miniBoton4_PP, string.Empty);
        setminiboton(viewbattlescene_miniBoton4_Type, string.Empty);
        setminiboton(viewbattlescene_miniBoton5_PP, string.Empty);
        setminiboton(viewbattlescene_miniBoton5_Type, string.Empty);
    }
	
	/// <summary>
	/// Queues a history line. When the queue is empty (ContadorCola 0), the line goes to slot 1 and
	/// shows at once for DuracionTexto seconds; otherwise it is stored after the lines already
	/// waiting. Trace: A on an empty queue goes to slot 1 and shows; B while A is up makes the
	/// count 2 and goes to slot 1 + 2 - 1 = 2. The write throws once ContadorColaActual +
	/// ContadorCola - 1 reaches 130.
	/// </summary>
	public static void sethistory(string texto)
	{	
		ContadorCola+=1;
		HistoriaCola[(ContadorCola <= 1) ? 1 : ContadorColaActual + ContadorCola - 1] = texto;
        if (ContadorCola <= 1)
        {
            ContadorColaActual = 1;
            ContadorTexto = BattleManager.DuracionTexto;
            sethistoryPant(HistoriaCola[ContadorColaActual]);
        }
	}
	
    /// <summary>
    /// Called by UpdateNormal whenever ContadorTexto has run out. Continuing the trace: slot 1 is
    /// cleared, the count drops to 1, and slot 2 (B) shows with a fresh timer. After B, the count
    /// is 0 and slot 3 is empty, so nothing new is written, B stays on screen, and further calls do
    /// nothing until sethistory restarts at slot 1.
    /// </summary>
    public static void Subhistory()
    {
        if (ContadorCola >= 1) { HistoriaCola[ContadorColaActual] = string.Empty; ContadorCola -= 1; ContadorColaActual += 1; sethistoryPant(HistoriaCola[ContadorColaActual]); ContadorTexto = BattleManager.DuracionTexto; }
    }

    /// <summary>
    /// Writes a line into the history text in black, after passing it through
    /// IdiomaManager.GetTextMultiConString with the constant 37. Nothing is written while the queue
    /// is empty or the slot is null, so the previous text stays up.
    /// </summary>
    public static void sethistoryPant(string texto)
    {
        if ((ContadorCola >= 1) && (texto != null))
        {
            JuegoManager.FindIndCHildrens(viewbattlescene_historia, "texto").GetComponent<TextMesh>().text = IdiomaManager.GetTextMultiConString(texto, 37);
            JuegoManager.FindIndCHildrens(viewbattlescene_historia, "texto").GetComponent<TextMesh>().renderer.material.color = Color.black;
        }

    }
    /// <summary>
    /// First 2v2 step. It lists the user's current pet and currentpet2 as buttons showing name and
    /// level, each calling SelectPet2vs2 with its slot. A fainted or empty fighter is left out and
    /// the next one moves up to button 1, and the buttons after the last listed one are cleared. It
    /// needs currentpet2 to be a valid slot and acts only in a choosing state while the current pet
    /// is alive.
    /// </summary>
    public static void PreLuchar()
    {

		if ((estado == "escogiendo")||(estado == "escogiendoDespuesDeataque"))
        {
            if (usuario.getCurrentPet().estaVivo())
            {
                int PetNumero = 0;
                for (int pets = 0; pets < 2; pets++)
                {
					
                    int NextPet = 0; //0-current //1-CurretnPet2
                    
						if (pets == 0)
						{
							NextPet = usuario.currentpet;
						}
						else if (pets == 1)
						{
							NextPet = usuario.currentpet2;
						}

                    if ((usuario.Pets[NextPet].id_pet != 0) && (usuario.Pets[NextPet].PS >0))
                    {
                        PetNumero += 1;
                        GameObject InformacionAtaqueDialog2 = GameObject.Find("viewbattlescene.boton" + PetNumero);
                        setboton2(InformacionAtaqueDialog2, usuario.Pets[NextPet].Name +" LVL: "+ usuario.Pets[NextPet].level,"SelectPet2vs2",NextPet.ToString());
                        JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "Boton").renderer.material.mainTexture = (Texture2D)Resources.Load("BatallaBotones/Boton1Batalla1");
                        setminiboton(JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "PP"), string.Empty);
					}
                }
				for (int i =PetNumero+1; i <= 5; i++) 
                {
                        GameObject InformacionAtaqueDialog2 = GameObject.Find("viewbattlescene.boton" + i);
                        setboton(InformacionAtaqueDialog2, string.Empty, string.Empty);
                        JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "Boton").renderer.material.mainTexture = (Texture2D)Resources.Load("BatallaBotones/Boton1Batalla1");
                        setminiboton(JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "PP"), string.Empty);
                }
            }
        }
    }
	
	
	/// <summary>
	/// Lists the rival's living fighters (currentpet and currentpet2) as target buttons that call
	/// SelectEnemy2vs2 with their slot and NextEstado, then clears the rest. UpdateNormal calls it
	/// on every frame of preattacknow11 or preattacknow21 until a target is chosen. It reads
	/// Player2.Pets[currentpet2], so currentpet2 must not be -1.
	/// </summary>
	public static void PostLuchar(string NextEstado)
	{
		int PetNumero = 0;
		
		
		for (int pets = 0; pets < 2; pets++)
		{
			
			int NextPet = 0; //0-current //1-CurretnPet2
			
			if (pets == 0)
			{
				NextPet = Player2.currentpet;
			}
			else if (pets == 1)
			{
				NextPet = Player2.currentpet2;
			}
			
			
			
			if ((Player2.Pets[NextPet].id_pet != 0) && (Player2.Pets[NextPet].PS >0))
			{
				PetNumero += 1;
				
				GameObject InformacionAtaqueDialog2 = GameObject.Find("viewbattlescene.boton" + PetNumero);
				setboton4(InformacionAtaqueDialog2, Player2.Pets[NextPet].Name +" LVL: "+  Player2.Pets[NextPet].level,"SelectEnemy2vs2",NextPet.ToString(),NextEstado);
				JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "Boton").renderer.material.mainTexture = (Texture2D)Resources.Load("BatallaBotones/Boton1Batalla1");
				setminiboton(JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "PP"), string.Empty);
			}
		}
		for (int i =PetNumero+1; i <= 5; i++) 
		{
			
			GameObject InformacionAtaqueDialog2 = GameObject.Find("viewbattlescene.boton" + i);
			
			setboton(InformacionAtaqueDialog2, string.Empty, string.Empty);
			JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "Boton").renderer.material.mainTexture = (Texture2D)Resources.Load("BatallaBotones/Boton1Batalla1");
			setminiboton(JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "PP"), string.Empty);
			
		
		}
	}
	
	
	/// <summary>
	/// Fills the action buttons with the attacks of the current pet (PetQueLucha -1) or of slot
	/// PetQueLucha, and stores that value in PetQueLucha1. It acts only in escogiendo or
	/// escogiendoDespuesDeataque with a living current pet, and moves estado to luchando. When the
	/// listed attacks have no PP left in total, one button offers the attack from
	/// AttacksManager.Dameataque instead.
	/// </summary>
	public static void luchar( int PetQueLucha = -1)
	{
        PetQueLucha1 = PetQueLucha;
        // Tutorial steps 11, 14 and 17 get their Pulsando flag set by this call, even when the
        // state check below fails.
        if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 14 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 11 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 17)
        {
            PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
        }
		
		if ((estado == "escogiendo")||(estado == "escogiendoDespuesDeataque"))
        {
			if (usuario.getCurrentPet().estaVivo())
            {
				Attack[] AtaquesAMostrar;
				
				if (PetQueLucha == -1)
				{
					AtaquesAMostrar = usuario.getCurrentPet().attacks;
				}
				else
				{
					AtaquesAMostrar = usuario.Pets[PetQueLucha].attacks;
					
				}

                // estado changes before the buttons are filled; a click after this point reaches
                // attacker, which accepts it only in luchando.
                estado = "luchando";
                int PP = 0;
                // The total PP across occupied slots decides between the normal list and the no-PP
                // fallback. Null and id 0 slots add nothing.
                for (int attacki = 0; attacki<AtaquesAMostrar.Length; attacki++)
                {

                    if (AtaquesAMostrar[attacki]!=null)
                    {
                        if (AtaquesAMostrar[attacki].id != 0)
                        {
                            Attack InformacionAtaque = AtaquesAMostrar[attacki];
                            PP += InformacionAtaque.pp;
                        }
                    }
                                       
                    
                }
				
                int NumBtt = 0;
                if (PP > 0)
                {
					for (int attacki = 0; attacki < AtaquesAMostrar.Length; attacki++)
                    {
						if (AtaquesAMostrar[attacki]!=null)
						{
							if (AtaquesAMostrar[attacki].id != 0)
							{
                                // Button numbers follow attack slots, slot 0 on button 1, so an
                                // empty slot leaves its button untouched, and clearing starts
                                // after the last occupied slot.
                                NumBtt = attacki + 1;
								Attack InformacionAtaque = AtaquesAMostrar[attacki];
								GameObject InformacionAtaqueDialog = GameObject.Find("viewbattlescene.boton" + NumBtt);
								setboton2(InformacionAtaqueDialog, IdiomaManager.GetTextMulti("ATTACK" + InformacionAtaque.id, 11), "attacker", attacki.ToString());
								JuegoManager.FindIndCHildrens(InformacionAtaqueDialog, "Boton").renderer.material.mainTexture = (Texture2D)Resources.Load("BatallaBotones/Boton1Batalla" + InformacionAtaque.type);
								setminiboton(JuegoManager.FindIndCHildrens(InformacionAtaqueDialog, "PP"), InformacionAtaque.pp + "/" + InformacionAtaque.maxpp);
							}
						}
                    }
                }
                else
                {
					// NumBtt is still 0 here, so the fallback always uses button 1 and passes 1 to
					// attacker. Setting NumBtt to 2 then makes the clearing loop start at button
					// 3.
					if (NumBtt == 0) { NumBtt = 1; }
                    Debug.Log("GameObject.Find-->viewbattlescene.boton" + NumBtt);
                    GameObject InformacionAtaqueDialog = GameObject.Find("viewbattlescene.boton" + NumBtt);
                    Attack InformacionAtaque = AttacksManager.Dameataque(228);//ATAQUE DEBIL NO TIENE PP
                    setboton2(InformacionAtaqueDialog, IdiomaManager.GetText("ATTACK" + InformacionAtaque.id), "attacker", NumBtt.ToString());
                    JuegoManager.FindIndCHildrens(InformacionAtaqueDialog, "Boton").renderer.material.mainTexture = (Texture2D)Resources.Load("BatallaBotones/Boton1Batalla" + InformacionAtaque.type);
                    setminiboton(JuegoManager.FindIndCHildrens(InformacionAtaqueDialog, "PP"), InformacionAtaque.pp + "/" + InformacionAtaque.maxpp);
					NumBtt = 2;
                }
                for (int i = NumBtt + 1; i <= 5; i++)
                {
					GameObject InformacionAtaqueDialog2 = GameObject.Find("viewbattlescene.boton" + i);
                    setboton(InformacionAtaqueDialog2, string.Empty, string.Empty);
                    JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "Boton").renderer.material.mainTexture = (Texture2D)Resources.Load("BatallaBotones/Boton1Batalla1");
                    setminiboton(JuegoManager.FindIndCHildrens(InformacionAtaqueDialog2, "PP"), string.Empty);
                }
            }
        }
    }
	
	/// <summary>
	/// Sets a button's label on its texto, texto_Black and texto_Black2 children, names the method
	/// of this class the button calls, and sets both arguments to the placeholder SINNADA.
	/// </summary>
	private static void setboton(GameObject mc,string texto,string function_name)
	{
        JuegoManager.FindIndCHildrens(mc, "texto").GetComponent<TextMesh>().text = texto;
        JuegoManager.FindIndCHildrens(mc, "texto_Black").GetComponent<TextMesh>().text = texto;
        JuegoManager.FindIndCHildrens(mc, "texto_Black2").GetComponent<TextMesh>().text = texto;
		mc.GetComponent<BotonesBatalla>().nextfunc = function_name;
		mc.GetComponent<BotonesBatalla>().nextparameter = "SINNADA";
		mc.GetComponent<BotonesBatalla>().nextparameter2 = "SINNADA";
		

	}
	
	private static void setminiboton(GameObject mc,string texto)
	{
		
   		mc.GetComponent<TextMesh>().text = texto;
		
	}
	
	/// <summary>
	/// Like setboton, but passes parametro as the first argument, for example the attack slot for
	/// attacker or the pet slot for SelectPet2vs2.
	/// </summary>
	private static void setboton2(GameObject mc,string texto,string function_name,string parametro)
	{
        JuegoManager.FindIndCHildrens(mc, "texto").GetComponent<TextMesh>().text = texto;
        JuegoManager.FindIndCHildrens(mc, "texto_Black").GetComponent<TextMesh>().text = texto;
        JuegoManager.FindIndCHildrens(mc, "texto_Black2").GetComponent<TextMesh>().text = texto;
        mc.GetComponent<BotonesBatalla>().nextfunc = function_name;
		mc.GetComponent<BotonesBatalla>().nextparameter = parametro;
		mc.GetComponent<BotonesBatalla>().nextparameter2 = "SIN NADA";
	}
	
	
	
	/// <summary>
	/// Also carries a second argument; PostLuchar uses it for the state SelectEnemy2vs2 switches
	/// to.
	/// </summary>
	private static void setboton4(GameObject mc,string texto,string function_name,string parametro,string parametro2)
	{
        JuegoManager.FindIndCHildrens(mc, "texto").GetComponent<TextMesh>().text = texto;
        JuegoManager.FindIndCHildrens(mc, "texto_Black").GetComponent<TextMesh>().text = texto;
        JuegoManager.FindIndCHildrens(mc, "texto_Black2").GetComponent<TextMesh>().text = texto;
        mc.GetComponent<BotonesBatalla>().nextfunc = function_name;
		mc.GetComponent<BotonesBatalla>().nextparameter = parametro;
		mc.GetComponent<BotonesBatalla>().nextparameter2 = parametro2;
	}
	/// <summary>
	/// Rewires only the called method and the placeholder arguments of the Captura and Bolsa
	/// buttons.
	/// </summary>
	private static void setboton3(GameObject mc,string texto,string function_name)
	{
		mc.GetComponent<BotonesBatalla>().nextfunc = function_name;
		mc.GetComponent<BotonesBatalla>().nextparameter = "SINNADA";
		mc.GetComponent<BotonesBatalla>().nextparameter2 = "SINNADA";
	}
	

    /// <summary>
    /// Leaves the battle without counting a win or a loss: saves the player, returns to the
    /// adventure screen, re-enables the menu button, plays the adventure sound and moves the camera
    /// back.
    /// </summary>
    public static void huir()
    {
        UsersManager.guardaPlayerGamePref();
        JuegoManager.Pantalla = "ZonaAventura";
		VolverMenu.CanPush = true;
        SoundsManager.PlaySound("Fxmp3/Aventura");
        JuegoManager.MoveCamera( JuegoManager.Aventura_Position,5 );
    }

    private static void drawSprites() {
        usuario.Pets[0].DrawSprite(100f, 1.56f, 2f, -0.5f, 0.5f);
        Player2.Pets[0].DrawSprite(111.3303f, 1.56f, 2f, 0.5f, 0.5f);
    }

    private static void reloadSprites()
	    {
    }


    /// <summary>
    /// Skips ahead in an attack display. From any of the four first Espera states it jumps straight
    /// to the matching Espera2, plays the hit effect and takes off the pending PS. It loads
    /// LastTime with TiempoMostarInjuredEffectConChoque instead of the TiempoMostarInjuredEffect
    /// used when the countdown ends by itself. Every other state is left alone.
    /// </summary>
    public static void siguienteEstado()
    {
        Debug.Log("SIGUIENTE ESTADO" + estado);

        if (estado == "attacknow21Espera")
        {
            estado = "attacknow21Espera2";
            LastTime = JuegoManager.TiempoMostarInjuredEffectConChoque;
            usuario.getCurrentPet().ShowInjuredEffect();
            usuario.getCurrentPet().restarLastPS();
            Debug.Log("herido_6");
            if (usuario.getCurrentPet().PS <= 0 && usuario.getCurrentPet().Show_PS > 0)
            {
                Debug.Log("COMBO 2");
            }	
		}

        
        else if (estado == "attacknow11Espera")
        {
            estado = "attacknow11Espera2";
            LastTime = JuegoManager.TiempoMostarInjuredEffectConChoque;
            Player2.getCurrentPet().ShowInjuredEffect();
            Player2.getCurrentPet().restarLastPS();
            if (Player2.getCurrentPet().PS <= 0 && Player2.getCurrentPet().Show_PS > 0)
            {
                Debug.Log("COMBO 1");
            }           
            
        }
        else if (estado == "attacknow12Espera")
        {
            estado = "attacknow12Espera2";
            LastTime = JuegoManager.TiempoMostarInjuredEffectConChoque;
            Player2.getCurrentPet().ShowInjuredEffect();
            Player2.getCurrentPet().restarLastPS();
            if (Player2.getCurrentPet().PS <= 0 && Player2.getCurrentPet().Show_PS > 0)
            {
                Debug.Log("COMBO 1");
            }
        }
        else if (estado == "attacknow22Espera")
        {
            estado = "attacknow22Espera2";
            LastTime = JuegoManager.TiempoMostarInjuredEffectConChoque;
            usuario.getCurrentPet().ShowInjuredEffect();
            usuario.getCurrentPet().restarLastPS();
            if (usuario.getCurrentPet().PS >= 0 && usuario.getCurrentPet().Show_PS > 0)
            {
                Debug.Log("COMBO 2");
            }
        } 
	}



    /// <summary>
    /// Checks the user's current pet first, so when both sides faint in the same turn only muerto1
    /// is entered. setbuttons runs before the assignment because it rewrites estado, which lets the
    /// faint state stick. A rival faint during tutorial step 18 moves the tutorial to step 16.
    /// </summary>
    private static void comprobarSiHayMuertos()
    {
        if (!usuario.getCurrentPet().estaVivo())
        {
            setbuttons();
            estado = "muerto1";//usuario muerto
        }
        else if (!Player2.getCurrentPet().estaVivo())
        {
            if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 18)
            {
                PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 16;
                PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
            }
            
            setbuttons();
            estado = "muerto2"; //ia muerto
        }
    }
		
	/// <summary>
	/// Meant to run once per frame, since both loops count time with Time.deltaTime. Multiplayer
	/// uses its own machine; every other kind uses UpdateNormal.
	/// </summary>
	public static void Update()
	{
	    if (tipozona == "multiplayer")
        {
            UpdateMultiplayer();
        }
		else
		{
            UpdateNormal();

        }
	}

    /// <summary>
    /// Single-player machine. Each frame it advances the history queue, runs at most one branch for
    /// the current estado, then moves the shown health and affinity bars toward the real values. In
    /// an attack, the attacknowXY states send the hit, then an Espera wait applies it and a second
    /// wait ends it. A first-half attack (11 or 21) hands over to the other side's second half (22
    /// or 12), and a second half continues to aplicandoEstados.
    /// </summary>
    private static void UpdateNormal()
    {


        // Once the timer has run out, Subhistory runs every frame; it does nothing while the queue
        // is empty.
        if (BattleManager.ContadorTexto > 0)
        {

            BattleManager.ContadorTexto -= (1.0f) * Time.deltaTime;
        }
        else
        {
            BattleManager.Subhistory();
        }



        if (estado == "cargando")
        {
        }
        else if (estado == "ShowPrebatalla")
        {
            // ShowPrebatalla lasts one frame: setbuttons moves estado to luchando in 1v1, or
            // leaves it at escogiendo in 2v2.
            Alert.HideAlertCombatesPartido();
            usuario.getCurrentPet().ShowEntradaEffect();
            Player2.getCurrentPet().ShowEntradaEffect();

            if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 10 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 16)
            {
                PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
            }

            setbuttons();
        }
        else if (estado == "waiting")
        {
            // The buttons are blanked on every frame of the wait, so clicks can only reach nada
            // until the countdown hands estado to nextestado.
            setblankbuttons();
            contadorwaiting -= (1.0f) * Time.deltaTime;
            if (contadorwaiting <= 0)
            {
                contadorwaiting = 0;
                estado = nextestado;
                nextestado = "";
            }
        }
        else if (estado == "luchando")
        {
            // The choices are reset every frame in this state, so the values attacker writes
            // survive only if estado leaves luchando before the next frame.
            nextattack1 = -1;
            nextattack2 = -1;

        }
        else if (estado == "aplicandoEstados")
        {
            // Status effects run for the user's pet here and for the rival's in aplicandoEstados2;
            // procesaEstado receives the side number, 1 for the user and 2 for the rival.
            usuario.getCurrentPet().procesaEstado(1);

        }
        else if (estado == "aplicandoEstados2")
        {
            Player2.getCurrentPet().procesaEstado(2);
        }
        else if (estado == "aplicandoEstados3")
        {
            // End of turn: the buttons are wired for the next choice, then the faint check may
            // override estado. Tutorial steps 13, 18 and 21 get Pulsando, and step 15 is moved to
            // 14.
            setbuttons();
            comprobarSiHayMuertos();
            if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 18 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 21 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 13)
            {
                PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
            }
            else if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 15)
            {
                PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 14;
                PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
            }

        }
        else if (estado == "preattacknow11")
        {
            // 2v2 target choice: PostLuchar redraws the rival target buttons on every frame until
            // SelectEnemy2vs2 moves estado on.
            PostLuchar("attacknow11");
        }
        else if (estado == "preattacknow21")
        {
            PostLuchar("attacknow21");
        }
        else if (estado == "attacknow11")
        {
            // 2v2 uses the slots chosen in attacker and SelectEnemy2vs2, while 1v1 uses the
            // current pets. attacknow11 and attacknow12 both send the user's attack; 21 and 22
            // send the rival's.
            if (NumPetsPorLucha > 1)
            {

                pet.sendAttack(usuario.Pets[PetQueLucha1], Player2.Pets[PetQueLucha3], nextattack1);

            }
            else
            {
                pet.sendAttack(usuario.getCurrentPet(), Player2.getCurrentPet(), nextattack1);
            }
        }
        else if (estado == "attacknow21")
        {
            if (NumPetsPorLucha > 1)
            {
                pet.sendAttack(Player2.Pets[PetQueLucha2], usuario.Pets[PetQueLucha4], nextattack2);
            }
            else
            {
                pet.sendAttack(Player2.getCurrentPet(), usuario.getCurrentPet(), nextattack2);
            }
        }
        else if (estado == "attacknow12")
        {
            if (NumPetsPorLucha > 1)
            {

                pet.sendAttack(usuario.Pets[PetQueLucha1], Player2.Pets[PetQueLucha3], nextattack1);
            }
            else
            {
                pet.sendAttack(usuario.getCurrentPet(), Player2.getCurrentPet(), nextattack1);
            }
        }
        else if (estado == "attacknow22")
        {
            if (NumPetsPorLucha > 1)
            {

                pet.sendAttack(Player2.Pets[PetQueLucha2], usuario.Pets[PetQueLucha4], nextattack2);
            }
            else
            {
                pet.sendAttack(Player2.getCurrentPet(), usuario.getCurrentPet(), nextattack2);
            }
        }
        else if (estado == "attacknow21Espera")
        {

            // When LastTime runs out the hit lands: injured effect, the pending PS loss, and a new
            // LastTime for the second wait.
            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                estado = "attacknow21Espera2";
                LastTime = JuegoManager.TiempoMostarInjuredEffect;
                usuario.getCurrentPet().ShowInjuredEffect();
                usuario.getCurrentPet().restarLastPS();
            }
        }
        else if (estado == "attacknow21Espera2")
        {
            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                // After the second wait, the idle loop restarts on the user's images (angle 0) and
                // the turn passes to the user's second-half attack, unless the faint check
                // replaces it.
                Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen, "IdlePet2", 0);
				if (NumPetsPorLucha>1)
				{
					Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen2, "IdlePet2", 0);

				}
                estado = "attacknow12";
                comprobarSiHayMuertos();
            }	
		}
        else if (estado == "attacknow11Espera")
        {

            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                estado = "attacknow11Espera2";
                LastTime = JuegoManager.TiempoMostarInjuredEffect;
                Player2.getCurrentPet().ShowInjuredEffect();
                Player2.getCurrentPet().restarLastPS();
            }
        }
        else if (estado == "attacknow11Espera2")
        {
            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen, "IdlePet2", 0);
                if (NumPetsPorLucha > 1)
                {
                    Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen2, "IdlePet2", 0);
                }

                // The rival answers with its second-half attack, unless a faint was found.
                estado = "attacknow22";
                comprobarSiHayMuertos();
            }
        }
        else if (estado == "attacknow12Espera")
        {

            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                estado = "attacknow12Espera2";
                LastTime = JuegoManager.TiempoMostarInjuredEffect;
                Player2.getCurrentPet().ShowInjuredEffect();
                Player2.getCurrentPet().restarLastPS();
            }
        }
        else if (estado == "attacknow12Espera2")
        {

            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                Particulas.ShowLoopAttak(viewbattlescene_enemyimagen, "IdlePet2", 180);
                if (NumPetsPorLucha > 1)
                {
                    Particulas.ShowLoopAttak(viewbattlescene_enemyimagen2, "IdlePet2", 180);
                }
                // Both attacks are done, so status effects follow, unless the faint check replaces
                // the state.
                estado = "aplicandoEstados";
                comprobarSiHayMuertos();
            }
        }
        else if (estado == "attacknow22Espera")
        {

            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                estado = "attacknow22Espera2";
                LastTime = JuegoManager.TiempoMostarInjuredEffect;
                usuario.getCurrentPet().ShowInjuredEffect();
                usuario.getCurrentPet().restarLastPS();
            }
        }
        else if (estado == "attacknow22Espera2")
        {
            
            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                Particulas.ShowLoopAttak(viewbattlescene_enemyimagen, "IdlePet2", 180);
                if (NumPetsPorLucha > 1)
                {
                    Particulas.ShowLoopAttak(viewbattlescene_enemyimagen2, "IdlePet2", 180);
                }
                    estado = "aplicandoEstados";
                comprobarSiHayMuertos();
            }
        }
        else if (estado == "muerto1")
        {
            // The user's pet fainted: the faint is logged to the history, the pet's combat count
            // rises and its sound plays. With living pets left, the faint animation plays and the
            // machine goes to getexperienceenemy, where the rival's pet takes experience. With
            // none left, the battle is lost and the game moves to the hospital.
            string Muerto = IdiomaManager.GetText("Muerto");
            Muerto = Muerto.Replace("#PetName#", usuario.getCurrentPet().Name);
			sethistory(Muerto);
            usuario.getCurrentPet().combates += 1;
            usuario.getCurrentPet().playSonidoMuerto();
			
			
            if (usuario.getPetNumberVivos() > 0)
            {
				prevdrawscene(1);
				estado = "seleccionando";
                viewbattlescene_currentpetimagen.animation.Play("PetMuerto");//ANIMACIÓN MUERTO CURRENT PET
                // The reward below waits on this flag, which nothing else sets once the faint has played.
                JuegoManager.AnimacionMuerto = true;
                estado = "getexperienceenemy";
                
            }
            else
            {
                int UltimaPantalla = ZonesManager.CalcularUltimaPantallaBatalla();
                estado = "finalizado";
                if (tipozona == "fight")
                {

                    if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 14)
                    {

                        PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
                    }
                }
				// Loss: counts a combat for the user, saves, switches to the hospital screen and
				// camera, calls the adventure reset methods, and clears GanaExperiencia on every
				// pet so the next battle starts with no earners.
				usuario.combates += 1;
                UsersManager.guardaPlayerGamePref();
                JuegoManager.DrawPetsHospital();
                SoundsManager.PlaySound("Fxmp3/TerapetsSongIntro");//SONIDO
                JuegoManager.Pantalla = "Hospital";//ENTRAMOS EN EL HOSPITAL
                JuegoManager.MoveCamera(JuegoManager.Hospital_Position, 5);
				HospitalManager.MostrandoAlertCurar = false;
                AventuraManager.EstoyMuerto();//COLOCA AL MALO EN LA POSICION INICIAL
                AventuraManager.PersonajePlayer.MoverPersonajeCeldaAnterior();//LLAMAMOS AL HEROE PARA QUE VUELVA A COLOCAR LA CARA ABAJO
				for (int q = 0; q < 6; q++)
                {
                    if (usuario.Pets[q]!=null)
                    {
                        if ((usuario.Pets[q].id_pet != 0) && (usuario.Pets[q].GanaExperiencia))
                        {
                            usuario.Pets[q].GanaExperiencia = false;//TERMINAMOS EL JUEGO DESCONFIGURAMOS LO PARA LA PROXIMA BATALLA
                        }
                    }
                }

				
            }
        }
        else if (estado == "muerto2")
        {
            // The rival's pet fainted: the user's current pet gets a combat and a victory, and the
            // faint is logged, voiced and animated. A 2 second wait then leads into getexperience,
            // with AnimacionMuerto already true.
            usuario.getCurrentPet().combates += 1;
			usuario.getCurrentPet().victorias += 1;
            Player2.getCurrentPet().playSonidoMuerto();
            Debug.Log("ESTAOD MUERTO 2");
            string Muerto = IdiomaManager.GetText("Muerto");
            Muerto = Muerto.Replace("#PetName#", Player2.getCurrentPet().Name);
            sethistory(Muerto);
			estado = "getexperience";
            viewbattlescene_enemyimagen.animation.Play("PetMuerto_Invert");//ANIMACIÓN MALO --> NECESARIA PORQUE VA AL REVÉS Y NECESITA GIRAR
            JuegoManager.AnimacionMuerto = true;
            wait(2.0f, estado);
        }
        else if ((estado == "getexperienceenemy")&&(JuegoManager.AnimacionMuerto))
        {
            // The rival's current pet gains the experience the user's fainted pet yields. Exp and
            // level alerts stack from the current PosZ, and one evolution alert is added the first
            // time an evolution is found. Clearing AnimacionMuerto and setting escogiendo make
            // this step run once.
            Debug.Log("getexperienceenemy");
            NumPanels = 0;
            Debug.Log("ENEMIGO NUMPANELS a 0 " + NumPanels);
            NumAlertPanels = 0;

            Button.ActPanels = 0;
            Button.LlamadorAlertas = "enemigo";

            experience = usuario.getCurrentPet().getExperience(tipozona);
            lastexperience = Player2.getCurrentPet().exp;
            currentExperience = Player2.getCurrentPet().addExperience(experience);
            DiferenciaExperiencia = currentExperience - lastexperience;
            ExpLevel = Player2.getCurrentPet().getExpLevel(Player2.getCurrentPet().level);
            ExpSiguienteLevel = Player2.getCurrentPet().getExpLevel(Player2.getCurrentPet().level + 1);
            bool yaestaevolucionado = false;
            Contador = 0;
						
						
            Debug.Log(Player2.getCurrentPet().isNewLevel());
            // Level-up loop: each pass below level 100 adds an exp alert and a level alert, which
            // is two panels and PosZ + 0.2. At level 100 only the evolution check runs.
            while (Player2.getCurrentPet().isNewLevel())
            {
                Contador += 1;

                if (Player2.getCurrentPet().level < 100)
                {
                    NumAlertPanels += 1;
                    last_alert = Alert.AlertNewExpFalsa(Player2.getCurrentPet(), PosZ, ExpLevel, ExpSiguienteLevel, currentExperience, experience, NumAlertPanels, lastexperience, Player2.getCurrentPet().level, GameObject.Find("Batalla/NewExpEnemy"));
					NumPanels += 1;
					Debug.Log("ENEMIGO NEW EXP" + NumPanels);
                    PosZ += 0.1f;
                    Player2.getCurrentPet().increaseLevel();
                    NumAlertPanels += 1;
                    Button.MiPet = viewbattlescene_enemyimagen;

                    last_alert = Alert.AlertNewLevelNueva(Player2.getCurrentPet(), PosZ, NumAlertPanels, Player2.getCurrentPet().level, GameObject.Find("Batalla/PetPlayer2/viewbattlescene.enemyimagen"), 2);
                    NumPanels += 1;
                    Debug.Log("ENEMIGO NEW LEVEL" + NumPanels);
                    PosZ += 0.1f;
                }
                if (Player2.getCurrentPet().isNewEvolution() && yaestaevolucionado == false)
                {
                    yaestaevolucionado = true;
                    NumAlertPanels += 1;
                    last_alert = Alert.AlertNewEvolutionNuevaPlayer2(Player2.getCurrentPet(), PosZ, NumAlertPanels);
                    NumPanels += 1;
                    Debug.Log("ENEMIGO NEW EVO" + NumPanels);
                    PosZ += 0.1f;
                }
				
            }
            // With no level gained, a single exp alert still shows the gain, except at level 100.
            if (Contador == 0 && Player2.getCurrentPet().level < 100)
            {
                NumAlertPanels += 1;
                last_alert = Alert.AlertNewExpFalsa(Player2.getCurrentPet(), PosZ, ExpLevel, ExpSiguienteLevel, currentExperience, experience, NumAlertPanels, lastexperience, Player2.getCurrentPet().level, GameObject.Find("Batalla/NewExpEnemy"));
                Debug.Log("last_alert" + last_alert);
                NumPanels += 1;
                Debug.Log("CONTADOR 0" + NumPanels);
                PosZ += 0.1f;
            }
            Alert.Npanels = NumPanels;
            Button.Npanels = NumPanels;
            // Clearing the flag blocks both experience branches until the next faint sets it
            // again.
            JuegoManager.AnimacionMuerto = false;
            estado = "escogiendo";

        }
        else if ((estado == "getexperience")&&(JuegoManager.AnimacionMuerto))
        {
            // Win step. A fight counts a victory only when the rival has no living pets left:
            // victories and combats rise, challenges are checked and the hub texts refresh. The
            // panel counters then restart with PosZ at 6.5, and the alerts are built in this
            // order: money, experience shares, level, attack and evolution alerts, key objects,
            // and a closing alert.
            aumento_victorias = false;
            if (Player2.getPetNumberVivos() > 0)
            {
            }
            else
            {
                int UltimaPantalla = ZonesManager.CalcularUltimaPantallaBatalla();
                if (tipozona == "fight")
                {
                    usuario.victorias += 1;
					usuario.combates += 1;
                    DesafiosManager.CheckVictorias(usuario.victorias);
                    aumento_victorias = true;
                    GameObject aux = GameObject.Find("HubVicDats");
                    aux.GetComponent<TextMesh>().text = "" + UsersManager.Player.victorias;

                    GameObject aux2 = GameObject.Find("HubComDats");
                    aux2.GetComponent<TextMesh>().text = "" + UsersManager.Player.combates;
                }
            }
            NumPanels = 0;
            NumAlertPanels = 0;
            Button.ActPanels = 0;
            Button.LlamadorAlertas = "usuario";
            PosZ = 6.5f;
            if (tipozona == "fight")
            {
                if (aumento_victorias)
                {
                    // Money is MinimoDinero + Needed × DineroMultiplicator + Needed ×
                    // DineroMultiplicator2, truncated to an int. With a minimum of 10, Needed 20
                    // and multipliers 1.5 and 0.5, the reward is 10 + 30 + 10 = 50.
                    float ddinero = JuegoManager.MinimoDinero + ZonesManager.getZonaWithID(zonnumero).Needed * JuegoManager.DineroMultiplicator + ZonesManager.getZonaWithID(zonnumero).Needed * JuegoManager.DineroMultiplicator2;
                    int dineroanadir = (int)ddinero;

                    // A boss win adds a zone, removes the boss object and makes its tile walkable;
                    // every counted win disables the tile.
                    if (MaloUltimaZonaActivado)
                    {
                        ZonesManager.AddZone();
                        AventuraManager.EliminarObjeto(Celx, Cely, Celid);
                        AventuraManager.MiMapa.Tiles[Celx, Cely].Activo = false;
                        AventuraManager.MiMapa.Tiles[Celx, Cely].Caminable = true;
                    }
                    else { AventuraManager.MiMapa.Tiles[Celx, Cely].Activo = false; }

                    UsersManager.Player.dinero += dineroanadir;
                    NumAlertPanels += 1;
                    last_alert = Alert.AlertNewDineroNuevo(PosZ, dineroanadir, NumAlertPanels);
                    string AlertDinero = IdiomaManager.GetText("AlertDinero");
                    AlertDinero = AlertDinero.Replace("#Dinero#", dineroanadir + "");

                    sethistory(AlertDinero);
                    NumPanels += 1;
                    PosZ += 0.1f;
                }

                GameObject aux3 = GameObject.Find("HubTerDats");
                aux3.GetComponent<TextMesh>().text = "" + UsersManager.Player.dinero;
                
                if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 15 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 13)
                {
                    PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 36;
                    PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
                }
            }

            // The amount comes from the fainted rival pet and is logged in full before it is
            // split.
            experience = Player2.getCurrentPet().getExperience(tipozona);
            lastexperience = usuario.getCurrentPet().exp;
            string MasExp = IdiomaManager.GetText("MasExp");
            MasExp = MasExp.Replace("#PetName#", usuario.getCurrentPet().Name);
            MasExp = MasExp.Replace("#exp#", experience +"");
            sethistory(MasExp);

            Button.EntrarPanel();
            HaEvolucionado = false;

            Contador = 0;
			
			
			
			// Experience is shared equally by the pets in the first six slots that carry
			// GanaExperiencia, using integer division: 100 for three earners gives each 33 and
			// drops the remainder. With no earners, the amount stays whole.
			int NumberPetsInBattle = 0;
						
			
			for (int q = 0; q < 6; q++)
			{
				if (usuario.Pets[q]!=null)
				{
					if ((usuario.Pets[q].id_pet != 0) && (usuario.Pets[q].GanaExperiencia))
					{
						NumberPetsInBattle += 1;
					}
				}
			}
			
			if (NumberPetsInBattle > 0)
			{
				experience = experience  / (NumberPetsInBattle);
			}
			
            // Bench earners are paid first, and each flag is cleared so a pet is paid only once.
            // The current pet is skipped here and paid after the loop with the same share.
            for (int q = 0; q < 6; q++)
            {
				if (usuario.Pets[q]!=null)
				{
                	if ((usuario.Pets[q].id_pet != 0) && (usuario.Pets[q].GanaExperiencia) && (q != usuario.currentpet))
	                {
                        usuario.Pets[q].addExperience(experience);
						usuario.Pets[q].GanaExperiencia = false;
						// Each level gained adds a level alert, a Facebook Open Graph post of the
						// new stats through Prime31 (its callback only logs), and an alert for
						// every attack getNewAttacksLevel returns for that level.
						while(usuario.Pets[q].isNewLevel())
						{
							usuario.Pets[q].increaseLevel();
							NumAlertPanels+=1;
							PosZ += 0.1f;
							last_alert = Alert.AlertNewLevel(usuario.Pets[q],PosZ,"AlertNewLevel",NumPanels,NumAlertPanels,false);
							NumPanels+=1;
                            Facebook.instance.graphRequest("/me/YOUR_APP_NAMESPACE:raise?terapet=http://www.petgames.example/terapets2/pet-" + usuario.Pets[q].id_pet + ".html" + "&level=" + usuario.Pets[q].level +
									"&ps=" + usuario.Pets[q].PS +
									"&at=" + usuario.Pets[q].AT +
									"&df=" + usuario.Pets[q].DF +
									"&ve=" + usuario.Pets[q].VE +
									"&df_esp=" + usuario.Pets[q].DF_EXP +
									"&at_esp=" + usuario.Pets[q].AT_EXP, Prime31.HTTPVerb.POST, (string error, object obj) =>
							{
								Debug.Log("graphRequest");
								if (error != null)
								{
									Debug.Log("ERROR COGER DATOS" + error);
								}
								else
								{
									Debug.Log("RESULT LOGGER");
									ResultLogger.logObject(obj);
								}
							});

							
							
							//NUEVO ATAQUE
							Attack[] ataquesatacar = usuario.Pets[q].getNewAttacksLevel();	
							for (int ataqueactual = 0; ataqueactual < ataquesatacar.Length; ataqueactual++)
							{
								if ((ataquesatacar[ataqueactual] != null)&&(ataquesatacar[ataqueactual].id != 0))
								{
									NumAlertPanels += 1;
									PosZ += 0.1f;
									last_alert = Alert.AlertNewAttack(usuario.Pets[q], ataquesatacar[ataqueactual], PosZ, "AlertAttack", NumPanels, NumAlertPanels, q,false);
									NumPanels += 1;
								}
							}		
							//FIN NUEVO ATAQUE	

						}
						// Reset for each bench pet, so each of them can get one evolution alert.
						HaEvolucionado = false;
						if (usuario.Pets[q].isNewEvolution() && HaEvolucionado == false)
						{
							HaEvolucionado = true;
							NumAlertPanels+=1;
							PosZ += 0.1f;
							last_alert = Alert.AlertNewEvolutionNueva(usuario.Pets[q], PosZ, NumPanels, NumAlertPanels,q);
							NumPanels+=1;
						}
						
					}
				}
            }

            // The current pet always receives the share and has its flag cleared, whether or not
            // it was flagged.
            currentExperience = usuario.getCurrentPet().addExperience(experience);
            usuario.getCurrentPet().GanaExperiencia = false;
            DiferenciaExperiencia = currentExperience - lastexperience;

            ExpLevel = usuario.getCurrentPet().getExpLevel(usuario.getCurrentPet().level);
            ExpSiguienteLevel = usuario.getCurrentPet().getExpLevel(usuario.getCurrentPet().level + 1);
            // Same loop as for the rival, plus a Facebook post per level. The first evolution
            // found adds one evolution alert. Passes without it alert the level's new attacks
            // instead, so the pass that triggers evolution shows no attack alerts.
            while (usuario.getCurrentPet().isNewLevel())
            {
                Contador += 1;
                
                if (usuario.getCurrentPet().level < 100)
                {
                    NumAlertPanels += 1;

                    last_alert = Alert.AlertNewExpFalsa(usuario.getCurrentPet(), PosZ, ExpLevel, ExpSiguienteLevel, currentExperience, experience, NumAlertPanels, lastexperience, usuario.getCurrentPet().level, GameObject.Find("Batalla/NewExpNueva"));
					
					NumPanels += 1;
                    PosZ += 0.1f;
                    usuario.getCurrentPet().increaseLevel();
                    Facebook.instance.graphRequest("/me/YOUR_APP_NAMESPACE:raise?terapet=http://www.petgames.example/terapets2/pet-" + usuario.getCurrentPet().id_pet + ".html&level=" + usuario.getCurrentPet().level +
                        "&ps=" + usuario.getCurrentPet().PS +
                        "&at=" + usuario.getCurrentPet().AT +
                        "&df=" + usuario.getCurrentPet().DF +
                        "&ve=" + usuario.getCurrentPet().VE +
                        "&df_esp=" + usuario.getCurrentPet().DF_EXP +
                        "&at_esp=" + usuario.getCurrentPet().AT_EXP, Prime31.HTTPVerb.POST, (string error, object obj) =>
                            {
                                Debug.Log("graphRequest");
                                if (error != null)
                                {
                                    Debug.Log("ERROR COGER DATOS" + error);
                                }
                                else
                                {
                                    Debug.Log("RESULT LOGGER");
                                    ResultLogger.logObject(obj);
                                }
                            });
                    NumAlertPanels += 1;
                    Button.MiPet = viewbattlescene_currentpetimagen;
                    last_alert = Alert.AlertNewLevelNueva(usuario.getCurrentPet(), PosZ, NumAlertPanels, usuario.getCurrentPet().level, GameObject.Find("Batalla/PetPlayer1/viewbattlescene.currentpetimagen"), 1);
                    
					NumPanels += 1;
                    PosZ += 0.1f;
                }

                
                if (usuario.getCurrentPet().isNewEvolution() && HaEvolucionado==false)
                {
                    HaEvolucionado = true;
                    NumAlertPanels += 1;
                    
                    last_alert = Alert.AlertNewEvolutionNueva(usuario.getCurrentPet(), PosZ, NumPanels, NumAlertPanels,-1);
					NumPanels += 1;
					Debug.Log("NUMPANELS EVO" + NumPanels);
                    PosZ += 0.1f;
					
			
                }
                else
                {
                    //NUEVO ATAQUE
                    Attack[] ataquesatacar = usuario.getCurrentPet().getNewAttacksLevel();
                    for (int ataqueactual = 0; ataqueactual < ataquesatacar.Length; ataqueactual++)
                    {
                        if ((ataquesatacar[ataqueactual] != null) && (ataquesatacar[ataqueactual].id != 0))
                        {
							NumAlertPanels += 1;
							last_alert = Alert.AlertNewAttack(usuario.getCurrentPet(), ataquesatacar[ataqueactual], PosZ, "AlertAttack", NumPanels, NumAlertPanels, -1, false);
							NumPanels += 1;
							PosZ += 0.1f;
							

                        }
                    }
                    //FIN NUEVO ATAQUE	
                    
				}
				

				
            }
            if (Contador == 0 && usuario.getCurrentPet().level < 100)
            {
                NumAlertPanels += 1;
                last_alert = Alert.AlertNewExpFalsa(usuario.getCurrentPet(), PosZ, ExpLevel, ExpSiguienteLevel, currentExperience, experience, NumAlertPanels, lastexperience, usuario.getCurrentPet().level, GameObject.Find("Batalla/NewExpNueva"));
                
                NumPanels += 1;
                Debug.Log("NUMPANELS COTNADOR 0" + NumPanels);
                PosZ += 0.1f;
            }
            cambio_de_zona = -1;
            if (aumento_victorias)
            {
                // After a counted fight win, key objects are granted or announced. A Caracter1
                // equal to the new victory count adds the object, while a Caracter3 match only
                // shows the shop alert. Caracter2 and Caracter4 are compared with cambio_de_zona,
                // and a "0" in any field turns that check off.
                for (int q = 0; q < ObjectsManager.Objects.Length; q++)
                {
                    if (ObjectsManager.Objects[q].Caracter1 != "0" && ObjectsManager.Objects[q].Caracter1 == UsersManager.Player.victorias + "" && ObjectsManager.Objects[q].Categoria == "Key Objects")
                    {
                        UsersManager.Player.AddObject(ObjectsManager.Objects[q].Id);
                        NumAlertPanels += 1;
                        last_alert = Alert.AlertNewObject(ObjectsManager.Objects[q].Id, PosZ, NumAlertPanels);
                        NumPanels += 1;
                        Debug.Log("ENEMIGO NEW ZONE" + NumPanels);
                        PosZ += 0.1f;
                    }
                    if (ObjectsManager.Objects[q].Caracter2 != "0" && ObjectsManager.Objects[q].Caracter2 == cambio_de_zona + "" && ObjectsManager.Objects[q].Categoria == "Key Objects")
                    {
                        UsersManager.Player.AddObject(ObjectsManager.Objects[q].Id);
                        NumAlertPanels += 1;
                        last_alert = Alert.AlertNewObject(ObjectsManager.Objects[q].Id, PosZ, NumAlertPanels);
                        NumPanels += 1;
                        Debug.Log("ENEMIGO NEW ZONE" + NumPanels);
                        PosZ += 0.1f;
                    }
                    if (ObjectsManager.Objects[q].Caracter3 != "0" && ObjectsManager.Objects[q].Caracter3 == UsersManager.Player.victorias + "" && ObjectsManager.Objects[q].Categoria == "Key Objects")
                    {
                        NumAlertPanels += 1;
                        last_alert = Alert.AlertNewObjectShop(ObjectsManager.Objects[q].Id, PosZ, NumAlertPanels);
                        NumPanels += 1;
                        Debug.Log("ENEMIGO NEW ZONE" + NumPanels);
                        PosZ += 0.1f;
                    }
                    if (ObjectsManager.Objects[q].Caracter4 != "0" && ObjectsManager.Objects[q].Caracter4 == cambio_de_zona + "" && ObjectsManager.Objects[q].Categoria == "Key Objects")
                    {
                        NumAlertPanels += 1;
                        last_alert = Alert.AlertNewObjectShop(ObjectsManager.Objects[q].Id, PosZ, NumAlertPanels);
                        NumPanels += 1;
                        Debug.Log("ENEMIGO NEW ZONE" + NumPanels);
                        PosZ += 0.1f;
                    }
                }
            }
			// Every reward sequence ends with AlertNewLastAlert. The panel total is then published
			// and estado returns to luchando.
			NumAlertPanels+=1;
			last_alert = Alert.AlertNewLastAlert(PosZ,NumAlertPanels);
            NumPanels += 1;
            PosZ += 0.1f;
            Alert.Npanels = NumPanels;
            Button.Npanels = NumPanels;
            JuegoManager.AnimacionMuerto = false;
            estado = "luchando";

        }


        // Health bars: the shown PS moves toward the real PS at lastdifference /
        // TiempoMostarInjuredEffectConChoque per second. A change of 30 with a 1.5 second time
        // moves 20 per second, and movement stops once the rounded shown value equals PS. The
        // user's speed is made positive, so the comparison alone sets the direction.
        float velocidaddedescuento = usuario.getCurrentPet().lastdifference / JuegoManager.TiempoMostarInjuredEffectConChoque;
        
        if (Mathf.Round(usuario.getCurrentPet().Show_PS) < usuario.getCurrentPet().PS)
        {
            if (velocidaddedescuento < 0) { velocidaddedescuento *= -1; }
            usuario.getCurrentPet().Show_PS += velocidaddedescuento * Time.deltaTime;

            Vector3 VidaLlena1LocalScale = viewbattlescene_VidaLlena1.transform.localScale;
            VidaLlena1LocalScale.x = 1.0f * (usuario.getCurrentPet().Show_PS / usuario.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena1.transform.localScale = VidaLlena1LocalScale;
        }
        else if (Mathf.Round(usuario.getCurrentPet().Show_PS) > usuario.getCurrentPet().PS)
        {
            if (velocidaddedescuento < 0) { velocidaddedescuento *= -1; }
            usuario.getCurrentPet().Show_PS -= velocidaddedescuento* Time.deltaTime;

            Vector3 VidaLlena1LocalScale = viewbattlescene_VidaLlena1.transform.localScale;
            VidaLlena1LocalScale.x = 1.0f * (usuario.getCurrentPet().Show_PS / usuario.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena1.transform.localScale = VidaLlena1LocalScale;
        }

        velocidaddedescuento = Player2.getCurrentPet().lastdifference / JuegoManager.TiempoMostarInjuredEffectConChoque;
        if (Mathf.Round(Player2.getCurrentPet().Show_PS) < Player2.getCurrentPet().PS)
        {
            Player2.getCurrentPet().Show_PS += velocidaddedescuento * Time.deltaTime;

            Vector3 VidaLlena2LocalScale = viewbattlescene_VidaLlena2.transform.localScale;
            VidaLlena2LocalScale.x = 1.0f * (Player2.getCurrentPet().Show_PS / Player2.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena2.transform.localScale = VidaLlena2LocalScale;
        }
        else if (Mathf.Round(Player2.getCurrentPet().Show_PS) > Player2.getCurrentPet().PS)
        {
            Player2.getCurrentPet().Show_PS -= velocidaddedescuento * Time.deltaTime;

            Vector3 VidaLlena2LocalScale = viewbattlescene_VidaLlena2.transform.localScale;
            VidaLlena2LocalScale.x = 1.0f * (Player2.getCurrentPet().Show_PS / Player2.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena2.transform.localScale = VidaLlena2LocalScale;
        }
				
		
		// Affinity bars only rise, at VelocidadAfinidadBatalla per second, toward the real
		// affinity. The fill is Show_AFINIDAD / 100, so an affinity of 50 is half a bar.
		if (usuario.getCurrentPet().Show_AFINIDAD < usuario.getCurrentPet().Afinidad)
		{
			
			usuario.getCurrentPet().Show_AFINIDAD += Time.deltaTime * JuegoManager.VelocidadAfinidadBatalla;

            Vector3 AfinidadLlena1LocalScale = viewbattlescene_AfinidadLlena1.transform.localScale;
            AfinidadLlena1LocalScale.x = 1.0f * (usuario.getCurrentPet().Show_AFINIDAD / 100f);
            viewbattlescene_AfinidadLlena1.transform.localScale = AfinidadLlena1LocalScale;
        }
		
		if (Player2.getCurrentPet().Show_AFINIDAD < Player2.getCurrentPet().Afinidad)
		{
			
			Player2.getCurrentPet().Show_AFINIDAD += Time.deltaTime * JuegoManager.VelocidadAfinidadBatalla;


            Vector3 AfinidadLlena1LocalScale = viewbattlescene_AfinidadLlena2.transform.localScale;
            AfinidadLlena1LocalScale.x = 1.0f * (Player2.getCurrentPet().Show_AFINIDAD / 100f);
            viewbattlescene_AfinidadLlena2.transform.localScale = AfinidadLlena1LocalScale;
        }
	}




    /// <summary>
    /// Bag use. NumPet and NumObjt are 1-based, with NumObjt 0 meaning no object, and usar_objeto
    /// receives them 0-based. The call costs the turn: the rival picks an attack and estado jumps
    /// to attacknow22, its second-half attack. With a pet chosen and no object, the marker slides
    /// under that pet; otherwise BlockBtn moves to y -200 and the bag panels play their exit
    /// animation.
    /// </summary>
    public static void SelectionPetInBag(int IdObject,int NumPet, int NumObjt,GameObject Pet)
    {
        //Se usa el objeto y se juega el turno del enemigo
        usuario.usar_objeto(NumPet -1 , NumObjt - 1);
		int nextattackrand = Player2.getCurrentPet().getRandAttack();
        nextattack2 = nextattackrand;
		estado = "attacknow22";

        GameObject PetParent = Pet.transform.parent.gameObject;
        GameObject NewBattleAlertCV = PetParent.transform.parent.gameObject;

        if ((NumPet >= 1) && (NumObjt == 0))
        {
            Vector3 VerifOFFpos = VerifIcon.transform.position;
            VerifOFFpos.x = Pet.transform.position.x;
            VerifIcon.transform.position = VerifOFFpos;
        }

        else
        {
            BlockButtons = GameObject.Find("BlockBtn"); 
                Vector3 BTNS = BlockButtons.transform.position;
                BTNS.y = -200;
                BlockButtons.transform.position = BTNS;

            NewBattleAlertCV.animation.Play("ExitPanelesCombate");//ANIMACION SALIDA LOS PANELES COMBATE
        }
    }

    public static void AddAtaque(int id_attack,int Position)
    {
    }







    /// <summary>
    /// Opens the battle bag at the camera's x and y (z 6). It moves BlockBtn to y -200, marks the
    /// current pet, shows the first six pets recoloured, and fills object slots from 1 with each
    /// InGame object in inventory order. NumObjt stores the inventory index + 1, which
    /// SelectionPetInBag turns back to 0-based. There are 12 slots, so a thirteenth InGame object
    /// makes Find return null and the call throw.
    /// </summary>
    public static void show_Objects_Battle()
    {

        BlockButtons = GameObject.Find("BlockBtn"); 
        Vector3 BTNS = BlockButtons.transform.position;
        BTNS.y = -200;
        BlockButtons.transform.position = BTNS;
		
        if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 19)
        {
            PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
        }
        Debug.Log("show_Objects_Battle");
        GameObject bagBattle = GameObject.Find("BagBattle");


        // 1-based: a current pet in slot 0 marks Pet1.
        last_selected_pet_in_show_pets = usuario.currentpet + 1;
        GameObject VerifOFF = bagBattle.transform.Find("BaseObjectsBattle/VerifBag").gameObject;
        Vector3 VerifOFFpos = VerifOFF.transform.position;
        VerifOFFpos.x = bagBattle.transform.Find("BaseObjectsBattle/MisPets/Pet" + last_selected_pet_in_show_pets).transform.position.x;
        VerifOFF.transform.position = VerifOFFpos;

        bagBattle.transform.position = new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, 6);

        for (int i = 0; i < usuario.Pets.Length; i++)
        {
            if ((usuario.Pets[i].id_pet != 0) && (i < 6))
            {
                // The plain texture is loaded first and then replaced by its ColorCazado recolour.
                bagBattle.transform.Find("BaseObjectsBattle/MisPets/Pet" + (i + 1)).renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + usuario.Pets[i].id_pet + "");
                bagBattle.transform.Find("BaseObjectsBattle/MisPets/Pet" + (i + 1)).renderer.material.mainTexture = pet.CambiarColor((Texture2D)Resources.Load("Pets/" + usuario.Pets[i].id_pet), usuario.Pets[i].ColorCazado, false);
            }
        }

        int byelool = 1;
        for (int o = 0; o < usuario.Objetos.Length; o++)
        {
            if (usuario.Objetos[o].Id != 0 && usuario.Objetos[o].Categoria == "InGame")
            {
                bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + byelool).renderer.material.mainTexture = (Texture2D)Resources.Load("Objetos/" + usuario.Objetos[o].Id);

                bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + byelool + "/Cantidad").GetComponent<TextMesh>().text = "" + usuario.Objetos[o].Quantity;
                bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + byelool + "/Nombre").GetComponent<TextMesh>().text = "" + usuario.Objetos[o].Nombre;
                bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + byelool).GetComponent<Button>().objeto = usuario.Objetos[o];
                bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + byelool).GetComponent<Button>().NumObjt = o + 1;
                // The bag's slots are its Alert buttons of type 8, which use the item.
                bagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + byelool).GetComponent<Button>().AlertsNumber = 8;
                byelool += 1;
            }
        }


        bagBattle.transform.Find("BaseObjectsBattle").animation.Play("EnterNewAlerts");

    }

    /// <summary>
    /// Lights one of six indicator icons per side for each pet that exists and has PS above 0, and
    /// makes the icon transparent otherwise. An indicator object missing from the scene is skipped.
    /// </summary>
    public static void BotonesIluminados() 
    {

        for (int q = 0; q < 6; q++)
        {
            if (GameObject.Find("NumPetsPlayer/Pets" + (q + 1)) != null)
            {
                if ((usuario.Pets[q].id_pet != 0) && (usuario.Pets[q].PS > 0))
                {
                    GameObject.Find("NumPetsPlayer/Pets" + (q + 1)).renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/PetsUser/Pet" + (q + 1));

                }
                else
                {
                    GameObject.Find("NumPetsPlayer/Pets" + (q + 1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
                }
            }

        }

        for (int q = 0; q < 6; q++)
        {
            if (GameObject.Find("NumPetsEnemy/Pets" + (q + 1)) != null)
            {

                if ((Player2.Pets[q].id_pet != 0) && (Player2.Pets[q].PS > 0))
                {
                    GameObject.Find("NumPetsEnemy/Pets" + (q + 1)).renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/PetsEnemy/EPet" + (q + 1));

                }
                else
                {
                    GameObject.Find("NumPetsEnemy/Pets" + (q + 1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
                }
            }

        }
    
	
    }

    /// <summary>
    /// Plays the exit animation on the parent of the given alert.
    /// </summary>
    public static void Hide_Objects_Battle(GameObject HideAlert)
    {
        
        HideAlert.transform.parent.animation.Play("ExitNewExp");
    
    }

    /// <summary>
    /// Opens the change-pet alert only when the user has more than one distinct pet; otherwise
    /// nothing happens.
    /// </summary>
    public static void show_pets_team(bool IsClk)
    {
        if (usuario.getnumberDistincPets() > 1){
            Debug.Log("show_pets_team");
            BlockButtons = GameObject.Find("BlockBtn");
            Vector3 BTNS = BlockButtons.transform.position;
            BTNS.y = -200;
            BlockButtons.transform.position = BTNS;
            Alert.ShowAlertChangePet(IsClk);
        }

        

    }



    /// <summary>
    /// Multiplayer machine. It uses the same attack and wait states as UpdateNormal, but attacks go
    /// through sendAttackMultiplayer with the shared rolls and status effects use the sent damage
    /// and cure rolls. There is no experience or reward step, and the history queue is not advanced
    /// here.
    /// </summary>
    private static void UpdateMultiplayer()
    {
        if (estado == "cargando")
        {

        }
        else if (estado == "ShowPrebatalla")
        {
            Alert.HideAlertLoad();
            usuario.getCurrentPet().ShowEntradaEffect();
            Player2.getCurrentPet().ShowEntradaEffect();
            if (NumPetsPorLucha > 1)
            {
                usuario.Pets[usuario.currentpet].ShowEntradaEffect();
                Player2.Pets[Player2.currentpet].ShowEntradaEffect();
            }
			
            setbuttons();
        }
        else if (estado == "waiting")
        {
            contadorwaiting -= (1.0f) * Time.deltaTime;
            if (contadorwaiting <= 0)
            {
                contadorwaiting = 0;
                estado = nextestado;
                nextestado = "";
            }
        }

       
        else if (estado == "luchando")
        {
        }
        else if (estado == "aplicandoEstados")
        {
            usuario.getCurrentPet().procesaEstadoMultijugador(1,randomposdamage,randomposcure);
        }
        else if (estado == "aplicandoEstados2")
        {
            Player2.getCurrentPet().procesaEstadoMultijugador(2,randomposdamage2,randomposcure2);
        }
        else if (estado == "aplicandoEstados3")
        {
            // End of turn: both choices return to -1, so setFastMultiplayer goes ahead only once
            // both sides have chosen again.
            setbuttons();
            comprobarSiHayMuertos();
            nextattack1 = -1;
            nextattack2 = -1;
        }
        else if (estado == "attacknow11")
        {
            Debug.Log("estado" + estado);
            Debug.Log("ACTUALIZADO");
            // Only the current pets fight in this machine, with the plain rolls for the user's
            // attacks and the rolls ending in 2 for the rival's.
            pet.sendAttackMultiplayer(usuario.getCurrentPet(), Player2.getCurrentPet(), nextattack1, randomAttackPos, randomstat, Rnd);
            Debug.Log("DESPUES DE SEND ATTACK" + estado);
        }
        else if (estado == "attacknow21")
        {
            Debug.Log("estado" + estado);
            pet.sendAttackMultiplayer(Player2.getCurrentPet(), usuario.getCurrentPet(), nextattack2, randomAttackPos2, randomstat2, Rnd2);
        }
        else if (estado == "attacknow12")
        {
            Debug.Log("estado" + estado);
            pet.sendAttackMultiplayer(usuario.getCurrentPet(), Player2.getCurrentPet(), nextattack1, randomAttackPos, randomstat, Rnd);
        }
        else if (estado == "attacknow22")
        {
            Debug.Log("estado" + estado);
            pet.sendAttackMultiplayer(Player2.getCurrentPet(), usuario.getCurrentPet(), nextattack2, randomAttackPos2, randomstat2, Rnd2);
        }
        else if (estado == "attacknow21Espera")
        {

            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
				estado = "attacknow21Espera2";
                LastTime = JuegoManager.TiempoMostarInjuredEffect;
                usuario.getCurrentPet().ShowInjuredEffect();
                usuario.getCurrentPet().restarLastPS();
                Debug.Log("herido_1");
            }
        }
        else if (estado == "attacknow21Espera2")
        {
            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen, "IdlePet2", 0);
                if (NumPetsPorLucha > 1)
                {
                    Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen2, "IdlePet2", 0);
                }

                estado = "attacknow12";
                comprobarSiHayMuertos();
            }
        }
        else if (estado == "attacknow11Espera")
        {
            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                estado = "attacknow11Espera2";
                LastTime = JuegoManager.TiempoMostarInjuredEffect;
                Player2.getCurrentPet().ShowInjuredEffect();
                Player2.getCurrentPet().restarLastPS();
            }
        }
        else if (estado == "attacknow11Espera2")
        {
            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen, "IdlePet2", 0);
                if (NumPetsPorLucha > 1)
                {
                    Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen2, "IdlePet2", 0);
                }

                estado = "attacknow22";
                comprobarSiHayMuertos();
            }
        }
        else if (estado == "attacknow12Espera")
        {
            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                estado = "attacknow12Espera2";
                LastTime = JuegoManager.TiempoMostarInjuredEffect;
                Player2.getCurrentPet().ShowInjuredEffect();
                Player2.getCurrentPet().restarLastPS();
            }
        }
        else if (estado == "attacknow12Espera2")
        {

            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                Particulas.ShowLoopAttak(viewbattlescene_enemyimagen, "IdlePet2", 180);
                if (NumPetsPorLucha > 1)
                {
                    Particulas.ShowLoopAttak(viewbattlescene_enemyimagen2, "IdlePet2", 180);
                }
                estado = "aplicandoEstados";
                comprobarSiHayMuertos();
            }
        }
        else if (estado == "attacknow22Espera")
        {

            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                estado = "attacknow22Espera2";
                LastTime = JuegoManager.TiempoMostarInjuredEffect;
                usuario.getCurrentPet().ShowInjuredEffect();
                usuario.getCurrentPet().restarLastPS();
                Debug.Log("herido_2");
            }
        }
        else if (estado == "attacknow22Espera2")
        {
            LastTime -= (1.0f) * Time.deltaTime;
            if (LastTime <= 0)
            {
                Particulas.ShowLoopAttak(viewbattlescene_enemyimagen, "IdlePet2", 180);
                if (NumPetsPorLucha > 1)
                {
                    Particulas.ShowLoopAttak(viewbattlescene_enemyimagen2, "IdlePet2", 180);
                }
                estado = "aplicandoEstados";
                comprobarSiHayMuertos();
            }
        }
        else if (estado == "muerto1")
        {
            string Muerto = IdiomaManager.GetText("Muerto");
            Muerto = Muerto.Replace("#PetName#", usuario.getCurrentPet().Name);
			sethistory(Muerto);

            // With pets left, the team panel opens for a replacement, the buttons are blanked and
            // the machine waits in seleccionando.
            if (usuario.getPetNumberVivos() > 0)
            {
                Debug.Log("PASA PÃ’R AQUII");
                prevdrawscene(1);
                show_pets_team(false);
                setblankbuttons();

                estado = "seleccionando";
                nextattack1 = -1;
                nextattack2 = -1;
                
                
            }
            else
            {
                // No pets left: the battle ends, the HasGanado message with
                // JuegoManager.DineroMultiplayer goes to the rival, and the result screen shows a
                // loss.
                estado = "finalizado";
				Debug.Log("HAS GANADO");
				theStr = "HasGanado" + "|" + usuario.identificador_mutiplayer + "|" + (JuegoManager.DineroMultiplayer);
				SendMessageMultiplayer(theStr);
				VolverMenuDespuesMultiplayer(false);

            }




        }
        else if (estado == "muerto2")
        {
            // The rival's pet fainted: the machine waits in WaitingChangePet, where attacker
            // ignores clicks, with blank buttons and both choices reset.
            Player2.getCurrentPet().playSonidoMuerto();
            string Muerto = IdiomaManager.GetText("Muerto");
            Muerto = Muerto.Replace("#PetName#",Player2.getCurrentPet().Name);
			sethistory(Muerto);
            estado = "WaitingChangePet";
            setblankbuttons();
            nextattack1 = -1;
            nextattack2 = -1;
       }

		
		// Same bar animation as in UpdateNormal, here using the speed with its sign on both sides.
		float velocidaddedescuento = usuario.getCurrentPet().lastdifference / JuegoManager.TiempoMostarInjuredEffectConChoque;
        if (Mathf.Round(usuario.getCurrentPet().Show_PS) < usuario.getCurrentPet().PS)
        {
            usuario.getCurrentPet().Show_PS += velocidaddedescuento * Time.deltaTime;

            Vector3 VidaLlena1LocalScale = viewbattlescene_VidaLlena1.transform.localScale;
            VidaLlena1LocalScale.x = 1.0f * (usuario.getCurrentPet().Show_PS / usuario.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena1.transform.localScale = VidaLlena1LocalScale;
        }
        else if (Mathf.Round(usuario.getCurrentPet().Show_PS) > usuario.getCurrentPet().PS)
        {
            usuario.getCurrentPet().Show_PS -= velocidaddedescuento* Time.deltaTime;

            Vector3 VidaLlena1LocalScale = viewbattlescene_VidaLlena1.transform.localScale;
            VidaLlena1LocalScale.x = 1.0f * (usuario.getCurrentPet().Show_PS / usuario.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena1.transform.localScale = VidaLlena1LocalScale;
        }

        velocidaddedescuento = Player2.getCurrentPet().lastdifference / JuegoManager.TiempoMostarInjuredEffectConChoque;
        if (Mathf.Round(Player2.getCurrentPet().Show_PS) < Player2.getCurrentPet().PS)
        {
            Player2.getCurrentPet().Show_PS += velocidaddedescuento * Time.deltaTime;

            Vector3 VidaLlena2LocalScale = viewbattlescene_VidaLlena2.transform.localScale;
            VidaLlena2LocalScale.x = 1.0f * (Player2.getCurrentPet().Show_PS / Player2.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena2.transform.localScale = VidaLlena2LocalScale;
        }
        else if (Mathf.Round(Player2.getCurrentPet().Show_PS) > Player2.getCurrentPet().PS)
        {
            Player2.getCurrentPet().Show_PS -= velocidaddedescuento * Time.deltaTime;

            Vector3 VidaLlena2LocalScale = viewbattlescene_VidaLlena2.transform.localScale;
            VidaLlena2LocalScale.x = 1.0f * (Player2.getCurrentPet().Show_PS / Player2.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena2.transform.localScale = VidaLlena2LocalScale;
        }

	}
	
    /// <summary>
    /// Server-side turn order, run only once both nextattack1 and nextattack2 are set. It rolls new
    /// values for the user's attack, replacing those attacker rolled. The pet with the higher VE
    /// attacks first, and the server wins a tie. It sends QuienMasRapido with YO and enters
    /// attacknow11 when the local pet goes first, or TU and attacknow21 when the rival does.
    /// </summary>
    public static void setFastMultiplayer()
    {
        Debug.Log("setFastMultiplayer");
        Debug.Log("nextattack2 " + nextattack2);
        Debug.Log("nextattack1 " + nextattack1);
        if (nextattack2 != -1 && nextattack1 != -1)
        {
            randomAttackPos = UnityEngine.Random.Range(0, 100);
            randomstat = UnityEngine.Random.Range(0, 100);
            Rnd = UnityEngine.Random.Range(85, 100);
            randomposdamage = UnityEngine.Random.Range(0, 100);
            randomposcure = UnityEngine.Random.Range(0, 100);

            if ((usuario.getCurrentPet().VE > Player2.getCurrentPet().VE) || ((usuario.getCurrentPet().VE == Player2.getCurrentPet().VE) && usuario.servidor))
            {
                // MANDAS TU ASALTO
                Debug.Log("YO SOY EL MAS VELOZ");
                theStr = "QuienMasRapido" + "|" + usuario.identificador_mutiplayer + "|YO|" + nextattack1 + "|" + randomAttackPos + "|" + randomstat + "|" + Rnd + "|" + randomposdamage + "|" + randomposcure;
                SendMessageMultiplayer(theStr);
                estado = "attacknow11";
            }
            else
            {
                Debug.Log("TU ERES EL MAS VELOZ");
                theStr = "QuienMasRapido" + "|" + usuario.identificador_mutiplayer + "|TU|" + nextattack1 + "|" + randomAttackPos + "|" + randomstat + "|" + Rnd + "|" + randomposdamage + "|" + randomposcure;
                SendMessageMultiplayer(theStr);
                estado = "attacknow21";
            }

        }

    }



    public static void IniciaBatallaMultijugador(int zona, string tipozon, string id_multiplayer, int NumPetsPorLucha2 = -1)
    {
    }


    public static void LoadData(byte[] bytes)
    {

    }

    /// <summary>
    /// Ends a multiplayer battle: saves the player, shows the result alert for Heganado, plays the
    /// intro sound, resets NumPanels and moves BlockBtn to y -200.
    /// </summary>
    private static void VolverMenuDespuesMultiplayer(bool Heganado)
    {
	
        if (Heganado) { Debug.Log("YOU WIN"); }
        else { Debug.Log("YOU LOSE"); }

        UsersManager.guardaPlayerGamePref();

        Alert.ShowAlertResultado(Heganado);
        SoundsManager.PlaySound("Fxmp3/TerapetsSongIntro");
        NumPanels = 0;
        Vector3 BTNS = GameObject.Find("BlockBtn").transform.position;
        BTNS.y = -200;
        GameObject.Find("BlockBtn").transform.position = BTNS;
    }

    public static void LoadDataNormal(string AllString)
    {

	
    }

    /// <summary>
    /// Rewrites one level text: Value 1 is the user's and 2 the rival's, and other values do
    /// nothing. Only the main text changes, not its _Black copy.
    /// </summary>
    public static void PintarNivel(int Value, int Nivel)
    {
        if (Value == 1) { load_texto(viewbattlescene_textlevel1, Nivel.ToString()); }
        else if (Value == 2) { load_texto(viewbattlescene_textlevel2, Nivel.ToString()); }
    }


    public static void SendMessageMultiplayer(string theStr)
    {
    }

    /// <summary>
    /// Sends this player's side of the battle to the rival once the room is connected, through
    /// the Play Games channel, in the form of the other messages ("Tipo|identificador|..."):
    /// "InformacionMultiPlayer|id|currentpet|" and then the team's first six pets separated by
    /// '#', each as id_pet,level,PS,TOTAL_PS,AT,DF,VE,AT_EXP,DF_EXP,ColorCazado,Afinidad and its
    /// attack ids joined by ':'.
    /// </summary>
    public static void EnvioInformacionMultiPlayer()
    {
        User Jugador = UsersManager.Player;
        string Equipo = string.Empty;
        // Only the first six slots are sent and empty ones are left out, so an entry's position
        // need not match its slot number.
        for (int q = 0; q < Jugador.Pets.Length && q < 6; q++)
        {
            pet P = Jugador.Pets[q];
            if (P.id_pet != 0)
            {
                string Ataques = string.Empty;
                for (int a = 0; a < P.attacks.Length; a++)
                {
                    // Null attack slots are sent as 0, so every pet lists one id per attack slot,
                    // for example 1:4:0.
                    Ataques += (a == 0 ? string.Empty : ":") + (P.attacks[a] == null ? 0 : P.attacks[a].id);
                }
                // '#' goes only between pets. A sample entry is 12,5,40,50,10,8,9,7,6,0,30,1:4:0.
                Equipo += (Equipo == string.Empty ? string.Empty : "#") + P.id_pet + "," + P.level + "," + P.PS + "," + P.TOTAL_PS + "," + P.AT + "," + P.DF + "," + P.VE + "," + P.AT_EXP + "," + P.DF_EXP + "," + P.ColorCazado + "," + P.Afinidad + "," + Ataques;
            }
        }
        // currentpet is the player's slot index, not a position in the entry list.
        theStr = "InformacionMultiPlayer" + "|" + Jugador.identificador_mutiplayer + "|" + Jugador.currentpet + "|" + Equipo;
        MultiPlayerManager.EnviarMensaje(theStr);
    }





    /// <summary>
    /// Second half of a multiplayer start, once Player2 holds the rival. It resets both teams as
    /// iniciabatalla does, except that the rival's PS are kept as received, then draws the scene
    /// (ending in the wait before ShowPrebatalla) and sets the zone background and particles.
    /// </summary>
    private static void PostIniciaBatallaMultijugador(int zonnumero)
    {
        JuegoManager.Pantalla = "Batalla";

        Alert.RellenarAlertCombatesPartido("Normal", 0, 0, 0,"Normal");

        Debug.Log("PostIniciaBatallaMultijugador");
		
		for (int q = 0; q < Player2.Pets.Length; q++) {
			
			if (Player2.Pets[q].id_pet != 0)
			{
				Player2.Pets[q].stat = 0;							
				Player2.Pets[q].Show_PS = Player2.Pets[q].PS;
				
				Player2.Pets[q].Show_AFINIDAD = Player2.Pets[q].Afinidad;
				// The rival's leading-pet bonus goes to slot 0, and the user's below goes to
				// currentpet.
				if (q==0)
				{
					if (Player2.Pets[q].Afinidad < JuegoManager.MinimoAfinidad-JuegoManager.CantidadAfinidadBatallaPrimero)
					{
						Player2.Pets[q].Afinidad = JuegoManager.MinimoAfinidad;
					}
					else
					{
						Player2.Pets[q].AddAfinidad(JuegoManager.CantidadAfinidadBatallaPrimero);
					}
				}
				else
				{
					Player2.Pets[q].AddAfinidad(JuegoManager.CantidadAfinidadBatallaNormal);
				}
				Debug.Log("Player2.Pets[q].TOTAL_P" + Player2.Pets[q].PS + "/" + Player2.Pets[q].TOTAL_PS);
				Player2.Pets[q].TOTAL_AT = Player2.Pets[q].AT;
				Player2.Pets[q].TOTAL_DF = Player2.Pets[q].DF;
				Player2.Pets[q].TOTAL_VE = Player2.Pets[q].VE;
				Player2.Pets[q].TOTAL_AT_EXP = Player2.Pets[q].AT_EXP;
				Player2.Pets[q].TOTAL_DF_EXP = Player2.Pets[q].DF_EXP;	
				Player2.Pets[q].position_in_stage = 2;
			}
		}
		
		
		for (int q = 0; q < usuario.Pets.Length; q++) {
			
			if (usuario.Pets[q].id_pet != 0 && q < 6)
			{
				usuario.Pets[q].stat = 0;							
				usuario.Pets[q].Show_PS = usuario.Pets[q].PS;
				
				
				usuario.Pets[q].Show_AFINIDAD = usuario.Pets[q].Afinidad;
				if (q==usuario.currentpet)
				{
					if (usuario.Pets[q].Afinidad < JuegoManager.MinimoAfinidad-JuegoManager.CantidadAfinidadBatallaPrimero)
					{
						usuario.Pets[q].Afinidad = JuegoManager.MinimoAfinidad;
					}
					else
					{
						usuario.Pets[q].AddAfinidad(JuegoManager.CantidadAfinidadBatallaPrimero);
					}
				}
				else
				{
					usuario.Pets[q].AddAfinidad(JuegoManager.CantidadAfinidadBatallaNormal);
				}
				usuario.Pets[q].TOTAL_AT = usuario.Pets[q].AT;
				usuario.Pets[q].TOTAL_DF = usuario.Pets[q].DF;
				usuario.Pets[q].TOTAL_VE = usuario.Pets[q].VE;
				usuario.Pets[q].TOTAL_AT_EXP = usuario.Pets[q].AT_EXP;
				usuario.Pets[q].TOTAL_DF_EXP = usuario.Pets[q].DF_EXP;	
				usuario.Pets[q].position_in_stage = 1;
			}
		}
		drawscene();
        NuFondo.renderer.material.mainTexture = (Texture2D)Resources.Load("Zonas/" + zonnumero);

        AnimacionZona = Particulas.ShowAnimationZone(zonnumero, JuegoManager.PosiciionParticulasBatalla, Quaternion.Euler(90f, -90f, 90f));
    }



}
