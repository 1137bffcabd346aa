using UnityEngine;

public partial class Zona2 : MonoBehaviour
{




    public static Mapa[] Maps;

    private static string HiperCadena;

    public static void CargarMapas()
    {
        // Fields are split by '@', maps by '#', map parts by '|', entries by '=' and values by
        // ','.
        string[] todo = HiperCadena.Split('@');
        NumeroTiles = int.Parse(todo[0]);
        // Sized NumeroTiles + 2 because LoadTextures fills slots 0 to NumeroTiles + 1; with
        // NumeroTiles 3 the row has 5 slots.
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

            int idMapa = int.Parse(DatosMapas[0]);
            int desfaseMapa = int.Parse(DatosMapas[1]);
            string tilesText = DatosMapas[2];
            string decoText = DatosMapas[3];

            // Maps must already exist with a length above the largest map id; it is not created
            // here.
            Zona2.Maps[idMapa] = new Mapa(desfaseMapa, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
            // The size set by the constructor is replaced with 15 by 15, so tile coordinates must
            // be 0 to 14.
            Zona2.Maps[idMapa].Ancho = 15;
            Zona2.Maps[idMapa].Alto = 15;

            Zona2.Maps[idMapa].Tiles = new Tile[Maps[idMapa].Ancho, Maps[idMapa].Alto];

            string[] tilesSplit = tilesText.Split('=');

            string[] decoSplit = decoText.Split('=');

            for (int ti = 0; ti < tilesSplit.Length; ti++)
            {
                string t = tilesSplit[ti];
                string[] tt = t.Split(',');
                int x = int.Parse(tt[0]);
                int y = int.Parse(tt[1]);
                int tid = int.Parse(tt[2]);
                bool bm;
                // Any text other than "false" counts as blocking.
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
                // Empty entries are skipped, but each remaining one needs a tile already set at
                // its x and y.
                if (t != "")
                {
                    string[] tt = t.Split(',');

                    int x = int.Parse(tt[0]);
                    int y = int.Parse(tt[1]);
                    int tid = int.Parse(tt[2]);
                    Zona2.Maps[idMapa].Tiles[x, y].TipoDecoracion = tid;
                }
            }
        }

        LoadTextures();
    }

    public static void LoadTextures()
    {
        Debug.Log("LOAD TEXTURES" + Zona2.NumeroTiles);
        // Only row 0 is filled, and slot 0 holds the "trns" texture.
        Zona2.Textures[0, 0] = Resources.Load("trns") as Texture2D;


        for (int ti = 0; ti <= Zona2.NumeroTiles; ti++)
        {
            Zona2.Textures[0, (ti + 1)] = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (ti + 1)) as Texture2D;
        }
    }
}
