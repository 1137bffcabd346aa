using UnityEngine;

public partial class Zona28 : MonoBehaviour
	{		//zona base
		public static Mapa[] Maps;
		private static string HiperCadena ;
		
		public static void CargarMapas(){
			
			// Packed as count@zone@offset@maps; int.Parse throws on any malformed numeric field.
			string[] items = HiperCadena.Split('@');

			NumeroTiles = int.Parse(items[0] );
			// Column 0 holds trns and columns 1..NumeroTiles+1 hold the tiles, so 3 tiles gives 5
			// columns.
			Textures = new Texture2D[2,  NumeroTiles+2];
			
			ZonaId = int.Parse(items[1] );
			DesfaseMapa = int.Parse(items[2] );

			
			string mapas = items[3];
			string[] mapitas = mapas.Split('#');

			Debug.Log("Mapas"+ mapas);

			for(int i = 0; i<mapitas.Length; i++){
				string mapa = mapitas[i];
				// Each map is num|id|tiles|decos, with num used as the index into Maps.
				string[] datamapa = mapa.Split('|');
				int nummapa = int.Parse(datamapa[0]);
				int idmapa = int.Parse(datamapa[1]);; 
				string tilesxy = datamapa[2]; //xytipomov,,,==
				string decosxy = datamapa[3];//xy,,==
				
				Maps[nummapa] = new Mapa(idmapa, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles,ZonaId);

				Maps[nummapa].Ancho = 15;
				Maps[nummapa].Alto = 15;
				// The grid is fixed at 15x15, so tile coordinates must fall within 0..14.
				Maps[nummapa].Tiles = new Tile[Maps[nummapa].Ancho,Maps[nummapa].Alto];
				string[] tiles = tilesxy.Split('=');
				string[] decos = decosxy.Split('=');		
				for(int j=0;j<tiles.Length;j++){
					
					string tile = tiles[j];
					
					string[] xy =  tile.Split(',');		
					int X = int.Parse(xy[0]);
					int Y = int.Parse(xy[1]);
					
					int texturaid = int.Parse(xy[2]);
					bool mov ;
					// Only the exact text false blocks movement; anything else is walkable.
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
					// A decoration needs a tile at the same X,Y from the loop above, or Tiles
					// holds null there.
					Maps[nummapa].Tiles[posX, posY].TipoDecoracion = tipodeco;
				}
			}
			LoadTextures();
		}
		
		public static void LoadTextures()
		{

			Debug.Log("LOAD TEXTURES"+NumeroTiles);

			Textures[0,0] = Resources.Load("trns") as Texture2D;
			for(int i=0; i<=NumeroTiles; i++)
			{

				Textures[0,i+1] = Resources.Load("Tiles/TexturasTiles/" + ZonaId +"/Tile_"+ (i+1)) as Texture2D;
			}
	
		}
	}
