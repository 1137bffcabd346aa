/*
 * Builds the shop's horizontal card scroll from one of three lists (items, diamond packs or shop
 * sections) and fills the shop header. Each Pintar*Tienda method first calls
 * ShopManager.EliminarObjetos, then creates a fresh ScrollBar parent in the static ObjetoPadre and
 * records its x in DragX. It then instantiates one prefab card per entry, 4.5 units apart, and at
 * the end writes the card count into DragShop.NumeroInvitaciones and ShopManager.NumeroObjetos.
 * Item and diamond cards are filled by PintarPastilla and PintarPastillaDiamantes, which also
 * attach an OfertaTemporizador when the entry has an offer. PintarMenuTienda is separate: it
 * writes the player's balances, the title and the category button labels onto the FondoTienda
 * object.
 */
using UnityEngine; 

public class ShopManagerView: MonoBehaviour 
{
		/// <summary>
		/// Static, so one value is shared by every caller; each rebuild overwrites it with the new
		/// parent's x.
		/// </summary>
		public static float DragX = 0;
	
		//PARTE DE OBJETOS
		public static GameObject ObjetoPadre = null; 
		

	 
		//Pintamos todos los objetos disponibles  
		public static void PintarObjetosTienda(Objeto[] ListaObjetos) 
		{	
				// Runs while ObjetoPadre still refers to the previous scroll parent, before it is
				// replaced on the next lines.
				ShopManager.EliminarObjetos();
				GameObject CurrentBoton; 
	
				ObjetoPadre = (GameObject)GameObject.Instantiate(Resources.Load("Tienda/TiendaTerapets2/ScrollBar"));
				ObjetoPadre.transform.name = "ScrollBarTienda";

				// Kept as the scroll's starting x.
				DragX = ObjetoPadre.transform.position.x;


				// A null list throws here. An empty list builds no cards and sets both counters to
				// 0.
				int NumeroInvitaciones = ListaObjetos.Length;

				GameObject ObjetoBoton  = Resources.Load("Tienda/TiendaTerapets2/ObjetoTiendaScroll") as GameObject;
		
				// Shared y for every card; cards are spaced 4.5 units apart in x from 221.22, so
				// card 3 sits at x 234.72.
				float i = -0.55f; 
      
				Sprite BAVerde = Resources.Load<Sprite> ("Tienda/2.0/BotonVerde");
				Sprite BAAmarillo = Resources.Load<Sprite> ("Tienda/2.0/BotonAmarillo");
				Sprite BAAzul = Resources.Load<Sprite> ("Tienda/2.0/BotonAzul");
				Sprite TR = Resources.Load<Sprite> ("TexturasComunes/trns");


				//Ocultamos el mensaje de anuncios
				GameObject.Find ("FondoTienda/Subtitulo").GetComponent<TextMesh> ().text = string.Empty;

				for(int j=0;j<ListaObjetos.Length;j++)          
				{             
						Objeto Regalo =  ListaObjetos[j]; 

						// Cards are named by index, ScrollTienda0, ScrollTienda1 and so on, all at
						// z 15 with the same Euler(90,180,0) rotation.
						CurrentBoton = (GameObject) GameObject.Instantiate(ObjetoBoton,new Vector3(221.22f + j * 4.5f, i, 15),Quaternion.Euler(90,180,0));               
						CurrentBoton.transform.parent = ObjetoPadre.transform;
						CurrentBoton.transform.name = "ScrollTienda"+j;  
                        
						// Currency sprites are passed in position order: green as TM, yellow as
						// TD, blue as TT. TR is the sprite loaded from TexturasComunes/trns.
						PintarPastilla(CurrentBoton,Regalo,BAVerde,BAAmarillo,BAAzul,TR);
			
						Regalo = null;   
				}	

	
				ObjetoBoton = null;	
				BAVerde = null;	
				BAAmarillo = null;	
   
				// DragShop and NumeroObjetos must match the number of cards built, so both are set
				// after the loop.
				DragShop.NumeroInvitaciones = NumeroInvitaciones;
				ShopManager.NumeroObjetos = NumeroInvitaciones;
		}
	
	
		/// <summary>
		/// Fills one item card. TM, TD and TT pick the button colour by currency: coins (Fichas),
		/// paid currency (FichasDePago) or tournament tokens (FichasDeTorneo).
		/// </summary>
		public static void PintarPastilla(GameObject CurrentBoton,Objeto ObjetoActual,Sprite TM,Sprite TD,Sprite TT,Sprite TR)
		{
				// The item Id is set on the buy button before any offer or chain check, so every
				// card carries its Id.
				CurrentBoton.transform.Find("Comprar").GetComponent<PulsoObjeto>().IdObjeto = ObjetoActual.Id; 
			
				bool Encadenado = false;
			
				// -1 means no prerequisite; otherwise the card is chained while the player lacks
				// that item.
				if(ObjetoActual.RequiereItem != -1){
						// Example: RequiereItem 12 with a player for whom TieneObjeto(12) is false
						// marks the card as chained; if the player has item 12, it stays
						// unchained.
						if(UsersManager.Player.TieneObjeto(ObjetoActual.RequiereItem) == false){
								Encadenado = true;
						}
				}


				//Ponemos precios y ofertas
				if(ObjetoActual.HayOferta() == true){
						// With an offer, the plain price and plain buy button are blanked, and the
						// price moves to the two offer slots.
						CurrentBoton.transform.Find("Precio").GetComponent<TextMesh>().text = string.Empty;	
						CurrentBoton.transform.Find("Comprar").GetComponent<SpriteRenderer>().sprite = TR;	
				
						// Fichas is a string and int.Parse throws on empty or non-numeric text. A
						// coin price wins over tournament, which wins over paid.
						if(int.Parse(ObjetoActual.Fichas) > 0){
								CurrentBoton.transform.Find("PrecioOferta1").GetComponent<TextMesh>().text = ObjetoActual.OfertaFichas.ToString();
								CurrentBoton.transform.Find("PrecioOferta2").GetComponent<TextMesh>().text = ObjetoActual.Fichas;
								
								CurrentBoton.transform.Find("ComprarOferta1").GetComponent<SpriteRenderer>().sprite = TM;
								CurrentBoton.transform.Find("ComprarOferta2").GetComponent<SpriteRenderer>().sprite = TM;
						}else if(ObjetoActual.FichasDeTorneo > 0){
								CurrentBoton.transform.Find("PrecioOferta1").GetComponent<TextMesh>().text = ObjetoActual.OfertaFichas.ToString();
								CurrentBoton.transform.Find("PrecioOferta2").GetComponent<TextMesh>().text = ObjetoActual.FichasDeTorneo.ToString();
								
								CurrentBoton.transform.Find("ComprarOferta1").GetComponent<SpriteRenderer>().sprite = TT;	
								CurrentBoton.transform.Find("ComprarOferta2").GetComponent<SpriteRenderer>().sprite = TT;	
						}else{
								CurrentBoton.transform.Find("PrecioOferta1").GetComponent<TextMesh>().text = ObjetoActual.OfertaFichas.ToString();
								// Only the paid branch recolours the offer price text to opaque
								// black.
								CurrentBoton.transform.Find("PrecioOferta1").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
								CurrentBoton.transform.Find("PrecioOferta2").GetComponent<TextMesh>().text = ObjetoActual.FichasDePago.ToString();
								
								CurrentBoton.transform.Find("ComprarOferta1").GetComponent<SpriteRenderer>().sprite = TD;	
								CurrentBoton.transform.Find("ComprarOferta2").GetComponent<SpriteRenderer>().sprite = TD;	
						}
					
						// The strike-through renderer is enabled only on this path and disabled in
						// the non-offer branch, so a reused card shows it only while it has an
						// offer.
						CurrentBoton.transform.Find("OfertaTachado").GetComponent<Renderer>().enabled = true;
				
						// The original price (slot 2) is greyed out and struck through; slot 1
						// shows the offer price.
						CurrentBoton.transform.Find("ComprarOferta2").GetComponent<SpriteRenderer>().color = new Color(0.1f,0.1f,0.1f,1f);
						CurrentBoton.transform.Find("PrecioOferta2").GetComponent<TextMesh>().color = new Color(0.5f,0.5f,0.5f,1f);

						// The timer is added only to offer cards; its fields are set here, after
						// AddComponent, and TiempoFinal comes from the offer's end date.
						CurrentBoton.AddComponent<OfertaTemporizador>();
	
						// The timer writes to this card's TiempoOferta text, and Tipo "Item" tells
						// it which kind of object it is counting for.
						CurrentBoton.GetComponent<OfertaTemporizador>().TextoTiempo = CurrentBoton.transform.Find("TiempoOferta").GetComponent<TextMesh>();	
						CurrentBoton.GetComponent<OfertaTemporizador>().Tipo = "Item";	

						CurrentBoton.GetComponent<OfertaTemporizador>().Inicializado = true;
						CurrentBoton.GetComponent<OfertaTemporizador>().CurrentBoton = CurrentBoton;	
						CurrentBoton.GetComponent<OfertaTemporizador>().ObjetoActual = ObjetoActual;

						// DameOferta must return an offer for any item whose HayOferta is true,
						// otherwise this dereference fails.
						System.DateTime OfertaFinal = OfertasManager.DameOferta("Item",ObjetoActual.Id.ToString()).FechaFinal;

						// Unity calls Start on the new component after this method returns, so
						// every field set here is in place by then.
						CurrentBoton.GetComponent<OfertaTemporizador>().TiempoFinal = OfertaFinal; ;
				
				}else{
						CurrentBoton.transform.Find("PrecioOferta1").GetComponent<TextMesh>().text = string.Empty;
						CurrentBoton.transform.Find("PrecioOferta2").GetComponent<TextMesh>().text = string.Empty;
						// Clearing TiempoOferta and setting both offer buttons to TR hides all the
						// offer elements of the prefab.
						CurrentBoton.transform.Find("TiempoOferta").GetComponent<TextMesh>().text = string.Empty;
						
						CurrentBoton.transform.Find("ComprarOferta1").GetComponent<SpriteRenderer>().sprite = TR;	
						CurrentBoton.transform.Find("ComprarOferta2").GetComponent<SpriteRenderer>().sprite = TR;
			
						CurrentBoton.transform.Find("OfertaTachado").GetComponent<Renderer>().enabled = false;
			
						// The same precedence as the offer path applies: coins first, then
						// tournament tokens, then paid currency.
						if(int.Parse(ObjetoActual.Fichas) > 0){
								CurrentBoton.transform.Find("Precio").GetComponent<TextMesh>().text = ObjetoActual.Fichas;	
								CurrentBoton.transform.Find("Comprar").GetComponent<SpriteRenderer>().sprite = TM;	
								// The buy dialog shows the card's price: Valor 2 coins, 1 diamonds.
								CurrentBoton.transform.Find("Comprar").GetComponent<PulsoObjeto>().Precio = ObjetoActual.Fichas;
						}else if(ObjetoActual.FichasDeTorneo > 0){
								// This branch sets no Precio or Valor on PulsoObjeto, unlike the
								// coin and paid branches.
								CurrentBoton.transform.Find("Precio").GetComponent<TextMesh>().text = ObjetoActual.FichasDeTorneo.ToString();
								CurrentBoton.transform.Find("Comprar").GetComponent<SpriteRenderer>().sprite = TT;	
						}else{
								CurrentBoton.transform.Find("Precio").GetComponent<TextMesh>().color = new Color(0f,0f,0f,1f);
								CurrentBoton.transform.Find("Precio").GetComponent<TextMesh>().text = ObjetoActual.FichasDePago.ToString();
								CurrentBoton.transform.Find("Comprar").GetComponent<SpriteRenderer>().sprite = TD;	
								// Precio on PulsoObjeto is the paid price as text, matching what
								// the card shows.
								CurrentBoton.transform.Find("Comprar").GetComponent<PulsoObjeto>().Precio = ObjetoActual.FichasDePago.ToString();
								CurrentBoton.transform.Find("Comprar").GetComponent<PulsoObjeto>().Valor = 1;
						}
				}
				
				// Renderer.material gives this card its own material instance, so the texture
				// change does not reach other cards that share the prefab's material.
				CurrentBoton.transform.Find("ImgObjeto").GetComponent<Renderer>().material.mainTexture = ObjetoActual.DameImagen();
			
				CurrentBoton.transform.Find("Nombre").GetComponent<TextMesh>().text = ObjetoActual.DameNombre(18);
				string Descripcion = ObjetoActual.DameDescripcion(22);
				
				
				// The line count of the already-wrapped description decides the padding below.
				int LineasDescripcion = IdiomaManager.DameLineas(Descripcion);

				
				// Descriptions longer than 5 lines get one extra blank line per surplus line; 7
				// lines become 7 plus 2 padding lines.
				if(LineasDescripcion > 5){
						int Faltan = LineasDescripcion - 5;
						for(int j = 0;j<Faltan;j++)
						{
								Descripcion = Descripcion + "\n ";
						}
				}
				
				CurrentBoton.transform.Find("Descripcion").GetComponent<TextMesh>().text = Descripcion;
				
				if(Encadenado == true){
						// ObjectsManager.GetObject must return an object for the required Id, or
						// the name lookup two lines down fails.
						Objeto ItemGeneral = ObjectsManager.GetObject(ObjetoActual.RequiereItem);
						CurrentBoton.transform.Find("Cadenas").GetComponent<Renderer>().enabled = true;
						CurrentBoton.transform.Find("CadenasTexto").GetComponent<TextMesh>().text = "Needs " + ItemGeneral.DameNombre(18);
						// Disabling the buy collider blocks purchase of a chained item; only the
						// visuals are reset in the other branch.
						CurrentBoton.transform.Find("Comprar").GetComponent<Collider>().enabled = false;					
				}else{
						CurrentBoton.transform.Find("Cadenas").GetComponent<Renderer>().enabled = false;	
						CurrentBoton.transform.Find("CadenasTexto").GetComponent<TextMesh>().text = string.Empty;
				}
		}

	



//DIAMANTES
		public static void PintarDiamantesTienda(ItemPago[] ListaObjetos) 
		{	
				ShopManager.EliminarObjetos();
				GameObject CurrentBoton; 
				
				ObjetoPadre = (GameObject)GameObject.Instantiate(Resources.Load("Tienda/TiendaTerapets2/ScrollBar"));
				ObjetoPadre.transform.name = "ScrollBarTienda";
				
				// As in the item view, the new parent's x is recorded for the drag logic.
				DragX = ObjetoPadre.transform.position.x;
				
				
				int NumeroInvitaciones = ListaObjetos.Length;					
				
				// Diamond packs use their own card prefab, which has the NumeroDiamantes and
				// NumeroDiamantesOferta child groups.
				GameObject ObjetoBoton  = Resources.Load("Tienda/TiendaTerapets2/ObjetoTiendaScrollDiamantes") as GameObject;
				
				//Ponemos la publicidad
				GameObject.Find ("FondoTienda/Subtitulo").GetComponent<TextMesh> ().text = IdiomaManager.GetText("NoMasAnuncios");
				
				float i = -0.55f; 
				
				Sprite TR = Resources.Load<Sprite> ("TexturasComunes/trns");
				// The "2" button variants are used here: yellow for packs without an offer and
				// blue for packs with one.
				Sprite BAAmarillo = Resources.Load<Sprite> ("Tienda/2.0/BotonAmarillo2");
				Sprite BAAzul = Resources.Load<Sprite> ("Tienda/2.0/BotonAzul2");
				
				for(int j=0;j<ListaObjetos.Length;j++)          
				{             
						ItemPago Diamante =  ListaObjetos[j]; 
						
						CurrentBoton = (GameObject) GameObject.Instantiate(ObjetoBoton,new Vector3(221.22f + j * 4.5f, i, 15),Quaternion.Euler(90,180,0));               
						CurrentBoton.transform.parent = ObjetoPadre.transform;
						CurrentBoton.transform.name = "ScrollTienda"+j;  
						
						// TR is passed but is not used inside PintarPastillaDiamantes.
						PintarPastillaDiamantes(CurrentBoton,Diamante,TR,BAAmarillo,BAAzul);
						
						Diamante = null;   
				}	
				
				
				ObjetoBoton = null;	
				TR = null;	
				BAAmarillo = null;	
				BAAzul = null;	
				
				DragShop.NumeroInvitaciones = NumeroInvitaciones;
				ShopManager.NumeroObjetos = NumeroInvitaciones;
		}
	
	
	/// <summary>
	/// Fills one diamond-pack card in two independent passes. The first sets the name, image and
	/// price by pack Tipo; the second shows or hides the offer elements, whatever the Tipo.
	/// </summary>
	public static void PintarPastillaDiamantes(GameObject CurrentBoton,ItemPago ObjetoActual, Sprite TR, Sprite BAM, Sprite BAZ)
		{
				CurrentBoton.transform.Find("Comprar").GetComponent<PulsoObjeto>().IdObjeto = ObjetoActual.Id; 
				
				// Only "Diamantes" and "Tapjoy" fill name, image and price; any other Tipo leaves
				// the prefab's defaults.
				if(ObjetoActual.Tipo == "Diamantes"){
						CurrentBoton.transform.Find("Comprar").GetComponent<PulsoObjeto>().Tipo = "Diamantes";
						CurrentBoton.transform.Find("Nombre").GetComponent<TextMesh>().text = ObjetoActual.NumeroFichas + " " + IdiomaManager.GetText("Diamantes");	
						// The pack image is loaded by the pack Id, from Resources/Diamantes.
						CurrentBoton.transform.Find("ImgObjeto").GetComponent<Renderer>().material.mainTexture = (Texture2D) Resources.Load("Diamantes/"+ObjetoActual.Id);	
						// The price is DameDinero followed by " $"; a value of 4.99 shows as "4.99
						// $".
						CurrentBoton.transform.Find("Precio").GetComponent<TextMesh>().text = ObjetoActual.DameDinero()+ " $";												
						int Fichas = ObjetoActual.DameFichas();	
						// Example: DameFichas returning 550 shows "X 550" in the offer group.
						CurrentBoton.transform.Find("NumeroDiamantesOferta/NumeroDiamantes1").GetComponent<TextMesh>().text = "X " + Fichas;
				}else if(ObjetoActual.Tipo == "Tapjoy"){
						CurrentBoton.transform.Find("Comprar").GetComponent<PulsoObjeto>().Tipo = "Tapjoy";
						CurrentBoton.transform.Find("Nombre").GetComponent<TextMesh>().text = IdiomaManager.GetText("Diamantes") + " " + IdiomaManager.GetText("SoloGratis");	
						CurrentBoton.transform.Find("ImgObjeto").GetComponent<Renderer>().material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/ScenaCrear/diamante");	
						CurrentBoton.transform.Find("Precio").GetComponent<TextMesh>().text = IdiomaManager.GetText("SoloGratis");												
						CurrentBoton.transform.Find("NumeroDiamantesOferta/NumeroDiamantes1").GetComponent<TextMesh>().text = string.Empty;
				}
		
				//Ponemos precios y ofertas
				if(ObjetoActual.HayOferta() == true){
						CurrentBoton.transform.Find("Comprar").GetComponent<SpriteRenderer>().sprite = BAZ;
						// With an offer, the NumeroDiamantes group shows NumeroFichas, while the
						// offer group keeps the DameFichas count set above. For a Tapjoy pack, the
						// offer-group count stays empty.
						CurrentBoton.transform.Find("NumeroDiamantes/NumeroDiamantes1").GetComponent<TextMesh>().text = "X " + ObjetoActual.NumeroFichas;
						// RoundToInt turns a percentage of 24.6 into 25, giving the localised
						// Oferta label followed by ": +25 %".
						CurrentBoton.transform.Find("NumeroDiamantesOferta/TextoOferta").GetComponent<TextMesh>().text = IdiomaManager.GetText("Oferta")+": +" + Mathf.RoundToInt(ObjetoActual.DamePorcentajeOferta()) + " %";
						CurrentBoton.AddComponent<OfertaTemporizador>();
						
						CurrentBoton.GetComponent<OfertaTemporizador>().TextoTiempo = CurrentBoton.transform.Find("NumeroDiamantesOferta/TiempoOferta").GetComponent<TextMesh>();	
						CurrentBoton.GetComponent<OfertaTemporizador>().Tipo = "Diamantes";	
						
						CurrentBoton.GetComponent<OfertaTemporizador>().Inicializado = true;
						CurrentBoton.GetComponent<OfertaTemporizador>().CurrentBoton = CurrentBoton;	
						CurrentBoton.GetComponent<OfertaTemporizador>().ObjetoPagoActual = ObjetoActual;
						
						// The offer is always looked up under "Diamantes", even for a Tapjoy pack.
						System.DateTime OfertaFinal = OfertasManager.DameOferta("Diamantes",ObjetoActual.Id.ToString()).FechaFinal;
						
						CurrentBoton.GetComponent<OfertaTemporizador>().TiempoFinal = OfertaFinal; 
						
				}else{
						// Without an offer, the count, strike-through, timer and offer label
						// renderers are turned off. The offer branch does not turn them back on,
						// so it relies on their state in the prefab.
						CurrentBoton.transform.Find("Comprar").GetComponent<SpriteRenderer>().sprite = BAM;
						
						CurrentBoton.transform.Find("NumeroDiamantes/NumeroDiamantes1").GetComponent<Renderer>().enabled = false;
						CurrentBoton.transform.Find("NumeroDiamantes/OfertaTachado").GetComponent<Renderer>().enabled = false;
						
						CurrentBoton.transform.Find("NumeroDiamantesOferta/TiempoOferta").GetComponent<Renderer>().enabled = false;
						CurrentBoton.transform.Find("NumeroDiamantesOferta/TextoOferta").GetComponent<Renderer>().enabled = false;
				}
		}
	
		/// <summary>
		/// Section cards send "Apartado" with the section Id, so a tap opens that section rather
		/// than buying.
		/// </summary>
		public static void PintarApartadosTienda(ShopApartado[] ListaApartados)
		{
				ShopManager.EliminarObjetos();
				GameObject CurrentBoton; 
			
				ObjetoPadre = (GameObject)GameObject.Instantiate(Resources.Load("Tienda/TiendaTerapets2/ScrollBar"));
				ObjetoPadre.transform.name = "ScrollBarTienda";
			
				DragX = ObjetoPadre.transform.position.x;
			
			
				// As in the other views, the section count becomes the scroll's item count after
				// the loop.
				int NumeroInvitaciones = ListaApartados.Length;
			
				GameObject ObjetoBoton  = Resources.Load("Tienda/TiendaTerapets2/ObjetoTiendaApartado") as GameObject;
		
				float i = -0.55f; 
			
				//Ocultamos el mensaje de anuncios
				GameObject.Find ("FondoTienda/Subtitulo").GetComponent<TextMesh> ().text = string.Empty;
			
				for(int j=0;j<ListaApartados.Length;j++)          
				{             
						ShopApartado Apartado =  ListaApartados[j]; 
				
						CurrentBoton = (GameObject) GameObject.Instantiate(ObjetoBoton,new Vector3(221.22f + j * 4.5f, i, 15),Quaternion.Euler(90,180,0));               
						CurrentBoton.transform.parent = ObjetoPadre.transform;
						CurrentBoton.transform.name = "ScrollTienda"+j;  
					
						// The section Id is stored in the same IdObjeto field that item and pack
						// cards use.
						CurrentBoton.transform.Find("Comprar").GetComponent<PulsoObjeto>().IdObjeto = Apartado.Id; 
						
						CurrentBoton.transform.Find("Comprar").GetComponent<PulsoObjeto>().Tipo = "Apartado";
						CurrentBoton.transform.Find("ImgObjeto").GetComponent<Renderer>().material.mainTexture = Apartado.Textura;	
						
						// GetTextMulti receives the section's title key and 14; the category
						// buttons use the same call with 11.
						CurrentBoton.transform.Find("Nombre").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti(Apartado.KeyTitulo,14);	
						CurrentBoton.transform.Find("Entrar").GetComponent<TextMesh>().text = IdiomaManager.GetText("ENTER");	
				 
						Apartado = null;   
				}	
			
			
				ObjetoBoton = null;	
			
				DragShop.NumeroInvitaciones = NumeroInvitaciones;
				ShopManager.NumeroObjetos = NumeroInvitaciones;
 
		}

		public static void PintarMenuTienda()
		{
				// Everything below assumes a scene object named FondoTienda with these children;
				// Find returns null when one is missing, and the next lines then fail.
				GameObject FondoTienda = GameObject.Find ("FondoTienda");

				// TiendaDiamantes shows Player.Fichas and TiendaTeracoins shows Player.dinero,
				// each turned into text by the concatenation.
				FondoTienda. transform.Find ("TiendaDiamantes"). GetComponent<TextMesh> ().text = "" + UsersManager.Player.Fichas;
				FondoTienda. transform.Find ("TiendaTeracoins"). GetComponent<TextMesh> ().text = "" + UsersManager.Player.dinero;
				FondoTienda. transform.Find ("Titulo"). GetComponent<TextMesh> ().text = IdiomaManager.GetText ("Tienda");
				FondoTienda. transform.Find ("TituloN"). GetComponent<TextMesh> ().text = IdiomaManager.GetText ("Tienda");

				int NumeroCategoriasPintadas = 0;
				// Walks only the first Configuration.NumeroCategorias entries and labels up to
				// NumeroCategoriasAMostrar top-level ones (empty CategoriaPadre) as Boton1Texto,
				// Boton2Texto and so on.
				for (int i = 0; i < Configuration.NumeroCategorias; i ++) {
						// Example: with NumeroCategoriasAMostrar 4 and top-level entries at
						// indexes 0, 2, 5, 6 and 9, Boton1 to Boton4 get the titles of entries 0,
						// 2, 5 and 6, and entry 9 is skipped. Buttons past the painted count keep
						// their previous text. Configuration.Apartados must hold at least
						// NumeroCategorias entries, or the indexing throws.
						if (Configuration.Apartados [i].CategoriaPadre == string.Empty && NumeroCategoriasPintadas < Configuration.NumeroCategoriasAMostrar) {
								NumeroCategoriasPintadas ++;
								FondoTienda.transform.Find ("Botones/Boton" + NumeroCategoriasPintadas + "Texto").GetComponent<TextMesh> ().text = IdiomaManager.GetTextMulti (Configuration.Apartados [i].KeyTitulo, 11);
						}
				} 
		}
}
