/*
 * Holds static map and texture tables, but CargarMapas only runs LoadTextures. With the defaults
 * (ZonaId 0, NumeroTiles 0, a 2 by 2 Textures), that loads "trns" and
 * Tiles/TexturasTiles/0/Tile_1.
 */
using UnityEngine;

public class Zona22 : MonoBehaviour {
	
	public static int ZonaId = 0;
	public static int NumeroTiles = 0;
	public static int DesfaseMapa = 0;
	public static Texture2D[,] Textures = new Texture2D[2, NumeroTiles + 2];
	public static Mapa[] Maps = new Mapa[32];

	public static void CargarMapas(){

		LoadTextures ();
	}

	public static void LoadTextures()
	{
		Debug.Log("LOAD TEXTURES"+NumeroTiles);
		Textures[0,0] = Resources.Load("trns") as Texture2D;
		for (int i=0; i<=NumeroTiles;i++) {
			Textures[0,i+1] = Resources.Load("Tiles/TexturasTiles/"+ZonaId+"/Tile_"+(i+1)) as Texture2D;
		}
	}
}
