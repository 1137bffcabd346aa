/*
 * Builds the zone's maps from one packed string and loads its tile textures. CargarMapas splits
 * HiperCadena into a header (tile count, zone id, map offset) and one or more map blocks. It
 * parses each block into a 15 by 15 grid of Tile objects, stores the grid in Maps under the
 * block's ID, and then sets decoration types on tiles already created. It calls LoadTextures last,
 * because that method depends on NumeroTiles and ZonaId from the header and on the Textures array
 * allocated there. Bad input surfaces as exceptions from int.Parse or from array indexing.
 */
using UnityEngine;

public partial class Zona7 : MonoBehaviour
{





	/// <summary>
	/// Indexed by the map ID read from the string, so IDs must fall in 0..31.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];


	//HardCoding Mapas
	
	// One map, 137 (the map of the zone's pet that lives only there): west door to Orange Route
	// (343); the zone's boss before the stairs at 13,1, the end of the mapped zones (999). Walls
	// (texture 2) round the border, floor (1) inside, wild-pet grass (decoration 4) at 2..5,2..3, a
	// random item of the zone at 12,8; doors and stairs use texture 3 and hold the map they lead
	// to.
	private static string HiperCadena = "3@7@126@11|137|"
		+ "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
		+ "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,Enemigo Final,7=13,1,3,true,Escalera,999=14,1,2,false,NO,0="
		+ "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,2,false,NO,0=14,2,2,false,NO,0="
		+ "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
		+ "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
		+ "0,5,3,true,Puerta,343=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,NO,0=14,5,2,false,NO,0="
		+ "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
		+ "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
		+ "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
		+ "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
		+ "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";

	public static void CargarMapas()
	{
		// Only the first four '@' fields are read; here they give 3 tiles, zone 7 and offset 126,
		// and the fourth holds all map blocks.
		string[] Cadenas = HiperCadena.Split("@"[0]);
		
		NumeroTiles = int.Parse(Cadenas[0]);
		// Column 0 holds the transparent texture and columns 1..NumeroTiles+1 hold the tile
		// textures, so 3 tiles gives 5 columns.
		Textures = new Texture2D[2, (NumeroTiles + 1 + 1)];
		ZonaId = int.Parse(Cadenas[1]);
		DesfaseMapa = int.Parse(Cadenas[2]);
		string CadenaMapas = Cadenas[3];
		
		// Maps are separated by '#'; this string has none, so the loop runs once.
		string[] MultiMapa = CadenaMapas.Split ("#"[0]);
		
		Debug.Log (("Mapas"+CadenaMapas));
		
		for(int p=0; p<MultiMapa.Length; p++)
		{
			string MapaUnico = MultiMapa[p];
			// Each block is "ID|layers|tiles|decorations"; here the ID is 11 and 137 is passed as
			// NumeroCapas.
			string[] ListaTemp = MapaUnico.Split ("|"[0]);
			
			
			int ID  = int.Parse (ListaTemp[0]);
			int NumeroCapas  = int.Parse (ListaTemp[1]);
			string MatrizTiles  = (ListaTemp[2]);
			string MatrizDecoracion  = (ListaTemp[3]);
			
			// A repeated ID replaces the earlier map, and an ID outside 0..31 throws
			// IndexOutOfRangeException.
			Maps[ID] = new Mapa(NumeroCapas, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId); 

			// These override the sizes the constructor received from the defaults, and the grid
			// below is allocated from them.
			Maps[ID].Ancho = 15;
			Maps[ID].Alto = 15;
			
			
			// Cells with no entry stay null; this string lists rows 0..9 only, so rows 10..14 are
			// null.
			Maps[ID].Tiles = new Tile[Maps[ID].Ancho,Maps[ID].Alto];
			
			
			//Tiles
			//--------------------------------------------------------------------------------------------
			string[] TilesMatriz = MatrizTiles.Split ("="[0]);
			
			
			// Each entry is "x,y,texture,collidable,interaction,value"; coordinates past 14 throw,
			// and a later entry for the same cell overwrites the earlier one.
			for(int i=0; i<TilesMatriz.Length; i++)
			{
				string MiTile = TilesMatriz[i];
				string[] Atributos = MiTile.Split ("," [0]);
				
				int coordX = int.Parse( Atributos[0]);
				int coordY = int.Parse( Atributos[1]);
				int TipoTile = int.Parse( Atributos[2]);
				bool Colisionable = false;
				// Only the exact text "false" gives a non-collidable tile; "False" or any other
				// text gives true.
				if(Atributos[3]=="false")
				{
					Colisionable = false;
				}
				else
				{
					Colisionable = true;
				}
				
				string Interaccion = Atributos[4];
				int Dificultad = int.Parse( Atributos[5]);
				
				
				Maps[ID].Tiles[coordX,coordY] = new Tile(coordX,coordY,TipoTile,Colisionable,Interaccion,Dificultad);
			}
			
			
			//Decoraciones
			//--------------------------------------------------------------------------------------------
			string[] DecoresMatriz = MatrizDecoracion.Split ("="[0]);
			
			
			// Each entry is "x,y,type"; "2,2,4" sets decoration 4 on tile (2,2), and naming a cell
			// with no tile throws NullReferenceException.
			for(int i=0; i<DecoresMatriz.Length; i++)
			{
				string MiTile = DecoresMatriz[i];
				string[] Atributos = MiTile.Split ("," [0]);
				
				int coordX = int.Parse( Atributos[0]);
				int coordY = int.Parse( Atributos[1]);
				int TipoTile = int.Parse( Atributos[2]);
				
				
				Maps[ID].Tiles[coordX,coordY].TipoDecoracion = TipoTile;
			}
			
		}
		
		LoadTextures ();	 
	}
	
	public static void LoadTextures ()
	{
		Debug.Log ("LOAD TEXTURES"+NumeroTiles);
		Textures[0,0] =  Resources.Load ("trns") as Texture2D;
		// The bound is inclusive, so with 3 tiles in zone 7 this loads
		// Tiles/TexturasTiles/7/Tile_1 through Tile_4 into columns 1..4; a missing asset leaves
		// its column null.
		for(int i=0; i<=NumeroTiles; i++)
		{
			
			Textures[0,i+1] = Resources.Load ("Tiles/TexturasTiles/"+ZonaId+"/Tile_"+(i+1)) as Texture2D;
		}
	}
	
}
