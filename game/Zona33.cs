/*
 * Holds static settings for one zone and a square texture grid.
 */
using UnityEngine;

public partial class Zona33 : MonoBehaviour {
	public static int ZonaId = 2;
	public static int NumeroTiles = 3;
	public static int DesfaseMapa = 0;
	/// <summary>
	/// Sized once from NumeroTiles (3x3); later changes to NumeroTiles won't resize it.
	/// </summary>
	public static Texture2D[,] Textures = new Texture2D[NumeroTiles, NumeroTiles];
}
