using UnityEngine;
using System;
using System.Collections;

/// <summary>
/// Shop and backpack item: data fields plus the plane icon that draws it.
/// </summary>
public class Objeto : Behaviour
{
    public GameObject RotPlane;
    public GameObject plano;
    public Shader shaderText;
    public GameObject Icono;
	public AnimationClip ObjetoAnim;
    
    public int Id;
	public string Categoria;
    public string Nombre;
    public string Descripcion;
    public string Caracter1;
    public string Caracter2;
    public string Caracter3;
    public string Caracter4;
    public string Fichas;
	public int Quantity;
	public int FichasDePago;
	public int VaueName;
	/// <summary>
	/// Price in tournament tokens (won in multiplayer); 0 when not sold for them.
	/// </summary>
	public int FichasDeTorneo;
	/// <summary>
	/// Item the player must own before buying this one; -1 for none.
	/// </summary>
	public int RequiereItem = -1;
	/// <summary>
	/// Price while on offer, in the currency the item is sold for.
	/// </summary>
	public int OfertaFichas;
    
	public GameObject texto_Id;
	public GameObject texto_Nombre;
	
	private float SizeOcarinaWidth = 0.3603631f;
	private float SizeOcarinaHeight = 0.240242f;
	private float SizeObjectWidth = 0.33f;
	private float SizeObjectHeight = 0.33f;
	
    public Objeto()
    {
        Id = 0;
    }
    

    /// <summary>
    /// Copies the item data and references; Quantity, VaueName, Icono and the text objects are not
    /// copied. The player's copy of an item of the table's category "Attacks" takes the backpack's
    /// name for it, "Ataque".
    /// </summary>
    public Objeto(Objeto obje)
    {
        this.Id = obje.Id;
        this.Categoria = obje.Categoria == "Attacks" ? "Ataque" : obje.Categoria;
        this.Nombre = obje.Nombre;
        this.Descripcion = obje.Descripcion;
        this.Caracter1 = obje.Caracter1;
        this.Caracter2 = obje.Caracter2;
        this.Caracter3 = obje.Caracter3;
        this.Caracter4 = obje.Caracter4;
        this.Fichas = obje.Fichas;
        this.RotPlane = obje.RotPlane;
        this.plano = obje.plano;
        this.shaderText = obje.shaderText;
        this.FichasDePago = obje.FichasDePago;
    }
    
    public Objeto(int Id, string Categoria, string Nombre, string Descripcion, string Temporal, int Fichas, int FichasDePago, string nose)
    {
        this.Id = Id;
		this.Categoria = Categoria;
        this.Nombre = Nombre;
        this.Descripcion = Descripcion;
        // Temporal is split on commas; the first four parts become Caracter1 to Caracter4 and
        // missing parts stay null. An empty string yields one empty part.
        string[] Temp = Temporal.Split(',');
        int Numero = Temp.Length;
        if (Numero > 0) {
            this.Caracter1 = Temp[0];
        } else {
            this.Caracter1 = null;
        }
        if (Numero > 1) {
            this.Caracter2 = Temp[1];
        } else {
            this.Caracter2 = null;
        }
        if (Numero > 2) {
            this.Caracter3 = Temp[2];
        } else {
            this.Caracter3 = null;
        }
        if (Numero > 3) {
            this.Caracter4 = Temp[3];
        } else {
            this.Caracter4 = null;
        }
        this.Fichas = Fichas.ToString();
        this.FichasDePago = FichasDePago;
    }

    /// <summary>
    /// The form of the ConfigurationItems table: as above, plus the item required to buy it and
    /// its price in tournament tokens.
    /// </summary>
    public Objeto(int Id, string Categoria, string Nombre, string Descripcion, string Temporal, int Fichas, int FichasDePago, string nose, int RequiereItem, int FichasDeTorneo) : this(Id, Categoria, Nombre, Descripcion, Temporal, Fichas, FichasDePago, nose)
    {
        this.RequiereItem = RequiereItem;
        this.FichasDeTorneo = FichasDeTorneo;
    }

    /// <summary>
    /// The id argument is ignored; this always builds an item with Id 0.
    /// </summary>
    public Objeto(int id_objeto)
    {
        Id = 0;
    }

    public void RemoveSprite()
    {
        Destroy(Icono);
    }


    public void CargarDatos(int id_objeto)
    {
        Objeto obje = ObjectsManager.GetObject(id_objeto);
        this.Id = obje.Id;
        this.Categoria = obje.Categoria;
        this.Nombre = obje.Nombre;
        this.Descripcion = obje.Descripcion;
        this.Caracter1 = obje.Caracter1;
        this.Caracter2 = obje.Caracter2;
        this.Caracter3 = obje.Caracter3;
        this.Caracter4 = obje.Caracter4;
        this.Fichas = obje.Fichas;
        this.FichasDePago = obje.FichasDePago;
    }

    /// <summary>
    /// Creates a new plane on every call and stores it in Icono, replacing any earlier reference.
    /// </summary>
    public void DrawPlane(float x, float y, float z, float Ancho, float Alto, int key, string Nombre)
    {     
        Icono = GameObject.CreatePrimitive(PrimitiveType.Plane);
        Icono.name = Nombre;
        Icono.transform.position = new Vector3(x, y, z);
        Icono.transform.localScale = new Vector3(Ancho, 1, Alto);
        // Takes its rotation from the "Mascota" object, which must exist in the scene.
        Icono.transform.rotation = GameObject.Find("Mascota").transform.rotation;
        Icono.renderer.material.shader = Shader.Find("Mobile/Particles/Alpha Blended");
        Icono.renderer.material.mainTexture = (Texture2D) (Resources.Load ("Objetos/" + key));
        if(JuegoManager.Pantalla == "Mochila" || JuegoManager.Pantalla == "EquipMochila")
		{
			// Ids 1 to 6 use the ocarina animation; higher ids use the general item animation.
			if(key > 6)
			{
			Icono.AddComponent<Animation>().animation.AddClip(Resources.Load("Animaciones/ObjetoAnimMochila") as AnimationClip, "ObjetoAnimMochila");
			Icono.animation.Play("ObjetoAnimMochila");
			}else{
				Icono.AddComponent<Animation>().animation.AddClip(Resources.Load("Animaciones/ObjetoAnimOcarineMochila") as AnimationClip, "ObjetoAnimOcarineMochila");
				Icono.animation.Play("ObjetoAnimOcarineMochila");
			}
        }
		// Screens listed in neither branch draw the icon without an animation.
		if(JuegoManager.Pantalla == "Tienda" || JuegoManager.Pantalla == "Aventura" || JuegoManager.Pantalla == "Comprando")
		{
			if(key > 6)
			{
			Icono.AddComponent<Animation>().animation.AddClip(Resources.Load("Animaciones/ObjetoAnim") as AnimationClip, "ObjetoAnim");
			Icono.animation.Play("ObjetoAnim");
			}else{
				Icono.AddComponent<Animation>().animation.AddClip(Resources.Load("Animaciones/ObjetoAnimOcarine")as AnimationClip, "ObjetoAnimOcarine");
				Icono.animation.Play("ObjetoAnimOcarine");
			}
	}
  }
    
    
     public void DrawSprite(int NumId, float x, float y, float z, string Textos, string Descip, string Cantidad, string Categoria)
    {
			// Ids above 6 use the square size; ids up to 6 use the wider ocarina size. The name
			// argument is used only as the icon's name.
			if(NumId > 6){
				this.DrawPlane(x, y, z, SizeObjectWidth, SizeObjectHeight, NumId, "Objetos/" + NumId);
			
			}else
			{
				this.DrawPlane(x, y, z, SizeOcarinaWidth, SizeOcarinaHeight, NumId, "Objetos/" + NumId);
			}
    }
	
	/// <summary>
	/// Value is not used; only the EquipMochila screen reloads the current section.
	/// </summary>
	public static void RecargarMochila(int Value)
	{		
		if(JuegoManager.Pantalla == "EquipMochila")
		{
			MochilaManager.CambiarApartado(MochilaManager.ApartadoMochila);
		}
	}
	
	public static void DestroyObjShop(GameObject nombre)
	{	
		Destroy(nombre);
	}
	
	public static void DrawFlecha()
	{
		Instantiate(Resources.Load ("Equipo/FlechaDown"), new Vector3(147.2626f, 4.255879f, 18.25817f), Quaternion.Euler(0, 180, 0));
		Instantiate(Resources.Load ("Equipo/FlechaUp"), new Vector3(145.2425f, 4.255879f,18.25817f), Quaternion.Euler(0, 0, 0));
	}

	/// <summary>
	/// On offer while OfertasManager holds a running offer for this item.
	/// </summary>
	public bool HayOferta()
	{
		return OfertasManager.DameOferta("Item", Id.ToString()) != null;
	}

	public Texture2D DameImagen()
	{
		return (Texture2D)Resources.Load("Objetos/" + Id);
	}

	/// <summary>
	/// The name cut to MaximoLongitud characters, in lines of MaximoCaracteres; -1 leaves it whole.
	/// </summary>
	public string DameNombre(int MaximoCaracteres, int MaximoLongitud = -1)
	{
		return AjustarTexto(Nombre, MaximoCaracteres, MaximoLongitud);
	}

	public string DameDescripcion(int MaximoCaracteres, int MaximoLongitud = -1)
	{
		return AjustarTexto(Descripcion, MaximoCaracteres, MaximoLongitud);
	}

	string AjustarTexto(string Texto, int MaximoCaracteres, int MaximoLongitud)
	{
		if (MaximoLongitud > 0) {
			Texto = JuegoManager.LimitarTexto(Texto, MaximoLongitud);
		}
		if (MaximoCaracteres > 0) {
			Texto = IdiomaManager.GetTextMultiConString(Texto, MaximoCaracteres);
		}
		return Texto;
	}

	/// <summary>
	/// Gives this object to the player as a prize: a pet (Caracter1 its id, Caracter2 its colour,
	/// Caracter3 its level), diamonds or TeraCoins (Caracter1 the amount), or else the item itself.
	/// The player is saved at once; the prize's alert shows TiempoEspera seconds later, so that
	/// several prizes show one after another.
	/// </summary>
	public void DamePremio(float TiempoEspera)
	{
		int PetNuevo = -1;
		string Texto = string.Empty;
		if (Categoria == "Pets") {
			pet Premio = PetsManager.DameMascota(int.Parse(Caracter1));
			int Nivel = Caracter3 != null ? int.Parse(Caracter3) : Configuration.level_in_start;
			Premio.SetLevelAndExp(Nivel);
			Premio.setAttacksPetLevel(Nivel);
			if (Caracter2 != null) {
				Premio.ColorCazado = int.Parse(Caracter2);
			}
			PetNuevo = UsersManager.Player.addPet(Premio);
		} else if (Categoria == "Diamantes") {
			UsersManager.Player.Fichas += int.Parse(Caracter1);
			Texto = Caracter1 + " " + IdiomaManager.GetText("Diamantes");
		} else if (Categoria == "TeraCoins") {
			UsersManager.Player.dinero += int.Parse(Caracter1);
			Texto = Caracter1 + " " + IdiomaManager.GetText("TeraCoins");
		} else {
			UsersManager.Player.AddObject(Id);
			Texto = IdiomaManager.GetText("NewObjectTitulo") + ": " + Nombre;
		}
		UsersManager.guardaPlayerGamePref();
		JuegoManager.ActualizarHud();
		// Static code runs its coroutines on the scene's Estadisticas object, as Estadisticas does.
		GameObject.Find("Estadisticas").GetComponent<Estadisticas>().StartCoroutine(MostrarPremio(TiempoEspera, PetNuevo, Texto));
	}

	IEnumerator MostrarPremio(float TiempoEspera, int PetNuevo, string Texto)
	{
		yield return new WaitForSeconds(TiempoEspera);
		if (PetNuevo >= 0) {
			Alert.AlertNewZoneCaptured(PetNuevo, new Vector3(JuegoManager.camara1.transform.position.x, JuegoManager.camara1.transform.position.y, 1));
		} else {
			Alert.showAlert(Texto);
		}
	}
}
