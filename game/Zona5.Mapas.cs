/*
 * Parses one delimited string into the static map table, then loads tile textures from Resources.
 * CargarMapas reads a header of tile count, zone id and an offset, then a list of maps separated
 * by '#'. Each map has an id, a type, a tile list and a decoration list. Every tile is built from
 * six comma fields, and decorations are written onto tiles already created. LoadTextures depends
 * on NumeroTiles, ZonaId and the Textures array set up in CargarMapas, which calls it last; all
 * state is static and shared across the partial class.
 */
using System;
using UnityEngine;

public partial class Zona5 : MonoBehaviour
{

    /// <summary>
    /// Fixed table of 32 maps indexed by map id; slots with no map in the string stay null.
    /// </summary>
    public static Mapa[] Maps = new Mapa[32];

    public static void CargarMapas()
    {
        // Header fields are separated by '@'; for the string below they are "3", "5", "158" and
        // the rest, which starts "25|183|". "@"[0] passes the char '@' to Split.
        string[] arrayCadena = HiperCadena.Split("@"[0]);
        NumeroTiles = Int32.Parse(arrayCadena[0]);

        // Two rows and NumeroTiles + 2 columns: column 0 takes the "trns" texture and columns
        // 1..NumeroTiles+1 the zone tiles, so 3 tiles give width 5. LoadTextures fills only row 0.
        Textures = new Texture2D[2, NumeroTiles + 2];

        // ZonaId picks the texture folder in LoadTextures; DesfaseMapa is only stored here.
        ZonaId = Int32.Parse(arrayCadena[1]);
        DesfaseMapa = Int32.Parse(arrayCadena[2]);

        string mapas = arrayCadena[3];

        // Maps are separated by '#'; the string below has none, so one map is parsed, with id 25
        // and type 183.
        string[] arrayMapas = mapas.Split("#"[0]);

        Debug.Log("Mapas" + mapas);

        for (int i = 0; i < arrayMapas.Length; i++)
        {
            string mapa = arrayMapas[i];

            string[] arrayMapa = mapa.Split("|"[0]);
            // id indexes Maps directly, so it must be 0..31, and a repeated id replaces the
            // earlier map.
            int id = Int32.Parse(arrayMapa[0]);
            int type = Int32.Parse(arrayMapa[1]);
            string cadenaColisiones = arrayMapa[2];
            string cadenaDecorado = arrayMapa[3];

            Maps[id] = new Mapa(type, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);

            // These assignments overwrite the size after construction, so every map is 15 by 15
            // and any tile coordinate outside 0..14 throws.
            Maps[id].Ancho = 15;
            Maps[id].Alto = 15;
            Maps[id].Tiles = new Tile[Maps[id].Ancho, Maps[id].Alto];

            // DIVIDIR COLISIONES

            string[] arrayColisiones = cadenaColisiones.Split("="[0]);
            // Both lists use '=' between entries and ',' between fields.
            string[] arrayDecorados = cadenaDecorado.Split("="[0]);

            for (int j = 0; j < arrayColisiones.Length; j++)
            {
                string cadenaTileColision = arrayColisiones[j];

                string[] arrayTileColision = cadenaTileColision.Split(","[0]);

                // Each entry is x,y,texture,flag,NPC text,screen id. Fewer than six fields throws
                // IndexOutOfRangeException, and non-numeric values throw FormatException.
                int x = Int32.Parse(arrayTileColision[0]);
                int y = Int32.Parse(arrayTileColision[1]);
                int tipo = Int32.Parse(arrayTileColision[2]);

                bool colission;

                // Only the exact text "false" gives false; "true", "False" or any other text gives
                // true.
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

                // Cells not listed stay null; the string below lists rows 0..9 only, so rows
                // 10..14 hold no Tile.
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

                // A decoration needs a tile already created at its x,y by the list above, or this
                // dereferences null. For example, 2,2,4 sets the tile at 2,2 to decoration 4.
                Maps[id].Tiles[x, y].TipoDecoracion = tipo;
            }
        }

        // Runs after parsing because the texture paths use NumeroTiles and ZonaId set above.
        LoadTextures();
    }

    public static void LoadTextures()
    {
        Debug.Log("LOAD TEXTURES" + NumeroTiles);

        // Slot 0 holds the "trns" resource; the as-cast leaves null if it is missing or not a
        // Texture2D.
        Textures[0, 0] = Resources.Load("trns") as Texture2D;

        for (int i = 0; i <= NumeroTiles; i++)
        {
            // i runs 0..NumeroTiles, so NumeroTiles + 1 files load. With 3 tiles and zone 5,
            // Tiles/TexturasTiles/5/Tile_1 through Tile_4 go into slots 1..4.
            Textures[0, i + 1] = Resources.Load("Tiles/TexturasTiles/" + Zona5.ZonaId + "/Tile_" + (i + 1)) as Texture2D;
        }
    }

    // One map, 183 (the map of the zone's pet that lives only there): west door to Ice City
    // Subterrain (247); the zone's boss before the east door to Snow Zone (190). Walls (texture 2)
    // round the border, floor (1) inside, wild-pet grass (decoration 4) at 2..5,2..3, a random item
    // of the zone at 12,8; doors and stairs use texture 3 and hold the map they lead to.
    private static string HiperCadena = "3@5@158@25|183|"
        + "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
        + "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,1,true,NO,0=14,1,2,false,NO,0="
        + "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,1,true,NO,0=14,2,2,false,NO,0="
        + "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
        + "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
        + "0,5,3,true,Puerta,247=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,Enemigo Final,5=14,5,3,true,Puerta,190="
        + "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
        + "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
        + "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
        + "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
        + "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";
}
