/*
 * Static fields here are shared by every Zona3 component and have no per-instance copy.
 */
using UnityEngine;

public partial class Zona3 : MonoBehaviour 
{	
	public static int ZonaId;
	public static int NumeroTiles;
	public static int DesfaseMapa;
	/// <summary>
	/// Two-dimensional texture grid; it stays null until assigned.
	/// </summary>
	public static Texture2D[,] Textures;
}
