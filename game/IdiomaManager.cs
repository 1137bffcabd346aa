using UnityEngine;
using System.Collections;
using System.Text;

/// <summary>
/// Static language state for the game: the active code, the loaded text table and the six known
/// codes. Every member is static, so one shared table serves all scenes.
/// </summary>
public class IdiomaManager : MonoBehaviour
{
    static public string[] arrayTextos;
    public static int IdiomasNum = 6;
    public static string IdIdioma = "en";
    static public Hashtable ArrayManager= new Hashtable();
    /// <summary>
    /// Sized by IdiomasNum; entries stay null until loadIdioma fills them, so GetNumberIdioma and
    /// LeerXML match nothing before that.
    /// </summary>
    public static string[] TotalIdiomas = new string[IdiomasNum];
    public static string CortaL;
    static public int Longitud, Linsert, Rastrea;

    static void Start()
    {
    }

    //devuelve posicion del idioma Instroducido del idioma
    public static int GetNumberIdioma(string language)
    {
        for (int i = 0; i < TotalIdiomas.Length; i++)
        {
            if (TotalIdiomas[i] == language)
            {
                return i;
            }
        }
        // An unknown code, or a lookup made before loadIdioma has run, falls back to index 0, the
        // same index as "es".
        return 0;
    }

    //Cargado la primera vez asignando el idioma del movil
    public static void PreloadIdioma()
    {
        // An empty saved value counts as no choice, so a stored empty string is also replaced by
        // the device language.
        if (GetIdioma() == string.Empty)  //Si no existe
        {
            // Any device language outside the six listed keeps "en".
            IdIdioma = "en"; //por defecto

            if (Application.systemLanguage.ToString() == "Spanish")
            {
                IdIdioma = ("es");
            }
            else if (Application.systemLanguage.ToString() == "English")
            {
                IdIdioma = ("en");
            }
            else if (Application.systemLanguage.ToString() == "Portuguese")
            {
                IdIdioma = ("pt");
            }
            else if (Application.systemLanguage.ToString() == "French")
            {
                IdIdioma = ("fr");
            }
            else if (Application.systemLanguage.ToString() == "Italian")
            {
                IdIdioma = ("it");
            }
            else if (Application.systemLanguage.ToString() == "German")
            {
                IdIdioma = ("de");
            }

            // The choice is saved before loadIdioma runs, because loadIdioma does nothing unless
            // the key exists.
            PlayerPrefs.SetString("LenguageType", IdIdioma);
        }
        loadIdioma();
    }

    public static void loadIdioma()
    {
        if (PlayerPrefs.HasKey("LenguageType"))
        {
            IdIdioma = PlayerPrefs.GetString("LenguageType");

            // The table order decides which loader LeerXML picks and which index GetNumberIdioma
            // returns.
            TotalIdiomas[0] = ("es");
            TotalIdiomas[1] = ("en");
            TotalIdiomas[2] = ("pt");
            TotalIdiomas[3] = ("fr");
            TotalIdiomas[4] = ("it");
            TotalIdiomas[5] = ("de");
            LeerXML();
            CambiaTextos();

        }
    }

    /// <summary>
    /// A code that matches none of the six leaves ArrayManager unchanged, so the texts from the
    /// previous language stay in use.
    /// </summary>
    static void LeerXML()
    {

        if (IdIdioma == TotalIdiomas[0])
        {
            SpanishLocalization.CargaIdiomas();
            ArrayManager = SpanishLocalization.ArrayManagerEs;
        }
        else if (IdIdioma == TotalIdiomas[1])
        {
            EnglishLocalization.CargaIdiomas();
            ArrayManager = EnglishLocalization.ArrayManagerEn;
        }
        else if (IdIdioma == TotalIdiomas[2])
        {
            PortugueseLocalization.CargaIdiomas();
            ArrayManager = PortugueseLocalization.ArrayManagerPt;
        }
        else if (IdIdioma == TotalIdiomas[3])
        {
            FrenchTranslations.CargaIdiomas();
            ArrayManager = FrenchTranslations.ArrayManagerFr;
        }
        else if (IdIdioma == TotalIdiomas[4])
        {
            ItalianLanguageLoader.CargaIdiomas();
            ArrayManager = ItalianLanguageLoader.ArrayManagerIt;
        }
        else if (IdIdioma == TotalIdiomas[5])
        {
            GermanLocalization.CargaIdiomas();
            ArrayManager = GermanLocalization.ArrayManagerDe;
        }
    }
    public static void SetIdioma(string idioma)
    {

		Debug.Log ("DENTRO DE SET IDIOMA =="+idioma);
		PlayerPrefs.SetString ("LenguageType", idioma);
		IdIdioma = idioma;
		// The code is saved as given; nothing here checks it against TotalIdiomas.
		LeerXML ();
		CambiaTextos();      

    }
   
    static void AccesMenuScene()
    {
    }

    static bool IsDefined()
    {
        if (PlayerPrefs.HasKey("LenguageType"))
        {
            SetIdioma(PlayerPrefs.GetString("LenguageType"));
            MonoBehaviour.print("Esta Definida");
            return true;

        }
        return false;
    }

    static void EliminarPrefs()
    {
        PlayerPrefs.DeleteKey("LenguageType");
    }
    public static string GetIdioma()
    {
        return PlayerPrefs.GetString("LenguageType");
    }

    public static string GetText(string identificador)
    {

        // A missing key gives an empty string rather than null, so callers can read Length without
        // a check.
        if (ArrayManager[identificador] != null)
        {
            return (string)ArrayManager[identificador];
        }
        else return string.Empty;

    }

    /// <summary>
    /// GameObject.Find only returns active objects, so every named object must exist and be active
    /// when the language loads, or the next GetComponent call throws.
    /// </summary>
    static void CambiaTextos()
    {
        GameObject obj;
         obj = GameObject.Find("Seguro");
        //dentro de los corchetes del TextMesh le aplicas la funcion
        obj.GetComponent<TextMesh>().text = GetTextMulti("Seguro", 20);

        obj = GameObject.Find("SiReiniciotxt");      
        // Unlike GetText, a missing key here sets the label to null.
        obj.GetComponent<TextMesh>().text = (ArrayManager["Si"] as string);

        obj = GameObject.Find("NoReiniciotxt");
        obj.GetComponent<TextMesh>().text = (ArrayManager["No"] as string);

        GameObject gO = GameObject.Find("BagBattle");          
          gO.transform.Find("BaseObjectsBattle/PetsTitulo").GetComponent<TextMesh>().text = GetText("MochilaPetsTitulo");
          gO.transform.Find("BaseObjectsBattle/ObjectsTitulo").GetComponent<TextMesh>().text = GetText("MochilaObjectTitulo");

          gO = GameObject.Find("Equipo");          
          gO.transform.Find("TituloCancel").GetComponent<TextMesh>().text = GetText("Cancelar");       
          gO.transform.Find("TituloSave").GetComponent<TextMesh>().text = GetText("Salvar");       

          gO = GameObject.Find("FondoMenuV2/ModosJuego");
          gO.transform.Find("JugarAventuraText").GetComponent<TextMesh>().text = GetText("AventuraMode");
          gO.transform.Find("JugarMultiPlayerText").GetComponent<TextMesh>().text = GetText("MultiPlayerMode");
          gO.transform.Find("JugarExtremeText").GetComponent<TextMesh>().text = GetText("ExtremeMode");
    }

    /// <summary>
    /// The hospital screen's title and instant-cure label in the chosen language; its two heal
    /// buttons are written by JuegoManager.DrawPetsHospital.
    /// </summary>
    public static void CambiaTextosHospital()
    {
        GameObject gO = GameObject.Find("PantallaHospital");
        gO.transform.Find("TituloHospital").GetComponent<TextMesh>().text = GetText("TituloTuto_4");
        gO.transform.Find("CuraInmediata").GetComponent<TextMesh>().text = GetText("CuraInmediata");
    }


    /// <summary>
    /// Corrector de frases demasiado largas: inserta saltos de linea
    /// cada MaxCaracteres caracteres, buscando un espacio para no partir palabras
    /// </summary>
    public static string GetTextMulti(string identificador, int MaxCaracteres)
    {
        //llamamos a la funcion original para captar el texto seleccionado del XML ArrayManager[identificador]
        CortaL = GetText(identificador);

        //Guardamos en el string CortaL el texto que viene del XML

        Longitud = CortaL.Length;

        //Linsert es el numero de saltos de linea que hay que insertar
        Linsert = Longitud / MaxCaracteres;

        // Each newline that gets inserted shifts later text, but the following break point is
        // still MaxCaracteres * i, counted in the already changed string. For example, 45
        // characters with a limit of 20 gives Linsert 2, with break points near 20 and 40.
        Rastrea = 0;

        // The line count is worked out once from the original length and is not recomputed after
        // inserts.
        for (int i = 1; i <= Linsert; i++)
        {
            //la posicion en la que se inserta es MaxCaracteres * i
            Rastrea = MaxCaracteres * i;

        //Solo si la posicion no pasa de la longitud del texto
        if (MaxCaracteres * i < Longitud)
            {

                //Si en la posicion hay un espacio se inserta ahi mismo
                if (CortaL[MaxCaracteres * i].ToString() == " ")
                {
                    CortaL = CortaL.Insert(MaxCaracteres * i, "\n"); 
                    continue;
                }

                //Si no, se busca hacia atras el espacio anterior
                while (Rastrea > 0 && CortaL[Rastrea].ToString() != " ")
                {
                    Rastrea--;
                }

                // A space found at index 0 is treated the same as finding no space.
                if (Rastrea != 0)
                {
                    //Se inserta el salto en el espacio encontrado para no partir la palabra
                    CortaL = CortaL.Insert(Rastrea, "\n");
                }

                //Si no hay ningun espacio se inserta en la posicion original
                if (Rastrea <= 0)
                {
                    // With no space to break at, the word is split at the fixed position.
                    CortaL = CortaL.Insert(MaxCaracteres * i, "\n");
                }

            }
        }
        return CortaL;
    }

    public static string GetTextMultiConString(string CortaL, int MaxCaracteres)
    {
        Rastrea = 0;
        int c = 0;
        // CortaL.Length is read again on every pass, so characters inserted during the loop are
        // still scanned.
        for (int i = 0; i < CortaL.Length; i++)
        {
            // A newline already in the text starts a new line count.
            if (CortaL[i].ToString() == "\n") { c = 0; }
            if (c > MaxCaracteres)
            {
                Rastrea = i;
                while (Rastrea > i - c && CortaL[Rastrea].ToString() != " ")
                {
                    Rastrea--;
                }

                if (Rastrea > i - c && CortaL[Rastrea - 1].ToString() != "\n")
                {
                    CortaL = CortaL.Insert(Rastrea, "\n");
                }
                else
                {

                    CortaL = CortaL.Insert(i, "\n");
                }

                // The scan goes back to the break point, so the text after the new newline is
                // measured again from the start of its line.
                i = Rastrea;

                c = 0;
            }
            c++;
        }
        return CortaL;
    }

    public static int DameLineas(string Cadena)
    {
        // Text with no newline counts as one line, and so does an empty string.
        int c = 1;
        for (int i = 0; i < Cadena.Length; i++)
        {
            if (Cadena[i].ToString() == "\n") { c++; }
        }

        return c;
    }
}
