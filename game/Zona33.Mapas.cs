/*
 * Builds the zone's maps from one packed string. CargarMapas splits it into tile count, zone id,
 * map offset and a '#'-separated list of map records, fills a 15 by 15 Tile grid for each record,
 * applies the decoration overrides, then calls LoadTextures. LoadTextures fills the static
 * Textures array that CargarMapas sized from the tile count, and it builds its paths from the zone
 * id, so it relies on CargarMapas having set both first.
 */
using UnityEngine;
using System.Xml.Serialization;
using System;

public partial class Zona33 : MonoBehaviour
{

    /// <summary>
    /// Each record's first field picks the slot, so that field must be 0 to 14 or the store throws
    /// IndexOutOfRangeException.
    /// </summary>
    static public Mapa[] Maps = new Mapa[15];
    // One map, 247: stairs at 13,1 up to Ice City (215); east door to Ice Cave (183). Walls
    // (texture 2) round the border, floor (1) inside, wild-pet grass (decoration 4) at 2..5,2..3, a
    // random item of the zone at 12,8; doors and stairs use texture 3 and hold the map they lead
    // to.
    static private string HiperCadena = "3@33@247@0|247|"
        + "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
        + "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,3,true,Escalera,215=14,1,2,false,NO,0="
        + "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,Caza,0=3,2,1,true,Caza,0=4,2,1,true,Caza,0=5,2,1,true,Caza,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,true,NO,0=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,2,false,NO,0=14,2,2,false,NO,0="
        + "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,Caza,0=3,3,1,true,Caza,0=4,3,1,true,Caza,0=5,3,1,true,Caza,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
        + "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
        + "0,5,2,false,NO,0=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,NO,0=14,5,3,true,Puerta,183="
        + "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,NO,0=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
        + "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
        + "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,Objeto,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
        + "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0|"
        + "2,2,4=2,3,4=3,2,4=3,3,4=4,2,4=4,3,4=5,2,4=5,3,4";

    static public void CargarMapas()
    {
        // The header fields come in a fixed order, here "3", "33" and "247", and everything after
        // the third '@' is the map list.
        string[] FullData = HiperCadena.Split('@');
        NumeroTiles = int.Parse(FullData[0]);
        // With 3 tiles the second dimension is 5: slot 0 holds the transparent texture and
        // LoadTextures fills slots 1 to 4.
        Textures = new Texture2D[2,NumeroTiles+2];
        ZonaId = int.Parse(FullData[1]);
        DesfaseMapa = int.Parse(FullData[2]);
        // This string has no '#', so its single record "0|247|tiles|decorations" fills Maps[0]
        // with id 247.
        string[] Datos = FullData[3].Split('#');

        foreach (string datos in Datos)
        {
            string[] Elementos = datos.Split('|');
            int index = int.Parse(Elementos[0]);
            int id = int.Parse(Elementos[1]);
            string tiles = Elementos[2];
            string templedata = Elementos[3];

            Maps[index] = new Mapa(id, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);

          
            // Overrides the sizes passed to the constructor. The tile list here covers x 0..14 and
            // y 0..9, so the Tiles entries for y 10..14 stay null.
            Maps[index].Ancho = 15;
            Maps[index].Alto = 15;
            Maps[index].Tiles = new Tile[Maps[index].Ancho, Maps[index].Alto];
            string[] TilesData = tiles.Split('=');
            string[] TempleData = templedata.Split('=');

            for (int i = 0; i < TilesData.Length; i++)
            {
                string tiledata = TilesData[i];
                // Each entry reads x,y,texture,walkable,event,target, and x and y become the array
                // indices, so they must be below 15. For example, "13,1,3,true,Escalera,215" lands
                // in Tiles[13,1].
                string[] attr = tiledata.Split(',');
                int tipo = int.Parse(attr[0]);
                int clase = int.Parse(attr[1]);
                int decoracion = int.Parse(attr[2]);
                bool caminable = false;
                // Only the exact text "false" makes a tile blocked; any other value, including
                // "False", counts as walkable.
                if (attr[3] == "false")
                {
                    caminable = false;
                }
                else
                {
                    caminable = true;
                }

                string evento = attr[4];
                int tileIndex = int.Parse(attr[5]);

                Maps[index].Tiles[tipo, clase] = new Tile(tipo, clase, decoracion, caminable, evento, tileIndex);
            }

            // Runs after the tile loop because it writes into tiles that already exist; an
            // override naming a cell with no tile would throw NullReferenceException.
            for (int i = 0; i < TempleData.Length; i++)
            {
                string templeinfo = TempleData[i];
                string[] attr = templeinfo.Split(',');

                int coordx = int.Parse(attr[0]);
                int coordy = int.Parse(attr[1]);
                int templetipo = int.Parse(attr[2]);
                // Replaces whatever decoration the tile got when it was built, so "2,2,4" sets
                // Tiles[2,2].TipoDecoracion to 4.
                Maps[index].Tiles[coordx, coordy].TipoDecoracion = templetipo;
            }
        }
        LoadTextures();

    }

    static public void LoadTextures()
    {
        // Resources.Load returns null for a missing asset, and "as" also gives null for a
        // non-texture, so a bad path leaves a null slot instead of throwing.
        Textures[0, 0] = Resources.Load("trns") as Texture2D;
        // The inclusive bound loads NumeroTiles+1 textures into slots 1..NumeroTiles+1, which
        // fills the array exactly. For zone 33 this reads Tile_1 to Tile_4 from
        // Tiles/TexturasTiles/33/, and only row 0 of the first dimension is written.
        for(int i = 0; i <= NumeroTiles;i++)
        {
            Textures[0, i + 1] = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i + 1)) as Texture2D;
        }
    }
	
}
