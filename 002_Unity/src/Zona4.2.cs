using System;
using UnityEngine;
public partial class Zona4 : MonoBehaviour
{
    /// <summary>
    /// Expects HiperCadena as "tileCount@zoneId@mapOffset@maps". Maps are split by '#', each map's
    /// fields by '|', tiles and decorations by '=', and values by ','. Any missing field or
    /// non-integer throws.
    /// </summary>
    public static void CargarMapas()
    {
        string[] baseSplit = HiperCadena.Split('@');
        NumeroTiles = int.Parse(baseSplit[0]);
        // Index 0 of the second dimension holds "trns" and tiles 1..NumeroTiles+1 follow, so
        // NumeroTiles 10 needs 12 slots.
        Textures = new Texture2D[2, NumeroTiles + 2];
        ZonaId = int.Parse(baseSplit[1]);
        DesfaseMapa = int.Parse(baseSplit[2]);

        string cadena = baseSplit[3];

        string[] mapasCadena = cadena.Split('#');

        Debug.Log("Mapas" + cadena);
        for (int i = 0; i < mapasCadena.Length; i++)
        {
            string mapaCadena = mapasCadena[i];
            string[] datosMapa = mapaCadena.Split('|');

            int id = int.Parse(datosMapa[0]);
            int suelo = int.Parse(datosMapa[1]);
            string tiles = datosMapa[2];
            string decoraciones = datosMapa[3];

            Maps[id] = new Mapa(suelo, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
            // Every map is forced to 15x15 whatever size the constructor set, so tile coordinates
            // must stay within 0..14.
            Maps[id].Ancho = 15; Maps[id].Alto = 15;
            Maps[id].Tiles = new Tile[Maps[id].Ancho, Maps[id].Alto];

            string[] tilesInfo = tiles.Split('=');
            string[] decoracionesInfo = decoraciones.Split('=');

            for (int j = 0; j < tilesInfo.Length; j++)
            {
                string tileCadena = tilesInfo[j];

                string[] tileDatos = tileCadena.Split(',');

                int x = int.Parse(tileDatos[0]);
                int y = int.Parse(tileDatos[1]);
                int tipo = int.Parse(tileDatos[2]);

                bool colicion;
                // Only the exact lowercase "false" clears collision. "False", "0" or an empty
                // field all mean collision.
                if (tileDatos[3]=="false")
                    colicion = false;
                else
                    colicion = true;

                string nombre = tileDatos[4];
                int decoracion = int.Parse(tileDatos[5]);

                Maps[id].Tiles[x, y] = new Tile(x, y, tipo, colicion, nombre, decoracion);
            }

            for (int j = 0; j < decoracionesInfo.Length; j++)
            {
                string decoCadena = decoracionesInfo[j];

                string[] decoDatos = decoCadena.Split(',');

                int x = int.Parse(decoDatos[0]);
                int y = int.Parse(decoDatos[1]);
                int decoId = int.Parse(decoDatos[2]);

                // The tile list must already hold a tile at (x, y), or this line throws on a null
                // tile.
                Maps[id].Tiles[x, y].TipoDecoracion = decoId;
            }
        }

        LoadTextures();
    }

    public static void LoadTextures()
    {
        Debug.Log("LOAD TEXTURES" + NumeroTiles);

        Textures[0, 0] = Resources.Load("trns") as Texture2D;

        // The loop runs NumeroTiles+1 times and loads Tile_1 through Tile_{NumeroTiles+1}.
        for (int i = 0; i <= NumeroTiles; i++)
        {
            Textures[0, i + 1] = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i + 1)) as Texture2D;
        }


    }
}
