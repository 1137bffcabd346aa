/*
 * Mapa holds one map's tile grid and paints a movable window of it onto a shared set of on-screen
 * cell objects. That window is VisibleAncho by VisibleAlto cells, shifted by DesfaseX and
 * DesfaseY. The cell objects come from the CeldasMouseDown component on the "FondoTiles" scene
 * object. PintarMapa maps each window cell (a,b) to tile (a+DesfaseX, b+DesfaseY), sets the cell's
 * two textures from Mapas.Textures and spawns enemies and items as children named "ObjetoPintado".
 * Those children stay until BorrarObjetos walks the same window and destroys them.
 */
using UnityEngine;
using System.Collections;


public class Mapa : MonoBehaviour
{
	/// <summary>
	/// Indexed [x,y] with window coordinates plus DesfaseX/DesfaseY, so the offsets plus the
	/// visible size must stay inside the array.
	/// </summary>
	public Tile[,] Tiles;
	public int Id;
	public int Ancho;
	public int Alto;
	public int VisibleAncho;
	public int VisibleAlto;
	public int DesfaseX;
	public int DesfaseY;


	public int ZonaId;
	public int NumeroTiles;

	public GameObject FondoTiles;
	/// <summary>
	/// Row-major window cells at index a+b*VisibleAncho; with VisibleAncho 10, cell (3,2) is 23.
	/// The constructor replaces this array with the one held by CeldasMouseDown, so both share the
	/// same objects.
	/// </summary>
	public GameObject[] ObjetosTiles=new GameObject[AventuraManager.DefaultVisibleAncho*AventuraManager.DefaultVisibleAlto];//VisibleAncho * VisibleAlto

	public int X;
	public int Y;
	public int Imagen;
	public int Caminable;
	public int X2;
	public int Y2;
	public Texture2D Imagen2;
	public int Caminable2;

	public static Hashtable ArrayMapaXml=new Hashtable();
	/// <summary>
	/// -1 means no map has been painted yet; PintarMapa stores the painted map's zone here on every
	/// call.
	/// </summary>
	public static int LastZonaId = -1;
	/// <summary>
	/// Only Id, NumeroTiles, the visible size and ZonaId are set here; Tiles, Ancho, Alto and the
	/// offsets keep their defaults, and while Ancho or Alto is 0 the paint and erase loops skip
	/// every cell.
	/// </summary>
	public Mapa(int Id2,int Ancho2,int Alto2,int VisibleAncho2,int VisibleAlto2,int NumeroTiles2,int ZonaId2)
	{
		Id=Id2;
		FondoTiles=GameObject.Find("FondoTiles");
		NumeroTiles=NumeroTiles2;
		VisibleAncho=VisibleAncho2;
		VisibleAlto=VisibleAlto2;
		ObjetosTiles=FondoTiles.GetComponent<CeldasMouseDown>().ObjetosTiles;
		ZonaId=ZonaId2;
	}


	public void BorrarObjetos()
	{
		
		for(int a=0;a<VisibleAncho;a++)
		{
			for(int b=0;b<VisibleAlto;b++)
			{
				// Compares the window coordinates, not the shifted tile coordinates, with Ancho
				// and Alto.
				if(a>=0 && b>=0 && a<Ancho && b<Alto)
				{
					//TILES DE MAPA A PINTAR Y SU PINTURA
					int aTemp=(a+DesfaseX);//Ancho
					int bTemp=(b+DesfaseY);//Alto
					// Tiles that PintarMapa switched to "NO" got no child, so they are skipped
					// here too.
					if(Tiles[aTemp,bTemp].TipoObjeto=="Enemigo" || Tiles[aTemp,bTemp].TipoObjeto=="Enemigo Final" || Tiles[aTemp,bTemp].TipoObjeto=="Objeto")
					{
						GameObject objetoTileActual=ObjetosTiles[a+b*VisibleAncho];
						if(objetoTileActual.transform.Find("ObjetoPintado")!=null)
						{
							Destroy(objetoTileActual.transform.Find("ObjetoPintado").gameObject);
						}
					}
				}
			}
		}
	}
	
	public void PintarMapa(bool PrecargadoYA=false)
	{
		// The zone id is used both for LastZonaId and for choosing a random object when a tile has
		// none assigned.
		int zonaId=ZonesManager.GetIdZona(Id); 
		GameObject.Find("MiIdMap").GetComponent<TextMesh>().text=(Id).ToString();
		
		if (LastZonaId != zonaId && !PrecargadoYA && LastZonaId!=-1)
		{
		}
		
		LastZonaId = zonaId;

		for(int a=0;a<VisibleAncho;a++)
		{
			for(int b=0;b<VisibleAlto;b++)
			{
				if(a>=0 && b>=0 && a<Ancho && b<Alto)
				{
					//TILES DE MAPA A PINTAR Y SU PINTURA
					int aTemp=(a+DesfaseX);//Ancho
					int bTemp=(b+DesfaseY);//Alto
					
					//ENEMIGO
					if(Tiles[aTemp,bTemp].TipoObjeto=="Enemigo")
					{
						GameObject objetoTileActual=ObjetosTiles[a+b*VisibleAncho];
						
						// The enemy sits at z minus 1 in front of its cell and is renamed
						// "ObjetoPintado" so BorrarObjetos can find it; its tile then becomes
						// non-walkable.
						GameObject EnemigoClon=CrearPersonaje.CrearMalos(
							new Vector3(objetoTileActual.transform.position.x,
						            objetoTileActual.transform.position.y,objetoTileActual.transform.position.z-1),"Normal",0,Tiles[aTemp,bTemp].CaracteristicasObjeto );
						EnemigoClon.transform.parent=objetoTileActual.transform;
						EnemigoClon.transform.name="ObjetoPintado";
						Tiles[aTemp,bTemp].Caminable=false;
					}
					//FINAL
					if(Tiles[aTemp,bTemp].TipoObjeto=="Enemigo Final"){
						// When TileActivo is true the tile is set to "NO", so later paints and
						// erases of this Mapa ignore it.
						if(AventuraManager.TileActivo(Id,aTemp,bTemp))
						{
							Tiles[aTemp,bTemp].TipoObjeto="NO";
						}else{
							GameObject objetoTileActual=ObjetosTiles[a+b*VisibleAncho];
							// Entries 1 and 2 of the returned array are parsed as ints; int.Parse
							// throws if either is not numeric.
							string[] EnemigoFinal=UsersManager.CargarCadenaEnemigoFinal(Tiles[aTemp,bTemp].CaracteristicasObjeto);
							
							GameObject EnemigoClon=CrearPersonaje.CrearMalos(
								new Vector3(objetoTileActual.transform.position.x,
								            objetoTileActual.transform.position.y,objetoTileActual.transform.position.z-1),"Final",
								                int.Parse(EnemigoFinal[1].ToString()),int.Parse(EnemigoFinal[2].ToString()));
							EnemigoClon.transform.parent=objetoTileActual.transform;
							EnemigoClon.transform.name="ObjetoPintado";
							Tiles[aTemp,bTemp].Caminable=false;
						}
					}
					
					//OBJETO SORPRESA
					if(Tiles[aTemp,bTemp].TipoObjeto=="Objeto"){
						if(AventuraManager.TileActivo(Id,aTemp,bTemp))
						{
							Tiles[aTemp,bTemp].TipoObjeto="NO";
						}else{
							Debug.Log ("Pinto un Objeto"+Tiles[aTemp,bTemp].CaracteristicasObjeto);
							// 0 means no object chosen yet; writing the random pick back keeps the
							// same object on later repaints.
							if(Tiles[aTemp,bTemp].CaracteristicasObjeto==0)
							{
								Tiles[aTemp,bTemp].CaracteristicasObjeto=ZonesManager.getZonaWithID(zonaId).DameObjetoDeZonaEnInt();//random entre los disponibles de esa zona
							}
							GameObject objetoTileActual=ObjetosTiles[a+b*VisibleAncho];
							// Items use the "Tiles/Enemigo" prefab at z minus 0.5, where enemies
							// use minus 1, rotated by (90,180,0).
							GameObject Objeto1= (GameObject)Instantiate(
								Resources.Load("Tiles/Enemigo"),
										new Vector3(objetoTileActual.transform.position.x,
										objetoTileActual.transform.position.y,objetoTileActual.transform.position.z-0.5f),
										Quaternion.Euler(90,180,0));
							
							Objeto1.transform.localScale=new Vector3(Objeto1.transform.localScale.x*0.50f,Objeto1.transform.localScale.y*0.50f,Objeto1.transform.localScale.z*0.50f);
							
							// The texture path is "Objetos/" plus the object number, for example 7
							// gives "Objetos/7".
							Objeto1.renderer.materials[0].mainTexture = Resources.Load("Objetos/"+Tiles[aTemp,bTemp].CaracteristicasObjeto) as Texture2D;
							Objeto1.transform.parent=objetoTileActual.transform;
							Objeto1.transform.name="ObjetoPintado";
							
						}
						
					}
					//PINTO EN EL OBJETO ACTUAL EL TILE
					ObjetosTiles[a+b*VisibleAncho].renderer.materials[0].mainTexture=Mapas.Textures[0,Tiles[aTemp,bTemp].Tipo];
					// Decoration 0 uses column 0 of the same texture row.
					if(Tiles[aTemp,bTemp].TipoDecoracion==0)
					{
						ObjetosTiles[a+b*VisibleAncho].renderer.materials[1].mainTexture=Mapas.Textures[0,0];
					}else{
						ObjetosTiles[a+b*VisibleAncho].renderer.materials[1].mainTexture=Mapas.Textures[0,Tiles[aTemp,bTemp].TipoDecoracion];
					}
				}
			}
		}
	}
	
	public void BorrarMapaObjetos()
	{
		for(int a=-1;a<VisibleAncho;a++)
		{
			for(int b=-1;b<VisibleAlto;b++)
			{
				if(a>=0 && b>=0 && a<Ancho && b<Alto)
				{
				}
			}
		}
	}
}
