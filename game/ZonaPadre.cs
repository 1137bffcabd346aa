/*
 * Instance form of the texture loader: LoadTextures fills row 0 of Textures, which must already
 * exist with at least NumeroTiles+2 columns.
 */
using UnityEngine;

public class ZonaPadre : MonoBehaviour {

	public int ZonaId;
	public int NumeroTiles;
	public Texture2D[,] Textures;

	public static Mapa[] Maps = new Mapa[32];

	public void LoadTextures ()
	{
		Debug.Log ("LOAD TEXTURES"+NumeroTiles);
		Textures[0,0] =  Resources.Load ("trns") as Texture2D; 
		for(int i=0; i<=NumeroTiles; i++)
		{
			
			Textures[0,i+1] = Resources.Load ("Tiles/TexturasTiles/"+ZonaId+"/Tile_"+(i+1)) as Texture2D;
		}
	}
}
