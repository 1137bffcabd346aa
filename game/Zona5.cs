/*
 * Static values shared across all instances, plus a texture grid.
 */
using UnityEngine;

public partial class Zona5 : MonoBehaviour {

    public static int ZonaId = 5;

    public static int NumeroTiles = 20;

    public static int DesfaseMapa = 1000;

    /// <summary>
    /// Null until assigned; indexing it before then throws.
    /// </summary>
    public static Texture2D[,] Textures;
}
