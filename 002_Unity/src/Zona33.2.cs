using UnityEngine;
using System.Xml.Serialization;
using System;

public partial class Zona33 : MonoBehaviour
{

    static public Mapa[] Maps = new Mapa[15];
    static private string HiperCadena = "";

    static public void CargarMapas()
    {
        // The record is "tiles@zone@offset@maps"; maps are separated by '#', fields by '|', cells
        // by '=' and values by ','.
        string[] FullData = HiperCadena.Split('@');
        NumeroTiles = int.Parse(FullData[0]);
        Textures = new Texture2D[2,NumeroTiles+2];
        ZonaId = int.Parse(FullData[1]);
        DesfaseMapa = int.Parse(FullData[2]);
        string[] Datos = FullData[3].Split('#');

        foreach (string datos in Datos)
        {
            string[] Elementos = datos.Split('|');
            int index = int.Parse(Elementos[0]);
            int id = int.Parse(Elementos[1]);
            string tiles = Elementos[2];
            string templedata = Elementos[3];

            // Index must be 0..14 to fit Maps; a repeated index replaces the earlier map.
            Maps[index] = new Mapa(id, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);

          
            Maps[index].Ancho = 15;
            Maps[index].Alto = 15;
            Maps[index].Tiles = new Tile[Maps[index].Ancho, Maps[index].Alto];
            string[] TilesData = tiles.Split('=');
            string[] TempleData = templedata.Split('=');

            for (int i = 0; i < TilesData.Length; i++)
            {
                string tiledata = TilesData[i];
                string[] attr = tiledata.Split(',');
                int tipo = int.Parse(attr[0]);
                int clase = int.Parse(attr[1]);
                int decoracion = int.Parse(attr[2]);
                bool caminable = false;
                // Only the exact text "false" blocks walking; any other value counts as walkable.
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

                // Tipo and clase are used as grid coordinates, so both must be 0..14.
                Maps[index].Tiles[tipo, clase] = new Tile(tipo, clase, decoracion, caminable, evento, tileIndex);
            }

            for (int i = 0; i < TempleData.Length; i++)
            {
                string templeinfo = TempleData[i];
                string[] attr = templeinfo.Split(',');

                int coordx = int.Parse(attr[0]);
                int coordy = int.Parse(attr[1]);
                int templetipo = int.Parse(attr[2]);
                // This assumes the tile loop already created a tile at this cell; an empty cell
                // throws.
                Maps[index].Tiles[coordx, coordy].TipoDecoracion = templetipo;
            }
        }
        LoadTextures();

    }

    static public void LoadTextures()
    {
        Textures[0, 0] = Resources.Load("trns") as Texture2D;
        // The loop runs to NumeroTiles inclusive and fills slots 1..NumeroTiles+1, with slot 0
        // holding "trns". For example, NumeroTiles 3 loads Tile_1..Tile_4 into a second dimension
        // of length 5.
        for(int i = 0; i <= NumeroTiles;i++)
        {
            Textures[0, i + 1] = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i + 1)) as Texture2D;
        }
    }
	
}
