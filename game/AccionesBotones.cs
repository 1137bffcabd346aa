using UnityEngine;

/// <summary>
/// State and actions of the customize screen: the avatar shown there, the palette indexes chosen
/// for its colours, and storing it.
/// </summary>
public class AccionesBotones : MonoBehaviour {

	/// <summary>
	/// Indexes into the PersonajesManager colour palettes.
	/// </summary>
	public static int NumColorPiel, NumColorPelo, NumColorRopa, NumColorPupila, NumColorZapatillas, NumColorPantalon;

	/// <summary>
	/// True while the avatar shown is a random one that is not stored yet.
	/// </summary>
	public static bool CadenaAleatoria = false;

	/// <summary>
	/// The random description made when nothing was stored.
	/// </summary>
	public static string CadenaInicial = string.Empty;

	/// <summary>
	/// The avatar as chosen now: the stored description (or, with none, the random one) with the
	/// chosen colour indexes.
	/// </summary>
	public static string PersonajeTemporal
	{
		get
		{
			string c = PersonajesManager.CadenaPersonajeGuardado == string.Empty ? CadenaInicial : PersonajesManager.CadenaPersonajeGuardado;
			return PersonajesManager.CreatePersonajeConPartes(c.Substring(PersonajesManager.IdInArraySexo, 2), c.Substring(PersonajesManager.IdInArrayOjos, 2),
			                                                  c.Substring(PersonajesManager.IdInArrayPelo, 2), c.Substring(PersonajesManager.IdInArrayCara, 2),
			                                                  c.Substring(PersonajesManager.IdInArrayCejas, 2), c.Substring(PersonajesManager.IdInArrayRopa, 2),
			                                                  NumColorPiel, NumColorRopa, NumColorPelo,
			                                                  c.Substring(PersonajesManager.IdInArrayBrazoD, 2), c.Substring(PersonajesManager.IdInArrayPieD, 2),
			                                                  NumColorPupila, NumColorPantalon, NumColorZapatillas);
		}
	}

	/// <summary>
	/// Shows the avatar PersonajeC with the colour indexes: it is built again in its place from
	/// PersonajeTemporal.
	/// </summary>
	public static void IniciarColores()
	{
		GameObject anterior = GameObject.Find("PersonajeC");
		Personaje persona = new Personaje();
		persona.CrearPersonaje(PersonajeTemporal);
		persona.InstanciarPersonaje(anterior.transform.position).transform.parent = anterior.transform.parent;
		DestroyImmediate(anterior);
	}

	/// <summary>
	/// The customize screen's buttons, children of the Customize prefab named by what they do:
	/// Aceptar, and ColorPiel, ColorPelo, ColorRopa, ColorPupila, ColorZapatillas, ColorPantalon.
	/// </summary>
	void OnMouseDown()
	{
		if(transform.name == "Aceptar")
		{
			// Only a later customize is paid (see GuardarCustomize); its price is checked against
			// Fichas here, and paying waits for the confirmation alert, as EstilosColores does.
			bool pago = PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVezCustomize");
			if(pago && UsersManager.Player.Fichas < JuegoManager.PrecioDiamantesCustomize)
			{
				Alert.showAlertObtenerTeraCoins();
			}
			else
			{
				// tipoSG 1 is the type BtnEstasSeguro gets for this purchase.
				EstilosColores.AlertaCompraVenta(1, JuegoManager.Customize_Position, "CambioPersonaje", pago ? JuegoManager.PrecioDiamantesCustomize : 0);
			}
			return;
		}
		// Each colour button steps its index through its palette, back to 0 after the last.
		if(transform.name == "ColorPiel") NumColorPiel = (NumColorPiel + 1) % PersonajesManager.MaximoColorPiel;
		else if(transform.name == "ColorPelo") NumColorPelo = (NumColorPelo + 1) % PersonajesManager.MaximoColorPelo;
		else if(transform.name == "ColorRopa") NumColorRopa = (NumColorRopa + 1) % PersonajesManager.MaximoColorRopa;
		else if(transform.name == "ColorPupila") NumColorPupila = (NumColorPupila + 1) % PersonajesManager.MaximoColorPupilas;
		else if(transform.name == "ColorZapatillas") NumColorZapatillas = (NumColorZapatillas + 1) % PersonajesManager.MaximoColorZapatillas;
		else if(transform.name == "ColorPantalon") NumColorPantalon = (NumColorPantalon + 1) % PersonajesManager.MaximoColorPantalon;
		else return;
		IniciarColores();
	}

	/// <summary>
	/// The game's boy/girl choice follows the avatar's sex ("00" is a girl).
	/// </summary>
	public static void OpcionesChicoChica()
	{
		JuegoManager.TipoDePersona = PersonajeTemporal.Substring(PersonajesManager.IdInArraySexo, 2) == "00" ? "Chica" : "Chico";
	}

	/// <summary>
	/// Confirmed on the "are you sure" alert: stores the avatar with the chosen colours for good and
	/// for the player, and closes the screen. The first customize is free; later ones cost
	/// JuegoManager.PrecioDiamantesCustomize diamonds, the price MostrarCustomize shows, and save the
	/// player (a new player's first, free one saves no game before the first pet is chosen).
	/// </summary>
	public static void GuardarCustomize()
	{
		if(PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVezCustomize"))
		{
			UsersManager.Player.Fichas = UsersManager.Player.Fichas - JuegoManager.PrecioDiamantesCustomize;
			UsersManager.guardaPlayerGamePref();
			JuegoManager.ActualizarHud();
		}
		PlayerPrefs.SetInt("AdventuresOfTerapetsPrimeraVezCustomize", 1);
		string cadena = PersonajeTemporal;
		PersonajesManager.GuardarPersonaje(cadena);
		JuegoManager.Jugadores.CrearPersonajeConCadena(cadena);
		CadenaAleatoria = false;
		PersonajesManager.EliminarCustomize();
	}
}
