/*
 * Holds the game's shared state in static fields and runs its start-up, screen drawing and camera
 * movement. InicializarJuego allows a single start: it loads the Configuration tables and then
 * calls estar. estar reads the data files, fills the HUD and the zone enemy table, and builds the
 * local Jugador. The Draw methods create each screen's prefab on first use through DrawAlgo and
 * record that in a Drawed flag. MoveCamera, the drag calls and Update then move camara1 between
 * the fixed screen positions, while other code reads and writes the public fields directly.
 */
using UnityEngine;
using System;


/// <summary>
/// A Behaviour subclass whose members are all static apart from ya and the private constructor;
/// getJuegoManager keeps the one instance it creates.
/// </summary>
public class JuegoManager : Behaviour
{
	/// <summary>
	/// Looked up when the type is initialized, as are the scene-based positions below, so the scene
	/// must already hold "Main Camera" by then; every camera move in this class goes through this
	/// reference.
	/// </summary>
	public static GameObject camara1 = GameObject.Find("Main Camera");
	public static  int level_in_start=3;
	public static bool flytoUser=true;
	public static  pet pet1;
	public static string TipoDePersona;
	public static bool Usernew=false;
	public static int TiempoCurarPets = 60;

	/// <summary>
	/// Seconds of healing wait per missing health point: DrawPetsHospital shows the largest missing
	/// amount times this value, so a pet down 40 points shows 120.
	/// </summary>
	public static int MultiplicadorTiempoCurarPets = 3;

	public static int RestaTiempo = -3;

	public static int ValorPorCurar = 2;

	public static int CantidadMaximaObjectos = 315;

	public static int NumeroMascotasPagina = 12;

	public static int NumeroAnimacionesEntrada = 2;

	public static int NumeroBotonesExtraAtaque = 5;

	public static int NumeroBotonesExtraHospital = 3;

	public static float TiempoMostarInjuredEffect = 1;

	public static float TiempoMostarInjuredEffectConChoque = 2;

	public static float TiempoMaxMostrarAttackEffect = 3;

	public static float TiempoMostrarEffectEstado = 3;

	public static float TiempoMostrarPrecargaBatalla = 3;

	public static float MultiplicatorMaxEmission = 0.5f;

	public static float MultiplicatorMinEmission =0.5f;

	public static int Divisor_Victorias_Pets = 11;

	public static float MultiplicadorCaptureFrozen = 0.7f;

	public static float MultiplicadorCaptureAsleep = 0.7f;

	public static float MultiplicadorCapturePoisoned = 0.95f;

	public static float MultiplicadorCaptureParalyzed = 0.8f;

	public static float MultiplicadorCaptureBurned = 0.9f;

	public static float MaxPowerAttack = 210;

	public static float MinPowerAttack = 10;

	public static float MinimoDinero = 5;

	public static float DineroMultiplayer = 500;

	public static float DineroMultiplicator = 10;

	public static float DineroMultiplicator2 = 2;

	public static string DesafioCapturaString = "TerapetsCazados";

	public static string DesafioVictoriaString = "TerapetsVictorias";

	/// <summary>
	/// Built from the scene object's x and y with z set to 0, calling GameObject.Find twice during
	/// type initialization, so Equipo, CapturarPet, DTutorial and infoFicha must exist in the scene
	/// by then.
	/// </summary>
	public static Vector3 Equipo_Position = new Vector3(GameObject.Find("Equipo").transform.position.x, GameObject.Find("Equipo").transform.position.y, 0f);

	public static Vector3 CapturarPet_Position = new Vector3(GameObject.Find("CapturarPet").transform.position.x, GameObject.Find("CapturarPet").transform.position.y, 0f);

	public static Vector3 Tutorial_Position = new Vector3(GameObject.Find("DTutorial").transform.position.x, GameObject.Find("DTutorial").transform.position.y, 0f);

	/// <summary>
	/// Fixed position; DrawBiblioteca and DrawEquipo both place their prefab here.
	/// </summary>
	public static Vector3 Biblioteca_Position = new Vector3(246f, 0f, 15.5f);

	public static Vector3 InfoPet_Position = new Vector3(GameObject.Find("infoFicha").transform.position.x, GameObject.Find("infoFicha").transform.position.y, 0f);

	/// <summary>
	/// MoveCamera compares its target with this value and, on a match, turns the configuration
	/// button's animations back on.
	/// </summary>
	public static Vector3 Menu_Position = new Vector3(41.6f, 0f, 17.58691f);

	public static Vector3 Loading_Position = new Vector3(-21f, 0f, 15.6f);

	/// <summary>
	/// DrawPetsHospital instantiates the hospital screen here and places the reminder arrow at an
	/// offset of -4.6, -3 and -5 from it.
	/// </summary>
	public static Vector3 Hospital_Position = new Vector3(63.2f, -0.5981598f, 17.58691f);

	public static Vector3 Choose_Pet_Position = new Vector3(21f, 0f, 15.60766f);

	public static Vector3 Choose_Lenguage_Position = new Vector3(0f, 0f, 15.60766f);

	/// <summary>
	/// Update holds the dragged camera's x at this value, and a finished move whose x rounds to 83
	/// switches on dragging.
	/// </summary>
	public static Vector3 Zones_Position = new Vector3(83f, 0f, 17f);

	public static Vector3 Intercambio_Position = new Vector3(-47.16428f, 0f, 17f);

	public static Vector3 Mercado_Position = new Vector3(-70f, 0f, 17f);

	public static Vector3 Customize_Position = new Vector3(-70f, 0f, 15.6f);

	/// <summary>
	/// Aventura and Historia share the same position.
	/// </summary>
	public static Vector3 Aventura_Position = new Vector3(383f, 0f, 17f);

	public static Vector3 Historia_Position = new Vector3(383f, 0f, 17f);

	public static Vector3 Color_Position = new Vector3(-150f, 0f, 17f);

	public static Vector3 Configuration_Position = new Vector3(164f, 0f, 15.6f);

	public static Vector3 Batalla_Position = new Vector3(106.0623f, 0f, 20f);

	public static Vector3 Mochila_Position = new Vector3(185f, 0f, 15.6f);

	public static Vector3 Tienda_Position = new Vector3(226f, 0f, 15.6f);

	public static Vector3 PosiciionParticulasBatalla = new Vector3(106.06f, 0f, 18f);

	public static Vector3 EnemigosPos = new Vector3(-150f, 0f, 18f);

	/// <summary>
	/// Each Drawed flag records whether a screen's prefab was already instantiated; its Draw method
	/// passes the flag to DrawAlgo and stores the result, which is true after the first draw.
	/// </summary>
	public static bool DrawedHospital = false;

	public static bool DrawedBiblioteca = false;

	public static bool DrawedEquipo = false;

	public static bool DrawedMochila = false;

	public static bool DrawedZones = false;

	public static bool DrawedConfiguration = false;

	public static bool DrawedBatalla = false;

	public static bool DrawedCapturarPet = false;

	public static bool DrawedTienda = false;

	public static bool DrawedInfoPet = false;

	public static bool DesdeAventure = false;

	public static bool IsHealing = false;

	/// <summary>
	/// Name of the screen in use; Update runs the battle loop only for "Batalla" and keeps the back
	/// arrow level with the camera only for "Aventura".
	/// </summary>
	public static string Pantalla = string.Empty;

	public static bool Preloading = false;

	public static bool TutorialCaptura = false;

	public static int PreloadingContador = 0;

	/// <summary>
	/// 31 slots indexed by zone, holding '#'-separated entries of five fields: a kind ("Rival" or
	/// "Elemento"), three numbers and a name; estar fills slots 1 to 30, leaving slot 0 null.
	/// </summary>
	public static string[] TipoEnemigoZona = new string[31];

	public static int PrecioDiamantesCambiarColor = 11;

	public static int PrecioDiamantesCustomize = 33;

	/// <summary>
	/// Local player's Jugador; estar replaces this first instance with a new one set up as the
	/// player's own.
	/// </summary>
	public static Jugador Jugadores = new Jugador();

	/// <summary>
	/// True while an eased move started by MoveCamera is running; Update clears it on arrival, and
	/// MoveCamera ignores new targets until then.
	/// </summary>
	public static bool Move;

	/// <summary>
	/// Colour given to the local Jugador in estar.
	/// </summary>
	public static Color Color1 = new Color(0.1117f, 0.2154f, 0.44f, 1f);

	/// <summary>
	/// While true, Update runs vertical drag scrolling instead of the eased move.
	/// </summary>
	public static bool Camdrag;

	private static float maxcam=0;

	private bool ya;

	/// <summary>
	/// p and l hold the pointer position at press and at release during a drag; pl is their
	/// vertical difference, which Update turns into scrolling and moves one step toward zero each
	/// frame.
	/// </summary>
	private static Vector3 p;

	private static Vector3 l;

	public static float pl;

	/// <summary>
	/// The division argument of the last accepted MoveCamera call.
	/// </summary>
	public static int Divide;

	/// <summary>
	/// Target of the eased move; Update lerps the camera toward it and compares the two to end the
	/// move.
	/// </summary>
	public static Vector3 WhereMoveCam;

	public static GameObject TextPreLoading;

	public static GameObject TextPreLoadingB;

	/// <summary>
	/// Set by MoveCamera to the FondoMenu object when the target is the menu.
	/// </summary>
	public static GameObject kjl;

	public static GameObject klk;

	public static int DiamReinit = -1;

	/// <summary>
	/// The instance handed out by getJuegoManager, created on its first call.
	/// </summary>
	private static JuegoManager juegomanager = null;

	private static string Cargado;

	private static int PreLoCont;

	/// <summary>
	/// Largest missing health (TOTAL_PS minus PS) among the hospital's pets, raised by
	/// DrawPetsHospital and capped there when the cure item is owned.
	/// </summary>
	public static int TotalPS_mayor;

	/// <summary>
	/// Start-up timing: estar stamps TiempoTranscurridoInicio before each loading step and stores
	/// that step's duration in TiempoTranscurrido, so each value overwrites the one before.
	/// </summary>
	public static float TiempoTranscurridoInicio;

	public static float TiempoTranscurrido;

	/// <summary>
	/// Object created by ActivarTambores and destroyed by DesactivarTambores.
	/// </summary>
	public static GameObject ActivaTambores;

	/// <summary>
	/// Reminder arrow of the hospital screen; DrawPetsHospital creates it while the FlechasCurarYa
	/// preference differs from 2 and destroys it once it equals 2.
	/// </summary>
	public static GameObject FlechaYa;

	public static byte[] PublicarCapturaPantalla;

	public static Texture2D TexturaCapturaPantalla;

	public static string appItunesTHISAPP = "YOUR_ITUNES_APP_ID";
	
	public static string appAndroidTHISAPP = "valmetra.com.Terapets";

	/// <summary>
	/// Set by InicializarJuego on its first run so later calls return at once.
	/// </summary>
	public static bool JuegoCargado=false;

	public static bool AnimacionMuerto=false;

	public static string PagoTeraCoins1="valmetra.com.33diamonds2";

	public static string PagoTeraCoins2="valmetra.com.67diamonds22";

	public static string PagoTeraCoins3="valmetra.com.127diamonds2";

	public static string PagoTeraCoins4="valmetra.com.209diamonds2";

	public static string PagoTeraCoins5="valmetra.com.341diamonds2";

	public static string PagoTeraCoins6="valmetra.com.699diamonds2";

	public static string PagoTeraCoins7="valmetra.com.1699diamonds2";

	public static string PagoTeraCoins8="valmetra.com.3398diamonds2";

	/// <summary>
	/// GetGrupoMultiplayer uses its own literal thresholds rather than these fields, so changing a
	/// value here does not move its groups.
	/// </summary>
	public static int Victorias2Pets = 30;

	public static int Victorias3Pets = 120;

	public static int Victorias4Pets = 275;

	public static int Victorias5Pets = 455;

	public static int Victorias6Pets = 800;

	public static int Victorias5o6Pets = 900;

	public static int Victorias6o6Pets = 1000;

	public static int MinimoNumeroAmigosMercado = 5;

	public static int MinimoNumeroAmigosBiblioPets = 3;

	public static int MinimoNumeroAmigosBiblioTypes = 6;

	public static int MinimoNumeroAmigosBiblioZones = 9;

	public static int MinimoNumeroAmigosBiblioAttacks = 12;

	public static int VictoriasTambores = 302;

	public static int VictoriasBotonesExtraAtake1 = 24;

	public static int VictoriasBotonesExtraAtake2 = 25;

	public static int VictoriasBotonesExtraAtake3 = 26;

	/// <summary>
	/// Passed to TieneObjeto as the item that caps the hospital wait in DrawPetsHospital.
	/// </summary>
	public static int VictoriasEsfercaCura = 27;

	public static int FichasAlEmpezar = 32;

	public static int VictoriasDesoscurecerNormal = 30;

	public static int VictoriasDesoscurecerFire = 210;

	public static int VictoriasDesoscurecerWater = 50;

	public static int VictoriasDesoscurecerElectric = 455;

	public static int VictoriasDesoscurecerGrass = 305;

	public static int VictoriasDesoscurecerIce = 95;

	public static int VictoriasDesoscurecerGround = 410;

	public static int VictoriasDesoscurecerFighting = 650;

	public static int VictoriasDesoscurecerAir = 700;

	public static int VictoriasDesoscurecerBug = 900;

	public static int VictoriasDesoscurecerRock = 800;

	public static int VictoriasDesoscurecerPsychic = 545;

	public static int VictoriasDesoscurecerPoison = 155;

	public static int VictoriasUltimaPantalla = 1200;

	public static int NumeroObjetosInGame = 10;

	public static int ProbabilidadObjetoInGame = 10;

	public static int PorcenatjeDePetsRarosExplore = 5;

	public static int PorcenatjeDePetsRarosFight = 15;

	public static int ZonaRobo = 16;

	public static int ZonaDiosaEspectroConRobado = 16;

	public static int ZonaDevuelve = 17;

	public static int CantidadAfinidadBatallaPrimero = 5;

	public static int CantidadAfinidadBatallaNormal = 2;

	public static float VelocidadAfinidadBatalla = 2;

	public static int MinimoAfinidad = 20;

	public static float TiempoMinimoAfinidad = 24;

	public static float CuantoBajamosPorHoraAlSegundoDia = 1;

	/// <summary>
	/// Cap in seconds on the displayed hospital wait when that item is owned; with the multiplier 3
	/// it limits TotalPS_mayor to round(30 / 3) = 10.
	/// </summary>
	public static float SegundosAntesDeEsferaDeCura = 30;

	public static string NombreLeaderboardGameCenter = "TerapetsVIctorys";



	/// <summary>
	/// Private, so only members of this class create an instance, as getJuegoManager does.
	/// </summary>
	private JuegoManager()
	{
	}

	 

	/// <summary>
	/// Creates the instance on the first call and returns that same one afterwards; it is built
	/// with new rather than added to a GameObject.
	/// </summary>
	private static JuegoManager getJuegoManager()
	{ 
		if (juegomanager==null) {
			juegomanager = new JuegoManager();
		}
		return juegomanager;
	}

	/// <summary>
	/// The HUD labels and CalcularAfinidades read UsersManager.Player, and they run after
	/// UsersManager.UserExist.
	/// </summary>
	public static void estar()//Se ejecuta una sola vez que se abre la app para cargar xml, sonidos... y cosillas que se necesiten cargar
	{
		SoundsManager.CargarSoundPrefs();//Se actualiza el slider del sonido si se cambió en una ejecución previa
		// Preloading is set before any data loads; the two loading-text objects are looked up here
		// and kept in static fields.
		JuegoManager.Preloading = true;
		JuegoManager.TextPreLoading = GameObject.Find("TextLoadinIntro");
		JuegoManager.TextPreLoadingB = GameObject.Find("TextLoadinIntroB");
		JuegoManager.TiempoTranscurridoInicio = Time.realtimeSinceStartup;
		IdiomaManager.PreloadIdioma();
		AttacksManager.loadataques();
		JuegoManager.TiempoTranscurrido = Time.realtimeSinceStartup - JuegoManager.TiempoTranscurridoInicio;
		JuegoManager.TiempoTranscurridoInicio = Time.realtimeSinceStartup;
		PetsManager.loadmascotas();
		JuegoManager.TiempoTranscurrido = Time.realtimeSinceStartup - JuegoManager.TiempoTranscurridoInicio;
		JuegoManager.TiempoTranscurridoInicio = Time.realtimeSinceStartup;
		ObjectsManager.LeerXML();
		JuegoManager.TiempoTranscurrido = Time.realtimeSinceStartup - JuegoManager.TiempoTranscurridoInicio;
		JuegoManager.TiempoTranscurridoInicio = Time.realtimeSinceStartup;
		ZonesManager.LeerXML();
		JuegoManager.TiempoTranscurrido = Time.realtimeSinceStartup - JuegoManager.TiempoTranscurridoInicio;
		JuegoManager.TiempoTranscurridoInicio = Time.realtimeSinceStartup;
		SoundsManager.PlaySound("Fxmp3/TerapetsSongIntro");
		JuegoManager.TiempoTranscurrido = Time.realtimeSinceStartup - JuegoManager.TiempoTranscurridoInicio;
		JuegoManager.TiempoTranscurridoInicio = Time.realtimeSinceStartup;
		// The scene holds the story's manager on Historia1: its Update takes the story's taps.
		GameObject.Find("Historia1").GetComponent<HistoriaManager>();
		UsersManager.UserExist();
		JuegoManager.TiempoTranscurrido = Time.realtimeSinceStartup - JuegoManager.TiempoTranscurridoInicio;
		JuegoManager.TiempoTranscurridoInicio = Time.realtimeSinceStartup;
		DesafiosManager.LoadDesafios();
		// The weekly event: the saved one, its wins and the menu's event button with its countdown.
		EventosManager.Inicializar(GameObject.Find("FondoMenuV2/ModosJuego/JugarExtremeCierraEnText").GetComponent<TextMesh>());
		JuegoManager.TiempoTranscurrido = Time.realtimeSinceStartup - JuegoManager.TiempoTranscurridoInicio;
		// These four labels are found by plain name; ActualizarHud later updates the same counters
		// through HubUsuario paths.
		GameObject gameObject = GameObject.Find("HubVicDats");
		gameObject.GetComponent<TextMesh>().text = string.Empty + UsersManager.Player.victorias;
		GameObject gameObject2 = GameObject.Find("HubComDats");
		gameObject2.GetComponent<TextMesh>().text = string.Empty + UsersManager.Player.combates;
		GameObject gameObject3 = GameObject.Find("HubTerDats");
		gameObject3.GetComponent<TextMesh>().text = string.Empty + UsersManager.Player.dinero;
		GameObject gameObject4 = GameObject.Find("HubDiamDats");
		gameObject4.GetComponent<TextMesh>().text = string.Empty + UsersManager.Player.Fichas;
		MovimientoTerreno.CrearBotones();
		// Scripts the scene holds: the adventure's cell grid on FondoTiles, the joystick's manager,
		// the grass effect, the battle's two experience bars and the team screen's camera script.
		GameObject.Find("FondoTiles").GetComponent<DuplicarTiles>();
		GameObject.Find("Joystick").GetComponent<BotonesZonaManager>();
		GameObject.Find("Herb").GetComponent<MovHierb>();
		GameObject.Find("Batalla/NewExpNueva/AlertExp").GetComponent<Button>();
		GameObject.Find("Batalla/NewExpEnemy/AlertExp").GetComponent<Button>();
		GameObject.Find("Main Camera").GetComponent<clickpet>();
		JuegoManager.CalcularAfinidades();
		// Filled out of index order; every slot from 1 to 30 is set once, and every "Rival" entry
		// has 0 in its three number fields.
		JuegoManager.TipoEnemigoZona[30] = "Rival#0#0#0#Rival";
		JuegoManager.TipoEnemigoZona[1] = "Rival#0#0#0#Rival";
		JuegoManager.TipoEnemigoZona[2] = "Elemento#0#0#0#Portador";
		JuegoManager.TipoEnemigoZona[3] = "Elemento#0.2#0.2#0.2#Normal";
		JuegoManager.TipoEnemigoZona[4] = "Elemento#0.0#0.0#0.9#Agua";
		JuegoManager.TipoEnemigoZona[19] = "Rival#0#0#0#PetleaderHielo";
		JuegoManager.TipoEnemigoZona[5] = "Elemento#0.0#0.9#0.9#Hielo";
		JuegoManager.TipoEnemigoZona[20] = "Rival#0#0#0#Lider";
		JuegoManager.TipoEnemigoZona[6] = "Rival#0#0#0#Rival";
		JuegoManager.TipoEnemigoZona[28] = "Rival#0#0#0#PetleaderElec";
		JuegoManager.TipoEnemigoZona[7] = "Elemento#0.9#0.0#0.0#Fuego";
		JuegoManager.TipoEnemigoZona[21] = "Rival#0#0#0#PetleaderFuego";
		JuegoManager.TipoEnemigoZona[8] = "Rival#0#0#0#PetleaderEnfadado";
		JuegoManager.TipoEnemigoZona[27] = "Elemento#0.0#0.9#0.0#Planta";
		JuegoManager.TipoEnemigoZona[9] = "Rival#0#0#0#Navegante";
		JuegoManager.TipoEnemigoZona[22] = "Elemento#0.5#0.2#0.0#Tierra";
		JuegoManager.TipoEnemigoZona[10] = "Elemento#0.9#0.0#0.9#Electrico";
		JuegoManager.TipoEnemigoZona[11] = "Rival#0#0#0#Rival";
		JuegoManager.TipoEnemigoZona[23] = "Rival#0#0#0#Lider";
		JuegoManager.TipoEnemigoZona[12] = "Rival#0#0#0#TeraMasterMarcial";
		JuegoManager.TipoEnemigoZona[29] = "Elemento#0.9#0.9#0.0#Lucha";
		JuegoManager.TipoEnemigoZona[13] = "Elemento#0.5#0.5#0.5#Aire";
		JuegoManager.TipoEnemigoZona[24] = "Rival#0#0#0#PetleaderMisterioso";
		JuegoManager.TipoEnemigoZona[14] = "Elemento#0.5#0.2#0.0#Roca";
		JuegoManager.TipoEnemigoZona[15] = "Rival#0#0#0#PetleaderMisterioso";
		JuegoManager.TipoEnemigoZona[25] = "Rival#0#0#0#Rival";
		JuegoManager.TipoEnemigoZona[16] = "Rival#0#0#0#Sollow";
		JuegoManager.TipoEnemigoZona[17] = "Rival#0#0#0#PetleaderMisterioso";
		JuegoManager.TipoEnemigoZona[18] = "Rival#0#0#0#Rival";
		JuegoManager.TipoEnemigoZona[26] = "Rival#0#0#0#Sollow";
		// The tutorial starts a new game only when the TutorialLeido key has never been saved,
		// whatever value it would hold.
		GameObject gameObject5 = GameObject.Find("DialogoTutorial");
		if (!PlayerPrefs.HasKey("TutorialLeido"))
		{
			gameObject5.GetComponent<BotonesTutorial>().EmpezarNuevoJuego();
		}
		IABAndroid.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		TapjoyAndroid.init("YOUR_TAPJOY_APP_ID","YOUR_TAPJOY_SECRET_KEY",false);
		TapjjoyManager.SetListeners();

		// The points query runs only when the MascotasTerapets preference has been saved before.
		if(PlayerPrefs.HasKey("MascotasTerapets"))
		{
			TapjoyAndroid.getTapPoints();
		}

		// The version is checked before the statistics session starts with VersionManager.Version.
		VersionManager.CheckVersion();
		Estadisticas.StartJuego("YOUR_GAME_ID", VersionManager.Version);

		OfertasManager.CargarOfertas ();

		// The local player is rebuilt on every start: id 0, position 1, Color1 and the name "YOU
		// ", then CargarPersonajeMemoriaOaleatorio runs before SoyYo is set.
		JuegoManager.Jugadores = new Jugador();

		JuegoManager.Jugadores.Id = 0;

		JuegoManager.Jugadores.Posicion = 1;

		JuegoManager.Jugadores.Colo = Color1;

		JuegoManager.Jugadores.Nombre = "YOU ";

		JuegoManager.Jugadores.CargarPersonajeMemoriaOaleatorio();

		JuegoManager.Jugadores.SoyYo = true;

	}

	/// <summary>
	/// Quality level of the device, set by DefinirCalidad: 1 low, 2 medium, 3 high.
	/// </summary>
	public static int Calidad;

	/// <summary>
	/// Game start (Main.Start): loads, once, the Configuration tables that the game reads, then runs
	/// the start-up. ConfigurationEnemigos is left out: it would overwrite the boss table that
	/// LoadUsersManager fills and CreatePlayer2 parses with entries of another format.
	/// </summary>
	public static void InicializarJuego()
	{
		// A second call returns here, so the tables and start-up load once while the static state
		// lasts.
		if (JuegoManager.JuegoCargado)
		{
			return;
		}
		// Set before loading, so a call made during start-up also returns at once.
		JuegoManager.JuegoCargado = true;
		ConfigurationTienda.Inicializar();
		ConfigurationItems.Inicializar();
		ConfigurationPagos.Inicializar();
		ConfigurationOfertas.Inicializar();
		ConfigurationEventos.Inicializar();
		ConfigurationMultiPlayer.Inicializar();
		ConfigurationDesafios.Inicializar();
		// estar runs only after every table has been initialized.
		JuegoManager.estar();
	}

	/// <summary>
	/// Sets Calidad from the screen the engine reports: 3 from 1280x720 pixels up, 2 from 800x480,
	/// 1 below.
	/// </summary>
	public static void DefinirCalidad()
	{
		// Example: 1920 x 1080 = 2,073,600 pixels gives 3; 1024 x 600 = 614,400, at least 384,000,
		// gives 2; 480 x 320 = 153,600 gives 1. Only the pixel count matters, so 2000 x 461 =
		// 922,000 also gives 3.
		int Pixeles = Screen.width * Screen.height;
		if (Pixeles >= 1280 * 720)
		{
			JuegoManager.Calidad = 3;
		}
		else if (Pixeles >= 800 * 480)
		{
			JuegoManager.Calidad = 2;
		}
		else
		{
			JuegoManager.Calidad = 1;
		}
	}

	public static void DestriurSpritesPet(GameObject Plano)
	{
		// Unity destroys the object after the current update loop, so it still exists for the rest
		// of this frame.
		UnityEngine.Object.Destroy(Plano);
	}

	public static GameObject InstanciarMasPetsEquip(Vector3 Posicion, int idm, string ntexto)
	{
		// Loads the Equipo/MorePets prefab from Resources on each call and instantiates it at
		// Posicion, turned 90 and 180 degrees; the caller receives the new object.
		GameObject MorePetDrawer = UnityEngine.Object.Instantiate(Resources.Load("Equipo/MorePets"), Posicion, Quaternion.Euler(90f, 180f, 0f)) as GameObject;
		return MorePetDrawer;
	}

	/// <summary>
	/// Maps UsersManager.Player.victorias to a group from 1 to 13 with band edges 15, 30, 50, 75,
	/// 95, 155, 210, 275, 410, 545, 700 and 900, each band including its lower edge. Example: 100
	/// wins fall in 95 to 154 and give 6, exactly 900 gives 13, and a negative count gives 1.
	/// </summary>
	public static uint GetGrupoMultiplayer()
	{
		uint result = 1u;
		int victorias = UsersManager.Player.victorias;
		if (victorias < 15)
		{
			result = 1u;
		}
		else
		{
			if (victorias >= 15 && victorias < 30)
			{
				result = 2u;
			}
			else
			{
				if (victorias >= 30 && victorias < 50)
				{
					result = 3u;
				}
				else
				{
					if (victorias >= 50 && victorias < 75)
					{
						result = 4u;
					}
					else
					{
						if (victorias >= 75 && victorias < 95)
						{
							result = 5u;
						}
						else
						{
							if (victorias >= 95 && victorias < 155)
							{
								result = 6u;
							}
							else
							{
								if (victorias >= 155 && victorias < 210)
								{
									result = 7u;
								}
								else
								{
									if (victorias >= 210 && victorias < 275)
									{
										result = 8u;
									}
									else
									{
										if (victorias >= 275 && victorias < 410)
										{
											result = 9u;
										}
										else
										{
											if (victorias >= 410 && victorias < 545)
											{
												result = 10u;
											}
											else
											{
												if (victorias >= 545 && victorias < 700)
												{
													result = 11u;
												}
												else
												{
													if (victorias >= 700 && victorias < 900)
													{
														result = 12u;
													}
													else
													{
														if (victorias >= 900)
														{
															result = 13u;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return result;
	}

	private static void CalcularAfinidades()
	{
		// The stored value is an hour count as text; a missing or empty value gives 0, so on the
		// first run the previous count is 0.
		string @string = PlayerPrefs.GetString("FechaAfinidadTerapetsenHORAS");
		float prevDay;
		if (@string != null && @string != string.Empty)
		{
			prevDay = float.Parse(@string);
		}
		else
		{
			prevDay = 0f;
		}
		// Hour count = hour + day of year x 24 + two-digit year x 365 x 24. Example: hour 10 on
		// day 40 with a two-digit year of 5 gives 10 + 960 + 43,800 = 44,770.
		int num = DateTime.Now.Hour + DateTime.Now.DayOfYear * 24 + int.Parse(DateTime.Now.Year.ToString().Substring(2, 2)) * 365 * 24;
		// The new count is saved before the affinity updates run, and both receive the previous
		// and current counts.
		PlayerPrefs.SetString("FechaAfinidadTerapetsenHORAS", num.ToString());
		Afinidad.VerAfinidad(prevDay, num);
		UsersManager.Player.RestarAfinidades(prevDay, num);
	}

	public static void setMaxCam(float maxcam2)
	{
		maxcam=maxcam2;
	}

	public static void ActivarTambores()
	{
		// Instantiated at a fixed spot with rotation 90, -180, 0 and renamed, so
		// Find("SimonActiva") matches without the "(Clone)" suffix Unity adds.
		ActivaTambores = (UnityEngine.Object.Instantiate(Resources.Load("SimonActiva"), new Vector3(106.0411f, 3.109104f, 15.97284f), Quaternion.Euler(90f, -180f, 0f)) as GameObject);
		ActivaTambores.name = "SimonActiva";
	}

	public static void DesactivarTambores()
	{
		UnityEngine.Object.Destroy(ActivaTambores);
	}

	/// <summary>
	/// Searches direct children only, not grandchildren (Transform.Find with a plain name). Returns
	/// the first child with that exact name, or null if none matches.
	/// </summary>
	public static GameObject FindIndCHildrens(GameObject Objeto, string Nombre)
	{
		//Si se pasa un nombre de un objeto, y este tiene un hijo con ese mismo nombre saca ese hijo
		Transform hijo = Objeto.transform.Find(Nombre);
		return hijo != null ? hijo.gameObject : null;
	}

	/// <summary>
	/// When the flag is already true, the existing object is found by name rather than created
	/// again. Otherwise the prefab is loaded from Resources and instantiated, and its name is reset
	/// to the last segment of the resource path so later lookups by that name find it. The return
	/// value is always true, and callers store it back into their Drawed flag.
	/// </summary>
	public static bool DrawAlgo(string nombre, Vector3 Position, Quaternion Rotation, bool Activo)
	{
		GameObject algo;
		// LastIndexOf gives -1 when there is no '/', so "FondoTienda" stays whole, while
		// "Biblioteca/BibliotecaNueva" becomes "BibliotecaNueva".
		string nombreCorto = nombre.Substring(nombre.LastIndexOf('/') + 1);
		if (Activo)
		{
			algo = GameObject.Find(nombreCorto);

		}
		else
		{
			algo = (UnityEngine.Object.Instantiate(Resources.Load(nombre), new Vector3(Position.x, Position.y, Position.z), Rotation) as GameObject);
			Activo = true;
		}
		// Renaming also drops the "(Clone)" suffix Unity adds to instantiated objects.
		algo.name = nombreCorto;
		return Activo;
	}

	public static void DrawBiblioteca()
	{
		JuegoManager.DrawedBiblioteca = JuegoManager.DrawAlgo("Biblioteca/BibliotecaNueva", JuegoManager.Biblioteca_Position, Quaternion.Euler(90f, 180f, 0f), JuegoManager.DrawedBiblioteca);
	}

	public static void DrawEquipo()
	{
		// Drawn with the FondoBiblio prefab at the library's position, under the DrawedEquipo
		// flag.
		JuegoManager.DrawedEquipo = JuegoManager.DrawAlgo("FondoBiblio", JuegoManager.Biblioteca_Position, Quaternion.Euler(90f, 180f, 0f), JuegoManager.DrawedEquipo);
	}

	public static void DrawMochila()
	{
		JuegoManager.DrawedMochila = JuegoManager.DrawAlgo("FondoMochila", JuegoManager.Mochila_Position, Quaternion.Euler(90f, 180f, 0f), JuegoManager.DrawedMochila);
	}

	public static void DrawTienda()
	{
		JuegoManager.DrawedTienda = JuegoManager.DrawAlgo("FondoTienda", JuegoManager.Tienda_Position, Quaternion.Euler(90f, 180f, 0f), JuegoManager.DrawedTienda);
		// After drawing, the shop opens on its InGame section and its two balance labels show
		// Fichas and dinero.
		TiendaManager.CambiarApartado("InGame");
		GameObject.Find("TiendaDiamantes").GetComponent<TextMesh>().text = string.Empty + UsersManager.Player.Fichas;
		GameObject teracoinsText = GameObject.Find("TiendaTeracoins");
		teracoinsText.GetComponent<TextMesh>().text = string.Empty + UsersManager.Player.dinero;
	}

	public static void DrawZones()
	{
		JuegoManager.DrawedZones = JuegoManager.DrawAlgo("FondoZonas", JuegoManager.Zones_Position, Quaternion.Euler(0f, 0f, 0f), JuegoManager.DrawedZones);
	}

	public static void DrawPetsHospital()
	{
		// Value 2 removes the arrow; any other value, including an unset key that
		// PlayerPrefs.GetInt reads as 0, creates it once and keeps it.
		if(PlayerPrefs.GetInt("FlechasCurarYa")==2)
		{
			if(FlechaYa!=null)
			{ 
				UnityEngine.Object.Destroy(FlechaYa);
			}
		}
		else if(FlechaYa==null)
		{
			FlechaYa = (UnityEngine.Object.Instantiate(Resources.Load("Alertas/Flecha"), new Vector3(JuegoManager.Hospital_Position.x-4.6f, JuegoManager.Hospital_Position.y-3f, JuegoManager.Hospital_Position.z-5), Quaternion.Euler(0f, 0f, 90f)) as GameObject);
		}
		// Six entries match the screen's six pet places; the loop below writes only indices under
		// 6.
		int step = 6;
		int[] array = new int[step];
		// Drawn first so the Find calls below can reach the hospital objects.
		JuegoManager.DrawedHospital = JuegoManager.DrawAlgo("PantallaHospital", JuegoManager.Hospital_Position, Quaternion.Euler(0f, 0f, 0f), JuegoManager.DrawedHospital);
		GameObject gameObject = GameObject.Find("PantallaHospital");
		gameObject.transform.Find("CurarTodosTiempo").GetComponent<TextMesh>().text = IdiomaManager.GetText("CurarPorTiempo");
		IdiomaManager.CambiaTextosHospital();
		gameObject.transform.Find("CurarTodosAhora").GetComponent<TextMesh>().text = IdiomaManager.GetText("CurarYa");
		GameObject.Find("TxtDiamantHos").GetComponent<TextMesh>().text = string.Empty + UsersManager.Player.Fichas;
		for (int i = 0; i < UsersManager.getPlayer().Pets.Length; i++)
		{
			// Slots with id_pet 0 are skipped, and i < 6 keeps indices inside the six places and
			// the array; object names count from 1.
			if (UsersManager.getPlayer().Pets[i].id_pet != 0 && i < 6)
			{
				GameObject.Find("Nombre_Pet" + (i + 1)).GetComponent<TextMesh>().text = UsersManager.getPlayer().Pets[i].Name;
				GameObject.Find("PS_Pet" + (i + 1)).GetComponent<TextMesh>().text = UsersManager.Player.Pets[i].PS.ToString() + "/" + UsersManager.getPlayer().Pets[i].TOTAL_PS.ToString();
				gameObject.transform.Find("MisPets/Pet" + (i + 1) + "/Pet").renderer.material.mainTexture = (Resources.Load("Pets/" + UsersManager.getPlayer().Pets[i].id_pet) as Texture2D);
				// The plain texture from Pets/<id_pet> is loaded first, then replaced by the
				// result of pet.CambiarColor for the pet's ColorCazado.
				gameObject.transform.Find("MisPets/Pet" + (i + 1) + "/Pet").renderer.material.mainTexture = pet.CambiarColor((Texture2D)gameObject.transform.Find("MisPets/Pet" + (i + 1) + "/Pet").renderer.material.mainTexture, UsersManager.getPlayer().Pets[i].ColorCazado, false);
				array[i] = UsersManager.getPlayer().Pets[i].TOTAL_PS - UsersManager.Player.Pets[i].PS;
				// TotalPS_mayor is replaced only by a larger missing amount; a pet at 80 of 120 PS
				// counts 40.
				if (UsersManager.Player.Pets[i].TOTAL_PS - UsersManager.Player.Pets[i].PS > JuegoManager.TotalPS_mayor)
				{
					JuegoManager.TotalPS_mayor = UsersManager.Player.Pets[i].TOTAL_PS - UsersManager.Player.Pets[i].PS;
				}

				Vector3 localScale = gameObject.transform.Find("Plataformas/VidaPet" + (i + 1)).transform.localScale;
				// Cast before dividing so integer PS values give a fraction: 30 of 120 sets the
				// bar's x scale to 0.25.
				localScale.x= (float)UsersManager.Player.Pets[i].PS/UsersManager.getPlayer().Pets[i].TOTAL_PS;
				gameObject.transform.Find("Plataformas/VidaPet" + (i + 1)).transform.localScale = localScale;
			}
		}
		// With the VictoriasEsfercaCura item owned and a wait above 30 seconds, the count is cut
		// to 30 / 3 = 10; a missing 40 would show 120 seconds and is capped to 30.
		if (UsersManager.Player.TieneObjeto(VictoriasEsfercaCura) && JuegoManager.TotalPS_mayor * JuegoManager.MultiplicadorTiempoCurarPets > JuegoManager.SegundosAntesDeEsferaDeCura)
		{
			JuegoManager.TotalPS_mayor = (int)Mathf.Round(JuegoManager.SegundosAntesDeEsferaDeCura / JuegoManager.MultiplicadorTiempoCurarPets);
		}
		// The displayed wait in seconds is the largest missing amount times 3.
		GameObject.Find("Tiempo_Pet").GetComponent<TextMesh>().text = string.Empty + JuegoManager.TotalPS_mayor * JuegoManager.MultiplicadorTiempoCurarPets;
	}

	public static void CureAllPets()
	{
		UsersManager.getPlayer().CurateAllPets();
	}

	public static void DeletePetsHospital()
	{
		// For the first six pets the object named "Hospital " plus id_pet is destroyed; for every
		// pet index, a BtnHeal_pet<i> child counted from 0 is made transparent by setting its
		// material alpha to 0.
		GameObject value = GameObject.Find("PantallaHospital");
		for(int i=0;i<UsersManager.getPlayer().Pets.Length;i++)
		{
			if(i<6)
			UnityEngine.Object.Destroy(GameObject.Find("Hospital "+UsersManager.getPlayer().Pets[i].id_pet));
			if (value.transform.Find("BtnHeal_pet" + i) != null)
			{
				Debug.Log(value.transform.Find("BtnHeal_pet" + i).name);
				Color color = value.transform.Find("BtnHeal_pet" + i).renderer.material.color;
				color.a = 0;
				value.transform.Find("BtnHeal_pet" + i).renderer.material.color = color;
			}
		}
	}

	public static void MoveCamera(Vector3 Position, int division) 
	{
		// While a move is pending, new targets are ignored, so a second call before arrival does
		// nothing.
		if (!JuegoManager.Move)
		{
			if(Position==JuegoManager.Menu_Position)
			{
				// Going to the menu turns the configuration button's animations back on.
				JuegoManager.kjl = GameObject.Find("FondoMenu");
				JuegoManager.kjl.transform.Find("Config/Config_Base").GetComponent<Button>().ActiveAnimations = true;
			}
			// The camera first jumps to the target x at y -15 and z 0; Update then eases it toward
			// the target's y.
			Vector3 position = JuegoManager.camara1.transform.position;
			position.x = Position.x; 
			position.y = -15f;
			position.z = 0;
			JuegoManager.camara1.transform.position = position;
			JuegoManager.Move = true;
			JuegoManager.WhereMoveCam = new Vector3(Position.x, Position.y, 0);
			JuegoManager.Divide = division;
		}
	}

	/// <summary>
	/// The instant form of MoveCamera: the camera is put at once on the target's x and y, at z 0,
	/// and an eased move still running is dropped.
	/// </summary>
	public static void MoveCameraInmediate(Vector3 Position)
	{
		JuegoManager.WhereMoveCam = new Vector3(Position.x, Position.y, 0);
		JuegoManager.camara1.transform.position = JuegoManager.WhereMoveCam;
		JuegoManager.Move = false;
	}

	/// <summary>
	/// The newer shop: drawn as DrawTienda does and opened on one section, named by its
	/// TipoEspecial when Especial ("Ofertas"), by its Categoria otherwise ("Attacks").
	/// </summary>
	public static void DrawTienda(string Apartado, bool Especial)
	{
		JuegoManager.DrawedTienda = JuegoManager.DrawAlgo("FondoTienda", JuegoManager.Tienda_Position, Quaternion.Euler(90f, 180f, 0f), JuegoManager.DrawedTienda);
		ShopManager.PintarTienda(Especial ? ShopManager.DameApartadoEspecial(Apartado) : ShopManager.DameApartadoConCategoria(Apartado));
	}

	public static void StartDragCamera()
	{
		JuegoManager.Camdrag = true;
	}

	public static void StopDragCamera()
	{
		JuegoManager.Camdrag = false;
	}

	public static void Update()//Aquí van las cosas que las hay que ir chequeando durante cada frame
	{
		// Screen-specific work runs first; the camera then follows either the drag or the eased
		// move, and the drag wins when both flags are set.
		if (JuegoManager.Pantalla == "Batalla") {
			BattleManager.Update ();
		}
		if (JuegoManager.Pantalla == "Aventura")
		{
			// Only the back arrow's y changes, to the camera's; its x and z are kept.
			GameObject.Find("FlechaAtras").transform.position = new Vector3(GameObject.Find("FlechaAtras").transform.position.x,JuegoManager.camara1.transform.position.y,GameObject.Find("FlechaAtras").transform.position.z);
		}
		if (JuegoManager.Camdrag) {
			// Press stores the start point and release the end point, with pl = p.y - l.y;
			// pressing at y 300 and releasing at y 200 sets pl to 100.
			if(Input.GetMouseButtonDown(0)){p = Input.mousePosition;}
			else if(Input.GetMouseButtonUp(0)){l = Input.mousePosition;pl=p.y-l.y;}
			// Target y is the current y plus pl / 200, so pl 100 pushes 0.5 units, while x is held
			// at the zones screen. Vector3.Slerp clamps its factor at 1, and Time.time / 25
			// reaches 1 after 25 seconds of play, from then each frame lands on the target.
			JuegoManager.camara1.transform.position = Vector3.Slerp(JuegoManager.camara1.transform.position, new Vector3(JuegoManager.Zones_Position.x, camara1.transform.position.y+pl/200f, 0), Time.time/25);
			// The scroll range is clamped between y -48.7 and 0.
			if(JuegoManager.camara1.transform.position.y>0)JuegoManager.camara1.transform.position = new Vector3(JuegoManager.camara1.transform.position.x, 0, JuegoManager.camara1.transform.position.z);
			if(JuegoManager.camara1.transform.position.y<-48.7f)JuegoManager.camara1.transform.position=new Vector3(JuegoManager.camara1.transform.position.x, -48.7f, JuegoManager.camara1.transform.position.z);
						// pl moves one step toward 0 each frame, so a push of 100 fades out over
						// 100 frames.
						if(pl<0)pl++;
			else if(pl>0)pl--;
		} else if (JuegoManager.Move) {
			// Each frame covers 5 x deltaTime of the remaining gap, about 8 percent at 60 frames
			// per second, so the camera slows as it nears the target.
			JuegoManager.camara1.transform.position = Vector3.Lerp(JuegoManager.camara1.transform.position, JuegoManager.WhereMoveCam, 5 * Time.deltaTime); 
			// Arrival is judged by comparing the printed forms of the two positions, so the move
			// ends once both print alike; arriving at the zones screen, whose x rounds to 83, then
			// starts drag scrolling.
			if (JuegoManager.camara1.transform.position.ToString() == JuegoManager.WhereMoveCam.ToString()){
				JuegoManager.Move = false; 
				if(Mathf.Round(JuegoManager.camara1.transform.position.x).ToString() == Mathf.Round(JuegoManager.Zones_Position.x).ToString() ){
					JuegoManager.StartDragCamera();
				}
			}
			
		}


	}

	public static int Teracoins2Diamantes(int Tera)
	{
		// Integer division by 10000 with a floor of 1: 25000 gives 2, while 9999 or any negative
		// amount gives 1.
		int num = Tera / 10000;
		if (num < 1)
		{
			num = 1;
		}
		return num;
	}

	public static string LimitarTexto(string texto, int longitud)
	{
		string result;
		// Null or empty text is returned as given; longer text is cut to longitud characters, so
		// "abcdef" with 4 gives "abcd".
		if (texto != null && texto != string.Empty)
		{
			int length = texto.Length;
			if (length <= longitud)
			{
				result = texto;
				return result;
			}
			texto = texto.Substring(0, longitud);
		}
		result = texto;
		return result;
	}

	public static void ActualizarHud()
	{
		// Each label is written only if its full path is found, so the method can run on any
		// screen; these paths include their parent, unlike the plain names estar uses.
		if(GameObject.Find("HubUsuario/HubDiamDats")!=null)GameObject.Find("HubUsuario/HubDiamDats").GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.Fichas;
		if(GameObject.Find("HubUsuario/HubTerDats")!=null)GameObject.Find("HubUsuario/HubTerDats").GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.dinero;
		if(GameObject.Find("HubUsuario/HubVicDats")!=null)GameObject.Find("HubUsuario/HubVicDats").GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.victorias;
		if(GameObject.Find("HubUsuario/HubComDats")!=null)GameObject.Find("HubUsuario/HubComDats").GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.combates;
		if(GameObject.Find("PantallaHospital/TxtDiamantHos")!=null)GameObject.Find("PantallaHospital/TxtDiamantHos").GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.Fichas;
		if(GameObject.Find("FondoTienda/TiendaDiamantes")!=null)GameObject.Find("FondoTienda/TiendaDiamantes").GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.Fichas;
		if(GameObject.Find("FondoTienda/TiendaTeracoins")!=null)GameObject.Find("FondoTienda/TiendaTeracoins").GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.dinero;
		if(GameObject.Find("Customize/TusMonedas/DiamantesMercado")!=null)GameObject.Find("Customize/TusMonedas/DiamantesMercado").GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.Fichas;
		if(GameObject.Find("Customize/TusMonedas/TeracoinsMercado")!=null)GameObject.Find("Customize/TusMonedas/TeracoinsMercado").GetComponent<TextMesh>().text = string.Empty+UsersManager.Player.dinero;

	}

}
