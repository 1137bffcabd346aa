using System;
using UnityEngine;

public partial class Zona5 : MonoBehaviour
{

    public static Mapa[] Maps;

    /// <summary>
    /// Packed layout is "tiles@zone@offset@maps", where maps are split by '#', map fields by '|',
    /// tiles by '=' and tile values by ','.
    /// </summary>
    public static void CargarMapas()
    {
        string[] arrayCadena = HiperCadena.Split("@"[0]);
        NumeroTiles = Int32.Parse(arrayCadena[0]);

        // Width NumeroTiles + 2 holds slot 0 plus slots 1..NumeroTiles+1 filled by LoadTextures;
        // e.g. 3 tiles gives width 5, indices 0..4.
        Textures = new Texture2D[2, NumeroTiles + 2];

        ZonaId = Int32.Parse(arrayCadena[1]);
        DesfaseMapa = Int32.Parse(arrayCadena[2]);

        string mapas = arrayCadena[3];

        string[] arrayMapas = mapas.Split("#"[0]);

        Debug.Log("Mapas" + mapas);

        for (int i = 0; i < arrayMapas.Length; i++)
        {
            string mapa = arrayMapas[i];

            string[] arrayMapa = mapa.Split("|"[0]);
            int id = Int32.Parse(arrayMapa[0]);
            int type = Int32.Parse(arrayMapa[1]);
            string cadenaColisiones = arrayMapa[2];
            string cadenaDecorado = arrayMapa[3];

            // Maps must already be allocated with room for every id in the string; each entry is
            // indexed by id, not by position.
            Maps[id] = new Mapa(type, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);

            Maps[id].Ancho = 15;
            Maps[id].Alto = 15;
            // Every x and y in the tile strings must fall in 0..14.
            Maps[id].Tiles = new Tile[Maps[id].Ancho, Maps[id].Alto];

            // DIVIDIR COLISIONES

            string[] arrayColisiones = cadenaColisiones.Split("="[0]);
            string[] arrayDecorados = cadenaDecorado.Split("="[0]);

            for (int j = 0; j < arrayColisiones.Length; j++)
            {
                string cadenaTileColision = arrayColisiones[j];

                string[] arrayTileColision = cadenaTileColision.Split(","[0]);

                int x = Int32.Parse(arrayTileColision[0]);
                int y = Int32.Parse(arrayTileColision[1]);
                int tipo = Int32.Parse(arrayTileColision[2]);

                bool colission;

                // Only the exact text "false" clears collision; any other value, including
                // "False", sets it.
                if (arrayTileColision[3] == "false")
                {
                    colission = false;
                }
                else
                {
                    colission = true;
                }

                string cadenaNPC = arrayTileColision[4];

                int screenId = Int32.Parse(arrayTileColision[5]);

                Maps[id].Tiles[x, y] = new Tile(x, y, tipo, colission, cadenaNPC, screenId);
            }

            // DIVIDIR DECORADOS

            for (int j = 0; j < arrayDecorados.Length; j++)
            {
                string cadenaTileDecorado = arrayDecorados[j];

                string[] arrayTileDecorado = cadenaTileDecorado.Split(","[0]);

                int x = Int32.Parse(arrayTileDecorado[0]);
                int y = Int32.Parse(arrayTileDecorado[1]);
                int tipo = Int32.Parse(arrayTileDecorado[2]);

                Maps[id].Tiles[x, y].TipoDecoracion = tipo;
            }
        }

        LoadTextures();
    }

    public static void LoadTextures()
    {
        Debug.Log("LOAD TEXTURES" + NumeroTiles);

        // Slot 0 is reserved for this texture, so tile textures start at index 1.
        Textures[0, 0] = Resources.Load("trns") as Texture2D;

        // Inclusive bound loads Tile_1..Tile_(NumeroTiles+1), filling the last slot of the array.
        for (int i = 0; i <= NumeroTiles; i++)
        {
            Textures[0, i + 1] = Resources.Load("Tiles/TexturasTiles/" + Zona5.ZonaId + "/Tile_" + (i + 1)) as Texture2D;
        }
    }

    private static string HiperCadena;
}
