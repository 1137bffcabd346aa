/*
 * These static fields hold one shared copy for every Zona6 instance.
 */
using UnityEngine;

public partial class Zona6 : MonoBehaviour {
	public static int ZonaId;
	public static int NumeroTiles;
	public static int DesfaseMapa;
	/// <summary>
	/// Stays null until some code allocates the array.
	/// </summary>
	public static Texture2D[,] Textures;
}
