/*
 * Builds the zone's maps from one packed text string and loads the zone's tile textures.
 * CargarMapas splits the string into a header and one or more map records. For each record it
 * fills the shared static Maps array with a Mapa, sets each listed tile's texture index,
 * walkability, model and event value, and then applies decorations onto tiles already placed. It
 * calls LoadTextures last, because that method reads the NumeroTiles, ZonaId and Textures values
 * that CargarMapas sets first.
 */
using UnityEngine;

public partial class Zona19 : MonoBehaviour {
	
	// Variables públicas
	public static Mapa[] Maps = new Mapa[32];
	// One map, 215: west door to Blue Island Cave (118); stairs at 13,1 down to Ice City Subterrain
	// (247). Walls (texture 2) round the border, floor (1) inside, wild-pet grass (decoration 4) at
	// 2..5,2..3, a random item of the zone at 12,8; doors and stairs use texture 3 and hold the map
	// they lead to.
	private static string HiperCadena = "3@19@215@0|215|"
		+ "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
		+ "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,3,true,Escalera,247=14,1,2,false,NO,0="
		+ "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,2,false,NO,0=14,2,2,false,NO,0="
		+ "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
		+ "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
		+ "0,5,3,true,Puerta,118=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,NO,0=14,5,2,false,NO,0="
		+ "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
		+ "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
		+ "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
		+ "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
		+ "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";
	
	public static void CargarMapas()
	{
		// Header fields are split on '@'. Here Push holds "3", "19", "215" and the map data, so
		// NumeroTiles becomes 3, ZonaId 19 and DesfaseMapa 215.
		string[] Push = HiperCadena.Split('@');
		NumeroTiles = int.Parse (Push[0]);
		// The second dimension is NumeroTiles+2 so slot 0 can hold the transparent texture and
		// slots 1 to NumeroTiles+1 the tiles. With 3 that gives 5 slots, indices 0 to 4.
		Textures = new Texture2D[2,NumeroTiles+2];
		ZonaId = int.Parse (Push[1]);
		DesfaseMapa = int.Parse (Push[2]);
		// Several map records would be split on '#'. This string has none, so the loop below runs
		// once.
		string[] MapasGlobal = Push [3].Split ('#');
		// Logs the whole map-data part on every load.
		Debug.Log("Mapas"+Push [3]);
		
		for (int i=0;i<MapasGlobal.Length;i++)
		{
			// Each record is id|light type|tiles|decorations. For this string the id is 0 and the
			// light type 215, so the map is stored in Maps[0]. An id of 32 or more throws, and a
			// repeated id replaces the earlier map.
			string[] Mapas = MapasGlobal [i].Split ('|');
			int Id = int.Parse (Mapas [0]);
			int TipoLuz = int.Parse (Mapas [1]);
			
			string[] Tiles = Mapas [2].Split ('=');
			string[] Decoraciones = Mapas [3].Split ('=');
			
			Maps [Id] = new Mapa (TipoLuz,
			                      AventuraManager.DefaultXMLMapaAncho,
			                      AventuraManager.DefaultXMLMapaAlto,
			                      AventuraManager.DefaultVisibleAncho,
			                      AventuraManager.DefaultVisibleAlto,
			                      NumeroTiles,
			                      ZonaId);
			// The grid is fixed at 15 by 15 whatever the constructor received. Cells the string
			// never lists stay null, which here is rows 10 to 14.
			Maps [Id].Ancho = 15;
			Maps [Id].Alto = 15;
			Maps [Id].Tiles = new Tile[Maps [Id].Ancho, Maps [Id].Alto];
			for (int x = 0; x < Tiles.Length; x++) {
				// Each tile is x,y,texture index,walkable,model,event value. For example,
				// "13,1,3,true,Escalera,247" is a walkable texture-3 tile with model Escalera and
				// value 247.
				string[] Datos = Tiles [x].Split (',');
				int XPosition = int.Parse (Datos [0]);
				int YPosition = int.Parse (Datos [1]);
				int Count = int.Parse (Datos [2]);
				// Only the exact text "false" blocks passage; any other text, "False" included,
				// gives a walkable tile.
				bool Transit = true;
				if (Datos [3] == "false")
					Transit = false;
				else
					Transit = true;
				string Modelo = Datos [4];
				int TipoEvento = int.Parse (Datos [5]);
				
				Maps [Id].Tiles [XPosition, YPosition] = new Tile (XPosition, YPosition, Count, Transit, Modelo, TipoEvento);
			}
			// Decorations are x,y,type and write onto tiles created above, so one that names an
			// unlisted cell reaches a null tile and throws. For example, "2,2,4" sets decoration 4
			// on tile 2,2.
			for (int j = 0; j < Decoraciones.Length; j++) {
				string[] Datos = Decoraciones [j].Split (',');
				int XPosition = int.Parse (Datos [0]);
				int YPosition = int.Parse (Datos [1]);
				int TDeco = int.Parse (Datos [2]);
				Maps [Id].Tiles [XPosition, YPosition].TipoDecoracion = TDeco;
			}
			
		}
		// Runs after NumeroTiles, ZonaId and Textures are set, since LoadTextures reads all three.
		LoadTextures ();
	}
	
	public static void LoadTextures()
	{
		// Slot 0 gets the "trns" texture. If the resource is missing or is not a Texture2D, the as
		// cast leaves the slot null.
		Textures [0, 0] = Resources.Load ("trns") as Texture2D;
		// The bound is inclusive, so NumeroTiles 3 loads Tile_1 to Tile_4 into slots 1 to 4, e.g.
		// "Tiles/TexturasTiles/19/Tile_1". Row 1 of Textures is not written here.
		for (int i = 0; i <= NumeroTiles; i++) {
			Textures [0, i + 1] = Resources.Load ("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i + 1)) as Texture2D;
		}
	}
}
