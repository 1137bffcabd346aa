/// <summary>
/// Builds the game's static attack data and answers questions about how two types match up.
/// Inicializar writes three tables into Configuration. The first is a 19 by 25 grid of "name,digit"
/// strings whose rows 1 to 17 share their numbers with the type ids. The second is an array of 380
/// Attack records, each stored at the index equal to its own id, with a default record in slot 0.
/// The third is a list of eight type ids. effecttype needs no setup: it compares two type ids with
/// the public type_ fields through nested if chains and returns a float multiplier. Inicializar
/// must run before anything reads those Configuration tables, and running it again rebuilds each
/// one as a new array.
/// </summary>
public class ConfigurationAttacks
{
	/// <summary>
	/// effecttype treats this value as "no second type": a type2 of 0, or any negative value, gives
	/// a multiplier of 1 before any per-type branch runs. No Attack entry below passes it as its
	/// type. Row 0 of AttacksEffects does not follow the per-type pattern either; it holds the
	/// single cell "SkillsUp,2".
	/// </summary>
	static public int type_Nothing = 0;

	/// <summary>
	/// The ids 1 to 17 serve both as row numbers in AttacksEffects and as the values effecttype
	/// branches on; for this id, row 17 is the row filled with "Dark" names. The fields are public,
	/// static and writable, and effecttype reads their current values on every call. Reassigning
	/// one therefore changes which branch matches, while the literal row numbers written in
	/// Inicializar stay as they are.
	/// </summary>
	static public int type_Espiritual = 17;
	static public int type_Metal = 16;
	static public int type_Robot = 15;
	static public int type_Bionic = 14;
	static public int type_Poison = 13;
	static public int type_Psychic = 12;
	static public int type_Rock = 11;
	static public int type_Bug = 10;
	static public int type_Air = 9;
	static public int type_Fighting = 8;
	static public int type_Ground = 7;
	static public int type_Ice = 6;
	static public int type_Grass = 5;
	static public int type_Electric = 4;
	static public int type_Water = 3;
	static public int type_Fire = 2;
	/// <summary>
	/// The lowest valid id. The ids run from 1 to 17 with no gaps, which is why they line up with
	/// rows 1 to 17 of AttacksEffects. An id above 17 matches no effecttype branch and falls
	/// through to the default results described at the end of that method.
	/// </summary>
	static public int type_Normal = 1;

	// Specials types of attacks
	static public void Inicializar()
	{
		// Both sizes must be set before the allocation below, because it reads them. With 19 rows
		// the grid has indices 0 to 18, but Inicializar fills only rows 0 to 17, so row 18 is left
		// entirely null. With 25 columns there is room well past the widest filled rows, which use
		// columns 0 to 11.
		Configuration.NumeroAttacksEffects1 = 19;
		Configuration.NumeroAttacksEffects2 = 25;

		// A new string grid starts with every cell null, and only the cells assigned below get a
		// value. A reader must therefore expect null past the end of each row: row 9, for example,
		// stops at column 8, so cells [9,9] through [9,24] are null. Calling Inicializar again
		// replaces the whole grid instead of editing the old one.
		Configuration.AttacksEffects = new string[Configuration.NumeroAttacksEffects1, Configuration.NumeroAttacksEffects2];
		// This is the only cell in row 0; columns 1 to 24 of that row stay null.
		Configuration.AttacksEffects[0,0] = "SkillsUp,2";
		
		// Each cell is a name, a comma and a single digit, so splitting on the comma gives two
		// parts. Within a row the digit never changes, and column k holds the name numbered k+1,
		// as in [1,0] "Normal1,1" and [1,9] "Normal10,1". Row 1 matches type_Normal, whose value
		// is also 1.
		Configuration.AttacksEffects[1,0] = "Normal1,1"; 
		Configuration.AttacksEffects[1,1] = "Normal2,1"; 
		Configuration.AttacksEffects[1,2] = "Normal3,1"; 
		Configuration.AttacksEffects[1,3] = "Normal4,1"; 
		Configuration.AttacksEffects[1,4] = "Normal5,1"; 
		Configuration.AttacksEffects[1,5] = "Normal6,1"; 
		Configuration.AttacksEffects[1,6] = "Normal7,1"; 
		Configuration.AttacksEffects[1,7] = "Normal8,1"; 
		Configuration.AttacksEffects[1,8] = "Normal9,1"; 
		Configuration.AttacksEffects[1,9] = "Normal10,1"; 
		// Row 2 has the same index as type_Fire and is one of the longest rows, with twelve cells
		// in columns 0 to 11. Its digit is 2 where row 1's is 1. The typed rows ending in 2 are
		// exactly the types listed in TiposAtaqueEspecial at the end of this method.
		Configuration.AttacksEffects[2,0] = "Fuego1,2"; 
		Configuration.AttacksEffects[2,1] = "Fuego2,2"; 
		Configuration.AttacksEffects[2,2] = "Fuego3,2"; 
		Configuration.AttacksEffects[2,3] = "Fuego4,2"; 
		Configuration.AttacksEffects[2,4] = "Fuego5,2"; 
		Configuration.AttacksEffects[2,5] = "Fuego6,2"; 
		Configuration.AttacksEffects[2,6] = "Fuego7,2"; 
		Configuration.AttacksEffects[2,7] = "Fuego8,2"; 
		Configuration.AttacksEffects[2,8] = "Fuego9,2"; 
		Configuration.AttacksEffects[2,9] = "Fuego10,2"; 
		Configuration.AttacksEffects[2,10] = "Fuego11,2"; 
		Configuration.AttacksEffects[2,11] = "Fuego12,2"; 
		Configuration.AttacksEffects[3,0] = "Water1,2"; 
		Configuration.AttacksEffects[3,1] = "Water2,2"; 
		Configuration.AttacksEffects[3,2] = "Water3,2"; 
		Configuration.AttacksEffects[3,3] = "Water4,2"; 
		Configuration.AttacksEffects[3,4] = "Water5,2"; 
		Configuration.AttacksEffects[3,5] = "Water6,2"; 
		Configuration.AttacksEffects[3,6] = "Water7,2"; 
		Configuration.AttacksEffects[3,7] = "Water8,2"; 
		Configuration.AttacksEffects[3,8] = "Water9,2"; 
		Configuration.AttacksEffects[3,9] = "Water10,2"; 
		Configuration.AttacksEffects[4,0] = "Rayo1,2"; 
		Configuration.AttacksEffects[4,1] = "Rayo2,2"; 
		Configuration.AttacksEffects[4,2] = "Rayo3,2"; 
		Configuration.AttacksEffects[4,3] = "Rayo4,2"; 
		Configuration.AttacksEffects[4,4] = "Rayo5,2"; 
		Configuration.AttacksEffects[4,5] = "Rayo6,2"; 
		Configuration.AttacksEffects[4,6] = "Rayo7,2"; 
		Configuration.AttacksEffects[4,7] = "Rayo8,2"; 
		Configuration.AttacksEffects[4,8] = "Rayo9,2"; 
		Configuration.AttacksEffects[4,9] = "Rayo10,2"; 
		// Row 5 (type_Grass) has eleven cells, in columns 0 to 10. Grass entries in Attacks use
		// columns up to 10, as Green Storm's pair (5,10) does.
		Configuration.AttacksEffects[5,0] = "Grass1,2"; 
		Configuration.AttacksEffects[5,1] = "Grass2,2"; 
		Configuration.AttacksEffects[5,2] = "Grass3,2"; 
		Configuration.AttacksEffects[5,3] = "Grass4,2"; 
		Configuration.AttacksEffects[5,4] = "Grass5,2"; 
		Configuration.AttacksEffects[5,5] = "Grass6,2"; 
		Configuration.AttacksEffects[5,6] = "Grass7,2"; 
		Configuration.AttacksEffects[5,7] = "Grass8,2"; 
		Configuration.AttacksEffects[5,8] = "Grass9,2"; 
		Configuration.AttacksEffects[5,9] = "Grass10,2"; 
		Configuration.AttacksEffects[5,10] = "Grass11,2"; 
		Configuration.AttacksEffects[6,0] = "Ice1,2"; 
		Configuration.AttacksEffects[6,1] = "Ice2,2"; 
		Configuration.AttacksEffects[6,2] = "Ice3,2"; 
		Configuration.AttacksEffects[6,3] = "Ice4,2"; 
		Configuration.AttacksEffects[6,4] = "Ice5,2"; 
		Configuration.AttacksEffects[6,5] = "Ice6,2"; 
		Configuration.AttacksEffects[6,6] = "Ice7,2"; 
		Configuration.AttacksEffects[6,7] = "Ice8,2"; 
		Configuration.AttacksEffects[6,8] = "Ice9,2"; 
		Configuration.AttacksEffects[6,9] = "Ice10,2"; 
		Configuration.AttacksEffects[7,0] = "Tierra1,1"; 
		Configuration.AttacksEffects[7,1] = "Tierra2,1"; 
		Configuration.AttacksEffects[7,2] = "Tierra3,1"; 
		Configuration.AttacksEffects[7,3] = "Tierra4,1"; 
		Configuration.AttacksEffects[7,4] = "Tierra5,1"; 
		Configuration.AttacksEffects[7,5] = "Tierra6,1"; 
		Configuration.AttacksEffects[7,6] = "Tierra7,1"; 
		Configuration.AttacksEffects[7,7] = "Tierra8,1"; 
		Configuration.AttacksEffects[7,8] = "Tierra9,1"; 
		Configuration.AttacksEffects[7,9] = "Tierra10,1"; 
		Configuration.AttacksEffects[8,0] = "Lucha1,1"; 
		Configuration.AttacksEffects[8,1] = "Lucha2,1"; 
		Configuration.AttacksEffects[8,2] = "Lucha3,1"; 
		Configuration.AttacksEffects[8,3] = "Lucha4,1"; 
		Configuration.AttacksEffects[8,4] = "Lucha5,1"; 
		Configuration.AttacksEffects[8,5] = "Lucha6,1"; 
		Configuration.AttacksEffects[8,6] = "Lucha7,1"; 
		Configuration.AttacksEffects[8,7] = "Lucha8,1"; 
		Configuration.AttacksEffects[8,8] = "Lucha9,1"; 
		Configuration.AttacksEffects[8,9] = "Lucha10,1"; 
		// Row 9 (type_Air) stops at column 8, one cell short of the rows around it, so a lookup of
		// [9,9] finds null.
		Configuration.AttacksEffects[9,0] = "Aire1,1"; 
		Configuration.AttacksEffects[9,1] = "Aire2,1"; 
		Configuration.AttacksEffects[9,2] = "Aire3,1"; 
		Configuration.AttacksEffects[9,3] = "Aire4,1"; 
		Configuration.AttacksEffects[9,4] = "Aire5,1"; 
		Configuration.AttacksEffects[9,5] = "Aire6,1"; 
		Configuration.AttacksEffects[9,6] = "Aire7,1"; 
		Configuration.AttacksEffects[9,7] = "Aire8,1"; 
		Configuration.AttacksEffects[9,8] = "Aire9,1"; 
		// Row 10 (type_Bug) has only seven cells, in columns 0 to 6, the same count as rows 15 and
		// 16. The pairs in Attacks that start with 10, 15 or 16 stay at column 6 or below.
		Configuration.AttacksEffects[10,0] = "Bicho1,1"; 
		Configuration.AttacksEffects[10,1] = "Bicho2,1"; 
		Configuration.AttacksEffects[10,2] = "Bicho3,1"; 
		Configuration.AttacksEffects[10,3] = "Bicho4,1"; 
		Configuration.AttacksEffects[10,4] = "Bicho5,1"; 
		Configuration.AttacksEffects[10,5] = "Bicho6,1"; 
		Configuration.AttacksEffects[10,6] = "Bicho7,1"; 
		Configuration.AttacksEffects[11,0] = "Rock1,2"; 
		Configuration.AttacksEffects[11,1] = "Rock2,2"; 
		Configuration.AttacksEffects[11,2] = "Rock3,2"; 
		Configuration.AttacksEffects[11,3] = "Rock4,2"; 
		Configuration.AttacksEffects[11,4] = "Rock5,2"; 
		Configuration.AttacksEffects[11,5] = "Rock6,2"; 
		Configuration.AttacksEffects[11,6] = "Rock7,2"; 
		Configuration.AttacksEffects[11,7] = "Rock8,2"; 
		Configuration.AttacksEffects[11,8] = "Rock9,2"; 
		Configuration.AttacksEffects[11,9] = "Rock10,2"; 
		Configuration.AttacksEffects[12,0] = "Psychic1,2"; 
		Configuration.AttacksEffects[12,1] = "Psychic2,2"; 
		Configuration.AttacksEffects[12,2] = "Psychic3,2"; 
		Configuration.AttacksEffects[12,3] = "Psychic4,2"; 
		Configuration.AttacksEffects[12,4] = "Psychic5,2"; 
		Configuration.AttacksEffects[12,5] = "Psychic6,2"; 
		Configuration.AttacksEffects[12,6] = "Psychic7,2"; 
		Configuration.AttacksEffects[12,7] = "Psychic8,2"; 
		Configuration.AttacksEffects[12,8] = "Psychic9,2"; 
		Configuration.AttacksEffects[12,9] = "Psychic10,2"; 
		Configuration.AttacksEffects[12,10] = "Psychic11,2"; 
		Configuration.AttacksEffects[12,11] = "Psychic12,2"; 
		Configuration.AttacksEffects[13,0] = "Veneno1,1"; 
		Configuration.AttacksEffects[13,1] = "Veneno2,1"; 
		Configuration.AttacksEffects[13,2] = "Veneno3,1"; 
		Configuration.AttacksEffects[13,3] = "Veneno4,1"; 
		Configuration.AttacksEffects[13,4] = "Veneno5,1"; 
		Configuration.AttacksEffects[13,5] = "Veneno6,1"; 
		Configuration.AttacksEffects[13,6] = "Veneno7,1"; 
		Configuration.AttacksEffects[13,7] = "Veneno8,1"; 
		Configuration.AttacksEffects[13,8] = "Veneno9,1"; 
		Configuration.AttacksEffects[13,9] = "Veneno10,1"; 
		// Row 14 (type_Bionic) has eight cells, in columns 0 to 7; HiperGolpe's pair (14,7) uses
		// the last one.
		Configuration.AttacksEffects[14,0] = "Bionico1,1"; 
		Configuration.AttacksEffects[14,1] = "Bionico2,1"; 
		Configuration.AttacksEffects[14,2] = "Bionico3,1"; 
		Configuration.AttacksEffects[14,3] = "Bionico4,1"; 
		Configuration.AttacksEffects[14,4] = "Bionico5,1"; 
		Configuration.AttacksEffects[14,5] = "Bionico6,1"; 
		Configuration.AttacksEffects[14,6] = "Bionico7,1"; 
		Configuration.AttacksEffects[14,7] = "Bionico8,1"; 
		Configuration.AttacksEffects[15,0] = "Robotico1,1"; 
		Configuration.AttacksEffects[15,1] = "Robotico2,1"; 
		Configuration.AttacksEffects[15,2] = "Robotico3,1"; 
		Configuration.AttacksEffects[15,3] = "Robotico4,1"; 
		Configuration.AttacksEffects[15,4] = "Robotico5,1"; 
		Configuration.AttacksEffects[15,5] = "Robotico6,1"; 
		Configuration.AttacksEffects[15,6] = "Robotico7,1"; 
		Configuration.AttacksEffects[16,0] = "Metalico1,1"; 
		Configuration.AttacksEffects[16,1] = "Metalico2,1"; 
		Configuration.AttacksEffects[16,2] = "Metalico3,1"; 
		Configuration.AttacksEffects[16,3] = "Metalico4,1"; 
		Configuration.AttacksEffects[16,4] = "Metalico5,1"; 
		Configuration.AttacksEffects[16,5] = "Metalico6,1"; 
		Configuration.AttacksEffects[16,6] = "Metalico7,1"; 
		// Row 17 has the same index as type_Espiritual, but its names read "Dark". It has twelve
		// cells, in columns 0 to 11, and several attacks of other types point at it, such as
		// Prewarming with (17,6).
		Configuration.AttacksEffects[17,0] = "Dark1,2"; 
		Configuration.AttacksEffects[17,1] = "Dark2,2"; 
		Configuration.AttacksEffects[17,2] = "Dark3,2"; 
		Configuration.AttacksEffects[17,3] = "Dark4,2"; 
		Configuration.AttacksEffects[17,4] = "Dark5,2"; 
		Configuration.AttacksEffects[17,5] = "Dark6,2"; 
		Configuration.AttacksEffects[17,6] = "Dark7,2"; 
		Configuration.AttacksEffects[17,7] = "Dark8,2"; 
		Configuration.AttacksEffects[17,8] = "Dark9,2"; 
		Configuration.AttacksEffects[17,9] = "Dark10,2"; 
		Configuration.AttacksEffects[17,10] = "Dark11,2"; 
		Configuration.AttacksEffects[17,11] = "Dark12,2"; 
		
		// Holds the count of real attacks. The ids run from 1 to 380 with no gaps, so this value
		// equals the highest id written below. Adding an entry 381 without raising this value
		// would throw IndexOutOfRangeException at that assignment.
		Configuration.NumeroAtaques = 380;
		// The +1 makes room for index 0, so each attack can sit at the index equal to its own id:
		// an array of 381 elements has indices 0 to 380.
		Configuration.Attacks = new Attack [Configuration.NumeroAtaques+1];
		// Slot 0 gets a default-constructed Attack instead of staying null, so reading index 0
		// returns an object. None of the entries below has id 0.
		Configuration.Attacks[0] =  new Attack();
		// Argument layout, as read from the entries: first the id, which equals the array index;
		// then a display name; then one of the type_ fields; then eleven more integers. Of those
		// eleven, the last two form a row and column that name a filled AttacksEffects cell; here
		// (2,1) names [2,1], "Fuego2,2". Only the order is fixed here. Because all the numbers are
		// int, swapping two of them gives a different record with no compile error.
		Configuration.Attacks[1] =  new Attack(01,"Spark",type_Fire, 10,100,25,35,0,0,0,0,0,2,1);
		Configuration.Attacks[2] =  new Attack(02,"Spark Circle",type_Fire, 20,95,25,35,0,0,0,0,0,2,2);
		// Ids do not follow the column order of AttacksEffects: Jet Fire passes (2,0), the first
		// Fire cell, while Spark before it passes (2,1). Counting the eleven numbers after the
		// type, these damaging Fire entries have a fifth and sixth number that are either both 0
		// or a pair such as 5,25, and their seventh to ninth numbers stay 0.
		Configuration.Attacks[3] =  new Attack(03,"Jet Fire",type_Fire, 30,95,25,35,0,0,0,0,0,2,0);
		Configuration.Attacks[4] =  new Attack(04,"Flame Ray",type_Fire, 40,100,25,35, 5,25,0,0,0,2,7);
		Configuration.Attacks[5] =  new Attack(05,"Fire Ray",type_Fire, 50,100,10,20, 5,25,0,0,0,2,8);
		Configuration.Attacks[6] =  new Attack(06,"Solar Ray",type_Fire, 60,100,15,20, 0,0,0,0,0,2,10);
		Configuration.Attacks[7] =  new Attack(07,"Flame Explosion",type_Fire, 70,80,20,40, 5,28,0,0,0,2,5);
		Configuration.Attacks[8] =  new Attack(08,"Solar Explosion",type_Fire, 80,95,10,25, 0,0,0,0,0,2,2);
		Configuration.Attacks[9] =  new Attack(09,"Volcanic Explosion",type_Fire, 80,90,20,35, 5,10,0,0,0,2,6);
		Configuration.Attacks[10] = new Attack(10,"Helios Soul",type_Fire, 100,100,20,35, 5,60,0,0,0,2,4);
		Configuration.Attacks[11] = new Attack(11,"Lava Ray",type_Fire, 110,85,30,40, 0,0,0,0,0,2,10);
		Configuration.Attacks[12] = new Attack(12,"Fire Stroke",type_Fire, 130,95,20,30,5,90,0,0,0,2,0);
		Configuration.Attacks[13] = new Attack(13,"Fire Kick",type_Fire, 150,75,20,30,5,5,0,0,0,2,3);
		Configuration.Attacks[14] = new Attack(14,"Incendiary",type_Fire, 170,60,15,20,5,100,0,0,0,2,5);
		Configuration.Attacks[15] = new Attack(15,"Magma Cannon",type_Fire, 190,95,20,22,5,80,0,0,0,2,11);
		Configuration.Attacks[16] = new Attack(16,"Dragon Breath",type_Fire, 200,98,10,15, 5,100,0,0,0,2,9);

		// Entries 17 to 25 reverse that pattern: the first number is 0 and the seventh to ninth
		// are set, here 1,2,10. Their last pair is not tied to the Fire row either. (17,6) names
		// [17,6], "Dark7,2", so the row in the pair does not follow from the attack's type.
		Configuration.Attacks[17] = new Attack(17,"Prewarming",type_Fire, 0,100,20,25, 0,0,1,2,10,17,6);
		Configuration.Attacks[18] = new Attack(18,"Warming",type_Fire, 0,100,15,25, 0,0,1,2,15,8,5);
		// Gasoline points at row 14, column 0, which holds "Bionico1,1". That row ends its strings
		// in 1, unlike row 2, so a Fire entry can carry a cell from a row of any digit.
		Configuration.Attacks[19] = new Attack(19,"Gasoline",type_Fire, 0,100,15,20, 0,0,1,3,10,14,0);
		Configuration.Attacks[20] = new Attack(20,"Greenhouse Effect",type_Fire, 0,100,20,25, 0,0,1,3,15,8,4);
		Configuration.Attacks[21] = new Attack(21,"Desert sun",type_Fire, 0,100,25,30, 0,0,1,4,10,17,6);
		Configuration.Attacks[22] = new Attack(22,"Equatorial Sun",type_Fire, 0,100,20,30, 0,0,1,4,15,15,3);
		Configuration.Attacks[23] = new Attack(23,"Summer Heat",type_Fire, 0,100,15,20, 0,0,1,1,10,8,4);
		Configuration.Attacks[24] = new Attack(24,"Global Warming",type_Fire, 0,100,10,15, 0,0,1,5,10,14,1);
		Configuration.Attacks[25] = new Attack(25,"Spontaneous Combustion",type_Fire, 0,100,10,15, 0,0,1,6,20,17,11);

		// Water fills ids 26 to 51. Each id is written twice, as the array index and as the first
		// argument, so inserting an attack in the middle would mean renumbering every later line
		// by hand. Ids 360 onward show attacks of older types added at the end of the table
		// instead.
		Configuration.Attacks[26] = new Attack(26,"Bubbles",type_Water, 10,90,20,25,0,0,0,0,0,3,0);
		Configuration.Attacks[27] = new Attack(27,"Splash",type_Water, 20,100,25,35,0,0,0,0,0,3,1);
		Configuration.Attacks[28] = new Attack(28,"Flapping Fins",type_Water, 30,95,25,35,0,0,0,0,0,3,9);
		Configuration.Attacks[29] = new Attack(29,"Sonar",type_Water, 40,90,25,35,4,5,0,0,0,3,5);
		Configuration.Attacks[30] = new Attack(30,"Water Ray",type_Water, 50,100,20,35,0,0,0,0,0,3,7);
		Configuration.Attacks[31] = new Attack(31,"Hail",type_Water, 60,80,15,35,0,0,0,0,0,3,1);
		Configuration.Attacks[32] = new Attack(32,"Sponge attack",type_Water, 70,100,20,30,2,10,0,0,0,3,8);
		Configuration.Attacks[33] = new Attack(33,"Hydropulse",type_Water, 80,90,10,20,0,0,0,0,0,3,0);
		Configuration.Attacks[34] = new Attack(34,"Water Jet",type_Water, 90,100,15,25,0,0,0,0,0,3,6);
		Configuration.Attacks[35] = new Attack(35,"Ultrasound",type_Water, 100,85,15,25,4,20,0,0,0,3,5);
		Configuration.Attacks[36] = new Attack(36,"Storm",type_Water, 110,95,20,25,0,0,0,0,0,3,1);
		Configuration.Attacks[37] = new Attack(37,"HyperWater",type_Water, 130,100,30,35,0,0,0,0,0,3,4);
		Configuration.Attacks[38] = new Attack(38,"Soul of Poseidon",type_Water, 150,100,20,35,0,0,0,0,0,3,2);
		Configuration.Attacks[39] = new Attack(39,"Ultratrident",type_Water, 170,90,15,20,4,5,0,0,0,3,8);
		Configuration.Attacks[40] = new Attack(40,"Typhoon",type_Water, 185,100,20,30,1,15,0,0,0,3,6);
		Configuration.Attacks[41] = new Attack(41,"Seaquake",type_Water, 195,100,20,30,4,25,0,0,0,3,7);
		Configuration.Attacks[42] = new Attack(42,"Neptune implosion",type_Water, 200,100,10,30,2,25,0,0,0,3,3);
		// From 43 on, the Water entries have a first number of 0 and a set seventh-to-ninth
		// triple. Entries 43 to 46 point at rows 14, 15 and 16 rather than row 3.
		Configuration.Attacks[43] = new Attack(43,"Immersion",type_Water, 0,100,10,15, 0,0,1, 4,10,14,1);
		Configuration.Attacks[44] = new Attack(44,"Rain",type_Water, 0,100,10,15, 0,0,1, 1,10,15,3);
		Configuration.Attacks[45] = new Attack(45,"Swim",type_Water, 0,100,10,15, 0,0,1, 2,15,14,0);
		Configuration.Attacks[46] = new Attack(46,"Condensation",type_Water, 0,100,10,15, 0,0,1, 3,15,16,3);
		// The seventh number here is 2, not 1 as in 43 to 46. Both values occur in that slot
		// across the table, and the slot holds 0 whenever the triple is unused.
		Configuration.Attacks[47] = new Attack(47,"Hydrolysis",type_Water, 0,100,10,15, 0,0,2, 2,10,3,0);
		Configuration.Attacks[48] = new Attack(48,"Wet",type_Water, 0,100,10,15, 0,0,2, 3,10,3,6);
		Configuration.Attacks[49] = new Attack(49,"Humidify",type_Water, 0,100,10,15, 0,0,2, 4,10,3,5);
		Configuration.Attacks[50] = new Attack(50,"Water Spin",type_Water, 0,100,10,15, 0,0,2, 5,10,3,1);
		Configuration.Attacks[51] = new Attack(51,"Water Ground",type_Water, 0,100,10,15, 0,0,2, 6,8,3,4);

		// Electric fills ids 52 to 68. Unlike Fire and Water, it sets the fifth and sixth numbers
		// on its weakest entry already, here 4,1.
		Configuration.Attacks[52] = new Attack(52,"Electric Spark",type_Electric, 10,100,25,35,4,1,0,0,0,4,3);
		Configuration.Attacks[53] = new Attack(53,"Electric punch",type_Electric, 25,95,25,35,0,0,0,0,0,4,4);
		Configuration.Attacks[54] = new Attack(54,"BioRay",type_Electric, 30,80,20,35,0,0,0,0,0,4,6);
		Configuration.Attacks[55] = new Attack(55,"Electric Wind",type_Electric, 42,75,25,35,0,0,0,0,0,4,1);
		Configuration.Attacks[56] = new Attack(56,"Electric kick",type_Electric, 50,89,20,30,0,0,0,0,0,4,2);
		Configuration.Attacks[57] = new Attack(57,"Spark Spin",type_Electric, 75,100,15,25,4,4,0,0,0,4,3);
		Configuration.Attacks[58] = new Attack(58,"Volt tackle",type_Electric, 90,100,20,30,4,2,0,0,0,4,5);
		Configuration.Attacks[59] = new Attack(59,"Electrovolt",type_Electric, 100,90, 10,20,0,0,0,0,0,4,1);
		Configuration.Attacks[60] = new Attack(60,"Electrical Storm",type_Electric, 110,90, 15,25,0,0,0,0,0,4,2);
		Configuration.Attacks[61] = new Attack(61,"Megathunder",type_Electric, 125,95, 15,25,2,10,0,0,0,4,9);
		Configuration.Attacks[62] = new Attack(62,"Ray explosion",type_Electric, 150,85, 20,30,2,20,0,0,0,4,6);
		Configuration.Attacks[63] = new Attack(63,"Zeus Thunderbolt",type_Electric, 175,100, 20,30,0,0,0,0,0,4,0);
		Configuration.Attacks[64] = new Attack(64,"Thor Hammer",type_Electric, 200,80, 10,20,4,20,0,0,0,4,8);
		// Electric Generator points at row 10, "Bicho3,1", and Alternating Current just below
		// returns to row 4. The row in the pair can change from one entry to the next even inside
		// a block.
		Configuration.Attacks[65] = new Attack(65,"Electric Generator",type_Electric, 0,100,10,15,0,0,1,2,10,10,2);
		Configuration.Attacks[66] = new Attack(66,"Alternating Current",type_Electric, 0,100,10,15,0,0,2,4,10,4,1);
		Configuration.Attacks[67] = new Attack(67,"Recharge",type_Electric, 0,100,10,15,0,0,1,1,10,8,5);
		Configuration.Attacks[68] = new Attack(68,"Conductivity",type_Electric, 0,100,10,15,0,0,2,3,15,4,3);

		// Every Grass entry, damaging or not, keeps row 5 in its last pair. The Ice, Ground and
		// Fighting blocks after it do the same with rows 6, 7 and 8, while Fire, Water, Electric
		// and Air switch rows for their entries whose first number is 0.
		Configuration.Attacks[69] = new Attack(69,"Petal Attack",type_Grass, 10,100,15,25,0,0,0,0,0,5,1);
		Configuration.Attacks[70] = new Attack(70,"Leaf Attack",type_Grass, 20,100,15,25,0,0,0,0,0,5,3);
		Configuration.Attacks[71] = new Attack(71,"Razor Leaf",type_Grass, 40,90, 20,30,4,5,0,0,0,5,0);
		Configuration.Attacks[72] = new Attack(72,"Seed Attack",type_Grass, 60,100,25,30,0,0,0,0,0,5,6);
		Configuration.Attacks[73] = new Attack(73,"Fast Spore",type_Grass, 80,90, 20,30,0,0,0,0,0,5,4);
		// The name "Ecoattack " ends with a space, as do "Mecanismo de Derribo " at 271 and
		// "Impulsor " at 309. Comparing names for equality must include that trailing space.
		Configuration.Attacks[74] = new Attack(74,"Ecoattack ",type_Grass, 100,85,15,25,0,0,0,0,0,5,1);
		Configuration.Attacks[75] = new Attack(75,"Seed plasma",type_Grass, 110,95, 15,25,3,10,0,0,0,5,2);
		Configuration.Attacks[76] = new Attack(76,"Leaf Ray",type_Grass, 130,95,15,25,0,0,0,0,0,5,9);
		Configuration.Attacks[77] = new Attack(77,"Green Storm",type_Grass, 150,90,10,15,0,0,1,2,5,5,10);
		Configuration.Attacks[78] = new Attack(78,"Fufluns Caos",type_Grass, 170,100,10,15,0,0,2,3,5,5,0);
		// Stun Spore and Sleep Powder have 0 as their first number but a set fifth and sixth pair.
		// The groups of numbers vary independently, so a zero first number does not mean the other
		// slots are zero.
		Configuration.Attacks[79] = new Attack(79,"Stun Spore",type_Grass, 0,100,15,25,4,25,0,0,0,5,7);
		Configuration.Attacks[80] = new Attack(80,"Sleep Powder",type_Grass, 0,100,15,25,2,25,0,0,0,5,5);
		Configuration.Attacks[81] = new Attack(81,"Green Soul",type_Grass, 180,90, 20,30,0,0,0,0,0,5,2);
		Configuration.Attacks[82] = new Attack(82,"Wrath of gaia",type_Grass, 200,95, 20,30, 4,10, 1,2,5, 5,8);
		Configuration.Attacks[83] = new Attack(83,"Mother Earth",type_Grass, 0,100, 15,20, 0,0, 1,3,10, 5,10);
		Configuration.Attacks[84] = new Attack(84,"Gaia",type_Grass, 0,100, 15,20, 0,0, 1,5,15, 5,10);
		Configuration.Attacks[85] = new Attack(85,"Deep root",type_Grass, 0,100, 15,20, 0,0, 1,1,10, 5,10);
		Configuration.Attacks[86] = new Attack(86,"Photosynthesis",type_Grass, 0,100, 15,20, 0,0, 1,4,15, 5,10);
		Configuration.Attacks[87] = new Attack(87,"Spore Dance",type_Grass, 0,100, 15,20, 4,15, 2,4,15, 5,7);
		Configuration.Attacks[88] = new Attack(88,"Green Dance",type_Grass, 0,100, 15,20, 0,0, 2,6,15, 5,7);

		Configuration.Attacks[89] = new Attack(89,"Ice cube",type_Ice, 10,100,25,30,0,0,0,0,0,6,4);
		Configuration.Attacks[90] = new Attack(90,"Ice Kick",type_Ice, 20,95,25,30,0,0,0,0,0,6,9);
		Configuration.Attacks[91] = new Attack(91,"Cooler",type_Ice, 30,95, 20,30, 1,5,0,0,0,6,6);
		Configuration.Attacks[92] = new Attack(92,"Ice Picks",type_Ice, 40,100, 20,30,0,0,0,0,0,6,2);
		Configuration.Attacks[93] = new Attack(93,"Polar Attack",type_Ice, 50,90, 15,25,0,0,0,0,0,6,1);
		Configuration.Attacks[94] = new Attack(94,"Cold Spike",type_Ice, 70,80, 20,30,0,0,0,0,0,6,6);
		Configuration.Attacks[95] = new Attack(95,"cold Punch",type_Ice, 80,100, 20,30,0,0,0,0,0,6,4);
		Configuration.Attacks[96] = new Attack(96,"Freezer",type_Ice, 100,100, 15,30, 1,10,0,0,0,6,3);
		Configuration.Attacks[97] = new Attack(97,"Ice beam",type_Ice, 120,90, 20,30, 1,10,0,0,0,6,1);
		Configuration.Attacks[98] = new Attack(98,"Frozen Breath",type_Ice, 140,95, 20,30, 1,10,0,0,0,6,2);
		// Id 99 reuses the name "Freezer" from id 96 with different numbers. Names repeat
		// elsewhere too (Storm at 36 and 158, Spin at 162 and 231), so the id, not the name, is
		// what tells entries apart.
		Configuration.Attacks[99] = new Attack(99,"Freezer",type_Ice, 0,100, 10,15, 1,35,0,0,0,6,3);
		// Ice storm is one of the entries with both the fifth and sixth pair (1,10) and the
		// seventh-to-ninth triple (2,3,5) set.
		Configuration.Attacks[100] = new Attack(100,"Ice storm",type_Ice, 160,90, 15,25, 1,10,2,3,5, 6,5);
		Configuration.Attacks[101] = new Attack(101,"Cold Fury",type_Ice, 180,95, 15,25, 1,10,1,5,10, 6,3);
		Configuration.Attacks[102] = new Attack(102,"Ultrafreezing",type_Ice, 200,95, 10,20, 1,35,0,0,0, 6,8);
		Configuration.Attacks[103] = new Attack(103,"Hibernate",type_Ice, 0,100, 10,20, 0,0,1,1,15, 6,7);
		Configuration.Attacks[104] = new Attack(104,"Cool",type_Ice, 0,100, 10,20, 0,0,1,4,10, 6,7);
		Configuration.Attacks[105] = new Attack(105,"Winter",type_Ice, 0,100, 10,20, 0,0,1,3,15, 6,7);
		Configuration.Attacks[106] = new Attack(106,"Glacier winter",type_Ice, 0,100, 10,20, 0,0,2,2,15, 6,8);
		Configuration.Attacks[107] = new Attack(107,"Polar Circle",type_Ice, 0,100, 10,20, 0,0,1,5,15, 6,7);
		Configuration.Attacks[108] = new Attack(108,"Nilfheim",type_Ice, 0,100, 10,20, 0,0,2,3,20, 6,8);

		// Ground (ids 109 to 123) is laid out in padded columns. The spacing has no effect; the
		// argument order is the same as in the unpadded lines.
		Configuration.Attacks[109] = new Attack(109,"Ground Punch",type_Ground, 10, 100, 25, 30, 0, 0,  0,  0,   0, 7,3);
		Configuration.Attacks[110] = new Attack(110,"Bury",type_Ground, 20, 100, 25, 30, 0, 0,  0,  0,   0, 7,0);
		Configuration.Attacks[111] = new Attack(111,"Sand Bomb",type_Ground, 20, 100, 25, 30, 4, 5,  0,  0,   0, 7,2);
		Configuration.Attacks[112] = new Attack(112,"Ground Kick",type_Ground, 40,  90, 20, 30, 0, 0,  0,  0,   0, 7,1);
		Configuration.Attacks[113] = new Attack(113,"Sandstorm",type_Ground, 60,  90, 20, 30, 0, 0,  2,  4,  10, 7,9);
		Configuration.Attacks[114] = new Attack(114,"Cone Attack",type_Ground, 80,  95, 20, 30, 0, 0,  0,  0,   0, 7,4);
		Configuration.Attacks[115] = new Attack(115,"Sand Ray",type_Ground, 90,  95, 15, 25, 0, 0,  1,  2,  10, 7,7);
		Configuration.Attacks[116] = new Attack(116,"Mud Shot",type_Ground, 100,  80, 15, 25, 0, 0,  0,  0,   0, 7,3);
		Configuration.Attacks[117] = new Attack(117,"Quicksand",type_Ground, 110,  90, 15, 25, 0, 0,  2,  3,  15, 7,5);
		Configuration.Attacks[118] = new Attack(118,"Sand Shot",type_Ground, 130,  95, 15, 25, 0, 0,  0,  0,   0, 7,1);
		Configuration.Attacks[119] = new Attack(119,"Ground Ray",type_Ground, 140, 100, 10, 20, 0, 0,  0,  0,   0, 7,6);
		Configuration.Attacks[120] = new Attack(120,"Ground Bomb",type_Ground, 150,  90, 15, 20, 0, 0,  1,  4,  10, 7,2);
		Configuration.Attacks[121] = new Attack(121,"Earthquake",type_Ground, 170,  80, 15, 20, 4,15,  0,  0,   0, 7,5);
		Configuration.Attacks[122] = new Attack(122,"Earth Glory",type_Ground, 185, 100, 15, 20, 0, 0,  1,  3,  15, 7,8);
		Configuration.Attacks[123] = new Attack(123,"Sand blast",type_Ground, 200, 100,  5, 10, 4, 15,  2,  6,  15, 7,0);

		// Fighting fills ids 124 to 145, ending with six entries whose first number is 0. All of
		// them still point at row 8.
		Configuration.Attacks[124] = new Attack(124,"Jab Punch",type_Fighting, 10, 100, 25, 30,  0, 0, 0, 0,  0, 8,9);
		Configuration.Attacks[125] = new Attack(125,"Low kick",type_Fighting, 20, 100, 25, 30, 0, 0,  0,  0,   0, 8,1);
		Configuration.Attacks[126] = new Attack(126,"Cross Punch",type_Fighting, 30,  90, 20, 30,  0, 0, 0, 0,  0, 8,6);
		Configuration.Attacks[127] = new Attack(127,"Middle kick",type_Fighting, 40,  95, 15, 25, 0, 0,  0,  0,   0, 8,3);
		Configuration.Attacks[128] = new Attack(128,"Side kick",type_Fighting, 50,  95, 15, 25, 4,10,  0,  0,   0, 8,7);
		Configuration.Attacks[129] = new Attack(129,"Uppercut",type_Fighting, 60,  90, 15, 25,  0, 0, 0, 0,  0, 8,2);
		Configuration.Attacks[130] = new Attack(130,"Arm Lock",type_Fighting, 70,  90, 15, 25, 0, 0,  1,  3,  15, 8,8);
		Configuration.Attacks[131] = new Attack(131,"High Kick",type_Fighting, 80, 100, 10, 20, 0, 0,  0,  0,   0, 8,0);
		Configuration.Attacks[132] = new Attack(132,"Head Lock",type_Fighting, 90,  95, 15, 20, 0, 0,  1,  6,  15, 8,7);
		Configuration.Attacks[133] = new Attack(133,"Hook",type_Fighting, 100, 100, 20, 30, 0, 0,  0,  0,   0, 8,3);
		Configuration.Attacks[134] = new Attack(134,"Front kick",type_Fighting, 110,  90, 10, 15,  4,10,  1,  2,  10, 8,0);
		Configuration.Attacks[135] = new Attack(135,"Hook kick",type_Fighting, 130,  95, 15, 20, 0, 0,  0,  0,   0, 8,1);
		Configuration.Attacks[136] = new Attack(136,"Axe kick",type_Fighting, 150, 100, 15, 20, 0, 0,  0,  0,   0, 8,7);
		Configuration.Attacks[137] = new Attack(137,"Butterfly kick",type_Fighting, 170, 100, 15, 20, 4, 15,  0,  0,   0, 8,2);
		Configuration.Attacks[138] = new Attack(138,"Choke Hold",type_Fighting, 190,  95, 10, 15, 4,20,  1,  2,  10, 8,6);
		// Ball Kick's first number is 210, higher than the 200 that ends most damaging sequences;
		// Neurotoxin at 225 uses 205. Nothing in this method caps that value.
		Configuration.Attacks[139] = new Attack(139,"Ball Kick",type_Fighting, 210, 95, 10, 15, 4,30,  1,  3,  15, 8,8); 
		Configuration.Attacks[140] = new Attack(140,"Submission",type_Fighting, 0, 100, 10, 15, 4, 20,  0,  0,  0, 8,4);
		Configuration.Attacks[141] = new Attack(141,"Qi Focusion",type_Fighting, 0, 100, 10, 15, 0, 0,  1,  2,  15, 8,5);
		Configuration.Attacks[142] = new Attack(142,"Concentration",type_Fighting, 0, 100, 10, 15, 0, 0,  1,  4,  15, 8,5);
		Configuration.Attacks[143] = new Attack(143,"Training",type_Fighting, 0, 100, 10, 15, 0, 0,  1,  4,  15, 8,4); 
		Configuration.Attacks[144] = new Attack(144,"Real Training",type_Fighting, 0, 100, 10, 15, 0, 0,  1,  5,  15, 8,4);
		Configuration.Attacks[145] = new Attack(145,"Biomechanic",type_Fighting, 0, 100, 10, 15, 0, 0,  2,  4,  10, 8,7);

		// Air fills ids 146 to 164. From 161 on, its entries with a first number of 0 point at
		// rows 16, 8 and 14 instead of row 9.
		Configuration.Attacks[146] = new Attack(146,"Breeze",type_Air, 10, 100, 20, 30, 0, 0,  0,  0,0, 9,3);
		Configuration.Attacks[147] = new Attack(147,"Cloud attack",type_Air, 20, 100, 20, 30, 0, 0,  0,  0,0, 9,2);
		Configuration.Attacks[148] = new Attack(148,"Snort",type_Air, 30, 100, 15, 25, 0, 0,  0,  0,0, 9,7);
		Configuration.Attacks[149] = new Attack(149,"Air",type_Air, 40, 100, 20, 35, 0, 0,  0, 0,0,9,5);
		Configuration.Attacks[150] = new Attack(150,"Wind",type_Air, 50, 100, 25, 35, 0, 0,  0, 0,0,9,4);
		Configuration.Attacks[151] = new Attack(151,"Wing attack",type_Air, 60, 100, 25, 35, 0, 0,  0, 0,0,9,3);
		Configuration.Attacks[152] = new Attack(152,"Air attack",type_Air, 70, 100, 20, 25, 0, 0,  0, 0,0,9,8);
		Configuration.Attacks[153] = new Attack(153,"Free fall",type_Air, 80, 80, 20, 25, 4, 10,  0, 0,0,9,1);
		Configuration.Attacks[154] = new Attack(154,"Blizzard",type_Air, 90, 90, 20, 25, 0, 0,  0, 0,0,9,5);
		Configuration.Attacks[155] = new Attack(155,"Sharp wind",type_Air, 100, 85, 20, 25, 0, 0,  0,  0,0, 9,4);
		Configuration.Attacks[156] = new Attack(156,"Ultrawind",type_Air, 120, 95, 20, 25, 4, 10,  1, 2,10, 9,2);
		Configuration.Attacks[157] = new Attack(157,"Vertical attack",type_Air, 140, 95, 10, 15, 0, 0,  2, 3,10, 9,1);
		Configuration.Attacks[158] = new Attack(158,"Storm",type_Air, 160, 100, 15, 20, 1, 10,  0,  0,0, 9,3);
		Configuration.Attacks[159] = new Attack(159,"Hurricane",type_Air,180, 90, 20, 25, 4, 20,  0, 0,0,9,6);
		Configuration.Attacks[160] = new Attack(160,"Wrath of Eolo",type_Air, 200, 100, 10, 15, 0, 0,  2, 6, 15,9,0);
		Configuration.Attacks[161] = new Attack(161,"Hawkeye",type_Air, 0, 100, 10, 15, 0, 0,  1, 5, 15,16,3);
		Configuration.Attacks[162] = new Attack(162,"Spin",type_Air, 0, 100, 10, 15, 0, 0,  1, 6, 20,8,4);
		Configuration.Attacks[163] = new Attack(163,"Flap",type_Air, 0, 100, 10, 15, 0, 0,  2, 4, 10,8,3);
		Configuration.Attacks[164] = new Attack(164,"Glide",type_Air, 0, 100, 10, 15, 0, 0,  1, 5, 10,14,1);

		Configuration.Attacks[165] = new Attack(165,"Bite",type_Bug, 15, 100, 15, 20, 0, 0,0,0,0,10, 3);
		// Bug fills ids 165 to 177. Cutter Leg is a Bug entry whose pair starts with row 1, the
		// Normal row, which shows again that each entry chooses its pair's row independently of
		// its type argument.
		Configuration.Attacks[166] = new Attack(166,"Cutter Leg",type_Bug, 30, 90, 15, 20, 0, 0,0,0,0,1, 9);
		Configuration.Attacks[167] = new Attack(167,"Allergy",type_Bug, 45, 95, 20, 25, 4,5,2,3,10,10,4);
		Configuration.Attacks[168] = new Attack(168,"Inject",type_Bug, 60, 95, 20, 25, 0,0,2,2,10,10, 1);
		Configuration.Attacks[169] = new Attack(169,"Spider web",type_Bug, 75, 85,   25, 35, 4,10,2,4,10,  10, 0);
		Configuration.Attacks[170] = new Attack(170,"Cutter",type_Bug, 90, 95, 25, 35, 0,0,0,0,0,1, 1);
		Configuration.Attacks[171] = new Attack(171,"Deep horn",type_Bug, 105, 90,25, 35, 0,0,0,0,0,10, 4);
		Configuration.Attacks[172] = new Attack(172, "Bug Bite",type_Bug, 120, 100, 15, 25, 0, 0,0,0,0,10,3);
		Configuration.Attacks[173] = new Attack(173, "Ultra cut",type_Bug, 150, 90, 15, 25, 0, 0,0,0,0,1,0);
		Configuration.Attacks[174] = new Attack(174, "Mega Bite",type_Bug, 175, 90, 15, 25, 0, 0,1, 2, 10,10,5);
		Configuration.Attacks[175] = new Attack(175, "Hyper Bite",type_Bug, 200, 100, 10, 15, 2, 10,1, 5, 15,10,5);
		Configuration.Attacks[176] = new Attack(176,"Cocoon",type_Bug, 0, 100, 10, 15, 0,0,1, 5, 20,10,2);
		Configuration.Attacks[177] = new Attack(177,"Suck",type_Bug, 0, 100, 10, 15, 0,0,2, 6, 20,10,6);

		// Rock fills ids 178 to 198. Its damaging entries all point at row 11, and most of them
		// leave every slot after the first four numbers at zero.
		Configuration.Attacks[178] = new Attack(178,"Rock dust",type_Rock, 15, 100, 15, 30, 0,0,0,0,0,11, 7);
		Configuration.Attacks[179] = new Attack(179,"Stone Attack",type_Rock, 25, 90, 15, 30, 0,0,0,0,0,11, 0);
		Configuration.Attacks[180] = new Attack(180,"BiRock",type_Rock, 35, 95, 15,  25, 0,0,0,0,0,11, 1);
		Configuration.Attacks[181] = new Attack(181,"Rock Attack",type_Rock, 45, 95, 15, 25, 0,0,2, 4,5,11,3);
		Configuration.Attacks[182] = new Attack(182,"Throws rocks",type_Rock, 55, 100, 20,  30,  0,0,0,0,0,11, 0);
		Configuration.Attacks[183] = new Attack(183,"Rock pump",type_Rock, 75, 100, 20, 30, 0,0,0,0,0,11, 6);
		Configuration.Attacks[184] = new Attack(184,"Turning Stone",type_Rock, 85, 80, 20,  30, 0,0,0,0,0,11, 4);
		Configuration.Attacks[185] = new Attack(185,"Stone Edge",type_Rock, 95, 95, 25, 30, 0,0,0,0,0,11, 5);
		Configuration.Attacks[186] = new Attack(186,"Rock explosion",type_Rock, 105, 95, 20,  30, 0,0,0,0,0,11, 2);
		Configuration.Attacks[187] = new Attack(187,"Ultrarock",type_Rock, 125, 90, 18,  25, 0,0,0,0,0,11, 3);
		Configuration.Attacks[188] = new Attack(188,"Rock slide",type_Rock, 145, 95, 20,  30, 0,0, 0,0,0, 11, 5);
		// The ninth number here is -15. Negative values occur in that slot elsewhere too (-30 at
		// 270, -5 at 275, 322 and 344, -15 at 341), so code that reads it cannot assume it is
		// positive.
		Configuration.Attacks[189] = new Attack(189,"Implosion",type_Rock, 165, 95, 20,  30, 0,0,1,1,-15,11, 2);
		Configuration.Attacks[190] = new Attack(190,"Rock God",type_Rock, 175, 90, 15, 20,0,0,1, 5, 25,11, 1);
		Configuration.Attacks[191] = new Attack(191,"Diamond missile",type_Rock, 185, 95, 15,  25, 0,0,0,0,0,11, 9);
		Configuration.Attacks[192] = new Attack(192,"Stonehenge",type_Rock, 200, 100, 15, 25, 0,0,0,0,0,11, 4);

		// Fortress through Marble (ids 193 to 198) are the Rock entries with 0 as their first
		// number; three of them point at rows 14 or 15.
		Configuration.Attacks[193] = new Attack(193,"Fortress",type_Rock, 0, 100, 15, 25, 0,0,1, 6, 20,14, 0);
		Configuration.Attacks[194] = new Attack(194,"Shadow",type_Rock, 0, 100, 15, 25, 0,0,2, 4, 20,11, 4);
		Configuration.Attacks[195] = new Attack(195,"Quartz",type_Rock, 0, 100, 15, 25, 0,0,1, 1, 15,15, 3);
		Configuration.Attacks[196] = new Attack(196,"Diamond",type_Rock, 0, 100, 15, 25, 0,0,1, 5, 18,14, 1);
		Configuration.Attacks[197] = new Attack(197,"Granite",type_Rock, 0, 100, 15, 25, 0,0,2, 3, 15,11, 4);
		Configuration.Attacks[198] = new Attack(198,"Marble",type_Rock, 0, 100, 15, 25, 0,0,2, 6, 20,11, 4);

		// Psychic fills ids 199 to 215. Its pairs mostly use row 12, including column 11, the last
		// cell of that row.
		Configuration.Attacks[199] = new Attack(199,"Thought",type_Psychic, 10, 100, 15, 25, 0,0,0,0,0,12, 1);
		Configuration.Attacks[200] = new Attack(200,"Brainwave",type_Psychic, 20, 100, 15, 25, 0,0,0,0,0, 12, 11);
		// Invasive Thought is a Psychic entry whose pair points at row 1, column 2, "Normal3,1".
		Configuration.Attacks[201] = new Attack(201,"Invasive Thought",type_Psychic, 40, 100, 20, 25, 0,0,2,5,5, 1, 2);
		Configuration.Attacks[202] = new Attack(202,"Telepathy",type_Psychic, 55, 100, 20, 25,2,5,0,0,0,12, 7);
		Configuration.Attacks[203] = new Attack(203,"Psychic Attack",type_Psychic, 70, 100, 20, 25, 0,0,1,5,10, 12,3);
		Configuration.Attacks[204] = new Attack(204,"Physical Beam",type_Psychic, 85, 90, 25, 35,0,0,0,0,0,  12, 1);
		Configuration.Attacks[205] = new Attack(205,"Mental Pressure",type_Psychic, 100, 95, 25, 35, 0,0,0,0,0,12, 5);
		Configuration.Attacks[206] = new Attack(206,"Telekinesis",type_Psychic, 115, 85, 20,25, 0,0,0,0,0,12, 2);
		Configuration.Attacks[207] = new Attack(207,"Mental fissure",type_Psychic, 130, 99, 10, 15,4,15,0,0,0, 12, 3);
		Configuration.Attacks[208] = new Attack(208,"Emotional Attack",type_Psychic, 145, 90, 15, 25,4,20,0,0,0,12, 7);
		Configuration.Attacks[209] = new Attack(209,"Dark Thoughts",type_Psychic, 160, 100, 15, 25, 0,0,0,0,0, 12,1);
		Configuration.Attacks[210] = new Attack(210,"Vital Wave",type_Psychic, 170, 100, 20, 25, 0,0,1,3,15, 12,6);
		Configuration.Attacks[211] = new Attack(211,"Psychic Beam",type_Psychic, 185, 100, 20, 25, 0,0,1, 2, 20, 12,11);
		Configuration.Attacks[212] = new Attack(212,"Cerebral Parasite",type_Psychic, 200, 95, 20, 25, 2,10,2, 4, 15, 12,10);

		// Ids 213 to 215 all have 200 as their first number. Introinspection's triple is 0,5,15:
		// the seventh slot can be 0 while the eighth and ninth are set, so a zero there does not
		// mean the triple is unused.
		Configuration.Attacks[213] = new Attack(213,"Introinspection",type_Psychic, 200, 100, 10, 15, 0,0,0,5,15, 12, 9);
		Configuration.Attacks[214] = new Attack(214,"Bad Energy",type_Psychic, 200, 100, 10, 15, 0,0,2,6,15, 12, 8);
		Configuration.Attacks[215] = new Attack(215,"Teleportation",type_Psychic, 200, 100, 10, 15, 1,10,1,6,15, 12, 0);

		// Poison fills ids 216 to 227. Most of its damaging entries set the fifth number to 3,
		// with sixth numbers from 20 to 70.
		Configuration.Attacks[216] = new Attack(216,"Peck",type_Poison, 30, 100, 15, 25, 0,0,0,0,0, 13, 8);
		Configuration.Attacks[217] = new Attack(217,"Lick",type_Poison, 50, 100, 15, 25, 0,0,0,0,0, 13, 6);
		Configuration.Attacks[218] = new Attack(218,"Saliva",type_Poison, 70, 90, 20, 30, 0,0,0,0,0, 13, 5);
		Configuration.Attacks[219] = new Attack(219,"Poison",type_Poison, 90, 95, 20, 30, 3,40,0,0,0, 13, 0);
		Configuration.Attacks[220] = new Attack(220,"Semilethal Dose",type_Poison, 110, 90, 15, 25, 3,20,0,0,0, 13, 2);
		Configuration.Attacks[221] = new Attack(221,"Paralyzing",type_Poison, 130, 85, 10, 25, 4,35,0,0,0, 13, 8);
		Configuration.Attacks[222] = new Attack(222,"Deadly poison",type_Poison, 150, 85, 10, 25, 3,66,0,0,0, 13, 4);
		Configuration.Attacks[223] = new Attack(223,"Lethal Dose",type_Poison, 170, 85, 10, 25, 3,70,2,6,15, 13, 1);
		Configuration.Attacks[224] = new Attack(224,"Toxic Beam",type_Poison, 185, 95, 15, 30, 3,25,0,0,0, 13, 3);
		Configuration.Attacks[225] = new Attack(225,"Neurotoxin",type_Poison, 205, 95, 15, 25, 3,40,0,0,0, 13, 9);

		// Rot is a Poison entry that points at row 8, column 4, "Lucha5,1".
		Configuration.Attacks[226] = new Attack(226,"Rot",type_Poison, 0, 100, 15, 25, 0,0,1,2,15, 8, 4);
		Configuration.Attacks[227] = new Attack(227,"Arsenic",type_Poison, 0, 100, 15, 25, 0,0,2,3,20, 13, 8);
		
		// Others attack
		Configuration.Attacks[228] = new Attack(228,"Cry",type_Normal, 10, 100, 18, 25,  0,0,0,0,0, 1, 7);
		// The type_Normal entries run from 228 to 261. Entries 254 to 261 have 0 as their first
		// number and point at rows 10, 15, 14 and 8 as well as row 1.
		Configuration.Attacks[229] = new Attack(229,"Shock",type_Normal, 20, 100, 15, 25, 0,0,0,0,0, 1, 2);
		Configuration.Attacks[230] = new Attack(230,"First Attack",type_Normal, 30, 95, 15, 25, 0,0,0,0,0, 1, 1);
		Configuration.Attacks[231] = new Attack(231,"Spin",type_Normal, 40, 90, 15, 25, 0,0,0,0,0, 1, 4);
		Configuration.Attacks[232] = new Attack(232,"Punch",type_Normal, 50, 90, 25,30, 0,0,0,0,0, 1, 5);
		Configuration.Attacks[233] = new Attack(233,"Mixer",type_Normal, 60, 95, 20, 30,  0,0,0,0,0, 1, 6);
		Configuration.Attacks[234] = new Attack(234,"Somersault",type_Normal, 70, 90, 25, 30, 0,0,0,0,0, 1, 8);
		Configuration.Attacks[235] = new Attack(235,"Double Attack",type_Normal, 80, 100, 15, 25, 0,0,0,0,0, 1, 9);
		Configuration.Attacks[236] = new Attack(236,"Dual Shock",type_Normal, 90, 85, 20, 30, 4,20,0,0,0, 1, 2);
		Configuration.Attacks[237] = new Attack(237,"Tail whip",type_Normal, 100, 95, 20, 30, 0,0,0,0,0, 1, 1);
		Configuration.Attacks[238] = new Attack(238,"Catch enemy",type_Normal, 110, 100, 10, 15, 0,0,0,0,0, 1, 4);
		Configuration.Attacks[239] = new Attack(239,"Knee",type_Normal, 120, 100, 10, 15, 0,0,2,3,10, 1, 8);
		Configuration.Attacks[240] = new Attack(240,"Head injury",type_Normal, 130, 90, 15, 20,   2,5,0,0,0, 1, 5);
		Configuration.Attacks[241] = new Attack(241,"Invisible Attack",type_Normal, 140, 95, 15, 20, 0,0,1,3,10, 1, 4);
		Configuration.Attacks[242] = new Attack(242,"Military Attack",type_Normal, 145, 100, 15, 20, 0,0,0,0,0, 1, 7);
		Configuration.Attacks[243] = new Attack(243,"Spit Up",type_Normal, 150, 90, 20, 30, 0,0,0,0,0, 1, 1);
		Configuration.Attacks[244] = new Attack(244,"Head Attack",type_Normal, 155, 95, 20, 30, 0,0,0,0,0, 1, 8);
		Configuration.Attacks[245] = new Attack(245,"Kick",type_Normal, 160, 100, 20, 30, 0,0,0,0,0, 1, 3);
		Configuration.Attacks[246] = new Attack(246,"Fury",type_Normal, 165, 95, 15, 20, 0,0,1,2,15, 1, 6);
		Configuration.Attacks[247] = new Attack(247,"Hyper Shock",type_Normal, 170, 100, 15, 20, 0,0,0,0,0, 1, 2);
		Configuration.Attacks[248] = new Attack(248,"Elbow",type_Normal, 175, 100, 20, 25, 0,0,0,0,0, 1, 9);
		Configuration.Attacks[249] = new Attack(249,"Ultrashock",type_Normal, 180, 95, 20, 25,0,0,0,0,0, 1, 5);
		Configuration.Attacks[250] = new Attack(250,"Serious Injury",type_Normal, 185, 100, 15, 25, 0,0,2,6,15, 1, 1);
		Configuration.Attacks[251] = new Attack(251,"Destruction Punch",type_Normal, 190, 95, 15, 25, 2,10,0,0,0, 1, 8);
		Configuration.Attacks[252] = new Attack(252,"UltraSpin",type_Normal, 195, 100, 15, 25, 0,0,1,4,25, 1, 2);
		Configuration.Attacks[253] = new Attack(253,"Guillotine",type_Normal, 200, 95, 15, 25, 4,15,2,3,15, 1, 0);
		Configuration.Attacks[254] = new Attack(254,"Instinct",type_Normal, 0, 100, 15, 25, 0,0,1,2,15, 10, 2);
		Configuration.Attacks[255] = new Attack(255,"Fervor",type_Normal, 0, 100, 15, 25, 0,0,1,3,15, 15, 3);
		Configuration.Attacks[256] = new Attack(256,"Honor",type_Normal, 0, 100, 15, 25, 0,0,1,5,20, 14, 1);
		Configuration.Attacks[257] = new Attack(257,"Enthusiasm",type_Normal, 0, 100, 10, 15, 0,0,1,6,15, 14, 0);
		Configuration.Attacks[258] = new Attack(258,"Camouflage",type_Normal, 0, 100, 10, 15, 0,0,1,6,15, 8, 4);
		Configuration.Attacks[259] = new Attack(259,"Lion Heart",type_Normal, 0, 100, 10, 15, 0,0,2,3,15, 1, 7);
		Configuration.Attacks[260] = new Attack(260,"Zig Zag",type_Normal, 0, 100, 10, 15, 0,0,1,4,25, 10, 2);
		Configuration.Attacks[261] = new Attack(261,"Tie",type_Normal, 0, 100, 10, 15, 0,0,2,2,10, 1, 8);

		// Robotics
		Configuration.Attacks[262] = new Attack(262,"Cortocircuito",type_Robot, 10, 100,15,20,0,0,0,0,0,15,4);
		
		Configuration.Attacks[263] = new Attack(263,"PuÃ±o Pesado",type_Robot, 20, 100,25,35,0,0,0,0,0,16,6);
		
		Configuration.Attacks[264] = new Attack(264,"Patada Androide",type_Robot, 30, 100,25,35,4,10,2,5,5,15,6);
		
		// From 262 on, Robot, Espiritual, Metal and Bionic entries are mixed together rather than
		// grouped, so an id range does not tell you the type. Voz Tenue here is type_Espiritual
		// between Robot entries.
		Configuration.Attacks[265] = new Attack(265,"Voz Tenue",type_Espiritual, 0, 100,15,20,2,30,0,0,0,17,0);

		Configuration.Attacks[266] = new Attack(266,"Golpe Automata",type_Robot, 40, 100,20,30,0,0,0,0,0,15,5);

		Configuration.Attacks[267] = new Attack(267,"Lagrima Espiritual",type_Espiritual, 0, 100,20,25,0,0,2,2,10,17,9);

		Configuration.Attacks[268] = new Attack(268,"Rafaga de Ganchos",type_Robot, 50, 100,15,20,0,0,0,0,0,16,6);

		Configuration.Attacks[269] = new Attack(269,"Placage Robotizado",type_Robot, 60, 100,25,35,0,0,2,6,15,15,2);
		
		// Imparcialidad combines a first number of 0, a fifth and sixth pair of 4,100, and a ninth
		// number of -30, the most negative value in that slot.
		Configuration.Attacks[270] = new Attack(270,"Imparcialidad",type_Espiritual, 0, 100,20,25,4,100,2,1,-30, 17,8);

		Configuration.Attacks[271] = new Attack(271,"Mecanismo de Derribo ",type_Robot, 70, 100,25,35,0,0,0,0,0,15,2);

		Configuration.Attacks[272] = new Attack(272,"Alma Vital",type_Espiritual, 85, 100,30,40,0,0,2,3,10,17,1);

		Configuration.Attacks[273] = new Attack(273,"Bomba Oscura",type_Espiritual, 25, 100,30,40,0,0,0,0,0,17,2);

		Configuration.Attacks[274] = new Attack(274,"Golpe Centralizado",type_Robot, 80, 100,20,35,4,15,0,0,0,15,1);

		Configuration.Attacks[275] = new Attack(275,"CaÃ±on del Mal",type_Espiritual, 180, 100,5,15,4,10,1,5,-5, 17,0);

		Configuration.Attacks[276] = new Attack(276,"Sombra Misteriosa",type_Espiritual, 10, 100,25,30,4,60,0,0,0, 17,2);

		Configuration.Attacks[277] = new Attack(277,"Latigo Mecanico",type_Robot, 90, 100,25,35,0,0,0,0,0,15,1);

		Configuration.Attacks[278] = new Attack(278,"Presion Manual",type_Robot, 100, 100,25,35,2,30,1,1,10,15,5);

		Configuration.Attacks[279] = new Attack(279,"Silencio Terminal",type_Espiritual, 50, 100,20,30,0,0,0,0,0,17,4);

		Configuration.Attacks[280] = new Attack(280,"Rodilla Blindada",type_Robot, 110, 100,25,35,0,0,0,0,0,15,0);

		Configuration.Attacks[281] = new Attack(281,"Palmada Robotica",type_Robot, 130, 100,25,35,0,0,0,0,0,15,1);

		Configuration.Attacks[282] = new Attack(282,"Retrato Robot",type_Robot, 150, 100,15,20,5,30,1,1,20,15,4);

		Configuration.Attacks[283] = new Attack(283,"Tiniebla",type_Espiritual, 0, 100,20,30,0,0,2,3,20,17,9);

		Configuration.Attacks[284] = new Attack(284,"Destello Dulce",type_Espiritual, 40, 100,25,35,0,0,0,0,0,17,5);

		Configuration.Attacks[285] = new Attack(285,"Aparicion",type_Espiritual, 0, 100,20,30,4,80,0,0,0,17,9);

		Configuration.Attacks[286] = new Attack(286,"PuÃ±etazo Automatico",type_Robot, 170, 100,25,35,0,0,2,5,10,15,2);

		Configuration.Attacks[287] = new Attack(287,"Ancestro",type_Espiritual, 0, 100,15,30,2,70,0,0,0,17,9);

		Configuration.Attacks[288] = new Attack(288,"Explosion Androide",type_Robot, 190, 100,25,35,0,0,0,0,0,15,0);

		Configuration.Attacks[289] = new Attack(289,"Golpe Intergalactico",type_Robot, 200, 100,25,35,4,40,1,2,20,15,0);

		Configuration.Attacks[290] = new Attack(290,"Espiga Divina",type_Espiritual, 130, 100,15,25,0,0,0,0,0,17,4);

		Configuration.Attacks[291] = new Attack(291,"Meditacion",type_Espiritual, 0, 100,20,25,0,0,1,1,30,17,11);

		Configuration.Attacks[292] = new Attack(292,"Sincronizacion",type_Robot, 0, 100,15,20,0,0,1,2,20,15,3);

		Configuration.Attacks[293] = new Attack(293,"Espada de Valor",type_Espiritual, 200, 100,15,25,0,0,2,3,15,17,7);

		// Conexion is type_Robot, yet its pair points at row 17, column 1, "Dark2,2".
		Configuration.Attacks[294] = new Attack(294,"Conexion",type_Robot, 0, 100,15,20,2,20,2,3,20,17,1);

		Configuration.Attacks[295] = new Attack(295,"Seduccion",type_Espiritual, 30, 100,30,40,0,0,0,0,0, 17,3);

		Configuration.Attacks[296] = new Attack(296,"Encantamiento",type_Espiritual, 45, 100,30,35,0,0,0,0,0,17,1);

		Configuration.Attacks[297] = new Attack(297,"Defensa Rigida",type_Espiritual, 60, 100,25,35,0,0,1,3,20,17,11);

		Configuration.Attacks[298] = new Attack(298,"Recambio",type_Robot, 0, 100,15,20,0,0,1,4,20,15,3);

		Configuration.Attacks[299] = new Attack(299,"Poseer",type_Espiritual, 90, 100,25,30,0,0,2,5,20,17,1);

		Configuration.Attacks[300] = new Attack(300,"PuÃ±o Invisible",type_Espiritual, 100, 100,20,35,0,0,2,6,15,17,6);

		Configuration.Attacks[301] = new Attack(301,"Punto de Presion",type_Espiritual, 110, 100,20,35,0,0,0,0,0,17,8);

		Configuration.Attacks[302] = new Attack(302,"Escaner Fisico",type_Robot, 0, 100,15,20,0,0,2,3,25,17,1);

		Configuration.Attacks[303] = new Attack(303,"Liberar Magia",type_Espiritual, 120, 100,15,25,0,0,1,5,20,17,5);

		Configuration.Attacks[304] = new Attack(304,"Aplastamiento",type_Robot, 0, 100,15,20,4,20,2,2,25,15,0);

		Configuration.Attacks[305] = new Attack(305,"Ataque Heroico",type_Espiritual, 130, 100,20,25,0,0,2,6,15,17,10);

		Configuration.Attacks[306] = new Attack(306,"Conjuro Perfecto",type_Espiritual, 160, 100,10,15,2,50,2,2,20,17,8);

		Configuration.Attacks[307] = new Attack(307,"Prensar",type_Robot, 0, 100,15,20,0,0,2,4,20,14,1);

		Configuration.Attacks[308] = new Attack(308,"Autopropulsion",type_Robot, 0, 100,10,15,0,0,1,1,25,16,3);

		Configuration.Attacks[309] = new Attack(309,"Impulsor ",type_Robot, 0, 100,15,20,4,15,2,5,20,16,3);

		Configuration.Attacks[310] = new Attack(310,"Generador Mecanico",type_Robot, 0, 100,15,20,4,15,1,3,20,14,0);

		Configuration.Attacks[311] = new Attack(311,"Calibrar",type_Metal, 0, 100,30,35,0,0,1,2,10,14,0);

		Configuration.Attacks[312] = new Attack(312,"Tormenta de Oxido",type_Metal, 0, 100,30,35,0,0,2,6,10,16,3);

		Configuration.Attacks[313] = new Attack(313,"Muro de Acero",type_Metal, 0, 100,10,15,0,0,1,3,25,16,3);

		Configuration.Attacks[314] = new Attack(314,"Engrasar",type_Metal, 0, 100,15,20,0,0,1,4,20,15,3);

		Configuration.Attacks[315] = new Attack(315,"Forjar",type_Metal, 0, 100,20,30,0,0,1,2,25,17,6);

		Configuration.Attacks[316] = new Attack(316,"Resistencia",type_Metal, 0, 100,25,30,0,0,1,3,10,14,1);

		Configuration.Attacks[317] = new Attack(317,"Centrifugar",type_Metal, 0, 100,20,25,0,0,2,2,20,16,3);

		// Mutacion Genetica is a type_Bionic entry placed among the Metal entries.
		Configuration.Attacks[318] = new Attack(318,"Mutacion Genetica",type_Bionic, 0, 100,15,20,2,20,1,2,15,14,0);

		Configuration.Attacks[319] = new Attack(319,"Planchazo",type_Metal, 10, 100,25,35,0,0,0,0,0,16,2);

		Configuration.Attacks[320] = new Attack(320,"Peso Plomo",type_Metal, 20, 100,25,35,4,10,0,0,0,16,1);

		Configuration.Attacks[321] = new Attack(321,"Regeneracion Mecanica",type_Bionic, 0, 100,15,20,0,0,1,1,15,16,4);

		Configuration.Attacks[322] = new Attack(322,"Golpe Sonico",type_Metal, 30, 100,20,30,4,40,1,4,-5,16,5);

		Configuration.Attacks[323] = new Attack(323,"PuÃ±o Biotico",type_Bionic, 10, 100,20,30,0,0,0,0,0,14,5);

		Configuration.Attacks[324] = new Attack(324,"Lluvia de Hierro",type_Metal, 40, 100,25,30,0,0,2,3,5,16,1);

		Configuration.Attacks[325] = new Attack(325,"Pincho Ferreo",type_Metal, 50, 100,25,35,0,0,0,0,0,16,0);

		Configuration.Attacks[326] = new Attack(326,"NanoMolecula",type_Bionic, 20, 100,25,35,4,10,2,5,0,14,2);

		Configuration.Attacks[327] = new Attack(327,"Patada de Acero",type_Metal, 60, 100,20,30,0,0,0,0,0,16,2);

		Configuration.Attacks[328] = new Attack(328,"Gancho Oxidado",type_Metal, 70, 100,25,30,0,0,2,5,10,16,6);

		Configuration.Attacks[329] = new Attack(329,"Lingotazo",type_Metal, 80, 100,25,30,0,0,0,0,0,16,0);

		Configuration.Attacks[330] = new Attack(330,"Cuchilla Afilada",type_Metal, 80, 100,20,35,0,0,0,0,0,16,4);

		Configuration.Attacks[331] = new Attack(331,"Reactor Molecular",type_Bionic, 30, 100,20,30,0,0,0,0,0,14,0);

		Configuration.Attacks[332] = new Attack(332,"Latigo de Hierro",type_Metal, 90, 100,20,25,4,40,0,0,0,16,2);

		Configuration.Attacks[333] = new Attack(333,"Golpe Biologico",type_Bionic, 40, 100,25,30,0,0,0,0,0,14,5);

		Configuration.Attacks[334] = new Attack(334,"Patada Organica",type_Bionic, 50, 100,15,25,0,0,0,0,0,14,4);

		Configuration.Attacks[335] = new Attack(335,"Piedras Metalilcas",type_Metal, 95, 100,10,15,2,40,2,3,10,16,0);

		Configuration.Attacks[336] = new Attack(336,"Conmutacion Molecular",type_Bionic, 60, 100,25,35,4,20,1,2,15,14,6);

		Configuration.Attacks[337] = new Attack(337,"Aguja Oxidada",type_Metal, 100, 100,15,25,0,0,2,2,5,16,4);

		Configuration.Attacks[338] = new Attack(338,"Puas Metalicas",type_Metal, 110, 100,20,30,0,0,0,0,0,16,1);

		Configuration.Attacks[339] = new Attack(339,"Genoma Oscuro",type_Bionic, 70, 100,20,30,0,0,0,0,0,14,4);

		Configuration.Attacks[340] = new Attack(340,"Implante Mecanico",type_Bionic, 80, 100,10,15,0,0,0,0,0,14,3);

		Configuration.Attacks[341] = new Attack(341,"Aplastar",type_Metal, 130, 100,20,30,0,0,1,1,-15,16,0);

		Configuration.Attacks[342] = new Attack(342,"Plomo Fundido",type_Metal, 150, 100,20,25,0,0,2,4,25,16,1);

		Configuration.Attacks[343] = new Attack(343,"UltraChoque",type_Bionic, 90, 100,20,30,2,15,2,3,10,14,2);

		Configuration.Attacks[344] = new Attack(344,"Choque Metalico",type_Metal, 160, 100,15,25,0,0,1,2,-5,16,6);

		Configuration.Attacks[345] = new Attack(345,"Division Celular",type_Bionic, 90, 100,15,20,0,0,0,0,0,14,0);

		Configuration.Attacks[346] = new Attack(346,"Garra de Acero",type_Metal, 180, 100,20,25,4,30,0,0,0,16,2);

		Configuration.Attacks[347] = new Attack(347,"Expresion Genetica",type_Bionic, 100, 100,15,25,0,0,2,2,0,14,6);

		// BioEnergia's ninth number is 200, far above any other value in that slot; the next
		// largest is 50, at Aire Puro. Expresion Genetica above sets its triple to 2,2,0.
		Configuration.Attacks[348] = new Attack(348,"BioEnergia",type_Bionic, 0, 100,15,20,2,15,1,4,200,14,1);

		Configuration.Attacks[349] = new Attack(349,"Palmada de Titanio",type_Metal, 200, 100,10,20,4,90,2,6,25,16,6);

		Configuration.Attacks[350] = new Attack(350,"BrazoBionico",type_Bionic, 120, 100,15,25,2,20,0,0,0,14,5);

		Configuration.Attacks[351] = new Attack(351,"Explosion Celular",type_Bionic, 140, 100,20,30,0,0,0,0,0,14,4);

		Configuration.Attacks[352] = new Attack(352,"PuÃ±etazo Metabolico",type_Bionic, 160, 100,15,25,4,15,0,0,0,14,7);

		Configuration.Attacks[353] = new Attack(353,"PuÃ±o Extra",type_Bionic, 190, 100,25,35,2,20,1,4,15,14,3);

		Configuration.Attacks[354] = new Attack(354,"Implantacion Masiva",type_Bionic, 200, 100,20,30,4,20,2,2,20,14,6);

		Configuration.Attacks[355] = new Attack(355,"HiperGolpe",type_Bionic, 200, 100,15,25,5,30,2,4,20,14,7);

		Configuration.Attacks[356] = new Attack(356,"Mordisco Catalizador",type_Bionic, 0, 100,25,35,5,15,2,3,15,14,5);

		Configuration.Attacks[357] = new Attack(357,"Enzimas Golpeadoras",type_Bionic, 0, 100,20,30,4,20,1,4,20,14,1);

		Configuration.Attacks[358] = new Attack(358,"Tuerca Incendiaria",type_Bionic, 0, 100,15,20,5,40,2,2,20,14,4);

		Configuration.Attacks[359] = new Attack(359,"Biomasa",type_Bionic, 0, 100,15,20,0,0,1,2,5,14,0);

		// Entries 360 to 380 add attacks of older types (Air, Water, Grass, Ground, Rock, Poison,
		// Bug, Normal, Fire) at the end. The per-type blocks above are therefore not complete
		// lists of their types.
		Configuration.Attacks[360] = new Attack(360,"Vuelo Alto",type_Air, 110, 100,25,30,0,0,2,2,5, 9,4);

		Configuration.Attacks[361] = new Attack(361,"Onda Marina",type_Water, 95, 100,25,35,4,10,0,0,0, 3,3);

		Configuration.Attacks[362] = new Attack(362,"Rafaga de Aire",type_Air, 80, 100,25,35,4,15,2,3,15,9,3);

		Configuration.Attacks[363] = new Attack(363,"Nube de Espinas",type_Grass, 110, 100,20,25,0,0,2,6,15,5,2);

		Configuration.Attacks[364] = new Attack(364,"Desprendimiento",type_Ground, 70, 100,15,20,4,20,1,2,10,7,9);

		Configuration.Attacks[365] = new Attack(365,"Lluvia de Rocas",type_Rock, 80, 100,15,25,0,0,2,6,15,11,1);

		Configuration.Attacks[366] = new Attack(366,"Substancia Toxica",type_Poison,50, 100,20,30,3,15,2,4,15,13,0);

		Configuration.Attacks[367] = new Attack(367,"Dosis Mortal",type_Poison, 70, 100,15,25,4,25,0,0,0,13,1);

		Configuration.Attacks[368] = new Attack(368,"Explosion Toxica",type_Poison, 90, 100,15,25,3,25,1,4,20,13,4);

		Configuration.Attacks[369] = new Attack(369,"Golpe Contaminado",type_Poison, 40, 100,25,35,3,25,2,4,15,13,8);

		Configuration.Attacks[370] = new Attack(370,"Rafaga de Aguijones",type_Bug, 130, 100,15,25,3,20,2,4,20,10,0);

		Configuration.Attacks[371] = new Attack(371,"Revolotear",type_Bug, 0, 100,15,25,4,20,1,4,20,10,2);

		Configuration.Attacks[372] = new Attack(372,"Tromba de Larvas",type_Bug, 0, 100,15,25,4,20,1,4,20,10,1);

		Configuration.Attacks[373] = new Attack(373,"Cuchillas de Viento",type_Air, 40, 100,30,35,0,0,0,0,0,9,0);

		Configuration.Attacks[374] = new Attack(374,"Aire Puro",type_Air, 0, 100,25,20,0,0,1,1,50,9,1);

		Configuration.Attacks[375] = new Attack(375,"Palmada",type_Normal, 15, 100,30,35,4,5,0,0,0,1,3);

		Configuration.Attacks[376] = new Attack(376,"Respiracion",type_Normal, 0, 100,20,25,0,0,1,2,15,8,4);

		Configuration.Attacks[377] = new Attack(377,"Placaje igneo",type_Fire, 115, 100,15,25,5,70,0,0,0,2,4);

		Configuration.Attacks[378] = new Attack(378,"Tierra Oscura",type_Ground, 0, 100,15,20,4,20,2,4,25,7,1);

		Configuration.Attacks[379] = new Attack(379,"Arena Cegadora",type_Ground, 0, 100,20,25,2,25,1,4,20,7,5);

		// The last entry; its id equals NumeroAtaques, which fills every slot of the array.
		Configuration.Attacks[380] = new Attack(380,"Pared Volcanica",type_Fire, 0, 100,15,25,5,10,1,1,20,16,3);

		// Lists eight type ids in an order that is not numeric, with Psychic before Ice and Rock.
		// They are exactly the types whose AttacksEffects rows end their strings in ",2"; every
		// other typed row ends in ",1". This array is built last, so it is not available until
		// Inicializar has run.
		Configuration.TiposAtaqueEspecial = new int[]{
			type_Fire,
			type_Water,
			type_Electric,
			type_Grass,
			type_Psychic,
			type_Ice,
			type_Rock,
			type_Espiritual
		};
	}
	
	// True Calculated Table
	static public float effecttype (int type1, int type2)
	{
	    // This check runs first, before type1 is looked at, so any type1 paired with a type2 of 0
	    // or a negative value gives 1. For example, effecttype(type_Fire, 0) returns 1 even though
	    // the Fire block has no case for 0. There is no matching guard for type1; a type1 of 0 or
	    // below matches no block and reaches the final return 1.
	    if (type2 == type_Nothing || type2 < 0) 
	        return 1;
		
	    // Each block tests type1 once, then compares type2 against all 17 ids and returns at the
	    // first equal one. Because the ids are distinct, each type2 value is tested once per
	    // block, so the order of the checks inside a block does not change the result. The result
	    // is not symmetric: effecttype(a, b) and effecttype(b, a) are separate cells.
	    if(type1 == type_Normal)
	    {
	        // In the Normal block every older type gives 1 except Bug, which gives 2. The four
	        // highest ids (Bionic, Robot, Metal and Espiritual) give 0.5.
	        if (type2 == type_Normal) // Normal
			return 1;
			
	        if (type2 == type_Fire) // Fire
			return 1;
			
	        if (type2 == type_Water) // Water
			return 1;
			
	        if (type2 == type_Electric) // Electric
			return 1;
			
	        if (type2 == type_Grass) // Grass
			return 1;
			
	        if (type2 == type_Ice) // Ice
			return 1;
			
	        if (type2 == type_Ground) // Ground
			return 1;
			
	        if (type2 == type_Fighting) // Fighting
			return 1;
			
	        if (type2 == type_Air) // Air
			return 1;
			
			// effecttype(type_Normal, type_Bug) is 2, yet effecttype(type_Bug, type_Normal) in the
			// Bug block is 1, an example of the table's asymmetry.
			if (type2 == type_Bug) // Bug
				return 2;
			
			if (type2 == type_Rock) // Rock
				return 1;
			
	        if (type2 == type_Psychic) // Psychic
			return 1;

	        if (type2 == type_Poison) // Poison
			return 1;
			
			if (type2 == type_Bionic) // Bionic
				return 0.5f;

			if (type2 == type_Robot) // Robot
				return 0.5f;
			
			if (type2 == type_Metal) // Metal
				return 0.5f;
			
	        if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
	    }
	    
	    // STEP 2: Calcular los tipos de fuego
	    if(type1 == type_Fire)
	    {
	        // Fire block. Its values are 0.5, 1 or 2. The integer returns are widened to float, so
	        // return 1 gives 1.0f.
	        if (type2 == type_Normal) // Normal
				return 1;
			
	        if (type2 == type_Fire) // Fire
				return 0.5f;
			
			// effecttype(type_Fire, type_Water) is 0.5, and the Water block returns 2 for the
			// reverse pair.
			if (type2 == type_Water) // Water
				return 0.5f;
			
	        if (type2 == type_Electric) // Electric
				return 1;
			
			if (type2 == type_Grass) // Grass
				return 2f;
			
			if (type2 == type_Ice) // Ice
				return 2f;
			
	        if (type2 == type_Ground) // Ground
				return 1;
			
			if (type2 == type_Fighting) // Fighting
				return 1;
			
	        if (type2 == type_Air) // Air
				return 1;
			
			if (type2 == type_Bug) // Bug
				return 2;
			
			if (type2 == type_Rock) // Rock
				return 0.5f;
			
	        if (type2 == type_Psychic) // Psychic
				return 1;
			
			if (type2 == type_Poison) // Poison
				return 2f;
			
			if (type2 == type_Bionic) // Bionic
				return 2f;
			
			if (type2 == type_Robot) // Robot
				return 2f;
			
			if (type2 == type_Metal) // Metal
				return 0.5f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 2f;
	    }
	    
	    // STEP 3: Calcular los tipos de Water
	    if(type1 == type_Water)
	    {
	        // Water block. It holds both ends of the range used anywhere in the table: 2.5 against
	        // Bionic and Robot, and 0.25 against Metal.
	        if (type2 == type_Normal) // Normal
				return 1;
			
	        if (type2 == type_Fire) // Fire
				return 2;
			
			if (type2 == type_Water) // Water
				return 0.5f;
			
	        if (type2 == type_Electric) // Electric
				return 0.5f;
			
			if (type2 == type_Grass) // Grass
				return 0.5f;
			
			if (type2 == type_Ice) // Ice
				return 2;
			
	        if (type2 == type_Ground) // Ground
				return 2;
			
			if (type2 == type_Fighting) // Fighting
				return 2;
			
	        if (type2 == type_Air) // Air
				return 1;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 1;
			
	        if (type2 == type_Psychic) // Psychic
				return 1;
			
			if (type2 == type_Poison) // Poison
				return 0.5f;
			
			if (type2 == type_Bionic) // Bionic
				return 2.5f;

			if (type2 == type_Robot) // Robot
				return 2.5f;
			
			// 0.25 appears only here and in the Robot block against Electric.
			if (type2 == type_Metal) // Metal
				return 0.25f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 1.5f;
	    }
	    
	    // STEP 4: Calcular los tipos de Electric
	    if(type1 == type_Electric)
	    {
	        // Electric block: 2 against Normal, Water and each of the four highest ids; 0.5
	        // against Electric, Grass and Ground; 1 against the rest.
	        if (type2 == type_Normal) // Normal
				return 2;
			
	        if (type2 == type_Fire) // Fire
				return 1;
			
			if (type2 == type_Water) // Water
				return 2;
			
	        if (type2 == type_Electric) // Electric
				return 0.5f;
			
			if (type2 == type_Grass) // Grass
				return 0.5f;
			
			if (type2 == type_Ice) // Ice
				return 1;
			
	        if (type2 == type_Ground) // Ground
				return 0.5f;
			
			if (type2 == type_Fighting) // Fighting
				return 1;
			
	        if (type2 == type_Air) // Air
				return 1;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 1;
			
	        if (type2 == type_Psychic) // Psychic
				return 1;
			
			if (type2 == type_Poison) // Poison
				return 1;
			
			if (type2 == type_Bionic) // Bionic
				return 2;

			if (type2 == type_Robot) // Robot
				return 2;
			
			if (type2 == type_Metal) // Metal
				return 2;
			
			if (type2 == type_Espiritual) // Espiritual
				return 2;
	    }
	    
	    // STEP 5: Calcular los tipos de Grass (Planta)
	    if(type1 == type_Grass)
	    {
	        // Grass block: 2 against Water, Electric, Fighting and Rock; 1 against Normal, Ice,
	        // Psychic, Bionic and Robot; 0.5 against the rest.
	        if (type2 == type_Normal) // Normal
				return 1;
			
	        if (type2 == type_Fire) // Fire
				return 0.5f;
			
			if (type2 == type_Water) // Water
				return 2;
			
	        if (type2 == type_Electric) // Electric
				return 2;
			
			if (type2 == type_Grass) // Grass
				return 0.5f;
			
			if (type2 == type_Ice) // Ice
				return 1;
			
	        if (type2 == type_Ground) // Ground
				return 0.5f;
			
			if (type2 == type_Fighting) // Fighting
				return 2;
			
	        if (type2 == type_Air) // Air
				return 0.5f;
			
			if (type2 == type_Bug) // Bug
				return 0.5f;
			
			if (type2 == type_Rock) // Rock
				return 2;
			
	        if (type2 == type_Psychic) // Psychic
				return 1;
			
			if (type2 == type_Poison) // Poison
				return 0.5f;
			
			if (type2 == type_Bionic) // Bionic
				return 1;

			if (type2 == type_Robot) // Robot
				return 1;
			
			if (type2 == type_Metal) // Metal
				return 0.5f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
	    }
	    
	    // STEP 6: Calcular los tipos de Ice
	    if(type1 == type_Ice)
	    {
	        // Ice block. Its last case, 1.25 against type_Espiritual, is the only 1.25 in the
	        // table; Bionic and Metal give 1.5.
	        if (type2 == type_Normal) // Normal
				return 2;
			
	        if (type2 == type_Fire) // Fire
				return 0.5f;
			
			if (type2 == type_Water) // Water
				return 0.5f;
			
	        if (type2 == type_Electric) // Electric
				return 1;
			
	        if (type2 == type_Grass) // Grass
				return 0.5f;
			
			if (type2 == type_Ice) // Ice
				return 0.5f;
			
	        if (type2 == type_Ground) // Ground
				return 1;
			
	        if (type2 == type_Fighting) // Fighting
				return 2;
			
	        if (type2 == type_Air) // Air
				return 2;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 1;
			
	        if (type2 == type_Psychic) // Psychic
				return 2;
			
			if (type2 == type_Poison) // Poison
				return 1;
			
			if (type2 == type_Bionic) // Bionic
				return 1.5f;

			if (type2 == type_Robot) // Robot
				return 1;
			
			if (type2 == type_Metal) // Metal
				return 1.5f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 1.25f;
	    }
	    
	    // STEP 7: Calcular los tipos de Ground
	    if(type1 == type_Ground)
	    {
	        // Ground block: nine of its seventeen cases return 0.5, Normal among them, and only
	        // Ice, Psychic and Poison reach 2.
	        if (type2 == type_Normal) // Normal
				return 0.5f;
			
	        if (type2 == type_Fire) // Fire
				return 1;
			
			if (type2 == type_Water) // Water
				return 1;
			
	        if (type2 == type_Electric) // Electric
				return 0.5f;
			
	        if (type2 == type_Grass) // Grass
				return 1;
			
	        if (type2 == type_Ice) // Ice
				return 2;
			
	        if (type2 == type_Ground) // Ground
				return 0.5f;
			
	        if (type2 == type_Fighting) // Fighting
				return 1;
			
	        if (type2 == type_Air) // Air
				return 0.5f;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 0.5f;
			
			if (type2 == type_Psychic) // Psychic
				return 2;
			
			if (type2 == type_Poison) // Poison
				return 2;
			
			if (type2 == type_Bionic) // Bionic
				return 0.5f;

			if (type2 == type_Robot) // Robot
				return 0.5f;
			
			if (type2 == type_Metal) // Metal
				return 0.5f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
	    }
	    
	    // STEP 8: Calcular los tipos de Fighting
	    if(type1 == type_Fighting)
	    {
	        // Fighting block: 2 against Normal, Fire and Electric; 0.5 against Grass, Air, Psychic
	        // and the four highest ids; 1 against the rest.
	        if (type2 == type_Normal) // Normal
				return 2;
			
	        if (type2 == type_Fire) // Fire
				return 2;
			
			if (type2 == type_Water) // Water
				return 1;
			
	        if (type2 == type_Electric) // Electric
				return 2;
			
	        if (type2 == type_Grass) // Grass
				return 0.5f;
			
	        if (type2 == type_Ice) // Ice
				return 1;
			
	        if (type2 == type_Ground) // Ground
				return 1;
			
	        if (type2 == type_Fighting) // Fighting
				return 1;
			
	        if (type2 == type_Air) // Air
				return 0.5f;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 1;
			
			if (type2 == type_Psychic) // Psychic
				return 0.5f;
			
			if (type2 == type_Poison) // Poison
				return 1;
			
			if (type2 == type_Bionic) // Bionic
				return 0.5f;

			if (type2 == type_Robot) // Robot
				return 0.5f;
			
			if (type2 == type_Metal) // Metal
				return 0.5f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
	    }
	    
	    // STEP 9: Calcular los tipos de Air
	    if(type1 == type_Air)
	    {
	        if (type2 == type_Normal) // Normal
				return 2;
			
	        if (type2 == type_Fire) // Fire
				return 1;
			
			if (type2 == type_Water) // Water
				return 0.5f;
			
	        if (type2 == type_Electric) // Electric
				return 1;
			
	        if (type2 == type_Grass) // Grass
				return 1;
			
	        if (type2 == type_Ice) // Ice
				return 1;
			
	        if (type2 == type_Ground) // Ground
				return 1;
			
	        if (type2 == type_Fighting) // Fighting
				return 2;
			
	        // Same-type pairs are not always reduced. effecttype(type_Air, type_Air) is 2, as are
	        // Bionic and Metal against themselves. Normal, Fighting and Robot give 1 against
	        // themselves, and every other type gives 0.5.
	        if (type2 == type_Air) // Air
				return 2;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 1;
			
			if (type2 == type_Psychic) // Psychic
				return 0.5f;
			
			if (type2 == type_Poison) // Poison
				return 2;
			
			if (type2 == type_Bionic) // Bionic
				return 1;

			if (type2 == type_Robot) // Robot
				return 1;
			
			if (type2 == type_Metal) // Metal
				return 0.5f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
	    }
	    
	    // STEP 10: Calcular los tipos de Bug
	    if(type1 == type_Bug)
	    {
	        // Bug block: its only 2s are against Electric and Psychic; every other case gives 1 or
	        // 0.5.
	        if (type2 == type_Normal) // Normal
				return 1;
			
	        if (type2 == type_Fire) // Fire
				return 1;
			
			if (type2 == type_Water) // Water
				return 1;
			
	        if (type2 == type_Electric) // Electric
				return 2;
			
	        if (type2 == type_Grass) // Grass
				return 0.5f;
			
	        if (type2 == type_Ice) // Ice
				return 1;
			
	        if (type2 == type_Ground) // Ground
				return 1;
			
	        if (type2 == type_Fighting) // Fighting
				return 1;
			
	        if (type2 == type_Air) // Air
				return 1;
			
			if (type2 == type_Bug) // Bug
				return 0.5f;
			
	        if (type2 == type_Rock) // Rock
				return 1;
			
	        if (type2 == type_Psychic) // Psychic
				return 2;
			
			if (type2 == type_Poison) // Poison
				return 0.5f;
			
			if (type2 == type_Bionic) // Bionic
				return 1;

			if (type2 == type_Robot) // Robot
				return 0.5f;
			
			if (type2 == type_Metal) // Metal
				return 1;
			
			if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
	    }
	    
	    // STEP 11: Calcular los tipos de Rock
	    if(type1 == type_Rock)
	    {
	        // Rock block: 2 against Fire, Electric and Grass; 0.5 against Normal, Ground, Rock,
	        // Bionic, Robot and Espiritual; 1 against the rest.
	        if (type2 == type_Normal) // Normal
				return 0.5f;
			
	        if (type2 == type_Fire) // Fire
				return 2;
			
			if (type2 == type_Water) // Water
				return 1;
			
	        if (type2 == type_Electric) // Electric
				return 2;
			
			if (type2 == type_Grass) // Grass
				return 2;
			
			if (type2 == type_Ice) // Ice
				return 1;
			
	        if (type2 == type_Ground) // Ground
				return 0.5f;
			
			if (type2 == type_Fighting) // Fighting
				return 1;
			
	        if (type2 == type_Air) // Air
				return 1;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 0.5f;
			
	        if (type2 == type_Psychic) // Psychic
				return 1;
			
			if (type2 == type_Poison) // Poison
				return 1;
			
			if (type2 == type_Bionic) // Bionic
				return 0.5f;

			if (type2 == type_Robot) // Robot
				return 0.5f;
			
			if (type2 == type_Metal) // Metal
				return 1;
			
			if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
	    }
	    
	    // STEP 12: Calcular los tipos Psychic
	    if(type1 == type_Psychic)
	    {
	        // Psychic block: 2.5 against Bionic; 2 against Fire, Water, Fighting, Air and
	        // Espiritual; 0.5 against Normal, Ground, Psychic and Metal.
	        if (type2 == type_Normal) // Normal
				return 0.5f;
			
	        if (type2 == type_Fire) // Fire
				return 2;
			
			if (type2 == type_Water) // Water
				return 2;
			
	        if (type2 == type_Electric) // Electric
				return 1;
			
	        if (type2 == type_Grass) // Grass
				return 1;
			
			if (type2 == type_Ice) // Ice
				return 1;
			
	        if (type2 == type_Ground) // Ground
				return 0.5f;
			
			if (type2 == type_Fighting) // Fighting
				return 2;
			
			if (type2 == type_Air) // Air
				return 2;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 1;
			
			if (type2 == type_Psychic) // Psychic
				return 0.5f;
			
			if (type2 == type_Poison) // Poison
				return 1;
			
			if (type2 == type_Bionic) // Bionic
				return 2.5f;

			if (type2 == type_Robot) // Robot
				return 1;
			
			if (type2 == type_Metal) // Metal
				return 0.5f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 2;
	    }
	    
	    // STEP 13: Calcular los tipos Poison
	    if(type1 == type_Poison)
	    {
	        // Poison block: 1.5 against Espiritual; 2 against Fire, Water, Electric, Psychic and
	        // Bionic; 0.5 or 1 elsewhere.
	        if (type2 == type_Normal) // Normal
				return 0.5f;
			
			if (type2 == type_Fire) // Fire
				return 2;
			
			if (type2 == type_Water) // Water
				return 2;
			
	        if (type2 == type_Electric) // Electric
				return 2;
			
			if (type2 == type_Grass) // Grass
				return 1;
			
			if (type2 == type_Ice) // Ice
				return 1;
			
	        if (type2 == type_Ground) // Ground
				return 0.5f;
			
			if (type2 == type_Fighting) // Fighting
				return 1;
			
			if (type2 == type_Air) // Air
				return 1;
			
			if (type2 == type_Bug) // Bug
				return 0.5f;
			
			if (type2 == type_Rock) // Rock
				return 0.5f;
			
			if (type2 == type_Psychic) // Psychic
				return 2;
			
			if (type2 == type_Poison) // Poison
				return 0.5f;
			
			if (type2 == type_Bionic) // Bionic
				return 2;

			if (type2 == type_Robot) // Robot
				return 0.5f;
			
			if (type2 == type_Metal) // Metal
				return 0.5f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 1.5f;
	    }
	    
	    // STEP 14: Calcular los tipos Bionic
	    if(type1 == type_Bionic)
	    {
	        // Bionic block: 1.5 against eleven older types; 0.5 against Psychic and Espiritual; 2
	        // against Bionic, Robot and Metal; 1 against Normal.
	        if (type2 == type_Normal) // Normal
				return 1;
			
	        if (type2 == type_Fire) // Fire
				return 1.5f;
			
			if (type2 == type_Water) // Water
				return 1.5f;
			
	        if (type2 == type_Electric) // Electric
				return 1.5f;
			
			if (type2 == type_Grass) // Grass
				return 1.5f;
			
			if (type2 == type_Ice) // Ice
				return 1.5f;
			
	        if (type2 == type_Ground) // Ground
				return 1.5f;
			
			if (type2 == type_Fighting) // Fighting
				return 1.5f;
			
			if (type2 == type_Air) // Air
				return 1.5f;
			
			if (type2 == type_Bug) // Bug
				return 1.5f;
			
			if (type2 == type_Rock) // Rock
				return 1.5f;
			
			if (type2 == type_Psychic) // Psychic
				return 0.5f;
			
			if (type2 == type_Poison) // Poison
				return 1.5f;
			
			if (type2 == type_Bionic) // Bionic
				return 2;

			if (type2 == type_Robot) // Robot
				return 2;
			
			if (type2 == type_Metal) // Metal
				return 2;
			
			if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
	    }
	    
	    // STEP 15: Calcular los tipos Robot
	    if(type1 == type_Robot)
	    {
	        // Robot block: 2.5 against Normal, Bug and Rock; 0.25 against Electric; 2 against
	        // Psychic; 1 against every other type.
	        if (type2 == type_Normal) // Normal
				return 2.5f;
			
	        if (type2 == type_Fire) // Fire
				return 1;
			
			if (type2 == type_Water) // Water
				return 1;
			
	        if (type2 == type_Electric) // Electric
				return 0.25f;
			
			if (type2 == type_Grass) // Grass
				return 1;
			
			if (type2 == type_Ice) // Ice
				return 1;
			
	        if (type2 == type_Ground) // Ground
				return 1;
			
			if (type2 == type_Fighting) // Fighting
				return 1;
			
			if (type2 == type_Air) // Air
				return 1;
			
			if (type2 == type_Bug) // Bug
				return 2.5f;
			
			if (type2 == type_Rock) // Rock
				return 2.5f;
			
			if (type2 == type_Psychic) // Psychic
				return 2;
			
			if (type2 == type_Poison) // Poison
				return 1;
			
			if (type2 == type_Bionic) // Bionic
				return 1;

			if (type2 == type_Robot) // Robot
				return 1;
			
			if (type2 == type_Metal) // Metal
				return 1;
			
			if (type2 == type_Espiritual) // Espiritual
				return 1;
	    }
	    
	    // STEP 16: Calcular los tipos Metal
	    if(type1 == type_Metal)
	    {
	        // Metal block. Its 0.75 against Fire, Water and Electric are the only 0.75 values in
	        // the table. It gives 2 against Normal, Ice, Fighting, Rock, Bionic, Robot and Metal.
	        if (type2 == type_Normal) // Normal
				return 2;
			
	        if (type2 == type_Fire) // Fire
				return 0.75f;
			
			if (type2 == type_Water) // Water
				return 0.75f;
			
	        if (type2 == type_Electric) // Electric
				return 0.75f;
			
			if (type2 == type_Grass) // Grass
				return 1;
			
			if (type2 == type_Ice) // Ice
				return 2;
			
	        if (type2 == type_Ground) // Ground
				return 1;
			
			if (type2 == type_Fighting) // Fighting
				return 2;
			
			if (type2 == type_Air) // Air
				return 1;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 2;
			
			if (type2 == type_Psychic) // Psychic
				return 0.5f;
			
			if (type2 == type_Poison) // Poison
				return 1;
			
			if (type2 == type_Bionic) // Bionic
				return 2;

			if (type2 == type_Robot) // Robot
				return 2;
			
			if (type2 == type_Metal) // Metal
				return 2;
			
			if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
	    }
	    
	    // STEP 17: Calcular los tipos Espiritual
	    if(type1 == type_Espiritual)
	    {
	        // Espiritual block: 2.5 against Fighting and Psychic; 2 against most other older
	        // types; 1 against Normal and Bug; 0.5 against the four highest ids, itself included.
	        if (type2 == type_Normal) // Normal
				return 1;
			
	        if (type2 == type_Fire) // Fire
				return 2;
			
			if (type2 == type_Water) // Water
				return 2;
			
	        if (type2 == type_Electric) // Electric
				return 2;
			 
			if (type2 == type_Grass) // Grass
				return 2;
			
			if (type2 == type_Ice) // Ice
				return 2;
			
	        if (type2 == type_Ground) // Ground
				return 2;
			
			if (type2 == type_Fighting) // Fighting
				return 2.5f;
			
			if (type2 == type_Air) // Air
				return 2;
			
			if (type2 == type_Bug) // Bug
				return 1;
			
			if (type2 == type_Rock) // Rock
				return 2;
			
			if (type2 == type_Psychic) // Psychic
				return 2.5f;
			
			if (type2 == type_Poison) // Poison
				return 2;
			
			if (type2 == type_Bionic) // Bionic
				return 0.5f;

			if (type2 == type_Robot) // Robot
				return 0.5f;
			
			if (type2 == type_Metal) // Metal
				return 0.5f;
			
			if (type2 == type_Espiritual) // Espiritual
				return 0.5f;
			
			// Reached only when type1 is type_Espiritual and type2 is above 17, since values of 0
			// and below already returned at the top. This is the only block with its own fallback.
			// effecttype(17, 18) therefore gives 0.5, while effecttype(2, 18) runs through the
			// Fire block without a match and ends at the final return 1.
			return 0.5f;
	    }
	    
	    // The default for every case no branch claimed: a type1 outside 1 to 17, or a type2 above
	    // 17 with a type1 from 1 to 16. An 18th type id would therefore give 1 as type1 against
	    // every type, and as type2 it would give 1 after every type except type_Espiritual, which
	    // gives 0.5.
	    return 1;
	}
}
