/*
 * Holds the game's attack catalogue and the table of visual effects that attacks play. Both are
 * static data shared through the class, not through an instance. loadataques must run first: it
 * fills AttacksEffects through LoadAttacksManager, calls StatsManager.loadstats, then builds the
 * Attacks array, where an attack's slot number is its id. Dameataque and DameAtaqueLevel return
 * copies made by CopiaAtaque, so battle code can change a copy without touching the catalogue.
 * ShowEffectAttak reads an attack's animation1 and animation2 as a row and column of
 * AttacksEffects, and the flag after the comma in that cell decides whether a particle effect is
 * spawned or an animation clip is played on the given object.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Derives from MonoBehaviour, but every field and method here is static. The tables can be reached
/// without a scene instance, and they keep their contents for as long as the app domain lives.
/// </summary>
public class AttacksManager : MonoBehaviour {

	/// <summary>
	/// Indexed by attack id. It is null until loadataques runs, and each call to loadataques
	/// replaces it with a new 381-slot array. Callers get entries through Dameataque or
	/// DameAtaqueLevel, which return copies, so editing a returned attack never alters this array.
	/// </summary>
	public static Attack[] Attacks;
	private static AttacksManager attacksmanager = null;
	private static Hashtable ArrayAttacksXml= new Hashtable();
	/// <summary>
	/// Effect grid of 18 rows by 25 columns. Each filled cell holds "name,flag": name is the effect
	/// or clip name, and flag "2" or "1" picks the branch ShowEffectAttak takes. Cells that
	/// LoadAttacksManager never sets stay null. No row goes past column 11, so columns 12 to 24 are
	/// always null.
	/// </summary>
	private static string[,] AttacksEffects= new string[18, 25];
	
	/// <summary>
	/// Writes fixed strings into AttacksEffects. It only assigns and never clears, so a second call
	/// rewrites the same cells with the same values. Rows group effects by name prefix, and within
	/// a row the column is the effect number minus one. For example, AttacksEffects[2,4] holds
	/// "Fuego5,2" and AttacksEffects[17,11] holds "Dark12,2".
	/// </summary>
	public static void LoadAttacksManager()
	{
		// Row 0 holds only this one cell, so any column other than 0 in row 0 is null.
		AttacksEffects[0,0]="SkillsUp,2"; 
		// Rows with flag 1 take the clip branch of ShowEffectAttak: Normal, Tierra, Lucha, Aire,
		// Bicho, Veneno, Bionico, Robotico and Metalico. The name before the comma must match a
		// clip asset under a Resources/Animaciones/Ataques folder, or the load finds nothing.
		AttacksEffects[1,0]="Normal1,1";
		AttacksEffects[1,1]="Normal2,1";
		AttacksEffects[1,2]="Normal3,1";
		AttacksEffects[1,3]="Normal4,1";
		AttacksEffects[1,4]="Normal5,1";
		AttacksEffects[1,5]="Normal6,1";
		AttacksEffects[1,6]="Normal7,1";
		AttacksEffects[1,7]="Normal8,1";
		AttacksEffects[1,8]="Normal9,1";
		AttacksEffects[1,9]="Normal10,1";
		// Rows with flag 2 take the particle branch of ShowEffectAttak: SkillsUp, Fuego, Water,
		// Rayo, Grass, Ice, Rock, Psychic and Dark. The name before the comma is passed as it
		// stands to Particulas.ShowAttack.
		AttacksEffects[2,0]="Fuego1,2";
		AttacksEffects[2,1]="Fuego2,2";
		AttacksEffects[2,2]="Fuego3,2";
		AttacksEffects[2,3]="Fuego4,2";
		AttacksEffects[2,4]="Fuego5,2";
		AttacksEffects[2,5]="Fuego6,2";
		AttacksEffects[2,6]="Fuego7,2";
		AttacksEffects[2,7]="Fuego8,2";
		AttacksEffects[2,8]="Fuego9,2";
		AttacksEffects[2,9]="Fuego10,2";
		AttacksEffects[2,10]="Fuego11,2";
		AttacksEffects[2,11]="Fuego12,2";
		AttacksEffects[3,0]="Water1,2";
		AttacksEffects[3,1]="Water2,2";
		AttacksEffects[3,2]="Water3,2";
		AttacksEffects[3,3]="Water4,2";
		AttacksEffects[3,4]="Water5,2";
		AttacksEffects[3,5]="Water6,2";
		AttacksEffects[3,6]="Water7,2";
		AttacksEffects[3,7]="Water8,2";
		AttacksEffects[3,8]="Water9,2";
		AttacksEffects[3,9]="Water10,2";
		AttacksEffects[4,0]="Rayo1,2";
		AttacksEffects[4,1]="Rayo2,2";
		AttacksEffects[4,2]="Rayo3,2";
		AttacksEffects[4,3]="Rayo4,2";
		AttacksEffects[4,4]="Rayo5,2";
		AttacksEffects[4,5]="Rayo6,2";
		AttacksEffects[4,6]="Rayo7,2";
		AttacksEffects[4,7]="Rayo8,2";
		AttacksEffects[4,8]="Rayo9,2";
		AttacksEffects[4,9]="Rayo10,2";
		AttacksEffects[5,0]="Grass1,2";
		AttacksEffects[5,1]="Grass2,2";
		AttacksEffects[5,2]="Grass3,2";
		AttacksEffects[5,3]="Grass4,2";
		AttacksEffects[5,4]="Grass5,2";
		AttacksEffects[5,5]="Grass6,2";
		AttacksEffects[5,6]="Grass7,2";
		AttacksEffects[5,7]="Grass8,2";
		AttacksEffects[5,8]="Grass9,2";
		AttacksEffects[5,9]="Grass10,2";
		AttacksEffects[5,10]="Grass11,2";
		AttacksEffects[6,0]="Ice1,2";
		AttacksEffects[6,1]="Ice2,2";
		AttacksEffects[6,2]="Ice3,2";
		AttacksEffects[6,3]="Ice4,2";
		AttacksEffects[6,4]="Ice5,2";
		AttacksEffects[6,5]="Ice6,2";
		AttacksEffects[6,6]="Ice7,2";
		AttacksEffects[6,7]="Ice8,2";
		AttacksEffects[6,8]="Ice9,2";
		AttacksEffects[6,9]="Ice10,2";
		AttacksEffects[7,0]="Tierra1,1";
		AttacksEffects[7,1]="Tierra2,1";
		AttacksEffects[7,2]="Tierra3,1";
		AttacksEffects[7,3]="Tierra4,1";
		AttacksEffects[7,4]="Tierra5,1";
		AttacksEffects[7,5]="Tierra6,1";
		AttacksEffects[7,6]="Tierra7,1";
		AttacksEffects[7,7]="Tierra8,1";
		AttacksEffects[7,8]="Tierra9,1";
		AttacksEffects[7,9]="Tierra10,1";
		// Lucha9 in this row is one of the names ShowEffectAttak swaps for an _Invert clip at
		// rotation 180, so Lucha9_Invert has to exist next to Lucha9.
		AttacksEffects[8,0]="Lucha1,1";
		AttacksEffects[8,1]="Lucha2,1";
		AttacksEffects[8,2]="Lucha3,1";
		AttacksEffects[8,3]="Lucha4,1";
		AttacksEffects[8,4]="Lucha5,1";
		AttacksEffects[8,5]="Lucha6,1";
		AttacksEffects[8,6]="Lucha7,1";
		AttacksEffects[8,7]="Lucha8,1";
		AttacksEffects[8,8]="Lucha9,1";
		AttacksEffects[8,9]="Lucha10,1";
		// Row 9 stops at column 8. At rotation 180, ShowEffectAttak loads Aire8_Invert and
		// Aire9_Invert in place of Aire8 and Aire9, so both mirrored clips are needed.
		AttacksEffects[9,0]="Aire1,1";
		AttacksEffects[9,1]="Aire2,1";
		AttacksEffects[9,2]="Aire3,1";
		AttacksEffects[9,3]="Aire4,1";
		AttacksEffects[9,4]="Aire5,1";
		AttacksEffects[9,5]="Aire6,1";
		AttacksEffects[9,6]="Aire7,1";
		AttacksEffects[9,7]="Aire8,1";
		AttacksEffects[9,8]="Aire9,1";
		// Row 10 has seven cells, from column 0 to 6. Bicho7 also has an _Invert counterpart that
		// is loaded at rotation 180.
		AttacksEffects[10,0]="Bicho1,1";
		AttacksEffects[10,1]="Bicho2,1";
		AttacksEffects[10,2]="Bicho3,1";
		AttacksEffects[10,3]="Bicho4,1";
		AttacksEffects[10,4]="Bicho5,1";
		AttacksEffects[10,5]="Bicho6,1";
		AttacksEffects[10,6]="Bicho7,1";
		AttacksEffects[11,0]="Rock1,2";
		AttacksEffects[11,1]="Rock2,2";
		AttacksEffects[11,2]="Rock3,2";
		AttacksEffects[11,3]="Rock4,2";
		AttacksEffects[11,4]="Rock5,2";
		AttacksEffects[11,5]="Rock6,2";
		AttacksEffects[11,6]="Rock7,2";
		AttacksEffects[11,7]="Rock8,2";
		AttacksEffects[11,8]="Rock9,2";
		AttacksEffects[11,9]="Rock10,2";
		AttacksEffects[12,0]="Psychic1,2";
		AttacksEffects[12,1]="Psychic2,2";
		AttacksEffects[12,2]="Psychic3,2";
		AttacksEffects[12,3]="Psychic4,2";
		AttacksEffects[12,4]="Psychic5,2";
		AttacksEffects[12,5]="Psychic6,2";
		AttacksEffects[12,6]="Psychic7,2";
		AttacksEffects[12,7]="Psychic8,2";
		AttacksEffects[12,8]="Psychic9,2";
		AttacksEffects[12,9]="Psychic10,2";
		AttacksEffects[12,10]="Psychic11,2";
		AttacksEffects[12,11]="Psychic12,2";
		AttacksEffects[13,0]="Veneno1,1";
		AttacksEffects[13,1]="Veneno2,1";
		AttacksEffects[13,2]="Veneno3,1";
		AttacksEffects[13,3]="Veneno4,1";
		AttacksEffects[13,4]="Veneno5,1";
		AttacksEffects[13,5]="Veneno6,1";
		AttacksEffects[13,6]="Veneno7,1";
		AttacksEffects[13,7]="Veneno8,1";
		AttacksEffects[13,8]="Veneno9,1";
		AttacksEffects[13,9]="Veneno10,1";
		// Row 14 has eight cells. Bionico6 and Bionico8 are swapped for their _Invert clips at
		// rotation 180.
		AttacksEffects[14,0]="Bionico1,1";
		AttacksEffects[14,1]="Bionico2,1";
		AttacksEffects[14,2]="Bionico3,1"; 
		AttacksEffects[14,3]="Bionico4,1";
		AttacksEffects[14,4]="Bionico5,1";
		AttacksEffects[14,5]="Bionico6,1";
		AttacksEffects[14,6]="Bionico7,1";
		AttacksEffects[14,7]="Bionico8,1";
		// Row 15 has seven cells. Robotico1 and Robotico6 get the _Invert suffix at rotation 180.
		AttacksEffects[15,0]="Robotico1,1";
		AttacksEffects[15,1]="Robotico2,1";
		AttacksEffects[15,2]="Robotico3,1";
		AttacksEffects[15,3]="Robotico4,1";
		AttacksEffects[15,4]="Robotico5,1";
		AttacksEffects[15,5]="Robotico6,1";
		AttacksEffects[15,6]="Robotico7,1";
		// Row 16 has seven cells. Metalico3 and Metalico7 get the _Invert suffix at rotation 180.
		AttacksEffects[16,0]="Metalico1,1";
		AttacksEffects[16,1]="Metalico2,1";
		AttacksEffects[16,2]="Metalico3,1";
		AttacksEffects[16,3]="Metalico4,1";
		AttacksEffects[16,4]="Metalico5,1";
		AttacksEffects[16,5]="Metalico6,1";
		AttacksEffects[16,6]="Metalico7,1";
		AttacksEffects[17,0]="Dark1,2";
		AttacksEffects[17,1]="Dark2,2";
		AttacksEffects[17,2]="Dark3,2";
		AttacksEffects[17,3]="Dark4,2";
		AttacksEffects[17,4]="Dark5,2";
		AttacksEffects[17,5]="Dark6,2";
		AttacksEffects[17,6]="Dark7,2";
		AttacksEffects[17,7]="Dark8,2";
		AttacksEffects[17,8]="Dark9,2";
		AttacksEffects[17,9]="Dark10,2";
		AttacksEffects[17,10]="Dark11,2";
		AttacksEffects[17,11]="Dark12,2";
	}
	
	/// <summary>
	/// Builds the shared data in a fixed order: the effects grid, then StatsManager.loadstats, then
	/// the attack catalogue. Anything that copies or shows an attack therefore finds both tables
	/// filled. It always returns true, so the return value reports no failure; a failed step
	/// surfaces only as an exception.
	/// </summary>
	public static bool loadataques ()
	{
		// Filled first so the effect grid exists before any attack is created.
		LoadAttacksManager();
		// Runs on every loadataques call, after the effect grid is written and before the Attacks
		// array is replaced.
		StatsManager.loadstats();
		
		// 381 slots hold ids 0 to 380. Adding an attack means raising this number, because writing
		// Attacks[381] would throw IndexOutOfRangeException during loading.
		int tama = 381;
		// The new array is stored in the static field before any slot is filled. If a later
		// constructor call throws, Attacks stays partly filled, with null in every slot not yet
		// reached.
		Attacks = new Attack[tama];
		// Slot 0 gets a parameterless Attack, so real ids start at 1, and Dameataque(0) returns a
		// copy of this blank entry instead of failing.
		Attacks[0] = new Attack();
		// Each entry passes its own slot index as the first argument, from 1 here up to 380 at the
		// end. Keep the two equal when adding or moving entries, because the slot is what
		// Dameataque and DameAtaqueLevel look up.
		Attacks[1] = new Attack(1, "Spark",2,10,100,25,35,0,0,0,0,0,2,1);
		Attacks[2] = new Attack(2, "Spark Circle",2,20,95,25,35,0,0,0,0,0,2,2);
		Attacks[3] = new Attack(3, "Jet Fire",2,30,95,25,35,0,0,0,0,0,2,0);
		Attacks[4] = new Attack(4, "Flame Ray",2,40,100,25,35,5,25,0,0,0,2,7);
		Attacks[5] = new Attack(5, "Fire Ray",2,50,100,10,20,5,25,0,0,0,2,8);
		Attacks[6] = new Attack(6,"Solar Ray",2,60,100,15,20,0,0,0,0,0,2,10);
        Attacks[7] = new Attack(7,"Flame Explosion",2,70,80,20,40,5,28,0,0,0,2,5);
		Attacks[8] = new Attack(8,"Solar Explosion",2,80,95,10,25,0,0,0,0,0,2,2);
		Attacks[9] = new Attack(9,"Volcanic Explosion",2,80,90,20,35,5,10,0,0,0,2,6);
		Attacks[10] = new Attack(10,"Helios Soul",2,100,100,20,35,5,60,0,0,0,2,4);
		Attacks[11] = new Attack(11,"Lava Ray",2,110,85,30,40,0,0,0,0,0,2,10);
		Attacks[12] = new Attack(12,"Fire Stroke",2,130,95,20,30,5,90,0,0,0,2,0);
		Attacks[13] = new Attack(13,"Fire Kick",2,150,75,20,30,5,5,0,0,0,2,3);
		Attacks[14] = new Attack(14,"Incendiary",2,170,60,15,20,5,100,0,0,0,2,5);
		Attacks[15] = new Attack(15,"Magma Cannon",2,190,95,20,22,5,80,0,0,0,2,11);
		Attacks[16] = new Attack(16,"Dragon Breath",2,200,98,10,15,5,100,0,0,0,2,9);
        //Fuego secundarios
		Attacks[17] = new Attack(17,"Prewarming",2,0,100,20,25,0,0,1,2,10,17,6);
		Attacks[18] = new Attack(18,"Warming",2,0,100,15,25,0,0,1,2,15,8,5);
		Attacks[19] = new Attack(19,"Gasoline",2,0,100,15,20,0,0,1,3,10,14,0);
		Attacks[20] = new Attack(20,"Greenhouse Effect",2,0,100,20,25,0,0,1,3,15,8,4);
		Attacks[21] = new Attack(21,"Desert sun",2,0,100,25,30,0,0,1,4,10,17,6);
		Attacks[22] = new Attack(22,"Equatorial Sun",2,0,100,20,30,0,0,1,4,15,15,3);
		Attacks[23] = new Attack(23,"Summer Heat",2,0,100,15,20,0,0,1,1,10,8,4);
		Attacks[24] = new Attack(24,"Global Warming",2,0,100,10,15,0,0,1,5,10,14,1);
		Attacks[25] = new Attack(25,"Spontaneous Combustion",2,0,100,10,15,0,0,1,6,20,17,11);
        //Agua
		Attacks[26] = new Attack(26,"Bubbles",3,10,90,20,25,0,0,0,0,0,3,0);
		Attacks[27] = new Attack(27,"Splash",3,20,100,25,35,0,0,0,0,0,3,1);
		Attacks[28] = new Attack(28,"Flapping Fins",3,30,95,25,35,0,0,0,0,0,3,9);
		Attacks[29] = new Attack(29,"Sonar",3,40,90,25,35,4,5,0,0,0,3,5);
		Attacks[30] = new Attack(30,"Water Ray",3,50,100,20,35,0,0,0,0,0,3,7);
		Attacks[31] = new Attack(31,"Hail",3,60,80,15,35,0,0,0,0,0,3,1);
		Attacks[32] = new Attack(32,"Sponge attack",3,70,100,20,30,2,10,0,0,0,3,8);
		Attacks[33] = new Attack(33,"Hydropulse",3,80,90,10,20,0,0,0,0,0,3,0);
		Attacks[34] = new Attack(34,"Water Jet",3,90,100,15,25,0,0,0,0,0,3,6);
		Attacks[35] = new Attack(35,"Ultrasound",3,100,85,15,25,4,20,0,0,0,3,5);
		Attacks[36] = new Attack(36,"Storm",3,110,95,20,25,0,0,0,0,0,3,1);
		Attacks[37] = new Attack(37,"HyperWater",3,130,100,30,35,0,0,0,0,0,3,4);
		Attacks[38] = new Attack(38,"Soul of Poseidon",3,150,100,20,35,0,0,0,0,0,3,2);
		Attacks[39] = new Attack(39,"Ultratrident",3,170,90,15,20,4,5,0,0,0,3,8);
		Attacks[40] = new Attack(40,"Typhoon",3,185,100,20,30,1,15,0,0,0,3,6);
		Attacks[41] = new Attack(41,"Seaquake",3,195,100,20,30,4,25,0,0,0,3,7);
		Attacks[42] = new Attack(42,"Neptune implosion",3,200,100,10,30,2,25,0,0,0,3,3);
        //Agua secundarios
		Attacks[43] = new Attack(43,"Immersion",3,0,100,10,15,0,0,1,4,10,14,1);
		Attacks[44] = new Attack(44,"Rain",3,0,100,10,15,0,0,1,1,10,15,3);
		Attacks[45] = new Attack(45,"Swim",3,0,100,10,15,0,0,1,2,15,14,0);
		Attacks[46] = new Attack(46,"Condensation",3,0,100,10,15,0,0,1,3,15,16,3);
		Attacks[47] = new Attack(47,"Hydrolysis",3,0,100,10,15,0,0,2,2,10,3,0);
		Attacks[48] = new Attack(48,"Wet",3,0,100,10,15,0,0,2,3,10,3,6);
		Attacks[49] = new Attack(49,"Humidify",3,0,100,10,15,0,0,2,4,10,3,5);
		Attacks[50] = new Attack(50,"Water Spin",3,0,100,10,15,0,0,2,5,10,3,1);
		Attacks[51] = new Attack(51,"Water Ground",3,0,100,10,15,0,0,2,6,8,3,4);
        //Eléctrico
		Attacks[52] = new Attack(52,"Electric Spark",4,10,100,25,35,4,1,0,0,0,4,3);
		Attacks[53] = new Attack(53,"Electric punch",4,25,95,25,35,0,0,0,0,0,4,4);
		Attacks[54] = new Attack(54,"BioRay",4,30,80,20,35,0,0,0,0,0,4,6);
		Attacks[55] = new Attack(55,"Electric Wind",4,42,75,25,35,0,0,0,0,0,4,1);
		Attacks[56] = new Attack(56,"Electric kick",4,50,89,20,30,0,0,0,0,0,4,2);
		Attacks[57] = new Attack(57,"Spark Spin",4,75,100,15,25,4,4,0,0,0,4,3);
		Attacks[58] = new Attack(58,"Volt tackle",4,90,100,20,30,4,2,0,0,0,4,5);
		Attacks[59] = new Attack(59,"Electrovolt",4,100,90,10,20,0,0,0,0,0,4,1);
		Attacks[60] = new Attack(60,"Electrical Storm",4,110,90,15,25,0,0,0,0,0,4,2);
		Attacks[61] = new Attack(61,"Megathunder",4,125,95,15,25,2,10,0,0,0,4,9);
		Attacks[62] = new Attack(62,"Ray explosion",4,150,85,20,30,2,20,0,0,0,4,6);
		Attacks[63] = new Attack(63,"Zeus Thunderbolt",4,175,100,20,30,0,0,0,0,0,4,0);
		Attacks[64] = new Attack(64,"Thor Hammer",4,200,80,10,20,4,20,0,0,0,4,8);
		//Electrico secundarios
		Attacks[65] = new Attack(65,"Electric Generator",4,0,100,10,15,0,0,1,2,10,10,2);
		Attacks[66] = new Attack(66,"Alternating Current",4,0,100,10,15,0,0,2,4,10,4,1);
		Attacks[67] = new Attack(67,"Recharge",4,0,100,10,15,0,0,1,1,10,8,5);
		Attacks[68] = new Attack(68,"Conductivity",4,0,100,10,15,0,0,2,3,15,4,3);
        //Planta
		Attacks[69] = new Attack(69,"Petal Attack",5,10,100,15,25,0,0,0,0,0,5,1);
		Attacks[70] = new Attack(70,"Leaf Attack",5,20,100,15,25,0,0,0,0,0,5,3);
		Attacks[71] = new Attack(71,"Razor Leaf",5,40,90,20,30,4,5,0,0,0,5,0);
		Attacks[72] = new Attack(72,"Seed Attack",5,60,100,25,30,0,0,0,0,0,5,6);
		Attacks[73] = new Attack(73,"Fast Spore",5,80,90,20,30,0,0,0,0,0,5,4);
		// The name ends with a space, as do the names in slots 271 and 309. An exact text match on
		// any of these names must include that space.
		Attacks[74] = new Attack(74,"Ecoattack ",5,100,85,15,25,0,0,0,0,0,5,1);
		Attacks[75] = new Attack(75,"Seed plasma",5,110,95,15,25,3,10,0,0,0,5,2);
		Attacks[76] = new Attack(76,"Leaf Ray",5,130,95,15,25,0,0,0,0,0,5,9);
		Attacks[77] = new Attack(77,"Green Storm",5,150,90,10,15,0,0,1,2,5,5,10);
		Attacks[78] = new Attack(78,"Fufluns Caos",5,170,100,10,15,0,0,2,3,5,5,0);
		Attacks[79] = new Attack(79,"Stun Spore",5,0,100,15,25,4,25,0,0,0,5,7);
		Attacks[80] = new Attack(80,"Sleep Powder",5,0,100,15,25,2,25,0,0,0,5,5);
		Attacks[81] = new Attack(81,"Green Soul",5,180,90,20,30,0,0,0,0,0,5,2);
		Attacks[82] = new Attack(82,"Wrath of gaia",5,200,95,20,30,4,10,1,2,5,5,8);
		//Planta secundarios
		Attacks[83] = new Attack(83,"Mother Earth",5,0,100,15,20,0,0,1,3,10,5,10);
		Attacks[84] = new Attack(84,"Gaia",5,0,100,15,20,0,0,1,5,15,5,10);
		Attacks[85] = new Attack(85,"Deep root",5,0,100,15,20,0,0,1,1,10,5,10);
		Attacks[86] = new Attack(86,"Photosynthesis",5,0,100,15,20,0,0,1,4,15,5,10);
		Attacks[87] = new Attack(87,"Spore Dance",5,0,100,15,20,4,15,2,4,15,5,7);
		Attacks[88] = new Attack(88,"Green Dance",5,0,100,15,20,0,0,2,6,15,5,7);
        //Hielo
		Attacks[89] = new Attack(89,"Ice cube",6,10,100,25,30,0,0,0,0,0,6,4);
		Attacks[90] = new Attack(90,"Ice Kick",6,20,95,25,30,0,0,0,0,0,6,9);
		Attacks[91] = new Attack(91,"Cooler",6,30,95,20,30,1,5,0,0,0,6,6);
		Attacks[92] = new Attack(92,"Ice Picks",6,40,100,20,30,0,0,0,0,0,6,2);
		Attacks[93] = new Attack(93,"Polar Attack",6,50,90,15,25,0,0,0,0,0,6,1);
		Attacks[94] = new Attack(94,"Cold Spike",6,70,80,20,30,0,0,0,0,0,6,6);
		Attacks[95] = new Attack(95,"cold Punch",6,80,100,20,30,0,0,0,0,0,6,4);
		Attacks[96] = new Attack(96,"Freezer",6,100,100,15,30,1,10,0,0,0,6,3);
		Attacks[97] = new Attack(97,"Ice beam",6,120,90,20,30,1,10,0,0,0,6,1);
		Attacks[98] = new Attack(98,"Frozen Breath",6,140,95,20,30,1,10,0,0,0,6,2);
		// Freezer is also the name of slot 96. Storm is shared by slots 36 and 158, and Spin by
		// slots 162 and 231. Names therefore do not identify attacks uniquely; look attacks up by
		// slot.
		Attacks[99] = new Attack(99,"Freezer",6,0,100,10,15,1,35,0,0,0,6,3);
		Attacks[100] = new Attack(100,"Ice storm",6,160,90,15,25,1,10,2,3,5,6,5);
		Attacks[101] = new Attack(101,"Cold Fury",6,180,95,15,25,1,10,1,5,10,6,3);
		Attacks[102] = new Attack(102,"Ultrafreezing",6,200,95,10,20,1,35,0,0,0,6,8);
		//Hielo secundarios
		Attacks[103] = new Attack(103,"Hibernate",6,0,100,10,20,0,0,1,1,15,6,7);
		Attacks[104] = new Attack(104,"Cool",6,0,100,10,20,0,0,1,4,10,6,7);
		Attacks[105] = new Attack(105,"Winter",6,0,100,10,20,0,0,1,3,15,6,7);
		Attacks[106] = new Attack(106,"Glacier winter",6,0,100,10,20,0,0,2,2,15,6,8);
		Attacks[107] = new Attack(107,"Polar Circle",6,0,100,10,20,0,0,1,5,15,6,7);
		Attacks[108] = new Attack(108,"Nilfheim",6,0,100,10,20,0,0,2,3,20,6,8);
        //Tierra
		Attacks[109] = new Attack(109,"Ground Punch",7,10,100,25,30,0,0,0,0,0,7,3);
		Attacks[110] = new Attack(110,"Bury",7,20,100,25,30,0,0,0,0,0,7,0);
		Attacks[111] = new Attack(111,"Sand Bomb",7,20,100,25,30,4,5,0,0,0,7,2);
		Attacks[112] = new Attack(112,"Ground Kick",7,40,90,20,30,0,0,0,0,0,7,1);
		Attacks[113] = new Attack(113,"Sandstorm",7,60,90,20,30,0,0,2,4,10,7,9);
		Attacks[114] = new Attack(114,"Cone Attack",7,80,95,20,30,0,0,0,0,0,7,4);
		Attacks[115] = new Attack(115,"Sand Ray",7,90,95,15,25,0,0,1,2,10,7,7);
		Attacks[116] = new Attack(116,"Mud Shot",7,100,80,15,25,0,0,0,0,0,7,3);
		Attacks[117] = new Attack(117,"Quicksand",7,110,90,15,25,0,0,2,3,15,7,5);
		Attacks[118] = new Attack(118,"Sand Shot",7,130,95,15,25,0,0,0,0,0,7,1);
		Attacks[119] = new Attack(119,"Ground Ray",7,140,100,10,20,0,0,0,0,0,7,6);
		Attacks[120] = new Attack(120,"Ground Bomb",7,150,90,15,20,0,0,1,4,10,7,2);
		Attacks[121] = new Attack(121,"Earthquake",7,170,80,15,20,4,15,0,0,0,7,5);
		Attacks[122] = new Attack(122,"Earth Glory",7,185,100,15,20,0,0,1,3,15,7,8);
		Attacks[123] = new Attack(123,"Sand blast",7,200,100,5,10,4,15,2,6,15,7,0);
		//Lucha
		Attacks[124] = new Attack(124,"Jab Punch",8,10,100,25,30,0,0,0,0,0,8,9);
		Attacks[125] = new Attack(125,"Low kick",8,20,100,25,30,0,0,0,0,0,8,1);
		Attacks[126] = new Attack(126,"Cross Punch",8,30,90,20,30,0,0,0,0,0,8,6);
		Attacks[127] = new Attack(127,"Middle kick",8,40,95,15,25,0,0,0,0,0,8,3);
		Attacks[128] = new Attack(128,"Side kick",8,50,95,15,25,4,10,0,0,0,8,7);
		Attacks[129] = new Attack(129,"Uppercut",8,60,90,15,25,0,0,0,0,0,8,2);
		Attacks[130] = new Attack(130,"Arm Lock",8,70,90,15,25,0,0,1,3,15,8,8);
		Attacks[131] = new Attack(131,"High Kick",8,80,100,10,20,0,0,0,0,0,8,0);
		Attacks[132] = new Attack(132,"Head Lock",8,90,95,15,20,0,0,1,6,15,8,7);
		Attacks[133] = new Attack(133,"Hook",8,100,100,20,30,0,0,0,0,0,8,3);
		Attacks[134] = new Attack(134,"Front kick",8,110,90,10,15,4,10,1,2,10,8,0);
		Attacks[135] = new Attack(135,"Hook kick",8,130,95,15,20,0,0,0,0,0,8,1);
		Attacks[136] = new Attack(136,"Axe kick",8,150,100,15,20,0,0,0,0,0,8,7);
		Attacks[137] = new Attack(137,"Butterfly kick",8,170,100,15,20,4,15,0,0,0,8,2);
		Attacks[138] = new Attack(138,"Choke Hold",8,190,95,10,15,4,20,1,2,10,8,6);
		Attacks[139] = new Attack(139,"Ball Kick",8,210,95,10,15,4,30,1,3,15,8,8);
		Attacks[140] = new Attack(140,"Submission",8,0,100,10,15,4,20,0,0,0,8,4);
		//Lucha secundarios
		Attacks[141] = new Attack(141,"Qi Focusion",8,0,100,10,15,0,0,1,2,15,8,5);
		Attacks[142] = new Attack(142,"Concentration",8,0,100,10,15,0,0,1,4,15,8,5);
		Attacks[143] = new Attack(143,"Training",8,0,100,10,15,0,0,1,4,15,8,4);
		Attacks[144] = new Attack(144,"Real Training",8,0,100,10,15,0,0,1,5,15,8,4);
		Attacks[145] = new Attack(145,"Biomechanic",8,0,100,10,15,0,0,2,4,10,8,7);
        //Aire
		Attacks[146] = new Attack(146,"Breeze",9,10,100,20,30,0,0,0,0,0,9,3);
		Attacks[147] = new Attack(147,"Cloud attack",9,20,100,20,30,0,0,0,0,0,9,2);
		Attacks[148] = new Attack(148,"Snort",9,30,100,15,25,0,0,0,0,0,9,7);
		Attacks[149] = new Attack(149,"Air",9,40,100,20,35,0,0,0,0,0,9,5);
		Attacks[150] = new Attack(150,"Wind",9,50,100,25,35,0,0,0,0,0,9,4);
		Attacks[151] = new Attack(151,"Wing attack",9,60,100,25,35,0,0,0,0,0,9,3);
		Attacks[152] = new Attack(152,"Air attack",9,70,100,20,25,0,0,0,0,0,9,8);
		Attacks[153] = new Attack(153,"Free fall",9,80,80,20,25,4,10,0,0,0,9,1);
		Attacks[154] = new Attack(154,"Blizzard",9,90,90,20,25,0,0,0,0,0,9,5);
		Attacks[155] = new Attack(155,"Sharp wind",9,100,85,20,25,0,0,0,0,0,9,4);
		Attacks[156] = new Attack(156,"Ultrawind",9,120,95,20,25,4,10,1,2,10,9,2);
		Attacks[157] = new Attack(157,"Vertical attack",9,140,95,10,15,0,0,2,3,10,9,1);
		Attacks[158] = new Attack(158,"Storm",9,160,100,15,20,1,10,0,0,0,9,3);
		Attacks[159] = new Attack(159,"Hurricane",9,180,90,20,25,4,20,0,0,0,9,6);
		Attacks[160] = new Attack(160,"Wrath of Eolo",9,200,100,10,15,0,0,2,6,15,9,0);
		//Aire secundarios
		Attacks[161] = new Attack(161,"Hawkeye",9,0,100,10,15,0,0,1,5,15,16,3);
		Attacks[162] = new Attack(162,"Spin",9,0,100,10,15,0,0,1,6,20,8,4);
		Attacks[163] = new Attack(163,"Flap",9,0,100,10,15,0,0,2,4,10,8,3);
		Attacks[164] = new Attack(164,"Glide",9,0,100,10,15,0,0,1,5,10,14,1);
		//Bicho
		Attacks[165] = new Attack(165,"Bite",10,15,100,15,20,0,0,0,0,0,10,3);
		Attacks[166] = new Attack(166,"Cutter Leg",10,30,90,15,20,0,0,0,0,0,1,9);
		Attacks[167] = new Attack(167,"Allergy",10,45,95,20,25,4,5,2,3,10,10,4);
		Attacks[168] = new Attack(168,"Inject",10,60,95,20,25,0,0,2,2,10,10,1);
		Attacks[169] = new Attack(169,"Spider web",10,75,85,25,35,4,10,2,4,10,10,0);
		Attacks[170] = new Attack(170,"Cutter",10,90,95,25,35,0,0,0,0,0,1,1);
		Attacks[171] = new Attack(171,"Deep horn",10,105,90,25,35,0,0,0,0,0,10,4);
		Attacks[172] = new Attack(172,"Bug Bite",10,120,100,15,25,0,0,0,0,0,10,3);
		Attacks[173] = new Attack(173,"Ultra cut",10,150,90,15,25,0,0,0,0,0,1,0);
		Attacks[174] = new Attack(174,"Mega Bite",10,175,90,15,25,0,0,1,2,10,10,5);
		Attacks[175] = new Attack(175,"Hyper Bite",10,200,100,10,15,2,10,1,5,15,10,5);
		//Bicho secundarios
		Attacks[176] = new Attack(176,"Cocoon",10,0,100,10,15,0,0,1,5,20,10,2);
		Attacks[177] = new Attack(177,"Suck",10,0,100,10,15,0,0,2,6,20,10,6);
		//Rock
		Attacks[178] = new Attack(178,"Rock dust",11,15,100,15,30,0,0,0,0,0,11,7);
		Attacks[179] = new Attack(179,"Stone Attack",11,25,90,15,30,0,0,0,0,0,11,0);
		Attacks[180] = new Attack(180,"BiRock",11,35,95,15,25,0,0,0,0,0,11,1);
		Attacks[181] = new Attack(181,"Rock Attack",11,45,95,15,25,0,0,2,4,5,11,3);
		Attacks[182] = new Attack(182,"Throws rocks",11,55,100,20,30,0,0,0,0,0,11,0);
		Attacks[183] = new Attack(183,"Rock pump",11,75,100,20,30,0,0,0,0,0,11,6);
		Attacks[184] = new Attack(184,"Turning Stone",11,85,80,20,30,0,0,0,0,0,11,4);
		Attacks[185] = new Attack(185,"Stone Edge",11,95,95,25,30,0,0,0,0,0,11,5);
		Attacks[186] = new Attack(186,"Rock explosion",11,105,95,20,30,0,0,0,0,0,11,2);
		Attacks[187] = new Attack(187,"Ultrarock",11,125,90,18,25,0,0,0,0,0,11,3);
		Attacks[188] = new Attack(188,"Rock slide",11,145,95,20,30,0,0,0,0,0,11,5);
		// The eleventh argument is negative here. Slots 270, 275, 322, 341 and 344 also pass
		// negative values in that position, while the other entries pass zero or more.
		Attacks[189] = new Attack(189,"Implosion",11,165,95,20,30,0,0,1,1,-15,11,2);
		Attacks[190] = new Attack(190,"Rock God",11,175,90,15,20,0,0,1,5,25,11,1);
		Attacks[191] = new Attack(191,"Diamond missile",11,185,95,15,25,0,0,0,0,0,11,9);
		Attacks[192] = new Attack(192,"Stonehenge",11,200,100,15,25,0,0,0,0,0,11,4);
		//Rock secundarios
		Attacks[193] = new Attack(193,"Fortress",11,0,100,15,25,0,0,1,6,20,14,0);
		Attacks[194] = new Attack(194,"Shadow",11,0,100,15,25,0,0,2,4,20,11,4);
		Attacks[195] = new Attack(195,"Quartz",11,0,100,15,25,0,0,1,1,15,15,3);
		Attacks[196] = new Attack(196,"Diamond",11,0,100,15,25,0,0,1,5,18,14,1);
		Attacks[197] = new Attack(197,"Granite",11,0,100,15,25,0,0,2,3,15,11,4);
		Attacks[198] = new Attack(198,"Marble",11,0,100,15,25,0,0,2,6,20,11,4);
		//Psíquico
		Attacks[199] = new Attack(199,"Thought",12,10,100,15,25,0,0,0,0,0,12,1);
		Attacks[200] = new Attack(200,"Brainwave",12,20,100,15,25,0,0,0,0,0,12,11);
		Attacks[201] = new Attack(201,"Invasive Thought",12,40,100,20,25,0,0,2,5,5,1,2);
		Attacks[202] = new Attack(202,"Telepathy",12,55,100,20,25,2,5,0,0,0,12,7);
		Attacks[203] = new Attack(203,"Psychic Attack",12,70,100,20,25,0,0,1,5,10,12,3);
		Attacks[204] = new Attack(204,"Physical Beam",12,85,90,25,35,0,0,0,0,0,12,1);
		Attacks[205] = new Attack(205,"Mental Pressure",12,100,95,25,35,0,0,0,0,0,12,5);
		Attacks[206] = new Attack(206,"Telekinesis",12,115,85,20,25,0,0,0,0,0,12,2);
		Attacks[207] = new Attack(207,"Mental fissure",12,130,99,10,15,4,15,0,0,0,12,3);
		Attacks[208] = new Attack(208,"Emotional Attack",12,145,90,15,25,4,20,0,0,0,12,7);
		Attacks[209] = new Attack(209,"Dark Thoughts",12,160,100,15,25,0,0,0,0,0,12,1);
		Attacks[210] = new Attack(210,"Vital Wave",12,170,100,20,25,0,0,1,3,15,12,6);
		Attacks[211] = new Attack(211,"Psychic Beam",12,185,100,20,25,0,0,1,2,20,12,11);
		Attacks[212] = new Attack(212,"Cerebral Parasite",12,200,95,20,25,2,10,2,4,15,12,10);
		//Psíquico secundariosj
		Attacks[213] = new Attack(213,"Introinspection",12,200,100,10,15,0,0,0,5,15,12,9); 
		Attacks[214] = new Attack(214,"Bad Energy",12,200,100,10,15,0,0,2,6,15,12,8);
		Attacks[215] = new Attack(215,"Teleportation",12,200,100,10,15,1,10,1,6,15,12,0);
		//Veneno
		Attacks[216] = new Attack(216,"Peck",13,30,100,15,25,0,0,0,0,0,13,8);
		Attacks[217] = new Attack(217,"Lick",13,50,100,15,25,0,0,0,0,0,13,6);
		Attacks[218] = new Attack(218,"Saliva",13,70,90,20,30,0,0,0,0,0,13,5);
		Attacks[219] = new Attack(219,"Poison",13,90,95,20,30,3,40,0,0,0,13,0);
		Attacks[220] = new Attack(220,"Semilethal Dose",13,110,90,15,25,3,20,0,0,0,13,2);
		Attacks[221] = new Attack(221,"Paralyzing",13,130,85,10,25,4,35,0,0,0,13,8);
		Attacks[222] = new Attack(222,"Deadly poison",13,150,85,10,25,3,66,0,0,0,13,4);
		Attacks[223] = new Attack(223,"Lethal Dose",13,170,85,10,25,3,70,2,6,15,13,1);
		Attacks[224] = new Attack(224,"Toxic Beam",13,185,95,15,30,3,25,0,0,0,13,3);
		Attacks[225] = new Attack(225,"Neurotoxin",13,205,95,15,25,3,40,0,0,0,13,9);
		//Veneno secundarios
		Attacks[226] = new Attack(226,"Rot",13,0,100,15,25,0,0,1,2,15,8,4);
		Attacks[227] = new Attack(227,"Arsenic",13,0,100,15,25,0,0,2,3,20,13,8);
		//normal
		Attacks[228] = new Attack(228,"Cry",1,10,100,18,25,0,0,0,0,0,1,7);
		Attacks[229] = new Attack(229,"Shock",1,20,100,15,25,0,0,0,0,0,1,2);
		Attacks[230] = new Attack(230,"First Attack",1,30,95,15,25,0,0,0,0,0,1,1);
		Attacks[231] = new Attack(231,"Spin",1,40,90,15,25,0,0,0,0,0,1,4);
		Attacks[232] = new Attack(232,"Punch",1,50,90,25,30,0,0,0,0,0,1,5);
		Attacks[233] = new Attack(233,"Mixer",1,60,95,20,30,0,0,0,0,0,1,6);
		Attacks[234] = new Attack(234,"Somersault",1,70,90,25,30,0,0,0,0,0,1,8);
		Attacks[235] = new Attack(235,"Double Attack",1,80,100,15,25,0,0,0,0,0,1,9);
		Attacks[236] = new Attack(236,"Dual Shock",1,90,85,20,30,4,20,0,0,0,1,2);
		Attacks[237] = new Attack(237,"Tail whip",1,100,95,20,30,0,0,0,0,0,1,1);
		Attacks[238] = new Attack(238,"Catch enemy",1,110,100,10,15,0,0,0,0,0,1,4);
		Attacks[239] = new Attack(239,"Knee",1,120,100,10,15,0,0,2,3,10,1,8);
		Attacks[240] = new Attack(240,"Head injury",1,130,90,15,20,2,5,0,0,0,1,5);
		Attacks[241] = new Attack(241,"Invisible Attack",1,140,95,15,20,0,0,1,3,10,1,4);
		Attacks[242] = new Attack(242,"Military Attack",1,145,100,15,20,0,0,0,0,0,1,7);
		Attacks[243] = new Attack(243,"Spit Up",1,150,90,20,30,0,0,0,0,0,1,1);
		Attacks[244] = new Attack(244,"Head Attack",1,155,95,20,30,0,0,0,0,0,1,8);
		Attacks[245] = new Attack(245,"Kick",1,160,100,20,30,0,0,0,0,0,1,3);
		Attacks[246] = new Attack(246,"Fury",1,165,95,15,20,0,0,1,2,15,1,6);
		Attacks[247] = new Attack(247,"Hyper Shock",1,170,100,15,20,0,0,0,0,0,1,2);
		Attacks[248] = new Attack(248,"Elbow",1,175,100,20,25,0,0,0,0,0,1,9);
		Attacks[249] = new Attack(249,"Ultrashock",1,180,95,20,25,0,0,0,0,0,1,5);
		Attacks[250] = new Attack(250,"Serious Injury",1,185,100,15,25,0,0,2,6,15,1,1);
		Attacks[251] = new Attack(251,"Destruction Punch",1,190,95,15,25,2,10,0,0,0,1,8);
		Attacks[252] = new Attack(252,"UltraSpin",1,195,100,15,25,0,0,1,4,25,1,2);
		Attacks[253] = new Attack(253,"Guillotine",1,200,95,15,25,4,15,2,3,15,1,0);
		//normal secundarios
		Attacks[254] = new Attack(254,"Instinct",1,0,100,15,25,0,0,1,2,15,10,2);
		Attacks[255] = new Attack(255,"Fervor",1,0,100,15,25,0,0,1,3,15,15,3);
		Attacks[256] = new Attack(256,"Honor",1,0,100,15,25,0,0,1,5,20,14,1);
		Attacks[257] = new Attack(257,"Enthusiasm",1,0,100,10,15,0,0,1,6,15,14,0);
		Attacks[258] = new Attack(258,"Camouflage",1,0,100,10,15,0,0,1,6,15,8,4);
		Attacks[259] = new Attack(259,"Lion Heart",1,0,100,10,15,0,0,2,3,15,1,7);
		Attacks[260] = new Attack(260,"Zig Zag",1,0,100,10,15,0,0,1,4,25,10,2);
		Attacks[261] = new Attack(261,"Tie",1,0,100,10,15,0,0,2,2,10,1,8);
		//Eléctrico exclusivo
		Attacks[262] = new Attack(262,"Cortocircuito",15,10,100,15,20,0,0,0,0,0,15,4);
		Attacks[263] = new Attack(263,"Puño Pesado",15,20,100,25,35,0,0,0,0,0,16,6);
		Attacks[264] = new Attack(264,"Patada Androide",15,30,100,25,35,4,10,2,5,5,15,6);
		//Bionico exclusivo
		Attacks[265] = new Attack(265,"Voz Tenue",17,0,100,15,20,2,30,0,0,0,17,0);
		Attacks[266] = new Attack(266,"Golpe Automata",15,40,100,20,30,0,0,0,0,0,15,5);
		Attacks[267] = new Attack(267,"Lagrima Espiritual",17,0,100,20,25,0,0,2,2,10,17,9);
		//Lucha exclusivo
		Attacks[268] = new Attack(268,"Rafaga de Ganchos",15,50,100,15,20,0,0,0,0,0,16,6);
		Attacks[269] = new Attack(269,"Placage Robotizado",15,60,100,25,35,0,0,2,6,15,15,2);
		Attacks[270] = new Attack(270,"Imparcialidad",17,0,100,20,25,4,100,2,1,-30,17,8);
		Attacks[271] = new Attack(271,"Mecanismo de Derribo ",15,70,100,25,35,0,0,0,0,0,15,2);
		Attacks[272] = new Attack(272,"Alma Vital",17,85,100,30,40,0,0,2,3,10,17,1);
		Attacks[273] = new Attack(273,"Bomba Oscura",17,25,100,30,40,0,0,0,0,0,17,2);
		//Aire exclusivo
		Attacks[274] = new Attack(274,"Golpe Centralizado",15,80,100,20,35,4,15,0,0,0,15,1);
		Attacks[275] = new Attack(275,"Cañon del Mal",17,180,100,5,15,4,10,1,5,-5,17,0);
		Attacks[276] = new Attack(276,"Sombra Misteriosa",17,10,100,25,30,4,60,0,0,0,17,2);
		//Roca exclusivo
		Attacks[277] = new Attack(277,"Latigo Mecanico",15,90,100,25,35,0,0,0,0,0,15,1);
		Attacks[278] = new Attack(278,"Presion Manual",15,100,100,25,35,2,30,1,1,10,15,5);
		Attacks[279] = new Attack(279,"Silencio Terminal",17,50,100,20,30,0,0,0,0,0,17,4);
		//Psíquico exclusivo
		Attacks[280] = new Attack(280,"Rodilla Blindada",15,110,100,25,35,0,0,0,0,0,15,0);
		Attacks[281] = new Attack(281,"Palmada Robotica",15,130,100,25,35,0,0,0,0,0,15,1); 
		Attacks[282] = new Attack(282,"Retrato Robot",15,150,100,15,20,5,30,1,1,20,15,4);
		Attacks[283] = new Attack(283,"Tiniebla",17,0,100,20,30,0,0,2,3,20,17,9);
		Attacks[284] = new Attack(284,"Destello Dulce",17,40,100,25,35,0,0,0,0,0,17,5);
		//Veneno exclusivo
		Attacks[285] = new Attack(285,"Aparicion",17,0,100,20,30,4,80,0,0,0,17,9);
		Attacks[286] = new Attack(286,"Puñetazo Automatico",15,170,100,25,35,0,0,2,5,10,15,2);
		Attacks[287] = new Attack(287,"Ancestro",17,0,100,15,30,2,70,0,0,0,17,9);
		//Normal exclusivo
		Attacks[288] = new Attack(288,"Explosion Androide",15,190,100,25,35,0,0,0,0,0,15,0);
		Attacks[289] = new Attack(289,"Golpe Intergalactico",15,200,100,25,35,4,40,1,2,20,15,0);
		Attacks[290] = new Attack(290,"Espiga Divina",17,130,100,15,25,0,0,0,0,0,17,4); 
		Attacks[291] = new Attack(291,"Meditacion",17,0,100,20,25,0,0,1,1,30,17,11);
		Attacks[292] = new Attack(292,"Sincronizacion",15,0,100,15,20,0,0,1,2,20,15,3);
		Attacks[293] = new Attack(293,"Espada de Valor",17,200,100,15,25,0,0,2,3,15,17,7);
		Attacks[294] = new Attack(294,"Conexion",15,0,100,15,20,2,20,2,3,20,17,1);
		Attacks[295] = new Attack(295,"Seduccion",17,30,100,30,40,0,0,0,0,0,17,3); 
		Attacks[296] = new Attack(296,"Encantamiento",17,45,100,30,35,0,0,0,0,0,17,1);
		Attacks[297] = new Attack(297,"Defensa Rigida",17,60,100,25,35,0,0,1,3,20,17,11); 
		Attacks[298] = new Attack(298,"Recambio",15,0,100,15,20,0,0,1,4,20,15,3);
		Attacks[299] = new Attack(299,"Poseer",17,90,100,25,30,0,0,2,5,20,17,1);
		Attacks[300] = new Attack(300,"Puño Invisible",17,100,100,20,35,0,0,2,6,15,17,6);
		Attacks[301] = new Attack(301,"Punto de Presion",17,110,100,20,35,0,0,0,0,0,17,8);
		Attacks[302] = new Attack(302,"Escaner Fisico",15,0,100,15,20,0,0,2,3,25,17,1);
		Attacks[303] = new Attack(303,"Liberar Magia",17,120,100,15,25,0,0,1,5,20,17,5);
		Attacks[304] = new Attack(304,"Aplastamiento",15,0,100,15,20,4,20,2,2,25,15,0);
		//Lucha exclusivo
		Attacks[305] = new Attack(305,"Ataque Heroico",17,130,100,20,25,0,0,2,6,15,17,10);
		Attacks[306] = new Attack(306,"Conjuro Perfecto",17,160,100,10,15,2,50,2,2,20,17,8);
		Attacks[307] = new Attack(307,"Prensar",15,0,100,15,20,0,0,2,4,20,14,1); 
		//Bionico exclusivo
		Attacks[308] = new Attack(308,"Autopropulsion",15,0,100,10,15,0,0,1,1,25,16,3);
		Attacks[309] = new Attack(309,"Impulsor ",15,0,100,15,20,4,15,2,5,20,16,3);
		Attacks[310] = new Attack(310,"Generador Mecanico",15,0,100,15,20,4,15,1,3,20,14,0);
		//Metalico exclusivo
		Attacks[311] = new Attack(311,"Calibrar",16,0,100,30,35,0,0,1,2,10,14,0);
		Attacks[312] = new Attack(312,"Tormenta de Oxido",16,0,100,30,35,0,0,2,6,10,16,3);
		Attacks[313] = new Attack(313,"Muro de Acero",16,0,100,10,15,0,0,1,3,25,16,3);
		Attacks[314] = new Attack(314,"Engrasar",16,0,100,15,20,0,0,1,4,20,15,3);
		Attacks[315] = new Attack(315,"Forjar",16,0,100,20,30,0,0,1,2,25,17,6);
		Attacks[316] = new Attack(316,"Resistencia",16,0,100,25,30,0,0,1,3,10,14,1);
		Attacks[317] = new Attack(317,"Centrifugar",16,0,100,20,25,0,0,2,2,20,16,3); 
		//Robotico exclusivo
		Attacks[318] = new Attack(318,"Mutacion Genetica",14,0,100,15,20,2,20,1,2,15,14,0);
		Attacks[319] = new Attack(319,"Planchazo",16,10,100,25,35,0,0,0,0,0,16,2);
		Attacks[320] = new Attack(320,"Peso Plomo",16,20,100,25,35,4,10,0,0,0,16,1);
		Attacks[321] = new Attack(321,"Regeneracion Mecanica",14,0,100,15,20,0,0,1,1,15,16,4);
		Attacks[322] = new Attack(322,"Golpe Sonico",16,30,100,20,30,4,40,1,4,-5,16,5);
		//Lucha exclusivo
		Attacks[323] = new Attack(323,"Puño Biotico",14,10,100,20,30,0,0,0,0,0,14,5);
		Attacks[324] = new Attack(324,"Lluvia de Hierro",16,40,100,25,30,0,0,2,3,5,16,1);
		Attacks[325] = new Attack(325,"Pincho Ferreo",16,50,100,25,35,0,0,0,0,0,16,0);
		Attacks[326] = new Attack(326,"NanoMolecula",14,20,100,25,35,4,10,2,5,0,14,2);
		Attacks[327] = new Attack(327,"Patada de Acero",16,60,100,20,30,0,0,0,0,0,16,2);
		Attacks[328] = new Attack(328,"Gancho Oxidado",16,70,100,25,30,0,0,2,5,10,16,6);
		Attacks[329] = new Attack(329,"Lingotazo",16,80,100,25,30,0,0,0,0,0,16,0);
		//Veneno exclusivo
		Attacks[330] = new Attack(330,"Cuchilla Afilada",16,80,100,20,35,0,0,0,0,0,16,4);
		Attacks[331] = new Attack(331,"Reactor Molecular",14,30,100,20,30,0,0,0,0,0,14,0);
		Attacks[332] = new Attack(332,"Latigo de Hierro",16,90,100,20,25,4,40,0,0,0,16,2);
		//Bicho exclusivo
		Attacks[333] = new Attack(333,"Golpe Biologico",14,40,100,25,30,0,0,0,0,0,14,5);
		Attacks[334] = new Attack(334,"Patada Organica",14,50,100,15,25,0,0,0,0,0,14,4);
		Attacks[335] = new Attack(335,"Piedras Metalilcas",16,95,100,10,15,2,40,2,3,10,16,0);
		Attacks[336] = new Attack(336,"Conmutacion Molecular",14,60,100,25,35,4,20,1,2,15,14,6);
		Attacks[337] = new Attack(337,"Aguja Oxidada",16,100,100,15,25,0,0,2,2,5,16,4);
		Attacks[338] = new Attack(338,"Puas Metalicas",16,110,100,20,30,0,0,0,0,0,16,1);
		//Planta exclusivo
		Attacks[339] = new Attack(339,"Genoma Oscuro",14,70,100,20,30,0,0,0,0,0,14,4);
		Attacks[340] = new Attack(340,"Implante Mecanico",14,80,100,10,15,0,0,0,0,0,14,3);
		Attacks[341] = new Attack(341,"Aplastar",16,130,100,20,30,0,0,1,1,-15,16,0);
		Attacks[342] = new Attack(342,"Plomo Fundido",16,150,100,20,25,0,0,2,4,25,16,1);
		//Electrico exclusivo
		Attacks[343] = new Attack(343,"UltraChoque",14,90,100,20,30,2,15,2,3,10,14,2);
		Attacks[344] = new Attack(344,"Choque Metalico",16,160,100,15,25,0,0,1,2,-5,16,6);
		//Water exclusivo
		Attacks[345] = new Attack(345,"Division Celular",14,90,100,15,20,0,0,0,0,0,14,0);
		//Tierra exclusivo
		Attacks[346] = new Attack(346,"Garra de Acero",16,180,100,20,25,4,30,0,0,0,16,2);
		Attacks[347] = new Attack(347,"Expresion Genetica",14,100,100,15,25,0,0,2,2,0,14,6);
		//Metalico exclusivo
		Attacks[348] = new Attack(348,"BioEnergia",14,0,100,15,20,2,15,1,4,200,14,1);
		Attacks[349] = new Attack(349,"Palmada de Titanio",16,200,100,10,20,4,90,2,6,25,16,6);
		//Bionico exclusivo
		Attacks[350] = new Attack(350,"BrazoBionico",14,120,100,15,25,2,20,0,0,0,14,5);
		Attacks[351] = new Attack(351,"Explosion Celular",14,140,100,20,30,0,0,0,0,0,14,4);
		Attacks[352] = new Attack(352,"Puñetazo Metabolico",14,160,100,15,25,4,15,0,0,0,14,7);
		//Bionico exclusivo
		Attacks[353] = new Attack(353,"Puño Extra",14,190,100,25,35,2,20,1,4,15,14,3);
		Attacks[354] = new Attack(354,"Implantacion Masiva",14,200,100,20,30,4,20,2,2,20,14,6);
		//Lucha exclusivo
		Attacks[355] = new Attack(355,"HiperGolpe",14,200,100,15,25,5,30,2,4,20,14,7);
		//Robotico exclusivo
		Attacks[356] = new Attack(356,"Mordisco Catalizador",14,0,100,25,35,5,15,2,3,15,14,5);
		Attacks[357] = new Attack(357,"Enzimas Golpeadoras",14,0,100,20,30,4,20,1,4,20,14,1);
		Attacks[358] = new Attack(358,"Tuerca Incendiaria",14,0,100,15,20,5,40,2,2,20,14,4);
		Attacks[359] = new Attack(359,"Biomasa",14,0,100,15,20,0,0,1,2,0,14,0);
		//Aire exclusivo
		Attacks[360] = new Attack(360,"Vuelo Alto",9,110,100,25,30,0,0,2,2,5,9,4);
        //Agua exclusivo
		Attacks[361] = new Attack(361,"Onda Marina",3,95,100,25,35,4,10,0,0,0,3,3);
		//Aire exclusivo
		Attacks[362] = new Attack(362,"Rafaga de Aire",9,80,100,25,35,4,15,2,3,15,9,3);
        //Planta exclusivo
		Attacks[363] = new Attack(363,"Nube de Espinas",5,110,100,20,25,0,0,2,6,15,5,2);
        //Tierra exclusivo
		Attacks[364] = new Attack(364,"Desprendimiento",7,70,100,15,20,4,20,1,2,10,7,9);
        //Roca exclusivo
		Attacks[365] = new Attack(365,"Lluvia de Rocas",11,80,100,15,25,0,0,2,6,15,11,1);
        //Veneno exclusivo
		Attacks[366] = new Attack(366,"Substancia Toxica",13,50,100,20,30,3,15,2,4,15,13,0);
		Attacks[367] = new Attack(367,"Dosis Mortal",13,70,100,15,25,4,25,0,0,0,13,1);
		Attacks[368] = new Attack(368,"Explosion Toxica",13,90,100,15,25,3,25,1,4,20,13,4);
		Attacks[369] = new Attack(369,"Golpe Contaminado",13,40,100,25,35,3,25,2,4,15,13,8);
        //Bicho exclusivo
		Attacks[370] = new Attack(370,"Rafaga de Aguijones",10,130,100,15,25,3,20,2,4,20,10,0);
		Attacks[371] = new Attack(371,"Revolotear",10,0,100,15,25,4,20,1,4,20,10,2);
		Attacks[372] = new Attack(372,"Tromba de Larvas",10,0,100,15,25,4,20,1,4,20,10,1);
        //Psichic exclusivo
		Attacks[373] = new Attack(373,"Cuchillas de Viento",9,40,100,30,35,0,0,0,0,0,9,0);
        //Tierra exclusivo
		Attacks[374] = new Attack(374,"Aire Puro",9,0,100,25,20,0,0,1,1,50,9,1);
        //Planta exclusivo
		Attacks[375] = new Attack(375,"Palmada",1,15,100,30,35,4,5,0,0,0,1,3);
        //Tierra exclusivo
		Attacks[376] = new Attack(376,"Respiracion",1,0,100,20,25,0,0,1,2,15,8,4);
        //Normal exclusivo
		Attacks[377] = new Attack(377,"Placaje igneo",2,115,100,15,25,5,70,0,0,0,2,4);
        //Fuego exclusivo
		Attacks[378] = new Attack(378,"Tierra Oscura",7,0,100,15,20,4,20,2,4,25,7,1);
		Attacks[379] = new Attack(379,"Arena Cegadora",7,0,100,20,25,2,25,1,4,20,7,5);
        //Aire exclusivo
		Attacks[380] = new Attack(380,"Pared Volcanica",2,0,100,15,25,5,10,1,1,20,16,3);
		// Reached only after all 380 entries are assigned.
		return true;
	}
	
	/// <summary>
	/// Shows the effect for currentAttack. The attack's animation1 and animation2 select a cell of
	/// AttacksEffects; the text before the comma names the effect, and the flag after it picks the
	/// branch. Flag "2" spawns a particle effect through Particulas.ShowAttack and scales its
	/// emission with the attack's power. Any other flag plays a clip from Resources on gamreObject.
	/// Indices outside 18 by 25 throw IndexOutOfRangeException. A cell never set is null, so the
	/// Split below throws NullReferenceException.
	/// </summary>
	public static void ShowEffectAttak(GameObject gamreObject,Attack currentAttack,int rotation)
	{
		string vfxName;
		int effectGroup=UnityEngine.Random.Range(1,13);
		int numf=0;
		for(int i=0;i<AttacksEffects[effectGroup,0].Length;i++)
		{
			if(AttacksEffects[effectGroup,i]!=string.Empty && AttacksEffects[effectGroup,i]!=null)
			{
				numf++;
			}
		}
		int effectIndex=UnityEngine.Random.Range(0,numf);
		string lastf=AttacksEffects[effectGroup,effectIndex];

		// The cell is chosen by the attack's own fields. For example, animation1 2 with animation2
		// 1 gives "Fuego2,2", and 13 with 0 gives "Veneno1,1".
		lastf=AttacksEffects[currentAttack.animation1,currentAttack.animation2];
		// ","[0] is the char ',', so "Fuego2,2" splits into "Fuego2" and "2". A cell with no comma
		// yields a single element, and reading values[1] then throws IndexOutOfRangeException.
		string[] values = lastf.Split(","[0]);
		vfxName=values[0];
		
		string player =values[1];
		// A plain string comparison, so only the exact text "2" takes the particle branch. "1",
		// and any other text such as "2 " with a space, goes to the clip branch.
		if(player=="2")
		{
			// The effect appears at a fixed world point, not at gamreObject's position, and
			// rotation turns it that many degrees about the vertical axis. gamreObject plays no
			// part in this branch.
			GameObject particur = Particulas.ShowAttack(vfxName,new Vector3(106.0623f,1.4f,16f),Quaternion.Euler(0,rotation,0));
			// Only effects that carry a legacy ParticleEmitter are scaled. Any other object
			// returned by ShowAttack is left at its own settings.
			if(particur.GetComponent<ParticleEmitter>()!=null)
			{
				ParticleEmitter particulaEmitter = particur.GetComponent<ParticleEmitter>();
				// Maps power onto a scale where JuegoManager.MinPowerAttack gives 0 and
				// MaxPowerAttack gives 1. A power outside that range gives a value below 0 or
				// above 1, so the emission below is extrapolated past the emitter's own bounds.
				float percent= (currentAttack.power-JuegoManager.MinPowerAttack)/(JuegoManager.MaxPowerAttack-JuegoManager.MinPowerAttack);
				// Interpolates between the emitter's configured rates. With minEmission 10,
				// maxEmission 30 and percent 0.5, add is 10 + (30 − 10) × 0.5 = 20. Percent 0
				// keeps 10, and percent 1 gives 30.
				float add=particulaEmitter.minEmission+(particulaEmitter.maxEmission-particulaEmitter.minEmission)*percent;
				
				// A weak attack or a negative percent can push add under 1. The emitter is held at
				// one particle per second at least, so the effect never emits nothing.
				if(add<1.0f)
				{
					add=1.0f;
				}
				// Setting both bounds to the same value fixes the rate at add, instead of letting
				// it vary between two values each second.
				particulaEmitter.minEmission=add;
				particulaEmitter.maxEmission=add;
			}
		}
		else
		{
			// Only a rotation of exactly 180 triggers the swap. The ten names below then get the
			// _Invert suffix; for example, Lucha9 loads Animaciones/Ataques/Lucha9_Invert. Every
			// other name, and every other rotation, plays the plain clip.
			if(rotation==180)
			{
				if(vfxName=="Aire8" || vfxName=="Aire9"
	               || vfxName=="Bicho7" 
	               || vfxName=="Bionico6" 
	               || vfxName=="Bionico8" 
	               || vfxName=="Lucha9" 
	               || vfxName=="Metalico3" 
	               || vfxName=="Metalico7" 
	               || vfxName=="Robotico1" 
	               || vfxName=="Robotico6" )
		           {
		               vfxName+="_Invert";
		           }
			}
			// Loads the clip by its path inside a Resources folder and registers it under the
			// final name, so Play on the next line finds it by the same string. gamreObject needs
			// an Animation component, since the clip is added through that component.
			gamreObject.animation.AddClip((AnimationClip)Resources.Load("Animaciones/Ataques/"+vfxName), vfxName);
			gamreObject.animation.Play(vfxName);
			// WrapMode.Once makes the playback run through one time and stop, rather than loop.
			gamreObject.animation.wrapMode = WrapMode.Once;
		}
		
	}
	/// <summary>
	/// Returns a copy of the catalogue entry for id_ataque, so changes the caller makes, for
	/// instance to pp or level, stay off the shared table. loadataques must have run first. An id
	/// below 0 or above 380 throws IndexOutOfRangeException.
	/// </summary>
	public static Attack Dameataque(int id_ataque)
	{
		Attack ataque = new Attack();
		
		ataque=CopiaAtaque(Attacks[id_ataque]);
		
		return ataque;
	}
	/// <summary>
	/// Makes the same copy as Dameataque, then sets level on the copy only. For example,
	/// DameAtaqueLevel(12, 5) returns Fire Stroke at level 5, while Attacks[12] keeps its own
	/// level.
	/// </summary>
	public static Attack DameAtaqueLevel(int id_ataque, int nivel)
	{
		Attack ataque = new Attack();
		
		ataque=CopiaAtaque(Attacks[id_ataque]);
		ataque.level=nivel;
		return ataque;
	}
	/// <summary>
	/// Creates a new Attack with the parameterless constructor, then uses an object initializer to
	/// copy the twenty-one fields listed. These values overwrite whatever that constructor set. The
	/// copy goes field by field: any Attack field not named here keeps the value new Attack() gives
	/// it, and reference-typed fields end up pointing to the same object as in the source. A null
	/// ataque throws NullReferenceException.
	/// </summary>
	public static Attack CopiaAtaque(Attack ataque)
	{
		Attack res = new Attack()
		{
			id=ataque.id,
			namee=ataque.namee,
			type=ataque.type,
			power=ataque.power,
			precision=ataque.precision,
			pp=ataque.pp,
			maxpp=ataque.maxpp,
			stat=ataque.stat,
			pos_stat=ataque.pos_stat,
			stat_name=ataque.stat_name,
			stat_damage=ataque.stat_damage,
			stat_pos_damage=ataque.stat_pos_damage,
			stat_pos_cure=ataque.stat_pos_cure,
			stat_pos_attack=ataque.stat_pos_attack,
			affect_who=ataque.affect_who,
			affect_what=ataque.affect_what,
			affect_how=ataque.affect_how,
			level=ataque.level,
			position=ataque.position,
			animation1=ataque.animation1,
			animation2=ataque.animation2
		};
		
		return res;
	}
}
