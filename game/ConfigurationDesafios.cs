/*
 * Fills the shared achievement table on Configuration in one static pass. Inicializar sets the
 * count and a key string, allocates the array from that count, and then writes one Desafio into
 * each slot by explicit index across four category strings. Because slots are written by index
 * rather than appended, a category's ids can be scattered, and the order of the writes here does
 * not matter. Each call allocates a fresh array and replaces whatever Configuration.Desafios held
 * before.
 */
using UnityEngine;

/// <summary>
/// Builds the achievement table. Each entry takes the same id as its array slot, a key, a play
/// achievement id, a title, a category and two numbers. The first number rises with each tier
/// inside a category.
/// </summary>
public class ConfigurationDesafios {

	/// <summary>
	/// Does nothing. All setup goes through the static Inicializar, so an instance carries no
	/// state.
	/// </summary>
	public ConfigurationDesafios() {
		
	}
	
	/// <summary>
	/// NumeroDesafios has to be assigned before the array is created, because the array size is
	/// read from it. If it were set afterwards, the array would be sized from the old value.
	/// </summary>
	public static void Inicializar() {
		// The array gets NumeroDesafios + 1 slots so ids can be used directly as indexes from 1 to
		// 55. Slot 0 is never assigned.
		Configuration.NumeroDesafios = 55;
		
		// Assigned next to the table but never read inside this method.
		Configuration.KeyStringDesafios = "ACMENT";
		// Only the slots written below are filled; every other slot, such as 0, stays null.
		// Code that walks this array has to skip nulls.
		Configuration.Desafios = new Desafio[Configuration.NumeroDesafios + 1];

		// Capture tiers are filled in two blocks, 1 to 15 and then 44 to 55, so the ids are not
		// contiguous within the category. The goal and reward pairs rise together, for example
		// 1/1, then 5/5, up to 350/50.
		Configuration.Desafios[1] = new Desafio(1,"grp.Terapets2Cazados1","PLAY_ACHIEVEMENT_CAZADOS1","First Terapet","Capturar",1,1);
		// Each Desafio's first argument repeats its slot index. If the two ever differ, a lookup
		// by slot and a lookup by the stored id would return different entries. Across 1, 2, 5 and
		// 10 the second number jumps from 1 to 5 and then stays at 5 while the first number keeps
		// growing.
		Configuration.Desafios[2] = new Desafio(2,"grp.Terapets2Cazados2","PLAY_ACHIEVEMENT_CAZADOS2","2 Terapets Caught","Capturar",2,5);
		Configuration.Desafios[3] = new Desafio(3,"grp.Terapets2Cazados5","PLAY_ACHIEVEMENT_CAZADOS5","5 Terapets Caught","Capturar",5,5);
		Configuration.Desafios[4] = new Desafio(4,"grp.Terapets2Cazados10","PLAY_ACHIEVEMENT_CAZADOS10","10 Terapets Caught","Capturar",10,5);
		Configuration.Desafios[5] = new Desafio(5,"grp.Terapets2Cazados20","PLAY_ACHIEVEMENT_CAZADOS20","20 Terapets Caught","Capturar",20,5);
		// From 30 upward the first number climbs in steps of 10 and the second number moves up in
		// bands: 10 for 30 to 80, then 15 for 90 to 200.
		Configuration.Desafios[6] = new Desafio(6,"grp.Terapets2Cazados30","PLAY_ACHIEVEMENT_CAZADOS30","30 Terapets Caught","Capturar",30,10);
		Configuration.Desafios[7] = new Desafio(7,"grp.Terapets2Cazados40","PLAY_ACHIEVEMENT_CAZADOS40","40 Terapets Caught","Capturar",40,10);
		Configuration.Desafios[8] = new Desafio(8,"grp.Terapets2Cazados50","PLAY_ACHIEVEMENT_CAZADOS50","50 Terapets Caught","Capturar",50,10);
		Configuration.Desafios[9] = new Desafio(9,"grp.Terapets2Cazados60","PLAY_ACHIEVEMENT_CAZADOS60","60 Terapets Caught","Capturar",60,10);
		Configuration.Desafios[10] = new Desafio(10,"grp.Terapets2Cazados70","PLAY_ACHIEVEMENT_CAZADOS70","70 Terapets Caught","Capturar",70,10);
		Configuration.Desafios[11] = new Desafio(11,"grp.Terapets2Cazados80","PLAY_ACHIEVEMENT_CAZADOS80","80 Terapets Caught","Capturar",80,10);
		Configuration.Desafios[12] = new Desafio(12,"grp.Terapets2Cazados90","PLAY_ACHIEVEMENT_CAZADOS90","90 Terapets Caught","Capturar",90,15);
		Configuration.Desafios[13] = new Desafio(13,"grp.Terapets2Cazados100","PLAY_ACHIEVEMENT_CAZADOS100","100 Terapets Caught","Capturar",100,15);
		Configuration.Desafios[14] = new Desafio(14,"grp.Terapets2Cazados120","PLAY_ACHIEVEMENT_CAZADOS120","120 Terapets Caught","Capturar",120,15);
		Configuration.Desafios[15] = new Desafio(15,"grp.Terapets2Cazados140","PLAY_ACHIEVEMENT_CAZADOS140","140 Terapets Caught","Capturar",140,15);
		// The capture sequence picks up at slot 44 because slots 16 to 43 belong to the other
		// three categories. The first number keeps rising past 140: by 20 up to 200, by 25 up to
		// 300, and then by 10.
		Configuration.Desafios[44] = new Desafio(44,"grp.Terapets2Cazados160","PLAY_ACHIEVEMENT_CAZADOS160","160 Terapets Caught","Capturar",160,15);
		Configuration.Desafios[45] = new Desafio(45,"grp.Terapets2Cazados180","PLAY_ACHIEVEMENT_CAZADOS180","180 Terapets Caught","Capturar",180,15);
		Configuration.Desafios[46] = new Desafio(46,"grp.Terapets2Cazados200","PLAY_ACHIEVEMENT_CAZADOS200","200 Terapets Caught","Capturar",200,15);
		Configuration.Desafios[47] = new Desafio(47,"grp.Terapets2Cazados225","PLAY_ACHIEVEMENT_CAZADOS225","225 Terapets Caught","Capturar",225,20);
		Configuration.Desafios[48] = new Desafio(48,"grp.Terapets2Cazados250","PLAY_ACHIEVEMENT_CAZADOS250","250 Terapets Caught","Capturar",250,20);
		Configuration.Desafios[49] = new Desafio(49,"grp.Terapets2Cazados275","PLAY_ACHIEVEMENT_CAZADOS275","275 Terapets Caught","Capturar",275,20);
		Configuration.Desafios[50] = new Desafio(50,"grp.Terapets2Cazados300","PLAY_ACHIEVEMENT_CAZADOS300","300 Terapets Caught","Capturar",300,20);
		Configuration.Desafios[51] = new Desafio(51,"grp.Terapets2Cazados310","PLAY_ACHIEVEMENT_CAZADOS310","310 Terapets Caught","Capturar",310,30);
		Configuration.Desafios[52] = new Desafio(52,"grp.Terapets2Cazados320","PLAY_ACHIEVEMENT_CAZADOS320","320 Terapets Caught","Capturar",320,30);
		Configuration.Desafios[53] = new Desafio(53,"grp.Terapets2Cazados330","PLAY_ACHIEVEMENT_CAZADOS330","330 Terapets Caught","Capturar",330,30);
		Configuration.Desafios[54] = new Desafio(54,"grp.Terapets2Cazados340","PLAY_ACHIEVEMENT_CAZADOS340","340 Terapets Caught","Capturar",340,40);
		// Slot 55 equals NumeroDesafios, the highest index the array allows. Adding a tier at 56
		// means raising NumeroDesafios first, or the assignment throws IndexOutOfRangeException.
		Configuration.Desafios[55] = new Desafio(55,"grp.Terapets2Cazados350","PLAY_ACHIEVEMENT_CAZADOS350","Terapets King","Capturar",350,50);

		// Victory tiers use the "Victoria" category string. Categories are matched by these exact
		// strings, so a typo would drop a tier from its group.
		Configuration.Desafios[17] = new Desafio(17,"grp.Terapets2Victorias1","PLAY_ACHIEVEMENT_VICTORIAS1","First Victory","Victoria",1,1);
		// Across the victory tiers the second number steps 1, 5, 10, 15, 20, 30, 50, while the
		// first number grows much faster, from 1 to 10000.
		Configuration.Desafios[18] = new Desafio(18,"grp.Terapets2Victorias5","PLAY_ACHIEVEMENT_VICTORIAS5","5 Victories","Victoria",5,5);
		Configuration.Desafios[19] = new Desafio(19,"grp.Terapets2Victorias10","PLAY_ACHIEVEMENT_VICTORIAS10","10 Victories","Victoria",10,5);
		Configuration.Desafios[20] = new Desafio(20,"grp.Terapets2Victorias25","PLAY_ACHIEVEMENT_VICTORIAS25","25 Victories","Victoria",25,5);
		Configuration.Desafios[21] = new Desafio(21,"grp.Terapets2Victorias50","PLAY_ACHIEVEMENT_VICTORIAS50","50 Victories","Victoria",50,5);
		Configuration.Desafios[22] = new Desafio(22,"grp.Terapets2Victorias100","PLAY_ACHIEVEMENT_VICTORIAS100","100 Victories","Victoria",100,10);
		Configuration.Desafios[23] = new Desafio(23,"grp.Terapets2Victorias250","PLAY_ACHIEVEMENT_VICTORIAS250","250 Victories","Victoria",250,10);
		Configuration.Desafios[24] = new Desafio(24,"grp.Terapets2Victorias500","PLAY_ACHIEVEMENT_VICTORIAS500","500 Victories","Victoria",500,10);
		Configuration.Desafios[25] = new Desafio(25,"grp.Terapets2Victorias750","PLAY_ACHIEVEMENT_VICTORIAS750","750 Victories","Victoria",750,10);
		Configuration.Desafios[26] = new Desafio(26,"grp.Terapets2Victorias1000","PLAY_ACHIEVEMENT_VICTORIAS1000","1000 Victories","Victoria",1000,15);
		Configuration.Desafios[27] = new Desafio(27,"grp.Terapets2Victorias2000","PLAY_ACHIEVEMENT_VICTORIAS2000","2000 Victories","Victoria",2000,20);
		// Slot 16 holds the 5000 tier, although by its first number it sits between slots 27 and
		// 28. Code that walks the victory entries in slot order will meet this tier before the 1
		// tier in slot 17.
		Configuration.Desafios[16] = new Desafio(16,"grp.Terapets2Victorias5000","PLAY_ACHIEVEMENT_VICTORIAS5000","Terapet Commander","Victoria",5000,30);
		// The top tier of the capture, victory and multiplayer categories each has 50 as its
		// second number. The top combat tier has 25.
		Configuration.Desafios[28] = new Desafio(28,"grp.Terapets2Victorias10000","PLAY_ACHIEVEMENT_VICTORIAS10000","Victory King","Victoria",10000,50);
		
		// Combat tiers run from 100 to 2000 with rewards from 5 to 25.
		Configuration.Desafios[29] = new Desafio(29,"grp.Terapets2Combates100","PLAY_ACHIEVEMENT_COMBATES100","New Terapet Warrior","Combate",100,5);
		// Combat titles name a rank rather than a count. The first number still doubles or more at
		// each step: 100, 200, 500, 1000, 2000.
		Configuration.Desafios[30] = new Desafio(30,"grp.Terapets2Combates200","PLAY_ACHIEVEMENT_COMBATES200","Old Terapet Warrior","Combate",200,10);
		Configuration.Desafios[31] = new Desafio(31,"grp.Terapets2Combates500","PLAY_ACHIEVEMENT_COMBATES500","Expert Terapet Warrior","Combate",500,15);
		Configuration.Desafios[32] = new Desafio(32,"grp.Terapets2Combates1000","PLAY_ACHIEVEMENT_COMBATES1000","Master Terapet Warrior","Combate",1000,20);
		Configuration.Desafios[33] = new Desafio(33,"grp.Terapets2Combates2000","PLAY_ACHIEVEMENT_COMBATES2000","King Terapet Warrior","Combate",2000,25);

		// Multiplayer tiers use slots 34 to 43. Goals run from 5 to 10000 and rewards from 1 to
		// 50.
		Configuration.Desafios[34] = new Desafio(34,"grp.Terapets2Multi5","PLAY_ACHIEVEMENT_MULTI5","5 MultiPlayer Victories","MultiPlayer",5,1);
		// Like the first capture and victory tiers, the first multiplayer tier has 1 as its second
		// number. Later tiers repeat 5 across 25 to 250.
		Configuration.Desafios[35] = new Desafio(35,"grp.Terapets2Multi25","PLAY_ACHIEVEMENT_MULTI25","25 MultiPlayer Victories","MultiPlayer",25,5);
		Configuration.Desafios[36] = new Desafio(36,"grp.Terapets2Multi50","PLAY_ACHIEVEMENT_MULTI50","50 MultiPlayer Victories","MultiPlayer",50,5);
		Configuration.Desafios[37] = new Desafio(37,"grp.Terapets2Multi100","PLAY_ACHIEVEMENT_MULTI100","100 MultiPlayer Victories","MultiPlayer",100,5);
		Configuration.Desafios[38] = new Desafio(38,"grp.Terapets2Multi250","PLAY_ACHIEVEMENT_MULTI250","250 MultiPlayer Victories","MultiPlayer",250,5);
		Configuration.Desafios[39] = new Desafio(39,"grp.Terapets2Multi500","PLAY_ACHIEVEMENT_MULTI500","500 MultiPlayer Victories","MultiPlayer",500,10);
		Configuration.Desafios[40] = new Desafio(40,"grp.Terapets2Multi1000","PLAY_ACHIEVEMENT_MULTI1000","1000 MultiPlayer Victories","MultiPlayer",1000,15);
		Configuration.Desafios[41] = new Desafio(41,"grp.Terapets2Multi2500","PLAY_ACHIEVEMENT_MULTI2500","2500 MultiPlayer Victories","MultiPlayer",2500,20);
		Configuration.Desafios[42] = new Desafio(42,"grp.Terapets2Multi5000","PLAY_ACHIEVEMENT_MULTI5000","5000 MultiPlayer Victories","MultiPlayer",5000,30);
		// Slot 43 ends the contiguous run 16 to 43, and slot 44 picks up the capture tiers. With
		// every slot from 1 to 55 assigned exactly once in this method, slot 0 is the only null
		// left.
		Configuration.Desafios[43] = new Desafio(43,"grp.Terapets2Multi10000","PLAY_ACHIEVEMENT_MULTI10000","World Terapet Master","MultiPlayer",10000,50);
	}

}
