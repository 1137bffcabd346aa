/*
 * Static fields shared across all Zona28 components, unassigned by default.
 */
using UnityEngine;

public partial class Zona28 : MonoBehaviour {

	public static int ZonaId;

	public static int NumeroTiles;

	public static int DesfaseMapa;

	/// <summary>
	/// A two-dimensional array that stays null until assigned.
	/// </summary>
	public static Texture2D[,] Textures;

}
