/*
 * Builds the zone's tile maps from the packed HiperCadena string, then loads the textures they
 * draw with. CargarMapas splits the string into zone header values and per-map records, fills the
 * shared static Maps array with Tile objects, applies decoration codes on top, and ends by calling
 * LoadTextures. LoadTextures reads NumeroTiles and ZonaId and writes into Textures, so it relies
 * on CargarMapas having set those and allocated Textures first.
 */
using UnityEngine;

public partial class Zona3 : MonoBehaviour {
	
	/// <summary>
	/// Indexed by the map ID parsed from the string, so each ID must be 0..31; a second record with
	/// the same ID replaces the first.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];

	// One map, 60 (the map of the zone's pet that lives only there): west door to Tera City (25);
	// the zone's boss before the east door to Blue Island (87). Walls (texture 2) round the border,
	// floor (1) inside, wild-pet grass (decoration 4) at 2..5,2..3, a random item of the zone at
	// 12,8; doors and stairs use texture 3 and hold the map they lead to.
	private static string HiperCadena = "3@3@49@11|60|"
		+ "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
		+ "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,1,true,NO,0=14,1,2,false,NO,0="
		+ "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,1,true,NO,0=14,2,2,false,NO,0="
		+ "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
		+ "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
		+ "0,5,3,true,Puerta,25=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,Enemigo Final,3=14,5,3,true,Puerta,87="
		+ "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
		+ "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
		+ "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
		+ "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
		+ "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";
	
	public static void CargarMapas() {	
		// Separators nest: '@' splits header fields from the map block, '#' separates maps, '|'
		// separates a map's ID, enemy count, tiles and decoration, '=' separates entries and ','
		// their fields. Here the four '@' fields are 3, 3, 49 and the single map record.
		string[] Split = HiperCadena.Split('@');	
		
		NumeroTiles = int.Parse(Split[0]);
		// Column 0 holds the transparent texture and columns 1..NumeroTiles+1 the loaded tiles;
		// with NumeroTiles 3 the width is 5, indices 0..4. LoadTextures fills only row 0.
		Textures = new Texture2D[2, NumeroTiles + 2];
		ZonaId = int.Parse(Split[1]);
		DesfaseMapa = int.Parse(Split[2]);
		string Mapas = Split[3];
		
		string[] MapSplit = Mapas.Split('#');
		Debug.Log("Mapas" + Mapas);
		for(int m = 0; m < MapSplit.Length; m++) {
			string Map = MapSplit[m];
			string[] Desglose = Map.Split('|');
			
			// For the record here, MapID is 11 and NumeroEnemigos is 60.
			int MapID = int.Parse(Desglose[0]);
			int NumeroEnemigos = int.Parse(Desglose[1]);
			string DatosTiles = Desglose[2];
			string DatosDecoracion = Desglose[3];
			
			Maps[MapID] = new Mapa(NumeroEnemigos, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
			
			// The size passed to the constructor is replaced by a fixed 15 by 15 grid before the
			// tiles are allocated.
			Maps[MapID].Ancho = 15;
			Maps[MapID].Alto = 15;
			// The tile data covers x 0..14 and y 0..9, so cells with y 10..14 stay null.
			Maps[MapID].Tiles = new Tile[Maps[MapID].Ancho,Maps[MapID].Alto];
			
			string[] MapTiles = DatosTiles.Split('=');
			string[] MapDecoracion = DatosDecoracion.Split('=');
			
			for(int t = 0; t < MapTiles.Length; t++) {
				string TileCadena = MapTiles[t];
				string[] TileSplit = TileCadena.Split(',');
				
				int TileX = int.Parse(TileSplit[0]);
				int TileY = int.Parse(TileSplit[1]);
				int TileTexture = int.Parse(TileSplit[2]);
				
				bool TileSolido;
				// Any value other than the exact text "false" counts as solid, including "False"
				// or a misspelling.
				if(TileSplit[3] == "false") {
					TileSolido = false;
				} else {
					TileSolido = true;
				}
				
				string BuildID = TileSplit[4];
				// For example 25 and 87 on the door tiles at x 0 and 14 of row 5, and 3 on the
				// tile marked Enemigo Final.
				int TileType = int.Parse(TileSplit[5]);				
				
				Maps[MapID].Tiles[TileX, TileY] = new Tile(TileX, TileY, TileTexture, TileSolido, BuildID, TileType);
			}
			
			for(int d = 0; d < MapDecoracion.Length; d++) {
				string Decoracion = MapDecoracion[d];
				string[] TileSplit = Decoracion.Split(',');
				
				int TileX = int.Parse(TileSplit[0]);
				int TileY = int.Parse(TileSplit[1]);
				int TileTexture = int.Parse(TileSplit[2]);
				
				// Decoration only sets a field on a tile already created above; a coordinate with
				// no tile entry, such as y 10, would hit a null cell and throw.
				Maps[MapID].Tiles[TileX, TileY].TipoDecoracion = TileTexture;
			}
		}
		
		// Must come after parsing, since it uses NumeroTiles and ZonaId set above.
		LoadTextures();		
	}
	
	public static void LoadTextures() {
		Debug.Log("LOAD TEXTURES" + NumeroTiles);
		Textures[0,0] = Resources.Load("trns") as Texture2D;
		// The bound is inclusive, so NumeroTiles+1 files load: with NumeroTiles 3 and ZonaId 3 it
		// reads Tiles/TexturasTiles/3/Tile_1 through Tile_4 into indices 1..4. A missing file
		// leaves that slot null.
		for(int i = 0; i <= NumeroTiles; i++) {
			Textures[0,i+1] = Resources.Load ("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i+1)) as Texture2D;
		}
	}
}
