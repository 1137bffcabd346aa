/*
 * Static state and a texture grid shared by all Zona7 components.
 */
using UnityEngine;

public partial class Zona7 : MonoBehaviour
{
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    /// <summary>
    /// Null until code assigns it.
    /// </summary>
    public static Texture2D[,] Textures;
    public Zona7()
    {
    }
}
