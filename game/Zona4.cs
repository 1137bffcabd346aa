/*
 * Declares static state shared by every Zona4 component rather than stored per instance.
 */
using UnityEngine;

public partial class Zona4 : MonoBehaviour {
	
	public static int ZonaId; 
	public static int NumeroTiles;
	public static int DesfaseMapa;

	/// <summary>
	/// Two-dimensional texture grid, null until assigned, so guard before indexing.
	/// </summary>
	public static Texture2D[,] Textures;
	
}
