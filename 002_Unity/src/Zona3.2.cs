using UnityEngine;

public partial class Zona3 : MonoBehaviour {
	
	public static Mapa[] Maps;

	private static string HiperCadena;
	
	public static void CargarMapas() {	
		string[] Split = HiperCadena.Split('@');	
		
		NumeroTiles = int.Parse(Split[0]);
		// Slot 0 holds "trns" and slots 1..NumeroTiles+1 hold Tile_1..Tile_(NumeroTiles+1), so the
		// second dimension needs NumeroTiles + 2 entries; row 1 is never filled here.
		Textures = new Texture2D[2, NumeroTiles + 2];
		ZonaId = int.Parse(Split[1]);
		DesfaseMapa = int.Parse(Split[2]);
		string Mapas = Split[3];
		
		string[] MapSplit = Mapas.Split('#');
		Debug.Log("Mapas" + Mapas);
		for(int m = 0; m < MapSplit.Length; m++) {
			string Map = MapSplit[m];
			string[] Desglose = Map.Split('|');
			
			int MapID = int.Parse(Desglose[0]);
			int NumeroEnemigos = int.Parse(Desglose[1]);
			string DatosTiles = Desglose[2];
			string DatosDecoracion = Desglose[3];
			
			// Maps must already be allocated with room for every MapID; a repeated MapID replaces
			// the earlier map.
			Maps[MapID] = new Mapa(NumeroEnemigos, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
			
			// The size is forced to 15x15 after construction, so tile coordinates must stay in
			// 0..14 regardless of the defaults passed to Mapa.
			Maps[MapID].Ancho = 15;
			Maps[MapID].Alto = 15;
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
				// Only the exact lowercase string "false" clears solidity; any other text,
				// including "False", makes the tile solid.
				if(TileSplit[3] == "false") {
					TileSolido = false;
				} else {
					TileSolido = true;
				}
				
				string BuildID = TileSplit[4];
				int TileType = int.Parse(TileSplit[5]);				
				
				Maps[MapID].Tiles[TileX, TileY] = new Tile(TileX, TileY, TileTexture, TileSolido, BuildID, TileType);
			}
			
			for(int d = 0; d < MapDecoracion.Length; d++) {
				string Decoracion = MapDecoracion[d];
				string[] TileSplit = Decoracion.Split(',');
				
				int TileX = int.Parse(TileSplit[0]);
				int TileY = int.Parse(TileSplit[1]);
				int TileTexture = int.Parse(TileSplit[2]);
				
				// Decorations index into Tiles already built above, so each decoration must name a
				// position listed in the tile data, or the lookup yields null and throws.
				Maps[MapID].Tiles[TileX, TileY].TipoDecoracion = TileTexture;
			}
		}
		
		LoadTextures();		
	}
	
	public static void LoadTextures() {
		Debug.Log("LOAD TEXTURES" + NumeroTiles);
		Textures[0,0] = Resources.Load("trns") as Texture2D;
		for(int i = 0; i <= NumeroTiles; i++) {
			Textures[0,i+1] = Resources.Load ("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i+1)) as Texture2D;
		}
	}
}
