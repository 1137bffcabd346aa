/*
 * Builds the shop list for one section at a time. CambiarApartado stores the section and calls
 * EliminarObjetos, which replaces the scroll container and relabels the panel. It then fills
 * ObjetosGuardados from ObjectsManager.Objects through CalcularNumeroObjetos, and RellenarTienda
 * spawns one priced row per entry under the container. The static list, count and container are
 * shared by these steps, so the list must be computed before the rows are built.
 */
using UnityEngine;
using System;

public class TiendaManager : MonoBehaviour {
	
	/// <summary>
	/// Compared with each object's Categoria; an empty value makes EliminarObjetos clear the list
	/// without refilling it.
	/// </summary>
	public static string ApartadoTienda = "OutGame";	
	public static int NumeroObjetos = 0;
	/// <summary>
	/// Both arrays have 302 slots, so a section can list at most 302 objects.
	/// </summary>
	public static GameObject[] BotonesObjetos = new GameObject[302];
	public static Objeto[] ObjetosGuardados = new Objeto[302];	
	private static GameObject ObjetoPadre = null;
	public static GameObject BotonGUI = null;
	public static int MinimosPantalla = 3;
	
	/**
	 * OrdenarObjetos segun un parametro. 
	 */

	private static void OrdenarObjetos(string OrdenarPor)
	{ 
		bool swapped;
		Objeto Temporal;
		swapped = true;
		swapped = false;
		// Bubble sort by FichasDePago, ascending. Prices 30, 10, 20 become 10, 30, 20 and then 10,
		// 20, 30 within the first pass. Pairs where either slot has Id 0 are never swapped, and
		// any OrdenarPor other than "FichasDePago" leaves the order unchanged.
		for (int q = 0; q < NumeroObjetos; q++)
		{
			for (int l = 0; l < NumeroObjetos - 1; l++)
			{
				if (  ObjetosGuardados[l].Id != 0  && ObjetosGuardados[l + 1].Id != 0  && OrdenarPor == "FichasDePago"  &&  ObjetosGuardados[l].FichasDePago > ObjetosGuardados[l + 1].FichasDePago )
				{
					swapped = true;
					Temporal = ObjetosGuardados[l + 1];
					ObjetosGuardados[l + 1] = ObjetosGuardados[l];
					ObjetosGuardados[l] = Temporal;
				}
			}
		}
	}
	
	/**
	 * Calcula el numero de objetos en la tienda para el apartado actual. 
	 */
	public static void CalcularNumeroObjetos()
	{
		// Every slot is reset to a blank Objeto first, so slots past the new count keep nothing
		// from a previous section.
		for (int i = 0; i < ObjetosGuardados.Length; i++){
			ObjetosGuardados[i] = new Objeto();
		}
		int ab = 0;
		for (int i = 0; i < ObjectsManager.Objects.Length; i++)
		{
			if (ObjectsManager.Objects[i].Categoria == ApartadoTienda){
				// A key object is offered only when it has a paid price and the player does not
				// already own it.
				if (ObjectsManager.Objects[i].Categoria == "Key Objects"){					
						if (ObjectsManager.Objects[i].FichasDePago != 0  &&  UsersManager.Player.TieneObjeto(ObjectsManager.Objects[i].Id) == false){							
							ObjetosGuardados[ab] = ObjectsManager.Objects[i];
							ab++;
						}													
				}
				else if (ObjectsManager.Objects[i].Categoria == "Equipar"){										
						// Range with int bounds excludes the upper one, so values run from 0 to
						// 99998 and about one in eight leaves remainder 1. Each refresh of Equipar
						// therefore lists a different random eighth or so of its items.
						int Random = UnityEngine.Random.Range(0, 99999);
					if (Random % 8 == 1)
					{							
							ObjetosGuardados[ab] = ObjectsManager.Objects[i];
							ab++;		
					}
				}
				else
				{							
						ObjetosGuardados[ab] = ObjectsManager.Objects[i];
						ab++;
				}
			}
		}
		NumeroObjetos = ab;
		// Only Equipar is re-sorted by paid price; the other sections keep catalogue order.
		if (ApartadoTienda == "Equipar"){
			OrdenarObjetos("FichasDePago");
		}
	}
	 
	/**
	 * Cambia el apartado de ejecucion a los objetos de apartado .  ---limpieza y rellenado 
	 */

	public static void CambiarApartado(string Apartado){
		
		ApartadoTienda = Apartado;
		// The container is looked up by name only once; after that, EliminarObjetos keeps
		// ObjetoPadre pointing at its own replacement.
		if(ObjetoPadre == null ){
			ObjetoPadre = GameObject.Find("ScrollBar");
		}
		EliminarObjetos();
	}

	/**
	 * Rellena los objetos segun el numero...y te lo pinta de forma particular segun el apartado
	 */

	public static void RellenarTienda(){
		for(int i = 0;i<NumeroObjetos;i++){			
			// Rows are stacked downward 1.5 units apart, so row 4 sits at y -6; each row is moved
			// under ObjetoPadre at the end of its iteration.
			BotonesObjetos[i] = (GameObject)Instantiate(Resources.Load("Tienda/TiendaTerapets2/ObjetoTiendaScroll"), new Vector3(226f, i*-1.5f, 15.3635f), Quaternion.Euler(90f, 180f, 0));		
			BotonesObjetos[i].name = "ScrollTienda";		
			BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().IdObjeto =  ObjetosGuardados[i].Id ;
			BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Tipo=ObjetosGuardados[i].Categoria;
			// Fichas is a string parsed as an integer, so it must hold digits. A positive value
			// prices the item in Fichas with Valor 2 and the TM icon; otherwise FichasDePago is
			// shown with Valor 1 and the TD icon.
			if(int.Parse (ObjetosGuardados[i].Fichas) >0){
				BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Precio = ObjetosGuardados[i].Fichas.ToString();
				BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Valor = 2;
				BotonesObjetos[i].transform.Find("Precio").GetComponent<TextMesh>().text = ObjetosGuardados[i].Fichas.ToString();
				BotonesObjetos[i].transform.Find("Moneda").renderer.material.mainTexture = (Texture2D)Resources.Load("Tienda/TiendaTerapets2/Texturas/TM");
			}else{
				BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Precio =  ObjetosGuardados[i].FichasDePago.ToString();
				BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Valor = 1;
				BotonesObjetos[i].transform.Find("Precio").GetComponent<TextMesh>().text = ObjetosGuardados[i].FichasDePago.ToString();
				BotonesObjetos[i].transform.Find("Moneda").renderer.material.mainTexture = (Texture2D)Resources.Load("Tienda/TiendaTerapets2/Texturas/TD");
			}
			// Key objects 2, 4 and 6 need the player to own 1, 3 and 5 respectively. Without it,
			// the image is dimmed to 0.3 grey and the Comprar collider is disabled, so the row
			// cannot be clicked. Other key object ids keep the prefab's colour.
			if (ObjetosGuardados[i].Categoria == "Key Objects"){ 
				if ( ObjetosGuardados[i].Id  == 2 ){ 
					if(UsersManager.getPlayer().TieneObjeto(1)){
						BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.color = new Color(1f, 1f, 1f, 1f);
					}else{ 
						BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.color = new Color(0.3f, 0.3f, 0.3f, 1f);
						BotonesObjetos[i].transform.Find("Comprar").collider.enabled = false;
					}
				}else if ( ObjetosGuardados[i].Id  == 4){ 
					if(UsersManager.getPlayer().TieneObjeto(3)){
						BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.color = new Color(1f, 1f, 1f, 1f);
					}else{ 
						BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.color = new Color(0.3f, 0.3f, 0.3f, 1f);
						BotonesObjetos[i].transform.Find("Comprar").collider.enabled = false;
					}
				}else if (ObjetosGuardados[i].Id  == 6){ 
					if(UsersManager.getPlayer().TieneObjeto(5)){
						BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.color = new Color(1f, 1f, 1f, 1f);
					}else{ 
						BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.color = new Color(0.3f, 0.3f, 0.3f, 1f);
						BotonesObjetos[i].transform.Find("Comprar").collider.enabled = false;
					}
				}
			}else{
				BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.color = new Color(1f, 1f, 1f, 1f);
			}			
			BotonesObjetos[i].transform.Find("ImgObjeto").renderer.material.mainTexture = (Texture2D)Resources.Load("Objetos/"+ObjetosGuardados[i].Id);			
			string TextoTit = IdiomaManager.GetText("OBJECT_TITLE_" + ObjetosGuardados[i].Id);			
			BotonesObjetos[i].transform.Find("Nombre").GetComponent<TextMesh>().text = JuegoManager.LimitarTexto (TextoTit,18);			
			BotonesObjetos[i].transform.Find("Tipo").GetComponent<TextMesh>().text = ObjetosGuardados[i].Categoria;
			string Texto = string.Empty;
			string TextoAl = string.Empty;
			string mostrarTextoAl = string.Empty;
			// For Equipar items, Caracter1 picks the kind and Caracter2 picks the text: "1" the
			// booster, "2" the reducer. The placeholders are filled from Caracter3 and Caracter4.
			// The full text goes to PulsoObjeto.Descripcion and a wrapped copy to the row; any
			// other Caracter2 sets no description.
			if (ObjetosGuardados[i].Categoria == "Equipar"){				
				if (ObjetosGuardados[i].Caracter1 == "Potenciador Estados"){
					if (ObjetosGuardados[i].Caracter2 == "1"){
						Texto = IdiomaManager.GetText("PotenciadorEstados");
						Texto = Texto.Replace("#Estado#", IdiomaManager.GetText("STAT" + ObjetosGuardados[i].Caracter3));
						Texto = Texto.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Descripcion = Texto;
						// The number passed for wrapping differs per template (22 here, 18 for the
						// state reducer, 19 for the attack reducer), so editing one template may
						// need its own number adjusted.
						TextoAl = IdiomaManager.GetTextMultiConString(Texto, 22);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = TextoAl;
					}
					else if (ObjetosGuardados[i].Caracter2 == "2"){
						Texto = IdiomaManager.GetText("ReductorEstados");
						Texto = Texto.Replace("#Estado#", IdiomaManager.GetText("STAT" + ObjetosGuardados[i].Caracter3));
						Texto = Texto.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Descripcion = Texto;
						TextoAl = IdiomaManager.GetTextMultiConString(Texto, 18);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = TextoAl;
					}
				}
				else if (ObjetosGuardados[i].Caracter1 == "Potenciador Ataques"){
					if (ObjetosGuardados[i].Caracter2 == "1"){
						Texto = IdiomaManager.GetText("PotenciadorAtaques");
						Texto = Texto.Replace("#Tipo#", IdiomaManager.GetText("TYPES" + ObjetosGuardados[i].Caracter3));
						Texto = Texto.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Descripcion = Texto;
						TextoAl = IdiomaManager.GetTextMultiConString(Texto, 22);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = TextoAl;
					}
					else if (ObjetosGuardados[i].Caracter2 == "2"){
						Texto = IdiomaManager.GetText("ReductorAtaques");
						Texto = Texto.Replace("#Tipo#", IdiomaManager.GetText("TYPES" + ObjetosGuardados[i].Caracter3));
						Texto = Texto.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Descripcion = Texto;
						TextoAl = IdiomaManager.GetTextMultiConString(Texto, 19);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = TextoAl;
					}
				}
				else if (ObjetosGuardados[i].Caracter1 == "Potenciador Caracteristicas"){
					if (ObjetosGuardados[i].Caracter2 == "1"){
						Texto = IdiomaManager.GetText("PotenciadorCaracteristicas");
						// Unlike the state and attack kinds, Caracter3 is inserted as is, without
						// a localized lookup.
						Texto = Texto.Replace("#Que#", ObjetosGuardados[i].Caracter3);
						Texto = Texto.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Descripcion = Texto;
						TextoAl = IdiomaManager.GetTextMultiConString(Texto, 22);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = TextoAl;
					}
					else if (ObjetosGuardados[i].Caracter2 == "2"){
						Texto = IdiomaManager.GetText("ReductorCaracteristicas");
						Texto = Texto.Replace("#Que#", ObjetosGuardados[i].Caracter3);
						Texto = Texto.Replace("#Cantidad#", ObjetosGuardados[i].Caracter4);
						BotonesObjetos[i].transform.Find("Comprar").GetComponent<PulsoObjeto>().Descripcion = Texto;
						TextoAl = IdiomaManager.GetTextMultiConString(Texto, 22);
						BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = TextoAl;
					}
				}
				else if (ObjetosGuardados[i].Caracter1 == "Evolucion"){
					// Evolution items show one fixed localized text and set no Descripcion on the
					// button.
					BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = IdiomaManager.GetText("Evolucion");
				}
			}
			else{
				// Non-Equipar items use a per-id localized description, cut to 18 like the name,
				// and set no Descripcion on the button.
				Texto = IdiomaManager.GetText("OBJECT_DESCRIPTION_" + ObjetosGuardados[i].Id);				
				TextoAl = JuegoManager.LimitarTexto (Texto,18);
				BotonesObjetos[i].transform.Find("Descripcion").GetComponent<TextMesh>().text = TextoAl;
			}			
			BotonesObjetos[i].transform.parent = ObjetoPadre.transform;			
			// The scroll animation starts once, when the last row is placed, so an empty section
			// plays none.
			if (i == NumeroObjetos - 1){				
				ObjetoPadre.animation.Play("MoverScroll");
			}
		}
		DragTienda.NumeroInvitaciones = NumeroObjetos;
	}
/**
 * Elimina los actuales objetos de tienda para crear unos nuevos.
 */
	public static void EliminarObjetos(){
		// Destroy takes effect at the end of the frame, and the old rows go with it because they
		// are its children.
		Destroy(ObjetoPadre);
		
		ObjetoPadre =(GameObject)Instantiate(Resources.Load("Tienda/TiendaTerapets2/ScrollBar"));
		// With an empty section only the bare container is rebuilt, and the labels and rows are
		// left alone.
		if (ApartadoTienda != string.Empty){
			if (GameObject.Find("FondoTienda/GUIBtn") !=  null){
				BotonGUI = GameObject.Find("FondoTienda/GUIBtn");
				// The button texture is named after the section, so each section name needs a
				// texture of that name under Texturas.
				BotonGUI.renderer.material.mainTexture = (Texture2D)Resources.Load("Tienda/TiendaTerapets2/Texturas/" + ApartadoTienda);
			}
			GameObject.Find("FondoTienda/Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("Tienda");
			GameObject.Find("FondoTienda/TituloN").GetComponent<TextMesh>().text = IdiomaManager.GetText("Tienda");
			GameObject.Find("FondoTienda/Botones/KeyObject_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_1",11);
			GameObject.Find("FondoTienda/Botones/InGame_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_2",11);
			GameObject.Find("FondoTienda/Botones/OutGame_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("TYPE_TITLE_3",11);
			GameObject.Find("FondoTienda/Botones/Equipar_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("TYPE_TITLE_6");
			GameObject.Find("FondoTienda/Botones/Ataque_Txt").GetComponent<TextMesh>().text = IdiomaManager.GetText("TYPE_TITLE_7");
			GameObject.Find("FondoTienda/Objeto").GetComponent<TextMesh>().text = IdiomaManager.GetText("Objeto");
			GameObject.Find("FondoTienda/Nombre").GetComponent<TextMesh>().text = IdiomaManager.GetText("Nombre");
			GameObject.Find("FondoTienda/Tipo").GetComponent<TextMesh>().text = IdiomaManager.GetText("Tipo");
			GameObject.Find("FondoTienda/Descripcion").GetComponent<TextMesh>().text = IdiomaManager.GetText("Descripcion");
			GameObject.Find("FondoTienda/Precio").GetComponent<TextMesh>().text = IdiomaManager.GetText("Precio");
			CalcularNumeroObjetos();
			RellenarTienda();
		}
	}
}
