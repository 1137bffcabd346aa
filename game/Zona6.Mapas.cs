/*
 * Builds this zone's maps from one packed text constant, then loads the zone's tile textures.
 * CargarMapas splits the text on '@' into a header (tile count, zone id and an offset) and map
 * data, then on '#' into maps, '|' into map fields, '=' into entries and ',' into values. It fills
 * the static Maps array and the shared fields NumeroTiles, ZonaId and DesfaseMapa. LoadTextures
 * runs last because it reads NumeroTiles and fills the Textures array that CargarMapas allocates.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;
public partial class Zona6 : MonoBehaviour
{
	/// <summary>
	/// Indexed by the map id read from the packed text, so any id outside 0..31 throws
	/// IndexOutOfRangeException while loading.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];
	// One map, 306 (the map of the zone's pets that live only there): west door to Purple Swamp
	// (322); the zone's boss before the east door to Orange Route (343). Walls (texture 2) round
	// the border, floor (1) inside, wild-pet grass (decoration 4) at 2..5,2..3, a random item of
	// the zone at 12,8; doors and stairs use texture 3 and hold the map they lead to.
	private static string HiperCadena = "3@6@279@27|306|"
		+ "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
		+ "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,1,true,NO,0=14,1,2,false,NO,0="
		+ "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,1,true,NO,0=14,2,2,false,NO,0="
		+ "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
		+ "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
		+ "0,5,3,true,Puerta,322=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,Enemigo Final,6=14,5,3,true,Puerta,343="
		+ "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
		+ "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
		+ "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
		+ "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
		+ "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";
	
	public static void CargarMapas()
	{
		// Tracing the constant, "3@6@279@27|306|..." gives NumeroTiles 3, ZonaId 6, DesfaseMapa
		// 279, and a fourth part holding every map; an '@' inside map data would shift these
		// fields.
		string[] MaestroArr = HiperCadena.Split('@');
		
		NumeroTiles = int.Parse(MaestroArr[0]);
		// Two rows of NumeroTiles+2 columns: column 0 takes the transparent texture and columns
		// 1..NumeroTiles+1 take tiles, so 3 tiles give 5 columns.
		Textures = new Texture2D[2,NumeroTiles+2];
		
		
		ZonaId = int.Parse(MaestroArr[1]);
		DesfaseMapa = int.Parse(MaestroArr[2]);
		
		
		string CadenaMapas = MaestroArr[3];
		string[] MapasArr = CadenaMapas.Split('#');
		
		Debug.Log("Mapas" + CadenaMapas);
		
		
		
		
		for(int m=0; m<MapasArr.Length; m++)
		{
			string MapaStr = MapasArr[m];
			string[] DatosMapa = MapaStr.Split('|');
			
			// For the one map here the first two fields are 27 and 306, so it lands in Maps[27]
			// with texture id 306.
			int MapaId = int.Parse(DatosMapa[0]);
			int IdTextura = int.Parse(DatosMapa[1]);
			string Tiles = DatosMapa[2];
			string Decoracion = DatosMapa[3];
			
			
			Maps[MapaId] = new Mapa(IdTextura, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
			 
			// Size is forced to 15 by 15 after the constructor got the default width and height,
			// so every entry must keep both coordinates below 15.
			Maps[MapaId].Ancho = 15;
			Maps[MapaId].Alto = 15;
			// Only listed tiles get created; rows 10..14 of this map have no entries and stay
			// null.
			Maps[MapaId].Tiles = new Tile[Maps[MapaId].Ancho,Maps[MapaId].Alto];
			
			
			
			string[] _TilesArr = Tiles.Split('=');
			string[] _DecoracionArr = Decoracion.Split('=');
			
			for(int t=0; t<_TilesArr.Length; t++)
			{
				string _TileStr = _TilesArr[t];
				string[] _DatosTile = _TileStr.Split(',');
				
				int _i = int.Parse(_DatosTile[0]);
				int _j = int.Parse(_DatosTile[1]);
				int _t = int.Parse(_DatosTile[2]);
				bool _walk;
				
				// Only the exact text "false" blocks walking; any other value, including "False",
				// makes the tile walkable.
				if(_DatosTile[3] == "false") { _walk = false; } else { _walk = true; }
				
				string _dir = _DatosTile[4];	
				int _numdirs = int.Parse(_DatosTile[5]);
				
				 
				Maps[MapaId].Tiles[_i, _j] = new Tile(_i,_j,_t,_walk,_dir,_numdirs);
			}	
			
			// An empty decoration field still splits into one empty entry, and int.Parse then
			// throws.
			for(int d=0; d<_DecoracionArr.Length; d++)
			{
				string _DecoracionStr = _DecoracionArr[d];
				string[] _DatosDecoracion = _DecoracionStr.Split(',');
						
				int _i = int.Parse(_DatosDecoracion[0]);
				int _j = int.Parse(_DatosDecoracion[1]);		
				int _tipodecoracion = int.Parse(_DatosDecoracion[2]);
			
				// Decoration is set on an existing Tile, so it must name a tile listed above; a
				// null slot would throw NullReferenceException.
				Maps[MapaId].Tiles[_i, _j].TipoDecoracion = _tipodecoracion;
			}
			
		}
 
		LoadTextures();
	}
 
	public static void LoadTextures()
	{
		Debug.Log("LOAD TEXTURES" + NumeroTiles);
		
		Textures[0,0] = Resources.Load("trns") as Texture2D;
		
		// Runs to NumeroTiles inclusive, loading Tile_1..Tile_(NumeroTiles+1) from the folder
		// named by ZonaId; with 3 tiles that is Tile_1..Tile_4 under Tiles/TexturasTiles/6. A
		// missing or non-texture resource leaves that slot null because of the as cast.
		for(int t=0; t <= NumeroTiles; t++)
		{
			Textures[0,t+1]  = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (t+1)) as Texture2D;
		}
	}
	
 
}
