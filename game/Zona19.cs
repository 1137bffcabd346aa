/*
 * Static fields hold fixed numbers and a texture grid shared by every instance.
 */
using UnityEngine;

public partial class Zona19 : MonoBehaviour {

	public static int ZonaId = 19;
	public static int NumeroTiles = 3;
	public static int DesfaseMapa = 25000;
	/// <summary>
	/// Starts null until something assigns it.
	/// </summary>
	public static Texture2D[,] Textures;

}
