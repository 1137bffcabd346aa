/*
 * Holds the game's static item catalogue and builds the clickable rows of the backpack and shop
 * menus from it. LeerXML fills the static Objects array with one Objeto per id, stored at the
 * index equal to that id, and GetObject reads it by id, passing larger ids on to
 * Configuration.Objects. dibujarBaseBag and dibujarBaseShop draw either the category headers (Type
 * "Nulo") or one row per matching item. Each row is a cube from DrawPlaneBag plus a label from
 * DrawText or DrawTextDes, placed 0.8 units below the previous row. Objects must be filled before
 * the shop, quantity or lookup methods read it. The remaining helpers recolour tab buttons, update
 * quantity labels and remove shop groups, and DameListaObjetosConStringCategoria filters and sorts
 * the newer catalogue for shop sections.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Every method and field here is static, so callers use the catalogue and drawing helpers without
/// an instance and share one set of state.
/// </summary>
public class ObjectsManager : MonoBehaviour
{
	/// <summary>
	/// Single instance created lazily by getobjectmanager; it stays null until that method runs.
	/// </summary>
	static private ObjectsManager objectmanager = null;
	static Hashtable ArrayObject = new Hashtable();

	/// <summary>
	/// Catalogue indexed by item id: entry n is built with id n, and index 0 holds a default
	/// Objeto. The length comes from JuegoManager.CantidadMaximaObjectos, and LeerXML writes up to
	/// index 314, so that constant must be at least 315 or the fill throws
	/// IndexOutOfRangeException. Ids at or above the length are answered by GetObject from
	/// Configuration.Objects.
	/// </summary>
	public static Objeto[] Objects = new Objeto[JuegoManager.CantidadMaximaObjectos];
	public static int NumLlave;

	/// <summary>
	/// Holds the Type of the most recent dibujarBaseBag or dibujarBaseShop call; each call
	/// overwrites it.
	/// </summary>
	static private string Tipo;
	
	/// <summary>
	/// Puts a fresh default Objeto in every slot, so readers of Objects find an object in each slot
	/// instead of null; any entries already there are replaced.
	/// </summary>
	public static void LoadObjectsManager ()
	{
		for (int i = 0; i < Objects.Length; i++) {
			Objects [i] = new Objeto ();
		}
	}
	
	/// <summary>
	/// Creates the instance on the first call and leaves it in place on every later call.
	/// </summary>
	public static void getobjectmanager ()
	{
		if (objectmanager == null)
			objectmanager = new ObjectsManager ();
	}
	
	/**
	 * Rellena los campos del array principal Objects
	 *
	 */
	public static void LeerXML ()
	{
		LoadObjectsManager ();
		
		// Each entry below is written at the index equal to the id passed to its constructor,
		// which GetObject and the shop loop rely on when they look items up by id.
		Objects = new Objeto[JuegoManager.CantidadMaximaObjectos];
		
		// Index 0 is a default Objeto, not a real item; the shop loop starts at index 1 for this
		// reason.
		Objects [0] = new Objeto ();
		// Key Objects 1 to 6 come in pairs, a plain version followed by a Vip version; each
		// description lists the letters that entry accepts, one more letter per entry. The
		// four-number effect strings and the remaining arguments are stored as given.
		Objects [1] = new Objeto (1, "Key Objects", "Beginner Ocarina", "With this Ocarine you can catch the pets using the Letters A,S and D.", "0,2,0,0", 0, 0, "0");
		Objects [2] = new Objeto (2, "Key Objects", "Beginner Ocarina Vip", "With this Ocarine you can catch the pets using the Letters A,S,D and F.", "0,0,0,2", 0, 33, "1");
		Objects [3] = new Objeto (3, "Key Objects", "Intermediate Ocarina", "With this Ocarine you can catch the pets using the Letters A,S,D,F and H.", "0,7,0,0", 0, 0, "0");
		Objects [4] = new Objeto (4, "Key Objects", "Intermediate Ocarina Vip", "With this Ocarine you can catch the pets using the Letters A,S,D,F,H and J.", "0,0,0,7", 0, 99, "1");
		Objects [5] = new Objeto (5, "Key Objects", "Expert Ocarina", "With this Ocarine you can catch the pets using the Letters A,S,D,F,H,J and K.", "0,29,0,0", 0, 0, "0");
		Objects [6] = new Objeto (6, "Key Objects", "Expert Ocarina Vip", "With this Ocarine you can catch the pets using the Letters A,S,D,F,H,J,K and L.", "0,0,0,29", 0, 150, "1");
		// InGame entries 7 to 11 carry the effect "CureState,n"; each description names the state
		// that n cures here. For example, entry 7 gives 1 for Frozen, and entry 11 gives 2 for
		// Asleep.
		Objects [7] = new Objeto (7, "InGame", "Frozen Potion", "This potion cures a pet from the Frozen State.", "CureState,1", 2500, 2, "0");
		Objects [8] = new Objeto (8, "InGame", "Poisoned Potion", "This potion cures a pet from the Poisoned State.", "CureState,3", 5000, 2, "0"); 
		Objects [9] = new Objeto (9, "InGame", "Paralyzed Potion", "This potion cures a pet from the Paralyzed State.", "CureState,4", 8500, 2, "0");	
		Objects [10] = new Objeto (10, "InGame", "Burned Potion", "This potion cures a pet from the Burned State.", "CureState,5", 5000, 2, "0");
		Objects [11] = new Objeto (11, "InGame", "Asleep Potion", "This potion cures a pet from the Asleep State.", "CureState,2", 8500, 2, "0");
		// Effects without a comma, such as "Revive" here and "CureAll" below, have no argument
		// part.
		Objects [12] = new Objeto (12, "InGame", "Life Gem", "Life Gem revives one pet with all the PS and without any State.", "Revive", 25000, 5, "0");
		// "GetPS,n" entries pair n with the amount their description says is recovered: 30, 100
		// and 200 for entries 13, 14 and 15.
		Objects [13] = new Objeto (13, "InGame", "Cherry", "This fruit recover 30 of PS of one Pet.", "GetPS,30", 300, 2, "0");
		Objects [14] = new Objeto (14, "InGame", "Banana", "This fruit recover 100 of PS of one Pet.", "GetPS,100", 5000, 3, "0");
		Objects [15] = new Objeto (15, "InGame", "Watermelon", "This fruit recover 200 of PS of one Pet.", "GetPS,200", 20000, 4, "0");
		Objects [16] = new Objeto (16, "InGame", "Start Potion", "This potion recover all the ps of a pet and cures all the Stats.", "CureAll", 25000, 5, "0");
		// OutGame entries 17 to 23 use "LevelUp,field", where field is a key such as AT, DF_EXP,
		// PS or Level; each description says that value rises by 1.
		Objects [17] = new Objeto (17, "OutGame", "Attack Up", "This item increase the attack of a Pet in 1 point.", "LevelUp,AT", 0, 15, "1");
		Objects [18] = new Objeto (18, "OutGame", "Defense Up", "This item increase the defense of a Pet in 1 point.", "LevelUp,DF", 0, 15, "1");
		Objects [19] = new Objeto (19, "OutGame", "Speed Up", "This item increase the speed of a Pet in 1 point.", "LevelUp,VE", 0, 15, "1");
		Objects [20] = new Objeto (20, "OutGame", "Attack Sp Up", "This item increase the Special Attack of a Pet in 1 point.", "LevelUp,AT_EXP", 0, 15, "1");
		Objects [21] = new Objeto (21, "OutGame", "Defense Sp Up", "This item increase the Special Defense of a Pet in 1 point.", "LevelUp,DF_EXP", 0, 15, "1");
		Objects [22] = new Objeto (22, "OutGame", "Health Up", "This item increase the health of a Pet in 1 point.", "LevelUp,PS", 0, 15, "1");
		Objects [23] = new Objeto (23, "OutGame", "Mushroom", "This item increase the level of a Pet in 1 point.", "LevelUp,Level", 0, 33, "1");
		// Entries 24 to 27 are further Key Objects whose four-number effect strings have the same
		// shape as the ocarinas'.
		Objects [24] = new Objeto (24, "Key Objects", "Esfera de Afinidad", "Esfera de Afinidad", "0,8,0,0", 0, 0, "0");
		Objects [25] = new Objeto (25, "Key Objects", "Esfera de Afinidad x3", "Esfera de Afinidad x3", "0,10,0,0", 0, 0, "0");
		Objects [26] = new Objeto (26, "Key Objects", "Esfera de Afinidad x5", "Esfera de Afinidad x5", "0,14,0,0", 0, 0, "0");
		Objects [27] = new Objeto (27, "Key Objects", "Esfera de Cura", "Esfera de Cura", "0,19,0,0", 0, 0, "0");
		// Entries 28 to 41 share the effect "Evolucion". Most are filed as Equipar, but 32 and 33
		// are Key Objects, so they appear in a different bag and shop section.
		Objects [28] = new Objeto (28, "Equipar", "Volcanic Rock", "Evolution Rock", "Evolucion", 0, 94, "0");
		Objects [29] = new Objeto (29, "Equipar", "Ray Rock", "Ray Rock", "Evolucion", 0, 123, "0");
		Objects [30] = new Objeto (30, "Equipar", "Bramble Rock", "Bramble Rock", "Evolucion", 0, 82, "0");
		Objects [31] = new Objeto (31, "Equipar", "Breeze Rock", "Breeze Rock", "Evolucion", 0, 143, "0");
		Objects [32] = new Objeto (32, "Key Objects", "Frozen Rock", "Frozen Rock", "Evolucion", 0, 0, "0"); 
		Objects [33] = new Objeto (33, "Key Objects", "Buried Rock", "Buried Rock", "Evolucion", 0, 0, "0"); 
		Objects [34] = new Objeto (34, "Equipar", "Kick Rock", "Kick Rock", "Evolucion", 0, 136, "0");
		Objects [35] = new Objeto (35, "Equipar", "Wind Rock", "Wind Rock", "Evolucion", 0, 130, "0");
		Objects [36] = new Objeto (36, "Equipar", "Poison Rock", "Poison Rock", "Evolucion", 0, 71, "0");
		Objects [37] = new Objeto (37, "Equipar", "UltraRock", "UltraRock", "Evolucion", 0, 153, "0");
		Objects [38] = new Objeto (38, "Equipar", "Espiritual Rock", "Espiritual Rock", "Evolucion", 0, 121, "0");
		Objects [39] = new Objeto (39, "Equipar", "Golden Rock", "Golden Rock", "Evolucion", 0, 106, "0");
		Objects [40] = new Objeto (40, "Equipar", "Chip", "Chip", "Evolucion", 0, 117, "0");
		Objects [41] = new Objeto (41, "Equipar", "Larva Rock", "Larva Rock", "Evolucion", 0, 122, "0");
		// From here the effect is "Potenciador Caracteristicas,mode,stat,amount". Mode 1 entries
		// run per stat (AT_EXP, AT, DF, DF_EXP, VE) through amounts 10 to 100 in steps of 10. The
		// DF and VE series are listed from 100 downwards, and the amount 80 for DF appears later
		// at entry 301.
		Objects [42] = new Objeto (42, "Equipar", "Sortija Afilada", "", "Potenciador Caracteristicas,1,AT_EXP,10", 0, 13, "0");
		Objects [43] = new Objeto (43, "Equipar", "Baculo de Piedra", "", "Potenciador Caracteristicas,1,AT_EXP,20", 0, 27, "0");
		Objects [44] = new Objeto (44, "Equipar", "Gorro Magestuoso", "", "Potenciador Caracteristicas,1,AT_EXP,30", 0, 59, "0");
		Objects [45] = new Objeto (45, "Equipar", "Orbe Tenebroso", "", "Potenciador Caracteristicas,1,AT_EXP,40", 0, 36, "0");
		Objects [46] = new Objeto (46, "Equipar", "Brazalete de Poder", "", "Potenciador Caracteristicas,1,AT_EXP,50", 0, 153, "0");
		Objects [47] = new Objeto (47, "Equipar", "Escama Magica", "", "Potenciador Caracteristicas,1,AT_EXP,60", 0, 198, "0");
		Objects [48] = new Objeto (48, "Equipar", "Anillo Mestizo", "", "Potenciador Caracteristicas,1,AT_EXP,70", 0, 544, "0");
		Objects [49] = new Objeto (49, "Equipar", "Orbe Antiguo", "", "Potenciador Caracteristicas,1,AT_EXP,80", 0, 502, "0");
		Objects [50] = new Objeto (50, "Equipar", "Orbe Brillante", "", "Potenciador Caracteristicas,1,AT_EXP,90", 0, 1082, "0");
		Objects [51] = new Objeto (51, "Equipar", "Baculo Magico", "", "Potenciador Caracteristicas,1,AT_EXP,100", 0, 1738, "0");
		Objects [52] = new Objeto (52, "Equipar", "Guante de Poder", "", "Potenciador Caracteristicas,1,AT,10", 0, 15, "0");
		Objects [53] = new Objeto (53, "Equipar", "Daga Oxidada", "", "Potenciador Caracteristicas,1,AT,20", 0, 15, "0");
		Objects [54] = new Objeto (54, "Equipar", "Dardo Energico", "", "Potenciador Caracteristicas,1,AT,30", 0, 58, "0");
		Objects [55] = new Objeto (55, "Equipar", "Hoz de bronce", "", "Potenciador Caracteristicas,1,AT,40", 0, 132, "0");
		Objects [56] = new Objeto (56, "Equipar", "Doble Sable", "", "Potenciador Caracteristicas,1,AT,50", 0, 74, "0");
		Objects [57] = new Objeto (57, "Equipar", "Mandoble Eterno", "", "Potenciador Caracteristicas,1,AT,60", 0, 323, "0");
		Objects [58] = new Objeto (58, "Equipar", "Lanza Larga", "", "Potenciador Caracteristicas,1,AT,70", 0, 508, "0");
		Objects [59] = new Objeto (59, "Equipar", "Daga Real", "", "Potenciador Caracteristicas,1,AT,80", 0, 522, "0");
		Objects [60] = new Objeto (60, "Equipar", "Hoz Dorada", "", "Potenciador Caracteristicas,1,AT,90", 0, 772, "0");
		Objects [61] = new Objeto (61, "Equipar", "Espada Maldita", "", "Potenciador Caracteristicas,1,AT,100", 0, 685, "0");
		Objects [62] = new Objeto (62, "Equipar", "Armadura Hechizada", "", "Potenciador Caracteristicas,1,DF,100", 0, 526, "0");
		Objects [63] = new Objeto (63, "Equipar", "Coraza Brillante", "", "Potenciador Caracteristicas,1,DF,90", 0, 918, "0");
		Objects [64] = new Objeto (64, "Equipar", "Escudo Luminoso", "", "Potenciador Caracteristicas,1,DF,70", 0, 391, "0");
		Objects [65] = new Objeto (65, "Equipar", "Guante Raro", "", "Potenciador Caracteristicas,1,DF,60", 0, 150, "0");
		Objects [66] = new Objeto (66, "Equipar", "Armadura Vieja", "", "Potenciador Caracteristicas,1,DF,40", 0, 98, "0");
		Objects [67] = new Objeto (67, "Equipar", "Escudo Viejo", "", "Potenciador Caracteristicas,1,DF,30", 0, 56, "0");
		Objects [68] = new Objeto (68, "Equipar", "Cinturon de Piel", "", "Potenciador Caracteristicas,1,DF,20", 0, 17, "0");
		Objects [69] = new Objeto (69, "Equipar", "Guantelete Sagrado", "", "Potenciador Caracteristicas,1,DF,10", 0, 15, "0");
		Objects [70] = new Objeto (70, "Equipar", "Capa Protectora", "", "Potenciador Caracteristicas,1,DF_EXP,10", 0, 15, "0");
		Objects [71] = new Objeto (71, "Equipar", "Manto Guardian", "", "Potenciador Caracteristicas,1,DF_EXP,20", 0, 32, "0");
		Objects [72] = new Objeto (72, "Equipar", "Cota de Malla", "", "Potenciador Caracteristicas,1,DF_EXP,30", 0, 20, "0");
		Objects [73] = new Objeto (73, "Equipar", "Espejo Magico", "", "Potenciador Caracteristicas,1,DF_EXP,40", 0, 129, "0");
		Objects [74] = new Objeto (74, "Equipar", "Capa Dorada", "", "Potenciador Caracteristicas,1,DF_EXP,50", 0, 109, "0");
		Objects [75] = new Objeto (75, "Equipar", "Esfera Protectora", "", "Potenciador Caracteristicas,1,DF_EXP,60", 0, 292, "0");
		Objects [76] = new Objeto (76, "Equipar", "Escudo Mistico", "", "Potenciador Caracteristicas,1,DF_EXP,70", 0, 296, "0");
		Objects [77] = new Objeto (77, "Equipar", "Manto Magnifico", "", "Potenciador Caracteristicas,1,DF_EXP,80", 0, 455, "0");
		Objects [78] = new Objeto (78, "Equipar", "Esfera Blindada", "", "Potenciador Caracteristicas,1,DF_EXP,90", 0, 557, "0");
		Objects [79] = new Objeto (79, "Equipar", "Capa Divina", "", "Potenciador Caracteristicas,1,DF_EXP,100", 0, 1675, "0");
		Objects [80] = new Objeto (80, "Equipar", "Nube de Terason", "", "Potenciador Caracteristicas,1,VE,100", 0, 768, "0");
		Objects [81] = new Objeto (81, "Equipar", "Bota Ligera", "", "Potenciador Caracteristicas,1,VE,90", 0, 1137, "0");
		Objects [82] = new Objeto (82, "Equipar", "Huella de Dragon", "", "Potenciador Caracteristicas,1,VE,80", 0, 647, "0");
		Objects [83] = new Objeto (83, "Equipar", "Corona de Hielo", "", "Potenciador Caracteristicas,1,VE,70", 0, 408, "0");
		Objects [84] = new Objeto (84, "Equipar", "Escama Veloz", "", "Potenciador Caracteristicas,1,VE,60", 0, 225, "0");
		Objects [85] = new Objeto (85, "Equipar", "Anillo Temporal", "", "Potenciador Caracteristicas,1,VE,50", 0, 58, "0");
		Objects [86] = new Objeto (86, "Equipar", "Aguja Plateada", "", "Potenciador Caracteristicas,1,VE,40", 0, 91, "0");
		Objects [87] = new Objeto (87, "Equipar", "Esfera de Chispas", "", "Potenciador Caracteristicas,1,VE,30", 0, 44, "0");
		Objects [88] = new Objeto (88, "Equipar", "Bota Mistica", "", "Potenciador Caracteristicas,1,VE,20", 0, 14, "0");
		Objects [89] = new Objeto (89, "Equipar", "Ceniza Hechizada", "", "Potenciador Caracteristicas,1,VE,10", 0, 17, "0");
		// Mode 2 entries carry descriptions starting with "Reductor" and amounts from 10 to 50,
		// five per stat.
		Objects [90] = new Objeto (90, "Equipar", "Cadenas Rigidas", "Reductor Ataque", "Potenciador Caracteristicas,2,AT,10", 0, 17, "0");
		Objects [91] = new Objeto (91, "Equipar", "Medallon de  Sollow", "Reductor Ataque 20", "Potenciador Caracteristicas,2,AT,20", 0, 15, "0");
		Objects [92] = new Objeto (92, "Equipar", "Cepo Mecanico", "Reductor Ataque 30", "Potenciador Caracteristicas,2,AT,30", 0, 40, "0");
		Objects [93] = new Objeto (93, "Equipar", "Foco Deslumbrador", "Reductor Ataque 40", "Potenciador Caracteristicas,2,AT,40", 0, 84, "0");
		Objects [94] = new Objeto (94, "Equipar", "Estrella Oscura", "Reductor Ataque 50", "Potenciador Caracteristicas,2,AT,50", 0, 128, "0");
		Objects [95] = new Objeto (95, "Equipar", "Lagrima de Acero", "Reductor Ataque Especial 10", "Potenciador Caracteristicas,2,AT_EXP,10", 0, 11, "0");
		Objects [96] = new Objeto (96, "Equipar", "Nota Helada", "Reductor Ataque Especial 20", "Potenciador Caracteristicas,2,AT_EXP,20", 0, 25, "0");
		Objects [97] = new Objeto (97, "Equipar", "Piramide de Luz", "Reductor Ataque Especial 30", "Potenciador Caracteristicas,2,AT_EXP,30", 0, 63, "0");
		Objects [98] = new Objeto (98, "Equipar", "Aro Volcanico", "Reductor Ataque Especial 40", "Potenciador Caracteristicas,2,AT_EXP,40", 0, 82, "0");
		Objects [99] = new Objeto (99, "Equipar", "Rueda Solar", "Reductor Ataque Especial 50", "Potenciador Caracteristicas,2,AT_EXP,50", 0, 81, "0");
		Objects [100] = new Objeto (100, "Equipar", "Joya toxica", "Reductor Defensa Especial 10", "Potenciador Caracteristicas,2,DF_EXP,10", 0, 13, "0");
		Objects [101] = new Objeto (101, "Equipar", "Rama Electrica", "Reductor Defensa Especial 20", "Potenciador Caracteristicas,2,DF_EXP,20", 0, 16, "0");
		Objects [102] = new Objeto (102, "Equipar", "Flor Lirica", "Reductor Defensa Especial 30", "Potenciador Caracteristicas,2,DF_EXP,30", 0, 41, "0");
		Objects [103] = new Objeto (103, "Equipar", "Cinturon de Piedra", "Reductor Defensa Especial 40", "Potenciador Caracteristicas,2,DF_EXP,40", 0, 49, "0");
		Objects [104] = new Objeto (104, "Equipar", "Arpa Lunar", "Reductor Defensa Especial 50", "Potenciador Caracteristicas,2,DF_EXP,50", 0, 68, "0");
		Objects [105] = new Objeto (105, "Equipar", "Runa Tera", "Reductor Defensa 10", "Potenciador Caracteristicas,2,DF,10", 0, 16, "0");
		Objects [106] = new Objeto (106, "Equipar", "Peonza Sonica", "Reductor Defensa 20", "Potenciador Caracteristicas,2,DF,20", 0, 11, "0");
		Objects [107] = new Objeto (107, "Equipar", "Hoja Herida", "Reductor Defensa 30", "Potenciador Caracteristicas,2,DF,30", 0, 38, "0");
		Objects [108] = new Objeto (108, "Equipar", "Lamina de Cristal", "Reductor Defensa 40", "Potenciador Caracteristicas,2,DF,40", 0, 38, "0");
		Objects [109] = new Objeto (109, "Equipar", "Copa Maldita", "Reductor Defensa 50", "Potenciador Caracteristicas,2,DF,50", 0, 89, "0");
		Objects [110] = new Objeto (110, "Equipar", "Cinta Ligera", "Reductor Velocidad 10", "Potenciador Caracteristicas,2,VE,10", 0, 12, "0");
		Objects [111] = new Objeto (111, "Equipar", "Disco Iluminado", "Reductor Velocidad 20", "Potenciador Caracteristicas,2,VE,20", 0, 26, "0");
		Objects [112] = new Objeto (112, "Equipar", "Rueda Agrietada", "Reductor Velocidad 30", "Potenciador Caracteristicas,2,VE,30", 0, 44, "0");
		Objects [113] = new Objeto (113, "Equipar", "Muelle Malefico", "Reductor Velocidad 40", "Potenciador Caracteristicas,2,VE,40", 0, 100, "0");
		Objects [114] = new Objeto (114, "Equipar", "Reloj Antiguo", "Reductor Velocidad 50", "Potenciador Caracteristicas,2,VE,50", 0, 144, "0");
		// Effect "Potenciador Estados,mode,state,percent": the descriptions of mode 1 entries show
		// "+" and those of mode 2 entries show "-". The percent repeats the description's figure,
		// and the state numbers are the same ones the CureState potions use.
		Objects [115] = new Objeto (115, "Equipar", "Cubo de Hielo", "Congelar + 10%", "Potenciador Estados,1,1,10", 0, 13, "0");
		Objects [116] = new Objeto (116, "Equipar", "Bomba de Nieve", "Congelar + 20%", "Potenciador Estados,1,1,20", 0, 39, "0");
		Objects [117] = new Objeto (117, "Equipar", "Agua Helada", "Congelar + 30%", "Potenciador Estados,1,1,30", 0, 47, "0");
		Objects [118] = new Objeto (118, "Equipar", "Doble Estalactita  ", "Congelar + 40%", "Potenciador Estados,1,1,40", 0, 160, "0");
		Objects [119] = new Objeto (119, "Equipar", "Cubo Refrigerador", "Congelar + 50%", "Potenciador Estados,1,1,50", 0, 82, "0");
		Objects [120] = new Objeto (120, "Equipar", "Aro de Calor", "Congelar - 50%", "Potenciador Estados,2,1,50", 0, 147, "0");
		Objects [121] = new Objeto (121, "Equipar", "Circulo de Velas", "Congelar - 40%", "Potenciador Estados,2,1,40", 0, 147, "0");
		Objects [122] = new Objeto (122, "Equipar", "Esfera Termica", "Congelar - 30%", "Potenciador Estados,2,1,30", 0, 42, "0");
		Objects [123] = new Objeto (123, "Equipar", "Baston Termico", "Congelar - 20%", "Potenciador Estados,2,1,20", 0, 31, "0");
		Objects [124] = new Objeto (124, "Equipar", "Agua Ardiente", "Congelar - 10%", "Potenciador Estados,2,1,10", 0, 15, "0");
		Objects [125] = new Objeto (125, "Equipar", "Cubo Hipnotico", "Dormir + 10%", "Potenciador Estados,1,2,10", 0, 13, "0");
		Objects [126] = new Objeto (126, "Equipar", "Polvo Cegador", "Dormir + 20%", "Potenciador Estados,1,2,20", 0, 43, "0");
		Objects [127] = new Objeto (127, "Equipar", "Caja Relajante", "Dormir + 30%", "Potenciador Estados,1,2,30", 0, 42, "0");
		Objects [128] = new Objeto (128, "Equipar", "Diamante de Sueño", "Dormir + 40%", "Potenciador Estados,1,2,40", 0, 112, "0");
		Objects [129] = new Objeto (129, "Equipar", "Cuerno del Silencio", "Dormir + 50%", "Potenciador Estados,1,2,50", 0, 295, "0");
		Objects [130] = new Objeto (130, "Equipar", "Lengua Toxica", "Envenenar + 50%", "Potenciador Estados,1,3,50", 0, 182, "0");
		Objects [131] = new Objeto (131, "Equipar", "Fruta Amarga", "Envenenar + 40%", "Potenciador Estados,1,3,40", 0, 95, "0");
		Objects [132] = new Objeto (132, "Equipar", "Pincho Letal", "Envenenar + 30%", "Potenciador Estados,1,3,30", 0, 125, "0");
		Objects [133] = new Objeto (133, "Equipar", "Polvo Venenoso", "Envenenar + 20%", "Potenciador Estados,1,3,20", 0, 58, "0");
		Objects [134] = new Objeto (134, "Equipar", "Dardo Nocivo", "Envenenar + 10%", "Potenciador Estados,1,3,10", 0, 17, "0");
		Objects [135] = new Objeto (135, "Equipar", "Boton Mental", "Paralizar + 10%", "Potenciador Estados,1,4,10", 0, 15, "0");
		Objects [136] = new Objeto (136, "Equipar", "Brazalete Temporal", "Paralizar + 20%", "Potenciador Estados,1,4,20", 0, 34, "0");
		Objects [137] = new Objeto (137, "Equipar", "Red Bloqueadora", "Paralizar + 30%", "Potenciador Estados,1,4,30", 0, 124, "0");
		Objects [138] = new Objeto (138, "Equipar", "Collar Paralizante", "Paralizar + 40%", "Potenciador Estados,1,4,40", 0, 112, "0");
		Objects [139] = new Objeto (139, "Equipar", "Aro Reductor", "Paralizar + 50%", "Potenciador Estados,1,4,50", 0, 325, "0");
		Objects [140] = new Objeto (140, "Equipar", "Diamante de Lava", "Quemar + 50%", "Potenciador Estados,1,5,50", 0, 139, "0");
		Objects [141] = new Objeto (141, "Equipar", "Llama Fosilizada", "Quemar + 40%", "Potenciador Estados,1,5,40", 0, 177, "0");
		Objects [142] = new Objeto (142, "Equipar", "Cordon de Fuego", "Quemar + 30%", "Potenciador Estados,1,5,30", 0, 81, "0");
		Objects [143] = new Objeto (143, "Equipar", "Brasas de Dragon", "Quemar + 20%", "Potenciador Estados,1,5,20", 0, 22, "0");
		Objects [144] = new Objeto (144, "Equipar", "Rubi Ardiente", "Quemar + 10%", "Potenciador Estados,1,5,10", 0, 15, "0");
		Objects [145] = new Objeto (145, "Equipar", "Joya Acuatica", "Quemar - 10%", "Potenciador Estados,2,5,10", 0, 14, "0");
		Objects [146] = new Objeto (146, "Equipar", "Tronco Milagroso", "Quemar - 20%", "Potenciador Estados,2,5,20", 0, 26, "0");
		Objects [147] = new Objeto (147, "Equipar", "Corneta Divina", "Quemar - 30%", "Potenciador Estados,2,5,30", 0, 125, "0");
		Objects [148] = new Objeto (148, "Equipar", "Dado Acuatico", "Quemar - 40%", "Potenciador Estados,2,5,40", 0, 174, "0");
		Objects [149] = new Objeto (149, "Equipar", "Caracola de Pinchos", "Quemar - 50%", "Potenciador Estados,2,5,50", 0, 329, "0");
		Objects [150] = new Objeto (150, "Equipar", "Figura de Oro", "Quemar - 50%", "Potenciador Estados,2,4,50", 0, 225, "0");
		Objects [151] = new Objeto (151, "Equipar", "Corona Luminosa", "Quemar - 40%", "Potenciador Estados,2,4,40", 0, 184, "0");
		Objects [152] = new Objeto (152, "Equipar", "Campana Cristalina", "Quemar - 30%", "Potenciador Estados,2,4,30", 0, 110, "0");
		Objects [153] = new Objeto (153, "Equipar", "Collar de Conchas", "Quemar - 20%", "Potenciador Estados,2,4,20", 0, 59, "0");
		Objects [154] = new Objeto (154, "Equipar", "Flor Amarga", "Quemar - 10%", "Potenciador Estados,2,4,10", 0, 15, "0");
		Objects [155] = new Objeto (155, "Equipar", "Petalo de Luz", "Envenenar - 10%", "Potenciador Estados,2,3,10", 0, 11, "0");
		Objects [156] = new Objeto (156, "Equipar", "Esfera de Aislamiento", "Envenenar - 20%", "Potenciador Estados,2,3,20", 0, 37, "0");
		Objects [157] = new Objeto (157, "Equipar", "Vitamina Mistica", "Envenenar - 30%", "Potenciador Estados,2,3,30", 0, 108, "0");
		Objects [158] = new Objeto (158, "Equipar", "Baya Milagrosa", "Envenenar - 40%", "Potenciador Estados,2,3,40", 0, 54, "0");
		Objects [159] = new Objeto (159, "Equipar", "Vacuna Sagrada", "Envenenar - 50%", "Potenciador Estados,2,3,50", 0, 196, "0");
		Objects [160] = new Objeto (160, "Equipar", "Roba Bostezos", "Dormir - 50%", "Potenciador Estados,2,2,50", 0, 116, "0");
		Objects [161] = new Objeto (161, "Equipar", "Cazasueños de Piel", "Dormir - 40%", "Potenciador Estados,2,2,40", 0, 74, "0");
		Objects [162] = new Objeto (162, "Equipar", "Despertador Antiguo", "Dormir - 30%", "Potenciador Estados,2,2,30", 0, 72, "0");
		Objects [163] = new Objeto (163, "Equipar", "Caja de Sueños", "Dormir - 20%", "Potenciador Estados,2,2,20", 0, 60, "0");
		Objects [164] = new Objeto (164, "Equipar", "Silvato Radiante", "Dormir - 10%", "Potenciador Estados,2,2,10", 0, 16, "0");
		// Effect "Potenciador Ataques,mode,type,percent": the descriptions tie each type number to
		// an attack type, from 1 Normal to 17 Espiritual. Each type has four steps of 10 to 40
		// percent; mode 1 descriptions show "+", and mode 2 descriptions, from entry 233, show
		// "-".
		Objects [165] = new Objeto (165, "Equipar", "Flecha de Bronce", "Pote.AT. Normal  +10%", "Potenciador Ataques,1,1,10", 0, 11, "0");
		Objects [166] = new Objeto (166, "Equipar", "Flecha de Plata", "Pote.AT. Normal  +20%", "Potenciador Ataques,1,1,20", 0, 54, "0");
		Objects [167] = new Objeto (167, "Equipar", "Flecha de Oro", "Pote.AT. Normal  +30%", "Potenciador Ataques,1,1,30", 0, 95, "0");
		Objects [168] = new Objeto (168, "Equipar", "Flecha de Luz", "Pote.AT. Normal  +40%", "Potenciador Ataques,1,1,40", 0, 353, "0");
		Objects [169] = new Objeto (169, "Equipar", "Antorcha Mitica", "Pote.AT. Fire  +10%", "Potenciador Ataques,1,2,10", 0, 13, "0");
		Objects [170] = new Objeto (170, "Equipar", "Antorcha de Plasma", "Pote.AT. Fire  +20%", "Potenciador Ataques,1,2,20", 0, 66, "0");
		Objects [171] = new Objeto (171, "Equipar", "Antorcha Mecanica", "Pote.AT. Fire  +30%", "Potenciador Ataques,1,2,30", 0, 67, "0");
		Objects [172] = new Objeto (172, "Equipar", "Antorcha Volcanica", "Pote.AT. Fire  +40%", "Potenciador Ataques,1,2,40", 0, 375, "0");
		Objects [173] = new Objeto (173, "Equipar", "Gota Fria", "Pote.AT. Water  +10%", "Potenciador Ataques,1,3,10", 0, 14, "0");
		Objects [174] = new Objeto (174, "Equipar", "Gota de Agua", "Pote.AT. Water  +20%", "Potenciador Ataques,1,3,20", 0, 26, "0");
		Objects [175] = new Objeto (175, "Equipar", "Gota de Rocio", "Pote.AT. Water  +30%", "Potenciador Ataques,1,3,30", 0, 67, "0");
		Objects [176] = new Objeto (176, "Equipar", "Gota de Lluvia", "Pote.AT. Water  +40%", "Potenciador Ataques,1,3,40", 0, 248, "0");
		Objects [177] = new Objeto (177, "Equipar", "Rayo Lunar", "Pote.AT. Electric  +10%", "Potenciador Ataques,1,4,10", 0, 12, "0");
		Objects [178] = new Objeto (178, "Equipar", "Rayo Solar", "Pote.AT. Electric  +20%", "Potenciador Ataques,1,4,20", 0, 42, "0");
		Objects [179] = new Objeto (179, "Equipar", "Rayo Electroestatico", "Pote.AT. Electric  +30%", "Potenciador Ataques,1,4,30", 0, 49, "0");
		Objects [180] = new Objeto (180, "Equipar", "Rayo de Iones", "Pote.AT. Electric  +40%", "Potenciador Ataques,1,4,40", 0, 234, "0");
		Objects [181] = new Objeto (181, "Equipar", "Semilla de la Vida", "Pote.AT. Grass  +10%", "Potenciador Ataques,1,5,10", 0, 13, "0");
		Objects [182] = new Objeto (182, "Equipar", "Semilla Exotica", "Pote.AT. Grass  +20%", "Potenciador Ataques,1,5,20", 0, 65, "0");
		Objects [183] = new Objeto (183, "Equipar", "Semilla Lunar", "Pote.AT. Grass  +30%", "Potenciador Ataques,1,5,30", 0, 80, "0");
		Objects [184] = new Objeto (184, "Equipar", "Semilla Solar", "Pote.AT. Grass  +40%", "Potenciador Ataques,1,5,40", 0, 259, "0");
		Objects [185] = new Objeto (185, "Equipar", "Copo Ancestral", "Pote.AT. Ice +10%", "Potenciador Ataques,1,6,10", 0, 13, "0");
		Objects [186] = new Objeto (186, "Equipar", "Copo de Madera", "Pote.AT. Ice+20%", "Potenciador Ataques,1,6,20", 0, 60, "0");
		Objects [187] = new Objeto (187, "Equipar", "Copo Metalico", "Pote.AT. Ice +30%", "Potenciador Ataques,1,6,30", 0, 53, "0");
		Objects [188] = new Objeto (188, "Equipar", "Copo de Zafiro", "Pote.AT. Ice +40%", "Potenciador Ataques,1,6,40", 0, 254, "0");
		Objects [189] = new Objeto (189, "Equipar", "Tierra Oscura", "Pote.AT. Ground +10%", "Potenciador Ataques,1,7,10", 0, 16, "0");
		Objects [190] = new Objeto (190, "Equipar", "Tierra Diamantada", "Pote.AT. Ground +20%", "Potenciador Ataques,1,7,20", 0, 49, "0");
		Objects [191] = new Objeto (191, "Equipar", "Tierra Metalica", "Pote.AT. Ground +30%", "Potenciador Ataques,1,7,30", 0, 65, "0");
		Objects [192] = new Objeto (192, "Equipar", "Tierra Radiante", "Pote.AT. Ground +40%", "Potenciador Ataques,1,7,40", 0, 361, "0");
		Objects [193] = new Objeto (193, "Equipar", "Guantillas de Cuero", "Pote.AT. Fighting  +10%", "Potenciador Ataques,1,8,10", 0, 14, "0");
		Objects [194] = new Objeto (194, "Equipar", "Guantillas de Tacos", "Pote.AT. Fighting  +20%", "Potenciador Ataques,1,8,20", 0, 33, "0");
		Objects [195] = new Objeto (195, "Equipar", "Guantillas Metalicas", "Pote.AT. Fighting  +30%", "Potenciador Ataques,1,8,30", 0, 99, "0");
		Objects [196] = new Objeto (196, "Equipar", "Guantillas Supremas", "Pote.AT. Fighting  +40%", "Potenciador Ataques,1,8,40", 0, 304, "0");
		Objects [197] = new Objeto (197, "Equipar", "Pluma de Arena", "Pote.AT. Air  +10%", "Potenciador Ataques,1,9,10", 0, 16, "0");
		Objects [198] = new Objeto (198, "Equipar", "Pluma de Plomo", "Pote.AT. Air  +20%", "Potenciador Ataques,1,9,20", 0, 46, "0");
		Objects [199] = new Objeto (199, "Equipar", "Pluma Bendita", "Pote.AT. Air  +30%", "Potenciador Ataques,1,9,30", 0, 62, "0");
		Objects [200] = new Objeto (200, "Equipar", "Pluma Milagrosa", "Pote.AT. Air  +40%", "Potenciador Ataques,1,9,40", 0, 161, "0");
		Objects [201] = new Objeto (201, "Equipar", "Aguijon Espigado", "Pote.AT. Bug  +10%", "Potenciador Ataques,1,10,10", 0, 13, "0");
		Objects [202] = new Objeto (202, "Equipar", "Aguijon Afilado", "Pote.AT. Bug  +20%", "Potenciador Ataques,1,10,20", 0, 27, "0");
		Objects [203] = new Objeto (203, "Equipar", "Aguijon Mistico", "Pote.AT. Bug  +30%", "Potenciador Ataques,1,10,30", 0, 68, "0");
		Objects [204] = new Objeto (204, "Equipar", "Aguijon Dorado", "Pote.AT. Bug  +40%", "Potenciador Ataques,1,10,40", 0, 289, "0");
		Objects [205] = new Objeto (205, "Equipar", "Gema Gloriosa", "Pote.AT. Rock  +10%", "Potenciador Ataques,1,11,10", 0, 15, "0");
		Objects [206] = new Objeto (206, "Equipar", "Gema Prodigiosa", "Pote.AT. Rock  +20%", "Potenciador Ataques,1,11,20", 0, 23, "0");
		Objects [207] = new Objeto (207, "Equipar", "Gema Gloriosa", "Pote.AT. Rock  +30%", "Potenciador Ataques,1,11,30", 0, 91, "0");
		Objects [208] = new Objeto (208, "Equipar", "Gema Exagonal", "Pote.AT. Rock  +40%", "Potenciador Ataques,1,11,40", 0, 360, "0");
		Objects [209] = new Objeto (209, "Equipar", "Pendulo Mecanico", "Pote.AT. Psychic  +10%", "Potenciador Ataques,1,12,10", 0, 12, "0");
		Objects [210] = new Objeto (210, "Equipar", "Pendulo de Marfil", "Pote.AT. Psychic  +20%", "Potenciador Ataques,1,12,20", 0, 27, "0");
		Objects [211] = new Objeto (211, "Equipar", "Pendulo Brillante", "Pote.AT. Psychic  +30%", "Potenciador Ataques,1,12,30", 0, 49, "0");
		Objects [212] = new Objeto (212, "Equipar", "Pendulo Oscuro", "Pote.AT. Psychic  +40%", "Potenciador Ataques,1,12,40", 0, 121, "0");
		Objects [213] = new Objeto (213, "Equipar", "Colmillo Celeste", "Pote.AT. Poison  +10%", "Potenciador Ataques,1,13,10", 0, 11, "0");
		Objects [214] = new Objeto (214, "Equipar", "Colmillo Venenoso", "Pote.AT. Poison  +20%", "Potenciador Ataques,1,13,20", 0, 51, "0");
		Objects [215] = new Objeto (215, "Equipar", "Colmillo de Piedra", "Pote.AT. Poison  +30%", "Potenciador Ataques,1,13,30", 0, 53, "0");
		Objects [216] = new Objeto (216, "Equipar", "Colmillo Real", "Pote.AT. Poison  +40%", "Potenciador Ataques,1,13,40", 0, 311, "0");
		Objects [217] = new Objeto (217, "Equipar", "Tuerca Prehistorica", "Pote.AT. Bionic  +10%", "Potenciador Ataques,1,14,10", 0, 15, "0");
		Objects [218] = new Objeto (218, "Equipar", "Tuerca Diamantada", "Pote.AT. Bionic  +20%", "Potenciador Ataques,1,14,20", 0, 45, "0");
		Objects [219] = new Objeto (219, "Equipar", "Tuerca Polvorienta", "Pote.AT. Bionic  +30%", "Potenciador Ataques,1,14,30", 0, 90, "0");
		Objects [220] = new Objeto (220, "Equipar", "Tuerca Hibrida", "Pote.AT. Bionic  +40%", "Potenciador Ataques,1,14,40", 0, 177, "0");
		Objects [221] = new Objeto (221, "Equipar", "Engranage Oxidado", "Pote.AT. Robot  +10%", "Potenciador Ataques,1,15,10", 0, 12, "0");
		Objects [222] = new Objeto (222, "Equipar", "Engranage Simple", "Pote.AT. Robot  +20%", "Potenciador Ataques,1,15,20", 0, 53, "0");
		Objects [223] = new Objeto (223, "Equipar", "Engranage Doble", "Pote.AT. Robot  +30%", "Potenciador Ataques,1,15,30", 0, 34, "0");
		Objects [224] = new Objeto (224, "Equipar", "Engranage Triple", "Pote.AT. Robot  +40%", "Potenciador Ataques,1,15,40", 0, 275, "0");
		Objects [225] = new Objeto (225, "Equipar", "Plancha Holografica", "Pote.AT. Metal  +10%", "Potenciador Ataques,1,16,10", 0, 14, "0");
		Objects [226] = new Objeto (226, "Equipar", "Plancha Blindada", "Pote.AT. Metal  +20%", "Potenciador Ataques,1,16,20", 0, 34, "0");
		Objects [227] = new Objeto (227, "Equipar", "Plancha Encantada", "Pote.AT. Metal  +30%", "Potenciador Ataques,1,16,30", 0, 44, "0");
		Objects [228] = new Objeto (228, "Equipar", "Plancha Magnetica", "Pote.AT. Metal  +40%", "Potenciador Ataques,1,16,40", 0, 215, "0");
		Objects [229] = new Objeto (229, "Equipar", "Perla Espiritual", "Pote.AT. Espiritual  +10%", "Potenciador Ataques,1,17,10", 0, 11, "0");
		Objects [230] = new Objeto (230, "Equipar", "Perla Espacial", "Pote.AT. Espiritual  +20%", "Potenciador Ataques,1,17,20", 0, 64, "0");
		Objects [231] = new Objeto (231, "Equipar", "Perla de Cristal", "Pote.AT. Espiritual  +30%", "Potenciador Ataques,1,17,30", 0, 97, "0");
		Objects [232] = new Objeto (232, "Equipar", "Perla Misteriosa", "Pote.AT. Espiritual  +40%", "Potenciador Ataques,1,17,40", 0, 161, "0");
		Objects [233] = new Objeto (233, "Equipar", "Pendiente Arcano", "Pote.AT. Normal  -10%", "Potenciador Ataques,2,1,10", 0, 17, "0");
		Objects [234] = new Objeto (234, "Equipar", "Pendiente de Hueso", "Pote.AT. Normal  -20%", "Potenciador Ataques,2,1,20", 0, 33, "0");
		Objects [235] = new Objeto (235, "Equipar", "Pendiente Espiral", "Pote.AT. Normal  -30%", "Potenciador Ataques,2,1,30", 0, 51, "0");
		Objects [236] = new Objeto (236, "Equipar", "Pendiente Ancestral", "Pote.AT. Normal  -40%", "Potenciador Ataques,2,1,40", 0, 368, "0");
		Objects [237] = new Objeto (237, "Equipar", "Cristal Oscuro", "Pote.AT. Fire  -10%", "Potenciador Ataques,2,2,10", 0, 14, "0");
		Objects [238] = new Objeto (238, "Equipar", "Cristal de Zafiro", "Pote.AT. Fire  -20%", "Potenciador Ataques,2,2,20", 0, 56, "0");
		Objects [239] = new Objeto (239, "Equipar", "Cristal de Silicio", "Pote.AT. Fire  -30%", "Potenciador Ataques,2,2,30", 0, 40, "0");
		Objects [240] = new Objeto (240, "Equipar", "Cristal Helado", "Pote.AT. Fire  -40%", "Potenciador Ataques,2,2,40", 0, 338, "0");
		Objects [241] = new Objeto (241, "Equipar", "Jarro Termico", "Pote.AT. Water  -10%", "Potenciador Ataques,2,3,10", 0, 11, "0");
		Objects [242] = new Objeto (242, "Equipar", "Jarro de Bronce", "Pote.AT. Water  -20%", "Potenciador Ataques,2,3,20", 0, 20, "0");
		Objects [243] = new Objeto (243, "Equipar", "Jarro de Plata", "Pote.AT. Water  -30%", "Potenciador Ataques,2,3,30", 0, 79, "0");
		Objects [244] = new Objeto (244, "Equipar", "Jarro de Oro", "Pote.AT. Water  -40%", "Potenciador Ataques,2,3,40", 0, 206, "0");
		Objects [245] = new Objeto (245, "Equipar", "Medalla Resistente", "Pote.AT. Electric  -10%", "Potenciador Ataques,2,4,10", 0, 17, "0");
		Objects [246] = new Objeto (246, "Equipar", "Medalla Singular", "Pote.AT. Electric  -20%", "Potenciador Ataques,2,4,20", 0, 50, "0");
		Objects [247] = new Objeto (247, "Equipar", "Medalla Estridente", "Pote.AT. Electric  -30%", "Potenciador Ataques,2,4,30", 0, 87, "0");
		Objects [248] = new Objeto (248, "Equipar", "Medalla Primigenia", "Pote.AT. Electric  -40%", "Potenciador Ataques,2,4,40", 0, 232, "0");
		Objects [249] = new Objeto (249, "Equipar", "Veneno Hipnotico", "Pote.AT. Grass  -10%", "Potenciador Ataques,2,5,10", 0, 14, "0");
		Objects [250] = new Objeto (250, "Equipar", "Veneno Toxico", "Pote.AT. Grass  -20%", "Potenciador Ataques,2,5,20", 0, 32, "0");
		Objects [251] = new Objeto (251, "Equipar", "Veneno Vegetal", "Pote.AT. Grass  -30%", "Potenciador Ataques,2,5,30", 0, 57, "0");
		Objects [252] = new Objeto (252, "Equipar", "Veneno Letal", "Pote.AT. Grass  -40%", "Potenciador Ataques,2,5,40", 0, 227, "0");
		Objects [253] = new Objeto (253, "Equipar", "Tridente Noble", "Pote.AT. Ice  -10%", "Potenciador Ataques,2,6,10", 0, 12, "0");
		Objects [254] = new Objeto (254, "Equipar", "Tridente Oscuro", "Pote.AT. Ice  -20%", "Potenciador Ataques,2,6,20", 0, 50, "0");
		Objects [255] = new Objeto (255, "Equipar", "Tridente Antiguo", "Pote.AT. Ice  -30%", "Potenciador Ataques,2,6,30", 0, 73, "0");
		Objects [256] = new Objeto (256, "Equipar", "Tridente Magico", "Pote.AT. Ice  -40%", "Potenciador Ataques,2,6,40", 0, 282, "0");
		Objects [257] = new Objeto (257, "Equipar", "Helice de Bronce", "Pote.AT. Ground -10%", "Potenciador Ataques,2,7,10", 0, 12, "0");
		Objects [258] = new Objeto (258, "Equipar", "Helice Dorada", "Pote.AT. Ground -20%", "Potenciador Ataques,2,7,20", 0, 31, "0");
		Objects [259] = new Objeto (259, "Equipar", "Helice Radial", "Pote.AT. Ground -30%", "Potenciador Ataques,2,7,30", 0, 32, "0");
		Objects [260] = new Objeto (260, "Equipar", "Helice Espiral", "Pote.AT. Ground -40%", "Potenciador Ataques,2,7,40", 0, 157, "0");
		Objects [261] = new Objeto (261, "Equipar", "Casco Elemental", "Pote.AT. Fighting  -10%", "Potenciador Ataques,2,8,10", 0, 13, "0");
		Objects [262] = new Objeto (262, "Equipar", "Casco Modular", "Pote.AT. Fighting  -20%", "Potenciador Ataques,2,8,20", 0, 43, "0");
		Objects [263] = new Objeto (263, "Equipar", "Casco Mecanico", "Pote.AT. Fighting  -30%", "Potenciador Ataques,2,8,30", 0, 71, "0");
		Objects [264] = new Objeto (264, "Equipar", "Casco Ionico", "Pote.AT. Fighting  -40%", "Potenciador Ataques,2,8,40", 0, 184, "0");
		Objects [265] = new Objeto (265, "Equipar", "Capsula Dañada", "Pote.AT. Air  -10%", "Potenciador Ataques,2,9,10", 0, 17, "0");
		Objects [266] = new Objeto (266, "Equipar", "Capsula Fluorescente", "Pote.AT. Air  -20%", "Potenciador Ataques,2,9,20", 0, 40, "0");
		Objects [267] = new Objeto (267, "Equipar", "Capsula Ferrea", "Pote.AT. Air  -30%", "Potenciador Ataques,2,9,30", 0, 97, "0");
		Objects [268] = new Objeto (268, "Equipar", "Capsula Maldita", "Pote.AT. Air  -40%", "Potenciador Ataques,2,9,40", 0, 155, "0");
		Objects [269] = new Objeto (269, "Equipar", "Ambar Acorazado", "Pote.AT. Bug  -10%", "Potenciador Ataques,2,10,10", 0, 14, "0");
		Objects [270] = new Objeto (270, "Equipar", "Ambar Brillante", "Pote.AT. Bug  -20%", "Potenciador Ataques,2,10,20", 0, 61, "0");
		Objects [271] = new Objeto (271, "Equipar", "Ambar Plateado", "Pote.AT. Bug  -30%", "Potenciador Ataques,2,10,30", 0, 66, "0");
		Objects [272] = new Objeto (272, "Equipar", "Ambar Dorado", "Pote.AT. Bug  -40%", "Potenciador Ataques,2,10,40", 0, 149, "0");
		Objects [273] = new Objeto (273, "Equipar", "Fosil Purificado", "Pote.AT. Rock  -10%", "Potenciador Ataques,2,11,10", 0, 12, "0");
		Objects [274] = new Objeto (274, "Equipar", "Fosil Esmeralda", "Pote.AT. Rock  -20%", "Potenciador Ataques,2,11,20", 0, 55, "0");
		Objects [275] = new Objeto (275, "Equipar", "Fosil Contaminado", "Pote.AT. Rock  -30%", "Potenciador Ataques,2,11,30", 0, 83, "0");
		Objects [276] = new Objeto (276, "Equipar", "Fosil Supremo", "Pote.AT. Rock  -40%", "Potenciador Ataques,2,11,40", 0, 199, "0");
		Objects [277] = new Objeto (277, "Equipar", "Amuleto Protector", "Pote.AT. Psychic  -10%", "Potenciador Ataques,2,12,10", 0, 13, "0");
		Objects [278] = new Objeto (278, "Equipar", "Amuleto Tenebroso", "Pote.AT. Psychic  -20%", "Potenciador Ataques,2,12,20", 0, 22, "0");
		Objects [279] = new Objeto (279, "Equipar", "Amuleto Antiguo", "Pote.AT. Psychic  -30%", "Potenciador Ataques,2,12,30", 0, 48, "0");
		Objects [280] = new Objeto (280, "Equipar", "Amuleto Luminoso", "Pote.AT. Psychic  -40%", "Potenciador Ataques,2,12,40", 0, 397, "0");
		Objects [281] = new Objeto (281, "Equipar", "Espora Ligera", "Pote.AT. Poison  -10%", "Potenciador Ataques,2,13,10", 0, 11, "0");
		Objects [282] = new Objeto (282, "Equipar", "Espora Brillante", "Pote.AT. Poison  -20%", "Potenciador Ataques,2,13,20", 0, 63, "0");
		Objects [283] = new Objeto (283, "Equipar", "Espora Sanadora", "Pote.AT. Poison  -30%", "Potenciador Ataques,2,13,30", 0, 57, "0");
		Objects [284] = new Objeto (284, "Equipar", "Espora Oscuro", "Pote.AT. Poison  -40%", "Potenciador Ataques,2,13,40", 0, 278, "0");
		Objects [285] = new Objeto (285, "Equipar", "Pila Pesada", "Pote.AT. Bionic  -10%", "Potenciador Ataques,2,14,10", 0, 12, "0");
		Objects [286] = new Objeto (286, "Equipar", "Pila Milagrosa", "Pote.AT. Bionic  -20%", "Potenciador Ataques,2,14,20", 0, 63, "0");
		Objects [287] = new Objeto (287, "Equipar", "Pila Eterna", "Pote.AT. Bionic  -30%", "Potenciador Ataques,2,14,30", 0, 81, "0");
		Objects [288] = new Objeto (288, "Equipar", "Pila Radioactiva", "Pote.AT. Bionic  -40%", "Potenciador Ataques,2,14,40", 0, 249, "0");
		Objects [289] = new Objeto (289, "Equipar", "Raiz Pura", "Pote.AT. Robot  -10%", "Potenciador Ataques,2,15,10", 0, 16, "0");
		Objects [290] = new Objeto (290, "Equipar", "Raiz Diamantada", "Pote.AT. Robot  -20%", "Potenciador Ataques,2,15,20", 0, 48, "0");
		Objects [291] = new Objeto (291, "Equipar", "Raiz Perforadora", "Pote.AT. Robot  -30%", "Potenciador Ataques,2,15,30", 0, 62, "0");
		Objects [292] = new Objeto (292, "Equipar", "Raiz Constrictora", "Pote.AT. Robot  -40%", "Potenciador Ataques,2,15,40", 0, 108, "0");
		Objects [293] = new Objeto (293, "Equipar", "Iman Inducido", "Pote.AT. Metal  -10%", "Potenciador Ataques,2,16,10", 0, 15, "0");
		Objects [294] = new Objeto (294, "Equipar", "Iman Estelar", "Pote.AT. Metal  -20%", "Potenciador Ataques,2,16,20", 0, 19, "0");
		Objects [295] = new Objeto (295, "Equipar", "Iman Triple", "Pote.AT. Metal  -30%", "Potenciador Ataques,2,16,30", 0, 28, "0");
		Objects [296] = new Objeto (296, "Equipar", "Iman Energico", "Pote.AT. Metal  -40%", "Potenciador Ataques,2,16,40", 0, 245, "0");
		Objects [297] = new Objeto (297, "Equipar", "Sello Sagrado", "Pote.AT. Espiritual  -10%", "Potenciador Ataques,2,17,10", 0, 12, "0");
		Objects [298] = new Objeto (298, "Equipar", "Sello Estelar", "Pote.AT. Espiritual  -20%", "Potenciador Ataques,2,17,20", 0, 47, "0");
		Objects [299] = new Objeto (299, "Equipar", "Sello Celestial", "Pote.AT. Espiritual  -30%", "Potenciador Ataques,2,17,30", 0, 51, "0");
		Objects [300] = new Objeto (300, "Equipar", "Sello Tenebroso", "Pote.AT. Espiritual  -40%", "Potenciador Ataques,2,17,40", 0, 361, "0");
		// Entry 301 is one more mode 1 DF booster, with amount 80, placed after the attack
		// boosters.
		Objects [301] = new Objeto (301, "Equipar", "Cinturon Real", "", "Potenciador Caracteristicas,1,DF,80", 0, 660, "0");
		// Entry 302 is a Key Object whose effect string is the single word "Tambores".
		Objects [302] = new Objeto (302, "Key Objects", "Tambores", "Tambores", "Tambores", 0, 0, "0"); 
		// Pets entries 303 to 314 make up the shop's Pets section; each effect string is a bare
		// number, and each description gives the pet's elemental types and its number of stages.
		Objects [303] = new Objeto (303, "Pets", "Gecteis", "Fire + Water Pet with 4 Stages.", "45", 0, 133, "0");
		Objects [304] = new Objeto (304, "Pets", "Whalip", "Fire + Rock Terapet with 4 Stages.", "53", 0, 133, "0");
		Objects [305] = new Objeto (305, "Pets", "Zegos", "Ice + Psychic Terapet with 4 Stages.", "57", 0, 133, "0");
		Objects [306] = new Objeto (306, "Pets", "Secket", "Bug + Electric Terapet with 4 Stages.", "61", 0, 999, "0");
		Objects [307] = new Objeto (307, "Pets", "Bluicemam", "Ice + Normal Terapet with 2 Stages.", "272", 0, 363, "0");
		Objects [308] = new Objeto (308, "Pets", "Orahebon", "Fire + Fighting Terapet with 3 Stages.", "212", 0, 333, "0");
		Objects [309] = new Objeto (309, "Pets", "Electrask", "Electric + Psychic Terapet with 3 Stages.", "185", 0, 251, "0");
		Objects [310] = new Objeto (310, "Pets", "Scread", "Robot + Poison Terapet with 2 Stages.", "199", 0, 101, "0");
		Objects [311] = new Objeto (311, "Pets", "Tenderplox", "Grass + Rock Terapet with 4 Stages.", "218", 0, 667, "0");
		Objects [312] = new Objeto (312, "Pets", "Spatri", "Water + Psychic Terapet with 3 Stages.", "258", 0, 121, "0");
		Objects [313] = new Objeto (313, "Pets", "Kervolv", "Psychic + Grass Terapet with 3 Stages.", "268", 0, 171, "0");
		Objects [314] = new Objeto (314, "Pets", "Subwabot", "Robot + Water Terapet with 3 Stages.", "303", 0, 151, "0");
	}
	
	/**
	 * Dibujar el eje y por el num de objetos, el area de pintar en el eje x
	 *
	 * Creamos las base de los objetos
	 * Traemos el array de los objetos
	 *
	 */
	public static void dibujarBaseBag (string Type, float X1, float X2)
	{
		// Line length passed to IdiomaManager.GetTextMulti for every item description drawn by
		// this method.
		const int longMaxText = 25;
		Tipo = Type;
		string Title = String.Empty;
		// "Nulo" draws the category headers instead of items. In this branch X1 gives the
		// horizontal position and X2 is ignored; in the item branch the roles are reversed.
		if (Type == "Nulo") {
			float y = X1;
			// Vertical start for the rows; it is lowered before each row is drawn, so no row sits
			// at 4.5 itself. Every row is placed at z 15 and its label at 14.
			var x = 4.5f;
			var z = 15f;
			string category = String.Empty;
			// Header ids start at 101, so the four headers get ids 101 to 104. The id names the
			// created objects and falls in the 0.044 label scale range of DrawText.
			int auxi = 100;
			for (int i = 0; i < 4; i++) {
				// Starting at 4.5 and stepping down 0.8 before each draw places the headers at
				// 3.7, 2.9, 2.1 and 1.3.
				x = x - 0.8f;
				auxi++;

				// Each pass picks the category string, used as the row's tag and name, and the
				// localized header title. The bag has four sections and leaves out the Pets
				// section the shop shows.
				if (i == 0) { category = "Key Objects"; Title = IdiomaManager.GetText("TYPE_TITLE_1");}
				if (i == 1) { category = "InGame"; Title = IdiomaManager.GetText("TYPE_TITLE_2");}
				if (i == 2) {category = "OutGame";Title = IdiomaManager.GetText("TYPE_TITLE_3");}
				if (i == 3) {category = "Zone Keys";Title = IdiomaManager.GetText("TYPE_TITLE_5");}
				
				// Headers are drawn clickable (Act 1), with empty description, quantity, category
				// and effect fields; their tag and name are both the category string.
				DrawPlaneBag(1, y, x, z, category, category, auxi, String.Empty,String.Empty,String.Empty,String.Empty);
				// The first argument becomes category followed by "1" through string
				// concatenation, for example "InGame1"; the visible text is the localized title.
				DrawText (category + 1, y, x, z, Title, auxi);
			}
		} else {
			// Item branch: X2 gives the horizontal position, and rows again start just below 4.5.
			float X = X2;
			var Y = 4.5f;
			var Z = 15f;
			int auxi = 0;
			// Walks the player's inventory rather than the catalogue, so rows show the player's
			// own quantities.
			for (int i = 0; i < UsersManager.Player.Objetos.Length; i++) {
				// Keeps only real, owned items of the requested category. An item with quantity 0
				// or another category gets no row and takes no vertical space.
				if (UsersManager.Player.Objetos [i].Id != 0 && UsersManager.Player.Objetos [i].Quantity > 0 && UsersManager.Player.Objetos [i].Categoria == Type) {
					
					// Each drawn row moves down 0.8 from the previous one, so the first item sits
					// at 3.7 and the third at 2.1.
					Y = Y - 0.8f;
					
					// The row carries the item id as its button identifier, the localized title as
					// its name, the wrapped description, the quantity as text, the category and
					// the first effect field. The tag "Objects" sets item rows apart from header
					// rows, which are tagged with their category.
					DrawPlaneBag(1, X, Y, Z, "Objects", IdiomaManager.GetText("OBJECT_TITLE_" + UsersManager.Player.Objetos [i].Id), UsersManager.Player.Objetos [i].Id, IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + UsersManager.Player.Objetos [i].Id, longMaxText),
					             UsersManager.Player.Objetos [i].Quantity.ToString(), UsersManager.Player.Objetos [i].Categoria, UsersManager.Player.Objetos [i].Caracter1);
					// The label shows the localized title, and the item id passed here chooses the
					// label's scale in DrawText.
					DrawText (IdiomaManager.GetText("OBJECT_TITLE_" + UsersManager.Player.Objetos [i].Id), X, Y, Z, IdiomaManager.GetText("OBJECT_TITLE_" + UsersManager.Player.Objetos [i].Id), UsersManager.Player.Objetos [i].Id);
				}
			}
		}
	}


	
	/**
	 * Dibujar el eje y por el num de objetos, el area de pintar en el eje x
	 *
	 * Creamos las base de los objetos
	 * Traemos el array de los objetos
	 *
	 */
	public static void dibujarBaseShop (string Type, float X1, float X2)
	{
		// Same description wrapping length as in the bag.
		const int longMaxText = 25;
		Tipo = Type;

		// Header branch, as in dibujarBaseBag but with five sections: Pets sits between OutGame
		// and Zone Keys. The ids run from 101 to 105, and the rows go down to 4.5 − 5 × 0.8 = 0.5.
		if (Type == "Nulo") {
			float y = X1;
			var x = 4.5f;
			var z = 15f;
			string category = String.Empty;
			string Title = String.Empty;
			int id = 100;
			for (int i = 0; i < 5; i++) {
				x = x - 0.8f;
				id ++;
				if (i == 0) {
					category = "Key Objects";
					Title = IdiomaManager.GetText("TYPE_TITLE_1");
				}
					
				if (i == 1) {
					category = "InGame";
					Title = IdiomaManager.GetText("TYPE_TITLE_2");
				}
					
				if (i == 2) {
					category = "OutGame";
					Title = IdiomaManager.GetText("TYPE_TITLE_3");
				}
					
				if (i == 3) {
					category = "Pets";
					Title = IdiomaManager.GetText("TYPE_TITLE_4");
				}
					
				if (i == 4) {
					category = "Zone Keys";
					Title = IdiomaManager.GetText("TYPE_TITLE_5");
				}
					
				// Headers are clickable and carry only their category, with empty detail fields.
				DrawPlaneBag(1, y, x, z, category, category, id, String.Empty, String.Empty, String.Empty, String.Empty);
				// The label object's name is the category followed by "1", and its text is the
				// localized title, as in the bag.
				DrawText (category + 1, y, x, z, Title, id);
			}
		} else {
			// Item branch: same layout as the bag, but the entries come from the static catalogue
			// instead of the player's inventory.
			float X = X2;
			var Y = 4.5f;
			var Z = 15f;
			int auxi = 0;
			int zonafield = 0;
			// The scan starts at 1 because index 0 holds the default entry.
			for (int i = 1; i < Objects.Length; i++) {

				// An entry is offered only if it is a real item, its Fichas string differs from
				// "0" and its category equals Type. The test compares strings, so only the exact
				// text "0" excludes an entry.
				if (Objects [i].Id != 0 && Objects [i].Fichas != "0" && Objects [i].Categoria == Type) {

					// Key Objects that name a zone in Caracter4 are drawn active or greyed
					// depending on that zone. Items of other categories, and key objects whose
					// Caracter4 is null, always get an active row.
					if(Objects [i].Categoria == "Key Objects" && Objects [i].Caracter4 != null)
					{

						// Caracter4 is parsed as a zone id, and a non-numeric value makes
						// int.Parse throw FormatException, which ends the drawing at that entry.
						zonafield = ZonesManager.getZonaWithID(int.Parse(Objects [i].Caracter4)).Zonapermitida();

						Debug.Log("Puedo entrar? = " + zonafield);
						// Only a result of exactly 1 counts as allowed; any other value draws the
						// disabled row.
						if(zonafield == 1)
						{
							// Both outcomes step down by the same 0.8, so a locked item still
							// keeps its place in the list.
							Y = Y - 0.8f;
							
							// The quantity shown is the catalogue entry's own value, not what the
							// player owns.
							DrawPlaneBag(1, X, Y, Z, "Objects", IdiomaManager.GetText("OBJECT_TITLE_" + Objects [i].Id), Objects [i].Id, IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + Objects [i].Id, longMaxText),
							             Objects [i].Quantity.ToString(), Objects [i].Categoria, Objects [i].Caracter1);
							DrawText (IdiomaManager.GetText("OBJECT_TITLE_" + Objects [i].Id), X, Y, Z, IdiomaManager.GetText("OBJECT_TITLE_" + Objects [i].Id), Objects [i].Id);
						}else
						{
							Y = Y - 0.8f;
						
							// Act 0 disables the cube's collider so the row cannot be clicked, and
							// DrawTextDes draws its label in gray to match.
							DrawPlaneBag(0, X, Y, Z, "Objects", IdiomaManager.GetText("OBJECT_TITLE_" + Objects [i].Id), Objects [i].Id, IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + Objects [i].Id, longMaxText),
							             Objects [i].Quantity.ToString(), Objects [i].Categoria, Objects [i].Caracter1);
							DrawTextDes (IdiomaManager.GetText("OBJECT_TITLE_" + Objects [i].Id), X, Y, Z, IdiomaManager.GetText("OBJECT_TITLE_" + Objects [i].Id), Objects [i].Id);
						}


					}else
					{
						
						Y = Y - 0.8f;
						
						// Items that are not zone-bound key objects use the same active row as an
						// allowed key object.
						DrawPlaneBag(1, X, Y, Z, "Objects", IdiomaManager.GetText("OBJECT_TITLE_" + Objects [i].Id), Objects [i].Id, IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + Objects [i].Id, longMaxText),
						             Objects [i].Quantity.ToString(), Objects [i].Categoria, Objects [i].Caracter1);
						DrawText (IdiomaManager.GetText("OBJECT_TITLE_" + Objects [i].Id), X, Y, Z, IdiomaManager.GetText("OBJECT_TITLE_" + Objects [i].Id), Objects [i].Id);
					}
					
				}
			}
		}
	}
	
	/**
	 * Dibuja en la escena cada modelo 
	 * 
	 * @param x, float x
	 * @param y, float y
	 * @param z, float z
	 * @param Tag, cadena de texto a lo cual le creo el modelo
	 * @param Nombres, cadena de texto el nombre de la etiqueta que tendrá el texto
	 * @param Identificador, entero el cual identifica cual texto necesitaré más adelante
	 */
	private static void DrawPlaneBag (int Act, float x, float y, float z, string Tag, string Nombres, int Identificador, string Descript, 
	                                  string Quantity, string Categoria, string Caracter)
	{
		// A cube primitive comes with a renderer and a box collider; the collider is what a click
		// hits and what Act 0 switches off.
		GameObject plane = GameObject.CreatePrimitive (PrimitiveType.Cube);
		// AddComponent returns the new Button, so its Buttons field gets the id at once. The
		// GetComponent calls below fill the other fields of that same component.
		plane.AddComponent<Button> ().Buttons = Identificador;
		// AnimBtnTienda receives the row's height and Recolocar set to true; DrawText and
		// DrawTextDes give their label the same values, so row and label move as a pair.
		plane.AddComponent<AnimBtnTienda> ().PosY = y;
		plane.GetComponent<AnimBtnTienda> ().Recolocar = true;
		plane.GetComponent<Button> ().NamesOBJ = Nombres;
		plane.GetComponent<Button> ().Descripcion = Descript;
		plane.GetComponent<Button> ().Cantidad = Quantity;
		plane.GetComponent<Button> ().Category = Categoria;
		plane.GetComponent<Button> ().Caracteristica = Caracter;
		// The tag has to be defined in the project's tag list, because Unity throws when a
		// GameObject is given an undefined tag. The tags used here are "Objects" and the category
		// names.
		plane.gameObject.tag = Tag;
		plane.transform.position = new Vector3 (x, y, z);
		// Scale and rotation are copied from the scene object "CuadroBagBlue", which must exist
		// whenever a row is drawn; GameObject.Find returns null if it is missing, and the property
		// access then throws.
		plane.transform.localScale = GameObject.Find ("CuadroBagBlue").transform.localScale;
		plane.transform.rotation = GameObject.Find ("CuadroBagBlue").transform.rotation;
		// Uses an alpha-blended shader with a texture loaded from Resources, so the cube shows the
		// texture with its transparency.
		plane.renderer.material.shader = Shader.Find ("Mobile/Particles/Alpha Blended");
		plane.renderer.material.mainTexture = Resources.Load ("Mochila/CuadroAzul") as Texture2D;
		// The label made by DrawText for this row adds "txt" to this name, so id 7 gives
		// "OBJETOSBACKPACK7" and "OBJETOSBACKPACK7txt".
		plane.name = "OBJETOSBACKPACK" + Identificador;

		// With Act 0 the row stays visible but has no active collider, so it receives no clicks.
		if (Act == 0) {
			plane.collider.enabled = false;	
		}
	}
	
	/// <summary>
	/// Creates a white TextMesh label at the row's x and y, one unit lower in z than the row's
	/// cube.
	/// </summary>
	private static void DrawText (string Nombres, float x, float y, float z, string Textos, int Identificador)
	{
		// The name pairs the label with its row by id; two rows drawn with the same id get labels
		// of the same name.
		GameObject text = new GameObject ("OBJETOSBACKPACK" + Identificador + "txt");
		text.AddComponent<TextMesh> ();
		text.AddComponent<MeshRenderer> ();
		text.AddComponent<AnimBtnTienda> ().PosY = y;
		text.GetComponent<AnimBtnTienda> ().Recolocar = true;
		// Layer 2 is Unity's built-in Ignore Raycast layer, which default raycasts skip.
		text.layer = 2;
		Font Fuentes = (Font)Resources.Load ("Fonts/BD_Cartoon_Shout");
		text.GetComponent<TextMesh> ().text = Textos;
		text.GetComponent<TextMesh> ().font = Fuentes;
		// Assigns the font's material so the glyphs render from that font's texture. Reading
		// renderer.material then returns the renderer's own copy, so the colour change below does
		// not alter the font's shared material.
		text.renderer.material = Fuentes.material;
		text.renderer.material.color = Color.white;
		text.GetComponent<TextMesh> ().anchor = TextAnchor.MiddleCenter; 
		// Scale depends on the id: 1–6 get 0.034; 7–16 and the header ids 101–105 get 0.044; 17–99
		// get about 0.0603. Ids of 0 or less, exactly 100, or 106 and above match no branch and
		// keep the default scale of 1.
		if (Identificador > 0 && Identificador < 7)
			text.transform.localScale = new Vector3 (0.034f, 0.034f, 0.034f);
		else if (Identificador > 6 && Identificador < 17)
			text.transform.localScale = new Vector3 (0.044f, 0.044f, 0.044f);
		else if (Identificador > 16 && Identificador < 100)
			text.transform.localScale = new Vector3 (0.06033926f, 0.06033926f, 0.06033926f);
		else if (Identificador > 100 && Identificador < 106)
			text.transform.localScale = new Vector3 (0.044f, 0.044f, 0.044f);
		// Subtracting 1 from z keeps the label and the cube from sharing a plane.
		text.transform.position = new Vector3 (x, y, z - 1);
	}
	
	/// <summary>
	/// Gray counterpart of DrawText for rows whose zone is not allowed; it uses the same name,
	/// layer, font, anchor and placement.
	/// </summary>
	private static void DrawTextDes (string Nombres, float x, float y, float z, string Textos, int Identificador)
	{
		GameObject text = new GameObject ("OBJETOSBACKPACK" + Identificador + "txt");
		text.AddComponent<TextMesh> ();
		text.AddComponent<MeshRenderer> ();
		text.AddComponent<AnimBtnTienda> ().PosY = y;
		text.GetComponent<AnimBtnTienda> ().Recolocar = true;
		text.layer = 2;
		Font Fuentes = (Font)Resources.Load ("Fonts/BD_Cartoon_Shout");

		text.GetComponent<TextMesh> ().text = Textos;
		text.GetComponent<TextMesh> ().font = Fuentes;
		text.renderer.material = Fuentes.material;
		text.renderer.material.color = Color.gray;
		text.GetComponent<TextMesh> ().anchor = TextAnchor.MiddleCenter; 
		// Only two scale ranges apply here: 1–6 get 0.034, and anything above 6 gets about 0.0603.
		// Ids of 0 or less keep the default scale.
		if (Identificador > 0 && Identificador < 7)
			text.transform.localScale = new Vector3 (0.034f, 0.034f, 0.034f);
		else if (Identificador > 6)
			text.transform.localScale = new Vector3 (0.06033926f, 0.06033926f, 0.06033926f);
		text.transform.position = new Vector3 (x, y, z - 1);
	}
	
	/// <summary>
	/// Refreshes the quantity labels of the shop group numbered Num for item ids 1 to 53.
	/// </summary>
	public static void DrawQuantity (int Num)
	{
		for (int i = 1; i < 54; i++) {
			// A label is written only when the object for that id exists and GetObject reports a
			// quantity above 0. GetObject reads the static catalogue, so these are catalogue
			// quantities.
			if (GameObject.Find ("ObjTienda" + Num + "Object" + i) != null && GetObject (i).Quantity > 0) { 
				Debug.Log (GameObject.Find ("ObjTienda" + Num + "Object" + i));
				Debug.Log ("***************** Cantidad : " + GetObject (i).Quantity);
				// GameObject.Find resolves a slash path through the hierarchy: child "Object" + i
				// under "ObjTienda" + Num, then its child "Cantidad". A quantity of 3 is shown as
				// "x 3".
				GameObject.Find ("ObjTienda" + Num + "/Object" + i + "/Cantidad").GetComponent<TextMesh> ().text = "x " + GetObject (i).Quantity;
			}
		}
	}
	
	/// <summary>
	/// Removes the shop groups ObjTienda1 to ObjTienda6 except the one numbered IdObject. With an
	/// IdObject outside 1 to 6, all six are passed to Objeto.DestroyObjShop.
	/// </summary>
	public static void DeleteSprites (int IdObject)
	{
		for (int i = 1; i < 7; i++) {
			if (i != IdObject) {
				Objeto.DestroyObjShop (GameObject.Find ("ObjTienda" + i));
			}
		}
	}
	
	/// <summary>
	/// Highlights the tab button named "Btn" + Value among the children Btn1 to Btn4 of Boton by
	/// giving it alpha 1 and every other button alpha 0. Boton needs all four children, because
	/// Transform.Find returns null for a missing one. A Value outside 1 to 4 leaves all four
	/// transparent.
	/// </summary>
	public static void DrawBtnMochila (int Value, GameObject Boton)
	{
		for (int i = 1; i < 5; i++) {
			if (i == Value) {
				Boton.transform.Find ("Btn" + Value).renderer.material.color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
			} else {
				Boton.transform.Find ("Btn" + i).renderer.material.color = new Color (1.0f, 1.0f, 1.0f, 0.0f);
			}
		}
	}
	
	public static void RecargarMochila (int Value)
	{
		Objeto.RecargarMochila (Value);
	}

	public static void DibujarFlecha ()
	{
		Objeto.DrawFlecha ();
	}
	
	/// <summary>
	/// Returns the entry stored at index Obj, which is the item with that id. A negative Obj, or
	/// one past the end of Configuration.Objects too, throws IndexOutOfRangeException.
	/// </summary>
	public static Objeto GetObject (int Obj)
	{
		// Items past this table are those of the newer catalogue only (the newer shop's pets, eggs, attacks).
		return Obj < Objects.Length ? Objects [Obj] : Configuration.Objects [Obj];
	}

	/// <summary>
	/// The items of a shop section, from the newer catalogue Configuration.Objects. Categoria is the
	/// section's "Categoria|Caracter1||Valor": the given fields must equal the item's category and
	/// effect fields in order, and Valor the effect field after the next one, so
	/// "Equipar|Potenciador Caracteristicas||AT" gives the equipment "Potenciador
	/// Caracteristicas,n,AT,.." and "Attacks||2" the attacks "id,2"; an empty Categoria takes every
	/// item. Only items with a price are listed, and with SoloOfertas only those on offer. "Precio"
	/// orders them by the price their card shows, anything else keeps the Id order.
	/// </summary>
	public static Objeto[] DameListaObjetosConStringCategoria (string Categoria, bool SoloOfertas, string OrdenarPor)
	{
		// Splitting on "||" separates the field list from the trailing value, so "Attacks||2"
		// gives ["Attacks", "2"]. A string without "||" gives a single part, and then no value
		// check runs.
		string[] Partes = Categoria.Split (new string[] { "||" }, StringSplitOptions.None);
		// The field list is split on single bars and compared in order, starting with the item's
		// category.
		string[] Campos = Partes [0].Split ('|');
		System.Collections.Generic.List<Objeto> Lista = new System.Collections.Generic.List<Objeto> ();
		// Index 0 of the newer catalogue is skipped, as the shop loop over Objects skips its own
		// index 0.
		for (int i = 1; i < Configuration.Objects.Length; i++) {
			Objeto Item = Configuration.Objects [i];
			// Datos lists the item's fields in the order the section string names them, with five
			// slots from Categoria to Caracter4.
			string[] Datos = { Item.Categoria, Item.Caracter1, Item.Caracter2, Item.Caracter3, Item.Caracter4 };
			// Price and offer come first: an item whose PrecioTienda is 0 is never listed, and
			// with SoloOfertas only items whose HayOferta returns true pass.
			bool Vale = Item.Id != 0 && PrecioTienda (Item) > 0 && (!SoloOfertas || Item.HayOferta ());
			// The loop stops at the first mismatch because Vale is part of its condition. An empty
			// Categoria skips the loop entirely, so every priced item matches.
			for (int j = 0; Vale && Categoria != string.Empty && j < Campos.Length; j++) {
				Vale = Campos [j] == Datos [j];
			}
			if (Vale && Partes.Length > 1) {
				// The value is compared with the field one past the next unnamed one: with two
				// named fields (Categoria, Caracter1) that is Caracter3, such as "AT" in
				// "Potenciador Caracteristicas,1,AT,10"; with one named field it is Caracter2.
				// Naming four or five fields leaves no such slot, and the item fails.
				Vale = Campos.Length + 1 < Datos.Length && Partes [1] == Datos [Campos.Length + 1];
			}
			if (Vale) {
				Lista.Add (Item);
			}
		}
		// Sorts in ascending order of the shown price, and equal prices fall back to Id. List.Sort
		// is not stable, so this tie-break is what fixes the order between equally priced items.
		if (OrdenarPor == "Precio") {
			Lista.Sort ((a, b) => PrecioTienda (a) != PrecioTienda (b) ? PrecioTienda (a).CompareTo (PrecioTienda (b)) : a.Id.CompareTo (b.Id));
		}
		return Lista.ToArray ();
	}

	/// <summary>
	/// The price a shop card shows: coins when it has a coin price, else tournament tokens, else
	/// diamonds.
	/// </summary>
	static int PrecioTienda (Objeto Item)
	{
		// Fichas is a string parsed on each call, and a value that is not an integer makes
		// int.Parse throw, which ends the listing. For example, Fichas "0", FichasDeTorneo 0 and
		// FichasDePago 5 give 5, while all three at zero give 0, which keeps the item out of shop
		// lists.
		if (int.Parse (Item.Fichas) > 0) {
			return int.Parse (Item.Fichas);
		}
		return Item.FichasDeTorneo > 0 ? Item.FichasDeTorneo : Item.FichasDePago;
	}
}
