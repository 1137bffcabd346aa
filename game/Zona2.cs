/*
 * Holds class-wide static values and a two-dimensional texture grid that every Zona2 instance
 * shares.
 */
using UnityEngine;

public partial class Zona2 : MonoBehaviour
{
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[,] Textures;
}
