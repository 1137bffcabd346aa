/*
 * CargarMapas builds no maps and only calls LoadTextures. Textures is sized at class
 * initialization, while NumeroTiles is still 0, so it has two columns, and LoadTextures writes up
 * to column NumeroTiles+1.
 */
using UnityEngine;

public class Zona9 : MonoBehaviour {

	public static int ZonaId;
	public static int NumeroTiles;
	public static int DesfaseMapa;
	
	public static Mapa[] Maps = new Mapa[32];
	public static Texture2D[,] Textures = new Texture2D[2, NumeroTiles + 2];
	
	
	public static void CargarMapas ()
	{
	
	LoadTextures ();	 
	}
	
	public static void LoadTextures ()
	{
		Debug.Log ("LOAD TEXTURES"+NumeroTiles);
		Textures[0,0] =  Resources.Load ("trns") as Texture2D; 
		for(int i=0; i<=NumeroTiles; i++)
		{
			
			Textures[0,i+1] = Resources.Load ("Tiles/TexturasTiles/"+ZonaId+"/Tile_"+(i+1)) as Texture2D;
		}
	}
	
}
