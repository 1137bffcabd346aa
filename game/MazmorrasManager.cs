/*
 * Builds and shows a chain of NumeroMazmorras (10) connected dungeon maps held in the static Maps
 * array, where the map with Id n sits at index n − 1. CrearMazmorras creates the maps in ascending
 * order. Each map is blanked to walkable floor, given an exit door toward the next Id and seeded
 * with grass. PintarConexiones then adds the matching return doors, and finally each map lays its
 * walls. Exit placement reads the previous map's door, so creation must run in index order, and
 * DibujaPantallaMazmorras later paints map 1 and places the player on a walkable start cell.
 */
using UnityEngine;

public class MazmorrasManager {
    /// <summary>
    /// Map count; also the length of Maps and the Id at which PonerPuertas stops adding an exit
    /// door.
    /// </summary>
    public static int NumeroMazmorras = 10;
    public static int ZonaId = -1;
    public static int NumeroTiles = 10;
    /// <summary>
    /// Loaded by the static initialiser, the first time the class is touched.
    /// </summary>
    public static Sprite[] Sprites = Resources.LoadAll<Sprite>("Tiles/TexturasTiles/TilesZona31");

    /// <summary>
    /// Indexed by Id − 1; slots stay null until CrearMazmorra fills them.
    /// </summary>
    public static Mapa[] Maps = new Mapa[NumeroMazmorras];

    public static Mapa MiMapa;
    public static Character PersonajePlayer;
    public static int MapaId;
    public static int NuevaCeldaX;
    public static int NuevaCeldaY;
    /// <summary>
    /// Set to true once DibujaPantallaMazmorras has painted a map.
    /// </summary>
    public static bool Pintado = false;
    public static Tile PuertaAnterior;
    
    //----------------POSICIONES PARA SABER QUE PARED DIBUJAR
    public static int ParedArribaIzquierda = 26;
    /// <summary>
    /// Values stored in Tile.Tipo by PonerParedes for each wall side and corner; SpriteSuelo is the
    /// floor value every tile gets in InicizarMapaVacioEnBlanco.
    /// </summary>
    public static int ParedArriba = 27;
    public static int ParedArribaDerecha = 28;
    
    public static int ParedAbajo = 30;
    public static int ParedAbajoIzquierda = 29;
    public static int ParedAbajoDerecha = 31;

    public static int ParedIzquierda = 32;
    public static int SpriteSuelo = 33;
    public static int ParedDerecha = 34;

    public static int SpriteNada = 25;
    public static int SpritePuertaIzquierdaArriba = 35;
    public static int SpritePuertaIzquierdaAbajo = 37;

    public static int SpritePuertaDerechaArriba = 36;
    public static int SpritePuertaDerechaAbajo = 38;

    /// <summary>
    /// Grass decorations; PonerHierbas picks one of these at random for each grass tile.
    /// </summary>
    public static int[] SpriteHierba = new int[] { 88, 89 };
    //------------------------------------------------------------

    //----------------POSICIONES LIMITE
    public static int XMinima = 0;
    /// <summary>
    /// Border coordinates: a door lies on one of these lines, and DamePuertaContraria and
    /// DamePuertaSalida use them to tell which wall a tile is on.
    /// </summary>
    public static int XMaxima = 14;
    public static int YMinima = 0;
    public static int YMaxima = 9;
    //------------------------------------------------------------



    public static void DibujaPantallaMazmorras() {
        // Start state for a paint: map 1, with the player aimed at cell (1, 1).
        Pintado = false;
        MapaId = 1;
        NuevaCeldaX = 1;
        NuevaCeldaY = 1;

        Mapas.PreloadMapas(-1);

        if (Pintado)
        {
            MiMapa.BorrarObjetos();
        }
        else
        {

        }
        MiMapa = DameMapa(MapaId);
        MiMapa.PintarMapa(false,true);

        // If (1, 1) is not walkable, the player starts on the cell from DameUnaPuerta, read as [x,
        // y].
        if (!MiMapa.Tiles[NuevaCeldaX, NuevaCeldaY].Caminable)
        {
            int[] ArrayPuerta = MiMapa.DameUnaPuerta();
            NuevaCeldaX = ArrayPuerta[0];
            NuevaCeldaY = ArrayPuerta[1];
        }
        // The new Character is stored in AventuraManager.PersonajePlayer.
        AventuraManager.PersonajePlayer = new Character(NuevaCeldaX, NuevaCeldaY, true);

        Pintado = true;
    }
    /// <summary>
    /// Maps a 1-based Id to its slot: Id 1 gives Maps[0] and Id 10 gives Maps[9]; an Id outside 1
    /// to 10 throws IndexOutOfRangeException.
    /// </summary>
    public static Mapa DameMapa(int Id)
    {
        Debug.Log("Id");
        return Maps[Id - 1];
    }

    //-----------funciones para cargar al principio el juego 

    public static void CrearMazmorras() {

        // Ascending order is required because PonerPuertas for slot P reads the doors of slot P −
        // 1.
        for (int P = 0; P < Maps.Length; P++)
        {
            CrearMazmorra(P);
        }
        // Return doors can be written only after every map exists, since each one goes into the
        // map its door leads to.
        PintarConexiones();
        for (int P = 0; P < Maps.Length; P++)
        {
            Maps[P].PonerParedes();
        }
        

    }

    public static void CrearMazmorra(int PosicionEnArray)
    {

        // The constructor gets the adventure defaults; the size is then set to 15 by 15 and the
        // tile array is replaced to match.
        Maps[PosicionEnArray] = new Mapa(PosicionEnArray + 1, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles,ZonaId);
        Maps[PosicionEnArray].Ancho = 15;
        Maps[PosicionEnArray].Alto = 15;
        Maps[PosicionEnArray].Tiles = new Tile[Maps[PosicionEnArray].Ancho,Maps[PosicionEnArray].Alto];

        // Order inside one map: blank floor, then the exit door, then grass, so grass never lands
        // on the exit tile, whose TipoObjeto is no longer "NO".
        InicizarMapaVacioEnBlanco(PosicionEnArray);
       
       
        PonerPuertas(PosicionEnArray);
        
        PonerHierbas(PosicionEnArray);

    }
    public static void InicizarMapaVacioEnBlanco(int PosicionEnArray) {
        Mapa TheMap = Maps[PosicionEnArray];

        for (int i = 0; i < TheMap.Ancho; i++)
        {
            for (int j = 0; j < TheMap.Alto; j++)
            {

                // Every tile starts as walkable floor with no object ("NO"), feature 0 and no
                // decoration.
                TheMap.Tiles[i, j] = new Tile(i, j, SpriteSuelo, true, "NO", 0);
                TheMap.Tiles[i,j].TipoDecoracion = 0;
                
            }
        }
    }
    //-------------------------------------------

    public static void PonerParedes(int PosicionEnArray) {
        Mapa TheMap = Maps[PosicionEnArray];
        for (int i = 0; i < TheMap.Ancho; i++)
        {
            for (int j = 0; j < TheMap.Alto; j++)
            {
                // Only tiles whose x or y equals a border limit change; x is tested first, so a
                // corner takes its sprite from the x branch, e.g. (0, 0) becomes
                // ParedArribaIzquierda.
                if (i == XMinima)
                {
                    if (j == YMinima)
                    {
                        TheMap.Tiles[i, j].Tipo = ParedArribaIzquierda;
                        TheMap.Tiles[i, j].Caminable = false;
                    }
                    else if (j == YMaxima)
                    {
                        TheMap.Tiles[i, j].Tipo = ParedAbajoIzquierda;
                        TheMap.Tiles[i, j].Caminable = false;
                    }
                    else
                    {
                        TheMap.Tiles[i, j].Tipo = ParedIzquierda;
                        TheMap.Tiles[i, j].Caminable = false;
                    }

                }
                else if (i == XMaxima)
                {
                    if (j == YMinima)
                    {
                        TheMap.Tiles[i, j].Tipo = ParedArribaDerecha;
                        TheMap.Tiles[i, j].Caminable = false;
                    }
                    else if (j == YMaxima)
                    {
                        TheMap.Tiles[i, j].Tipo = ParedAbajoDerecha;
                        TheMap.Tiles[i, j].Caminable = false;
                    }
                    else
                    {
                        TheMap.Tiles[i, j].Tipo = ParedDerecha;
                        TheMap.Tiles[i, j].Caminable = false;
                    }


                }
                else if (j == YMinima)
                {
                    if (i == XMinima)
                    {
                        TheMap.Tiles[i, j].Tipo = ParedArribaIzquierda;
                        TheMap.Tiles[i, j].Caminable = false;
                    }
                    else if (i == XMaxima)
                    {
                        TheMap.Tiles[i, j].Tipo = ParedArribaDerecha;
                        TheMap.Tiles[i, j].Caminable = false;
                    }
                    else
                    {
                        TheMap.Tiles[i, j].Tipo = ParedArriba;
                        TheMap.Tiles[i, j].Caminable = false;
                    }


                }
                else if (j == YMaxima)
                {
                    if (i == XMinima)
                    {
                        TheMap.Tiles[i, j].Tipo = ParedAbajoIzquierda;
                        TheMap.Tiles[i, j].Caminable = false;
                    }
                    else if (i == XMaxima)
                    {
                        TheMap.Tiles[i, j].Tipo = ParedAbajoDerecha;
                        TheMap.Tiles[i, j].Caminable = false;
                    }
                    else
                    {
                        TheMap.Tiles[i, j].Tipo = ParedAbajo;
                        TheMap.Tiles[i, j].Caminable = false;
                    }
                }


            }
        }
    }
    /// <summary>
    /// Returns the mirror position on the opposite wall, keeping the other coordinate: (0, 5) gives
    /// (14, 5) and (7, 9) gives (7, 0). x is checked first, so a corner mirrors horizontally; a
    /// tile on no border gives (-1, -1).
    /// </summary>
    public static Tile DamePuertaContraria(Tile Puerta)
    {
        Tile Puerta2 = new Tile(-1, -1);
        if (Puerta.X == XMinima)
        {
            Puerta2.X = XMaxima;
            Puerta2.Y = Puerta.Y;
        }
        else if (Puerta.X == XMaxima)
        {
            Puerta2.X = XMinima;
            Puerta2.Y = Puerta.Y;
        }
        else if (Puerta.Y == YMinima)
        {
            Puerta2.X = Puerta.X;
            Puerta2.Y = YMaxima;
        }
        else if (Puerta.Y == YMaxima)
        {
            Puerta2.X = Puerta.X;
            Puerta2.Y = YMinima;
        }
        return Puerta2;


    }
    public static Tile DamePuertaSalida(Tile TileEntrada) {
        // Pantalla1 is the entrance's wall in the coding listed below; it stays -1 for the (-1,
        // -1) entrance of map 1, so any wall can then be picked.
        int Pantalla1 = -1;
        int Pantalla2 = -1;

        

        //0 ARRIBA
        //1 DERECHA
        //2 ABAJO
        //3 IZQIERDA
        if (TileEntrada.X == XMinima)
        {
            Pantalla1 = 3;
        }
        else if (TileEntrada.X == XMaxima)
        {
            Pantalla1 = 1;
        }
        else if (TileEntrada.Y == YMinima)
        {
            Pantalla1 = 0;
        }
        else if (TileEntrada.Y == YMaxima)
        {
            Pantalla1 = 2;
        }

        // Integer Random.Range excludes its upper bound, so this draws 0 to 3 and redraws until it
        // differs from the entrance's wall, e.g. an entrance on the left (3) leaves 0, 1 or 2.
        Pantalla2 = UnityEngine.Random.Range(0, 4);
        while (Pantalla2 == Pantalla1) {
            Pantalla2 = UnityEngine.Random.Range(0, 4);
        }

        Tile Salida = new Tile(-1, -1);
        if (Pantalla2 == 0)
        {
            // Range(1, 14) gives x from 1 to 13, keeping the exit off the corners; the side walls
            // likewise draw y from 1 to 8.
            Salida.X = UnityEngine.Random.Range(XMinima+1,XMaxima);
            Salida.Y = YMinima;
        }
        else if (Pantalla2 == 1)
        {
            Salida.X = XMaxima;
            Salida.Y = UnityEngine.Random.Range(YMinima + 1, YMaxima);
        }
        else if (Pantalla2 == 2)
        {
            Salida.X = UnityEngine.Random.Range(XMinima + 1, XMaxima);
            Salida.Y = YMaxima;
        }
        else if (Pantalla2 == 3)
        {
            Salida.X = XMinima;
            Salida.Y = UnityEngine.Random.Range(YMinima + 1, YMaxima);
        }
        
        return Salida;
    }
    
    public static void PonerHierbas(int PosicionEnArray)
    {
        Mapa TheMap = Maps[PosicionEnArray];
        for (int i = 0; i < TheMap.Ancho; i++)
        {
            for (int j = 0; j < TheMap.Alto; j++)
            {
                // Only empty walkable tiles can get grass, so door tiles ("Puerta") are skipped.
                if (TheMap.Tiles[i,j].Caminable && TheMap.Tiles[i, j].TipoObjeto=="NO")
                {
                    // Roll 0 to 999, plus 100 for each neighbour already marked "Caza"; a total
                    // above 800 makes grass. With no such neighbours that is 199 chances in 1000,
                    // with two it is 399 (rolls 601 to 999).
                    int Random = UnityEngine.Random.Range(0, 1000);
                    int Random2 = 0;
                    // Neighbours at index 0 and at the last index in either direction are not
                    // counted, because of the strict > 0 and < length − 1 tests.
                    if (i - 1 > 0)
                    {
                        if (TheMap.Tiles[i - 1,j].TipoObjeto=="Caza")
                        {
                            Random2++;
                        }
                        if (j - 1 > 0)
                        {
                            if (TheMap.Tiles[i - 1, j - 1].TipoObjeto == "Caza")
                            {
                                Random2++;
                            }
                        }
                        if (j+1 < TheMap.Alto-1)
                        {
                            if (TheMap.Tiles[i - 1, j + 1].TipoObjeto == "Caza")
                            {
                                Random2++;
                            }
                        }
                    }
                    if (i + 1 < TheMap.Ancho - 1)
                    {
                        if (TheMap.Tiles[i + 1, j].TipoObjeto == "Caza")
                        {
                            Random2++;
                        }
                        if (j - 1 > 0)
                        {
                            if (TheMap.Tiles[i +1, j - 1].TipoObjeto == "Caza")
                            {
                                Random2++;
                            }
                        }
                        if (j + 1 < TheMap.Alto - 1)
                        {
                            if (TheMap.Tiles[i +1, j + 1].TipoObjeto == "Caza")
                            {
                                Random2++;
                            }
                        }
                    }
                    if (TheMap.Tiles[i,j].TipoObjeto == "Caza")
                    {
                        Random2++;
                    }
                    if (j - 1 > 0)
                    {
                        if (TheMap.Tiles[i, j - 1].TipoObjeto == "Caza")
                        {
                            Random2++;
                        }
                    }
                    if (j + 1 < TheMap.Alto  - 1)
                    {
                        if (TheMap.Tiles[i, j + 1].TipoObjeto == "Caza")
                        {
                            Random2++;
                        }
                    }
                    // The scan runs column by column, so tiles later in the scan are still "NO"
                    // when this tile is rolled; only earlier neighbours raise the chance, which
                    // clusters the grass.
                    Random += (Random2 * 100);
                    if (Random>800)
                    {

                        TheMap.Tiles[i, j].TipoObjeto = "Caza";

                        // Range(0, Length) picks index 0 or 1 of SpriteHierba.
                        int RandomHierba = UnityEngine.Random.Range(0, SpriteHierba.Length);
                        TheMap.Tiles[i,j].TipoDecoracion = SpriteHierba[RandomHierba];
                        
                    }
                    

                }
            }
        }
    }
    public static void PonerPuertas(int PosicionEnArray)
    {
        Mapa TheMap = Maps[PosicionEnArray];
        bool HayEntrada = true;
        bool HaySalida = true;
        // Map 1 gets no entrance and the last map (Id at or above NumeroMazmorras) gets no exit.
        if (TheMap.Id==1)
        {
            HayEntrada = false;
        }
        if (TheMap.Id  >= MazmorrasManager.NumeroMazmorras)
        {
            HaySalida = false;
        }

        Tile Entrada = new Tile(-1, -1);
        Tile Salida = new Tile(-1, -1);
        if (HayEntrada)
        {
            // The entrance is the mirror of the previous map's door whose CaracteristicasObjeto
            // equals this map's Id; if none matches, Entrada stays (-1, -1).
            Tile[] PuertasAnteriores = Maps[PosicionEnArray - 1].DamePuertas();
            for (int z = 0; z < PuertasAnteriores.Length; z++)
            {
                if (PuertasAnteriores[z].CaracteristicasObjeto == TheMap.Id)
                {
                    Entrada = DamePuertaContraria(PuertasAnteriores[z]);
                }
            }
        }
        if (HaySalida)
        {
            // Entrada is where the previous map's return door will go, or (-1,-1) for map 1, so
            // the exit is placed on a different wall.
            Salida = DamePuertaSalida(Entrada);
            Debug.Log("Salida" + Salida.X + "," + Salida.Y);
            TheMap.Tiles[Salida.X,Salida.Y].TipoObjeto = "Puerta";
            // The target Id stored here is what PintarConexiones later reads to find the map that
            // receives the return door.
            TheMap.Tiles[Salida.X,Salida.Y].CaracteristicasObjeto = TheMap.Id + 1;
            TheMap.Tiles[Salida.X, Salida.Y].Caminable = true;
            TheMap.PintarSpritePuerta(Salida);
            Debug.Log("PONEMOS UNA PUERTA HACIA EL " + (TheMap.Id + 1));
        }
    }
    
    /// <summary>
    /// For each door of each map, writes a door on the opposite wall of the target map (slot
    /// CaracteristicasObjeto − 1) that leads back. Example: map 1's exit at (14, 5) toward 2 gives
    /// map 2 a door at (0, 5) toward 1. Mirroring twice returns the original tile, so processing a
    /// return door added earlier rewrites the first map's door with the same values.
    /// </summary>
    public static void PintarConexiones() {
        for (int i = 0; i < Maps.Length; i++)
        {
            Mapa TheMap = Maps[i];
            Tile[] Puertas = TheMap.DamePuertas();
            for (int z = 0; z < Puertas.Length; z++)
            {
                Debug.Log(TheMap.Id + "Puertas[z].CaracteristicasObjeto" + Puertas[z].CaracteristicasObjeto);
                int Posicion = Puertas[z].CaracteristicasObjeto - 1;
                Tile EntradaDeOtroMapa = new Tile(-1,-1);
                EntradaDeOtroMapa = DamePuertaContraria(Puertas[z]);
                Debug.Log("MAPA " + Puertas[z].CaracteristicasObjeto + " Pos: " + Posicion + " Entrada" + EntradaDeOtroMapa.X + "," + EntradaDeOtroMapa.Y + " HACIA" + TheMap.Id);
                // A door whose CaracteristicasObjeto is 0 or above NumeroMazmorras would index
                // outside Maps and throw.
                Mapa TheMap2 = Maps[Posicion];
                TheMap2.Tiles[EntradaDeOtroMapa.X ,EntradaDeOtroMapa.Y ].TipoObjeto = "Puerta";
                TheMap2.Tiles[EntradaDeOtroMapa.X ,EntradaDeOtroMapa.Y ].CaracteristicasObjeto = TheMap.Id;
                TheMap2.Tiles[EntradaDeOtroMapa.X, EntradaDeOtroMapa.Y].Caminable = true;
                TheMap2.PintarSpritePuerta(EntradaDeOtroMapa);
            }
        }
    }
}
