/*
 * Loads tile textures into Textures; CargarMapas here only calls LoadTextures and fills no maps.
 */
using UnityEngine;

public class Zona29 : MonoBehaviour
	{		//zona base
		public static int ZonaId;
		public static int NumeroTiles;
		public static int DesfaseMapa;
		/// <summary>
		/// NumeroTiles is still 0 when this initializer runs, so the array is 2 by 2 and fits only
		/// trns and Tile_1.
		/// </summary>
		public static Texture2D[,] Textures = new Texture2D[2, NumeroTiles + 2];//mapas/ cambian
		public static Mapa[] Maps = new Mapa[32];
		
		public static void CargarMapas(){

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
