/*
 * Models shop sections and draws the shop for a chosen section. The section table lives in
 * Configuration.Apartados, and the static methods here search it, collect a parent's child
 * sections and sort them. PintarTienda is the entry point: it refreshes offers, destroys the
 * previously drawn shop and hands sub-sections, category objects, offer objects or paid items to
 * ShopManagerView. Sections link by string, a child's CategoriaPadre matching its parent's
 * Categoria.
 */
using UnityEngine;
using System;

/// <summary>
/// One shop section. Its title is looked up by key through IdiomaManager, and TipoEspecial selects
/// a special drawing path in PintarTienda; an empty value means an ordinary section.
/// </summary>
public class ShopApartado
{
		public int Id;
		public string CategoriaPadre;
		public string KeyTitulo;
		public bool MuestraSoloSubcategorias;
		public string Categoria;

		/// <summary>
		/// Defaults to empty because PintarTienda tests against string.Empty to choose the ordinary
		/// path.
		/// </summary>
		public string TipoEspecial = "";

		public Texture2D Textura;

		/// <summary>
		/// Parameters come in a different order from the fields: the title key and flag come before
		/// the parent category, then the section's own category.
		/// </summary>
		public ShopApartado(int Id2, string KeyTitulo2, bool MuestraSoloSubcategorias2, string CategoriaPadre2, string Categoria2, 
				string TipoEspecial2 = "", Texture2D Textura2 = null)
		{
				Id = Id2;
				CategoriaPadre = CategoriaPadre2;
				KeyTitulo = KeyTitulo2;
				MuestraSoloSubcategorias = MuestraSoloSubcategorias2;
				Categoria = Categoria2;
				Textura = Textura2;
				TipoEspecial = TipoEspecial2;
		}

		public string DameNombre()
		{
				return IdiomaManager.GetText(KeyTitulo);
		}
}

public class ShopButtonComprar : MonoBehaviour
{
		private void Start()
		{
		}

		private void Update()
		{
		}
}

public class ShopManager : MonoBehaviour
{

		public static int NumeroObjetos;

		public static int NumeroCategorias = 0;
		/// <summary>
		/// Sorts the array in place and returns that same array. For "Id" and "Nombre" it is a
		/// bubble sort, repeated until a full pass makes no swap; "Nombre" compares translated
		/// titles. "Random" never sets the flag, so it does a single pass of Length-1 random swaps.
		/// Any other key, such as "Precio", leaves the order unchanged.
		/// </summary>
		private static ShopApartado[] OrdenarApartados(ShopApartado[] ListaApartados, string OrdenarPor = "Id")
		{
				bool ok = true;
				while (ok == true) {
						ok = false;
						for (int i = 0; i < ListaApartados.Length - 1; i++) 
						{
								if (OrdenarPor == "Id")
								{
										if (ListaApartados [i].Id > ListaApartados [i + 1].Id)
										{
												ok = true;
												ShopApartado ObjetoTemporal = ListaApartados [i + 1];
												ListaApartados [i + 1] = ListaApartados [i];
												ListaApartados [i] = ObjetoTemporal;
										}
								}
								else if (OrdenarPor == "Nombre")
								{
							  
										if (string.Compare(IdiomaManager.GetText(ListaApartados [i].KeyTitulo), IdiomaManager.GetText(ListaApartados [i + 1].KeyTitulo)) > 0)
										{
												ok = true;
												ShopApartado ObjetoTemporal = ListaApartados [i + 1];
												ListaApartados [i + 1] = ListaApartados [i];
												ListaApartados [i] = ObjetoTemporal;
										}
								}
								else if (OrdenarPor == "Random")
								{
										int ObjetoI = UnityEngine.Random.Range(0,ListaApartados.Length);
										int ObjetoF = UnityEngine.Random.Range(0,ListaApartados.Length);

										ShopApartado ObjetoTemporal = ListaApartados [ObjetoI];
										ListaApartados [ObjetoI] = ListaApartados [ObjetoF];
										ListaApartados [ObjetoF] = ObjetoTemporal;
								}
									
						}
				}
				return(ListaApartados);
		}

		/// <summary>
		/// Old objects are destroyed before drawing so views don't pile up. A TipoEspecial other
		/// than empty, "Ofertas" or "Diamantes" leaves the shop cleared with no contents.
		/// </summary>
		public static void PintarTienda(ShopApartado Apartado, string OrdenarPor = "Precio", bool RepintarMenu = true)
		{
				OfertasManager.ActualizaOfertas();
				EliminarObjetos();

				if (RepintarMenu == true) {
						ShopManagerView.PintarMenuTienda();
				}

				if (Apartado.TipoEspecial == string.Empty) {
						if (Apartado.MuestraSoloSubcategorias == true) {

								ShopApartado[] ListaSubApartados = DameListaApartados(Apartado, OrdenarPor);
								ShopManagerView.PintarApartadosTienda(ListaSubApartados);
								
						} else {
								Objeto[] ListaObjetos = ObjectsManager.DameListaObjetosConStringCategoria(Apartado.Categoria, false, OrdenarPor);

								ShopManagerView.PintarObjetosTienda(ListaObjetos);
						}

				} else if (Apartado.TipoEspecial == "Ofertas") {
						Objeto[] ListaObjetos = ObjectsManager.DameListaObjetosConStringCategoria(Apartado.Categoria, true, OrdenarPor);
						Debug.Log("ListaObjetosLength" + ListaObjetos.Length);
						if (ListaObjetos.Length == 0) {
								ListaObjetos = ObjectsManager.DameListaObjetosConStringCategoria("Pets", false, OrdenarPor);//En el caso de que no haya ninguna oferta de momento ponemos esto de momento
						}
						ShopManagerView.PintarObjetosTienda(ListaObjetos);
				} else if (Apartado.TipoEspecial == "Diamantes") {
						ItemPago[] ListaObjetos = PagosManager.DameListaObjetos(Configuration.VersionVip, Configuration.Amazon, "Ofertas");
						
						ShopManagerView.PintarDiamantesTienda(ListaObjetos);
				}

		}

		public static void EliminarObjetos()
		{
				UnityEngine.Object.Destroy(ShopManagerView.ObjetoPadre);
		}

		/// <summary>
		/// Counts matching sections first so the array has the exact size, then fills it in table
		/// order. Example: three sections whose CategoriaPadre equals the parent's Categoria give a
		/// length-3 array, which is then sorted.
		/// </summary>
		public static ShopApartado[] DameListaApartados(ShopApartado CategoriaPadre, string OrdenarPor = "Id")
		{
				int NumeroApartados = 0;

				for (int i = 0; i < Configuration.Apartados.Length; i++) {
						if (Configuration.Apartados [i].CategoriaPadre == CategoriaPadre.Categoria) {
								NumeroApartados++;
						}
				}

				ShopApartado[] ListaApartados = new ShopApartado[NumeroApartados];

				int ContadorApartados = 0;
				for (int i = 0; i < Configuration.Apartados.Length; i++) {
						if (Configuration.Apartados [i].CategoriaPadre == CategoriaPadre.Categoria) {
								ListaApartados [ContadorApartados] = Configuration.Apartados [i];
								ContadorApartados++;
						}
				}


				ListaApartados = OrdenarApartados(ListaApartados, OrdenarPor);

				return(ListaApartados);
		}

		/// <summary>
		/// Linear search returning the first section with this Id, or null when none matches; the
		/// two lookups below work the same way on Categoria and TipoEspecial.
		/// </summary>
		public static ShopApartado DameApartadoConId(int Id)
		{
				for (int i = 0; i < Configuration.Apartados.Length; i ++) {
						if (Configuration.Apartados [i].Id == Id) {
								return(Configuration.Apartados [i]);
						}
				}
				return(null);
		}

		public static ShopApartado DameApartadoConCategoria(string Categoria)
		{
				
				for (int i = 0; i < Configuration.Apartados.Length; i ++) {
						if (Configuration.Apartados [i].Categoria == Categoria) {
								return(Configuration.Apartados [i]);
						}
				}
				return(null);
		}

		/// <summary>
		/// Passing an empty string returns the first ordinary section, since those have an empty
		/// TipoEspecial.
		/// </summary>
		public static ShopApartado DameApartadoEspecial(string TipoEspecial)
		{
				for (int i = 0; i < Configuration.Apartados.Length; i ++) {
						if (Configuration.Apartados [i].TipoEspecial == TipoEspecial) {
								return(Configuration.Apartados [i]);
						}
				}
				return(null);
		}

}
