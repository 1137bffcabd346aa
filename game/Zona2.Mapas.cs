/*
 * Builds the zone's maps from one packed string, then loads the zone's tile textures. CargarMapas
 * splits the string by '@' into tile count, zone id, zone offset and map data. It then splits by
 * '#' into maps, by '|' into id, offset, cells and decorations, by '=' into entries and by ','
 * into fields, and stores each Mapa in Maps at its id. It sets the static NumeroTiles, ZonaId and
 * Textures that LoadTextures reads, so LoadTextures must run after them, and CargarMapas calls it
 * as its last step.
 */
using UnityEngine;

public partial class Zona2 : MonoBehaviour
{




    /// <summary>
    /// Indexed by the map id in the data, so ids must be 0 to 31; the packed data here puts its one
    /// map at index 0, with offset 25.
    /// </summary>
    public static Mapa[] Maps = new Mapa[32];

    // One map, 25: west door to Tera School (9); the zone's boss before the east door to Blue
    // Forest (60). Walls (texture 2) round the border, floor (1) inside, wild-pet grass (decoration
    // 4) at 2..5,2..3, a random item of the zone at 12,8; doors and stairs use texture 3 and hold
    // the map they lead to.
    private static string HiperCadena = "3@2@25@0|25|"
        + "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
        + "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,1,true,NO,0=14,1,2,false,NO,0="
        + "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,1,true,NO,0=14,2,2,false,NO,0="
        + "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
        + "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
        + "0,5,3,true,Puerta,9=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,Enemigo Final,2=14,5,3,true,Puerta,60="
        + "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
        + "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
        + "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
        + "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
        + "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";

    public static void CargarMapas()
    {
        // The four parts are tile count (3), zone id (2), zone offset (25) and the map data.
        string[] todo = HiperCadena.Split('@');
        NumeroTiles = int.Parse(todo[0]);
        // The second dimension is NumeroTiles + 2 because LoadTextures fills slot 0 plus slots 1
        // to NumeroTiles + 1; with 3 tiles that is 5 slots.
        Textures = new Texture2D[2, NumeroTiles + 2];

        ZonaId = int.Parse(todo[1]);
        DesfaseMapa = int.Parse(todo[2]);
        string TodosMapas = todo[3];

        string[] Mapas = TodosMapas.Split('#');
        Debug.Log("Mapas" + TodosMapas);
        for (int i = 0; i < Mapas.Length; i++)
        {
            string stworlddata = Mapas[i];

            string[] DatosMapas = stworlddata.Split('|');

            // A map needs all four '|' parts (id, offset, cells, decorations), or DatosMapas[3]
            // throws.
            int idMapa = int.Parse(DatosMapas[0]);
            int desfaseMapa = int.Parse(DatosMapas[1]);
            string tilesText = DatosMapas[2];
            string decoText = DatosMapas[3];

            Zona2.Maps[idMapa] = new Mapa(desfaseMapa, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
            // The size from the AventuraManager defaults is replaced by 15 by 15; the cells in the
            // string cover x 0 to 14 and y 0 to 9, and only those slots receive a Tile.
            Zona2.Maps[idMapa].Ancho = 15;
            Zona2.Maps[idMapa].Alto = 15;

            Zona2.Maps[idMapa].Tiles = new Tile[Maps[idMapa].Ancho, Maps[idMapa].Alto];

            string[] tilesSplit = tilesText.Split('=');

            string[] decoSplit = decoText.Split('=');

            for (int ti = 0; ti < tilesSplit.Length; ti++)
            {
                string t = tilesSplit[ti];
                // The cell fields are x, y, texture id, walkable flag, a type text such as Puerta
                // or Caza, and an integer.
                string[] tt = t.Split(',');
                int x = int.Parse(tt[0]);
                int y = int.Parse(tt[1]);
                int tid = int.Parse(tt[2]);
                bool bm;
                // Only the exact text "false" gives false; any other text, "False" included,
                // counts as true.
                if (tt[3] == "false")
                    bm = false;
                else
                    bm = true;
                string dt = tt[4];
                int it = int.Parse(tt[5]);

                Zona2.Maps[idMapa].Tiles[x, y] = new Tile(x, y, tid, bm, dt, it);

            }

            for (int ti = 0; ti < decoSplit.Length; ti++)
            {
                string t = decoSplit[ti];
                // An empty decoration part splits into one empty string, so this check makes it
                // add nothing.
                if (t != "")
                {
                    string[] tt = t.Split(',');

                    int x = int.Parse(tt[0]);
                    int y = int.Parse(tt[1]);
                    int tid = int.Parse(tt[2]);
                    // Decorations are set on the Tile created in the loop above, so each one must
                    // name a cell present in the cell list.
                    Zona2.Maps[idMapa].Tiles[x, y].TipoDecoracion = tid;
                }
            }
        }

        LoadTextures();
    }

    public static void LoadTextures()
    {
        Debug.Log("LOAD TEXTURES" + Zona2.NumeroTiles);
        // Slot 0 gets the texture at "trns"; Resources.Load yields null here if nothing at that
        // path loads as a Texture2D.
        Zona2.Textures[0, 0] = Resources.Load("trns") as Texture2D;


        // The bound is inclusive, so ti runs from 0 to NumeroTiles and loads Tile_1 to
        // Tile_(NumeroTiles+1) into slots 1 and up. With NumeroTiles 3 and ZonaId 2, the paths run
        // from Tiles/TexturasTiles/2/Tile_1 to Tile_4. Only the first row of Textures is filled.
        for (int ti = 0; ti <= Zona2.NumeroTiles; ti++)
        {
            Zona2.Textures[0, (ti + 1)] = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (ti + 1)) as Texture2D;
        }
    }
}
