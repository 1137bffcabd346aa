using UnityEngine;

/// <summary>
/// An avatar built from its description string (14 two-digit fields at the
/// PersonajesManager.IdInArray offsets). Its parts are dressed with the Texturas/Personaje
/// textures named after each field and tinted from the PersonajesManager palettes.
/// </summary>
public class Personaje
{
	/// <summary>
	/// The last object instantiated for this avatar.
	/// </summary>
	public GameObject Objeto;

	private string Sexo, Pelo, Cara, Cejas, Ojos, Ropa, Pantalon, Zapatillas;
	private int ColorPiel, ColorRopa, ColorPelo, ColorPupila, ColorPantalon, ColorZapatillas;

	/// <summary>
	/// Facings for InstanciarEnemigo's dir: 0 back, 1 right, 2 front, 3 left.
	/// </summary>
	private static string[] Direcciones = {"Detras", "Derecha", "Frente", "Izquierda"};

	/// <summary>
	/// The description string built again from the fields; empty while nothing is loaded.
	/// </summary>
	public string CadenaTexto
	{
		get
		{
			if(Sexo == null) return string.Empty;
			return PersonajesManager.CreatePersonajeConPartes(Sexo, Ojos, Pelo, Cara, Cejas, Ropa, ColorPiel, ColorRopa, ColorPelo,
			                                                  Pantalon, Zapatillas, ColorPupila, ColorPantalon, ColorZapatillas);
		}
	}

	public void CrearPersonaje(string cadena)
	{
		Sexo = Campo(cadena, PersonajesManager.IdInArraySexo);
		Pelo = Campo(cadena, PersonajesManager.IdInArrayPelo);
		Cara = Campo(cadena, PersonajesManager.IdInArrayCara);
		Cejas = Campo(cadena, PersonajesManager.IdInArrayCejas);
		Ojos = Campo(cadena, PersonajesManager.IdInArrayOjos);
		Ropa = Campo(cadena, PersonajesManager.IdInArrayRopa);
		// The BrazoD and PieD fields hold the trousers and shoes styles.
		Pantalon = Campo(cadena, PersonajesManager.IdInArrayBrazoD);
		Zapatillas = Campo(cadena, PersonajesManager.IdInArrayPieD);
		ColorPiel = int.Parse(Campo(cadena, PersonajesManager.IdInArrayColorPiel));
		ColorRopa = int.Parse(Campo(cadena, PersonajesManager.IdInArrayColorRopa));
		ColorPelo = int.Parse(Campo(cadena, PersonajesManager.IdInArrayColorPelo));
		ColorPupila = int.Parse(Campo(cadena, PersonajesManager.IdInArrayColorPupila));
		ColorPantalon = int.Parse(Campo(cadena, PersonajesManager.IdInArrayColorPantalon));
		ColorZapatillas = int.Parse(Campo(cadena, PersonajesManager.IdInArrayColorZapatillas));
	}

	/// <summary>
	/// The whole avatar facing front, named PersonajeC (the template the other views copy).
	/// </summary>
	public GameObject InstanciarPersonaje(Vector3 posicion)
	{
		return Instanciar("Personaje", posicion, "PersonajeC", "Frente", false);
	}

	/// <summary>
	/// Only the head (face and hair) facing front.
	/// </summary>
	public GameObject InstanciarCara(Vector3 posicion)
	{
		return Instanciar("CaraPersonaje", posicion, "CaraPersonaje", "Frente", true);
	}

	public GameObject InstanciarEnemigo(Vector3 posicion, int dir)
	{
		return Instanciar("Personaje", posicion, "PersonajeEnemigo", Direcciones[dir], false);
	}

	private static string Campo(string cadena, int id)
	{
		return cadena.Substring(id, 2);
	}

	private GameObject Instanciar(string prefab, Vector3 posicion, string nombre, string direccion, bool soloCara)
	{
		Objeto = (GameObject)Object.Instantiate(Resources.Load("Prefabs/Personaje/" + prefab), posicion, Quaternion.Euler(90, 180, 0));
		Objeto.name = nombre;
		PersonajesManager.CargarColoresPersonaje();
		string carpeta = "Texturas/Personaje/" + (Sexo == "00" ? "Chica" : "Chico");
		string ruta = carpeta + "/" + direccion + "/";
		string cuerpo = carpeta + " Cuerpo/" + direccion + "/";
		string trns = "Texturas/TexturasComunes/trns";
		Color nada = new Color(1, 1, 1, 0);
		Color piel = PersonajesManager.ColoresPiel[ColorPiel];
		Color pelo = PersonajesManager.ColoresPelos[ColorPelo];
		Color ropa = PersonajesManager.ColoresRopa[ColorRopa];
		// From behind the face is hidden and the Pelo slot shows the Pelo1 art.
		bool detras = direccion == "Detras";
		Poner("Cara", detras ? trns : ruta + "Cara/" + Cara, detras ? nada : piel);
		Poner("Cejas", detras ? trns : ruta + "Cejas/" + Cejas, detras ? nada : pelo);
		Poner("Ojos", detras ? trns : ruta + "Ojos/" + Ojos, detras ? nada : Color.white);
		Poner("Pupilas", detras ? trns : ruta + "Pupilas/" + Ojos, detras ? nada : PersonajesManager.ColoresPupilas[ColorPupila]);
		Poner("Pelo", ruta + (detras ? "Pelo1/" : "Pelo/") + Pelo, pelo);
		Poner("Pelo1", ruta + (detras ? "Pelo/" : "Pelo1/") + Pelo, pelo);
		if(soloCara) return Objeto;
		// Seen from the left, the right-hand parts take the left-hand art and the other way round.
		string d = direccion == "Izquierda" ? "I" : "D";
		string i = direccion == "Izquierda" ? "D" : "I";
		Poner("BrazoD", cuerpo + "Brazo" + d, piel);
		Poner("BrazoI", cuerpo + "Brazo" + i, piel);
		Poner("PieD", cuerpo + "Pie" + d, piel);
		Poner("PieI", cuerpo + "Pie" + i, piel);
		Poner("Ropa/Cuello", cuerpo + "Cuello", piel);
		// The sex layer carries the code in its texture name and never shows.
		Poner("Sexo", ruta + "Sexo/" + Sexo, nada);
		Poner("Ropa", ruta + "Ropa/" + Ropa, ropa);
		Poner("BrazoD/RopaBD", ruta + "RopaB" + d + "/" + Ropa, ropa);
		Poner("BrazoI/RopaBI", ruta + "RopaB" + i + "/" + Ropa, ropa);
		Poner("PieD/PantalonD", ruta + "Pantalon" + d + "/" + Pantalon, PersonajesManager.ColoresPantalon[ColorPantalon]);
		Poner("PieI/PantalonI", ruta + "Pantalon" + i + "/" + Pantalon, PersonajesManager.ColoresPantalon[ColorPantalon]);
		Poner("PieD/ZapatillasD", ruta + "Zapatilla" + d + "/" + Zapatillas, PersonajesManager.ColoresZapatilla[ColorZapatillas]);
		Poner("PieI/ZapatillasI", ruta + "Zapatilla" + i + "/" + Zapatillas, PersonajesManager.ColoresZapatilla[ColorZapatillas]);
		return Objeto;
	}

	private void Poner(string parte, string textura, Color color)
	{
		Material material = Objeto.transform.Find(parte).renderer.material;
		material.mainTexture = (Texture2D)Resources.Load(textura);
		material.color = color;
	}
}
