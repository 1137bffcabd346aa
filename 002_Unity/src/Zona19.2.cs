using UnityEngine;

public partial class Zona19 : MonoBehaviour {
	
	// Variables públicas
	public static Mapa[] Maps;
	private static string HiperCadena = "49@19@1000@0|8|.100,0,MASK+W,false,Barril.p3d,0=0,1,MASK+W,false,Barril.p3d,0" + "=1,0,MASK+W,false,Barril.p3d,0=1,1,MASK+W,false,Barril.p3d,0" + "=2,0,MASK+W,false,Barril.p3d,0=2,1,MASK+W,false,Barril.p3d,0" + "=3,0,MASK+W,false,Barril.p3d,0=3,1,MASK+W,false,Barril.p3d,0" + "=4,0,MASK+W,false,Barril.p3d,0=4,1,MASK+W,false,Barril.p3d,0" + "=5,0,MASK+W,false,Barril.p3d,0=6,0,MASK+W,false,Barril.p3d,0" + "=6,1,MASK+W,false,Barril.p3d,0=7,0,MASK+W,false,Barril.p3d,0" + "=7,1,MASK+W,false,Barril.p3d,0=9,0,MASK+W,false,Escudo_Bueno.p3d,0" + "=9,1,MASK+W,false,Escudo_Bueno.p3d,0=10,0,MASK+W,false,Escudo_Bueno.p3d,0" + "=10,2,MASK+W,false,Escudo_Bueno.p3d,0=10,3,MASK+W,false,Escudo_Bueno.p3d,0" + "=11,2,MASK+W,false,Escudo_Bueno.p3d,0=11,3,MASK+W,false,Escudo_Bueno.p3d,0" + "=11,4,MASK+W,false,Escudo_Bueno.p3d,0=11,11,MASK+W,false,Escudo_Bueno.p3d,0" + "=11,12,MASK+W,false,Escudo_Bueno.p3d,0=11,13,MASK+W,false,Escudo_Bueno.p3d,0" + "=12,2,MASK+W,false,Escudo_Bueno.p3d,0=12,3,MASK+W,false,Escudo_Bueno.p3d,0" + "=12,11,MASK+W,false,Escudo_Bueno.p3d,0=12,12,MASK+W,false,Escudo_Bueno.p3d,0" + "=12,13,MASK+W,false,Escudo_Bueno.p3d,0=13,1,MASK+W,false,Escudo_Bueno.p3d,0" + "=13,2,MASK+W,false,Escudo_Bueno.p3d,0=13,3,MASK+W,false,Escudo_Bueno.p3d,0" + "=14,0,MASK+W,false,Escudo_Bueno.p3d,0=14,1,MASK+W,false,Escudo_Bueno.p3d,0" + "#1|9|.93,0,MASK+W,false,Arbol_Pequenno.m3d,0=91,0,MASK+W,false,Arbol_Pequenno.m3d,0" + "=91,0,Ymca.ymca,false,,0=98,0,Ymca.ymca,false,,0" + "=99,0,MASK+W,false,Arbol_Pequenno.m3d,0=100,0,MASK+W,false,Arbol_Pequenno.m3d,0" + "=100,0,Ymca.ymca,false,,0#2|8|.3,9,MASK+W,false,Escudo_Bueno.p3d,0" + "=3,10,MASK+W,false,Escudo_Bueno.p3d,0=3,10,FoxPort.fox,false,,0" + "=4,9,MASK+W,false,Escudo_Bueno.p3d,0=4,10,MASK+W,false,Escudo_Bueno.p3d,0" + "=5,9,MASK+W,false,Escudo_Bueno.p3d,0=5,10,MASK+W,false,Escudo_Bueno.p3d,0" + "=6,8,MASK+W,false,Escudo_Bueno.p3d,0=6,9,MASK+W,false,Escudo_Bueno.p3d,0" + "=6,9,Ymca.ymca,false,,0=6,10,Ymca.ymca,false,,0" + "=7,8,MASK+W,false,Escudo_Bueno.p3d,0=7,9,MASK+W,false,Escudo_Bueno.p3d,0" + "=7,10,MASK+W,false,Escudo_Bueno.p3d,0=7,10,FoxPort.fox,false,,0" + "=8,9,MASK+W,false,Escudo_Bueno.p3d,0#3|20|.72,13,FoxUniv.fox,false,,1" + "=7,94,Ymca.ymca,false,,0#4|7|.98,46,MASK+W,false,Cofre_abierto.p3d,0" + "=2,9,MASK+W,false,Cofre_abierto.p3d,0=11,95,MASK+W,false,Escudo_Bueno.p3d,0" + "=11,95,Ymca.ymca,false,,0=12,95,MASK+W,false,Escudo_Bueno.p3d,0" + "=13,94,MASK+W,false,Escudo_Bueno.p3d,0=13,95,MASK+W,false,Escudo_Bueno.p3d,0" + "=14,94,MASK+W,false,Escudo_Bueno.p3d,0=14,95,MASK+W,false,Escudo_Bueno.p3d,0" + "=26,36,MASK+W,false,Cofre_abierto.p3d,0#5|13|.35,3,MASK+W,false,Cajon.3D,0" + "=2,0,MASK+W,false,Cajon.3D,0=19,91,MASK+W,false,Arbol_Pequenno.m3d,0" + "=20,93,MASK+W,false,Arbol_Pequenno.m3d,0=22,91,MASK+W,false,Arbol_Pequenno.m3d,0" + "=28,68,MASK+W,false,Arbol_Pequenno.m3d,0#6|8|.68,26,MASK+W,false,Sofa.3D,0" + "=8,32,MASK+W,false,Sofa.3D,0#7|38|.14,40,DeNiro.deniro,false,,0" + "=13,44,MASK+W,false,Cofre_abierto.p3d,0#8|30|.13,40,MASK+W,false,Inferior_Corto_Azul.p3d,0" + "#9|9|.88,72,MASK+W,false,Escudo_Bueno.p3d,0=91,0,MASK+W,false,Escudo_Bueno.p3d,0" + "=91,0,Ymca.Yma,false,,0=98,0,Ymca.Yma,false,,0=99,0,MASK+W,false,Escudo_Bueno.p3d,0" + "=100,0,MASK+W,false,Escudo_Bueno.p3d,0=100,0,Ymca.Yma,false,,0#10|8|.3,9,MASK+W,false,Arbol_Pequenno.m3d,0" + "=3,10,MASK+W,false,Arbol_Pequenno.m3d,0=4,9,MASK+W,false,Arbol_Pequenno.m3d,0" + "=5,9,MASK+W,false,Arbol_Pequenno.m3d,0=6,8,MASK+W,false,Arbol_Pequenno.m3d,0" + "=6,9,MASK+W,false,Arbol_Pequenno.m3d,0=6,9,Ymca.Yma,false,,0=6,10,Ymca.Yma,false,,0" + "=7,8,MASK+W,false,Arbol_Pequenno.m3d,0=7,9,MASK+W,false,Arbol_Pequenno.m3d,0" + "=7,10,MASK+W,false,Arbol_Pequenno.m3d,0=8,9,MASK+W,false,Arbol_Pequenno.m3d,0#11|30|.3,13,MASK+W,false,Cofre_abierto.p3d,0" + "=7,94,MASK+W,false,Cofre_abierto.p3d,0=7,94,Ymca.Yma,false,,0#12|7|.98,46,MASK+W,false,Sofa.3D,0" + "=2,9,MASK+W,false,Sofa.3D,0=11,93,MASK+W,false,Escudo_Bueno.p3d,0" + "=11,95,MASK+W,false,Escudo_Bueno.p3d,0=11,95,Ymca.Yma,false,,0=12,93,MASK+W,false,Escudo_Bueno.p3d,0" + "=12,95,MASK+W,false,Escudo_Bueno.p3d,0=12,95,PolisPort.Polis,false,,0=13,93,MASK+W,false,Escudo_Bueno.p3d,0" + "=13,94,MASK+W,false,Escudo_Bueno.p3d,0=14,93,MASK+W,false,Escudo_Bueno.p3d,0#13|26|.35,3,MASK+W,false,Cofre_abierto.p3d,0" + "=2,0,MASK+W,false,Cofre_abierto.p3d,0=18,91,MASK+W,false,Arbol_Pequenno.m3d,0" + "=19,89,MASK+W,false,Arbol_Pequenno.m3d,0=19,93,MASK+W,false,Arbol_Pequenno.m3d,0" + "=20,93,MASK+W,false,Arbol_Pequenno.m3d,0=21,93,MASK+W,false,Arbol_Pequenno.m3d,0" + "=22,91,MASK+W,false,Arbol_Pequenno.m3d,0=28,68,MASK+W,false,Arbol_Pequenno.m3d,0#14|8|.68,26,MASK+W,false,Escudo_Bueno.p3d,0" + "=8,32,MASK+W,false,Escudo_Bueno.p3d,0#15|38|.14,38,MichaelDebe.MichaelDebe,false,,0" + "=38,45,DreckBlue.Drek_Bloodaxe_Blue,false,,0=38,46,DreckBlue.Drek_Bloodaxe_Blue,false,,0" + "=38,47,DreckBlue.Drek_Bloodaxe_Blue,false,,0=38,48,DreckBlue.Drek_Bloodaxe_Blue,false,,0" + "=39,46,DreckBlue.Drek_Bloodaxe_Blue,false,,0=39,47,DreckBlue.Drek_Bloodaxe_Blue,false,,0" + "=40,2,DreckBlue.Drek_Bloodaxe_Blue,false,,0=40,3,DreckBlue.Drek_Bloodaxe_Blue,false,,0" + "=40,4,Icemanidle.Iceman,false,,0=40,7,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=40,8,DreckRed.Drek_Bloodaxe_Red,false,,0=40,9,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=40,10,DreckRed.Drek_Bloodaxe_Red,false,,0=40,43,DreckBlue.Drek_Bloodaxe_Blue,false,,0" + "=40,44,Frozenidle.Frozen,false,,0=40,45,DreckBlue.Drek_Bloodaxe_Blue,false,,0" + "=40,48,Icemanidle.Iceman,false,,0=40,49,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=40,50,DreckRed.Drek_Bloodaxe_Red,false,,0=40,51,DreckBlue.Drek_Bloodaxe_Blue,false,,0" + "=40,52,Jackson.Jackson,false,,0=40,53,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=40,54,DreckBlue.Drek_Bloodaxe_Blue,false,,0=40,55,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=40,56,DreckRed.Drek_Bloodaxe_Red,false,,0=40,57,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=43,45,DreckRed.Drek_Bloodaxe_Red,false,,0=43,46,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=43,47,DreckRed.Drek_Bloodaxe_Red,false,,0=43,48,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=44,47,DreckRed.Drek_Bloodaxe_Red,false,,0=45,46,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=45,47,DreckRed.Drek_Bloodaxe_Red,false,,0=83,72,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=85,73,DreckRed.Drek_Bloodaxe_Red,false,,0=86,34,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=86,52,DreckRed.Drek_Bloodaxe_Red,false,,0=86,74,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=87,36,DreckRed.Drek_Bloodaxe_Red,false,,0=87,88,DreckBlue.Drek_Bloodaxe_Blue,false,,0" + "=88,73,DreckRed.Drek_Bloodaxe_Red,false,,0=88,89,DreckRed.Drek_Bloodaxe_Red,false,,0" + "=91,90,DreckRed.Drek_Bloodaxe_Red,false,,0=100,90,FrezibleIdle_Derecha.Frezible,false,,0#16|26|.13,41,MASK+W,false,Cofre_abierto.p3d,0" + "@50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50" + "/50/50/50/50/50/50@000000200/50/50/50/50/50/50/50/50/50/50/50" + "/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50@00000520/50/50" + "/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50/50" + "/50/50/50/50@0000015000@17|20|.37,64,43,60,12,4,False@18|30|.40" + ",22,33,12,58,3,False@19|20|.2,52,49,61,78,8,False@20|20|.10,85,4" + ",7,60,5,False@21|25|.38,62,25,76,41,8,False@22|20|.70,20,51,74,6" + ",4,False@23|25|.72,64,23,35,14,10,False@24|24|.68,69,32,62,7,2,F" + "alse@25|22|.12,49,59,22,33,2,False@";
	
	/// <summary>
	/// Parses the zone description into Maps and then fills Textures. Maps must already be
	/// allocated with a slot for every map Id the description contains. Any malformed number makes
	/// int.Parse throw, and the zone is left partly loaded.
	/// </summary>
	public static void CargarMapas()
	{
		// The '@' sections are read by position: tile texture count, zone id, map offset, then all
		// maps. Later sections are not read here.
		string[] Push = HiperCadena.Split('@');
		NumeroTiles = int.Parse (Push[0]);
		// Column 0 holds the transparent texture and columns 1 to NumeroTiles+1 hold the tile
		// textures. With NumeroTiles = 49 that is 51 columns. Only row 0 is filled in this class.
		Textures = new Texture2D[2,NumeroTiles+2];
		ZonaId = int.Parse (Push[1]);
		DesfaseMapa = int.Parse (Push[2]);
		// Maps are separated by '#'. Each map is "Id|TipoLuz|tiles|decorations", with '=' between
		// entries.
		string[] MapasGlobal = Push [3].Split ('#');
		Debug.Log("Mapas"+Push [3]);
		
		for (int i=0;i<MapasGlobal.Length;i++)
		{
			string[] Mapas = MapasGlobal [i].Split ('|');
			int Id = int.Parse (Mapas [0]);
			int TipoLuz = int.Parse (Mapas [1]);
			
			string[] Tiles = Mapas [2].Split ('=');
			string[] Decoraciones = Mapas [3].Split ('=');
			
			// A map whose Id repeats replaces the earlier one completely.
			Maps [Id] = new Mapa (TipoLuz,
			                      AventuraManager.DefaultXMLMapaAncho,
			                      AventuraManager.DefaultXMLMapaAlto,
			                      AventuraManager.DefaultVisibleAncho,
			                      AventuraManager.DefaultVisibleAlto,
			                      NumeroTiles,
			                      ZonaId);
			// This runs after the constructor, so every map in this zone is 15 by 15 whatever the
			// default sizes are. Coordinates must be 0 to 14, or the array write throws
			// IndexOutOfRangeException.
			Maps [Id].Ancho = 15;
			Maps [Id].Alto = 15;
			Maps [Id].Tiles = new Tile[Maps [Id].Ancho, Maps [Id].Alto];
			// Each tile entry needs six comma-separated fields: x, y, count, transit, model, event
			// type. Fewer fields throw IndexOutOfRangeException.
			for (int x = 0; x < Tiles.Length; x++) {
				string[] Datos = Tiles [x].Split (',');
				int XPosition = int.Parse (Datos [0]);
				int YPosition = int.Parse (Datos [1]);
				int Count = int.Parse (Datos [2]);
				bool Transit = true;
				// Only the exact lowercase text "false" blocks passage. "False" or any other value
				// leaves the tile walkable.
				if (Datos [3] == "false")
					Transit = false;
				else
					Transit = true;
				string Modelo = Datos [4];
				int TipoEvento = int.Parse (Datos [5]);
				
				// Two entries with the same coordinates overwrite each other, so the last one
				// wins. Cells with no entry stay at the array's default value.
				Maps [Id].Tiles [XPosition, YPosition] = new Tile (XPosition, YPosition, Count, Transit, Modelo, TipoEvento);
			}
			// Decorations are applied after all tiles, so they change tiles already placed rather
			// than creating them. An empty decorations section still yields one empty entry, and
			// int.Parse throws on it.
			for (int j = 0; j < Decoraciones.Length; j++) {
				string[] Datos = Decoraciones [j].Split (',');
				int XPosition = int.Parse (Datos [0]);
				int YPosition = int.Parse (Datos [1]);
				// Each decoration entry needs at least three fields: x, y and decoration type.
				int TDeco = int.Parse (Datos [2]);
				Maps [Id].Tiles [XPosition, YPosition].TipoDecoracion = TDeco;
			}
			
		}
		// Runs once after every map, because the textures depend only on ZonaId and NumeroTiles.
		LoadTextures ();
	}
	
	/// <summary>
	/// Loads textures from Resources by path. A missing asset leaves null in its slot rather than
	/// throwing, because of the "as" cast.
	/// </summary>
	public static void LoadTextures()
	{
		Textures [0, 0] = Resources.Load ("trns") as Texture2D;
		// The loop is inclusive, so it fills indices 1 to NumeroTiles+1, the last column of
		// Textures. It loads Tile_1 to Tile_(NumeroTiles+1), for example Tile_1 to Tile_50 when
		// NumeroTiles is 49.
		for (int i = 0; i <= NumeroTiles; i++) {
			Textures [0, i + 1] = Resources.Load ("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i + 1)) as Texture2D;
		}
	}
}
