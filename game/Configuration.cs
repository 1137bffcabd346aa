using UnityEngine;
using System;

/// <summary>
/// Tables and settings of the newer generation of the game. The ConfigurationX classes fill the
/// tables in their Inicializar (JuegoManager.InicializarJuego loads the ones the game reads); the
/// rest is fixed here. Screen ids and camera positions are the older generation's own values, so
/// both generations drive the one JuegoManager.Pantalla and the one camera.
/// </summary>
public static class Configuration
{
	//PANTALLAS: the strings the older code writes into JuegoManager.Pantalla
	public const string IntMenu = "Menu";
	public const string IntAventura = "Aventura";
	public const string IntZonaAventura = "ZonaAventura";
	public const string IntEquip = "Equip";
	public const string IntTienda = "Tienda";
	public const string IntHospital = "Hospital";
	public const string IntCaptura = "Captura";
	public const string IntBatalla = "Batalla";
	public const string IntBiblioteca = "Biblioteca";
	public const string IntConfiguracion = "Configuracion";
	public const string IntCostumize = "Costumize";
	public const string IntEventos = "Eventos";
	public const string IntMultiPlayer = "MultiPlayer";

	//POSICIONES DE CAMARA
	public static Vector3 Aventura_Position { get { return JuegoManager.Aventura_Position; } }
	public static Vector3 Batalla_Position { get { return JuegoManager.Batalla_Position; } }
	public static Vector3 Biblioteca_Position { get { return JuegoManager.Biblioteca_Position; } }
	public static Vector3 Configuration_Position { get { return JuegoManager.Configuration_Position; } }
	public static Vector3 Customize_Position { get { return JuegoManager.Customize_Position; } }
	public static Vector3 Equipo_Position { get { return JuegoManager.Equipo_Position; } }
	public static Vector3 Hospital_Position { get { return JuegoManager.Hospital_Position; } }
	public static Vector3 Menu_Position { get { return JuegoManager.Menu_Position; } }
	public static Vector3 Tienda_Position { get { return JuegoManager.Tienda_Position; } }
	/// <summary>
	/// Where the multiplayer menu's background stands in the scene, as JuegoManager takes Equipo's.
	/// </summary>
	public static Vector3 MenuMultiPlayer_Position { get { return new Vector3(GameObject.Find("FondoMenuMultiPlayer").transform.position.x, GameObject.Find("FondoMenuMultiPlayer").transform.position.y, 0f); } }
	/// <summary>
	/// A spot no other screen uses; EventosManager builds the events screen there.
	/// </summary>
	public static Vector3 Eventos_Position = new Vector3(-110f, 0f, 17f);

	/// <summary>
	/// Level of a pet given as a prize.
	/// </summary>
	public static int level_in_start { get { return JuegoManager.level_in_start; } }

	/// <summary>
	/// JuegoManager.Calidad (set by DefinirCalidad) must reach this for the customize screen.
	/// </summary>
	public static int MinimoPersonalizar = 2;

	//ENLACES Y MARCADORES
	public static string UrlFacebookBelmeRio = "http://www.games.example/facebook";
	public static string UrlTwitterBelmeRio = "http://www.games.example/twitter";
	public static string UrlMailBelmeRio = "mailto:support@games.example";
	public static string UrlTopAndroidGames = "http://www.games.example/games";
	public static string UrlForum = "http://www.peltadex.example/forum/";
	public static string NombreLeaderboardGameCenterCazado = "grp.Terapets2Cazados";
	public static string NombreLeaderboardGameCenterCazadoAndroid = "PLAY_LEADERBOARD_CAZADOS";
	public static string NombreLeaderboardGameCenterMultiPlayer = "grp.Terapets2Multi";
	public static string NombreLeaderboardGameCenterMultiPlayerAndroid = "PLAY_LEADERBOARD_MULTI";

	//TIENDA: this build is the Google Play one, not VIP
	public static bool Amazon = false;
	public static bool Samsung = false;
	public static bool VersionVip = false;

	//ANUNCIOS
	public static bool AnunciosActivados = true;
	public static string AppODealAndroid = "YOUR_APPODEAL_APP_KEY";
	public static string KeyTiempoMinimoAnuncio = "TiempoMinimoAnuncioKEY";
	public static string KeyTiempoUltimoAnuncio = "TiempoUltimoAnuncioKEY";
	/// <summary>
	/// Seconds between two timed ads, until a stored value says otherwise.
	/// </summary>
	public static int TiempoMinimoAnuncioDefault = 180;

	//MULTIJUGADOR
	public static int CantidadPorPaginaMultiJugador = 3;
	/// <summary>
	/// The exchange offered when coins are short: this many diamonds for that many TeraCoins
	/// (the Starter Cup's rate, 1 to 500).
	/// </summary>
	public static int FichasCambioTeraCoins = 10;
	public static int TeraCoinsCambioTeraCoins = 5000;

	/// <summary>
	/// Number of pet types (TYPES1..TYPES17), read by ConfigurationTienda.
	/// </summary>
	public static int NumeroTipos = 17;

	//TABLAS (ConfigurationX.Inicializar)
	public static ShopApartado[] Apartados;
	public static int NumeroCategorias;
	public static int NumeroCategoriasAMostrar;

	public static Attack[] Attacks;
	public static int NumeroAtaques;
	public static string[,] AttacksEffects;
	public static int NumeroAttacksEffects1;
	public static int NumeroAttacksEffects2;
	public static int[] TiposAtaqueEspecial;

	public static Objeto[] Objects;
	public static int CantidadMaximaObjectos;

	public static bool CapturaConAmuletos;
	public static bool ObjetoSuperiorIncluyeAnterior;
	public static int IdObjetoCapturaAlerta;
	public static int IdObjetoCaptura1;
	public static int IdObjetoCaptura2;
	public static int IdObjetoCaptura3;
	public static int IdObjetoCaptura4;
	public static int IdObjetoCaptura5;
	public static int IdObjetoCaptura6;
	public static int IdObjetoCaptura7;
	public static int IdObjetoCaptura8;
	public static float PosBolaA;
	public static float PosBolaS;
	public static float PosBolaD;
	public static float PosBolaF;
	public static float PosBolaH;
	public static float PosBolaJ;
	public static float PosBolaK;
	public static float PosBolaL;
	public static int multiplica;
	public static float Fueras;
	public static float Regular;
	public static float Regular1;
	public static float Good;
	public static float Perfect;
	public static float Good2;
	public static float Regular2;

	public static Desafio[] Desafios;
	public static int NumeroDesafios;
	public static string KeyStringDesafios;

	public static string[] EnemigosFinales;

	public static Evento[] Eventos;
	public static string KeyStringConfigEvento;
	public static bool SoloUnDiaAlaSemana;
	public static DayOfWeek DiaDeLaSemana;

	public static string[] Historias;
	public static int NumeroHistorias;
	public static int PrimeraHistoriaIdEnemigo;
	public static int PrimeraHistoriaInicio;
	public static int PrimeraHistoriaFinal;
	public static Color ColorTextoInicio;
	public static int PrimCombateMapa;
	public static int PrimCombateX;
	public static int PrimCombateY;

	public static Mission[] Missions;
	public static int NumeroMissions;

	public static MultiPlayerLevel[] MultiPlayerLevels;
	public static int NumeroCategoriasMultiPlayer;

	public static Oferta[] Ofertas;
	public static string KeyStringOfertas;
	public static int MaximoNumeroOfertas;
	public static int NumeroOfertas;

	public static ItemPago[] Pagos;
	public static int NumeroPagos;

	public static RegaloDiario[,] RegalosPosibles;
	public static string KeyStringRegaloDiario;
	public static string KeyStringCantidadRegaloDiario;
	public static float SegundosCambioRegalo;
	public static int MinimoRegalosAMostrar;
	public static int MaximoRegalosAMostrar;
	public static int NumeroHorasSiguienteRegalo;
	public static int NumeroHorasFalloSiguienteRegalo;
	public static int MaximoDiaPremio;
	public static int MaximoOpcionesRegalosEnUnDia;

	public static Stat[] Stats;
	public static int NumeroStats;

	public static Zona[] Zonas;
	public static int NumeroZonas;
}
