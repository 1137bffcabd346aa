/*
 * Turns the packed map string into Mapa objects, then loads this zone's tile textures. CargarMapas
 * splits the header by '@' into tile count, zone id, an offset and the map records. It builds each
 * map's Tile grid, then overlays decoration types. It calls LoadTextures last, because that method
 * reads NumeroTiles and ZonaId and fills Textures, all of which the parse sets.
 */
using UnityEngine;

public partial class Zona20 : MonoBehaviour {
	
	/// <summary>
	/// Indexed by the id at the start of each map record, so ids must be 0..31; the single record
	/// here lands in slot 11.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];

	// One map, 322 (the map of the zone's pet that lives only there): west door to Snow Zone (190);
	// east door to Purple City (306). Walls (texture 2) round the border, floor (1) inside, wild-
	// pet grass (decoration 4) at 2..5,2..3, a random item of the zone at 12,8; doors and stairs
	// use texture 3 and hold the map they lead to.
	private static string HiperCadena = "3@20@311@11|322|"
		+ "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
		+ "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,1,true,NO,0=14,1,2,false,NO,0="
		+ "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,1,true,NO,0=14,2,2,false,NO,0="
		+ "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
		+ "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
		+ "0,5,3,true,Puerta,190=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,NO,0=14,5,3,true,Puerta,306="
		+ "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
		+ "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
		+ "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
		+ "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
		+ "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";

	public static void CargarMapas(){
		string hipercadena = HiperCadena;
		// With this string mh[0]=3 is the tile count, mh[1]=20 the zone id, mh[2]=311 goes to
		// DesfaseMapa, and mh[3] is the rest, which contains no '@'.
		string[] mh = hipercadena.Split("@"[0]);
		NumeroTiles = int.Parse(mh[0]);
		// The second dimension is NumeroTiles+2 (5 here): slot 0 for "trns" plus slots
		// 1..NumeroTiles+1, which LoadTextures fills.
		Textures = new Texture2D[2,NumeroTiles+2];
		ZonaId = int.Parse(mh[1]);
		DesfaseMapa = int.Parse(mh[2]);
		string cadenaTiles = mh[3];
		string[] tiles = cadenaTiles.Split("#"[0]);
		Debug.Log("Mapas"+cadenaTiles);
		for (int x=0; x<tiles.Length; x++) {
			string elem = tiles[x];
			// Records are split by '#' (this string has none) and read as
			// id|value|tiles|decorations; here 11 picks the slot and 322 is passed as the
			// constructor's first argument.
			string[] cel = elem.Split("|"[0]);
			int idMapa = int.Parse(cel[0]);
			int fade = int.Parse(cel[1]);
			string cadenaDatos = cel[2];
			string cadenaDec = cel[3];
			Maps[idMapa] = new Mapa(fade,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,
				AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,
				NumeroTiles,ZonaId);
			// Fixed at 15 by 15 whatever defaults the constructor got; the tile data covers x
			// 0..14 and y 0..9, so rows 10..14 are never assigned here.
			Maps[idMapa].Ancho = 15;
			Maps[idMapa].Alto = 15;
			Maps[idMapa].Tiles = new Tile[Maps[idMapa].Ancho,Maps[idMapa].Alto];
			string[] datos = cadenaDatos.Split("="[0]);
			string[] dec = cadenaDec.Split("="[0]);
			for (int i=0; i<datos.Length;i++) {
				string tile = datos[i];
				// Fields are x,y,texture,solid,object kind,object id; for example
				// 0,5,3,true,Puerta,190 is a door cell holding 190. Coordinates above 14 throw
				// IndexOutOfRangeException.
				string[] propTile = tile.Split(","[0]);
				int posX = int.Parse(propTile[0]);
				int posY = int.Parse(propTile[1]);
				int textura = int.Parse(propTile[2]);
				bool solido;
				// Only the exact text "false" clears the flag; any other value, "False" included,
				// counts as solid.
				if(propTile[3]=="false")
					solido = false;
				else
					solido = true;
				string objeto = propTile[4];
				int idObjeto = int.Parse(propTile[5]);
				Maps[idMapa].Tiles[posX,posY] = new Tile(posX,posY,textura,solido,objeto,idObjeto);
			}

			// Runs after the tile loop because it writes into cells that loop filled; for example
			// "2,2,4" sets Tiles[2,2].TipoDecoracion to 4.
			for (int i=0; i<dec.Length;i++) {
				string dectile = dec[i];
				string[] propDecTile = dectile.Split(","[0]);
				int posX = int.Parse(propDecTile[0]);
				int posY = int.Parse(propDecTile[1]);
				// A decoration entry is "x,y,type".
				int tipodec = int.Parse(propDecTile[2]);
				Maps[idMapa].Tiles[posX,posY].TipoDecoracion = tipodec;
			}
		}
		LoadTextures ();

	}

	public static void LoadTextures()
	{
		Debug.Log("LOAD TEXTURES"+NumeroTiles);
		Textures[0,0] = Resources.Load("trns") as Texture2D;
		// The bound is inclusive, so NumeroTiles+1 files load: with 3, Tile_1..Tile_4 come from
		// Tiles/TexturasTiles/20/ into slots 1..4.
		for (int i=0; i<=NumeroTiles;i++) {
			Textures[0,i+1] = Resources.Load("Tiles/TexturasTiles/"+ZonaId+"/Tile_"+(i+1)) as Texture2D;
		}
	}
}
