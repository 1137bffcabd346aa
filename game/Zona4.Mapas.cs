/*
 * Builds the zone's maps from one packed text constant, then loads the tile textures they draw
 * with. CargarMapas splits the constant into header numbers and map records, and fills the static
 * Maps table with Mapa objects whose Tile grids come from each record's tile and decoration lists.
 * It ends by calling LoadTextures, which depends on the NumeroTiles, ZonaId and Textures values
 * that CargarMapas sets first.
 */
using System;
using UnityEngine;
public partial class Zona4 : MonoBehaviour
{
    /// <summary>
    /// Indexed by the id at the front of each map record, so every id in HiperCadena must be below
    /// 32.
    /// </summary>
    public static Mapa[] Maps = new Mapa[32];

    // One map, 87 (the map of the zone's pet that lives only there): west door to Blue Forest (60);
    // the zone's boss before the stairs at 13,1 down to Blue Island Cave (118). Walls (texture 2)
    // round the border, floor (1) inside, wild-pet grass (decoration 4) at 2..5,2..3, a random item
    // of the zone at 12,8; doors and stairs use texture 3 and hold the map they lead to.
    private static string HiperCadena = "3@4@81@6|87|"
        + "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
        + "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,Enemigo Final,4=13,1,3,true,Escalera,118=14,1,2,false,NO,0="
        + "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,2,false,NO,0=14,2,2,false,NO,0="
        + "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
        + "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
        + "0,5,3,true,Puerta,60=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,NO,0=14,5,2,false,NO,0="
        + "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
        + "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
        + "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
        + "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
        + "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";

    public static void CargarMapas()
    {
        // The first three '@' fields are header numbers and the fourth holds the map records; here
        // that gives NumeroTiles 3, ZonaId 4 and DesfaseMapa 81.
        string[] baseSplit = HiperCadena.Split('@');
        NumeroTiles = int.Parse(baseSplit[0]);
        // Index 0 holds the transparent texture and the rest hold tile textures: with NumeroTiles
        // 3 that is 5 columns, enough for indices 0 to 4 filled by LoadTextures.
        Textures = new Texture2D[2, NumeroTiles + 2];
        ZonaId = int.Parse(baseSplit[1]);
        DesfaseMapa = int.Parse(baseSplit[2]);

        string cadena = baseSplit[3];

        // Map records are separated by '#'; the constant holds one, so this yields a single entry.
        string[] mapasCadena = cadena.Split('#');

        Debug.Log("Mapas" + cadena);
        for (int i = 0; i < mapasCadena.Length; i++)
        {
            string mapaCadena = mapasCadena[i];
            // Each record is id|suelo|tiles|decorations; here id is 6 and suelo is 87, so the map
            // lands in Maps[6].
            string[] datosMapa = mapaCadena.Split('|');

            int id = int.Parse(datosMapa[0]);
            int suelo = int.Parse(datosMapa[1]);
            string tiles = datosMapa[2];
            string decoraciones = datosMapa[3];

            Maps[id] = new Mapa(suelo, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
            // The grid is 15 by 15 whatever the tile list holds; the constant lists rows 0 to 9
            // only, leaving Tiles[x, 10..14] null.
            Maps[id].Ancho = 15; Maps[id].Alto = 15;
            Maps[id].Tiles = new Tile[Maps[id].Ancho, Maps[id].Alto];

            string[] tilesInfo = tiles.Split('=');
            string[] decoracionesInfo = decoraciones.Split('=');

            for (int j = 0; j < tilesInfo.Length; j++)
            {
                string tileCadena = tilesInfo[j];

                // Fields are x, y, texture, collision flag, name, and a number passed to Tile as
                // decoration; e.g. 13,1,3,true,Escalera,118 puts a tile named Escalera with
                // texture 3 and 118 at 13,1.
                string[] tileDatos = tileCadena.Split(',');

                int x = int.Parse(tileDatos[0]);
                int y = int.Parse(tileDatos[1]);
                int tipo = int.Parse(tileDatos[2]);

                bool colicion;
                // Only the exact text false gives false; any other text, including False, counts
                // as true.
                if (tileDatos[3]=="false")
                    colicion = false;
                else
                    colicion = true;

                string nombre = tileDatos[4];
                int decoracion = int.Parse(tileDatos[5]);

                Maps[id].Tiles[x, y] = new Tile(x, y, tipo, colicion, nombre, decoracion);
            }

            // Decorations are applied after all tiles, so each x,y must name a tile created above
            // or the assignment meets a null entry.
            for (int j = 0; j < decoracionesInfo.Length; j++)
            {
                string decoCadena = decoracionesInfo[j];

                string[] decoDatos = decoCadena.Split(',');

                int x = int.Parse(decoDatos[0]);
                int y = int.Parse(decoDatos[1]);
                int decoId = int.Parse(decoDatos[2]);

                // Overwrites the value from the tile entry: 2,2,4 sets the tile at 2,2 to 4
                // although its entry gave 0.
                Maps[id].Tiles[x, y].TipoDecoracion = decoId;
            }
        }

        LoadTextures();
    }

    public static void LoadTextures()
    {
        Debug.Log("LOAD TEXTURES" + NumeroTiles);

        // Resources.Load returns null for a missing path, and the as cast gives null for a
        // non-texture asset.
        Textures[0, 0] = Resources.Load("trns") as Texture2D;

        // Runs NumeroTiles + 1 times: for NumeroTiles 3 it fills indices 1 to 4 from
        // Tiles/TexturasTiles/4/Tile_1 to Tile_4; row 1 of Textures is not filled here.
        for (int i = 0; i <= NumeroTiles; i++)
        {
            Textures[0, i + 1] = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i + 1)) as Texture2D;
        }


    }
}
