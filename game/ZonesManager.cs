/*
 * Builds a fixed table of zones, sorts it by how many wins each zone needs, and uses it to run the
 * zone map. The map state covers the zone the player has reached, where the character, fog and
 * camera sit, which zone buttons animate, and whether the next battle is the last before a new
 * zone. Zonas starts as 50 null slots, so LeerXML must fill and sort it before any lookup, and
 * once sorted an entry's array position is no longer its Id. Progress is kept as a position in the
 * sorted array, UltimaZonaActiva, which dibujarZonas and AddZone save to PlayerPrefs. UltimaZonaa
 * and SiguienteZonaNiebla hold the Ids of that zone and of the one after it. Every field is
 * static, so all callers share one copy of this state.
 */
using UnityEngine;
using System.Collections;
using System;

public class ZonesManager : MonoBehaviour
{
		
	private static Vector3 p;
	private static Vector3 l;
	private static float pl;
	private static ZonesManager zonesmanager = null;
	private static Hashtable ArrayZona = new Hashtable ();
	private static bool Cam1 = true;
	private static bool Camdrag = false;
	public static int Vez = 0;
	private static float maxcam;
	private static int gg;
	/// <summary>
	/// Zone table; after LeerXML it holds the zones in ascending Needed order, so code must use
	/// getZonaWithID or getZonaF to go between an Id and its array position.
	/// </summary>
	public static Zona[] Zonas = new Zona[50];
	private static bool UnaVez = false;
	private static bool NuevaZonaAnimacion = false;
	/// <summary>
	/// Looked up once, when the class's static fields are first initialized, so the object named
	/// here must already exist in the scene at that moment.
	/// </summary>
	private static GameObject PersonaAndando = GameObject.Find ("PersonaZonas");
	/// <summary>
	/// Stays 0 until dibujarZonas has placed the character and fog once; it then becomes 1 so later
	/// redraws keep their positions.
	/// </summary>
	public static int priVez = 0;
	private static bool VictoriasPantallaFinal = false;
	private static bool PetsPantallaFinal = false;
	private static bool SoloPuedesExplorar = false;
	private static bool SoloPuedesLuchar = false;
	public static int EstaAndando = 0;
	public static int zon = 0;
	public static string tipozon = "";
	/// <summary>
	/// Camera target height worked out by MoveUltimaZona, always clamped between -48.7 and 0.
	/// </summary>
	public static float y;
	private static GameObject SizeZona;
	private static bool ReTocar = false;
	private static bool NuevaZonaActiva = false;
	public static int llaveM = 0;
	private static bool SeVuelve = false;
	private static bool MueveNiebla = false;
	/// <summary>
	/// Id of the furthest opened zone, as opposed to UltimaZonaActiva, which is its array position.
	/// </summary>
	public static int UltimaZonaa;
	private static int UltimaZonaaAnterior;
	private static int MoveraZona;
	private static int ZonaInicio;
	private static int ZonaFinal;
	private static int ZonaAnteriorPulsada;
	private static int ZonaTemporal;
	/// <summary>
	/// Id of the zone that follows UltimaZonaa in Needed order; the fog is placed at its button.
	/// </summary>
	private static int SiguienteZonaNiebla;
	private static bool Mostrado = false;
	private static bool MostradoFinalZona = false;
	private static GameObject Jal = null;
	private static GameObject JalNiebla = null;
	private static float JalNieblaX;
	private static float JalNieblaZ;
	/// <summary>
	/// Array position in the sorted Zonas of the furthest opened zone, kept in PlayerPrefs so it
	/// outlasts a session.
	/// </summary>
	public static int UltimaZonaActiva = 0;
	/// <summary>
	/// Copied from JuegoManager when the statics initialize; later changes to Zones_Position do not
	/// reach this copy.
	/// </summary>
	private static float ZonesPositionX = JuegoManager.Zones_Position.x;
	
	
	
	/// <summary>
	/// Gives every slot of the current array a Zona built with the parameterless constructor.
	/// </summary>
	public static void LoadZonesManager ()
	{
		for (int i=0; i<Zonas.Length; i++) {
			Zonas [i] = new Zona ();
		}
		
	}

	/// <summary>
	/// Fills the zone table from the values written below and then sorts it by Needed.
	/// </summary>
	public static void LeerXML ()
	{
		LoadZonesManager ();
		// Zonas is replaced by a new 34-slot array right after LoadZonesManager runs, so the
		// entries that method made are not the ones kept; slots 0 to 33 are then each set here.
		Zonas = new Zona[34];
		Zonas [0] = new Zona ();
		Zonas [1] = new Zona (1, "Tera School", 1, 0, 9, 24);
		Zonas [1].ObjetosZona = "42,52,69,70,89,90,105,115,165,201,13";
		Zonas [1].Pets [0] = new PetsZona (1, 233, 3, 5, 0, 24, 100, 0);
		Zonas [1].Pets [1] = new PetsZona (2, 229, 3, 5, 0, 24, 100, 0);
		Zonas [1].Pets [2] = new PetsZona (3, 234, 3, 5, 0, 24, 100, 0);
		Zonas [1].Pets [3] = new PetsZona (4, 123, 3, 5, 0, 24, 100, 0);
		Zonas [1].Pets [4] = new PetsZona (5, 202, 3, 5, 0, 24, 100, 0);
		Zonas [1].Pets [5] = new PetsZona (6, 230, 3, 5, 0, 24, 100, 0);
		Zonas [1].Pets [6] = new PetsZona (7, 19, 3, 5, 0, 24, 50, 0);
		Zonas [1].Pets [7] = new PetsZona (8, 100, 3, 5, 22, 6, 50, 0);
		Zonas [2] = new Zona (2, "Tera City", 5, 0, 25, 48);
		Zonas [2].ObjetosZona = "23,42,43,52,69,71,89,90,100,101,111,125";
		Zonas [2].Pets [0] = new PetsZona (1, 85, 6, 11, 0, 24, 100, 0);
		Zonas [2].Pets [1] = new PetsZona (2, 244, 6, 11, 0, 24, 50, 0);
		Zonas [2].Pets [2] = new PetsZona (3, 96, 6, 11, 0, 24, 100, 0);
		Zonas [2].Pets [3] = new PetsZona (4, 279, 6, 11, 0, 24, 100, 0);
		Zonas [2].Pets [4] = new PetsZona (5, 265, 6, 11, 0, 24, 100, 0);
		Zonas [2].Pets [5] = new PetsZona (6, 293, 6, 11, 0, 24, 75, 0);
		Zonas [2].Pets [6] = new PetsZona (7, 118, 6, 11, 0, 24, 100, 0);
		Zonas [3] = new Zona (3, "Blue Forest", 15, 0, 49, 80);
		Zonas [3].ObjetosZona = "41,13,21,270,269,201,202,134,133,155,156";
		Zonas [3].Pets [0] = new PetsZona (1, 238, 11, 17, 0, 24, 100, 0);
		Zonas [3].Pets [1] = new PetsZona (2, 41, 11, 17, 0, 24, 100, 0);
		Zonas [3].Pets [2] = new PetsZona (3, 70, 11, 17, 0, 24, 100, 0);
		Zonas [3].Pets [3] = new PetsZona (4, 49, 11, 17, 22, 6, 30, 0);
		Zonas [3].Pets [4] = new PetsZona (5, 69, 11, 17, 20, 6, 100, 0);
		Zonas [3].Pets [5] = new PetsZona (6, 194, 11, 17, 0, 24, 100, 0);
		Zonas [3].Pets [6] = new PetsZona (7, 101, 11, 17, 0, 24, 75, 0);
		Zonas [3].Pets [7] = new PetsZona (8, 42, 11, 17, 0, 24, 37, 0);
		Zonas [3].Pets [8] = new PetsZona (9, 74, 11, 17, 22, 6, 15, 0, 0, 60);
		Zonas [3].Pets [9] = new PetsZona (10, 268, 11, 17, 0, 24, 50, 1);
		Zonas [3].Pets [10] = new PetsZona (11, 1, 11, 17, 0, 24, 50, 1);
		Zonas [4] = new Zona (4, "Blue Island", 30, 0, 81, 108);
		Zonas [4].ObjetosZona = "17,43,44,54,53,67,68,72,71,87,88,97,96,174,173,175";
		Zonas [4].Pets [0] = new PetsZona (1, 38, 17, 20, 0, 24, 100, 0);
		Zonas [4].Pets [1] = new PetsZona (2, 44, 17, 20, 22, 6, 75, 0);
		Zonas [4].Pets [2] = new PetsZona (3, 43, 17, 20, 0, 24, 100, 0);
		Zonas [4].Pets [3] = new PetsZona (4, 182, 17, 20, 0, 12, 100, 0);
		Zonas [4].Pets [4] = new PetsZona (5, 17, 17, 20, 0, 24, 100, 0);
		Zonas [4].Pets [5] = new PetsZona (6, 103, 17, 20, 0, 24, 75, 0);
		Zonas [4].Pets [6] = new PetsZona (7, 102, 22, 23, 0, 24, 10, 1);
		Zonas [4].Pets [7] = new PetsZona (8, 123, 17, 20, 0, 24, 100, 0);
		Zonas [4].Pets [8] = new PetsZona (9, 101, 17, 20, 0, 24, 100, 0);
		Zonas [4].Pets [9] = new PetsZona (10, 144, 17, 20, 0, 24, 10, 0, 0, 87);
		Zonas [4].Pets [10] = new PetsZona (11, 9, 17, 20, 0, 24, 50, 1);
		Zonas [4].Pets [11] = new PetsZona (12, 303, 17, 20, 20, 6, 30, 1);
		Zonas [4].Pets [12] = new PetsZona (13, 53, 17, 20, 0, 24, 25, 1);
		Zonas [4].Pets [13] = new PetsZona (14, 258, 16, 17, 0, 24, 25, 1);
		Zonas [5] = new Zona (5, "Ice Cave", 75, 0, 158, 189);
		Zonas [5].ObjetosZona = "32,14,253,254,185,186,111,96,69,42,45,69,89,90,106";
		Zonas [5].Pets [0] = new PetsZona (1, 86, 25, 27, 0, 24, 100, 0);
		Zonas [5].Pets [1] = new PetsZona (2, 171, 25, 27, 0, 24, 25, 0);
		Zonas [5].Pets [2] = new PetsZona (3, 92, 25, 27, 0, 24, 100, 0);
		Zonas [5].Pets [3] = new PetsZona (4, 285, 25, 27, 0, 24, 50, 0);
		Zonas [5].Pets [4] = new PetsZona (5, 236, 25, 27, 0, 24, 50, 0);
		Zonas [5].Pets [5] = new PetsZona (6, 94, 25, 27, 0, 24, 100, 0);
		Zonas [5].Pets [6] = new PetsZona (7, 168, 25, 27, 22, 6, 20, 0, 0, 183);
		Zonas [5].Pets [7] = new PetsZona (8, 272, 25, 27, 0, 24, 50, 1);
		Zonas [6] = new Zona (6, "Purple City", 120, 0, 279, 310);
		Zonas [6].ObjetosZona = "14,19,30,45,46,54,55,73,87,98,101,111,155,154,193,202";
		Zonas [6].Pets [0] = new PetsZona (1, 279, 31, 35, 0, 24, 100, 0);
		Zonas [6].Pets [1] = new PetsZona (2, 252, 31, 35, 0, 24, 100, 0);
		Zonas [6].Pets [2] = new PetsZona (3, 146, 31, 32, 0, 24, 25, 0);
		Zonas [6].Pets [3] = new PetsZona (4, 98, 31, 35, 0, 24, 100, 0);
		Zonas [6].Pets [4] = new PetsZona (5, 112, 36, 36, 0, 24, 100, 0);
		Zonas [6].Pets [5] = new PetsZona (6, 192, 31, 35, 0, 24, 100, 0);
		Zonas [6].Pets [6] = new PetsZona (7, 267, 31, 35, 0, 12, 100, 0);
		Zonas [6].Pets [7] = new PetsZona (8, 119, 31, 35, 0, 24, 100, 0);
		Zonas [6].Pets [8] = new PetsZona (9, 256, 21, 22, 0, 24, 5, 0, 1, 306);
		Zonas [6].Pets [9] = new PetsZona (10, 256, 21, 22, 0, 24, 5, 0, 1, 307);
		Zonas [6].Pets [10] = new PetsZona (11, 257, 31, 35, 0, 24, 10, 0, 0, 306);
		Zonas [6].Pets [11] = new PetsZona (12, 257, 31, 35, 0, 24, 10, 0, 0, 307);
		Zonas [6].Pets [12] = new PetsZona (13, 2, 31, 35, 0, 24, 25, 1);
		Zonas [6].Pets [13] = new PetsZona (14, 200, 31, 35, 0, 24, 25, 1);
		Zonas [7] = new Zona (7, "Volcano Zone", 190, 0, 126, 157);
		Zonas [7].ObjetosZona = "28,12,45,54,71,87,96,111,144,143,145,146,237,238,206,170,136,101";
		Zonas [7].Pets [0] = new PetsZona (1, 160, 25, 30, 0, 24, 10, 0, 1, 137);
		Zonas [7].Pets [1] = new PetsZona (2, 161, 39, 44, 0, 24, 5, 0, 0, 147);
		Zonas [7].Pets [2] = new PetsZona (3, 39, 38, 41, 0, 24, 100, 0);
		Zonas [7].Pets [3] = new PetsZona (4, 135, 38, 41, 22, 6, 25, 0);
		Zonas [7].Pets [4] = new PetsZona (5, 76, 38, 41, 0, 24, 100, 0);
		Zonas [7].Pets [5] = new PetsZona (6, 152, 38, 41, 0, 24, 15, 0);
		Zonas [7].Pets [6] = new PetsZona (7, 91, 38, 41, 0, 24, 100, 0);
		Zonas [7].Pets [7] = new PetsZona (8, 73, 38, 41, 22, 6, 100, 0);
		Zonas [7].Pets [8] = new PetsZona (9, 67, 38, 41, 22, 6, 100, 0);
		Zonas [7].Pets [9] = new PetsZona (10, 32, 38, 41, 0, 24, 100, 0);
		Zonas [7].Pets [10] = new PetsZona (11, 106, 38, 41, 0, 24, 50, 0);
		Zonas [7].Pets [11] = new PetsZona (12, 5, 38, 41, 0, 24, 25, 1);
		Zonas [7].Pets [12] = new PetsZona (13, 82, 37, 38, 0, 24, 25, 1);
		Zonas [7].Pets [13] = new PetsZona (14, 83, 40, 41, 0, 24, 10, 1);
		Zonas [7].Pets [14] = new PetsZona (15, 214, 38, 41, 0, 24, 15, 1);
		Zonas [8] = new Zona (8, "Thermal lake", 245, 0, 0, 0);
		Zonas [8].ObjetosZona = "";
		Zonas [9] = new Zona (9, "Frix City", 305, 0, 0, 0);
		Zonas [9].ObjetosZona = "";
		Zonas [10] = new Zona (10, "Electric Central", 410, 0, 0, 0);
		Zonas [10].ObjetosZona = "";
		Zonas [11] = new Zona (11, "Magic Castle", 455, 0, 0, 0);
		Zonas [11].ObjetosZona = "";
		Zonas [12] = new Zona (12, "Dojo Gym", 545, 0, 0, 0);
		Zonas [12].ObjetosZona = "";
		Zonas [13] = new Zona (13, "High Mountain", 650, 0, 0, 0);
		Zonas [13].ObjetosZona = "";
		Zonas [14] = new Zona (14, "Mysterious Cave", 750, 0, 0, 0);
		Zonas [14].ObjetosZona = "";
		Zonas [15] = new Zona (15, "Ultimate City", 800, 0, 0, 0);
		Zonas [15].ObjetosZona = "";
		Zonas [16] = new Zona (16, "Dark Forest", 900, 0, 0, 0);
		Zonas [16].ObjetosZona = "";
		Zonas [17] = new Zona (17, "Terapets League", 950, 0, 0, 0);
		Zonas [17].ObjetosZona = "";
		Zonas [18] = new Zona (18, "Tera 100 Cup", 1000, 0, 0, 0);
		Zonas [18].ObjetosZona = "";
		Zonas [19] = new Zona (19, "Ice City", 50, 32, 215, 246);
		Zonas [19].ObjetosZona = "253,185,186,124,115,70,72,86,54,23,32,44,71,92,97";
		Zonas [19].Pets [0] = new PetsZona (1, 127, 21, 23, 0, 24, 100, 0);
		Zonas [19].Pets [1] = new PetsZona (2, 40, 21, 23, 0, 24, 100, 0);
		Zonas [19].Pets [2] = new PetsZona (3, 94, 21, 23, 0, 24, 100, 0);
		Zonas [19].Pets [3] = new PetsZona (4, 68, 21, 23, 0, 24, 100, 0);
		Zonas [19].Pets [4] = new PetsZona (5, 287, 21, 23, 0, 24, 25, 0);
		Zonas [19].Pets [5] = new PetsZona (6, 294, 21, 23, 0, 24, 25, 0);
		Zonas [19].Pets [6] = new PetsZona (7, 244, 21, 23, 0, 24, 100, 0);
		Zonas [19].Pets [7] = new PetsZona (8, 274, 21, 23, 0, 24, 100, 0);
		Zonas [19].Pets [8] = new PetsZona (9, 57, 17, 18, 0, 24, 15, 1);
		Zonas [19].Pets [9] = new PetsZona (10, 58, 21, 23, 0, 24, 25, 1);
		Zonas [20] = new Zona (20, "Purple Swamp", 95, 33, 311, 342);
		Zonas [20].ObjetosZona = "23,33,41,73,86,102,137,154,169,181,182,197,198,245,246,247,289";
		Zonas [20].Pets [0] = new PetsZona (1, 99, 29, 31, 0, 24, 10, 0);
		Zonas [20].Pets [1] = new PetsZona (2, 296, 29, 31, 0, 24, 50, 0);
		Zonas [20].Pets [2] = new PetsZona (3, 119, 29, 31, 0, 24, 100, 0);
		Zonas [20].Pets [3] = new PetsZona (4, 299, 29, 31, 0, 24, 100, 0);
		Zonas [20].Pets [4] = new PetsZona (5, 79, 29, 31, 0, 24, 100, 0);
		Zonas [20].Pets [5] = new PetsZona (6, 275, 29, 31, 0, 24, 100, 0);
		Zonas [20].Pets [6] = new PetsZona (7, 75, 29, 31, 0, 24, 100, 0);
		Zonas [20].Pets [7] = new PetsZona (8, 29, 29, 31, 0, 24, 100, 0);
		Zonas [20].Pets [8] = new PetsZona (9, 237, 29, 31, 0, 24, 10, 0, 0, 322);
		Zonas [20].Pets [9] = new PetsZona (10, 2, 29, 31, 0, 24, 25, 1);
		Zonas [21] = new Zona (21, "Fire Route", 210, 34, 0, 0);
		Zonas [21].ObjetosZona = "";
		Zonas [22] = new Zona (22, "Yellow Route", 355, 35, 0, 0);
		Zonas [22].ObjetosZona = "";
		Zonas [23] = new Zona (23, "Magic Gym", 500, 36, 0, 0);
		Zonas [23].ObjetosZona = "";
		Zonas [24] = new Zona (24, "Mysterious Mountain", 700, 37, 0, 0);
		Zonas [24].ObjetosZona = "";
		Zonas [25] = new Zona (25, "Ultimate Forest", 850, 38, 0, 0);
		Zonas [25].ObjetosZona = "";
		Zonas [26] = new Zona (26, "Masters Cup", 1100, 39, 0, 0);
		Zonas [26].ObjetosZona = "";
		Zonas [27] = new Zona (27, "Tera Safari", 275, 40, 0, 0);
		Zonas [27].ObjetosZona = "";
		Zonas [28] = new Zona (28, "Orange Route", 155, 41, 343, 374);
		Zonas [28].ObjetosZona = "10,28,46,52,53,54,87,97,101,126,233,234,125,170,169";
		Zonas [28].Pets [0] = new PetsZona (1, 89, 35, 38, 0, 24, 100, 0);
		Zonas [28].Pets [1] = new PetsZona (2, 203, 35, 38, 0, 24, 100, 0);
		Zonas [28].Pets [2] = new PetsZona (3, 188, 20, 21, 0, 24, 100, 0, 1);
		Zonas [28].Pets [3] = new PetsZona (4, 134, 35, 38, 0, 24, 100, 0);
		Zonas [28].Pets [4] = new PetsZona (5, 240, 35, 38, 0, 24, 15, 0);
		Zonas [28].Pets [5] = new PetsZona (6, 100, 35, 38, 0, 24, 100, 0);
		Zonas [28].Pets [6] = new PetsZona (7, 132, 35, 38, 0, 24, 100, 0);
		Zonas [28].Pets [7] = new PetsZona (8, 139, 35, 38, 0, 24, 100, 0);
		Zonas [28].Pets [8] = new PetsZona (9, 81, 35, 38, 0, 24, 25, 1);
		Zonas [28].Pets [9] = new PetsZona (10, 6, 35, 38, 0, 24, 25, 1);
		Zonas [28].Pets [10] = new PetsZona (11, 212, 35, 38, 0, 24, 10, 1);
		Zonas [29] = new Zona (29, "High Gym", 600, 42, 0, 0);
		Zonas [29].ObjetosZona = "";
		Zonas [30] = new Zona (30, "First Zone", 0, 0, 1, 8);
		Zonas [30].ObjetosZona = "42,52,69,70,89";
		Zonas [30].Pets [0] = new PetsZona (1, 233, 1, 1, 0, 24, 100, 0);
		Zonas [30].Pets [1] = new PetsZona (2, 229, 1, 1, 0, 24, 100, 0);
		Zonas [31] = new Zona (31, "Blue Island Cave", 31, 0, 109, 125);
		Zonas [31].ObjetosZona = "8,23,31,43,44,71,87,96,101,125,135,134,190,193,95";
		Zonas [31].Pets [0] = new PetsZona (1, 280, 20, 21, 0, 24, 100, 0);
		Zonas [31].Pets [1] = new PetsZona (2, 66, 20, 21, 0, 24, 100, 0);
		Zonas [31].Pets [2] = new PetsZona (3, 197, 20, 21, 0, 24, 25, 0);
		Zonas [31].Pets [3] = new PetsZona (4, 142, 20, 21, 0, 24, 100, 0);
		Zonas [31].Pets [4] = new PetsZona (5, 33, 20, 21, 0, 24, 50, 0);
		Zonas [31].Pets [5] = new PetsZona (6, 34, 20, 21, 0, 24, 50, 0);
		Zonas [31].Pets [6] = new PetsZona (7, 111, 20, 21, 0, 24, 100, 0);
		Zonas [31].Pets [7] = new PetsZona (8, 191, 20, 21, 0, 24, 100, 0);
		Zonas [31].Pets [8] = new PetsZona (9, 289, 20, 21, 0, 24, 15, 0, 0, 118);
		Zonas [31].Pets [9] = new PetsZona (10, 13, 20, 21, 0, 24, 25, 1);
		Zonas [31].Pets [10] = new PetsZona (11, 259, 20, 21, 0, 24, 25, 1);
		Zonas [32] = new Zona (32, "Snow Zone", 76, 0, 190, 214);
		Zonas [32].ObjetosZona = "14,30,31,32,44,54,67,72,87,92,97,107,197,205,213,233";
		Zonas [32].Pets [0] = new PetsZona (1, 87, 27, 29, 0, 24, 100, 0);
		Zonas [32].Pets [1] = new PetsZona (2, 120, 27, 29, 0, 24, 100, 0);
		Zonas [32].Pets [2] = new PetsZona (3, 236, 27, 29, 0, 24, 100, 0);
		Zonas [32].Pets [3] = new PetsZona (4, 94, 27, 29, 0, 24, 100, 0);
		Zonas [32].Pets [4] = new PetsZona (5, 71, 27, 29, 0, 24, 100, 0);
		Zonas [32].Pets [5] = new PetsZona (6, 22, 27, 29, 0, 24, 100, 0);
		Zonas [32].Pets [6] = new PetsZona (7, 272, 27, 29, 0, 24, 50, 1);
		Zonas [33] = new Zona (33, "Ice City Subterrain", 55, 0, 247, 278);
		Zonas [33].ObjetosZona = "14,70,33,37,69,88,125,135,169,177,185,189,222,233,238,241";
		Zonas [33].Pets [0] = new PetsZona (1, 129, 22, 24, 0, 24, 25, 0);
		Zonas [33].Pets [1] = new PetsZona (2, 215, 23, 25, 0, 24, 100, 0);
		Zonas [33].Pets [2] = new PetsZona (3, 178, 23, 25, 0, 24, 25, 0);
		Zonas [33].Pets [3] = new PetsZona (4, 21, 23, 25, 0, 24, 100, 0);
		Zonas [33].Pets [4] = new PetsZona (5, 111, 23, 25, 0, 24, 100, 0);
		Zonas [33].Pets [5] = new PetsZona (6, 156, 23, 25, 0, 12, 50, 0);
		Zonas [33].Pets [6] = new PetsZona (7, 93, 23, 25, 0, 24, 100, 0);
		Zonas [33].Pets [7] = new PetsZona (8, 117, 23, 25, 0, 24, 100, 0);
		Zonas [33].Pets [8] = new PetsZona (9, 204, 23, 25, 0, 24, 15, 0, 0, 276);
		Zonas [33].Pets [9] = new PetsZona (10, 204, 23, 25, 0, 24, 15, 0, 0, 277);
		Zonas [33].Pets [10] = new PetsZona (11, 204, 23, 25, 0, 24, 15, 0, 0, 278);
		
		// From here on, array positions follow Needed rather than the Id each zone was built with.
		OrdenarZonas ();
		
	}

	/// <summary>
	/// Returns the Id of the first zone, scanning from slot 0, whose ZonaInicio equals id exactly,
	/// or -1 when none does; values inside a zone's range do not match.
	/// </summary>
	public static int GetIdInicio (int id)
	{
		for (int i=0; i<Zonas.Length; i++) {
			if (Zonas [i].Id != 0) {
				if (id == Zonas [i].ZonaInicio) { 
					return Zonas [i].Id;
				}
			}
		}
		return -1;
	}

	/// <summary>
	/// Returns the Id of the first zone from slot 1 whose inclusive range ZonaInicio..ZonaFin
	/// contains id, or -1. For example, a zone with ZonaInicio 49 and ZonaFin 80 matches both 49
	/// and 80.
	/// </summary>
	public static int GetIdZona (int id)
	{
		for (int i=1; i<Zonas.Length; i++) {
			// Entries whose Id is 0 are skipped.
			if (Zonas [i].Id != 0) {//si esa zona tiene una id !=0
				if ((id >= Zonas [i].ZonaInicio) && (id <= Zonas [i].ZonaFin)) { 
					return Zonas [i].Id;
				}
			}
		}
		return -1;
	}
	
	/// <summary>
	/// Returns the first array position from 1 upward whose Needed is at or below victorias.
	/// </summary>
	public static int getGoodKeyZone (int victorias)
	{
		int j = 1;
		int cont_array_zone = 0;
		int i = 1;
		for (; i<=Zonas.Length; i++) { 
			if (victorias >= Zonas [i].Needed) {
				return i;
			}
			cont_array_zone++;
		}
		return i;
	}
	
	private static Zona GetZona (int zone)
	{
		return Zonas [zone];
	}
	
	/// <summary>
	/// Bubble sort in ascending Needed order: it makes Zonas.Length passes and swaps each adjacent
	/// pair that is out of order. Pairs where either entry has Id 0 are never compared, so an Id-0
	/// entry stays in its slot and no entry can be swapped past it.
	/// </summary>
	public static void OrdenarZonas ()
	{
		bool ordenado = true;
		ordenado = false;
		for (int i=0; i<Zonas.Length; i++) {
			for (int j=0; j<Zonas.Length-1; j++) {
				if (Zonas [j].Id != 0 && Zonas [j+1].Id != 0) {
					if (Zonas [j].Needed > Zonas [j+1].Needed) {
						ordenado = true;
						Zona a = Zonas [j+1];
						Zonas [j+1] = Zonas [j];
						Zonas [j] = a;
					}
				}
			}
		}
	}
	
	private static int compareIntZones (Zona a, Zona b)
	{
		if (a.Needed > b.Needed)
			return -1;
		if (a.Needed == b.Needed)
			return 0;
		return 1;
	}
	
	//por id busca la zona
	public static Zona getZonaWithID (int id)
	{
		for (int i=0; i<Zonas.Length-1; i++) {
			if (Zonas [i].Id == id) {
				return Zonas [i];
			}
		}
		return null;
	}	
	/// <summary>
	/// Returns the entry one position after the zone with this Id, which is the zone with the next
	/// larger Needed because of the sort; returns null when no entry has this Id.
	/// </summary>
	public static Zona getZonaWithIDSiguiente (int id)
	{
		for (int i=0; i<Zonas.Length-1; i++) {
			if (Zonas [i].Id == id) {
				if(i - 1 <  Zonas.Length-1 && (i+1) <= Zonas.Length-1)return Zonas [i+1];
				
			}
		}
		return null;
	}	
	/// <summary>
	/// Converts a zone Id into its array position in the sorted table, or -1 when no entry has that
	/// Id.
	/// </summary>
	public static int getZonaF (int id)
	{
		for (int i=0; i<Zonas.Length-1; i++) {
			if (Zonas [i].Id == id) {
				return i;
			}
		}
		return -1;
	}	
	
	/// <summary>
	/// Returns the array position just after the zone with this Id, or -1 when no entry has that
	/// Id.
	/// </summary>
	public static int getZonaFSiguiente (int id)
	{
		for (int i=0; i<Zonas.Length-1; i++) {
			if (Zonas [i].Id == id) {
				if (i+1 > Zonas.Length - 1) {
					return 0;
				} else {
					return i+1;
				}
			}
		}
		return -1;
	}
	/// <summary>
	/// Returns the array position just before the zone with this Id, but never below 1, so slot 0
	/// is never returned: a match at position 5 gives 4, and a match at 2 or 1 gives 1. Returns -1
	/// when no entry has that Id.
	/// </summary>
	public static int getZonaFAnterior (int id)
	{
		for (int i=0; i<Zonas.Length-1; i++) {
			if (Zonas [i].Id == id) {
				if (i - 1 <= 1) {
					return 1;
				} else {
					return i-1;
				}
			}
		}
		return -1;
	}

	public static void Update ()
	{

	}
	
	/// <summary>
	/// Logs figures for one zone's explore pets, counting only entries with a non-zero pet id. It
	/// prints their average base experience and the average of each pet's mid level, where a pet
	/// spawning at levels 11 to 17 counts as 14. It also prints the sum of base experience times
	/// mid level over those pets.
	/// </summary>
	static void  GetExpMedia (int Zona)
	{
		Zona z = getZonaWithID (Zona);
		int cont_pets_zone = 0;
		int exp_total = 0;
		int sum_nivel = 0;
		int sum_total = 0;
		PetsZona[] pn = z.getPetsZone (0, "explore");
		for (int i=0; i < pn.Length; i++) {
			if (pn [i].Pet.id_pet != 0) {
				exp_total = exp_total + (pn [i].Pet.exp_base);
				sum_nivel = sum_nivel + (int)Mathf.Round ((pn [i].Level_Min + pn [i].Level_Max) / 2);
				sum_total = sum_total + (pn [i].Pet.exp_base *(int)Mathf.Round((pn [i].Level_Min + pn [i].Level_Max) / 2) );
				cont_pets_zone++;	
			}
		}
		Debug.Log ("MEDIA ZONA "+z.Id+" exp="+Mathf.Round(exp_total/cont_pets_zone)+" nivel_media="+Mathf.Round(sum_nivel/cont_pets_zone)+" TODO="+Mathf.Round(sum_total));
	}
	
	/// <summary>
	/// Redraws the zone map. It loads or creates the saved furthest position and picks the
	/// character texture by JuegoManager.TipoDePersona. On the first call only, it places the
	/// character and fog. It then aims the camera and updates the button animations.
	/// </summary>
	public static void dibujarZonas ()
	{
		SizeZona = GameObject.Find ("ScaleZona_Instant");
		float x = ZonesPositionX;
		float bk = 5.0f;
		float ff = 15.0f;		
		GameObject persona = GameObject.Find ("PersonaZonas");
		GameObject nicolas;
		// With no saved value the player starts at array position 1, and that value is written at
		// once so later reads find it.
		if (!PlayerPrefs.HasKey ("AdventuresOfTerapets2UltimaZOna")) { 
			UltimaZonaActiva = 1;
			PlayerPrefs.SetInt ("AdventuresOfTerapets2UltimaZOna", UltimaZonaActiva);
		} else {
			UltimaZonaActiva = PlayerPrefs.GetInt ("AdventuresOfTerapets2UltimaZOna");
		}
		if (JuegoManager.TipoDePersona == "Chica") {
			persona.renderer.material.mainTexture = (Texture2D)Resources.Load ("Protas/ProtaChica");
		} else {
			persona.renderer.material.mainTexture = (Texture2D)Resources.Load ("Protas/ProtaChico");
		}
		persona.renderer.material.shader = Shader.Find ("Transparent/Diffuse");
		Color NicolasColor = persona.renderer.material.color;
		// Alpha is forced to 1 so the character shows fully opaque under the transparent shader
		// set above.
		NicolasColor.a = 1;
		persona.renderer.material.color = NicolasColor;
		JuegoManager.setMaxCam (maxcam);
		Cam1 = true;
	
		// Position-to-Id step: UltimaZonaActiva indexes the sorted table, and buttons are named by
		// Id, so the Id is what the GameObject.Find calls below need.
		UltimaZonaa = Zonas [UltimaZonaActiva].Id;
		SiguienteZonaNiebla = getZonaWithIDSiguiente (UltimaZonaa).Id;
		if ((priVez == 0)) {
			//COLOCAMOS LA PRIMERA VEZ AL PERSONAJE EN LA ULTIMA ZONA
			GameObject btZona = GameObject.Find ("" + UltimaZonaa + "#Zones");
			ZonaAnteriorPulsada = getZonaF (UltimaZonaa);		
			UltimaZonaaAnterior = UltimaZonaa;		
			PersonaAndando.transform.position = btZona.transform.position;
			Vector3 MyPosa = PersonaAndando.transform.position;
			// The character keeps the button's x and y, and its z is the button's z plus 0.01.
			MyPosa.z = btZona.transform.position.z + 0.01f;
			PersonaAndando.transform.position = MyPosa;			
			//colocamos la niebla en la siguiente zona
			if (SiguienteZonaNiebla != 0) {
				GameObject btZona1 = GameObject.Find ("" + SiguienteZonaNiebla + "#Zones");
				if (btZona1.transform.position.y > PersonaAndando.transform.position.y) {
					Vector3 MyPos = GameObject.Find ("Niebla").transform.position;
					MyPos.y = PersonaAndando.transform.position.y;
					GameObject.Find ("Niebla").transform.position = MyPos;
				} else {
					Vector3 MyPos = GameObject.Find ("Niebla").transform.position;
					MyPos.y = btZona1.transform.position.y;
					GameObject.Find ("Niebla").transform.position = MyPos;
				}
			} else {
				Vector3 MyPos = GameObject.Find ("Niebla").transform.position;
				// With no next zone, the fog goes to this fixed height.
				MyPos.y = -52.05672f;
				GameObject.Find ("Niebla").transform.position = MyPos;
			}
			priVez = 1;
			ZonaInicio = 1;
			ZonaFinal = 1;
			zon = 30;
		}
		// Above y 0 the camera is pinned at height 0 and JuegoManager.Move is turned off;
		// otherwise the camera starts at the character's height and JuegoManager.Move is turned
		// on.
		if (PersonaAndando.transform.position.y > 0) {
			Camera.main.transform.position = new Vector3 (ZonesPositionX, 0f, 0f);
			JuegoManager.Move = false;
			JuegoManager.WhereMoveCam = new Vector3 (ZonesPositionX, 0f, 0f);
		} else {
			Camera.main.transform.position = new Vector3 (ZonesPositionX, PersonaAndando.transform.position.y, 0f);
			JuegoManager.Move = true;
			JuegoManager.WhereMoveCam = new Vector3 (ZonesPositionX, PersonaAndando.transform.position.y, 0f);
		}
		IluminarZonas ();
	}
	
	/// <summary>
	/// Opens the next zone in Needed order and saves it at once. Position 30 is the ceiling: at 29
	/// it moves to 30, and at 30 nothing changes.
	/// </summary>
	public static void AddZone ()
	{
		if (UltimaZonaActiva < 30) { //Siguiente zona 
			UltimaZonaActiva++;
			UltimaZonaa = Zonas [UltimaZonaActiva].Id;
			SiguienteZonaNiebla = getZonaWithIDSiguiente (UltimaZonaa).Id;
			PlayerPrefs.SetInt ("AdventuresOfTerapets2UltimaZOna", UltimaZonaActiva);
		}
	}

	/// <summary>
	/// The Id of the furthest zone the player has opened: the zone at the saved last active
	/// position (AddZone moves it on), or at position 1 before anything is saved, as dibujarZonas
	/// starts.
	/// </summary>
	public static int MaximaZonaVisitada ()
	{
		return Zonas [PlayerPrefs.GetInt ("AdventuresOfTerapets2UltimaZOna", 1)].Id;
	}

	/// <summary>
	/// The Id of the zone the adventure is in now.
	/// </summary>
	public static int DameZonaActual ()
	{
		return AventuraManager.ZonaActual;
	}
	
	/// <summary>
	/// Plays the "BotonesZonas" animation on every button from the furthest opened position onward
	/// and stops it on earlier ones. For example, with UltimaZonaActiva 3, positions 1 and 2 stop
	/// while 3 and later play. Each button is found as the child "&lt;Id&gt;#Zones" under
	/// "BtnZonas&lt;position&gt;".
	/// </summary>
	private static void IluminarZonas ()
	{
		for (int i=1; i<Zonas.Length-1; i++) {//me salto la zona inicial
			if (Zonas [i].Id != 0) {

				if (i >= UltimaZonaActiva) {
					GameObject btZona = GameObject.Find ("BtnZonas" + i + "/" + Zonas [i].Id + "#Zones");
					btZona.animation.Play ("BotonesZonas");
				} else {
					GameObject btZona = GameObject.Find ("BtnZonas" + i + "/" + Zonas [i].Id + "#Zones");
					btZona.animation.Stop ();
				}
			}
		}
	}
	
	/// <summary>
	/// Asks each zone with a non-zero Id to remove its sprite.
	/// </summary>
	public static void borrarZonas ()
	{
		for (int i=0; i<Zonas.Length-1; i++) {
			if (Zonas [i].Id != 0) {
				Zonas [i].RemoveSpriteZone ();
			}
		}
	}

	
	/// <summary>
	/// Walks the sorted table and, for every zone the player qualifies for by wins and distinct
	/// pets, calls LastZone. The last qualifying zone, the one with the highest Needed, therefore
	/// wins. It keeps that zone's button height and clamps it into y.
	/// </summary>
	private static void MoveUltimaZona ()
	{
		float ultimaZona = 0.0f;
		for (int i=0; i<Zonas.Length-1; i++) {
			if (Zonas [i].Id != 0) {
				if ((UsersManager.Player.victorias >= Zonas [i].Needed) && (UsersManager.Player.getnumberDistincPets () >= Zonas [i].getMinimoPets ())) {
					GameObject btZona = GameObject.Find ("BtnZonas" + i);
					ultimaZona = btZona.transform.position.y;
					LastZone (Zonas [i].Id);
				} 
			} 
		}
		// Clamp to the range -48.7 to 0: a height of 3 gives 0, -60 gives -48.7, and -20 stays
		// -20. When no zone qualifies the height stays 0.
		if (ultimaZona > 0) {
			y = 0;
		} else if (ultimaZona < -48.7f) {
			y = -48.7f;
		} else {
			y = ultimaZona;
		}
	}
	
	
	/// <summary>
	/// Sets the furthest opened zone by Id and moves the fog target to the zone after it in Needed
	/// order.
	/// </summary>
	public static void LastZone (int MyId)
	{
		UltimaZonaa = MyId;
		SiguienteZonaNiebla = getZonaWithIDSiguiente (UltimaZonaa).Id;
	}
	
	
	//esta funcion mira si hay que poner la ultima pantalla ó el enfrentamiento con el malo	
	public static void CalcularUltimaPantalla ()
	{
		int Pasopantalla = getZonaWithIDSiguiente (UltimaZonaa).Needed;
		int Victorias = UsersManager.Player.victorias;		
		int Pasopantallapets = getZonaWithIDSiguiente (UltimaZonaa).getMinimoPets ();
		int Pets = UsersManager.Player.getnumberDistincPets ();	
		VictoriasPantallaFinal = false;
		PetsPantallaFinal = false;
		SoloPuedesExplorar = false;
		SoloPuedesLuchar = false;
		SoloPuedesLuchar = false;
		SoloPuedesExplorar = false;
		if ((getZonaF (UltimaZonaa) >= 1) && (Victorias == (Pasopantalla - 1))) {
			VictoriasPantallaFinal = true;
			SoloPuedesLuchar = true;
		}
		if (UsersManager.Player.victorias == JuegoManager.VictoriasUltimaPantalla) {
			VictoriasPantallaFinal = true;
			SoloPuedesLuchar = true;		
		}
	}
	
	/// <summary>
	/// Returns -1 in the same cases that CalcularUltimaPantalla flags: one win short of the next
	/// zone's Needed, or wins equal to VictoriasUltimaPantalla. In every other case it returns 0.
	/// </summary>
	public static int CalcularUltimaPantallaBatalla ()
	{
		int Pasopantalla = getZonaWithIDSiguiente (UltimaZonaa).Needed;
		int Victorias = UsersManager.Player.victorias;		
		int res;
		if (Victorias == (Pasopantalla - 1) || Victorias == JuegoManager.VictoriasUltimaPantalla) 
			res = -1;
		else
			res = 0;
		return res;
	}
	/// <summary>
	/// Checks one win later than CalcularUltimaPantallaBatalla. With a next zone needing 15, that
	/// method returns -1 at 14 wins, while this one is true at 15. For the final screen, this one
	/// is true at VictoriasUltimaPantalla minus 1.
	/// </summary>
	public static bool UltimaPantallaEnemigo ()
	{
		bool hayenemigo;
		int Pasopantalla = getZonaWithIDSiguiente (UltimaZonaa).Needed;
		int Victorias = UsersManager.Player.victorias;		
		
		if (Victorias == (Pasopantalla) || Victorias == JuegoManager.VictoriasUltimaPantalla-1)
			hayenemigo = true;
		else
			hayenemigo = false;
		return hayenemigo;
	}
	
	/// <summary>
	/// Triggers the "Historia1" object as if it had been clicked, then moves it to the camera's x
	/// and y at z -6. DontRequireReceiver lets the message go through quietly when no component
	/// handles OnMouseDown.
	/// </summary>
	private static void LlamaHistoria ()
	{
		HistoriaManager ff = GameObject.Find ("Historia1").GetComponent<HistoriaManager> ();
		ff.SendMessage ("OnMouseDown", SendMessageOptions.DontRequireReceiver);		
		GameObject.Find ("Historia1").transform.position = Camera.main.transform.position;
		Vector3 MyPos = GameObject.Find ("Historia1").transform.position;
		MyPos.z = -6.0f; 
		GameObject.Find ("Historia1").transform.position = MyPos;		
		//movemos la ultima historia arriba del todo al final
		if (GameObject.Find ("Historia1").GetComponent<HistoriaManager> ().HistoriaNum > 255) {
			Vector3 MyPos1 = GameObject.Find ("Historia1").transform.position;
			MyPos1.y = -48.6567f;
			GameObject.Find ("Historia1").transform.position = MyPos1;
		}
	}
	
	/// <summary>
	/// Builds the opponent for a battle in the zone with this Id. It takes the zone's fight pet and
	/// picks a level from its level range, then clamps the level to 1..100 and sets the pet's level
	/// and experience from it.
	/// </summary>
	public static pet SetPetFight (int zona)
	{
		pet temppet = getZonaWithID (zona).getPetZoneFight (0);
		int[] niv = getZonaWithID (zona).GetNivelMedio (0);
		// The int overload of Random.Range excludes its upper bound: a range of 11 and 17 gives 11
		// to 16, and equal bounds always give that value.
		int temp = UnityEngine.Random.Range (niv [0], niv [1]);
		if (temp < 1)
			temp = 1;
		else if (temp > 100)
			temp = 100;
		temppet.SetLevelAndExp (temp);
		return temppet;
	}
	
}
