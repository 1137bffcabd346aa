using UnityEngine;

public partial class Zona20 : MonoBehaviour {
	
	public static Mapa[] Maps;

	private static string HiperCadena = "40@0@500@0,25|3|0,0,18,false,Arbol,501=0,1,18,false,Arbol,501=0,2,18,false,Arbol,501=0,3,18,false,Arbol,501=0,4,18,false,Arbol,501=0,5,18,false,Arbol,501=0,6,18,false,Arbol,501=0,7,18,false,Arbol,501=0,8,18,false,Arbol,501=0,9,18,false,Arbol,501=0,10,18,false,Arbol,501=0,11,18,false,Arbol,501=0,12,18,false,Arbol,501=0,13,18,false,Arbol,501=0,14,18,false,Arbol,501=1,0,18,false,Arbol,501=1,1,18,false,Arbol,501=1,2,18,false,Arbol,501=1,3,18,false,Arbol,501=1,4,18,false,Arbol,501=1,5,18,false,Arbol,501=1,6,18,false,Arbol,501=1,7,18,false,Arbol,501=1,8,18,false,Arbol,501=1,9,18,false,Arbol,501=1,10,18,false,Arbol,501=1,11,18,false,Arbol,501=1,12,18,false,Arbol,501=1,13,18,false,Arbol,501=1,14,18,false,Arbol,501=2,0,18,false,Arbol,501=2,1,18,false,Arbol,501=2,2,18,false,Arbol,501=2,3,18,false,Arbol,501=2,4,18,false,Arbol,501=2,5,18,false,Arbol,501=2,6,18,false,Arbol,501=2,7,18,false,Arbol,501=2,8,18,false,Arbol,501=2,9,18,false,Arbol,501=2,10,18,false,Arbol,501=2,11,18,false,Arbol,501=2,12,18,false,Arbol,501=2,13,18,false,Arbol,501=2,14,18,false,Arbol,501=3,0,18,false,Arbol,501=3,1,18,false,Arbol,501=3,2,18,false,Arbol,501=3,3,18,false,Arbol,501=3,4,18,false,Arbol,501=3,5,18,false,Arbol,501=3,6,18,false,Arbol,501=3,7,18,false,Arbol,501=3,8,18,false,Arbol,501=3,9,18,false,Arbol,501=3,10,18,false,Arbol,501=3,11,18,false,Arbol,501=3,12,18,false,Arbol,501=3,13,18,false,Arbol,501=3,14,18,false,Arbol,501=4,0,18,false,Arbol,501=4,1,18,false,Arbol,501=4,2,18,false,Arbol,501=4,3,18,false,Arbol,501=4,4,18,false,Arbol,501=4,5,18,false,Arbol,501=4,6,18,false,Arbol,501=4,7,18,false,Arbol,501=4,8,18,false,Arbol,501=4,9,18,false,Arbol,501=4,10,18,false,Arbol,501=4,11,18,false,Arbol,501=4,12,18,false,Arbol,501=4,13,18,false,Arbol,501=4,14,18,false,Arbol,501=5,0,18,false,Arbol,501=5,1,18,false,Arbol,501=5,2,18,false,Arbol,501=5,3,18,false,Arbol,501=5,4,18,false,Arbol,501=5,5,18,false,Arbol,501=5,6,18,false,Arbol,501=5,7,18,false,Arbol,501=5,8,18,false,Arbol,501=5,9,18,false,Arbol,501=5,10,18,false,Arbol,501=5,11,18,false,Arbol,501=5,12,18,false,Arbol,501=5,13,18,false,Arbol,501=5,14,18,false,Arbol,501=6,0,18,false,Arbol,501=6,1,18,false,Arbol,501=6,2,18,false,Arbol,501=6,3,18,false,Arbol,501=6,4,18,false,Arbol,501=6,5,18,false,Arbol,501=6,6,18,false,Arbol,501=6,7,18,false,Arbol,501=6,8,18,false,Arbol,501=6,9,18,false,Arbol,501=6,10,18,false,Arbol,501=6,11,18,false,Arbol,501=6,12,18,false,Arbol,501=6,13,18,false,Arbol,501=6,14,18,false,Arbol,501=7,0,18,false,Arbol,501=7,1,18,false,Arbol,501=7,2,18,false,Arbol,501=7,3,18,false,Arbol,501=7,4,18,false,Arbol,501=7,5,18,false,Arbol,501=7,6,18,false,Arbol,501=7,7,18,false,Arbol,501=7,8,18,false,Arbol,501=7,9,18,false,Arbol,501=7,10,18,false,Arbol,501=7,11,18,false,Arbol,501=7,12,18,false,Arbol,501=7,13,18,false,Arbol,501=7,14,18,false,Arbol,501=8,0,18,false,Arbol,501=8,1,18,false,Arbol,501=8,2,18,false,Arbol,501=8,3,18,false,Arbol,501=8,4,18,false,Arbol,501=8,5,18,false,Arbol,501=8,6,18,false,Arbol,501=8,7,18,false,Arbol,501=8,8,18,false,Arbol,501=8,9,18,false,Arbol,501=8,10,18,false,Arbol,501=8,11,18,false,Arbol,501=8,12,18,false,Arbol,501=8,13,18,false,Arbol,501=8,14,18,false,Arbol,501=9,0,18,false,Arbol,501=9,1,18,false,Arbol,501=9,2,18,false,Arbol,501=9,3,18,false,Arbol,501=9,4,18,false,Arbol,501=9,5,18,false,Arbol,501=9,6,18,false,Arbol,501=9,7,18,false,Arbol,501=9,8,18,false,Arbol,501=9,9,18,false,Arbol,501=9,10,18,false,Arbol,501=9,11,18,false,Arbol,501=9,12,18,false,Arbol,501=9,13,18,false,Arbol,501=9,14,18,false,Arbol,501=10,0,18,false,Arbol,501=10,1,18,false,Arbol,501=10,2,18,false,Arbol,501=10,3,18,false,Arbol,501=10,4,18,false,Arbol,501=10,5,18,false,Arbol,501=10,6,18,false,Arbol,501=10,7,18,false,Arbol,501=10,8,18,false,Arbol,501=10,9,18,false,Arbol,501=10,10,18,false,Arbol,501=10,11,18,false,Arbol,501=10,12,18,false,Arbol,501=10,13,18,false,Arbol,501=10,14,18,false,Arbol,501=11,0,18,false,Arbol,501=11,1,18,false,Arbol,501=11,2,18,false,Arbol,501=11,3,18,false,Arbol,501=11,4,18,false,Arbol,501=11,5,18,false,Arbol,501=11,6,18,false,Arbol,501=11,7,18,false,Arbol,501=11,8,18,false,Arbol,501=11,9,18,false,Arbol,501=11,10,18,false,Arbol,501=11,11,18,false,Arbol,501=11,12,18,false,Arbol,501=11,13,18,false,Arbol,501=11,14,18,false,Arbol,501=12,0,18,false,Arbol,501=12,1,18,false,Arbol,501=12,2,18,false,Arbol,501=12,3,18,false,Arbol,501=12,4,18,false,Arbol,501=12,5,18,false,Arbol,501=12,6,18,false,Arbol,501=12,7,18,false,Arbol,501=12,8,18,false,Arbol,501=12,9,18,false,Arbol,501=12,10,0,true,0,0=12,11,0,true,0,0=12,12,0,true,0,0=12,13,18,false,Arbol,501=12,14,18,false,Arbol,501=13,0,18,false,Arbol,501=13,1,18,false,Arbol,501=13,2,18,false,Arbol,501=13,3,18,false,Arbol,501=13,4,18,false,Arbol,501=13,5,18,false,Arbol,501=13,6,18,false,Arbol,501=13,7,18,false,Arbol,501=13,8,18,false,Arbol,501=13,9,18,false,Arbol,501=13,10,7,false,0,0=13,11,7,false,0,0=13,12,7,false,0,0=13,13,18,false,Arbol,501=13,14,18,false,Arbol,501=14,0,18,false,Arbol,501=14,1,18,false,Arbol,501=14,2,18,false,Arbol,501=14,3,18,false,Arbol,501=14,4,18,false,Arbol,501=14,5,18,false,Arbol,501=14,6,18,false,Arbol,501=14,7,18,false,Arbol,501=14,8,18,false,Arbol,501=14,9,18,false,Arbol,501=14,10,18,false,Arbol,501=14,11,18,false,Arbol,501=14,12,18,false,Arbol,501=14,13,18,false,Arbol,501=14,14,18,false,Arbol,501";		

	public static void CargarMapas(){
		string hipercadena = HiperCadena;
		// The text is split on '@' into tile count, zone id, map offset and the map block.
		// Example: "40@0@500@..." gives 40 tiles, zone 0 and offset 500.
		string[] mh = hipercadena.Split("@"[0]);
		NumeroTiles = int.Parse(mh[0]);
		// Column 0 is the transparent texture and columns 1 to NumeroTiles+1 are numbered tiles,
		// so the width is NumeroTiles+2. With 40 tiles that is 42 slots.
		Textures = new Texture2D[2,NumeroTiles+2];
		ZonaId = int.Parse(mh[1]);
		DesfaseMapa = int.Parse(mh[2]);
		string cadenaTiles = mh[3];
		// Maps are separated by '#'. A block with no '#' yields one map.
		string[] tiles = cadenaTiles.Split("#"[0]);
		Debug.Log("Mapas"+cadenaTiles);
		for (int x=0; x<tiles.Length; x++) {
			string elem = tiles[x];
			// Each map is "id|fade|tiles|decorations". Fewer than four '|' parts makes cel[3]
			// throw IndexOutOfRangeException.
			string[] cel = elem.Split("|"[0]);
			int idMapa = int.Parse(cel[0]);
			int fade = int.Parse(cel[1]);
			string cadenaDatos = cel[2];
			string cadenaDec = cel[3];
			// idMapa is used directly as an index into Maps, so it must be below the array length.
			// A repeated id replaces the earlier map.
			Maps[idMapa] = new Mapa(fade,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,
				AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,
				NumeroTiles,ZonaId);
			// These lines set the grid to 15 by 15 after construction. Every posX and posY in the
			// data must be from 0 to 14, or the Tiles write throws.
			Maps[idMapa].Ancho = 15;
			Maps[idMapa].Alto = 15;
			Maps[idMapa].Tiles = new Tile[Maps[idMapa].Ancho,Maps[idMapa].Alto];
			// Tile and decoration entries are separated by '='.
			string[] datos = cadenaDatos.Split("="[0]);
			string[] dec = cadenaDec.Split("="[0]);
			for (int i=0; i<datos.Length;i++) {
				string tile = datos[i];
				// A tile entry is "x,y,texture,solid,object,objectId". Example:
				// "0,0,18,false,Arbol,501" is a non-solid tile at (0,0) with texture 18 and object
				// "Arbol" numbered 501.
				string[] propTile = tile.Split(","[0]);
				int posX = int.Parse(propTile[0]);
				int posY = int.Parse(propTile[1]);
				int textura = int.Parse(propTile[2]);
				bool solido;
				// Only the exact text "false" clears the flag. "true", "False" or any other value
				// makes the tile solid.
				if(propTile[3]=="false")
					solido = false;
				else
					solido = true;
				string objeto = propTile[4];
				int idObjeto = int.Parse(propTile[5]);
				// A repeated coordinate replaces the earlier tile. Cells that no entry names stay
				// null.
				Maps[idMapa].Tiles[posX,posY] = new Tile(posX,posY,textura,solido,objeto,idObjeto);
			}

			// Decorations are applied only after all tiles are built, because they set a field on
			// an existing Tile. A decoration on a cell with no tile throws NullReferenceException.
			for (int i=0; i<dec.Length;i++) {
				string dectile = dec[i];
				string[] propDecTile = dectile.Split(","[0]);
				int posX = int.Parse(propDecTile[0]);
				int posY = int.Parse(propDecTile[1]);
				// A decoration entry is "x,y,type". The block in this data is "0", which splits
				// into a single field, so propDecTile[1] throws.
				int tipodec = int.Parse(propDecTile[2]);
				Maps[idMapa].Tiles[posX,posY].TipoDecoracion = tipodec;
			}
		}
		// Textures are loaded last because the path and the slot count depend on ZonaId and
		// NumeroTiles parsed above.
		LoadTextures ();

	}

	public static void LoadTextures()
	{
		Debug.Log("LOAD TEXTURES"+NumeroTiles);
		Textures[0,0] = Resources.Load("trns") as Texture2D;
		// The loop fills slots 1 to NumeroTiles+1 from Tile_1 to Tile_(NumeroTiles+1). With 40
		// tiles it loads Tile_1 through Tile_41 into slots 1 to 41.
		for (int i=0; i<=NumeroTiles;i++) {
			// A missing resource leaves a null in its slot and does not throw.
			Textures[0,i+1] = Resources.Load("Tiles/TexturasTiles/"+ZonaId+"/Tile_"+(i+1)) as Texture2D;
		}
	}
}
