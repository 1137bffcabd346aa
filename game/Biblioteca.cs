/*
 * Shows one page of the pet library on the FondoBiblio panel and moves between pages. CargarDatos
 * maps the current page to a run of pet indexes. It fills the slots Pos1, Pos2 and so on under
 * MascotasLibreria with each pet's texture and numbered name, and it updates the arrow buttons and
 * the owned-of-total caption. The two page methods first show any hidden arrow again, then change
 * PaginaActual and call CargarDatos, while BorrarDatos blanks slots for the same index range. The
 * arrow flags and Contador are state these methods share.
 */
using UnityEngine;

public class Biblioteca : MonoBehaviour
{

	private static string[] string_total=new string[2000];
	private int Espacios=16;
	/// <summary>
	/// True while CargarDatos has hidden the left, previous-page arrow; the page methods play its
	/// reappear animation while this is set.
	/// </summary>
	public bool BtnIzqBiblioNoVis;
	public bool BtnDerBiblioNoVis;
	public GUISkin guiSkinPositive;
	public GUISkin guiSkinNegative;
	public Texture2D PaginaDerecha;
	public Texture2D PaginaIzquierda;
	private bool NoCargar=true;
	private bool ParaDeCargar=false;
	private int Cantidad=0;
	private bool FinCuenta=false;
	public int MinPagina=1;
	public int MaxPaginas=1;
	/// <summary>
	/// One-based page number; page p covers pet indexes (p-1)*NumeroMascotasPagina+1 up to
	/// p*NumeroMascotasPagina.
	/// </summary>
	public int PaginaActual=1;
	/// <summary>
	/// Running slot counter: CargarDatos resets it to 0 and steps it once per pet index, so its
	/// value names the Pos slot being filled.
	/// </summary>
	public int Contador=1;
	private Vector2 touchDeltaPosition;
	private static bool[] TienePet=new bool[2000];
	private float speed = 0.1f;
	private string TieneTipo2;
	private string TieneEvolucion;
	GameObject PosPet;
	GameObject PetName;


	void Start ()
	{	
		FinCuenta=true;
	}


	//CAMBIA EL SPRITE DEL BOTON IZQUIERDO O BIEN DEL DERECHO
	private void CambiaPagina()
	{
		// The texture flips only when it is exactly one of the two page textures; any other
		// texture is left as it is.
		if(this.gameObject.renderer.material.mainTexture ==PaginaDerecha)
		{
			this.gameObject.renderer.material.mainTexture =PaginaIzquierda;
		}else if(this.gameObject.renderer.material.mainTexture ==PaginaIzquierda)
		{
			this.gameObject.renderer.material.mainTexture =PaginaDerecha;
		}
		}
	//CARGAR LA PAGINA ANTERIOR	
	private void CargarPaginaAnterior()
	{
		GameObject NomPet = GameObject.Find("FondoBiblio/MascotasLibreria/Pos12");
		GameObject obj = GameObject.Find ("FondoBiblio");		
		
		// The flags are read before the page changes, so an arrow hidden on the old page is shown
		// again, and CargarDatos may then hide one anew.
		if(BtnIzqBiblioNoVis == true)
		{
			Transform button = obj.transform.Find("MascotasLibreria/BotonMenosPets");
			button.animation.Play("FlechaIzqBiblioVisible");
			
		}
		
		if(BtnDerBiblioNoVis == true)
		{
			Transform button = obj.transform.Find("MascotasLibreria/BotonMasPets");
			button.animation.Play("FlechaDerBiblioVisible");
		}
		// At page 1 the page stays put and nothing reloads, but the arrow animations above have
		// already played.
		if(PaginaActual >1)
		{
			PaginaActual--;
			CargarDatos();
			
			
		}
		
		
		
		
	}
	//CARGAR LA PAGINA SIGUIENTE
	private void CargarPaginaPosterior()
	{
		GameObject NomPet = GameObject.Find("FondoBiblio/MascotasLibreria/Pos12");
		GameObject obj = GameObject.Find ("FondoBiblio");
		
		if(BtnIzqBiblioNoVis == true)
		{
			Transform button = obj.transform.Find("MascotasLibreria/BotonMenosPets");
			button.animation.Play("FlechaIzqBiblioVisible");
			
		}
		
		if(BtnDerBiblioNoVis == true)
		{
			Transform button = obj.transform.Find("MascotasLibreria/BotonMasPets");
			button.animation.Play("FlechaDerBiblioVisible");
		}
		
		if(PaginaActual <=MaxPaginas)
		{	
			Debug.Log("entraaaaaa");
			PaginaActual++;
			CargarDatos();
		}
		
		
	}

	private void DeletePaginas()
	{
		
		// Destroying the parent also destroys this object and every sibling under it.
		Destroy(this.transform.parent.gameObject);
		}
	//BORRAR DATOS DE LAS PAGINAS ANTERIORES O SIGUIENTES
	public void BorrarDatos()
	{
		
		// Contador is not reset here: each index steps it and the slot cleared is Contador-1, so
		// which slots are hit depends on Contador on entry; starting from 1, the first index
		// clears Pos1 and, for a real pet, passes 2 to PintarPets.
		for(int i = (PaginaActual-1)*JuegoManager.NumeroMascotasPagina +1 ; i < PaginaActual*JuegoManager.NumeroMascotasPagina+1 ; i++)
		{
			this.Contador ++;
			// Both branches blank the slot with the trns texture and an empty name; only an entry
			// with a non-zero id_pet also calls PintarPets.
			if(PetsManager.Pets[i].id_pet!=0)
			{
				GameObject containerPets = GameObject.Find("FondoBiblio/MascotasLibreria");		
				if(containerPets.transform.Find("Pos"+ (this.Contador - 1)) != null)
				{	
					containerPets.transform.Find("Pos"+ (this.Contador - 1)).renderer.material.mainTexture = (Texture2D) (Resources.Load("trns"));
					containerPets.transform.Find("Pos"+ (this.Contador - 1)+"/NamePet").GetComponent< TextMesh >().text = "";
					PintarPets PP = containerPets.transform.Find("Pos"+ (this.Contador - 1)).GetComponent("PintarPets") as PintarPets;
					PP.PasarParametros(this.Contador);
				}
			}else
			{
				GameObject containerPets = GameObject.Find("FondoBiblio/MascotasLibreria");		
				if(containerPets.transform.Find("Pos"+ (this.Contador - 1)) != null)
				{	

					containerPets.transform.Find("Pos"+ (this.Contador - 1)).renderer.material.mainTexture = (Texture2D) (Resources.Load("trns"));
					containerPets.transform.Find("Pos"+ (this.Contador - 1)+"/NamePet").GetComponent< TextMesh >().text = "";
				}

				}
			
			
		}
		
		
		}
	//CARGAR DATOS PÁGINAS 
	public void CargarDatos()
	{
		GameObject GUIManager = GameObject.Find("FondoBiblio");//CARGA TODO EL PANEl
		
		// Recomputed from the total pet count on every load, so it follows any change in that
		// count.
		MaxPaginas= (int)Mathf.Ceil(PetsManager.getNumberPets() / JuegoManager.NumeroMascotasPagina);
		this.Contador=0;
		// Page 1 hides the left arrow and page 24 hides the right one, and the flags record which
		// is hidden so the page methods can show it again; pages in between clear both flags.
		if(PaginaActual==1)
		{
			BtnIzqBiblioNoVis = true;
			BtnDerBiblioNoVis = false;
			Transform button = GUIManager.transform.Find("MascotasLibreria/BotonMenosPets");
			button.animation.Play("FlechaIzqBiblioNoVisible");
		}else if(PaginaActual==24)
		{
			BtnDerBiblioNoVis = true;
			BtnIzqBiblioNoVis = false;
			Transform button = GUIManager.transform.Find("MascotasLibreria/BotonMasPets");
			button.animation.Play("FlechaDerBiblioNoVisible");
		}
		if(PaginaActual >1 && PaginaActual <24)
		{
			BtnIzqBiblioNoVis = false;
			BtnDerBiblioNoVis = false;
		}
		string mensaje = IdiomaManager.GetText("PetsLibreria");
		// Fills the localized caption's #NumberPet# with the number of distinct pets the player
		// has and #TotalPet# with the total pet count.
		mensaje = mensaje.Replace("#NumberPet#", UsersManager.getPlayer().getnumberDistincPets().ToString());
		mensaje = mensaje.Replace("#TotalPet#", PetsManager.getNumberPets().ToString());
		GUIManager.transform.Find("MascotasLibreria/TusPets").GetComponent< TextMesh >().text = mensaje;
		
		// Example: with 12 pets per page, page 2 walks indexes 13 to 24 and fills Pos1 to Pos12.
		for(int i = (PaginaActual - 1) * JuegoManager.NumeroMascotasPagina + 1; i < PaginaActual * JuegoManager.NumeroMascotasPagina +1; i++)
		{
			
		 this.Contador++;
			// An id_pet of 0 marks an empty entry, and its slot gets the trns texture and no name.
			if(PetsManager.Pets[i].id_pet!= 0)
			{

				// Pets marked in the player's BiblioPets are tinted white and the rest black; both
				// get the same Pets/<index> texture and numbered name.
				if(UsersManager.Player.BiblioPets[i] == true)
				{
				
					GameObject containerPets = GameObject.Find("FondoBiblio/MascotasLibreria");						
					if(containerPets.transform.Find("Pos"+ this.Contador) != null)
					{					
					
						containerPets.transform.Find("Pos"+ this.Contador).renderer.material.color = UnityEngine.Color.white;
						containerPets.transform.Find("Pos"+ this.Contador).renderer.material.mainTexture = (Texture2D) (Resources.Load("Pets/"+ i));	
						containerPets.transform.Find("Pos"+ this.Contador+"/NamePet").GetComponent< TextMesh >().text = PetsManager.Pets[i].id_pet + ". " + PetsManager.Pets[i].Name;
						
						// The alpha of the image and of the name is set to 0 after the tint, and
						// then PintarPets receives the slot number.
						Color colorPet = containerPets.transform.Find("Pos"+ this.Contador).renderer.material.color;
						colorPet.a = 0;
						containerPets.transform.Find("Pos"+ this.Contador).renderer.material.color = colorPet;
						Color colorName = containerPets.transform.Find("Pos"+ this.Contador+"/NamePet").renderer.material.color;
						colorName.a = 0;
						containerPets.transform.Find("Pos"+ this.Contador+"/NamePet").renderer.material.color = colorName;
						
						PintarPets PP = containerPets.transform.Find("Pos"+ this.Contador).GetComponent("PintarPets") as PintarPets;
						PP.PasarParametros(this.Contador);
					}
				}else{
					
					GameObject containerPets = GameObject.Find("FondoBiblio/MascotasLibreria");						
					if(containerPets.transform.Find("Pos"+ this.Contador) != null)
					{					
						containerPets.transform.Find("Pos"+ this.Contador).renderer.material.color = UnityEngine.Color.black;
						containerPets.transform.Find("Pos"+ this.Contador).renderer.material.mainTexture = (Texture2D) (Resources.Load("Pets/"+ i));	
						
						containerPets.transform.Find("Pos"+ this.Contador+"/NamePet").GetComponent< TextMesh >().text = PetsManager.Pets[i].id_pet + ". " + PetsManager.Pets[i].Name;
						
						Color colorPet = containerPets.transform.Find("Pos"+ this.Contador).renderer.material.color;
						colorPet.a = 0;
						containerPets.transform.Find("Pos"+ this.Contador).renderer.material.color = colorPet;
						Color colorName = containerPets.transform.Find("Pos"+ this.Contador+"/NamePet").renderer.material.color;
						colorName.a = 0;
						containerPets.transform.Find("Pos"+ this.Contador+"/NamePet").renderer.material.color = colorName;
						
						PintarPets PP = containerPets.transform.Find("Pos"+ this.Contador).GetComponent("PintarPets") as PintarPets;
						PP.PasarParametros(this.Contador);
					}
					}
				
		}else{
				GameObject containerPets = GameObject.Find("FondoBiblio/MascotasLibreria");						
				if(containerPets.transform.Find("Pos"+ this.Contador) != null)
				{	
					containerPets.transform.Find("Pos"+ this.Contador).renderer.material.mainTexture = (Texture2D) (Resources.Load("trns"));	
					containerPets.transform.Find("Pos"+ this.Contador+"/NamePet").GetComponent< TextMesh >().text = "";
				}
			}
		}
		
		
	
	}

}
