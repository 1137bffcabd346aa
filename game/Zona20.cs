/*
 * Static state shared across all Zona20 instances: three integers and a two-dimensional texture
 * grid.
 */
using UnityEngine;

public partial class Zona20 : MonoBehaviour {

	public static int ZonaId ;
	public static int NumeroTiles;
	public static int DesfaseMapa;
	public static Texture2D[,] Textures;
}
