/*
 * Builds the bag screen. It filters the player's items by the selected section, spawns one
 * scrolling row per item under a container object, and writes localized text into the panel
 * labels. All state is static and shared: ApartadoMochila picks the section, ObjetosGuardados and
 * NumeroObjetos hold the filtered list, and ObjetoPadre is the container that owns the rows.
 * CambiarApartado calls EliminarObjetos, which replaces the container and then runs
 * CalcularNumeroObjetos before RellenarTienda, because RellenarTienda reads the list that
 * CalcularNumeroObjetos fills. The final row count is also passed to
 * DragMochila.NumeroInvitaciones.
 */
using UnityEngine;

public class MochilaManager : MonoBehaviour {
	/// <summary>
	/// This is the selected section. It also names the GUI button's texture under
	/// Mochila/MochilaNueva/Texturas, and an empty string makes EliminarObjetos leave the container
	/// empty.
	/// </summary>
	public static string ApartadoMochila = "OutGame";

	public static int NumeroObjetos = 0;
	/// <summary>
	/// Both arrays are sized once from JuegoManager.CantidadMaximaObjectos, and only the first
	/// NumeroObjetos entries are meaningful.
	/// </summary>
	public static GameObject [] BotonesObjetos = new GameObject[JuegoManager.CantidadMaximaObjectos];
	public static Objeto [] ObjetosGuardados = new Objeto[JuegoManager.CantidadMaximaObjectos];
	/// <summary>
	/// Every row is parented to this container, so destroying it removes all rows at once.
	/// </summary>
	private static GameObject ObjetoPadre = null;
	public static GameObject BotonGUI = null;

	public static int MinimosPantalla = 3;

	public static void CalcularNumeroObjetos(){
		// Every slot is reset to a blank Objeto so that entries from an earlier, longer list do
		// not linger past the new count.
		for (int i = 0; i < ObjetosGuardados.Length; i++) {
			ObjetosGuardados[i] = new Objeto();
		}
		int ContObjetos = 0;
		for (int i = 0; i < UsersManager.Player.Objetos.Length; i++) {
			// Eggs (Huevos), used out of battle, are listed with the OutGame items.
			if((UsersManager.Player.Objetos[i].Categoria == ApartadoMochila || ApartadoMochila == "OutGame" && UsersManager.Player.Objetos[i].Categoria == "Huevos") && UsersManager.Player.Objetos[i].Quantity > 0){
				// Matches are packed from index 0. For example, if player items 0, 2 and 5 match,
				// they fill slots 0, 1 and 2, and NumeroObjetos becomes 3.
				ObjetosGuardados [ContObjetos] = UsersManager.Player.Objetos [i];
				ContObjetos++;
			}
		}
		NumeroObjetos = ContObjetos;
	}
	public static void CambiarApartado(string Apartado){
		ApartadoMochila = Apartado;
		// Adopting a ScrollBarBag that is already in the scene lets EliminarObjetos destroy it
		// rather than leave it beside the new instance.
		if (ObjetoPadre == null && GameObject.Find ("ScrollBarBag") != null){
			ObjetoPadre = GameObject.Find("ScrollBarBag");
		}
		EliminarObjetos ();
	}

	public static void RellenarTienda(){
		// ObjetoPadre must exist here, and EliminarObjetos creates it before calling this method.
		for(int i = 0; i < NumeroObjetos; i++){ 
			// Rows step down 1.5 units per index, so the fourth row (i = 3) spawns at y = -4.5.
			BotonesObjetos[i]= Instantiate(Resources.Load("Mochila/MochilaNueva/ObjetoBagScroll"), new Vector3(185, i * -1.5f, 15.2f), Quaternion.Euler(90, 180, 0)) as GameObject;
			BotonesObjetos[i].name = "ScrollBag";
			BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().IdObjeto = ObjetosGuardados[i].Id;
			BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().CanUse = ObjetosGuardados[i].Categoria;

			// The button texture depends on the section: boton3 for Equipar, boton1 for OutGame
			// and boton2 for any other section.
			if(ApartadoMochila == "Equipar"){ BotonesObjetos[i].transform.Find("Usar").renderer.material.mainTexture = Resources.Load("Mochila/MochilaNueva/Texturas/boton3") as Texture2D;
			}
			else if(ApartadoMochila == "OutGame"){ BotonesObjetos[i].transform.Find("Usar").renderer.material.mainTexture = Resources.Load("Mochila/MochilaNueva/Texturas/boton1") as Texture2D;
			}
			else { BotonesObjetos[i].transform.Find("Usar").renderer.material.mainTexture = Resources.Load("Mochila/MochilaNueva/Texturas/boton2") as Texture2D; }
			
			BotonesObjetos[i].transform.Find("Cantidad").GetComponent<TextMesh>().text = "x"+ObjetosGuardados[i].Quantity;
			BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.mainTexture = Resources.Load("Objetos/"+ObjetosGuardados[i].Id) as Texture2D;
			string Titulo = IdiomaManager.GetText("OBJECT_TITLE_"+ObjetosGuardados[i].Id);
			BotonesObjetos[i].transform.Find("Nombre").GetComponent<TextMesh>().text = JuegoManager.LimitarTexto(Titulo, 18);
			BotonesObjetos[i].transform.Find("Tipo").GetComponent<TextMesh>().text = ObjetosGuardados[i].Categoria;
			string Descripcion = "";
			string Descripcion2 = "";
			// Equipment descriptions come from a localized template. Caracter1 picks the family,
			// Caracter2 "1" picks the boost text and "2" the reduction text, Caracter3 fills the
			// target placeholder (through STAT or TYPES keys, or as raw text) and Caracter4 fills
			// the amount. The unwrapped text goes to DescripcionObj and a wrapped copy to the row,
			// at widths from 18 to 22 characters. Any other Caracter2 leaves the prefab's own
			// description and DescripcionObj unchanged.
			if(ObjetosGuardados[i].Categoria == "Equipar"){
				if(ObjetosGuardados[i].Caracter1 == "Potenciador Estados"){
					if(ObjetosGuardados[i].Caracter2 == "1"){
						Descripcion = IdiomaManager.GetText("PotenciadorEstados");
						Descripcion=Descripcion.Replace("#Estado#", IdiomaManager.GetText("STAT"+ObjetosGuardados[i].Caracter3));
						Descripcion=Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
						Descripcion2 = IdiomaManager.GetTextMultiConString(Descripcion, 22);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = Descripcion2;
					}
					else if(ObjetosGuardados[i].Caracter2 == "2"){
						Descripcion = IdiomaManager.GetText("ReductorEstados");
						Descripcion=Descripcion.Replace("#Estado#", IdiomaManager.GetText("STAT"+ObjetosGuardados[i].Caracter3));
						Descripcion=Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
						Descripcion2 = IdiomaManager.GetTextMultiConString(Descripcion, 18);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = Descripcion2;
					}
				}
				else if(ObjetosGuardados[i].Caracter1 == "Potenciador Ataques"){
					if(ObjetosGuardados[i].Caracter2 == "1"){
						Descripcion = IdiomaManager.GetText("PotenciadorAtaques");
						Descripcion=Descripcion.Replace("#Tipo#", IdiomaManager.GetText("TYPES"+ObjetosGuardados[i].Caracter3));
						Descripcion=Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
						Descripcion2 = IdiomaManager.GetTextMultiConString(Descripcion, 22);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = Descripcion2;
					}
					else if(ObjetosGuardados[i].Caracter2 == "2"){
						Descripcion = IdiomaManager.GetText("ReductorAtaques");
						Descripcion=Descripcion.Replace("#Tipo#", IdiomaManager.GetText("TYPES"+ObjetosGuardados[i].Caracter3));
						Descripcion=Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
						Descripcion2 = IdiomaManager.GetTextMultiConString(Descripcion, 19);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = Descripcion2;
					}	
				}
				else if(ObjetosGuardados[i].Caracter1 == "Potenciador Caracteristicas"){
					if(ObjetosGuardados[i].Caracter2 == "1"){
						Descripcion = IdiomaManager.GetText("PotenciadorCaracteristicas");
						Descripcion=Descripcion.Replace("#Que#", ObjetosGuardados[i].Caracter3);
						Descripcion=Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
						Descripcion2 = IdiomaManager.GetTextMultiConString(Descripcion, 22);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = Descripcion2;
					}
					else if(ObjetosGuardados[i].Caracter2 == "2"){
						Descripcion = IdiomaManager.GetText("ReductorCaracteristicas");
						Descripcion=Descripcion.Replace("#Que#", ObjetosGuardados[i].Caracter3);
						Descripcion=Descripcion.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Usar").GetComponent<PulsoObjBag>().DescripcionObj = Descripcion;
						Descripcion2 = IdiomaManager.GetTextMultiConString(Descripcion, 22);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = Descripcion2;
					}
				}
				else if(ObjetosGuardados[i].Caracter1 == "Evolucion"){
					// Evolution items show a fixed localized text and set no DescripcionObj.
					BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = IdiomaManager.GetText("Evolucion");
				}
			}
			else{
				// Items that are not equipment use a per-Id description cut to 18 characters.
				Descripcion = IdiomaManager.GetText("OBJECT_DESCRIPTION_"+ObjetosGuardados[i].Id);
				Descripcion2 = JuegoManager.LimitarTexto(Descripcion, 18);
				BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = Descripcion2;
			}
			
			// Setting the parent after spawning keeps the world position computed above.
			BotonesObjetos[i].transform.parent = ObjetoPadre.transform;
			// The scroll animation starts only after the last row is attached, so with zero items
			// it never plays.
			if(i == NumeroObjetos-1){
				ObjetoPadre.animation.Play("MoverScrollMochila");
			}
		}
		// The row count is passed to DragMochila and is zero when the section has no items.
		DragMochila.NumeroInvitaciones = NumeroObjetos;
	}

	public static void EliminarObjetos(){
		// Unity removes the old container and its rows at the end of the frame. BotonesObjetos
		// keeps those references until RellenarTienda overwrites them.
		Destroy (ObjetoPadre);
		ObjetoPadre = Instantiate (Resources.Load ("Mochila/MochilaNueva/ScrollBarBag")) as GameObject;
		if(ApartadoMochila != string.Empty){
			// The section button texture changes only if the GUIBtn object is present.
			if(GameObject.Find("FondoMochila/GUIBtn")!= null){ 
				BotonGUI = GameObject.Find("FondoMochila/GUIBtn");
				BotonGUI.renderer.material.mainTexture = Resources.Load("Mochila/MochilaNueva/Texturas/"+ApartadoMochila) as Texture2D;
			}
			// The labels below are looked up without a null check, so the FondoMochila hierarchy
			// must already be loaded. The first three wrap at 11 characters.
			GameObject.Find("FondoMochila/Botones/KeyObject_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_1", 11);
			GameObject.Find("FondoMochila/Botones/InGame_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_2", 11);
			GameObject.Find("FondoMochila/Botones/OutGame_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_3", 11);
			GameObject.Find("FondoMochila/Botones/Equipar_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("TYPE_TITLE_6");
			GameObject.Find("FondoMochila/Botones/Ataque_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("TYPE_TITLE_7");
			GameObject.Find("FondoMochila/Objeto_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Objeto");
			GameObject.Find("FondoMochila/Nombre_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Nombre");
			GameObject.Find("FondoMochila/Tipo_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Tipo");
			GameObject.Find("FondoMochila/Descripcion_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Descripcion");
			GameObject.Find("FondoMochila/Cantidad_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cantidad");

			// CalcularNumeroObjetos must run first, because RellenarTienda reads the list and
			// count computed here.
			CalcularNumeroObjetos ();
			RellenarTienda ();
		}
	}


}
