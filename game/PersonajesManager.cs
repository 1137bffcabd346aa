/*
 * Builds, saves and displays the player's avatar as a fixed-width string of two-digit fields. The
 * random and part-by-part builders write those fields in the order the IdInArray offsets describe.
 * GuardarPersonaje and CargarPersonaje keep the string in PlayerPrefs and in a static cache, and
 * the Create methods hand it to Personaje.CrearPersonaje. The colour palettes are static arrays
 * that CargarColoresPersonaje refills at the start of each builder. ActualizaPersona copies the
 * on-screen PersonajeC figure onto back, left and right preview figures, and MostrarCustomize and
 * EliminarCustomize open and close the customize screen and then move the camera.
 */
using System;
using UnityEngine;

/// <summary>
/// Every member is static, so all callers share one state. Deriving from MonoBehaviour lets the
/// static methods call Instantiate and DestroyImmediate directly, without a qualifying class name.
/// </summary>
public class PersonajesManager : MonoBehaviour {

	/// <summary>
	/// Set by ActualizaPersona. PersonOrigen is the PersonajeC source figure. PersonDestino is
	/// reassigned to each of the three preview figures in turn, so after a call it refers to
	/// PersonajeD.
	/// </summary>
	public static GameObject PersonOrigen;
	public static GameObject PersonDestino;

	/// <summary>
	/// Text objects of the customize screen's two coin counters. MostrarCustomize looks them up
	/// again each time it opens the screen.
	/// </summary>
	public static GameObject DineroD;
	public static GameObject FichasD;

    /// <summary>
    /// Exclusive upper bounds for the random part indexes, because the int overload of
    /// Random.Range(0, n) returns 0 to n-1. For example, MaximoSexo = 2 yields 0 or 1. Every bound
    /// is below 100, so each drawn index fits its two-digit field.
    /// </summary>
    public static int MaximoSexo = 2;
    public static int MaximoPelosChico = 8;
    public static int MaximoCarasChico = 9;
    public static int MaximoCejasChico = 9;
    public static int MaximoOjosChico = 9;
    public static int MaximoRopaChico = 7;
    public static int MaximoPantalonChico = 7;
    public static int MaximoZapatillasChico = 7;
    public static int MaximoBrazoDChico = 7;
    public static int MaximoPieDChico = 7;
    public static int MaximoPelosChica = 9;
    public static int MaximoCarasChica = 7;
    public static int MaximoCejasChica = 7;
    public static int MaximoOjosChica = 8;
    public static int MaximoRopaChica = 7;
    public static int MaximoPantalonChica = 7;
    public static int MaximoZapatillasChica = 7;
    public static int MaximoBrazoDChica = 7;
    public static int MaximoPieDChica = 7;

    /// <summary>
    /// Palette sizes. The colour arrays below are allocated from these during static
    /// initialisation, so changing a value at run time does not resize its array. These are also
    /// the exclusive bounds for the random colour fields.
    /// </summary>
    public static int MaximoColorPiel = 9;
    public static int MaximoColorRopa = 11;
    public static int MaximoColorPelo = 8;
    public static int MaximoColorPupilas = 7;
    public static int MaximoColorPantalon = 11;
    public static int MaximoColorZapatillas = 11;

    /// <summary>
    /// Character offsets of each two-digit field in the description string, each two past the
    /// previous one. Sexo is at 0, Pelo at 2, Ropa at 10, ColorPiel at 12, BrazoD at 18 and
    /// ColorZapatillas at 26, for 14 fields and 28 characters. CreatePersonajeConPartes appends its
    /// pieces in this same order.
    /// </summary>
    public static int IdInArraySexo = 0;
    public static int IdInArrayPelo = IdInArraySexo + 2;
    public static int IdInArrayCara = IdInArrayPelo + 2;
    public static int IdInArrayCejas = IdInArrayCara + 2;
    public static int IdInArrayOjos = IdInArrayCejas + 2;
    public static int IdInArrayRopa = IdInArrayOjos + 2;
    public static int IdInArrayColorPiel = IdInArrayRopa + 2;
    public static int IdInArrayColorRopa = IdInArrayColorPiel + 2;
    public static int IdInArrayColorPelo = IdInArrayColorRopa + 2;
    public static int IdInArrayBrazoD = IdInArrayColorPelo + 2;
    public static int IdInArrayPieD = IdInArrayBrazoD + 2;
    public static int IdInArrayColorPupila = IdInArrayPieD + 2;
    public static int IdInArrayColorPantalon = IdInArrayColorPupila + 2;
    public static int IdInArrayColorZapatillas = IdInArrayColorPantalon + 2;

    /// <summary>
    /// Last description saved or loaded. CargarPersonaje overwrites it on every call, with an empty
    /// string when PlayerPrefs holds nothing.
    /// </summary>
    public static string CadenaPersonajeGuardado = string.Empty;

    /// <summary>
    /// Palettes indexed by the colour fields of the description. Until CargarColoresPersonaje runs,
    /// every slot holds the default Color, with all four components zero.
    /// </summary>
    public static Color[] ColoresPiel = new Color[MaximoColorPiel];
    public static Color[] ColoresRopa = new Color[MaximoColorRopa];
    public static Color[] ColoresPelos = new Color[MaximoColorPelo];
    public static Color[] ColoresPupilas = new Color[MaximoColorPupilas];
    public static Color[] ColoresPantalon = new Color[MaximoColorPantalon];
    public static Color[] ColoresZapatilla = new Color[MaximoColorZapatillas];

    /// <summary>
    /// Writes a fixed RGBA value into every palette slot, using Unity's 0 to 1 component range.
    /// Each call writes the same values, so the repeated calls from the builders give the same
    /// result as one call. The number of slots filled here has to match each Maximo size. An extra
    /// index throws IndexOutOfRangeException, and a slot left unset stays transparent black.
    /// </summary>
    public static void CargarColoresPersonaje()
    {
        // Slot 0 of the skin, clothing, trousers, shoe and hair palettes is opaque white. The
        // pupil palette starts with a dark grey instead.
        ColoresPiel[0] = new Color(1, 1, 1, 1);
        ColoresPiel[1] = new Color(0.920f, 0.768f, 0.694f, 1);
        ColoresPiel[2] = new Color(0.94f, 0.756f, 0.57f, 1);
        ColoresPiel[3] = new Color(0.898f, 0.64f, 0.56f, 1);
        ColoresPiel[4] = new Color(1, 0.733f, 0.533f, 1);
        ColoresPiel[5] = new Color(0.988f, 0.851f, 0.764f, 1);
        ColoresPiel[6] = new Color(0.278f, 0.168f, 0.08f, 1);
        ColoresPiel[7] = new Color(1, 0.784f, 0.4f, 1);
        ColoresPiel[8] = new Color(0.7f, 0.42f, 0.23f, 1);


        // The clothing, trousers and shoe palettes hold the same eleven colours in the same order,
        // so one index gives the same shade across all three.
        ColoresRopa[0] = new Color(1, 1, 1, 1);
        ColoresRopa[1] = new Color(0.798f, 0.1068f, 0.1068f, 1);
        ColoresRopa[2] = new Color(0.977f, 0.964f, 0.0291f, 1);
        ColoresRopa[3] = new Color(0.5601f, 0.858f, 0.038f, 1);
        ColoresRopa[4] = new Color(0.3941f, 0.574f, 0.2058f, 1);
        ColoresRopa[5] = new Color(0.168f, 0.94f, 0.091f, 1);
        ColoresRopa[6] = new Color(0.091f, 0.94f, 0.9f, 1);
        ColoresRopa[7] = new Color(0, 0.674f, 1, 1);
        ColoresRopa[8] = new Color(0.0499f, 0.28f, 0.5149f, 1);
        ColoresRopa[9] = new Color(0.517f, 0.15668f, 0.63f, 1);
        ColoresRopa[10] = new Color(0.92f, 0, 0.58f, 1);

        ColoresPantalon[0] = new Color(1, 1, 1, 1);
        ColoresPantalon[1] = new Color(0.798f, 0.1068f, 0.1068f, 1);
        ColoresPantalon[2] = new Color(0.977f, 0.964f, 0.0291f, 1);
        ColoresPantalon[3] = new Color(0.5601f, 0.858f, 0.038f, 1);
        ColoresPantalon[4] = new Color(0.3941f, 0.574f, 0.2058f, 1);
        ColoresPantalon[5] = new Color(0.168f, 0.94f, 0.091f, 1);
        ColoresPantalon[6] = new Color(0.091f, 0.94f, 0.9f, 1);
        ColoresPantalon[7] = new Color(0, 0.674f, 1, 1);
        ColoresPantalon[8] = new Color(0.0499f, 0.28f, 0.5149f, 1);
        ColoresPantalon[9] = new Color(0.517f, 0.15668f, 0.63f, 1);
        ColoresPantalon[10] = new Color(0.92f, 0, 0.58f, 1);

        ColoresZapatilla[0] = new Color(1, 1, 1, 1);
        ColoresZapatilla[1] = new Color(0.798f, 0.1068f, 0.1068f, 1);
        ColoresZapatilla[2] = new Color(0.977f, 0.964f, 0.0291f, 1);
        ColoresZapatilla[3] = new Color(0.5601f, 0.858f, 0.038f, 1);
        ColoresZapatilla[4] = new Color(0.3941f, 0.574f, 0.2058f, 1);
        ColoresZapatilla[5] = new Color(0.168f, 0.94f, 0.091f, 1);
        ColoresZapatilla[6] = new Color(0.091f, 0.94f, 0.9f, 1);
        ColoresZapatilla[7] = new Color(0, 0.674f, 1, 1);
        ColoresZapatilla[8] = new Color(0.0499f, 0.28f, 0.5149f, 1);
        ColoresZapatilla[9] = new Color(0.517f, 0.15668f, 0.63f, 1);
        ColoresZapatilla[10] = new Color(0.92f, 0, 0.58f, 1);


        // Eight hair colours, matching MaximoColorPelo = 8.
        ColoresPelos[0] = new Color(1, 1, 1, 1);
        ColoresPelos[1] = new Color(0.2877f, 0.91779f, 0.3361f, 1);
        ColoresPelos[2] = new Color(0.3465f, 0.5441f, 0.9477f, 1);
        ColoresPelos[3] = new Color(0.8507f, 0.203f, 0.2031f, 1);
        ColoresPelos[4] = new Color(0.9328f, 0.2158f, 0.9228f, 1);
        ColoresPelos[5] = new Color(1, 0.776f, 0, 1);
        ColoresPelos[6] = new Color(0.9402f, 0.4424f, 0f, 1);
        ColoresPelos[7] = new Color(0.373f, 0.3731f, 0.3731f, 1);


        // Seven pupil colours, matching MaximoColorPupilas = 7.
        ColoresPupilas[0] = new Color(0.2f, 0.2f, 0.2f, 1);
        ColoresPupilas[1] = new Color(0.98f, 0.82f, 0.12f, 1);
        ColoresPupilas[2] = new Color(0f, 1, 0f, 1);
        ColoresPupilas[3] = new Color(0.18f, 0.59f, 1, 1);
        ColoresPupilas[4] = new Color(1, 0, 0f, 1);
        ColoresPupilas[5] = new Color(1, 1, 0f, 1);
        ColoresPupilas[6] = new Color(0.67f, 0, 1, 1);
    }

    /// <summary>
    /// Returns a new Personaje built from a freshly randomised description. Nothing is saved to
    /// PlayerPrefs or to the static cache.
    /// </summary>
    public static Personaje CreateRandomPersonaje()
    {
        CargarColoresPersonaje();
        Personaje personaje = new Personaje();
        string cadena = CreateCadenaRandomPersonaje();
        personaje.CrearPersonaje(cadena);
        return personaje;

    }

    /// <summary>
    /// Draws the sexo field first, then thirteen more two-digit fields whose bounds depend on it,
    /// giving 28 characters. Example: drawing sexo 1, pelo 3, cara 0 and cejas 8 begins the string
    /// with "01030008".
    /// </summary>
    public static string CreateCadenaRandomPersonaje()
    {
        CargarColoresPersonaje();
        string cadena = string.Empty;

        // A draw of 0 takes the Chica branch and 1 takes the Chico branch. ToString("00")
        // left-pads with a zero, so 1 is written as "01".
        int IntAzar = UnityEngine.Random.Range(0, MaximoSexo);
        cadena += IntAzar.ToString("00");

        // The comparison uses the drawn integer, not the padded text already appended.
        if (IntAzar == 1)
        {
            // These fields fill offsets 2 to 27 in IdInArray order. The tenth and eleventh fields,
            // at offsets 18 and 20, are drawn with the trousers and shoe bounds.
            cadena += UnityEngine.Random.Range(0, MaximoPelosChico).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoCarasChico).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoCejasChico).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoOjosChico).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoRopaChico).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorPiel).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorRopa).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorPelo).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoPantalonChico).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoZapatillasChico).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorPupilas).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorPantalon).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorZapatillas).ToString("00");
        }
        else
        {
            // Only the first five part fields use the Chica bounds. The later fields use the same
            // bounds as the boy branch, including the Chico trousers and shoe bounds, both 7,
            // which equal the Chica ones.
            cadena += UnityEngine.Random.Range(0, MaximoPelosChica).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoCarasChica).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoCejasChica).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoOjosChica).ToString("00"); ;
            cadena += UnityEngine.Random.Range(0, MaximoRopaChica).ToString("00"); ;
            // The colour bounds are the palette sizes, so each drawn colour is a valid index into
            // its palette.
            cadena += UnityEngine.Random.Range(0, MaximoColorPiel).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorRopa).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorPelo).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoPantalonChico).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoZapatillasChico).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorPupilas).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorPantalon).ToString("00");
            cadena += UnityEngine.Random.Range(0, MaximoColorZapatillas).ToString("00");
        }



        // The result is not stored anywhere; GuardarPersonaje must be called for it to persist.
        return cadena;
    }

    /// <summary>
    /// Joins caller-chosen parts into a description. String parts are appended unchanged, so each
    /// must already be exactly two characters or every later field moves off its IdInArray offset.
    /// Integer colours are padded with "00", so 5 becomes "05". A value of 100 or more, or a
    /// negative one such as -1, which gives "-01", breaks the fixed width.
    /// </summary>
    public static string CreatePersonajeConPartes(string sexo, string ojos, string pelos, string caras, string cejas, string ropa,
                                                    int ColorPiel, int ColorRopa, int ColorPelo, string brazod, string pied, int ColorPupila, int ColorPantalon, int ColorZapatillas)
    {
        CargarColoresPersonaje();
        string cadena = string.Empty;
        // The append order follows the IdInArray offsets, not the parameter order. For example,
        // pelos, caras and cejas are written before ojos, although ojos is the second parameter.
        cadena += sexo;
        cadena += pelos;
        cadena += caras;
        cadena += cejas;
        cadena += ojos;
        cadena += ropa;
        // These three colour indexes are written to the Unity console on every call.
        Debug.Log("ColorPiel: " + ColorPiel);
        Debug.Log("ColorRopa: " + ColorRopa);
        Debug.Log("ColorPelo: " + ColorPelo);
        cadena += ColorPiel.ToString("00");
        cadena += ColorRopa.ToString("00");
        cadena += ColorPelo.ToString("00");
        cadena += brazod;
        cadena += pied;
        cadena += ColorPupila.ToString("00");
        cadena += ColorPantalon.ToString("00");
        cadena += ColorZapatillas.ToString("00");
        return cadena;
    }



    /// <summary>
    /// Returns the description stored in PlayerPrefs if it is non-empty. Otherwise it returns a new
    /// random one, which is not saved.
    /// </summary>
    public static string DamePersonajeGuardadoOAleatorio()
    {
        CargarColoresPersonaje();
        string cadena = CargarPersonaje();
        // A key that exists but holds an empty string also falls through to a random description.
        if (cadena == string.Empty)
        {
            cadena = CreateCadenaRandomPersonaje();
        }
        return cadena;
    }

    /// <summary>
    /// Same as CreateRandomPersonaje but prefers the saved description. The palettes are loaded
    /// inside DamePersonajeGuardadoOAleatorio, so this method does not load them itself.
    /// </summary>
    public static Personaje CreateGuardadoORandomPersonaje()
    {
        Personaje personaje = new Personaje();
        string cadena = DamePersonajeGuardadoOAleatorio();
        personaje.CrearPersonaje(cadena);
        return personaje;

    }

    /// <summary>
    /// Updates the static cache and PlayerPrefs under the key that CargarPersonaje reads. No
    /// PlayerPrefs.Save call is made, so writing to disk is left to Unity's own preference saving,
    /// such as on a normal quit.
    /// </summary>
    public static void GuardarPersonaje(string Cadena)
    {
        CadenaPersonajeGuardado = Cadena;
        PlayerPrefs.SetString("AdventuresOfTerapetsCadenaPersonaje", Cadena);
    }

    /// <summary>
    /// Reads the saved description and refreshes the static cache in both branches, so the cache
    /// matches PlayerPrefs after every call.
    /// </summary>
    public static string CargarPersonaje()
    {
        if (PlayerPrefs.HasKey("AdventuresOfTerapetsCadenaPersonaje"))        {
            CadenaPersonajeGuardado = PlayerPrefs.GetString("AdventuresOfTerapetsCadenaPersonaje");
        } else
        {
            CadenaPersonajeGuardado = string.Empty;
        }
        return CadenaPersonajeGuardado;
    }


    /// <summary>
    /// Copies the look of PersonajeC onto the preview figures PersonajeA, PersonajeI and
    /// PersonajeD. Part choices are read back from the main texture names of PersonajeC's children.
    /// Those names are then reused as file names under each view's Resources folders, and colours
    /// are copied from the matching source child. Every child path passed to transform.Find must
    /// exist on both figures, or the chained .renderer access throws NullReferenceException.
    /// </summary>
    public static void ActualizaPersona()
    {
        string SEXO = string.Empty;
        // GameObject.Find returns null when no active object named PersonajeC exists, and the next
        // line then throws. The source figure has to be created before this runs.
        PersonOrigen = GameObject.Find("PersonajeC");
        // These names select the face, eyebrow, eye and hair files in every view.
        string string1 = PersonOrigen.transform.Find("Cara").renderer.material.mainTexture.name;
        string string2 = PersonOrigen.transform.Find("Cejas").renderer.material.mainTexture.name;
        string string3 = PersonOrigen.transform.Find("Ojos").renderer.material.mainTexture.name;
        string string4 = PersonOrigen.transform.Find("Pelo").renderer.material.mainTexture.name;

        // The trousers and shoe names are read only from the right leg and are reused for both
        // legs in all three views.
        string string7 = PersonOrigen.transform.Find("PieD/PantalonD").renderer.material.mainTexture.name;
        string string8 = PersonOrigen.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture.name;

        string string10 = PersonOrigen.transform.Find("Sexo").renderer.material.mainTexture.name;
        string string11 = PersonOrigen.transform.Find("Ropa").renderer.material.mainTexture.name;


        // A Sexo texture named "00" selects the Chica folders, and any other name selects Chico.
        // SEXO picks both the part folders ("Chica/…") and the body folders ("Chica Cuerpo/…").
        if (string10 == "00")
        {
            SEXO = "Chica";
            Debug.LogWarning("SOY CHICA");
        }
        else
        {
            SEXO = "Chico";
            Debug.LogWarning("SOY CHICO");
        }

        // Back view (Detras). Face, eyebrows, eyes and pupils get the common trns texture and a
        // colour with alpha 0 instead of the source colour.
        PersonDestino = GameObject.Find("PersonajeA");
        PersonDestino.transform.Find("Cara").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
        PersonDestino.transform.Find("Cara").renderer.material.color = new Color(1, 1, 1, 0);

        PersonDestino.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
        PersonDestino.transform.Find("Cejas").renderer.material.color = new Color(1, 1, 1, 0);

        PersonDestino.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
        PersonDestino.transform.Find("Ojos").renderer.material.color = new Color(1, 1, 1, 0);

        PersonDestino.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
        PersonDestino.transform.Find("Pupilas").renderer.material.color = new Color(1, 1, 1, 0);

        // In this view the Pelo child loads from the Pelo1 folder and the Pelo1 child from the
        // Pelo folder. Both use the same hair file name, and each copies its colour from the
        // source child of the same name.
        PersonDestino.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Detras/Pelo1/" + string4);
        PersonDestino.transform.Find("Pelo").renderer.material.color = PersonOrigen.transform.Find("Pelo").renderer.material.color;

        PersonDestino.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Detras/Pelo/" + string4);
        PersonDestino.transform.Find("Pelo1").renderer.material.color = PersonOrigen.transform.Find("Pelo1").renderer.material.color;

        // Body parts load one fixed texture per sex and view, with no file name from the source.
        // Only their colour comes from PersonajeC.
        PersonDestino.transform.Find("BrazoD").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Detras/BrazoD");
        PersonDestino.transform.Find("BrazoD").renderer.material.color = PersonOrigen.transform.Find("BrazoD").renderer.material.color;

        PersonDestino.transform.Find("BrazoI").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Detras/BrazoI");
        PersonDestino.transform.Find("BrazoI").renderer.material.color = PersonOrigen.transform.Find("BrazoI").renderer.material.color;



        PersonDestino.transform.Find("PieD").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Detras/PieD");
        PersonDestino.transform.Find("PieD").renderer.material.color = PersonOrigen.transform.Find("PieD").renderer.material.color;


        PersonDestino.transform.Find("PieI").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Detras/PieI");
        PersonDestino.transform.Find("PieI").renderer.material.color = PersonOrigen.transform.Find("PieI").renderer.material.color;

        PersonDestino.transform.Find("Ropa/Cuello").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Detras/Cuello");
        PersonDestino.transform.Find("Ropa/Cuello").renderer.material.color = PersonOrigen.transform.Find("Ropa/Cuello").renderer.material.color;



        // Sexo receives its texture but a colour with alpha 0, as it does in the other two views.
        PersonDestino.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Detras/Sexo/" + string10);
        PersonDestino.transform.Find("Sexo").renderer.material.color = new Color(1, 1, 1, 0);

        // The torso and both sleeves load the same Ropa file name from their own folders.
        PersonDestino.transform.Find("Ropa").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                    "/Detras/Ropa/" + string11);
        PersonDestino.transform.Find("Ropa").renderer.material.color = PersonOrigen.transform.Find("Ropa").renderer.material.color;

        // HOMBRO DERECHO
        PersonDestino.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
            "/Detras/RopaBD/" + string11);
        // Both sleeves take the torso's Ropa colour rather than a colour of their own.
        PersonDestino.transform.Find("BrazoD/RopaBD").renderer.material.color = PersonOrigen.transform.Find("Ropa").renderer.material.color;

        // HOMBRO IZQUIERDO
        PersonDestino.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
            "/Detras/RopaBI/" + string11);
        PersonDestino.transform.Find("BrazoI/RopaBI").renderer.material.color = PersonOrigen.transform.Find("Ropa").renderer.material.color;


        // PIERNA DERECHA
        PersonDestino.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                        "/Detras/PantalonD/" + string7);
        // Each trouser leg copies its colour from the source child with the same path, although
        // both load the right-leg file name.
        PersonDestino.transform.Find("PieD/PantalonD").renderer.material.color = PersonOrigen.transform.Find("PieD/PantalonD").renderer.material.color;


        // PIERNA IZQUIERDA
        PersonDestino.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                        "/Detras/PantalonI/" + string7);
        PersonDestino.transform.Find("PieI/PantalonI").renderer.material.color = PersonOrigen.transform.Find("PieI/PantalonI").renderer.material.color;







        // The shoes follow the trousers' pattern, using the ZapatillaD and ZapatillaI folders and
        // the right shoe's file name.
        PersonDestino.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                         "/Detras/ZapatillaD/" + string8);
        PersonDestino.transform.Find("PieD/ZapatillasD").renderer.material.color = PersonOrigen.transform.Find("PieD/ZapatillasD").renderer.material.color;

        PersonDestino.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                        "/Detras/ZapatillaI/" + string8);
        PersonDestino.transform.Find("PieI/ZapatillasI").renderer.material.color = PersonOrigen.transform.Find("PieI/ZapatillasI").renderer.material.color;



        // Left view (Izquierda). Unlike the back view, the face, eyebrows, eyes and pupils are
        // loaded and coloured from the source.
        PersonDestino = GameObject.Find("PersonajeI");

        PersonDestino.transform.Find("Cara").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Izquierda/Cara/" + string1);
        PersonDestino.transform.Find("Cara").renderer.material.color = PersonOrigen.transform.Find("Cara").renderer.material.color;



        PersonDestino.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Izquierda/Cejas/" + string2);
        PersonDestino.transform.Find("Cejas").renderer.material.color = PersonOrigen.transform.Find("Cejas").renderer.material.color;


        PersonDestino.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Izquierda/Ojos/" + string3);
        PersonDestino.transform.Find("Ojos").renderer.material.color = PersonOrigen.transform.Find("Ojos").renderer.material.color;


        // Pupilas is loaded by the eye texture name string3, so each Pupilas folder needs a file
        // named like each eye texture.
        PersonDestino.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Izquierda/Pupilas/" + string3);
        PersonDestino.transform.Find("Pupilas").renderer.material.color = PersonOrigen.transform.Find("Pupilas").renderer.material.color;

        PersonDestino.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Izquierda/Pelo/" + string4);
        PersonDestino.transform.Find("Pelo").renderer.material.color = PersonOrigen.transform.Find("Pelo").renderer.material.color;

        PersonDestino.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Izquierda/Pelo1/" + string4);
        PersonDestino.transform.Find("Pelo1").renderer.material.color = PersonOrigen.transform.Find("Pelo1").renderer.material.color;

        // In this view each right-side child gets the left-side texture and each left-side child
        // the right-side one. This holds for arms, legs, sleeves, trousers and shoes, while
        // colours still come from the source child of the same name.
        PersonDestino.transform.Find("BrazoD").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Izquierda/BrazoI");
        PersonDestino.transform.Find("BrazoD").renderer.material.color = PersonOrigen.transform.Find("BrazoD").renderer.material.color;


        PersonDestino.transform.Find("BrazoI").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Izquierda/BrazoD");
        PersonDestino.transform.Find("BrazoI").renderer.material.color = PersonOrigen.transform.Find("BrazoI").renderer.material.color;



        // Same side swap for the legs: PieD loads PieI and PieI loads PieD.
        PersonDestino.transform.Find("PieD").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Izquierda/PieI");
        PersonDestino.transform.Find("PieD").renderer.material.color = PersonOrigen.transform.Find("PieD").renderer.material.color;


        PersonDestino.transform.Find("PieI").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Izquierda/PieD");
        PersonDestino.transform.Find("PieI").renderer.material.color = PersonOrigen.transform.Find("PieI").renderer.material.color;



        PersonDestino.transform.Find("Ropa/Cuello").renderer.material.mainTexture =
            (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + " Cuerpo/Izquierda/Cuello");
        PersonDestino.transform.Find("Ropa/Cuello").renderer.material.color = PersonOrigen.transform.Find("Ropa/Cuello").renderer.material.color;



        // Sexo again gets a colour with alpha 0.
        PersonDestino.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Izquierda/Sexo/" + string10);
        PersonDestino.transform.Find("Sexo").renderer.material.color = new Color(1, 1, 1, 0);

        PersonDestino.transform.Find("Ropa").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                    "/Izquierda/Ropa/" + string11);
        PersonDestino.transform.Find("Ropa").renderer.material.color = PersonOrigen.transform.Find("Ropa").renderer.material.color;



        // HOMBRO IZQUIERDO
        PersonDestino.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
            "/Izquierda/RopaBI/" + string11);
        // The sleeve swap continues here: the RopaBD child loads from the RopaBI folder and takes
        // the torso colour.
        PersonDestino.transform.Find("BrazoD/RopaBD").renderer.material.color = PersonOrigen.transform.Find("Ropa").renderer.material.color;

        // HOMBRO DERECHO
        PersonDestino.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
            "/Izquierda/RopaBD/" + string11);
        PersonDestino.transform.Find("BrazoI/RopaBI").renderer.material.color = PersonOrigen.transform.Find("Ropa").renderer.material.color;


        // PIERNA IZQUIERDA
        PersonDestino.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                        "/Izquierda/PantalonI/" + string7);
        // The right trouser leg loads from the PantalonI folder, keeping the left view's side
        // swap.
        PersonDestino.transform.Find("PieD/PantalonD").renderer.material.color = PersonOrigen.transform.Find("PieD/PantalonD").renderer.material.color;


        // PIERNA DERECHA
        PersonDestino.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                         "/Izquierda/PantalonD/" + string7);
        PersonDestino.transform.Find("PieI/PantalonI").renderer.material.color = PersonOrigen.transform.Find("PieI/PantalonI").renderer.material.color;



        PersonDestino.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                         "/Izquierda/ZapatillaI/" + string8);
        PersonDestino.transform.Find("PieD/ZapatillasD").renderer.material.color = PersonOrigen.transform.Find("PieD/ZapatillasD").renderer.material.color;

        PersonDestino.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                        "/Izquierda/ZapatillaD/" + string8);
        PersonDestino.transform.Find("PieI/ZapatillasI").renderer.material.color = PersonOrigen.transform.Find("PieI/ZapatillasI").renderer.material.color;

        // PERSONAJE DE LA DERECHA
        PersonDestino = GameObject.Find("PersonajeD");
        // Right view (Derecha). Every part loads from the folder matching its own child name, with
        // no side swap, and the face parts are visible as in the left view.
        PersonDestino.transform.Find("Cara").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Derecha/Cara/" + string1);

        PersonDestino.transform.Find("Cara").renderer.material.color = PersonOrigen.transform.Find("Cara").renderer.material.color;
        PersonDestino.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Derecha/Cejas/" + string2);
        PersonDestino.transform.Find("Cejas").renderer.material.color = PersonOrigen.transform.Find("Cejas").renderer.material.color;

        PersonDestino.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Derecha/Ojos/" + string3);
        PersonDestino.transform.Find("Ojos").renderer.material.color = PersonOrigen.transform.Find("Ojos").renderer.material.color;
        PersonDestino.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Derecha/Pupilas/" + string3);
        PersonDestino.transform.Find("Pupilas").renderer.material.color = PersonOrigen.transform.Find("Pupilas").renderer.material.color;

        PersonDestino.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Derecha/Pelo/" + string4);
        PersonDestino.transform.Find("Pelo").renderer.material.color = PersonOrigen.transform.Find("Pelo").renderer.material.color;

        PersonDestino.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO + "/Derecha/Pelo1/" + string4);
        PersonDestino.transform.Find("Pelo1").renderer.material.color = PersonOrigen.transform.Find("Pelo1").renderer.material.color;


        // Body textures here come from the "Derecha" body folder with matching sides: BrazoD gets
        // BrazoD and PieI gets PieI.
        PersonDestino.transform.Find("BrazoD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                                                            " Cuerpo/Derecha/BrazoD");
        PersonDestino.transform.Find("BrazoD").renderer.material.color = PersonOrigen.transform.Find("BrazoD").renderer.material.color;

        PersonDestino.transform.Find("BrazoI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                                                            " Cuerpo/Derecha/BrazoI");
        PersonDestino.transform.Find("BrazoI").renderer.material.color = PersonOrigen.transform.Find("BrazoI").renderer.material.color;

        PersonDestino.transform.Find("PieD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                                                            " Cuerpo/Derecha/PieD");
        PersonDestino.transform.Find("PieD").renderer.material.color = PersonOrigen.transform.Find("PieD").renderer.material.color;

        PersonDestino.transform.Find("PieI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                                                            " Cuerpo/Derecha/PieI");
        PersonDestino.transform.Find("PieI").renderer.material.color = PersonOrigen.transform.Find("PieI").renderer.material.color;


        PersonDestino.transform.Find("Ropa/Cuello").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                                                            " Cuerpo/Derecha/Cuello");
        PersonDestino.transform.Find("Ropa/Cuello").renderer.material.color = PersonOrigen.transform.Find("Ropa/Cuello").renderer.material.color;

        PersonDestino.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                                                            "/Derecha/Sexo/" + string10);
        PersonDestino.transform.Find("Sexo").renderer.material.color = new Color(1, 1, 1, 0);

        PersonDestino.transform.Find("Ropa").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                                                            "/Derecha/Ropa/" + string11);
        PersonDestino.transform.Find("Ropa").renderer.material.color = PersonOrigen.transform.Find("Ropa").renderer.material.color;

        // HOMBRO DERECHO
        PersonDestino.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
            "/Derecha/RopaBD/" + string11);
        PersonDestino.transform.Find("BrazoD/RopaBD").renderer.material.color = PersonOrigen.transform.Find("Ropa").renderer.material.color;

        // HOMBRO IZQUIERDO
        PersonDestino.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
            "/Derecha/RopaBI/" + string11);
        PersonDestino.transform.Find("BrazoI/RopaBI").renderer.material.color = PersonOrigen.transform.Find("Ropa").renderer.material.color;


        PersonDestino.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                            "/Derecha/PantalonD/" + string7);
        PersonDestino.transform.Find("PieD/PantalonD").renderer.material.color = PersonOrigen.transform.Find("PieD/PantalonD").renderer.material.color;

        PersonDestino.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                        "/Derecha/PantalonI/" + string7);
        PersonDestino.transform.Find("PieI/PantalonI").renderer.material.color = PersonOrigen.transform.Find("PieI/PantalonI").renderer.material.color;


        PersonDestino.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                        "/Derecha/ZapatillaD/" + string8);
        PersonDestino.transform.Find("PieD/ZapatillasD").renderer.material.color = PersonOrigen.transform.Find("PieD/ZapatillasD").renderer.material.color;


        PersonDestino.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/" + SEXO +
                                                        "/Derecha/ZapatillaI/" + string8);
        PersonDestino.transform.Find("PieI/ZapatillasI").renderer.material.color = PersonOrigen.transform.Find("PieI/ZapatillasI").renderer.material.color;


    }


	/// <summary>
	/// Opens the customize screen. It instantiates the Customize prefab at Pos with no rotation,
	/// fills the coin counters and diamond price, then moves the camera. The prefab must contain
	/// the TusMonedas, Diamante and TxtDiam children looked up below, or a lookup returns null and
	/// the following access throws.
	/// </summary>
	public static void MostrarCustomize(Vector3 Pos)
	{
		GameObject Nueva;
		// The prefab is loaded from Resources on every call.
		Nueva = (GameObject)Instantiate((GameObject)Resources.Load("Prefabs/Escenas/Customize/Customize"),
		                                Pos, Quaternion.Euler(0, 0, 0));
		// Instantiated objects get a "(Clone)" suffix. Renaming to "Customize" lets the path
		// lookups below, and EliminarCustomize, find the object by its plain name.
		Nueva.transform.name = "Customize";
		// The prefab holds CrearPersonaje, whose Start builds the avatar shown (PersonajeC) and its views.
		Nueva.GetComponent<CrearPersonaje>();
		
		// These paths start at the root object named Customize, so they resolve only after the
		// rename above.
		DineroD = GameObject.Find("Customize/TusMonedas/DiamantesMercado");
		FichasD = GameObject.Find("Customize/TusMonedas/TeracoinsMercado");
		
		// The DiamantesMercado counter shows Player.Fichas and the TeracoinsMercado counter shows
		// Player.dinero. Prefixing an empty string turns each number into text.
		DineroD.transform.GetComponent<TextMesh>().text = string.Empty + UsersManager.Player.Fichas;
		FichasD.transform.GetComponent<TextMesh>().text = string.Empty + UsersManager.Player.dinero;
		
		
		GameObject ObjMired, ObjMirtexto;
		
		ObjMired = GameObject.Find("Customize/Diamante");
		ObjMirtexto = GameObject.Find("Customize/TxtDiam");
		
		// The diamond price is shown only when AdventuresOfTerapetsPrimeraVezCustomize exists in
		// PlayerPrefs. Without that key the icon gets the trns texture and the price text is
		// cleared. Nothing in this class sets that key.
		if (PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVezCustomize"))
		{
			ObjMired = GameObject.Find("Customize/Diamante");
			ObjMired.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/ScenaCrear/diamante");
			// The price shown comes from JuegoManager.PrecioDiamantesCustomize at the moment the
			// screen opens, and is not refreshed while it stays open.
			ObjMirtexto.GetComponent<TextMesh>().text =  JuegoManager.PrecioDiamantesCustomize.ToString();
			
		} else
		{
			ObjMired = GameObject.Find("Customize/Diamante");
			ObjMired.renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
			ObjMirtexto.GetComponent<TextMesh>().text = string.Empty;
		}
		
		// Moves the camera to the customize position with a second argument of 5, the same value
		// used for the menu move when the screen closes.
		JuegoManager.MoveCamera (JuegoManager.Customize_Position, 5);	
	}
	
	
	/// <summary>
	/// Closes the customize screen and picks the next destination from the
	/// AdventuresOfTerapetsPrimeraVez key. This method sets that key itself the first time it runs.
	/// </summary>
	public static void EliminarCustomize()
	{
		// DestroyImmediate removes both objects at once rather than at the end of the frame. A
		// GameObject.Find later in the same frame therefore no longer returns them, and a new
		// screen can be opened right away.
		DestroyImmediate(GameObject.Find("Customize"));
		DestroyImmediate(GameObject.Find("PersonajeC"));
		// If the key exists, this is a later close. Without it, this is the first close.
		if (PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVez"))
		{
			// On a later close, a player with no pets goes through BotonReinicio.Reinit. Otherwise
			// the camera goes to the menu and the map character is reloaded and retextured if
			// present.
			if (UsersManager.Player.getnumberTotalPets() <= 0)
			{
				BotonReinicio.Reinit();
			}else
			{
				JuegoManager.MoveCamera(JuegoManager.Menu_Position, 5);
				if (GameObject.Find ("Character") != null) {
					CrearPersonaje.CargarMiPersonajeMapa();
					GameObject.Find ("Character").GetComponent<CharacterTexture> ().CambioTexturas ();
				}
			}
			
			
		}else
		{
			
			// On the first close, the key is written before moving to the story position with a
			// second argument of 0, so every later close takes the branch above.
			PlayerPrefs.SetInt("AdventuresOfTerapetsPrimeraVez", 1);
			JuegoManager.MoveCamera(JuegoManager.Historia_Position, 0);
			// Starts a story sequence with the fixed arguments 1 and 6 and empty or -1 values for
			// the rest.
			HistoriaManager.SetHistoria(1, 6, null, -1, string.Empty, null, -1, -1, -1, -1, -1);
		}
		
		// Runs after every branch, so on the menu path CambioTexturas is called twice on the same
		// Character.
		if (GameObject.Find ("Character") != null) {
			GameObject.Find ("Character").GetComponent<CharacterTexture> ().CambioTexturas ();
		}
		
	}
}
