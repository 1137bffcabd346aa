/*
 * Builds the tile maps of zone 28 from one packed string at load time, then loads their tile
 * textures. CargarMapas splits HiperCadena on '@' into the tile count, zone id, an offset and the
 * map data. It then splits on '#', '|', '=' and ',' down to single tiles and decorations, and
 * stores each map in Maps by its slot number. It sets NumeroTiles, ZonaId and Textures before it
 * calls LoadTextures, which reads those shared statics.
 */
using UnityEngine;

public partial class Zona28 : MonoBehaviour
	{		//zona base
		public static Mapa[] Maps = new Mapa[32];
		// One map, 343: west door to Purple City (306); east door to Volcano Zone (137). Walls
		// (texture 2) round the border, floor (1) inside, wild-pet grass (decoration 4) at
		// 2..5,2..3, a random item of the zone at 12,8; doors and stairs use texture 3 and hold the
		// map they lead to.
		private static string HiperCadena = "3@28@343@0|343|"
			+ "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
			+ "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,1,true,NO,0=14,1,2,false,NO,0="
			+ "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,1,true,NO,0=14,2,2,false,NO,0="
			+ "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
			+ "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
			+ "0,5,3,true,Puerta,306=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,NO,0=14,5,3,true,Puerta,137="
			+ "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
			+ "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
			+ "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
			+ "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
			+ "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";
		
		/// <summary>
		/// The header fields are separated by '@'. With the string shown, items holds "3", "28",
		/// "343" and "0|343|tiles|decorations".
		/// </summary>
		public static void CargarMapas(){
			
			string[] items = HiperCadena.Split('@');

			NumeroTiles = int.Parse(items[0] );
			// Row 0 holds index 0 for "trns" plus NumeroTiles+1 tile textures, so a count of 3
			// gives a 2 by 5 array.
			Textures = new Texture2D[2,  NumeroTiles+2];
			
			ZonaId = int.Parse(items[1] );
			// This parses as 343 here.
			DesfaseMapa = int.Parse(items[2] );

			
			string mapas = items[3];
			// Maps are separated by '#'. The string shown has no '#', so mapitas has a single
			// entry.
			string[] mapitas = mapas.Split('#');

			Debug.Log("Mapas"+ mapas);

			for(int i = 0; i<mapitas.Length; i++){
				string mapa = mapitas[i];
				string[] datamapa = mapa.Split('|');
				// The first '|' field is the slot in Maps (0 here) and must lie in 0..31. The
				// second field, 343, is the map id passed to Mapa.
				int nummapa = int.Parse(datamapa[0]);
				int idmapa = int.Parse(datamapa[1]);; 
				string tilesxy = datamapa[2]; //xytipomov,,,==
				string decosxy = datamapa[3];//xy,,==
				
				Maps[nummapa] = new Mapa(idmapa, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles,ZonaId);

				// The sizes passed to the constructor are replaced by 15 by 15. The tile list
				// covers x 0..14 and y 0..9, so Tiles[x, 10..14] stay null.
				Maps[nummapa].Ancho = 15;
				Maps[nummapa].Alto = 15;
				Maps[nummapa].Tiles = new Tile[Maps[nummapa].Ancho,Maps[nummapa].Alto];
				string[] tiles = tilesxy.Split('=');
				string[] decos = decosxy.Split('=');		
				// Each '='-separated entry reads "x,y,texture,walkable,action,value". For example,
				// "0,5,3,true,Puerta,306" makes a walkable texture-3 tile at 0,5 with action
				// Puerta and value 306. A trailing '=' would give an empty entry, and int.Parse
				// would throw on it.
				for(int j=0;j<tiles.Length;j++){
					
					string tile = tiles[j];
					
					string[] xy =  tile.Split(',');		
					int X = int.Parse(xy[0]);
					int Y = int.Parse(xy[1]);
					
					int texturaid = int.Parse(xy[2]);
					bool mov ;
					// Only the exact text "false" blocks movement; any other text, "False"
					// included, counts as walkable.
					if(xy[3].Equals("false")){
						mov = false;	
					}else{
						mov = true;	
					}
					string accion = xy[4];
					int tipoacc = 	int.Parse(xy[5]);
						
					Maps[nummapa].Tiles[X, Y] = new Tile(X,Y, texturaid,mov,accion,tipoacc);
				}

				for(int j=0;j<decos.Length;j++){					
					string deco = decos[j];						
					string[] xy =  deco.Split(',');		
					int posX = int.Parse(xy[0]);
					int posY = int.Parse(xy[1]);					
					int tipodeco = 	int.Parse(xy[2]);							
					// Decorations run after every tile exists. Each "x,y,type" must name a tile
					// created above, or the null entry throws. For example, "2,2,4" sets
					// Tiles[2,2].TipoDecoracion to 4.
					Maps[nummapa].Tiles[posX, posY].TipoDecoracion = tipodeco;
				}
			}
			// This call runs last because LoadTextures reads NumeroTiles and ZonaId and writes
			// into Textures, all set above.
			LoadTextures();
		}
		
		public static void LoadTextures()
		{

			Debug.Log("LOAD TEXTURES"+NumeroTiles);

			Textures[0,0] = Resources.Load("trns") as Texture2D;
			// The bound is inclusive. With NumeroTiles 3, the loop loads Tile_1 to Tile_4 from
			// folder 28 into columns 1 to 4, which fills the 5-column row. A missing asset leaves
			// null in its slot.
			for(int i=0; i<=NumeroTiles; i++)
			{

				Textures[0,i+1] = Resources.Load("Tiles/TexturasTiles/" + ZonaId +"/Tile_"+ (i+1)) as Texture2D;
			}
	
		}
	}
