/*
 * Builds and runs a market screen with lists for buying pets, selling the player's own pets,
 * selling the player's objects, and a buy-objects view that only sets its titles. IniciaMercado
 * creates the market prefab, caches the two currency text meshes, moves the camera, makes a fresh
 * row container through LimpiarPadre and fills the buy list. Each list method instantiates row
 * prefabs under Padre, stacked downward by TamPastilla, names them with a prefix and index, and
 * stores the row count in its counter and in MercadoDrag.NumeroInvitaciones. Buying or selling
 * updates currency, saves, then calls the matching Reposicionar method, which slides later rows up
 * and renumbers names. All state is static and shared.
 */
using UnityEngine;

public class MercadoManager : MonoBehaviour
{
	/// <summary>
	/// Priced copies of the player's pets, filled by DameListadoTiendaMispets at the same indexes
	/// as UsersManager.Player.Pets.
	/// </summary>
	public static PetsMercado[] misPets;
	/// <summary>
	/// Fixed 50 slots; a listing fills only the first NumeroOfertas, and purchases shift entries
	/// left so indexes follow the renumbered rows.
	/// </summary>
	public static PetsMercado[] ListadoPets = new PetsMercado[50];
	/// <summary>
	/// Offers generated per buy listing; it must stay within the 50 slots of ListadoPets.
	/// </summary>
	public static int NumeroOfertas = 25;
	public static GameObject Pastilla;
	public static GameObject Padre;
	/// <summary>
	/// Row height in world units: row n is placed at y = 1.5 - n * 1.05, so row 2 sits at -0.6.
	/// </summary>
	public static float TamPastilla = 1.05f;
	/// <summary>
	/// Dinero and Fichas are cached in IniciaMercado from the TusMonedas/DiamantesMercado and
	/// TeracoinsMercado text meshes and are rewritten after every listing and trade.
	/// </summary>
	public static GameObject Dinero;
	public static GameObject Fichas;
	/// <summary>
	/// Gates allocation of misPets in DameListadoTiendaMispets.
	/// </summary>
	private static bool empieza = true;
	/// <summary>
	/// The first NumOfertas offers are priced in diamonds (TipoPrecio 0) and raised two levels; the
	/// rest are priced in teracoins (TipoPrecio 1).
	/// </summary>
	private static int NumOfertas = 3; // numero de ofertas con precio en diamantes
	/// <summary>
	/// Cantidad, Cantidad1 and Cantidad2 count the visible rows of the buy-pet, sell-pet and
	/// sell-object lists; they set each new row's y offset and are reset by the Reposicionar
	/// methods.
	/// </summary>
	public static int Cantidad = 0, Cantidad1 = 0, Cantidad2 = 0, Cantidad3 = 0;
	private static int NumisPets = 0;
	public static int ZonaAct;
	/// <summary>
	/// Names the list on screen: "ComprarPets", "VenderPets", "VenderObjetos" or "ComprarObjetos".
	/// </summary>
	public static string Actual;
	public static GameObject Mercado;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	//listado mercado comprar
	public static void DameListadoTienda (int ZonaId)
	{
		// Reset so the first row is placed at y 1.5.
		Cantidad = 0;
		Dinero.GetComponent<TextMesh> ().text = "" + UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh> ().text = "" + UsersManager.Player.dinero;

		// Every slot gets a fresh object, so nothing from an earlier listing or from left shifts
		// after purchases survives.
		for (int i=0; i<ListadoPets.Length; i++) {
			ListadoPets [i] = new PetsMercado ();
		}
		//creamos la lista de pets a vender
		for (int i=0; i<NumeroOfertas; i++) {
			// Each offer copies whatever getPetZone returns for the zone's "fight" pets.
			ListadoPets [i].CopyFromPet (ZonesManager.getZonaWithID (ZonaId).getPetZone ("fight", 0));
	
			// CalculaPrecioDiamante runs after the level bump, so the price reflects the raised
			// level before Teracoins2Diamantes converts it.
			if (i < NumOfertas) {
				ListadoPets [i].SetLevelAndExp (ListadoPets [i].level + 2);
				ListadoPets [i].TipoPrecio = 0;
				ListadoPets [i].CalculaPrecioDiamante ();
				ListadoPets [i].Precio = JuegoManager.Teracoins2Diamantes (ListadoPets [i].Precio);
			} else { //teracoins
				ListadoPets [i].TipoPrecio = 1;
				ListadoPets [i].CalculaPrecio ();
				
			}
		}
		// Prefabs and currency icons are loaded once, before the row loop.
		GameObject PastillaM = (GameObject)Resources.Load ("MercadoPrefabs/PastillaMercado");
		GameObject CabecaPrefab = (GameObject)Resources.Load ("Prefabs/CaraMercado");
		GameObject Cabeza;
		int CuerpoId;
		
		Texture2D LogoDiamante = (Texture2D)Resources.Load ("Tienda/NuevaTienda/Diamante");
		Texture2D LogoMoneda = (Texture2D)Resources.Load ("Tienda/NuevaTienda/Moneda");

		for (int i=0; i<NumeroOfertas; i++) {
			// Empty offers are skipped and Cantidad advances only for rows made, so positions have
			// no gaps: if offer 2 is skipped, offer 3 becomes row 2 at y -0.6.
			if (ListadoPets [i].id_pet != 0) {
				Pastilla = (GameObject)Instantiate (PastillaM, new Vector3 (-69.9f, 1.5f - Cantidad * TamPastilla, 15), Quaternion.Euler (0, 0, 0));
				Pastilla.transform.Find ("Nombre").GetComponent<TextMesh> ().text = JuegoManager.LimitarTexto (ListadoPets [i].Name, 13);
				Pastilla.transform.Find ("Level").GetComponent<TextMesh> ().text = ListadoPets [i].level.ToString ();
				Pastilla.transform.Find ("Precio").GetComponent<TextMesh> ().text = ListadoPets [i].Precio.ToString ();
				if (ListadoPets [i].TipoPrecio == 0) {
					// Diamond rows show the offer label plus the index; teracoin rows get a
					// generated seller name of 2 to 5 syllables, since the integer Random.Range
					// excludes its upper bound.
					Pastilla.transform.Find ("User").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("Oferta") + i; //Oferta
					Pastilla.transform.Find ("TipoMoneda").renderer.material.mainTexture = LogoDiamante;
				} else {
					Pastilla.transform.Find ("User").GetComponent<TextMesh> ().text = GenerarRandomNombre (Random.Range (2, 6));
					Pastilla.transform.Find ("TipoMoneda").renderer.material.mainTexture = LogoMoneda;
				}
				//cuerpo
				
				Cabeza = (GameObject)Instantiate (CabecaPrefab, new Vector3 (-76.5f, 1.5f - Cantidad * TamPastilla, 14.9f), Quaternion.Euler (90, 180, 0));
				// Random body index in [0, TotalMalosNormal), formatted as three digits plus "2":
				// index 7 loads ".../0072".
				CuerpoId = Random.Range (0, CrearPersonaje.TotalMalosNormal);
				Cabeza.transform.renderer.material.mainTexture = (Texture2D)Resources.Load ("Texturas/Malos/Normal/" + CuerpoId.ToString ("000") + "2");
				Cabeza.transform.localScale = new Vector3 (0.09f, 0.09f, 0.09f);
				Cabeza.transform.parent = Pastilla.transform;//  asignamos padre
				Pastilla.transform.Find ("CaraIntercambio").renderer.material.mainTexture = (Texture2D)Resources.Load ("Caras/" + ListadoPets [i].id_pet.ToString ());
				// Replaces the loaded face texture with the copy that CambiarColor tints by
				// ColorCazado.
				Pastilla.transform.Find ("CaraIntercambio").renderer.material.mainTexture = pet.CambiarColor ((Texture2D)Pastilla.transform.Find ("CaraIntercambio").renderer.material.mainTexture, ListadoPets [i].ColorCazado, false);

				// The name carries the offer index and price type, e.g. "Pet#4#1" is offer 4 in
				// teracoins; Reposicionar finds rows by this pattern.
				Pastilla.transform.name = "Pet#" + i + "#" + ListadoPets [i].TipoPrecio + "";
				Pastilla.transform.parent = Padre.transform;
				Cantidad++;
			}
		}
		GameObject.Find ("Mercado/SubTitulo").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("ComprarPet");
		GameObject.Find ("Mercado/SubTituloB").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("ComprarPet"); //comprar
		Actual = "ComprarPets";
		// The drag handler gets the number of rows built.
		MercadoDrag.NumeroInvitaciones = Cantidad;
	}

	//añadir mi pet 
	public static void addPetM (int IdP, int tip)
	{
		//añadimos pets 
		if (tip == 0) { //comprar con diamante
			// IdP is a row index into ListadoPets; tip 0 charges Fichas, tip 1 charges dinero, and
			// any other value only refreshes the counters and saves.
			UsersManager.Player.addPet (ListadoPets [IdP]);
		
		
			UsersManager.Player.Fichas -= ListadoPets [IdP].Precio;
			// Left shift keeps ListadoPets aligned with the rows Reposicionar renumbers; the last
			// slot keeps its previous reference.
			for (int k = IdP; k < ListadoPets.Length - 1; k++) ListadoPets [k] = ListadoPets [k + 1];
			// Reposicionar still sees the pre-purchase Cantidad and treats the missing row name as
			// the gap to close.
			Reposicionar ();
		} else if (tip == 1) { //compar con teracoins
		
			UsersManager.Player.addPet (ListadoPets [IdP]);
	
			UsersManager.Player.dinero -= ListadoPets [IdP].Precio;
			for (int k = IdP; k < ListadoPets.Length - 1; k++) ListadoPets [k] = ListadoPets [k + 1];
			Reposicionar ();
		}
		// Both counters are refreshed after the charge, then the player data is saved.
		Dinero.GetComponent<TextMesh> ().text = "" + UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh> ().text = "" + UsersManager.Player.dinero;
		UsersManager.Player.SaveDataGamePrefs ();
	}

	//listado mercado mios
	public static void addPetMio (int IdP)
	{
		
		// The sale credits dinero with the price CalculaPrecioMio set, removes the pet from the
		// player and shifts misPets left to follow Reposicionar1's renumbering.
		UsersManager.Player.dinero += misPets [IdP].Precio;
		Dinero.GetComponent<TextMesh> ().text = "" + UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh> ().text = "" + UsersManager.Player.dinero;
		UsersManager.Player.RemovePet (IdP);
		for (int k = IdP; k < misPets.Length - 1; k++) misPets [k] = misPets [k + 1];
		UsersManager.Player.SaveDataGamePrefs ();
		Reposicionar1 ();
	}
	
	//objeto mios
	public static void addObjMio (int IdP)
	{

		// The object's Fichas value is parsed as the sale amount; int.Parse throws FormatException
		// if that text is not an integer.
		UsersManager.Player.dinero += int.Parse (UsersManager.Player.Objetos [IdP].Fichas.ToString ());
			
		Dinero.GetComponent<TextMesh> ().text = "" + UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh> ().text = "" + UsersManager.Player.dinero;
		UsersManager.Player.RestarObject (IdP);
		UsersManager.Player.SaveDataGamePrefs ();
		// Saving comes first, then the object rows are closed up.
		Reposicionar2 ();
	}
	
	
	public static void Reposicionar ()
	{
		Debug.Log ("Cantidad = " + Cantidad);
		// Local lookup by path shadows the static Padre; it depends on the container name set in
		// LimpiarPadre.
		GameObject Padre = GameObject.Find ("Mercado/MercadoPadre"); // aqui lo de adentro es el padre
		// The offset stays 0 until the first missing index, then becomes one row height: with 4
		// rows and row 1 gone, row 0 stays and rows 2 and 3 move up 1.05.
		float TamPill = 0f;
		int TipPrecio = 0;
	
		for (int i=0; i<Cantidad; i++) {
			// The row name includes its price type, so both variants are tried.
			Transform Hijo = Padre.transform.Find ("Pet#" + i + "#" + 0);
			TipPrecio = 0;
			if (Hijo == null) {
				Hijo = Padre.transform.Find ("Pet#" + i + "#" + 1);
				TipPrecio = 1;
				
			}
		    
			if (Hijo != null) {
				// A row already moving has the offset added to its target, so two quick removals
				// move it 2.1 in total.
				if ((Hijo.transform.GetComponent ("Pastilla") as Pastilla).Mueve) {
					Vector3 posTemp = (Hijo.transform.GetComponent ("Pastilla") as Pastilla).targetPosition;
					posTemp = new Vector3 (posTemp.x, (posTemp.y + TamPill), posTemp.z);
					
					(Hijo.transform.GetComponent ("Pastilla") as Pastilla).targetPosition = posTemp;
				} else {
					(Hijo.transform.GetComponent ("Pastilla") as Pastilla).Mueve = true;
					(Hijo.transform.GetComponent ("Pastilla") as Pastilla).targetPosition = new Vector3 (Hijo.localPosition.x, Hijo.localPosition.y + TamPill, Hijo.localPosition.z);
				}
			} else {
				TamPill = TamPastilla;
			}
		
		}
		//Reajustamos nombres
		int i1 = 0;
		// Renumbers rows 0..n-1 in child order so names match the shifted ListadoPets indexes.
		foreach (Transform child in Padre.transform) {
			// Every row keeps its own price type; clicks that read the type from the name depend
			// on this.
			child.name = "Pet#" + i1 + "#" + child.name.Substring (child.name.LastIndexOf ('#') + 1);
			i1++;
		}
		// The counter becomes the actual number of remaining rows.
		Cantidad = i1;
		MercadoDrag.NumeroInvitaciones = Cantidad;
	}
	
	public static void Reposicionar1 ()
	{
		// Same gap-closing scheme as Reposicionar, for "PeM" sell-pet rows.
		GameObject Padre = GameObject.Find ("Mercado/MercadoPadre"); // aqui lo de adentro es el padre
		float TamPill = 0f;
		for (int i=0; i<Cantidad1; i++) {
			
			Transform Hijo = Padre.transform.Find ("PeM" + i + "");
			if (Hijo != null) {
				if ((Hijo.transform.GetComponent ("Pastilla") as Pastilla).Mueve) {
					Vector3 posTemp = (Hijo.transform.GetComponent ("Pastilla") as Pastilla).targetPosition;
					posTemp = new Vector3 (posTemp.x, (posTemp.y + TamPill), posTemp.z);
					(Hijo.transform.GetComponent ("Pastilla") as Pastilla).targetPosition = posTemp;
				} else {
					(Hijo.transform.GetComponent ("Pastilla") as Pastilla).Mueve = true;
					(Hijo.transform.GetComponent ("Pastilla") as Pastilla).targetPosition = new Vector3 (Hijo.localPosition.x, Hijo.localPosition.y + TamPill, Hijo.localPosition.z);
				}
			} else {
				TamPill = TamPastilla;
			}
		}
		//Reajustamos nombres
		int i1 = 0;
		foreach (Transform child in Padre.transform) {
			// Renumbered names keep row indexes aligned with the shifted misPets.
			child.name = "PeM" + i1 + "";
			i1++;
		}
		Cantidad1 = i1;
		MercadoDrag.NumeroInvitaciones = Cantidad1;
		// With one or no rows left, PastMercado.NoVenderPet is set, matching the rule in
		// DameListadoTiendaMispets.
		if (Cantidad1 <= 1) {
			PastMercado.NoVenderPet = true;
		}
	}

	
	
	
	
	/// <summary>
	/// Same gap-closing scheme for "Obj" object rows.
	/// </summary>
	public static void Reposicionar2 ()
	{
		Debug.Log ("Cantidad = " + Cantidad2);
		GameObject Padre = GameObject.Find ("Mercado/MercadoPadre"); // aqui lo de adentro es el padre
		float TamPill = 0f;
		for (int i=0; i<Cantidad2; i++) {
			
			Transform Hijo = Padre.transform.Find ("Obj" + i + "");
			if (Hijo != null) {
				if ((Hijo.transform.GetComponent ("Pastilla") as Pastilla).Mueve) {
					Vector3 posTemp = (Hijo.transform.GetComponent ("Pastilla") as Pastilla).targetPosition; 
					posTemp = new Vector3 (posTemp.x, (posTemp.y + TamPill), posTemp.z);
					(Hijo.transform.GetComponent ("Pastilla") as Pastilla).targetPosition = posTemp;
				} else {
					(Hijo.transform.GetComponent ("Pastilla") as Pastilla).Mueve = true;
					(Hijo.transform.GetComponent ("Pastilla") as Pastilla).targetPosition = new Vector3 (Hijo.localPosition.x, Hijo.localPosition.y + TamPill, Hijo.localPosition.z);
				}
			} else {
				TamPill = TamPastilla;
			}
		}
		//Reajustamos nombres
		int i1 = 0;
		foreach (Transform child in Padre.transform) {
			// Renumbering uses child order, the order the rows were created in.
			child.name = "Obj" + i1 + "";
			i1++;
		}
		Cantidad2 = i1;
		MercadoDrag.NumeroInvitaciones = Cantidad2;
	}
	
	
	
	/// <summary>
	/// Builds Lon consonant-vowel pairs, such as "bakomi" for Lon 3.
	/// </summary>
	public static string GenerarRandomNombre (int Lon)
	{
		string[] letrasmin = new string[]{"a","e","i","o","u"};
		string[] letrascon = new string[]{"b","c","d","f","g","h","j","k","l","m","n","p","q","r","s","t","v","w","x","y","z"};
		string NewNom = "";
		for (int i=0; i<Lon; i++) {
			NewNom += letrascon [Random.Range (0, letrascon.Length)] + letrasmin [Random.Range (0, letrasmin.Length)];
		}
		// num falls in 0..99, so values 71 to 99 (29 in 100) append a number from 0 to 98.
		int num = Random.Range (0, 100);
		if (num > 70) {
			NewNom += Random.Range (0, 99);
		}
		return NewNom;
	}

	
	//listado mercado mis pet
	public static void DameListadoTiendaMispets ()
	{
		// Counters are reset so rows start again at the top.
		NumisPets = 0;
		Cantidad1 = 0;
		if (empieza) {
			// misPets is sized to the player's total pet count.
			int Total = UsersManager.Player.getnumberTotalPets (); 
			misPets = new PetsMercado[Total];
			for (int i=0; i<misPets.Length; i++) {
				if (i < Total) {
					misPets [i] = new PetsMercado ();
				}
				if (i >= misPets.Length) {
					empieza = false;
				}
			}
		}
		// Walks Player.Pets by index and writes misPets at the same index, so misPets needs a slot
		// for each such index that holds a pet.
		for (int k= 0; k<UsersManager.Player.Pets.Length; k++) {
			if (UsersManager.Player.Pets [k].id_pet != 0) {
				misPets [k].CopyFromPet (UsersManager.Player.Pets [k]);
				misPets [k].CalculaPrecioMio ();
				NumisPets++;
			}
		}
		
		// Selling is disabled when the player has one pet or none.
		if (NumisPets <= 1) {
			PastMercado.NoVenderPet = true;
		} else {
			PastMercado.NoVenderPet = false;
		}
		// The player's face is built once, far off screen, as a template that each row clones.
		GameObject Cabeza = CrearPersonaje.CrearCaraUsuarios (new Vector3 (-750, 100.3f, 140.9f), JuegoManager.Jugadores.Person.CadenaTexto);
	
		// Loops over the first NumisPets indexes of misPets and makes rows only for entries with a
		// pet.
		for (int i=0; i<NumisPets; i++) {
			if (misPets [i].id_pet != 0) {
				Pastilla = (GameObject)Instantiate (Resources.Load ("MercadoPrefabs/PastillaMercado"), new Vector3 (-69.9f, 1.5f - Cantidad1 * TamPastilla, 15), Quaternion.Euler (0, 0, 0));
				Pastilla.transform.Find ("Nombre").GetComponent<TextMesh> ().text = JuegoManager.LimitarTexto (misPets [i].Name, 13);
				Pastilla.transform.Find ("Level").GetComponent<TextMesh> ().text = misPets [i].level.ToString ();
				Pastilla.transform.Find ("Precio").GetComponent<TextMesh> ().text = misPets [i].Precio.ToString ();
				Pastilla.transform.Find ("User").GetComponent<TextMesh> ().text = "";
				//cargamos la cara
				Pastilla.transform.Find ("CaraIntercambio").renderer.material.mainTexture = (Texture2D)Resources.Load ("Caras/" + misPets [i].id_pet.ToString () + "");	
				Pastilla.transform.Find ("CaraIntercambio").renderer.material.mainTexture = pet.CambiarColor ((Texture2D)Pastilla.transform.Find ("CaraIntercambio").renderer.material.mainTexture, misPets [i].ColorCazado, false);
				
				
				GameObject Cabe = (GameObject)Instantiate (Cabeza, new Vector3 (-75, 1.3f - Cantidad1 * TamPastilla, 14.9f), Quaternion.Euler (90, 180, 0));
				Cabe.transform.localScale = new Vector3 (0.15f, 0.15f, 0.15f);
				Cabe.transform.parent = Pastilla.transform;//  asignamos padre
				// The template is moved under each row in turn and ends up under the last one.
				Cabeza.transform.parent = Pastilla.transform;//  asignamos padre
				// Rows are named by misPets index; Reposicionar1 later renumbers them.
				Pastilla.transform.name = "PeM" + i + "";
				Pastilla.transform.parent = Padre.transform;
				Cantidad1++;
			}   
		}
		GameObject.Find ("Mercado/SubTitulo").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("VenderPet"); //vender
		GameObject.Find ("Mercado/SubTituloB").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("VenderPet");
		Actual = "VenderPets";
		MercadoDrag.NumeroInvitaciones = Cantidad1;
	}
	
	//mis objetos
	public static void DameListadoMisObjetos (int ZonaId = 30)
	{
		Cantidad2 = 0;
		Dinero.GetComponent<TextMesh> ().text = "" + UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh> ().text = "" + UsersManager.Player.dinero;
		int NumObj = UsersManager.Player.Objetos.Length;
		GameObject Cabeza = CrearPersonaje.CrearCaraUsuarios (new Vector3 (-750, 100.3f, 140.9f), JuegoManager.Jugadores.Person.CadenaTexto);
		for (int j=0; j<NumObj; j++) {
			// Shows only objects with a nonzero Id, outside "Key Objects" and with a positive
			// Quantity; the Level field shows the quantity.
			if (UsersManager.Player.Objetos [j].Id != 0 && UsersManager.Player.Objetos [j].Categoria != "Key Objects" && UsersManager.Player.Objetos[j].Quantity>0) {
				Pastilla = (GameObject)Instantiate (Resources.Load ("MercadoPrefabs/PastillaMercado"), new Vector3 (-69.9f, 1.5f - Cantidad2 * TamPastilla, 15), Quaternion.Euler (0, 0, 0));
				Pastilla.transform.Find ("Nombre").GetComponent<TextMesh> ().text = JuegoManager.LimitarTexto (UsersManager.Player.Objetos [j].Nombre.ToString (), 13);
				Pastilla.transform.Find ("Level").GetComponent<TextMesh> ().text = UsersManager.Player.Objetos [j].Quantity + "";
				
				// The Id text keeps the index into Player.Objetos because row names count only
				// shown rows: if object 0 is filtered out, object 1 becomes "Obj0" with Id 1.
				Pastilla.transform.Find ("Id").GetComponent<TextMesh> ().text = j + "";
				Pastilla.transform.Find ("Precio").GetComponent<TextMesh> ().text = UsersManager.Player.Objetos [j].Fichas;
				Pastilla.transform.Find ("User").GetComponent<TextMesh> ().text = " ";
				Pastilla.transform.Find ("TipoMoneda").renderer.material.mainTexture = (Texture2D)Resources.Load ("Tienda/NuevaTienda/Moneda");
				GameObject Cabe = (GameObject)Instantiate (Cabeza, new Vector3 (-75, 1.3f - Cantidad2 * TamPastilla, 14.9f), Quaternion.Euler (90, 180, 0));
				Cabe.transform.localScale = new Vector3 (0.15f, 0.15f, 0.15f);
				Cabe.transform.parent = Pastilla.transform;//  asignamos padre
				Cabeza.transform.parent = Pastilla.transform;
				Pastilla.transform.Find ("CaraIntercambio").renderer.material.mainTexture = (Texture2D)Resources.Load ("Objetos/" + UsersManager.Player.Objetos [j].Id); 
				Pastilla.transform.name = "Obj" + Cantidad2 + "";
				Pastilla.transform.parent = Padre.transform;
				Cantidad2++;
			}
		}
		// The face template is destroyed once every row has its clone.
		Object.Destroy (Cabeza);
		GameObject.Find ("Mercado/SubTitulo").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("VenderObjetos"); 
		GameObject.Find ("Mercado/SubTituloB").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("VenderObjetos");
		Actual = "VenderObjetos";
		MercadoDrag.NumeroInvitaciones = Cantidad2;
	}
	
	//listado todos los objetos
	public static void DameListadoObjetos (int ZonaId = 30)
	{
		// Only titles and Actual are set; no rows are built for this list.
		GameObject.Find ("Mercado/SubTitulo").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("ComprarObjetos"); //comprar
		GameObject.Find ("Mercado/SubTituloB").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("ComprarObjetos");
		Actual = "ComprarObjetos";
	}
	
	
	public static void LimpiarPadre ()
	{
		// DestroyImmediate removes the old container and its rows at once, so the path lookups in
		// the Reposicionar methods cannot find it before the deferred end-of-frame destroy.
		if (Padre != null)
			Object.DestroyImmediate (Padre);
		GameObject hojaPadre = (GameObject)Instantiate (Resources.Load ("MercadoPrefabs/MercadoPadre"), new Vector3 (-72, 0, 0), Quaternion.Euler (0, 0, 0));
		// This name and the "Mercado" parent form the "Mercado/MercadoPadre" path the Reposicionar
		// methods look up.
		hojaPadre.transform.name = "MercadoPadre";
		hojaPadre.transform.parent = GameObject.Find ("Mercado").transform;
		Padre = hojaPadre;
	}
	
	public static void IniciaMercado (int zona)
	{
		ZonaAct = zona;
		// The root is renamed to "Mercado" so every "Mercado/..." path lookup resolves.
		Mercado = (GameObject)Instantiate (Resources.Load ("MercadoPrefabs/Mercado"), new Vector3 (-70, 0, 15.6f), Quaternion.Euler (90, 180, 0));
		Mercado.transform.name = "Mercado";
		JuegoManager.Pantalla = "Mercado";
		// Currency text meshes must be cached before DameListadoTienda writes to them.
		Dinero = GameObject.Find ("Mercado/TusMonedas/DiamantesMercado").gameObject;
		Fichas = GameObject.Find ("Mercado/TusMonedas/TeracoinsMercado").gameObject;
		GameObject.Find ("Mercado/TusMonedas/DiamantesMercado").GetComponent<TextMesh> ().text = "" + UsersManager.Player.dinero;
		GameObject.Find ("Mercado/TusMonedas/TeracoinsMercado").GetComponent<TextMesh> ().text = "" + UsersManager.Player.Fichas;
		GameObject.Find ("Mercado/ComprarPets").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("ComprarPet", 8);
		GameObject.Find ("Mercado/VenderPets").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("VenderPet", 8);
		GameObject.Find ("Mercado/VenderObjetos").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("VenderObjetos", 8);
		GameObject.Find ("Mercado/ComprarObjetos").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("ComprarObjetos", 8);
		string strMercado = IdiomaManager.GetText ("Mercado");
		// The "#Zona#" placeholder in the localized title is replaced with the zone's name.
		strMercado = strMercado.Replace ("#Zona#", ZonesManager.getZonaWithID (zona).Nombre);
		GameObject.Find ("Mercado/Titulo").GetComponent<TextMesh> ().text = strMercado;
		GameObject.Find ("Mercado/TituloB").GetComponent<TextMesh> ().text = strMercado;
		
		GameObject.Find ("Mercado/Usuario").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("Usuario", 8);
		GameObject.Find ("Mercado/UsuarioB").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("Usuario", 8);
		GameObject.Find ("Mercado/Mascota").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("Terapet", 8);
		GameObject.Find ("Mercado/MascotaB").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("Terapet", 8);
		GameObject.Find ("Mercado/Precio").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("Precio", 8);
		GameObject.Find ("Mercado/PrecioB").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti ("Precio", 8);
		
		// LimpiarPadre needs the market root to parent the container, and DameListadoTienda needs
		// Padre, Dinero and Fichas, so this order is required.
		JuegoManager.MoveCamera (JuegoManager.Mercado_Position, 5);
		LimpiarPadre ();
		DameListadoTienda (ZonaAct);
		
	}
	
	public static void SalirMercado ()
	{
		// Destroying the root removes the row container and every row with it.
		Object.Destroy (Mercado);
		JuegoManager.MoveCamera (JuegoManager.Aventura_Position, 5);
		JuegoManager.Pantalla = "ZonaAventura";
		// Re-enables VolverMenu.CanPush as the screen returns to "ZonaAventura".
		VolverMenu.CanPush = true;
	}
}
