/*
 * Loads textures from Resources into row 0 of the static Textures grid: column 0 gets "trns" and
 * later columns get tiles from the folder named by ZonaId.
 */
using UnityEngine;

public class Zona11 : MonoBehaviour
{
    public static int ZonaId=11; 
    public static int NumeroTiles = 99;
    public static int DesfaseMapa = 32;
    public static Texture2D[,] Textures = new Texture2D[17, NumeroTiles + 2];
    public static Mapa[] Maps = new Mapa[32];


    public static void CargarMapas()
    {
        LoadTextures();
    }

	public static void LoadTextures()
    {
        Debug.Log("LOAD TEXTURES" + NumeroTiles);

        Textures[0, 0] = Resources.Load("trns") as Texture2D;

        // i runs 0 to 99, so columns 1 to 100 get Tile_1 to Tile_100, and a missing asset stores
        // null.
        for (int i = 0; i <= NumeroTiles; i++)
        {
            Textures[0, i + 1] = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i + 1)) as Texture2D;
        }

    }
 


}
