/*
 * Builds the item catalogue in Configuration.Objects with one static call to Inicializar. The call
 * stores 707 as Configuration.CantidadMaximaObjectos and allocates one more slot than that, so
 * indices 0 through 707 all exist. It fills every slot with a parameterless Objeto, then
 * overwrites slots 1 through 707 with described entries whose first argument repeats the slot
 * index. Entries are grouped by their category string. The fifth argument is a text whose layout
 * depends on the group, from a bare keyword to comma- or "!"-separated fields. Each call allocates
 * a fresh array, so holders of the previous array keep the old entries.
 */
using UnityEngine;

/// <summary>
/// Has no fields of its own. All its work is done by the static Inicializar, which writes into
/// static members of Configuration, so the class needs no instance to be useful. The count set
/// inside Inicializar fixes the array length, and every index written below must stay lower than
/// that length, or the assignment throws before later entries are written.
/// </summary>
public class ConfigurationItems {

	//---------------------------------------	ATTENTION        -------------------------------------
	//You have here all the items that you can have in your game. If you add or remove an item you will have to update the variable CantidadMaximaObjectos
	//You have here all the instructions to make work your items.
	//Tambien tenemos aqui la relacion de todos los objetos. Si añades o quitas un objeto se debera actualizar la variable CantidadMaximaObjectos.
	public ConfigurationItems(){

	}

	/// <summary>
	/// Rebuilds Configuration.Objects from scratch in three steps: set the count, allocate and fill
	/// every slot with a default Objeto, then overwrite the described entries one by one. The size
	/// must be stored before the allocation, because the allocation reads it. Each entry assignment
	/// writes a different slot, so their relative order does not change the result. Calling this
	/// twice replaces both the count and the array, and the second array holds newly created Objeto
	/// instances rather than the earlier ones.
	/// </summary>
	public static void Inicializar(){

		//--------------------- TYPES OF ITEMS--------------------------
		//BASE ID ---- BASE CATEGORY ------- BASE TITLE ----------------- BASE DESCRIPTION ---------------------------------             BASE TEXTO ----------------------------------- BASE PRIZE AD ---------  BASE PRIZE AP



		Configuration.CantidadMaximaObjectos = 707;

		// Allocates CantidadMaximaObjectos + 1 slots, which is 708 with a count of 707. IDs start
		// at 1 and the highest ID, 707, is used directly as an index, so slot 0 is the extra one.
		// If the count were lowered without removing the higher entries, the first write past the
		// end would throw IndexOutOfRangeException and leave every later slot at its default. For
		// example, with a count of 706 that write is Objects[707].
		Configuration.Objects = new Objeto[Configuration.CantidadMaximaObjectos+1];
		// Puts a parameterless Objeto into every slot, including 0, so no element stays null even
		// if a slot is not overwritten later. With the entries as they stand, every slot from 1 to
		// 707 is replaced below. The defaults therefore matter for slot 0 and for any slot left
		// unassigned when an entry is removed.
		for(int i=0;i<Configuration.Objects.Length;i++){
			Configuration.Objects[i] = new Objeto();
		}
		
		// Replaces the default that the loop put in slot 0 with another parameterless Objeto. Slot
		// 0 therefore ends up as a default item with no category or title passed in, and described
		// items begin at index 1.
		Configuration.Objects[0] = new Objeto ();



		// Each described entry passes ten arguments in order: an ID equal to the slot index, a
		// category string, a title, a description, an effect text, two integers, a text that is
		// "0" or "1", an integer, and a final integer. The header comment above names the first
		// five by position. The base ocarinas carry their effect as four comma-separated numbers,
		// with the non-zero value, here 2, in the second field. Both integers after the effect
		// text are 0.
		Configuration.Objects[1] = new Objeto (1, "Amuletos", "Beginner Ocarina", "With this Ocarine you can catch the pets using the Letters A,S and D.", "0,2,0,0", 0, 0, "0", -1, 0);
		// The Vip ocarina differs from the base one just above in four places. The number 2 moves
		// from the second comma field to the fourth, the seventh argument becomes 33 instead of 0,
		// and the eighth becomes "1" instead of "0". The ninth argument is 1, the ID of the base
		// ocarina listed just before it. The Intermediate and Expert pairs below follow the same
		// pattern, with 3 and 5 as the ninth argument.
		Configuration.Objects[2] = new Objeto (2, "Amuletos", "Beginner Ocarina Vip", "With this Ocarine you can catch the pets using the Letters A,S,D and F.", "0,0,0,2", 0, 33, "1", 1, 0);


		// The Intermediate base ocarina repeats the base layout with 7 in the second comma field.
		// Its description lists five letters, one more than the Beginner Vip entry above.
		Configuration.Objects[3] = new Objeto (3, "Amuletos", "Intermediate Ocarina", "With this Ocarine you can catch the pets using the Letters A,S,D,F and H.", "0,7,0,0", 0, 0, "0", -1, 0);
		// The Intermediate Vip entry mirrors that pattern: 7 moves to the fourth field, the
		// seventh argument is 99, the eighth is "1", and the ninth argument 3 points back to slot
		// 3, the Intermediate base ocarina.
		Configuration.Objects[4] = new Objeto (4, "Amuletos", "Intermediate Ocarina Vip", "With this Ocarine you can catch the pets using the Letters A,S,D,F,H and J.", "0,0,0,7", 0, 99, "1",3, 0);



		// The Expert ocarinas complete the ladder with 29 in the effect text. Across the three
		// tiers the value climbs 2, 7, 29, while the letter list in the descriptions grows by one
		// per entry, from A,S,D up to eight letters ending in L.
		Configuration.Objects[5] = new Objeto (5, "Amuletos", "Expert Ocarina", "With this Ocarine you can catch the pets using the Letters A,S,D,F,H,J and K.", "0,29,0,0", 0, 0, "0", -1, 0);
		// Expert Vip passes 150 as the seventh argument and 5 as the ninth, the ID of Expert
		// Ocarina in slot 5. The three Vip ocarinas are the only rows in this catalogue whose
		// ninth argument is not -1.
		Configuration.Objects[6] = new Objeto (6, "Amuletos", "Expert Ocarina Vip", "With this Ocarine you can catch the pets using the Letters A,S,D,F,H,J,K and L.", "0,0,0,29", 0, 150, "1",5, 0);




		// InGame potions encode their effect as a keyword and a number separated by a comma. The
		// number after CureState pairs with the state named in the title: Frozen 1, Asleep 2,
		// Poisoned 3, Paralyzed 4 and Burned 5. The Potenciador Estados rows later on use the same
		// numbering for Congelar, Dormir, Envenenar, Paralizar and Quemar. InGame rows are the
		// only items besides Huevo 1 with a non-zero sixth argument, and their seventh argument is
		// 0.
		Configuration.Objects[7] = new Objeto (7, "InGame", "Frozen Potion", "This potion cures a pet from the Frozen State.", "CureState,1", 2500, 0, "0", -1, 0);
		Configuration.Objects[8] = new Objeto (8, "InGame", "Poisoned Potion", "This potion cures a pet from the Poisoned State.", "CureState,3", 5000, 0, "0", -1, 0);
		Configuration.Objects[9] = new Objeto (9, "InGame", "Paralyzed Potion", "This potion cures a pet from the Paralyzed State.", "CureState,4", 8500, 0, "0", -1, 0);
		Configuration.Objects[10] = new Objeto (10, "InGame", "Burned Potion", "This potion cures a pet from the Burned State.", "CureState,5", 5000, 0, "0", -1, 0);
		// Asleep Potion is listed after Burned Potion even though its CureState number, 2, is
		// lower. Slot order here does not follow the state number, so the state a potion cures has
		// to be read from the number after CureState, not from the slot.
		Configuration.Objects[11] = new Objeto (11, "InGame", "Asleep Potion", "This potion cures a pet from the Asleep State.", "CureState,2", 8500, 0, "0", -1, 0);
		// Revive, like CureAll further down, is a bare keyword with no comma part, unlike
		// CureState and GetPS. Life Gem and Start Potion both pass 25000 as the sixth argument,
		// the highest value among the InGame rows.
		Configuration.Objects[12] = new Objeto (12, "InGame", "Life Gem", "Life Gem revives one pet with all the PS and without any State.", "Revive", 25000, 0, "0", -1, 0);
		// GetPS carries a single amount after the comma, and the description states the same
		// figure: 30 here, 100 for Banana and 200 for Watermelon. The sixth argument rises
		// alongside it, 300, 5000 and 20000, so apart from their text the three fruits differ only
		// in these two values.
		Configuration.Objects[13] = new Objeto (13, "InGame", "Cherry", "This fruit recover 30 of PS of one Pet.", "GetPS,30", 300, 0, "0", -1, 0);
		Configuration.Objects[14] = new Objeto (14, "InGame", "Banana", "This fruit recover 100 of PS of one Pet.", "GetPS,100", 5000, 0, "0", -1, 0);
		Configuration.Objects[15] = new Objeto (15, "InGame", "Watermelon", "This fruit recover 200 of PS of one Pet.", "GetPS,200", 20000, 0, "0", -1, 0);
		// CureAll covers what the description calls recovering all PS and curing every state.
		// Compare Life Gem, which uses the keyword Revive with the same sixth argument.
		Configuration.Objects[16] = new Objeto (16, "InGame", "Start Potion", "This potion recover all the ps of a pet and cures all the Stats.", "CureAll", 25000, 0, "0", -1, 0);




		// OutGame rows use the keyword LevelUp followed by a stat code. The sixth argument is
		// written 00, which C# reads as the integer literal 0, so these rows hold 0 there and 15
		// as the seventh argument. Like the Vip ocarinas they pass "1" in the eighth position, and
		// they are the only non-Vip rows that do.
		Configuration.Objects[17] = new Objeto (17, "OutGame", "Attack Up", "This item increase the attack of a Pet in 1 point.", "LevelUp,AT",00, 15, "1", -1, 0);
		Configuration.Objects[18] = new Objeto (18, "OutGame", "Defense Up", "This item increase the defense of a Pet in 1 point.", "LevelUp,DF",00, 15, "1", -1, 0);
		Configuration.Objects[19] = new Objeto (19, "OutGame", "Speed Up", "This item increase the speed of a Pet in 1 point.", "LevelUp,VE",00, 15, "1", -1, 0);
		// The descriptions in this group state what each stat code names. AT is attack, DF is
		// defense, VE is speed, AT_EXP is Special Attack, DF_EXP is Special Defense and PS is
		// health. The equipment rows further down reuse these same codes inside their Potenciador
		// Caracteristicas text.
		Configuration.Objects[20] = new Objeto (20, "OutGame", "Attack Sp Up", "This item increase the Special Attack of a Pet in 1 point.", "LevelUp,AT_EXP",00, 15, "1", -1, 0);
		Configuration.Objects[21] = new Objeto (21, "OutGame", "Defense Sp Up", "This item increase the Special Defense of a Pet in 1 point.", "LevelUp,DF_EXP",00, 15, "1", -1, 0);
		// PS appears only here and in no equipment row, so health can be raised through this item
		// but not through the stat gear below.
		Configuration.Objects[22] = new Objeto (22, "OutGame", "Health Up", "This item increase the health of a Pet in 1 point.", "LevelUp,PS",00, 15, "1", -1, 0);

		// Mushroom uses the code Level instead of a stat. Its seventh argument is 33, compared
		// with the 15 shared by the six stat items above.
		Configuration.Objects[23] = new Objeto (23, "OutGame", "Mushroom", "This item increase the level of a Pet in 1 point.", "LevelUp,Level",00, 33, "1", -1, 0);



		// Key Objects reuse the four-field comma layout of the base ocarinas, with the value in
		// the second field: 8, 10, 14 and 19 across these four rows. Their description repeats the
		// title, and both integer arguments are 0.
		Configuration.Objects[24] = new Objeto (24, "Key Objects", "Esfera de Afinidad", "Esfera de Afinidad", "0,8,0,0", 0, 0, "0", -1, 0);
		Configuration.Objects[25] = new Objeto (25, "Key Objects", "Esfera de Afinidad x3", "Esfera de Afinidad x3", "0,10,0,0", 0, 0, "0", -1, 0);
		Configuration.Objects[26] = new Objeto (26, "Key Objects", "Esfera de Afinidad x5", "Esfera de Afinidad x5", "0,14,0,0", 0, 0, "0", -1, 0);
		Configuration.Objects[27] = new Objeto (27, "Key Objects", "Esfera de Cura", "Esfera de Cura", "0,19,0,0", 0, 0, "0", -1, 0);


		// Evolution rocks share the parameterless effect text Evolucion, so only the title and the
		// seventh argument tell them apart. That argument ranges from 71 for Poison Rock to 153
		// for UltraRock. Their category is Equipar, the same as the stat gear that follows, so the
		// category alone does not separate evolution items from equipment; the effect text does.
		Configuration.Objects[28] = new Objeto (28, "Equipar", "Volcanic Rock", "Evolution Rock", "Evolucion", 0, 94, "0", -1, 0);
		Configuration.Objects[29] = new Objeto (29, "Equipar", "Ray Rock", "Ray Rock", "Evolucion", 0, 123, "0", -1, 0);
		Configuration.Objects[30] = new Objeto (30, "Equipar", "Bramble Rock", "Bramble Rock", "Evolucion", 0, 82, "0", -1, 0);
		Configuration.Objects[31] = new Objeto (31, "Equipar", "Breeze Rock", "Breeze Rock", "Evolucion", 0, 143, "0", -1, 0);
		Configuration.Objects[32] = new Objeto (32, "Equipar", "Frozen Rock", "Frozen Rock", "Evolucion", 0, 115, "0", -1, 0);
		Configuration.Objects[33] = new Objeto (33, "Equipar", "Buried Rock", "Buried Rock", "Evolucion", 0, 110, "0", -1, 0);
		Configuration.Objects[34] = new Objeto (34, "Equipar", "Kick Rock", "Kick Rock", "Evolucion", 0, 136, "0", -1, 0);
		Configuration.Objects[35] = new Objeto (35, "Equipar", "Wind Rock", "Wind Rock", "Evolucion", 0, 130, "0", -1, 0);
		Configuration.Objects[36] = new Objeto (36, "Equipar", "Poison Rock", "Poison Rock", "Evolucion", 0, 71, "0", -1, 0);
		Configuration.Objects[37] = new Objeto (37, "Equipar", "UltraRock", "UltraRock", "Evolucion", 0, 153, "0", -1, 0);
		Configuration.Objects[38] = new Objeto (38, "Equipar", "Espiritual Rock", "Espiritual Rock", "Evolucion", 0, 121, "0", -1, 0);
		Configuration.Objects[39] = new Objeto (39, "Equipar", "Golden Rock", "Golden Rock", "Evolucion", 0, 106, "0", -1, 0);
		Configuration.Objects[40] = new Objeto (40, "Equipar", "Chip", "Chip", "Evolucion", 0, 117, "0", -1, 0);
		Configuration.Objects[41] = new Objeto (41, "Equipar", "Larva Rock", "Larva Rock", "Evolucion", 0, 122, "0", -1, 0);


		//Equipamiento
		Configuration.Objects[42] = new Objeto (42, "Equipar", "Sortija Afilada", "", "Potenciador Caracteristicas,1,AT_EXP,10", 0, 13, "0", -1, 0);
		// Equipment from slot 42 onward uses the effect text "Potenciador
		// Caracteristicas,1,stat,amount", four comma fields with the stat codes from the OutGame
		// rows. In this block the stat is AT_EXP, and the amount rises by 10 per slot, from 10 at
		// slot 42 to 100 at slot 51. The descriptions are empty strings. The seventh argument does
		// not rise with the amount: slot 45, amount 40, holds 36, below slot 44's 59 for amount
		// 30.
		Configuration.Objects[43] = new Objeto (43, "Equipar", "Baculo de Piedra", "", "Potenciador Caracteristicas,1,AT_EXP,20", 0, 27, "0", -1, 0);
		Configuration.Objects[44] = new Objeto (44, "Equipar", "Gorro Magestuoso", "", "Potenciador Caracteristicas,1,AT_EXP,30", 0, 59, "0", -1, 0);
		Configuration.Objects[45] = new Objeto (45, "Equipar", "Orbe Tenebroso", "", "Potenciador Caracteristicas,1,AT_EXP,40", 0, 36, "0", -1, 0);
		Configuration.Objects[46] = new Objeto (46, "Equipar", "Brazalete de Poder", "", "Potenciador Caracteristicas,1,AT_EXP,50", 0, 153, "0", -1, 0);
		Configuration.Objects[47] = new Objeto (47, "Equipar", "Escama Magica", "", "Potenciador Caracteristicas,1,AT_EXP,60", 0, 198, "0", -1, 0);
		Configuration.Objects[48] = new Objeto (48, "Equipar", "Anillo Mestizo", "", "Potenciador Caracteristicas,1,AT_EXP,70", 0, 544, "0", -1, 0);
		Configuration.Objects[49] = new Objeto (49, "Equipar", "Orbe Antiguo", "", "Potenciador Caracteristicas,1,AT_EXP,80", 0, 502, "0", -1, 0);
		Configuration.Objects[50] = new Objeto (50, "Equipar", "Orbe Brillante", "", "Potenciador Caracteristicas,1,AT_EXP,90", 0, 1082, "0", -1, 0);
		Configuration.Objects[51] = new Objeto (51, "Equipar", "Baculo Magico", "", "Potenciador Caracteristicas,1,AT_EXP,100", 0, 1738, "0", -1, 0);
		
		// Same layout with stat AT. Amounts go from 10 to 100 in steps of 10 across slots 52 to
		// 61. The seventh argument again does not follow the amount: 685 for amount 100 at slot
		// 61, against 772 for amount 90 at slot 60.
		Configuration.Objects[52] = new Objeto (52, "Equipar", "Guante de Poder", "", "Potenciador Caracteristicas,1,AT,10", 0, 15, "0", -1, 0);
		Configuration.Objects[53] = new Objeto (53, "Equipar", "Daga Oxidada", "", "Potenciador Caracteristicas,1,AT,20", 0, 15, "0", -1, 0);
		Configuration.Objects[54] = new Objeto (54, "Equipar", "Dardo Energico", "", "Potenciador Caracteristicas,1,AT,30", 0, 58, "0", -1, 0);
		Configuration.Objects[55] = new Objeto (55, "Equipar", "Hoz de bronce", "", "Potenciador Caracteristicas,1,AT,40", 0, 132, "0", -1, 0);
		Configuration.Objects[56] = new Objeto (56, "Equipar", "Doble Sable", "", "Potenciador Caracteristicas,1,AT,50", 0, 74, "0", -1, 0);
		Configuration.Objects[57] = new Objeto (57, "Equipar", "Mandoble Eterno", "", "Potenciador Caracteristicas,1,AT,60", 0, 323, "0", -1, 0);
		Configuration.Objects[58] = new Objeto (58, "Equipar", "Lanza Larga", "", "Potenciador Caracteristicas,1,AT,70", 0, 508, "0", -1, 0);
		Configuration.Objects[59] = new Objeto (59, "Equipar", "Daga Real", "", "Potenciador Caracteristicas,1,AT,80", 0, 522, "0", -1, 0);
		Configuration.Objects[60] = new Objeto (60, "Equipar", "Hoz Dorada", "", "Potenciador Caracteristicas,1,AT,90", 0, 772, "0", -1, 0);
		Configuration.Objects[61] = new Objeto (61, "Equipar", "Espada Maldita", "", "Potenciador Caracteristicas,1,AT,100", 0, 685, "0", -1, 0);
		
		// The DF block runs in descending order and has eight rows, with amounts 100, 90, 70, 60,
		// 40, 30, 20 and 10. A DF row with amount 80 sits apart at slot 301, so anything that
		// expects each stat to occupy one unbroken run of slots has to look there as well.
		Configuration.Objects[62] = new Objeto (62, "Equipar", "Armadura Hechizada", "", "Potenciador Caracteristicas,1,DF,100", 0, 526, "0", -1, 0);
		Configuration.Objects[63] = new Objeto (63, "Equipar", "Coraza Brillante", "", "Potenciador Caracteristicas,1,DF,90", 0, 918, "0", -1, 0);
		Configuration.Objects[64] = new Objeto (64, "Equipar", "Escudo Luminoso", "", "Potenciador Caracteristicas,1,DF,70", 0, 391, "0", -1, 0);
		Configuration.Objects[65] = new Objeto (65, "Equipar", "Guante Raro", "", "Potenciador Caracteristicas,1,DF,60", 0, 150, "0", -1, 0);
		Configuration.Objects[66] = new Objeto (66, "Equipar", "Armadura Vieja", "", "Potenciador Caracteristicas,1,DF,40", 0, 98, "0", -1, 0);
		Configuration.Objects[67] = new Objeto (67, "Equipar", "Escudo Viejo", "", "Potenciador Caracteristicas,1,DF,30", 0, 56, "0", -1, 0);
		Configuration.Objects[68] = new Objeto (68, "Equipar", "Cinturon de Piel", "", "Potenciador Caracteristicas,1,DF,20", 0, 17, "0", -1, 0);
		Configuration.Objects[69] = new Objeto (69, "Equipar", "Guantelete Sagrado", "", "Potenciador Caracteristicas,1,DF,10", 0, 15, "0", -1, 0);
		
		// DF_EXP returns to ascending order, from 10 at slot 70 to 100 at slot 79, with all ten
		// steps present. The largest seventh argument in this block, 1675, belongs to the largest
		// amount.
		Configuration.Objects[70] = new Objeto (70, "Equipar", "Capa Protectora", "", "Potenciador Caracteristicas,1,DF_EXP,10", 0, 15, "0", -1, 0);
		Configuration.Objects[71] = new Objeto (71, "Equipar", "Manto Guardian", "", "Potenciador Caracteristicas,1,DF_EXP,20", 0, 32, "0", -1, 0);
		Configuration.Objects[72] = new Objeto (72, "Equipar", "Cota de Malla", "", "Potenciador Caracteristicas,1,DF_EXP,30", 0, 20, "0", -1, 0);
		Configuration.Objects[73] = new Objeto (73, "Equipar", "Espejo Magico", "", "Potenciador Caracteristicas,1,DF_EXP,40", 0, 129, "0", -1, 0);
		Configuration.Objects[74] = new Objeto (74, "Equipar", "Capa Dorada", "", "Potenciador Caracteristicas,1,DF_EXP,50", 0, 109, "0", -1, 0);
		Configuration.Objects[75] = new Objeto (75, "Equipar", "Esfera Protectora", "", "Potenciador Caracteristicas,1,DF_EXP,60", 0, 292, "0", -1, 0);
		Configuration.Objects[76] = new Objeto (76, "Equipar", "Escudo Mistico", "", "Potenciador Caracteristicas,1,DF_EXP,70", 0, 296, "0", -1, 0);
		Configuration.Objects[77] = new Objeto (77, "Equipar", "Manto Magnifico", "", "Potenciador Caracteristicas,1,DF_EXP,80", 0, 455, "0", -1, 0);
		Configuration.Objects[78] = new Objeto (78, "Equipar", "Esfera Blindada", "", "Potenciador Caracteristicas,1,DF_EXP,90", 0, 557, "0", -1, 0);
		Configuration.Objects[79] = new Objeto (79, "Equipar", "Capa Divina", "", "Potenciador Caracteristicas,1,DF_EXP,100", 0, 1675, "0", -1, 0);

		// VE is listed from high to low, 100 at slot 80 down to 10 at slot 89. Slot 81, amount 90,
		// has the block's largest seventh argument, 1137, above the 768 of the amount-100 row.
		Configuration.Objects[80] = new Objeto (80, "Equipar", "Nube de Terason", "", "Potenciador Caracteristicas,1,VE,100", 0, 768, "0", -1, 0);
		Configuration.Objects[81] = new Objeto (81, "Equipar", "Bota Ligera", "", "Potenciador Caracteristicas,1,VE,90", 0, 1137, "0", -1, 0);
		Configuration.Objects[82] = new Objeto (82, "Equipar", "Huella de Dragon", "", "Potenciador Caracteristicas,1,VE,80", 0, 647, "0", -1, 0);
		Configuration.Objects[83] = new Objeto (83, "Equipar", "Corona de Hielo", "", "Potenciador Caracteristicas,1,VE,70", 0, 408, "0", -1, 0);
		Configuration.Objects[84] = new Objeto (84, "Equipar", "Escama Veloz", "", "Potenciador Caracteristicas,1,VE,60", 0, 225, "0", -1, 0);
		Configuration.Objects[85] = new Objeto (85, "Equipar", "Anillo Temporal", "", "Potenciador Caracteristicas,1,VE,50", 0, 58, "0", -1, 0);
		Configuration.Objects[86] = new Objeto (86, "Equipar", "Aguja Plateada", "", "Potenciador Caracteristicas,1,VE,40", 0, 91, "0", -1, 0);
		Configuration.Objects[87] = new Objeto (87, "Equipar", "Esfera de Chispas", "", "Potenciador Caracteristicas,1,VE,30", 0, 44, "0", -1, 0);
		Configuration.Objects[88] = new Objeto (88, "Equipar", "Bota Mistica", "", "Potenciador Caracteristicas,1,VE,20", 0, 14, "0", -1, 0);
		Configuration.Objects[89] = new Objeto (89, "Equipar", "Ceniza Hechizada", "", "Potenciador Caracteristicas,1,VE,10", 0, 17, "0", -1, 0);


		//Reductores de Stats
		Configuration.Objects[90] = new Objeto (90, "Equipar", "Cadenas Rigidas", "Reductor Ataque", "Potenciador Caracteristicas,2,AT,10", 0, 17, "0", -1, 0);
		// The reducers, starting with slot 90, keep the four-field layout but put 2 in the second
		// field where the boosters put 1; their descriptions say Reductor. Each stat here has five
		// rows with amounts 10 to 50. Unlike the boosters, the descriptions restate the stat and
		// amount, for example Reductor Ataque 20 alongside AT,20.
		Configuration.Objects[91] = new Objeto (91, "Equipar", "Medallon de  Sollow", "Reductor Ataque 20", "Potenciador Caracteristicas,2,AT,20", 0, 15, "0", -1, 0);
		Configuration.Objects[92] = new Objeto (92, "Equipar", "Cepo Mecanico", "Reductor Ataque 30", "Potenciador Caracteristicas,2,AT,30", 0, 40, "0", -1, 0);
		Configuration.Objects[93] = new Objeto (93, "Equipar", "Foco Deslumbrador", "Reductor Ataque 40", "Potenciador Caracteristicas,2,AT,40", 0, 84, "0", -1, 0);
		Configuration.Objects[94] = new Objeto (94, "Equipar", "Estrella Oscura", "Reductor Ataque 50", "Potenciador Caracteristicas,2,AT,50", 0, 128, "0", -1, 0);
		
		// AT_EXP reducers, five rows with amounts 10 to 50. The description Reductor Ataque
		// Especial agrees with the Special Attack meaning that AT_EXP has in the OutGame rows.
		Configuration.Objects[95] = new Objeto (95, "Equipar", "Lagrima de Acero", "Reductor Ataque Especial 10", "Potenciador Caracteristicas,2,AT_EXP,10", 0, 11, "0", -1, 0);
		Configuration.Objects[96] = new Objeto (96, "Equipar", "Nota Helada", "Reductor Ataque Especial 20", "Potenciador Caracteristicas,2,AT_EXP,20", 0, 25, "0", -1, 0);
		Configuration.Objects[97] = new Objeto (97, "Equipar", "Piramide de Luz", "Reductor Ataque Especial 30", "Potenciador Caracteristicas,2,AT_EXP,30", 0, 63, "0", -1, 0);
		Configuration.Objects[98] = new Objeto (98, "Equipar", "Aro Volcanico", "Reductor Ataque Especial 40", "Potenciador Caracteristicas,2,AT_EXP,40", 0, 82, "0", -1, 0);
		Configuration.Objects[99] = new Objeto (99, "Equipar", "Rueda Solar", "Reductor Ataque Especial 50", "Potenciador Caracteristicas,2,AT_EXP,50", 0, 81, "0", -1, 0);
		
		// DF_EXP reducers. In this section the stats come in the order AT, AT_EXP, DF_EXP, DF, VE,
		// which differs from the booster section, so a reducer's slot cannot be worked out from
		// its stat and amount alone.
		Configuration.Objects[100] = new Objeto (100, "Equipar", "Joya toxica", "Reductor Defensa Especial 10", "Potenciador Caracteristicas,2,DF_EXP,10", 0, 13, "0", -1, 0);
		Configuration.Objects[101] = new Objeto (101, "Equipar", "Rama Electrica", "Reductor Defensa Especial 20", "Potenciador Caracteristicas,2,DF_EXP,20", 0, 16, "0", -1, 0);
		Configuration.Objects[102] = new Objeto (102, "Equipar", "Flor Lirica", "Reductor Defensa Especial 30", "Potenciador Caracteristicas,2,DF_EXP,30", 0, 41, "0", -1, 0);
		Configuration.Objects[103] = new Objeto (103, "Equipar", "Cinturon de Piedra", "Reductor Defensa Especial 40", "Potenciador Caracteristicas,2,DF_EXP,40", 0, 49, "0", -1, 0);
		Configuration.Objects[104] = new Objeto (104, "Equipar", "Arpa Lunar", "Reductor Defensa Especial 50", "Potenciador Caracteristicas,2,DF_EXP,50", 0, 68, "0", -1, 0);
		
		// DF reducers, amounts 10 to 50 in slots 105 to 109. Their seventh arguments go 16, 11,
		// 38, 38, 89, so two amounts share the same value.
		Configuration.Objects[105] = new Objeto (105, "Equipar", "Runa Tera", "Reductor Defensa 10", "Potenciador Caracteristicas,2,DF,10", 0, 16, "0", -1, 0);
		Configuration.Objects[106] = new Objeto (106, "Equipar", "Peonza Sonica", "Reductor Defensa 20", "Potenciador Caracteristicas,2,DF,20", 0, 11, "0", -1, 0);
		Configuration.Objects[107] = new Objeto (107, "Equipar", "Hoja Herida", "Reductor Defensa 30", "Potenciador Caracteristicas,2,DF,30", 0, 38, "0", -1, 0);
		Configuration.Objects[108] = new Objeto (108, "Equipar", "Lamina de Cristal", "Reductor Defensa 40", "Potenciador Caracteristicas,2,DF,40", 0, 38, "0", -1, 0);
		Configuration.Objects[109] = new Objeto (109, "Equipar", "Copa Maldita", "Reductor Defensa 50", "Potenciador Caracteristicas,2,DF,50", 0, 89, "0", -1, 0);
		
		// VE reducers close the stat section at slot 114. Slot 115 begins the state gear, which
		// uses a different keyword and a numeric state field instead of a stat code.
		Configuration.Objects[110] = new Objeto (110, "Equipar", "Cinta Ligera", "Reductor Velocidad 10", "Potenciador Caracteristicas,2,VE,10", 0, 12, "0", -1, 0);
		Configuration.Objects[111] = new Objeto (111, "Equipar", "Disco Iluminado", "Reductor Velocidad 20", "Potenciador Caracteristicas,2,VE,20", 0, 26, "0", -1, 0);
		Configuration.Objects[112] = new Objeto (112, "Equipar", "Rueda Agrietada", "Reductor Velocidad 30", "Potenciador Caracteristicas,2,VE,30", 0, 44, "0", -1, 0);
		Configuration.Objects[113] = new Objeto (113, "Equipar", "Muelle Malefico", "Reductor Velocidad 40", "Potenciador Caracteristicas,2,VE,40", 0, 100, "0", -1, 0);
		Configuration.Objects[114] = new Objeto (114, "Equipar", "Reloj Antiguo", "Reductor Velocidad 50", "Potenciador Caracteristicas,2,VE,50", 0, 144, "0", -1, 0);


		//Potenciadores Estados Alterados
		//Congelacion
		Configuration.Objects[115] = new Objeto (115, "Equipar", "Cubo de Hielo", "Congelar + 10%", "Potenciador Estados,1,1,10", 0, 13, "0", -1, 0);
		// State gear, starting with slot 115, uses "Potenciador Estados,direction,state,amount".
		// As with the stat reducers, rows whose description shows + carry 1 in the second field
		// and rows showing - carry 2. The third field is the state number shared with CureState, 1
		// alongside Congelar here. The last field equals the percentage in the description, for
		// example 20 with Congelar + 20%.
		Configuration.Objects[116] = new Objeto (116, "Equipar", "Bomba de Nieve", "Congelar + 20%", "Potenciador Estados,1,1,20", 0, 39, "0", -1, 0);
		Configuration.Objects[117] = new Objeto (117, "Equipar", "Agua Helada", "Congelar + 30%", "Potenciador Estados,1,1,30", 0, 47, "0", -1, 0);

		// The title ends in two trailing spaces, which are part of the string. Any exact text
		// comparison or width measurement of this title includes them.
		Configuration.Objects[118] = new Objeto (118, "Equipar", "Doble Estalactita  ", "Congelar + 40%", "Potenciador Estados,1,1,40", 0, 160, "0", -1, 0);
		Configuration.Objects[119] = new Objeto (119, "Equipar", "Cubo Refrigerador", "Congelar + 50%", "Potenciador Estados,1,1,50", 0, 82, "0", -1, 0);
		
		// The minus rows for state 1 list amounts from 50 down to 10. Slots 120 and 121 both carry
		// 147 as the seventh argument, although their amounts are 50 and 40.
		Configuration.Objects[120] = new Objeto (120, "Equipar", "Aro de Calor", "Congelar - 50%", "Potenciador Estados,2,1,50", 0, 147, "0", -1, 0);
		Configuration.Objects[121] = new Objeto (121, "Equipar", "Circulo de Velas", "Congelar - 40%", "Potenciador Estados,2,1,40", 0, 147, "0", -1, 0);
		Configuration.Objects[122] = new Objeto (122, "Equipar", "Esfera Termica", "Congelar - 30%", "Potenciador Estados,2,1,30", 0, 42, "0", -1, 0);
		Configuration.Objects[123] = new Objeto (123, "Equipar", "Baston Termico", "Congelar - 20%", "Potenciador Estados,2,1,20", 0, 31, "0", -1, 0);
		Configuration.Objects[124] = new Objeto (124, "Equipar", "Agua Ardiente", "Congelar - 10%", "Potenciador Estados,2,1,10", 0, 15, "0", -1, 0);


		//Dormir
		
		Configuration.Objects[125] = new Objeto (125, "Equipar", "Cubo Hipnotico", "Dormir + 10%", "Potenciador Estados,1,2,10", 0, 13, "0", -1, 0);
		// The Dormir rows, starting at slot 125, use 2 as the state number, the value the Asleep
		// Potion passes to CureState. Amounts rise from 10 to 50 here.
		Configuration.Objects[126] = new Objeto (126, "Equipar", "Polvo Cegador", "Dormir + 20%", "Potenciador Estados,1,2,20", 0, 43, "0", -1, 0);
		Configuration.Objects[127] = new Objeto (127, "Equipar", "Caja Relajante", "Dormir + 30%", "Potenciador Estados,1,2,30", 0, 42, "0", -1, 0);
		Configuration.Objects[128] = new Objeto (128, "Equipar", "Diamante de SueÃ±o", "Dormir + 40%", "Potenciador Estados,1,2,40", 0, 112, "0", -1, 0);
		Configuration.Objects[129] = new Objeto (129, "Equipar", "Cuerno del Silencio", "Dormir + 50%", "Potenciador Estados,1,2,50", 0, 295, "0", -1, 0);
		
		// Envenenar + rows use state 3 and run from 50 down to 10, the reverse of the Dormir order
		// above. Within this section the amount is read from the last field, not inferred from
		// slot position.
		Configuration.Objects[130] = new Objeto (130, "Equipar", "Lengua Toxica", "Envenenar + 50%", "Potenciador Estados,1,3,50", 0, 182, "0", -1, 0);
		Configuration.Objects[131] = new Objeto (131, "Equipar", "Fruta Amarga", "Envenenar + 40%", "Potenciador Estados,1,3,40", 0, 95, "0", -1, 0);
		Configuration.Objects[132] = new Objeto (132, "Equipar", "Pincho Letal", "Envenenar + 30%", "Potenciador Estados,1,3,30", 0, 125, "0", -1, 0);
		Configuration.Objects[133] = new Objeto (133, "Equipar", "Polvo Venenoso", "Envenenar + 20%", "Potenciador Estados,1,3,20", 0, 58, "0", -1, 0);
		Configuration.Objects[134] = new Objeto (134, "Equipar", "Dardo Nocivo", "Envenenar + 10%", "Potenciador Estados,1,3,10", 0, 17, "0", -1, 0);
		
		// Paralizar + rows, state 4, with amounts rising from 10 to 50 across slots 135 to 139.
		// The matching minus rows sit later, at slots 150 to 154.
		Configuration.Objects[135] = new Objeto (135, "Equipar", "Boton Mental", "Paralizar + 10%", "Potenciador Estados,1,4,10", 0, 15, "0", -1, 0);
		Configuration.Objects[136] = new Objeto (136, "Equipar", "Brazalete Temporal", "Paralizar + 20%", "Potenciador Estados,1,4,20", 0, 34, "0", -1, 0);
		Configuration.Objects[137] = new Objeto (137, "Equipar", "Red Bloqueadora", "Paralizar + 30%", "Potenciador Estados,1,4,30", 0, 124, "0", -1, 0);
		Configuration.Objects[138] = new Objeto (138, "Equipar", "Collar Paralizante", "Paralizar + 40%", "Potenciador Estados,1,4,40", 0, 112, "0", -1, 0);
		Configuration.Objects[139] = new Objeto (139, "Equipar", "Aro Reductor", "Paralizar + 50%", "Potenciador Estados,1,4,50", 0, 325, "0", -1, 0);
		

	
		// Quemar rows use state 5, and both directions sit together. Slots 140 to 144 carry 1,
		// with amounts from 50 down to 10.
		Configuration.Objects[140] = new Objeto (140, "Equipar", "Diamante de Lava", "Quemar + 50%", "Potenciador Estados,1,5,50", 0, 139, "0", -1, 0);
		Configuration.Objects[141] = new Objeto (141, "Equipar", "Llama Fosilizada", "Quemar + 40%", "Potenciador Estados,1,5,40", 0, 177, "0", -1, 0);
		Configuration.Objects[142] = new Objeto (142, "Equipar", "Cordon de Fuego", "Quemar + 30%", "Potenciador Estados,1,5,30", 0, 81, "0", -1, 0);
		Configuration.Objects[143] = new Objeto (143, "Equipar", "Brasas de Dragon", "Quemar + 20%", "Potenciador Estados,1,5,20", 0, 22, "0", -1, 0);
		Configuration.Objects[144] = new Objeto (144, "Equipar", "Rubi Ardiente", "Quemar + 10%", "Potenciador Estados,1,5,10", 0, 15, "0", -1, 0);
		// Slots 145 to 149 carry 2 for state 5, with amounts from 10 up to 50. The largest seventh
		// argument among the state gear, 329, is at slot 149.
		Configuration.Objects[145] = new Objeto (145, "Equipar", "Joya Acuatica", "Quemar - 10%", "Potenciador Estados,2,5,10", 0, 14, "0", -1, 0);
		Configuration.Objects[146] = new Objeto (146, "Equipar", "Tronco Milagroso", "Quemar - 20%", "Potenciador Estados,2,5,20", 0, 26, "0", -1, 0);
		Configuration.Objects[147] = new Objeto (147, "Equipar", "Corneta Divina", "Quemar - 30%", "Potenciador Estados,2,5,30", 0, 125, "0", -1, 0);
		Configuration.Objects[148] = new Objeto (148, "Equipar", "Dado Acuatico", "Quemar - 40%", "Potenciador Estados,2,5,40", 0, 174, "0", -1, 0);
		Configuration.Objects[149] = new Objeto (149, "Equipar", "Caracola de Pinchos", "Quemar - 50%", "Potenciador Estados,2,5,50", 0, 329, "0", -1, 0);
		
		//Protecciones
		Configuration.Objects[150] = new Objeto (150, "Equipar", "Figura de Oro", "Paralizar - 50%", "Potenciador Estados,2,4,50", 0, 225, "0", -1, 0);
		// The protection section, starting at slot 150 with Paralizar - 50%, supplies the minus
		// side for states 4, 3 and 2. Together with the minus rows for states 1 and 5 above, each
		// state from 1 to 5 has five + rows and five - rows within slots 115 to 164.
		Configuration.Objects[151] = new Objeto (151, "Equipar", "Corona Luminosa", "Paralizar - 40%", "Potenciador Estados,2,4,40", 0, 184, "0", -1, 0);
		Configuration.Objects[152] = new Objeto (152, "Equipar", "Campana Cristalina", "Paralizar - 30%", "Potenciador Estados,2,4,30", 0, 110, "0", -1, 0);
		Configuration.Objects[153] = new Objeto (153, "Equipar", "Collar de Conchas", "Paralizar - 20%", "Potenciador Estados,2,4,20", 0, 59, "0", -1, 0);
		Configuration.Objects[154] = new Objeto (154, "Equipar", "Flor Amarga", "Paralizar - 10%", "Potenciador Estados,2,4,10", 0, 15, "0", -1, 0);
		
		// Envenenar - rows, state 3, with amounts from 10 to 50 across slots 155 to 159.
		Configuration.Objects[155] = new Objeto (155, "Equipar", "Petalo de Luz", "Envenenar - 10%", "Potenciador Estados,2,3,10", 0, 11, "0", -1, 0);
		Configuration.Objects[156] = new Objeto (156, "Equipar", "Esfera de Aislamiento", "Envenenar - 20%", "Potenciador Estados,2,3,20", 0, 37, "0", -1, 0);
		Configuration.Objects[157] = new Objeto (157, "Equipar", "Vitamina Mistica", "Envenenar - 30%", "Potenciador Estados,2,3,30", 0, 108, "0", -1, 0);
		Configuration.Objects[158] = new Objeto (158, "Equipar", "Baya Milagrosa", "Envenenar - 40%", "Potenciador Estados,2,3,40", 0, 54, "0", -1, 0);
		Configuration.Objects[159] = new Objeto (159, "Equipar", "Vacuna Sagrada", "Envenenar - 50%", "Potenciador Estados,2,3,50", 0, 196, "0", -1, 0);
		
		// Dormir - rows, state 2, with amounts from 50 down to 10. Slot 164 ends the state gear.
		Configuration.Objects[160] = new Objeto (160, "Equipar", "Roba Bostezos", "Dormir - 50%", "Potenciador Estados,2,2,50", 0, 116, "0", -1, 0);
		Configuration.Objects[161] = new Objeto (161, "Equipar", "CazasueÃ±os de Piel", "Dormir - 40%", "Potenciador Estados,2,2,40", 0, 74, "0", -1, 0);
		Configuration.Objects[162] = new Objeto (162, "Equipar", "Despertador Antiguo", "Dormir - 30%", "Potenciador Estados,2,2,30", 0, 72, "0", -1, 0);
		Configuration.Objects[163] = new Objeto (163, "Equipar", "Caja de SueÃ±os", "Dormir - 20%", "Potenciador Estados,2,2,20", 0, 60, "0", -1, 0);
		Configuration.Objects[164] = new Objeto (164, "Equipar", "Silvato Radiante", "Dormir - 10%", "Potenciador Estados,2,2,10", 0, 16, "0", -1, 0);



		//Equipamiento de Ataque


		Configuration.Objects[165] = new Objeto (165, "Equipar", "Flecha de Bronce", "Pote.AT. Normal  +10%", "Potenciador Ataques,1,1,10", 0, 11, "0", -1, 0);
		// Attack-type gear, from slot 165, uses "Potenciador Ataques,direction,type,amount", with
		// four rows per type and amounts from 10 to 40. The type number matches the name in the
		// description: 1 Normal, 2 Fire, 3 Water, 4 Electric, 5 Grass, 6 Ice, 7 Ground, 8
		// Fighting, 9 Air, 10 Bug, 11 Rock, 12 Psychic, 13 Poison, 14 Bionic, 15 Robot, 16 Metal
		// and 17 Espiritual. For example, slot 170 reads 1,2,20 and its description says Fire
		// +20%.
		Configuration.Objects[166] = new Objeto (166, "Equipar", "Flecha de Plata", "Pote.AT. Normal  +20%", "Potenciador Ataques,1,1,20", 0, 54, "0", -1, 0);
		Configuration.Objects[167] = new Objeto (167, "Equipar", "Flecha de Oro", "Pote.AT. Normal  +30%", "Potenciador Ataques,1,1,30", 0, 95, "0", -1, 0);
		Configuration.Objects[168] = new Objeto (168, "Equipar", "Flecha de Luz", "Pote.AT. Normal  +40%", "Potenciador Ataques,1,1,40", 0, 353, "0", -1, 0);
		
		// Type 2. Each type takes exactly four consecutive slots in type order, so the + row for
		// type t and amount a sits at 165 + 4*(t-1) + a/10 - 1. For type 2 and amount 30 that
		// gives 165 + 4 + 2 = 171, Antorcha Mecanica.
		Configuration.Objects[169] = new Objeto (169, "Equipar", "Antorcha Mitica", "Pote.AT. Fire  +10%", "Potenciador Ataques,1,2,10", 0, 13, "0", -1, 0);
		Configuration.Objects[170] = new Objeto (170, "Equipar", "Antorcha de Plasma", "Pote.AT. Fire  +20%", "Potenciador Ataques,1,2,20", 0, 66, "0", -1, 0);
		Configuration.Objects[171] = new Objeto (171, "Equipar", "Antorcha Mecanica", "Pote.AT. Fire  +30%", "Potenciador Ataques,1,2,30", 0, 67, "0", -1, 0);
		Configuration.Objects[172] = new Objeto (172, "Equipar", "Antorcha Volcanica", "Pote.AT. Fire  +40%", "Potenciador Ataques,1,2,40", 0, 375, "0", -1, 0);
		
		// Water, type 3. Applying the slot rule to type 3 and amount 10 gives 165 + 8 + 0 = 173,
		// this block's first slot.
		Configuration.Objects[173] = new Objeto (173, "Equipar", "Gota Fria", "Pote.AT. Water  +10%", "Potenciador Ataques,1,3,10", 0, 14, "0", -1, 0);
		Configuration.Objects[174] = new Objeto (174, "Equipar", "Gota de Agua", "Pote.AT. Water  +20%", "Potenciador Ataques,1,3,20", 0, 26, "0", -1, 0);
		Configuration.Objects[175] = new Objeto (175, "Equipar", "Gota de Rocio", "Pote.AT. Water  +30%", "Potenciador Ataques,1,3,30", 0, 67, "0", -1, 0);
		Configuration.Objects[176] = new Objeto (176, "Equipar", "Gota de Lluvia", "Pote.AT. Water  +40%", "Potenciador Ataques,1,3,40", 0, 248, "0", -1, 0);
		
		// Electric, type 4, slots 177 to 180. The seventh argument of the amount-40 row, 234, is
		// the lowest top value among the first four types.
		Configuration.Objects[177] = new Objeto (177, "Equipar", "Rayo Lunar", "Pote.AT. Electric  +10%", "Potenciador Ataques,1,4,10", 0, 12, "0", -1, 0);
		Configuration.Objects[178] = new Objeto (178, "Equipar", "Rayo Solar", "Pote.AT. Electric  +20%", "Potenciador Ataques,1,4,20", 0, 42, "0", -1, 0);
		Configuration.Objects[179] = new Objeto (179, "Equipar", "Rayo Electroestatico", "Pote.AT. Electric  +30%", "Potenciador Ataques,1,4,30", 0, 49, "0", -1, 0);
		Configuration.Objects[180] = new Objeto (180, "Equipar", "Rayo de Iones", "Pote.AT. Electric  +40%", "Potenciador Ataques,1,4,40", 0, 234, "0", -1, 0);
		
		// Grass, type 5, slots 181 to 184, following the same four-step pattern.
		Configuration.Objects[181] = new Objeto (181, "Equipar", "Semilla de la Vida", "Pote.AT. Grass  +10%", "Potenciador Ataques,1,5,10", 0, 13, "0", -1, 0);
		Configuration.Objects[182] = new Objeto (182, "Equipar", "Semilla Exotica", "Pote.AT. Grass  +20%", "Potenciador Ataques,1,5,20", 0, 65, "0", -1, 0);
		Configuration.Objects[183] = new Objeto (183, "Equipar", "Semilla Lunar", "Pote.AT. Grass  +30%", "Potenciador Ataques,1,5,30", 0, 80, "0", -1, 0);
		Configuration.Objects[184] = new Objeto (184, "Equipar", "Semilla Solar", "Pote.AT. Grass  +40%", "Potenciador Ataques,1,5,40", 0, 259, "0", -1, 0);

		// Ice, type 6. The descriptions in this block vary in spacing before the percentage, but
		// the effect text keeps the same four-field layout.
		Configuration.Objects[185] = new Objeto (185, "Equipar", "Copo Ancestral", "Pote.AT. Ice +10%", "Potenciador Ataques,1,6,10", 0, 13, "0", -1, 0);
		Configuration.Objects[186] = new Objeto (186, "Equipar", "Copo de Madera", "Pote.AT. Ice+20%", "Potenciador Ataques,1,6,20", 0, 60, "0", -1, 0);
		Configuration.Objects[187] = new Objeto (187, "Equipar", "Copo Metalico", "Pote.AT. Ice +30%", "Potenciador Ataques,1,6,30", 0, 53, "0", -1, 0);
		Configuration.Objects[188] = new Objeto (188, "Equipar", "Copo de Zafiro", "Pote.AT. Ice +40%", "Potenciador Ataques,1,6,40", 0, 254, "0", -1, 0);
		
		// Ground, type 7, slots 189 to 192. The title of slot 189, Tierra Oscura, is reused by an
		// attack at slot 700.
		Configuration.Objects[189] = new Objeto (189, "Equipar", "Tierra Oscura", "Pote.AT. Ground +10%", "Potenciador Ataques,1,7,10", 0, 16, "0", -1, 0);
		Configuration.Objects[190] = new Objeto (190, "Equipar", "Tierra Diamantada", "Pote.AT. Ground +20%", "Potenciador Ataques,1,7,20", 0, 49, "0", -1, 0);
		Configuration.Objects[191] = new Objeto (191, "Equipar", "Tierra Metalica", "Pote.AT. Ground +30%", "Potenciador Ataques,1,7,30", 0, 65, "0", -1, 0);
		Configuration.Objects[192] = new Objeto (192, "Equipar", "Tierra Radiante", "Pote.AT. Ground +40%", "Potenciador Ataques,1,7,40", 0, 361, "0", -1, 0);
		
		// Fighting, type 8. The slot rule gives 165 + 28 + 0 = 193 for amount 10.
		Configuration.Objects[193] = new Objeto (193, "Equipar", "Guantillas de Cuero", "Pote.AT. Fighting  +10%", "Potenciador Ataques,1,8,10", 0, 14, "0", -1, 0);
		Configuration.Objects[194] = new Objeto (194, "Equipar", "Guantillas de Tacos", "Pote.AT. Fighting  +20%", "Potenciador Ataques,1,8,20", 0, 33, "0", -1, 0);
		Configuration.Objects[195] = new Objeto (195, "Equipar", "Guantillas Metalicas", "Pote.AT. Fighting  +30%", "Potenciador Ataques,1,8,30", 0, 99, "0", -1, 0);
		Configuration.Objects[196] = new Objeto (196, "Equipar", "Guantillas Supremas", "Pote.AT. Fighting  +40%", "Potenciador Ataques,1,8,40", 0, 304, "0", -1, 0);
		
		// Air, type 9, slots 197 to 200.
		Configuration.Objects[197] = new Objeto (197, "Equipar", "Pluma de Arena", "Pote.AT. Air  +10%", "Potenciador Ataques,1,9,10", 0, 16, "0", -1, 0);
		Configuration.Objects[198] = new Objeto (198, "Equipar", "Pluma de Plomo", "Pote.AT. Air  +20%", "Potenciador Ataques,1,9,20", 0, 46, "0", -1, 0);
		Configuration.Objects[199] = new Objeto (199, "Equipar", "Pluma Bendita", "Pote.AT. Air  +30%", "Potenciador Ataques,1,9,30", 0, 62, "0", -1, 0);
		Configuration.Objects[200] = new Objeto (200, "Equipar", "Pluma Milagrosa", "Pote.AT. Air  +40%", "Potenciador Ataques,1,9,40", 0, 161, "0", -1, 0);

		// Bug, type 10, slots 201 to 204.
		Configuration.Objects[201] = new Objeto (201, "Equipar", "Aguijon Espigado", "Pote.AT. Bug  +10%", "Potenciador Ataques,1,10,10", 0, 13, "0", -1, 0);
		Configuration.Objects[202] = new Objeto (202, "Equipar", "Aguijon Afilado", "Pote.AT. Bug  +20%", "Potenciador Ataques,1,10,20", 0, 27, "0", -1, 0);
		Configuration.Objects[203] = new Objeto (203, "Equipar", "Aguijon Mistico", "Pote.AT. Bug  +30%", "Potenciador Ataques,1,10,30", 0, 68, "0", -1, 0);
		Configuration.Objects[204] = new Objeto (204, "Equipar", "Aguijon Dorado", "Pote.AT. Bug  +40%", "Potenciador Ataques,1,10,40", 0, 289, "0", -1, 0);
		
		Configuration.Objects[205] = new Objeto (205, "Equipar", "Gema Gloriosa", "Pote.AT. Rock  +10%", "Potenciador Ataques,1,11,10", 0, 15, "0", -1, 0);
		Configuration.Objects[206] = new Objeto (206, "Equipar", "Gema Prodigiosa", "Pote.AT. Rock  +20%", "Potenciador Ataques,1,11,20", 0, 23, "0", -1, 0);
		// Slot 207 reuses the title Gema Gloriosa from slot 205, with amount 30 instead of 10.
		// Titles in this catalogue are not unique, so only the ID or the effect text tells these
		// two apart.
		Configuration.Objects[207] = new Objeto (207, "Equipar", "Gema Gloriosa", "Pote.AT. Rock  +30%", "Potenciador Ataques,1,11,30", 0, 91, "0", -1, 0);
		Configuration.Objects[208] = new Objeto (208, "Equipar", "Gema Exagonal", "Pote.AT. Rock  +40%", "Potenciador Ataques,1,11,40", 0, 360, "0", -1, 0);

		// Psychic, type 12, slots 209 to 212. The top row's seventh argument, 121, is the smallest
		// top value among these blocks.
		Configuration.Objects[209] = new Objeto (209, "Equipar", "Pendulo Mecanico", "Pote.AT. Psychic  +10%", "Potenciador Ataques,1,12,10", 0, 12, "0", -1, 0);
		Configuration.Objects[210] = new Objeto (210, "Equipar", "Pendulo de Marfil", "Pote.AT. Psychic  +20%", "Potenciador Ataques,1,12,20", 0, 27, "0", -1, 0);
		Configuration.Objects[211] = new Objeto (211, "Equipar", "Pendulo Brillante", "Pote.AT. Psychic  +30%", "Potenciador Ataques,1,12,30", 0, 49, "0", -1, 0);
		Configuration.Objects[212] = new Objeto (212, "Equipar", "Pendulo Oscuro", "Pote.AT. Psychic  +40%", "Potenciador Ataques,1,12,40", 0, 121, "0", -1, 0);
		
		// Poison, type 13, slots 213 to 216.
		Configuration.Objects[213] = new Objeto (213, "Equipar", "Colmillo Celeste", "Pote.AT. Poison  +10%", "Potenciador Ataques,1,13,10", 0, 11, "0", -1, 0);
		Configuration.Objects[214] = new Objeto (214, "Equipar", "Colmillo Venenoso", "Pote.AT. Poison  +20%", "Potenciador Ataques,1,13,20", 0, 51, "0", -1, 0);
		Configuration.Objects[215] = new Objeto (215, "Equipar", "Colmillo de Piedra", "Pote.AT. Poison  +30%", "Potenciador Ataques,1,13,30", 0, 53, "0", -1, 0);
		Configuration.Objects[216] = new Objeto (216, "Equipar", "Colmillo Real", "Pote.AT. Poison  +40%", "Potenciador Ataques,1,13,40", 0, 311, "0", -1, 0);

		// Bionic, type 14. Here the type order diverges from the attack rows later, where type 14
		// entries are interleaved with types 15 and 16.
		Configuration.Objects[217] = new Objeto (217, "Equipar", "Tuerca Prehistorica", "Pote.AT. Bionic  +10%", "Potenciador Ataques,1,14,10", 0, 15, "0", -1, 0);
		Configuration.Objects[218] = new Objeto (218, "Equipar", "Tuerca Diamantada", "Pote.AT. Bionic  +20%", "Potenciador Ataques,1,14,20", 0, 45, "0", -1, 0);
		Configuration.Objects[219] = new Objeto (219, "Equipar", "Tuerca Polvorienta", "Pote.AT. Bionic  +30%", "Potenciador Ataques,1,14,30", 0, 90, "0", -1, 0);
		Configuration.Objects[220] = new Objeto (220, "Equipar", "Tuerca Hibrida", "Pote.AT. Bionic  +40%", "Potenciador Ataques,1,14,40", 0, 177, "0", -1, 0);
		
		// Robot, type 15, slots 221 to 224.
		Configuration.Objects[221] = new Objeto (221, "Equipar", "Engranage Oxidado", "Pote.AT. Robot  +10%", "Potenciador Ataques,1,15,10", 0, 12, "0", -1, 0);
		Configuration.Objects[222] = new Objeto (222, "Equipar", "Engranage Simple", "Pote.AT. Robot  +20%", "Potenciador Ataques,1,15,20", 0, 53, "0", -1, 0);
		Configuration.Objects[223] = new Objeto (223, "Equipar", "Engranage Doble", "Pote.AT. Robot  +30%", "Potenciador Ataques,1,15,30", 0, 34, "0", -1, 0);
		Configuration.Objects[224] = new Objeto (224, "Equipar", "Engranage Triple", "Pote.AT. Robot  +40%", "Potenciador Ataques,1,15,40", 0, 275, "0", -1, 0);
		
		// Metal, type 16, slots 225 to 228.
		Configuration.Objects[225] = new Objeto (225, "Equipar", "Plancha Holografica", "Pote.AT. Metal  +10%", "Potenciador Ataques,1,16,10", 0, 14, "0", -1, 0);
		Configuration.Objects[226] = new Objeto (226, "Equipar", "Plancha Blindada", "Pote.AT. Metal  +20%", "Potenciador Ataques,1,16,20", 0, 34, "0", -1, 0);
		Configuration.Objects[227] = new Objeto (227, "Equipar", "Plancha Encantada", "Pote.AT. Metal  +30%", "Potenciador Ataques,1,16,30", 0, 44, "0", -1, 0);
		Configuration.Objects[228] = new Objeto (228, "Equipar", "Plancha Magnetica", "Pote.AT. Metal  +40%", "Potenciador Ataques,1,16,40", 0, 215, "0", -1, 0);
		
		// Espiritual, type 17, is the last type. Slots 229 to 232 close the + side: 165 + 64 + 3 =
		// 232 for amount 40.
		Configuration.Objects[229] = new Objeto (229, "Equipar", "Perla Espiritual", "Pote.AT. Espiritual  +10%", "Potenciador Ataques,1,17,10", 0, 11, "0", -1, 0);
		Configuration.Objects[230] = new Objeto (230, "Equipar", "Perla Espacial", "Pote.AT. Espiritual  +20%", "Potenciador Ataques,1,17,20", 0, 64, "0", -1, 0);
		Configuration.Objects[231] = new Objeto (231, "Equipar", "Perla de Cristal", "Pote.AT. Espiritual  +30%", "Potenciador Ataques,1,17,30", 0, 97, "0", -1, 0);
		Configuration.Objects[232] = new Objeto (232, "Equipar", "Perla Misteriosa", "Pote.AT. Espiritual  +40%", "Potenciador Ataques,1,17,40", 0, 161, "0", -1, 0);

		//Reductores Ataques


		Configuration.Objects[233] = new Objeto (233, "Equipar", "Pendiente Arcano", "Pote.AT. Normal  -10%", "Potenciador Ataques,2,1,10", 0, 17, "0", -1, 0);
		// Attack reducers, from slot 233, mirror the + block with 2 in the second field: the same
		// seventeen types in the same order, four amounts each. Each minus row therefore sits 68
		// slots after its plus counterpart. Slot 165, type 1 amount 10, pairs with slot 233, which
		// reads 2,1,10.
		Configuration.Objects[234] = new Objeto (234, "Equipar", "Pendiente de Hueso", "Pote.AT. Normal  -20%", "Potenciador Ataques,2,1,20", 0, 33, "0", -1, 0);
		Configuration.Objects[235] = new Objeto (235, "Equipar", "Pendiente Espiral", "Pote.AT. Normal  -30%", "Potenciador Ataques,2,1,30", 0, 51, "0", -1, 0);
		Configuration.Objects[236] = new Objeto (236, "Equipar", "Pendiente Ancestral", "Pote.AT. Normal  -40%", "Potenciador Ataques,2,1,40", 0, 368, "0", -1, 0);
		
		// Fire reducers, type 2. Using 233 as the base, type 2 and amount 10 land at 233 + 4 + 0 =
		// 237.
		Configuration.Objects[237] = new Objeto (237, "Equipar", "Cristal Oscuro", "Pote.AT. Fire  -10%", "Potenciador Ataques,2,2,10", 0, 14, "0", -1, 0);
		Configuration.Objects[238] = new Objeto (238, "Equipar", "Cristal de Zafiro", "Pote.AT. Fire  -20%", "Potenciador Ataques,2,2,20", 0, 56, "0", -1, 0);
		Configuration.Objects[239] = new Objeto (239, "Equipar", "Cristal de Silicio", "Pote.AT. Fire  -30%", "Potenciador Ataques,2,2,30", 0, 40, "0", -1, 0);
		Configuration.Objects[240] = new Objeto (240, "Equipar", "Cristal Helado", "Pote.AT. Fire  -40%", "Potenciador Ataques,2,2,40", 0, 338, "0", -1, 0);
		
		// Water reducers, type 3, slots 241 to 244.
		Configuration.Objects[241] = new Objeto (241, "Equipar", "Jarro Termico", "Pote.AT. Water  -10%", "Potenciador Ataques,2,3,10", 0, 11, "0", -1, 0);
		Configuration.Objects[242] = new Objeto (242, "Equipar", "Jarro de Bronce", "Pote.AT. Water  -20%", "Potenciador Ataques,2,3,20", 0, 20, "0", -1, 0);
		Configuration.Objects[243] = new Objeto (243, "Equipar", "Jarro de Plata", "Pote.AT. Water  -30%", "Potenciador Ataques,2,3,30", 0, 79, "0", -1, 0);
		Configuration.Objects[244] = new Objeto (244, "Equipar", "Jarro de Oro", "Pote.AT. Water  -40%", "Potenciador Ataques,2,3,40", 0, 206, "0", -1, 0);
		
		// Electric reducers, type 4, slots 245 to 248.
		Configuration.Objects[245] = new Objeto (245, "Equipar", "Medalla Resistente", "Pote.AT. Electric  -10%", "Potenciador Ataques,2,4,10", 0, 17, "0", -1, 0);
		Configuration.Objects[246] = new Objeto (246, "Equipar", "Medalla Singular", "Pote.AT. Electric  -20%", "Potenciador Ataques,2,4,20", 0, 50, "0", -1, 0);
		Configuration.Objects[247] = new Objeto (247, "Equipar", "Medalla Estridente", "Pote.AT. Electric  -30%", "Potenciador Ataques,2,4,30", 0, 87, "0", -1, 0);
		Configuration.Objects[248] = new Objeto (248, "Equipar", "Medalla Primigenia", "Pote.AT. Electric  -40%", "Potenciador Ataques,2,4,40", 0, 232, "0", -1, 0);
		
		// Grass reducers, type 5, slots 249 to 252.
		Configuration.Objects[249] = new Objeto (249, "Equipar", "Veneno Hipnotico", "Pote.AT. Grass  -10%", "Potenciador Ataques,2,5,10", 0, 14, "0", -1, 0);
		Configuration.Objects[250] = new Objeto (250, "Equipar", "Veneno Toxico", "Pote.AT. Grass  -20%", "Potenciador Ataques,2,5,20", 0, 32, "0", -1, 0);
		Configuration.Objects[251] = new Objeto (251, "Equipar", "Veneno Vegetal", "Pote.AT. Grass  -30%", "Potenciador Ataques,2,5,30", 0, 57, "0", -1, 0);
		Configuration.Objects[252] = new Objeto (252, "Equipar", "Veneno Letal", "Pote.AT. Grass  -40%", "Potenciador Ataques,2,5,40", 0, 227, "0", -1, 0);

		// Ice reducers, type 6, slots 253 to 256.
		Configuration.Objects[253] = new Objeto (253, "Equipar", "Tridente Noble", "Pote.AT. Ice  -10%", "Potenciador Ataques,2,6,10", 0, 12, "0", -1, 0);
		Configuration.Objects[254] = new Objeto (254, "Equipar", "Tridente Oscuro", "Pote.AT. Ice  -20%", "Potenciador Ataques,2,6,20", 0, 50, "0", -1, 0);
		Configuration.Objects[255] = new Objeto (255, "Equipar", "Tridente Antiguo", "Pote.AT. Ice  -30%", "Potenciador Ataques,2,6,30", 0, 73, "0", -1, 0);
		Configuration.Objects[256] = new Objeto (256, "Equipar", "Tridente Magico", "Pote.AT. Ice  -40%", "Potenciador Ataques,2,6,40", 0, 282, "0", -1, 0);
		
		// Ground reducers, type 7. Unlike several + descriptions, these have a single space before
		// the sign.
		Configuration.Objects[257] = new Objeto (257, "Equipar", "Helice de Bronce", "Pote.AT. Ground -10%", "Potenciador Ataques,2,7,10", 0, 12, "0", -1, 0);
		Configuration.Objects[258] = new Objeto (258, "Equipar", "Helice Dorada", "Pote.AT. Ground -20%", "Potenciador Ataques,2,7,20", 0, 31, "0", -1, 0);
		Configuration.Objects[259] = new Objeto (259, "Equipar", "Helice Radial", "Pote.AT. Ground -30%", "Potenciador Ataques,2,7,30", 0, 32, "0", -1, 0);
		Configuration.Objects[260] = new Objeto (260, "Equipar", "Helice Espiral", "Pote.AT. Ground -40%", "Potenciador Ataques,2,7,40", 0, 157, "0", -1, 0);
		
		// Fighting reducers, type 8, slots 261 to 264.
		Configuration.Objects[261] = new Objeto (261, "Equipar", "Casco Elemental", "Pote.AT. Fighting  -10%", "Potenciador Ataques,2,8,10", 0, 13, "0", -1, 0);
		Configuration.Objects[262] = new Objeto (262, "Equipar", "Casco Modular", "Pote.AT. Fighting  -20%", "Potenciador Ataques,2,8,20", 0, 43, "0", -1, 0);
		Configuration.Objects[263] = new Objeto (263, "Equipar", "Casco Mecanico", "Pote.AT. Fighting  -30%", "Potenciador Ataques,2,8,30", 0, 71, "0", -1, 0);
		Configuration.Objects[264] = new Objeto (264, "Equipar", "Casco Ionico", "Pote.AT. Fighting  -40%", "Potenciador Ataques,2,8,40", 0, 184, "0", -1, 0);
		
		// Air reducers, type 9, slots 265 to 268.
		Configuration.Objects[265] = new Objeto (265, "Equipar", "Capsula DaÃ±ada", "Pote.AT. Air  -10%", "Potenciador Ataques,2,9,10", 0, 17, "0", -1, 0);
		Configuration.Objects[266] = new Objeto (266, "Equipar", "Capsula Fluorescente", "Pote.AT. Air  -20%", "Potenciador Ataques,2,9,20", 0, 40, "0", -1, 0);
		Configuration.Objects[267] = new Objeto (267, "Equipar", "Capsula Ferrea", "Pote.AT. Air  -30%", "Potenciador Ataques,2,9,30", 0, 97, "0", -1, 0);
		Configuration.Objects[268] = new Objeto (268, "Equipar", "Capsula Maldita", "Pote.AT. Air  -40%", "Potenciador Ataques,2,9,40", 0, 155, "0", -1, 0);
		
		// Bug reducers, type 10, slots 269 to 272.
		Configuration.Objects[269] = new Objeto (269, "Equipar", "Ambar Acorazado", "Pote.AT. Bug  -10%", "Potenciador Ataques,2,10,10", 0, 14, "0", -1, 0);
		Configuration.Objects[270] = new Objeto (270, "Equipar", "Ambar Brillante", "Pote.AT. Bug  -20%", "Potenciador Ataques,2,10,20", 0, 61, "0", -1, 0);
		Configuration.Objects[271] = new Objeto (271, "Equipar", "Ambar Plateado", "Pote.AT. Bug  -30%", "Potenciador Ataques,2,10,30", 0, 66, "0", -1, 0);
		Configuration.Objects[272] = new Objeto (272, "Equipar", "Ambar Dorado", "Pote.AT. Bug  -40%", "Potenciador Ataques,2,10,40", 0, 149, "0", -1, 0);
		
		// Rock reducers, type 11, slots 273 to 276.
		Configuration.Objects[273] = new Objeto (273, "Equipar", "Fosil Purificado", "Pote.AT. Rock  -10%", "Potenciador Ataques,2,11,10", 0, 12, "0", -1, 0);
		Configuration.Objects[274] = new Objeto (274, "Equipar", "Fosil Esmeralda", "Pote.AT. Rock  -20%", "Potenciador Ataques,2,11,20", 0, 55, "0", -1, 0);
		Configuration.Objects[275] = new Objeto (275, "Equipar", "Fosil Contaminado", "Pote.AT. Rock  -30%", "Potenciador Ataques,2,11,30", 0, 83, "0", -1, 0);
		Configuration.Objects[276] = new Objeto (276, "Equipar", "Fosil Supremo", "Pote.AT. Rock  -40%", "Potenciador Ataques,2,11,40", 0, 199, "0", -1, 0);
		
		// Psychic reducers, type 12. Slot 280's seventh argument, 397, is the largest in the
		// reducer section.
		Configuration.Objects[277] = new Objeto (277, "Equipar", "Amuleto Protector", "Pote.AT. Psychic  -10%", "Potenciador Ataques,2,12,10", 0, 13, "0", -1, 0);
		Configuration.Objects[278] = new Objeto (278, "Equipar", "Amuleto Tenebroso", "Pote.AT. Psychic  -20%", "Potenciador Ataques,2,12,20", 0, 22, "0", -1, 0);
		Configuration.Objects[279] = new Objeto (279, "Equipar", "Amuleto Antiguo", "Pote.AT. Psychic  -30%", "Potenciador Ataques,2,12,30", 0, 48, "0", -1, 0);
		Configuration.Objects[280] = new Objeto (280, "Equipar", "Amuleto Luminoso", "Pote.AT. Psychic  -40%", "Potenciador Ataques,2,12,40", 0, 397, "0", -1, 0);
		
		// Poison reducers, type 13, slots 281 to 284.
		Configuration.Objects[281] = new Objeto (281, "Equipar", "Espora Ligera", "Pote.AT. Poison  -10%", "Potenciador Ataques,2,13,10", 0, 11, "0", -1, 0);
		Configuration.Objects[282] = new Objeto (282, "Equipar", "Espora Brillante", "Pote.AT. Poison  -20%", "Potenciador Ataques,2,13,20", 0, 63, "0", -1, 0);
		Configuration.Objects[283] = new Objeto (283, "Equipar", "Espora Sanadora", "Pote.AT. Poison  -30%", "Potenciador Ataques,2,13,30", 0, 57, "0", -1, 0);
		Configuration.Objects[284] = new Objeto (284, "Equipar", "Espora Oscuro", "Pote.AT. Poison  -40%", "Potenciador Ataques,2,13,40", 0, 278, "0", -1, 0);
		
		// Bionic reducers, type 14, slots 285 to 288.
		Configuration.Objects[285] = new Objeto (285, "Equipar", "Pila Pesada", "Pote.AT. Bionic  -10%", "Potenciador Ataques,2,14,10", 0, 12, "0", -1, 0);
		Configuration.Objects[286] = new Objeto (286, "Equipar", "Pila Milagrosa", "Pote.AT. Bionic  -20%", "Potenciador Ataques,2,14,20", 0, 63, "0", -1, 0);
		Configuration.Objects[287] = new Objeto (287, "Equipar", "Pila Eterna", "Pote.AT. Bionic  -30%", "Potenciador Ataques,2,14,30", 0, 81, "0", -1, 0);
		Configuration.Objects[288] = new Objeto (288, "Equipar", "Pila Radioactiva", "Pote.AT. Bionic  -40%", "Potenciador Ataques,2,14,40", 0, 249, "0", -1, 0);
		
		// Robot reducers, type 15, slots 289 to 292.
		Configuration.Objects[289] = new Objeto (289, "Equipar", "Raiz Pura", "Pote.AT. Robot  -10%", "Potenciador Ataques,2,15,10", 0, 16, "0", -1, 0);
		Configuration.Objects[290] = new Objeto (290, "Equipar", "Raiz Diamantada", "Pote.AT. Robot  -20%", "Potenciador Ataques,2,15,20", 0, 48, "0", -1, 0);
		Configuration.Objects[291] = new Objeto (291, "Equipar", "Raiz Perforadora", "Pote.AT. Robot  -30%", "Potenciador Ataques,2,15,30", 0, 62, "0", -1, 0);
		Configuration.Objects[292] = new Objeto (292, "Equipar", "Raiz Constrictora", "Pote.AT. Robot  -40%", "Potenciador Ataques,2,15,40", 0, 108, "0", -1, 0);
		
		// Metal reducers, type 16, slots 293 to 296.
		Configuration.Objects[293] = new Objeto (293, "Equipar", "Iman Inducido", "Pote.AT. Metal  -10%", "Potenciador Ataques,2,16,10", 0, 15, "0", -1, 0);
		Configuration.Objects[294] = new Objeto (294, "Equipar", "Iman Estelar", "Pote.AT. Metal  -20%", "Potenciador Ataques,2,16,20", 0, 19, "0", -1, 0);
		Configuration.Objects[295] = new Objeto (295, "Equipar", "Iman Triple", "Pote.AT. Metal  -30%", "Potenciador Ataques,2,16,30", 0, 28, "0", -1, 0);
		Configuration.Objects[296] = new Objeto (296, "Equipar", "Iman Energico", "Pote.AT. Metal  -40%", "Potenciador Ataques,2,16,40", 0, 245, "0", -1, 0);
		
		// Espiritual reducers, type 17. Slot 300 ends the section: 233 + 64 + 3 = 300.
		Configuration.Objects[297] = new Objeto (297, "Equipar", "Sello Sagrado", "Pote.AT. Espiritual  -10%", "Potenciador Ataques,2,17,10", 0, 12, "0", -1, 0);
		Configuration.Objects[298] = new Objeto (298, "Equipar", "Sello Estelar", "Pote.AT. Espiritual  -20%", "Potenciador Ataques,2,17,20", 0, 47, "0", -1, 0);
		Configuration.Objects[299] = new Objeto (299, "Equipar", "Sello Celestial", "Pote.AT. Espiritual  -30%", "Potenciador Ataques,2,17,30", 0, 51, "0", -1, 0);
		Configuration.Objects[300] = new Objeto (300, "Equipar", "Sello Tenebroso", "Pote.AT. Espiritual  -40%", "Potenciador Ataques,2,17,40", 0, 361, "0", -1, 0);
		
		// This row comes after the attack gear but uses the stat booster layout, DF with amount
		// 80, the DF step the 62 to 69 block does not list. Its seventh argument is 660.
		Configuration.Objects[301] = new Objeto (301, "Equipar", "Cinturon Real", "", "Potenciador Caracteristicas,1,DF,80", 0, 660, "0", -1, 0);
		

		// Tambores is a Key Object whose title, description and effect text are all the same word.
		// Unlike the Esfera key objects, it has no numeric fields.
		Configuration.Objects[302] = new Objeto (302, "Key Objects", "Tambores", "Tambores", "Tambores", 0, 0, "0", -1, 0);
		

		// Pets, slots 303 to 322, carry a single number with no separator as their effect text, 45
		// here, and 0 as the sixth argument. The seventh argument ranges from 101 at slot 310 to
		// 5000 at slot 316.
		Configuration.Objects[303] = new Objeto (303, "Pets", "Gecteis", "Fire + Water Pet with 4 Stages.", "45", 0, 133, "0", -1, 0);
		Configuration.Objects[304] = new Objeto (304, "Pets", "Whalip", "Fire + Rock Terapet with 4 Stages.", "53", 0, 133, "0", -1, 0);
		Configuration.Objects[305] = new Objeto (305, "Pets", "Zegos", "Ice + Psychic Terapet with 4 Stages.", "57", 0, 133, "0", -1, 0);
		// Secket's seventh argument, 999, is far above the 133 of the three Pets before it, even
		// though all four descriptions mention four stages.
		Configuration.Objects[306] = new Objeto (306, "Pets", "Secket", "Bug + Electric Terapet with 4 Stages.", "61", 0, 999, "0", -1, 0);
		Configuration.Objects[307] = new Objeto (307, "Pets", "Bluicemam", "Ice + Normal Terapet with 2 Stages.", "272", 0, 363, "0", -1, 0);

		Configuration.Objects[308] = new Objeto (308, "Pets", "Orahebon", "Fire + Fighting Terapet with 3 Stages.", "212", 0, 333, "0", -1, 0);
		Configuration.Objects[309] = new Objeto (309, "Pets", "Electrask", "Electric + Psychic Terapet with 3 Stages.", "185", 0, 251, "0", -1, 0);
		Configuration.Objects[310] = new Objeto (310, "Pets", "Scread", "Robot + Poison Terapet with 2 Stages.", "199", 0, 101, "0", -1, 0);
		Configuration.Objects[311] = new Objeto (311, "Pets", "Tenderplox", "Grass + Rock Terapet with 4 Stages.", "218", 0, 667, "0", -1, 0);
		Configuration.Objects[312] = new Objeto (312, "Pets", "Spatri", "Water + Psychic Terapet with 3 Stages.", "258", 0, 121, "0", -1, 0);
		
		Configuration.Objects[313] = new Objeto (313, "Pets", "Kervolv", "Psychic + Grass Terapet with 3 Stages.", "268", 0, 171, "0", -1, 0);
		Configuration.Objects[314] = new Objeto (314, "Pets", "Subwabot", "Robot + Water Terapet with 3 Stages.", "303", 0, 151, "0", -1, 0);
		Configuration.Objects[315] = new Objeto (315, "Pets", "Sumgo", "Fire Terapet with 4 evolutions", "81", 0, 151, "0", -1, 0);
		
		// Yanyin has the largest seventh argument in the whole catalogue, 5000, and its effect
		// number, 348, is the largest among the Pets.
		Configuration.Objects[316] = new Objeto (316, "Pets", "Yanyin", "The unique Terapet that be Double Espiritual pet, very powerful Terapet.", "348", 0, 5000, "0", -1, 0);
		Configuration.Objects[317] = new Objeto (317, "Pets", "Borbinic", "A very strange Terapet of Bionic - Robot types.", "347", 0, 750, "0", -1, 0);
		Configuration.Objects[318] = new Objeto (318, "Pets", "Maskarum", "An  Espiritual -Psychic Terapet with 3 Stages.", "335", 0, 400, "0", -1, 0);
		Configuration.Objects[319] = new Objeto (319, "Pets", "Wavior", "A Robotic Electric Terapet that have a radio in the back.", "340", 0, 333, "0", -1, 0);

		// The last three Pets pass an empty description, so anything that reads the description
		// for these slots gets an empty string.
		Configuration.Objects[320] = new Objeto (320, "Pets", "Matcorf", "", "224", 0, 300, "0", -1, 0);
		Configuration.Objects[321] = new Objeto (321, "Pets", "Chikgreeg", "", "262", 0, 600, "0", -1, 0);
		Configuration.Objects[322] = new Objeto (322, "Pets", "Senbrian", "", "323", 0, 350, "0", -1, 0);
	



		// Attacks, slots 323 to 702, use "n,type" as their effect text. Here n equals the slot
		// minus 322, so slot 323 gives 1 and slot 702 gives 380, and type follows the attack gear
		// numbering, 2 for Fire. The sixth and seventh arguments are 0. Attacks are the only group
		// whose final argument is non-zero, apart from Huevo 5. An attack appended after slot 702
		// keeps the n pattern only if its n is 381.
		Configuration.Objects[323] = new Objeto (323, "Attacks", "Spark", "Spark", "1,2", 0, 0, "0", -1, 20);
		Configuration.Objects[324] = new Objeto (324, "Attacks", "Spark Circle", "Spark Circle", "2,2", 0, 0, "0", -1, 49);
		Configuration.Objects[325] = new Objeto (325, "Attacks", "Jet Fire", "Jet Fire", "3,2", 0, 0, "0", -1, 83);
		Configuration.Objects[326] = new Objeto (326, "Attacks", "Flame Ray", "Flame Ray", "4,2", 0, 0, "0", -1, 121);
		Configuration.Objects[327] = new Objeto (327, "Attacks", "Fire Ray", "Fire Ray", "5,2", 0, 0, "0", -1, 162);
		Configuration.Objects[328] = new Objeto (328, "Attacks", "Solar Ray", "Solar Ray", "6,2", 0, 0, "0", -1, 205);
		Configuration.Objects[329] = new Objeto (329, "Attacks", "Flame Explosion", "Flame Explosion", "7,2", 0, 0, "0", -1, 250);
		Configuration.Objects[330] = new Objeto (330, "Attacks", "Solar Explosion", "Solar Explosion", "8,2", 0, 0, "0", -1, 298);
		Configuration.Objects[331] = new Objeto (331, "Attacks", "Volcanic Explosion", "Volcanic Explosion", "9,2", 0, 0, "0", -1, 298);
		Configuration.Objects[332] = new Objeto (332, "Attacks", "Helios Soul", "Helios Soul", "10,2", 0, 0, "0", -1, 398);
		Configuration.Objects[333] = new Objeto (333, "Attacks", "Lava Ray", "Lava Ray", "11,2", 0, 0, "0", -1, 451);
		Configuration.Objects[334] = new Objeto (334, "Attacks", "Fire Stroke", "Fire Stroke", "12,2", 0, 0, "0", -1, 560);
		Configuration.Objects[335] = new Objeto (335, "Attacks", "Fire Kick", "Fire Kick", "13,2", 0, 0, "0", -1, 674);
		Configuration.Objects[336] = new Objeto (336, "Attacks", "Incendiary", "Incendiary", "14,2", 0, 0, "0", -1, 794);
		Configuration.Objects[337] = new Objeto (337, "Attacks", "Magma Cannon", "Magma Cannon", "15,2", 0, 0, "0", -1, 917);
		Configuration.Objects[338] = new Objeto (338, "Attacks", "Dragon Breath", "Dragon Breath", "16,2", 0, 0, "0", -1, 980);
		// From slot 339 the Fire rows stop following the rising run, which ended at 980 for Dragon
		// Breath, and use the values 250, 424 and 617. Other types show a similar split between a
		// rising run and a few repeated values.
		Configuration.Objects[339] = new Objeto (339, "Attacks", "Prewarming", "Prewarming", "17,2", 0, 0, "0", -1, 250);
		Configuration.Objects[340] = new Objeto (340, "Attacks", "Warming", "Warming", "18,2", 0, 0, "0", -1, 424);
		Configuration.Objects[341] = new Objeto (341, "Attacks", "Gasoline", "Gasoline", "19,2", 0, 0, "0", -1, 250);
		Configuration.Objects[342] = new Objeto (342, "Attacks", "Greenhouse Effect", "Greenhouse Effect", "20,2", 0, 0, "0", -1, 424);
		Configuration.Objects[343] = new Objeto (343, "Attacks", "Desert sun", "Desert sun", "21,2", 0, 0, "0", -1, 250);
		Configuration.Objects[344] = new Objeto (344, "Attacks", "Equatorial Sun", "Equatorial Sun", "22,2", 0, 0, "0", -1, 424);
		Configuration.Objects[345] = new Objeto (345, "Attacks", "Summer Heat", "Summer Heat", "23,2", 0, 0, "0", -1, 250);
		Configuration.Objects[346] = new Objeto (346, "Attacks", "Global Warming", "Global Warming", "24,2", 0, 0, "0", -1, 250);
		Configuration.Objects[347] = new Objeto (347, "Attacks", "Spontaneous Combustion", "Spontaneous Combustion", "25,2", 0, 0, "0", -1, 617);
		// Water, type 3, starts at n = 26. Its rising run reaches 980 at slot 364 before the
		// repeated values begin.
		Configuration.Objects[348] = new Objeto (348, "Attacks", "Bubbles", "Bubbles", "26,3", 0, 0, "0", -1, 20);
		Configuration.Objects[349] = new Objeto (349, "Attacks", "Splash", "Splash", "27,3", 0, 0, "0", -1, 49);
		Configuration.Objects[350] = new Objeto (350, "Attacks", "Flapping Fins", "Flapping Fins", "28,3", 0, 0, "0", -1, 83);
		Configuration.Objects[351] = new Objeto (351, "Attacks", "Sonar", "Sonar", "29,3", 0, 0, "0", -1, 121);
		Configuration.Objects[352] = new Objeto (352, "Attacks", "Water Ray", "Water Ray", "30,3", 0, 0, "0", -1, 162);
		Configuration.Objects[353] = new Objeto (353, "Attacks", "Hail", "Hail", "31,3", 0, 0, "0", -1, 205);
		Configuration.Objects[354] = new Objeto (354, "Attacks", "Sponge attack", "Sponge attack", "32,3", 0, 0, "0", -1, 250);
		Configuration.Objects[355] = new Objeto (355, "Attacks", "Hydropulse", "Hydropulse", "33,3", 0, 0, "0", -1, 298);
		Configuration.Objects[356] = new Objeto (356, "Attacks", "Water Jet", "Water Jet", "34,3", 0, 0, "0", -1, 347);
		Configuration.Objects[357] = new Objeto (357, "Attacks", "Ultrasound", "Ultrasound", "35,3", 0, 0, "0", -1, 398);
		Configuration.Objects[358] = new Objeto (358, "Attacks", "Storm", "Storm", "36,3", 0, 0, "0", -1, 451);
		Configuration.Objects[359] = new Objeto (359, "Attacks", "HyperWater", "HyperWater", "37,3", 0, 0, "0", -1, 560);
		Configuration.Objects[360] = new Objeto (360, "Attacks", "Soul of Poseidon", "Soul of Poseidon", "38,3", 0, 0, "0", -1, 674);
		Configuration.Objects[361] = new Objeto (361, "Attacks", "Ultratrident", "Ultratrident", "39,3", 0, 0, "0", -1, 794);
		Configuration.Objects[362] = new Objeto (362, "Attacks", "Typhoon", "Typhoon", "40,3", 0, 0, "0", -1, 886);
		Configuration.Objects[363] = new Objeto (363, "Attacks", "Seaquake", "Seaquake", "41,3", 0, 0, "0", -1, 949);
		Configuration.Objects[364] = new Objeto (364, "Attacks", "Neptune implosion", "Neptune implosion", "42,3", 0, 0, "0", -1, 980);
		Configuration.Objects[365] = new Objeto (365, "Attacks", "Immersion", "Immersion", "43,3", 0, 0, "0", -1, 250);
		Configuration.Objects[366] = new Objeto (366, "Attacks", "Rain", "Rain", "44,3", 0, 0, "0", -1, 250);
		Configuration.Objects[367] = new Objeto (367, "Attacks", "Swim", "Swim", "45,3", 0, 0, "0", -1, 424);
		Configuration.Objects[368] = new Objeto (368, "Attacks", "Condensation", "Condensation", "46,3", 0, 0, "0", -1, 424);
		Configuration.Objects[369] = new Objeto (369, "Attacks", "Hydrolysis", "Hydrolysis", "47,3", 0, 0, "0", -1, 250);
		Configuration.Objects[370] = new Objeto (370, "Attacks", "Wet", "Wet", "48,3", 0, 0, "0", -1, 250);
		Configuration.Objects[371] = new Objeto (371, "Attacks", "Humidify", "Humidify", "49,3", 0, 0, "0", -1, 250);
		Configuration.Objects[372] = new Objeto (372, "Attacks", "Water Spin", "Water Spin", "50,3", 0, 0, "0", -1, 250);
		Configuration.Objects[373] = new Objeto (373, "Attacks", "Water Ground", "Water Ground", "51,3", 0, 0, "0", -1, 187);
		// Electric, type 4, starts at n = 52. Its rising run reaches 980 at Thor Hammer, slot 386.
		Configuration.Objects[374] = new Objeto (374, "Attacks", "Electric Spark", "Electric Spark", "52,4", 0, 0, "0", -1, 20);
		Configuration.Objects[375] = new Objeto (375, "Attacks", "Electric punch", "Electric punch", "53,4", 0, 0, "0", -1, 66);
		Configuration.Objects[376] = new Objeto (376, "Attacks", "BioRay", "BioRay", "54,4", 0, 0, "0", -1, 83);
		Configuration.Objects[377] = new Objeto (377, "Attacks", "Electric Wind", "Electric Wind", "55,4", 0, 0, "0", -1, 129);
		Configuration.Objects[378] = new Objeto (378, "Attacks", "Electric kick", "Electric kick", "56,4", 0, 0, "0", -1, 162);
		Configuration.Objects[379] = new Objeto (379, "Attacks", "Spark Spin", "Spark Spin", "57,4", 0, 0, "0", -1, 274);
		Configuration.Objects[380] = new Objeto (380, "Attacks", "Volt tackle", "Volt tackle", "58,4", 0, 0, "0", -1, 347);
		Configuration.Objects[381] = new Objeto (381, "Attacks", "Electrovolt", "Electrovolt", "59,4", 0, 0, "0", -1, 398);
		Configuration.Objects[382] = new Objeto (382, "Attacks", "Electrical Storm", "Electrical Storm", "60,4", 0, 0, "0", -1, 451);
		Configuration.Objects[383] = new Objeto (383, "Attacks", "Megathunder", "Megathunder", "61,4", 0, 0, "0", -1, 532);
		Configuration.Objects[384] = new Objeto (384, "Attacks", "Ray explosion", "Ray explosion", "62,4", 0, 0, "0", -1, 674);
		Configuration.Objects[385] = new Objeto (385, "Attacks", "Zeus Thunderbolt", "Zeus Thunderbolt", "63,4", 0, 0, "0", -1, 824);
		Configuration.Objects[386] = new Objeto (386, "Attacks", "Thor Hammer", "Thor Hammer", "64,4", 0, 0, "0", -1, 980);
		Configuration.Objects[387] = new Objeto (387, "Attacks", "Electric Generator", "Electric Generator", "65,4", 0, 0, "0", -1, 250);
		Configuration.Objects[388] = new Objeto (388, "Attacks", "Alternating Current", "Alternating Current", "66,4", 0, 0, "0", -1, 250);
		Configuration.Objects[389] = new Objeto (389, "Attacks", "Recharge", "Recharge", "67,4", 0, 0, "0", -1, 250);
		Configuration.Objects[390] = new Objeto (390, "Attacks", "Conductivity", "Conductivity", "68,4", 0, 0, "0", -1, 424);
		// Grass, type 5, starts at n = 69. Stun Spore and Sleep Powder share the final value 824.
		Configuration.Objects[391] = new Objeto (391, "Attacks", "Petal Attack", "Petal Attack", "69,5", 0, 0, "0", -1, 20);
		Configuration.Objects[392] = new Objeto (392, "Attacks", "Leaf Attack", "Leaf Attack", "70,5", 0, 0, "0", -1, 49);
		Configuration.Objects[393] = new Objeto (393, "Attacks", "Razor Leaf", "Razor Leaf", "71,5", 0, 0, "0", -1, 121);
		Configuration.Objects[394] = new Objeto (394, "Attacks", "Seed Attack", "Seed Attack", "72,5", 0, 0, "0", -1, 205);
		Configuration.Objects[395] = new Objeto (395, "Attacks", "Fast Spore", "Fast Spore", "73,5", 0, 0, "0", -1, 298);
		Configuration.Objects[396] = new Objeto (396, "Attacks", "Ecoattack ", "Ecoattack ", "74,5", 0, 0, "0", -1, 398);
		Configuration.Objects[397] = new Objeto (397, "Attacks", "Seed plasma", "Seed plasma", "75,5", 0, 0, "0", -1, 451);
		Configuration.Objects[398] = new Objeto (398, "Attacks", "Leaf Ray", "Leaf Ray", "76,5", 0, 0, "0", -1, 560);
		Configuration.Objects[399] = new Objeto (399, "Attacks", "Green Storm", "Green Storm", "77,5", 0, 0, "0", -1, 674);
		Configuration.Objects[400] = new Objeto (400, "Attacks", "Fufluns Caos", "Fufluns Caos", "78,5", 0, 0, "0", -1, 794);
		Configuration.Objects[401] = new Objeto (401, "Attacks", "Stun Spore", "Stun Spore", "79,5", 0, 0, "0", -1, 824);
		Configuration.Objects[402] = new Objeto (402, "Attacks", "Sleep Powder", "Sleep Powder", "80,5", 0, 0, "0", -1, 824);
		Configuration.Objects[403] = new Objeto (403, "Attacks", "Green Soul", "Green Soul", "81,5", 0, 0, "0", -1, 855);
		Configuration.Objects[404] = new Objeto (404, "Attacks", "Wrath of gaia", "Wrath of gaia", "82,5", 0, 0, "0", -1, 980);
		Configuration.Objects[405] = new Objeto (405, "Attacks", "Mother Earth", "Mother Earth", "83,5", 0, 0, "0", -1, 250);
		Configuration.Objects[406] = new Objeto (406, "Attacks", "Gaia", "Gaia", "84,5", 0, 0, "0", -1, 424);
		Configuration.Objects[407] = new Objeto (407, "Attacks", "Deep root", "Deep root", "85,5", 0, 0, "0", -1, 250);
		Configuration.Objects[408] = new Objeto (408, "Attacks", "Photosynthesis", "Photosynthesis", "86,5", 0, 0, "0", -1, 424);
		Configuration.Objects[409] = new Objeto (409, "Attacks", "Spore Dance", "Spore Dance", "87,5", 0, 0, "0", -1, 424);
		Configuration.Objects[410] = new Objeto (410, "Attacks", "Green Dance", "Green Dance", "88,5", 0, 0, "0", -1, 424);
		// Ice, type 6, starts at n = 89.
		Configuration.Objects[411] = new Objeto (411, "Attacks", "Ice cube", "Ice cube", "89,6", 0, 0, "0", -1, 20);
		Configuration.Objects[412] = new Objeto (412, "Attacks", "Ice Kick", "Ice Kick", "90,6", 0, 0, "0", -1, 49);
		Configuration.Objects[413] = new Objeto (413, "Attacks", "Cooler", "Cooler", "91,6", 0, 0, "0", -1, 83);
		Configuration.Objects[414] = new Objeto (414, "Attacks", "Ice Picks", "Ice Picks", "92,6", 0, 0, "0", -1, 121);
		Configuration.Objects[415] = new Objeto (415, "Attacks", "Polar Attack", "Polar Attack", "93,6", 0, 0, "0", -1, 162);
		Configuration.Objects[416] = new Objeto (416, "Attacks", "Cold Spike", "Cold Spike", "94,6", 0, 0, "0", -1, 250);
		Configuration.Objects[417] = new Objeto (417, "Attacks", "cold Punch", "cold Punch", "95,6", 0, 0, "0", -1, 298);
		Configuration.Objects[418] = new Objeto (418, "Attacks", "Freezer", "Freezer", "96,6", 0, 0, "0", -1, 398);
		Configuration.Objects[419] = new Objeto (419, "Attacks", "Ice beam", "Ice beam", "97,6", 0, 0, "0", -1, 505);
		Configuration.Objects[420] = new Objeto (420, "Attacks", "Frozen Breath", "Frozen Breath", "98,6", 0, 0, "0", -1, 617);
		// Slot 421 repeats the title Freezer from slot 418, with its own n of 99 and a final value
		// of 1276. The n field, not the title, distinguishes the two.
		Configuration.Objects[421] = new Objeto (421, "Attacks", "Freezer", "Freezer", "99,6", 0, 0, "0", -1, 1276);
		Configuration.Objects[422] = new Objeto (422, "Attacks", "Ice storm", "Ice storm", "100,6", 0, 0, "0", -1,733);
		Configuration.Objects[423] = new Objeto (423, "Attacks", "Cold Fury", "Cold Fury", "101,6", 0, 0, "0", -1, 855);
		Configuration.Objects[424] = new Objeto (424, "Attacks", "Ultrafreezing", "Ultrafreezing", "102,6", 0, 0, "0", -1, 980);
		Configuration.Objects[425] = new Objeto (425, "Attacks", "Hibernate", "Hibernate", "103,6", 0, 0, "0", -1, 424);
		Configuration.Objects[426] = new Objeto (426, "Attacks", "Cool", "Cool", "104,6", 0, 0, "0", -1, 250);
		Configuration.Objects[427] = new Objeto (427, "Attacks", "Winter", "Winter", "105,6", 0, 0, "0", -1, 424);
		Configuration.Objects[428] = new Objeto (428, "Attacks", "Glacier winter", "Glacier winter", "106,6", 0, 0, "0", -1, 424);
		Configuration.Objects[429] = new Objeto (429, "Attacks", "Polar Circle", "Polar Circle", "107,6", 0, 0, "0", -1, 424);
		Configuration.Objects[430] = new Objeto (430, "Attacks", "Nilfheim", "Nilfheim", "108,6", 0, 0, "0", -1, 617);
		// Ground, type 7, starts at n = 109. Bury and Sand Bomb, at slots 432 and 433, share the
		// final value 49.
		Configuration.Objects[431] = new Objeto (431, "Attacks", "Ground Punch", "Ground Punch", "109,7", 0, 0, "0", -1, 20);
		Configuration.Objects[432] = new Objeto (432, "Attacks", "Bury", "Bury", "110,7", 0, 0, "0", -1, 49);
		Configuration.Objects[433] = new Objeto (433, "Attacks", "Sand Bomb", "Sand Bomb", "111,7", 0, 0, "0", -1, 49);
		Configuration.Objects[434] = new Objeto (434, "Attacks", "Ground Kick", "Ground Kick", "112,7", 0, 0, "0", -1, 121);
		Configuration.Objects[435] = new Objeto (435, "Attacks", "Sandstorm", "Sandstorm", "113,7", 0, 0, "0", -1, 205);
		Configuration.Objects[436] = new Objeto (436, "Attacks", "Cone Attack", "Cone Attack", "114,7", 0, 0, "0", -1, 298);
		Configuration.Objects[437] = new Objeto (437, "Attacks", "Sand Ray", "Sand Ray", "115,7", 0, 0, "0", -1, 347);
		Configuration.Objects[438] = new Objeto (438, "Attacks", "Mud Shot", "Mud Shot", "116,7", 0, 0, "0", -1, 398);
		Configuration.Objects[439] = new Objeto (439, "Attacks", "Quicksand", "Quicksand", "117,7", 0, 0, "0", -1, 451);
		Configuration.Objects[440] = new Objeto (440, "Attacks", "Sand Shot", "Sand Shot", "118,7", 0, 0, "0", -1, 560);
		Configuration.Objects[441] = new Objeto (441, "Attacks", "Ground Ray", "Ground Ray", "119,7", 0, 0, "0", -1, 617);
		Configuration.Objects[442] = new Objeto (442, "Attacks", "Ground Bomb", "Ground Bomb", "120,7", 0, 0, "0", -1, 674);
		Configuration.Objects[443] = new Objeto (443, "Attacks", "Earthquake", "Earthquake", "121,7", 0, 0, "0", -1, 794);
		Configuration.Objects[444] = new Objeto (444, "Attacks", "Earth Glory", "Earth Glory", "122,7", 0, 0, "0", -1,886);
		Configuration.Objects[445] = new Objeto (445, "Attacks", "Sand blast", "Sand blast", "123,7", 0, 0, "0", -1, 980);
		// Fighting, type 8, starts at n = 124. Its run peaks at 1044 for Ball Kick.
		Configuration.Objects[446] = new Objeto (446, "Attacks", "Jab Punch", "Jab Punch", "124,8", 0, 0, "0", -1, 20);
		Configuration.Objects[447] = new Objeto (447, "Attacks", "Low kick", "Low kick", "125,8", 0, 0, "0", -1, 49);
		Configuration.Objects[448] = new Objeto (448, "Attacks", "Cross Punch", "Cross Punch", "126,8", 0, 0, "0", -1, 83);
		Configuration.Objects[449] = new Objeto (449, "Attacks", "Middle kick", "Middle kick", "127,8", 0, 0, "0", -1, 121);
		Configuration.Objects[450] = new Objeto (450, "Attacks", "Side kick", "Side kick", "128,8", 0, 0, "0", -1, 162);
		Configuration.Objects[451] = new Objeto (451, "Attacks", "Uppercut", "Uppercut", "129,8", 0, 0, "0", -1, 205);
		Configuration.Objects[452] = new Objeto (452, "Attacks", "Arm Lock", "Arm Lock", "130,8", 0, 0, "0", -1, 250);
		Configuration.Objects[453] = new Objeto (453, "Attacks", "High Kick", "High Kick", "131,8", 0, 0, "0", -1, 298);
		Configuration.Objects[454] = new Objeto (454, "Attacks", "Head Lock", "Head Lock", "132,8", 0, 0, "0", -1, 347);
		Configuration.Objects[455] = new Objeto (455, "Attacks", "Hook", "Hook", "133,8", 0, 0, "0", -1, 398);
		Configuration.Objects[456] = new Objeto (456, "Attacks", "Front kick", "Front kick", "134,8", 0, 0, "0", -1, 451);
		Configuration.Objects[457] = new Objeto (457, "Attacks", "Hook kick", "Hook kick", "135,8", 0, 0, "0", -1, 560);
		Configuration.Objects[458] = new Objeto (458, "Attacks", "Axe kick", "Axe kick", "136,8", 0, 0, "0", -1, 674);
		Configuration.Objects[459] = new Objeto (459, "Attacks", "Butterfly kick", "Butterfly kick", "137,8", 0, 0, "0", -1,794);
		Configuration.Objects[460] = new Objeto (460, "Attacks", "Choke Hold", "Choke Hold", "138,8", 0, 0, "0", -1, 917);
		Configuration.Objects[461] = new Objeto (461, "Attacks", "Ball Kick", "Ball Kick", "139,8", 0, 0, "0", -1, 1044);
		Configuration.Objects[462] = new Objeto (462, "Attacks", "Submission", "Submission", "140,8", 0, 0, "0", -1, 617);
		Configuration.Objects[463] = new Objeto (463, "Attacks", "Qi Focusion", "Qi Focusion", "141,8", 0, 0, "0", -1, 424);
		Configuration.Objects[464] = new Objeto (464, "Attacks", "Concentration", "Concentration", "142,8", 0, 0, "0", -1, 424);
		Configuration.Objects[465] = new Objeto (465, "Attacks", "Training", "Training", "143,8", 0, 0, "0", -1, 424);
		Configuration.Objects[466] = new Objeto (466, "Attacks", "Real Training", "Real Training", "144,8", 0, 0, "0", -1, 424);
		Configuration.Objects[467] = new Objeto (467, "Attacks", "Biomechanic", "Biomechanic", "145,8", 0, 0, "0", -1, 250);
		// Air, type 9, starts at n = 146.
		Configuration.Objects[468] = new Objeto (468, "Attacks", "Breeze", "Breeze", "146,9", 0, 0, "0", -1, 20);
		Configuration.Objects[469] = new Objeto (469, "Attacks", "Cloud attack", "Cloud attack", "147,9", 0, 0, "0", -1, 49);
		Configuration.Objects[470] = new Objeto (470, "Attacks", "Snort", "Snort", "148,9", 0, 0, "0", -1, 83);
		Configuration.Objects[471] = new Objeto (471, "Attacks", "Air", "Air", "149,9", 0, 0, "0", -1, 121);
		Configuration.Objects[472] = new Objeto (472, "Attacks", "Wind", "Wind", "150,9", 0, 0, "0", -1, 162);
		Configuration.Objects[473] = new Objeto (473, "Attacks", "Wing attack", "Wing attack", "151,9", 0, 0, "0", -1, 205);
		Configuration.Objects[474] = new Objeto (474, "Attacks", "Air attack", "Air attack", "152,9", 0, 0, "0", -1, 250);
		Configuration.Objects[475] = new Objeto (475, "Attacks", "Free fall", "Free fall", "153,9", 0, 0, "0", -1, 298);
		Configuration.Objects[476] = new Objeto (476, "Attacks", "Blizzard", "Blizzard", "154,9", 0, 0, "0", -1, 347);
		Configuration.Objects[477] = new Objeto (477, "Attacks", "Sharp wind", "Sharp wind", "155,9", 0, 0, "0", -1, 398);
		Configuration.Objects[478] = new Objeto (478, "Attacks", "Ultrawind", "Ultrawind", "156,9", 0, 0, "0", -1, 505);
		Configuration.Objects[479] = new Objeto (479, "Attacks", "Vertical attack", "Vertical attack", "157,9", 0, 0, "0", -1, 617);
		// Slot 480 repeats the title Storm from slot 358 but with type 9 instead of 3. Slot 484
		// below reuses Spin, which slot 553 also uses, so titles cannot serve as unique keys.
		Configuration.Objects[480] = new Objeto (480, "Attacks", "Storm", "Storm", "158,9", 0, 0, "0", -1, 733);
		Configuration.Objects[481] = new Objeto (481, "Attacks", "Hurricane", "Hurricane", "159,9", 0, 0, "0", -1, 855);
		Configuration.Objects[482] = new Objeto (482, "Attacks", "Wrath of Eolo", "Wrath of Eolo", "160,9", 0, 0, "0", -1, 980);
		Configuration.Objects[483] = new Objeto (483, "Attacks", "Hawkeye", "Hawkeye", "161,9", 0, 0, "0", -1, 424);
		Configuration.Objects[484] = new Objeto (484, "Attacks", "Spin", "Spin", "162,9", 0, 0, "0", -1, 617);
		Configuration.Objects[485] = new Objeto (485, "Attacks", "Flap", "Flap", "163,9", 0, 0, "0", -1, 250);
		Configuration.Objects[486] = new Objeto (486, "Attacks", "Glide", "Glide", "164,9", 0, 0, "0", -1, 250);
		// Bug, type 10, starts at n = 165 with a final value of 34 rather than 20.
		Configuration.Objects[487] = new Objeto (487, "Attacks", "Bite", "Bite", "165,10", 0, 0, "0", -1, 34);
		Configuration.Objects[488] = new Objeto (488, "Attacks", "Cutter Leg", "Cutter Leg", "166,10", 0, 0, "0", -1, 83);
		Configuration.Objects[489] = new Objeto (489, "Attacks", "Allergy", "Allergy", "167,10", 0, 0, "0", -1, 141);
		Configuration.Objects[490] = new Objeto (490, "Attacks", "Inject", "Inject", "168,10", 0, 0, "0", -1, 205);
		Configuration.Objects[491] = new Objeto (491, "Attacks", "Spider web", "Spider web", "169,10", 0, 0, "0", -1, 274);
		Configuration.Objects[492] = new Objeto (492, "Attacks", "Cutter", "Cutter", "170,10", 0, 0, "0", -1, 347);
		Configuration.Objects[493] = new Objeto (493, "Attacks", "Deep horn", "Deep horn", "171,10", 0, 0, "0", -1, 424);
		Configuration.Objects[494] = new Objeto (494, "Attacks", "Bug Bite", "Bug Bite", "172,10", 0, 0, "0", -1, 505);
		Configuration.Objects[495] = new Objeto (495, "Attacks", "Ultra cut", "Ultra cut", "173,10", 0, 0, "0", -1, 674);
		Configuration.Objects[496] = new Objeto (496, "Attacks", "Mega Bite", "Mega Bite", "174,10", 0, 0, "0", -1, 824);
		Configuration.Objects[497] = new Objeto (497, "Attacks", "Hyper Bite", "Hyper Bite", "175,10", 0, 0, "0", -1, 980);
		Configuration.Objects[498] = new Objeto (498, "Attacks", "Cocoon", "Cocoon", "176,10", 0, 0, "0", -1, 617);
		Configuration.Objects[499] = new Objeto (499, "Attacks", "Suck", "Suck", "177,10", 0, 0, "0", -1, 617);
		// Rock, type 11, starts at n = 178.
		Configuration.Objects[500] = new Objeto (500, "Attacks", "Rock dust", "Rock dust", "178,11", 0, 0, "0", -1, 34);
		Configuration.Objects[501] = new Objeto (501, "Attacks", "Stone Attack", "Stone Attack", "179,11", 0, 0, "0", -1, 66);
		Configuration.Objects[502] = new Objeto (502, "Attacks", "BiRock", "BiRock", "180,11", 0, 0, "0", -1, 102);
		Configuration.Objects[503] = new Objeto (503, "Attacks", "Rock Attack", "Rock Attack", "181,11", 0, 0, "0", -1, 141);
		Configuration.Objects[504] = new Objeto (504, "Attacks", "Throws rocks", "Throws rocks", "182,11", 0, 0, "0", -1, 183);
		Configuration.Objects[505] = new Objeto (505, "Attacks", "Rock pump", "Rock pump", "183,11", 0, 0, "0", -1, 274);
		Configuration.Objects[506] = new Objeto (506, "Attacks", "Turning Stone", "Turning Stone", "184,11", 0, 0, "0", -1, 322);
		Configuration.Objects[507] = new Objeto (507, "Attacks", "Stone Edge", "Stone Edge", "185,11", 0, 0, "0", -1, 372);
		Configuration.Objects[508] = new Objeto (508, "Attacks", "Rock explosion", "Rock explosion", "186,11", 0, 0, "0", -1, 424);
		Configuration.Objects[509] = new Objeto (509, "Attacks", "Ultrarock", "Ultrarock", "187,11", 0, 0, "0", -1, 532);
		Configuration.Objects[510] = new Objeto (510, "Attacks", "Rock slide", "Rock slide", "188,11", 0, 0, "0", -1, 645);
		Configuration.Objects[511] = new Objeto (511, "Attacks", "Implosion", "Implosion", "189,11", 0, 0, "0", -1, 763);
		Configuration.Objects[512] = new Objeto (512, "Attacks", "Rock God", "Rock God", "190,11", 0, 0, "0", -1, 824);
		Configuration.Objects[513] = new Objeto (513, "Attacks", "Diamond missile", "Diamond missile", "191,11", 0, 0, "0", -1, 886);
		Configuration.Objects[514] = new Objeto (514, "Attacks", "Stonehenge", "Stonehenge", "192,11", 0, 0, "0", -1, 980);
		Configuration.Objects[515] = new Objeto (515, "Attacks", "Fortress", "Fortress", "193,11", 0, 0, "0", -1, 617);
		Configuration.Objects[516] = new Objeto (516, "Attacks", "Shadow", "Shadow", "194,11", 0, 0, "0", -1, 617);
		Configuration.Objects[517] = new Objeto (517, "Attacks", "Quartz", "Quartz", "195,11", 0, 0, "0", -1, 424);
		Configuration.Objects[518] = new Objeto (518, "Attacks", "Diamond", "Diamond", "196,11", 0, 0, "0", -1, 538);
		Configuration.Objects[519] = new Objeto (519, "Attacks", "Granite", "Granite", "197,11", 0, 0, "0", -1, 424);
		Configuration.Objects[520] = new Objeto (520, "Attacks", "Marble", "Marble", "198,11", 0, 0, "0", -1, 617);
		// Psychic, type 12, starts at n = 199. Slots 534 to 537 all carry 980 as their final
		// value.
		Configuration.Objects[521] = new Objeto (521, "Attacks", "Thought", "Thought", "199,12", 0, 0, "0", -1, 20);
		Configuration.Objects[522] = new Objeto (522, "Attacks", "Brainwave", "Brainwave", "200,12", 0, 0, "0", -1, 49);
		Configuration.Objects[523] = new Objeto (523, "Attacks", "Invasive Thought", "Invasive Thought", "201,12", 0, 0, "0", -1, 121);
		Configuration.Objects[524] = new Objeto (524, "Attacks", "Telepathy", "Telepathy", "202,12", 0, 0, "0", -1, 183);
		Configuration.Objects[525] = new Objeto (525, "Attacks", "Psychic Attack", "Psychic Attack", "203,12", 0, 0, "0", -1, 250);
		Configuration.Objects[526] = new Objeto (526, "Attacks", "Physical Beam", "Physical Beam", "204,12", 0, 0, "0", -1, 322);
		Configuration.Objects[527] = new Objeto (527, "Attacks", "Mental Pressure", "Mental Pressure", "205,12", 0, 0, "0", -1, 398);
		Configuration.Objects[528] = new Objeto (528, "Attacks", "Telekinesis", "Telekinesis", "206,12", 0, 0, "0", -1, 477);
		Configuration.Objects[529] = new Objeto (529, "Attacks", "Mental fissure", "Mental fissure", "207,12", 0, 0, "0", -1, 560);
		Configuration.Objects[530] = new Objeto (530, "Attacks", "Emotional Attack", "Emotional Attack", "208,12", 0, 0, "0", -1, 645);
		Configuration.Objects[531] = new Objeto (531, "Attacks", "Dark Thoughts", "Dark Thoughts", "209,12", 0, 0, "0", -1, 733);
		Configuration.Objects[532] = new Objeto (532, "Attacks", "Vital Wave", "Vital Wave", "210,12", 0, 0, "0", -1, 794);
		Configuration.Objects[533] = new Objeto (533, "Attacks", "Psychic Beam", "Psychic Beam", "211,12", 0, 0, "0", -1, 886);
		Configuration.Objects[534] = new Objeto (534, "Attacks", "Cerebral Parasite", "Cerebral Parasite", "212,12", 0, 0, "0", -1, 980);
		Configuration.Objects[535] = new Objeto (535, "Attacks", "Introinspection", "Introinspection", "213,12", 0, 0, "0", -1, 980);
		Configuration.Objects[536] = new Objeto (536, "Attacks", "Bad Energy", "Bad Energy", "214,12", 0, 0, "0", -1, 980);
		Configuration.Objects[537] = new Objeto (537, "Attacks", "Teleportation", "Teleportation", "215,12", 0, 0, "0", -1, 980);
		// Poison, type 13, starts at n = 216. Its first final value is 83 rather than 20.
		Configuration.Objects[538] = new Objeto (538, "Attacks", "Peck", "Peck", "216,13", 0, 0, "0", -1, 83);
		Configuration.Objects[539] = new Objeto (539, "Attacks", "Lick", "Lick", "217,13", 0, 0, "0", -1, 162);
		Configuration.Objects[540] = new Objeto (540, "Attacks", "Saliva", "Saliva", "218,13", 0, 0, "0", -1, 250);
		Configuration.Objects[541] = new Objeto (541, "Attacks", "Poison", "Poison", "219,13", 0, 0, "0", -1, 347);
		Configuration.Objects[542] = new Objeto (542, "Attacks", "Semilethal Dose", "Semilethal Dose", "220,13", 0, 0, "0", -1, 451);
		Configuration.Objects[543] = new Objeto (543, "Attacks", "Paralyzing", "Paralyzing", "221,13", 0, 0, "0", -1, 560);
		Configuration.Objects[544] = new Objeto (544, "Attacks", "Deadly poison", "Deadly poison", "222,13", 0, 0, "0", -1, 674);
		Configuration.Objects[545] = new Objeto (545, "Attacks", "Lethal Dose", "Lethal Dose", "223,13", 0, 0, "0", -1, 794);
		Configuration.Objects[546] = new Objeto (546, "Attacks", "Toxic Beam", "Toxic Beam", "224,13", 0, 0, "0", -1, 886);
		Configuration.Objects[547] = new Objeto (547, "Attacks", "Neurotoxin", "Neurotoxin", "225,13", 0, 0, "0", -1, 1012);
		Configuration.Objects[548] = new Objeto (548, "Attacks", "Rot", "Rot", "226,13", 0, 0, "0", -1, 424);
		Configuration.Objects[549] = new Objeto (549, "Attacks", "Arsenic", "Arsenic", "227,13", 0, 0, "0", -1, 617);
		// Normal, type 1, comes after Poison rather than first, starting at n = 228. Type numbers
		// do not follow slot order across the attack list.
		Configuration.Objects[550] = new Objeto (550, "Attacks", "Cry", "Cry", "228,1", 0, 0, "0", -1, 20);
		Configuration.Objects[551] = new Objeto (551, "Attacks", "Shock", "Shock", "229,1", 0, 0, "0", -1, 49);
		Configuration.Objects[552] = new Objeto (552, "Attacks", "First Attack", "First Attack", "230,1", 0, 0, "0", -1, 83);
		Configuration.Objects[553] = new Objeto (553, "Attacks", "Spin", "Spin", "231,1", 0, 0, "0", -1, 121);
		Configuration.Objects[554] = new Objeto (554, "Attacks", "Punch", "Punch", "232,1", 0, 0, "0", -1, 162);
		Configuration.Objects[555] = new Objeto (555, "Attacks", "Mixer", "Mixer", "233,1", 0, 0, "0", -1, 205);
		Configuration.Objects[556] = new Objeto (556, "Attacks", "Somersault", "Somersault", "234,1", 0, 0, "0", -1, 250);
		Configuration.Objects[557] = new Objeto (557, "Attacks", "Double Attack", "Double Attack", "235,1", 0, 0, "0", -1, 298);
		Configuration.Objects[558] = new Objeto (558, "Attacks", "Dual Shock", "Dual Shock", "236,1", 0, 0, "0", -1, 347);
		Configuration.Objects[559] = new Objeto (559, "Attacks", "Tail whip", "Tail whip", "237,1", 0, 0, "0", -1, 398);
		Configuration.Objects[560] = new Objeto (560, "Attacks", "Catch enemy", "Catch enemy", "238,1", 0, 0, "0", -1, 451);
		Configuration.Objects[561] = new Objeto (561, "Attacks", "Knee", "Knee", "239,1", 0, 0, "0", -1, 505);
		Configuration.Objects[562] = new Objeto (562, "Attacks", "Head injury", "Head injury", "240,1", 0, 0, "0", -1, 560);
		Configuration.Objects[563] = new Objeto (563, "Attacks", "Invisible Attack", "Invisible Attack", "241,1", 0, 0, "0", -1, 617);
		Configuration.Objects[564] = new Objeto (564, "Attacks", "Military Attack", "Military Attack", "242,1", 0, 0, "0", -1, 645);
		Configuration.Objects[565] = new Objeto (565, "Attacks", "Spit Up", "Spit Up", "243,1", 0, 0, "0", -1, 674);
		Configuration.Objects[566] = new Objeto (566, "Attacks", "Head Attack", "Head Attack", "244,1", 0, 0, "0", -1, 704);
		Configuration.Objects[567] = new Objeto (567, "Attacks", "Kick", "Kick", "245,1", 0, 0, "0", -1, 733);
		Configuration.Objects[568] = new Objeto (568, "Attacks", "Fury", "Fury", "246,1", 0, 0, "0", -1, 763);
		Configuration.Objects[569] = new Objeto (569, "Attacks", "Hyper Shock", "Hyper Shock", "247,1", 0, 0, "0", -1, 794);
		Configuration.Objects[570] = new Objeto (570, "Attacks", "Elbow", "Elbow", "248,1", 0, 0, "0", -1, 824);
		Configuration.Objects[571] = new Objeto (571, "Attacks", "Ultrashock", "Ultrashock", "249,1", 0, 0, "0", -1, 855);
		Configuration.Objects[572] = new Objeto (572, "Attacks", "Serious Injury", "Serious Injury", "250,1", 0, 0, "0", -1, 886);
		Configuration.Objects[573] = new Objeto (573, "Attacks", "Destruction Punch", "Destruction Punch", "251,1", 0, 0, "0", -1, 917);
		Configuration.Objects[574] = new Objeto (574, "Attacks", "UltraSpin", "UltraSpin", "252,1", 0, 0, "0", -1, 949);
		Configuration.Objects[575] = new Objeto (575, "Attacks", "Guillotine", "Guillotine", "253,1", 0, 0, "0", -1, 980);
		Configuration.Objects[576] = new Objeto (576, "Attacks", "Instinct", "Instinct", "254,1", 0, 0, "0", -1, 424);
		Configuration.Objects[577] = new Objeto (577, "Attacks", "Fervor", "Fervor", "255,1", 0, 0, "0", -1, 424);
		Configuration.Objects[578] = new Objeto (578, "Attacks", "Honor", "Honor", "256,1", 0, 0, "0", -1, 617);
		Configuration.Objects[579] = new Objeto (579, "Attacks", "Enthusiasm", "Enthusiasm", "257,1", 0, 0, "0", -1, 424);
		Configuration.Objects[580] = new Objeto (580, "Attacks", "Camouflage", "Camouflage", "258,1", 0, 0, "0", -1, 424);
		Configuration.Objects[581] = new Objeto (581, "Attacks", "Lion Heart", "Lion Heart", "259,1", 0, 0, "0", -1, 424);
		Configuration.Objects[582] = new Objeto (582, "Attacks", "Zig Zag", "Zig Zag", "260,1", 0, 0, "0", -1, 824);
		Configuration.Objects[583] = new Objeto (583, "Attacks", "Tie", "Tie", "261,1", 0, 0, "0", -1, 250);
		// From slot 584 the types interleave instead of forming blocks: 15 and 17 here, then 16
		// and 14 further down. The type of each attack must be read from its second field rather
		// than from its slot range, while n still rises by one per slot, 262 here.
		Configuration.Objects[584] = new Objeto (584, "Attacks", "Cortocircuito", "Cortocircuito", "262,15", 0, 0, "0", -1, 20);
		Configuration.Objects[585] = new Objeto (585, "Attacks", "Puño Pesado", "Puño Pesado", "263,15", 0, 0, "0", -1, 49);		
		Configuration.Objects[586] = new Objeto (586, "Attacks", "Patada Androide", "Patada Androide", "264,15", 0, 0, "0", -1, 83);		
		// A type 17 row placed among type 15 rows. It has a final value of 1044 at n = 265, while
		// its neighbours hold 83 and 121.
		Configuration.Objects[587] = new Objeto (587, "Attacks", "Voz Tenue", "Voz Tenue", "265,17", 0, 0, "0", -1, 1044);		
		Configuration.Objects[588] = new Objeto (588, "Attacks", "Golpe Automata", "Golpe Automata", "266,15", 0, 0, "0", -1, 121);		
		Configuration.Objects[589] = new Objeto (589, "Attacks", "Lagrima Espiritual", "Lagrima Espiritual", "267,17", 0, 0, "0", -1, 250);		
		Configuration.Objects[590] = new Objeto (590, "Attacks", "Rafaga de Ganchos", "Rafaga de Ganchos", "268,15", 0, 0, "0", -1, 162);		
		Configuration.Objects[591] = new Objeto (591, "Attacks", "Placage Robotizado", "Placage Robotizado", "269,15", 0, 0, "0", -1, 205);		
		Configuration.Objects[592] = new Objeto (592, "Attacks", "Imparcialidad", "Imparcialidad", "270,17", 0, 0, "0", -1, 1044);		
		Configuration.Objects[593] = new Objeto (593, "Attacks", "Mecanismo de Derribo ", "Mecanismo de Derribo ", "271,15", 0, 0, "0", -1, 250);		
		Configuration.Objects[594] = new Objeto (594, "Attacks", "Alma Vital", "Alma Vital", "272,17", 0, 0, "0", -1, 322);		
		Configuration.Objects[595] = new Objeto (595, "Attacks", "Bomba Oscura", "Bomba Oscura", "273,17", 0, 0, "0", -1, 66);		
		Configuration.Objects[596] = new Objeto (596, "Attacks", "Golpe Centralizado", "Golpe Centralizado", "274,15", 0, 0, "0", -1, 298);		
		Configuration.Objects[597] = new Objeto (597, "Attacks", "Cañon del Mal", "Cañon del Mal", "275,17", 0, 0, "0", -1, 855);		
		Configuration.Objects[598] = new Objeto (598, "Attacks", "Sombra Misteriosa", "Sombra Misteriosa", "276,17", 0, 0, "0", -1, 20);		
		Configuration.Objects[599] = new Objeto (599, "Attacks", "Latigo Mecanico", "Latigo Mecanico", "277,15", 0, 0, "0", -1, 347);		
		Configuration.Objects[600] = new Objeto (600, "Attacks", "Presion Manual", "Presion Manual", "278,15", 0, 0, "0", -1, 398);		
		Configuration.Objects[601] = new Objeto (601, "Attacks", "Silencio Terminal", "Silencio Terminal", "279,17", 0, 0, "0", -1, 162);		
		Configuration.Objects[602] = new Objeto (602, "Attacks", "Rodilla Blindada", "Rodilla Blindada", "280,15", 0, 0, "0", -1, 451);		
		Configuration.Objects[603] = new Objeto (603, "Attacks", "Palmada Robotica", "Palmada Robotica", "281,15", 0, 0, "0", -1, 560);		
		Configuration.Objects[604] = new Objeto (604, "Attacks", "Retrato Robot", "Retrato Robot", "282,15", 0, 0, "0", -1, 674);		
		Configuration.Objects[605] = new Objeto (605, "Attacks", "Tiniebla", "Tiniebla", "283,17", 0, 0, "0", -1, 617);		
		Configuration.Objects[606] = new Objeto (606, "Attacks", "Destello Dulce", "Destello Dulce", "284,17", 0, 0, "0", -1, 121);		
		// Aparicion holds the largest final value among the attacks, 3738, and Ancestro two slots
		// later holds 3142.
		Configuration.Objects[607] = new Objeto (607, "Attacks", "Aparicion", "Aparicion", "285,17", 0, 0, "0", -1, 3738);		
		Configuration.Objects[608] = new Objeto (608, "Attacks", "Puñetazo Automatico", "Puñetazo Automatico", "286,15", 0, 0, "0", -1, 794);		
		Configuration.Objects[609] = new Objeto (609, "Attacks", "Ancestro", "Ancestro", "287,17", 0, 0, "0", -1, 3142);		
		Configuration.Objects[610] = new Objeto (610, "Attacks", "Explosion Androide", "Explosion Androide", "288,15", 0, 0, "0", -1, 917);		
		Configuration.Objects[611] = new Objeto (611, "Attacks", "Golpe Intergalactico", "Golpe Intergalactico", "289,15", 0, 0, "0", -1, 980);		
		Configuration.Objects[612] = new Objeto (612, "Attacks", "Espiga Divina", "Espiga Divina", "290,17", 0, 0, "0", -1, 560);		
		Configuration.Objects[613] = new Objeto (613, "Attacks", "Meditacion", "Meditacion", "291,17", 0, 0, "0", -1, 1044);		
		Configuration.Objects[614] = new Objeto (614, "Attacks", "Sincronizacion", "Sincronizacion", "292,15", 0, 0, "0", -1, 617);		
		Configuration.Objects[615] = new Objeto (615, "Attacks", "Espada de Valor", "Espada de Valor", "293,17", 0, 0, "0", -1, 980);		
		Configuration.Objects[616] = new Objeto (616, "Attacks", "Conexion", "Conexion", "294,15", 0, 0, "0", -1, 617);		
		Configuration.Objects[617] = new Objeto (617, "Attacks", "Seduccion", "Seduccion", "295,17", 0, 0, "0", -1, 83);		
		Configuration.Objects[618] = new Objeto (618, "Attacks", "Encantamiento", "Encantamiento", "296,17", 0, 0, "0", -1, 141);		
		Configuration.Objects[619] = new Objeto (619, "Attacks", "Defensa Rigida", "Defensa Rigida", "297,17", 0, 0, "0", -1, 205);		
		Configuration.Objects[620] = new Objeto (620, "Attacks", "Recambio", "Recambio", "298,15", 0, 0, "0", -1, 617);		
		Configuration.Objects[621] = new Objeto (621, "Attacks", "Poseer", "Poseer", "299,17", 0, 0, "0", -1, 347);		
		Configuration.Objects[622] = new Objeto (622, "Attacks", "Puño Invisible", "Puño Invisible", "300,17", 0, 0, "0", -1, 398);		
		Configuration.Objects[623] = new Objeto (623, "Attacks", "Punto de Presion", "Punto de Presion", "301,17", 0, 0, "0", -1, 451);		
		Configuration.Objects[624] = new Objeto (624, "Attacks", "Escaner Fisico", "Escaner Fisico", "302,15", 0, 0, "0", -1, 824);		
		Configuration.Objects[625] = new Objeto (625, "Attacks", "Liberar Magia", "Liberar Magia", "303,17", 0, 0, "0", -1, 505);		
		Configuration.Objects[626] = new Objeto (626, "Attacks", "Aplastamiento", "Aplastamiento", "304,15", 0, 0, "0", -1, 824);		
		Configuration.Objects[627] = new Objeto (627, "Attacks", "Ataque Heroico", "Ataque Heroico", "305,17", 0, 0, "0", -1, 560);		
		Configuration.Objects[628] = new Objeto (628, "Attacks", "Conjuro Perfecto", "Conjuro Perfecto", "306,17", 0, 0, "0", -1, 733);		
		Configuration.Objects[629] = new Objeto (629, "Attacks", "Prensar", "Prensar", "307,15", 0, 0, "0", -1, 617);		
		Configuration.Objects[630] = new Objeto (630, "Attacks", "Autopropulsion", "Autopropulsion", "308,15", 0, 0, "0", -1, 824);		
		Configuration.Objects[631] = new Objeto (631, "Attacks", "Impulsor ", "Impulsor ", "309,15", 0, 0, "0", -1, 617);		
		Configuration.Objects[632] = new Objeto (632, "Attacks", "Generador Mecanico", "Generador Mecanico", "310,15", 0, 0, "0", -1, 617);		
		// Type 16 rows begin here at n = 311 and alternate with type 14 rows further down.
		Configuration.Objects[633] = new Objeto (633, "Attacks", "Calibrar", "Calibrar", "311,16", 0, 0, "0", -1, 250);		
		Configuration.Objects[634] = new Objeto (634, "Attacks", "Tormenta de Oxido", "Tormenta de Oxido", "312,16", 0, 0, "0", -1, 250);		
		Configuration.Objects[635] = new Objeto (635, "Attacks", "Muro de Acero", "Muro de Acero", "313,16", 0, 0, "0", -1, 824);		
		Configuration.Objects[636] = new Objeto (636, "Attacks", "Engrasar", "Engrasar", "314,16", 0, 0, "0", -1, 617);		
		Configuration.Objects[637] = new Objeto (637, "Attacks", "Forjar", "Forjar", "315,16", 0, 0, "0", -1, 824);		
		Configuration.Objects[638] = new Objeto (638, "Attacks", "Resistencia", "Resistencia", "316,16", 0, 0, "0", -1, 250);		
		Configuration.Objects[639] = new Objeto (639, "Attacks", "Centrifugar", "Centrifugar", "317,16", 0, 0, "0", -1, 617);		
		// Type 14 first appears among the attacks here, at n = 318.
		Configuration.Objects[640] = new Objeto (640, "Attacks", "Mutacion Genetica", "Mutacion Genetica", "318,14", 0, 0, "0", -1, 424);		
		Configuration.Objects[641] = new Objeto (641, "Attacks", "Planchazo", "Planchazo", "319,16", 0, 0, "0", -1, 20);		
		Configuration.Objects[642] = new Objeto (642, "Attacks", "Peso Plomo", "Peso Plomo", "320,16", 0, 0, "0", -1, 49);		
		Configuration.Objects[643] = new Objeto (643, "Attacks", "Regeneracion Mecanica", "Regeneracion Mecanica", "321,14", 0, 0, "0", -1, 424);		
		Configuration.Objects[644] = new Objeto (644, "Attacks", "Golpe Sonico", "Golpe Sonico", "322,16", 0, 0, "0", -1, 83);		
		Configuration.Objects[645] = new Objeto (645, "Attacks", "Puño Biotico", "Puño Biotico", "323,14", 0, 0, "0", -1, 20);		
		Configuration.Objects[646] = new Objeto (646, "Attacks", "Lluvia de Hierro", "Lluvia de Hierro", "324,16", 0, 0, "0", -1, 121);		
		Configuration.Objects[647] = new Objeto (647, "Attacks", "Pincho Ferreo", "Pincho Ferreo", "325,16", 0, 0, "0", -1, 162);		
		Configuration.Objects[648] = new Objeto (648, "Attacks", "NanoMolecula", "NanoMolecula", "326,14", 0, 0, "0", -1, 49);		
		Configuration.Objects[649] = new Objeto (649, "Attacks", "Patada de Acero", "Patada de Acero", "327,16", 0, 0, "0", -1, 205);		
		Configuration.Objects[650] = new Objeto (650, "Attacks", "Gancho Oxidado", "Gancho Oxidado", "328,16", 0, 0, "0", -1, 250);		
		Configuration.Objects[651] = new Objeto (651, "Attacks", "Lingotazo", "Lingotazo", "329,16", 0, 0, "0", -1, 298);		
		Configuration.Objects[652] = new Objeto (652, "Attacks", "Cuchilla Afilada", "Cuchilla Afilada", "330,16", 0, 0, "0", -1, 298);		
		Configuration.Objects[653] = new Objeto (653, "Attacks", "Reactor Molecular", "Reactor Molecular", "331,14", 0, 0, "0", -1, 83);		
		Configuration.Objects[654] = new Objeto (654, "Attacks", "Latigo de Hierro", "Latigo de Hierro", "332,16", 0, 0, "0", -1, 347);		
		Configuration.Objects[655] = new Objeto (655, "Attacks", "Golpe Biologico", "Golpe Biologico", "333,14", 0, 0, "0", -1, 121);		
		Configuration.Objects[656] = new Objeto (656, "Attacks", "Patada Organica", "Patada Organica", "334,14", 0, 0, "0", -1, 162);		
		Configuration.Objects[657] = new Objeto (657, "Attacks", "Piedras Metalilcas", "Piedras Metalilcas", "335,16", 0, 0, "0", -1, 372);		
		Configuration.Objects[658] = new Objeto (658, "Attacks", "Conmutacion Molecular", "Conmutacion Molecular", "336,14", 0, 0, "0", -1, 205);		
		Configuration.Objects[659] = new Objeto (659, "Attacks", "Aguja Oxidada", "Aguja Oxidada", "337,16", 0, 0, "0", -1, 398);		
		Configuration.Objects[660] = new Objeto (660, "Attacks", "Puas Metalicas", "Puas Metalicas", "338,16", 0, 0, "0", -1, 451);		
		Configuration.Objects[661] = new Objeto (661, "Attacks", "Genoma Oscuro", "Genoma Oscuro", "339,14", 0, 0, "0", -1, 250);		
		Configuration.Objects[662] = new Objeto (662, "Attacks", "Implante Mecanico", "Implante Mecanico", "340,14", 0, 0, "0", -1, 298);		
		Configuration.Objects[663] = new Objeto (663, "Attacks", "Aplastar", "Aplastar", "341,16", 0, 0, "0", -1, 560);		
		Configuration.Objects[664] = new Objeto (664, "Attacks", "Plomo Fundido", "Plomo Fundido", "342,16", 0, 0, "0", -1, 674);		
		Configuration.Objects[665] = new Objeto (665, "Attacks", "UltraChoque", "UltraChoque", "343,14", 0, 0, "0", -1, 347);		
		Configuration.Objects[666] = new Objeto (666, "Attacks", "Choque Metalico", "Choque Metalico", "344,16", 0, 0, "0", -1, 733);		
		Configuration.Objects[667] = new Objeto (667, "Attacks", "Division Celular", "Division Celular", "345,14", 0, 0, "0", -1, 347);		
		Configuration.Objects[668] = new Objeto (668, "Attacks", "Garra de Acero", "Garra de Acero", "346,16", 0, 0, "0", -1, 855);		
		Configuration.Objects[669] = new Objeto (669, "Attacks", "Expresion Genetica", "Expresion Genetica", "347,14", 0, 0, "0", -1, 398);		
		Configuration.Objects[670] = new Objeto (670, "Attacks", "BioEnergia", "BioEnergia", "348,14", 0, 0, "0", -1, 617);		
		Configuration.Objects[671] = new Objeto (671, "Attacks", "Palmada de Titanio", "Palmada de Titanio", "349,16", 0, 0, "0", -1, 980);		
		Configuration.Objects[672] = new Objeto (672, "Attacks", "BrazoBionico", "BrazoBionico", "350,14", 0, 0, "0", -1, 505);		
		Configuration.Objects[673] = new Objeto (673, "Attacks", "Explosion Celular", "Explosion Celular", "351,14", 0, 0, "0", -1, 617);		
		Configuration.Objects[674] = new Objeto (674, "Attacks", "Puñetazo Metabolico", "Puñetazo Metabolico", "352,14", 0, 0, "0", -1, 733);		
		Configuration.Objects[675] = new Objeto (675, "Attacks", "Puño Extra", "Puño Extra", "353,14", 0, 0, "0", -1, 917);		
		Configuration.Objects[676] = new Objeto (676, "Attacks", "Implantacion Masiva", "Implantacion Masiva", "354,14", 0, 0, "0", -1, 980);		
		Configuration.Objects[677] = new Objeto (677, "Attacks", "HiperGolpe", "HiperGolpe", "355,14", 0, 0, "0", -1, 980);		
		Configuration.Objects[678] = new Objeto (678, "Attacks", "Mordisco Catalizador", "Mordisco Catalizador", "356,14", 0, 0, "0", -1, 424);		
		Configuration.Objects[679] = new Objeto (679, "Attacks", "Enzimas Golpeadoras", "Enzimas Golpeadoras", "357,14", 0, 0, "0", -1, 617);		
		Configuration.Objects[680] = new Objeto (680, "Attacks", "Tuerca Incendiaria", "Tuerca Incendiaria", "358,14", 0, 0, "0", -1, 617);		
		Configuration.Objects[681] = new Objeto (681, "Attacks", "Biomasa", "Biomasa", "359,14", 0, 0, "0", -1, 125);		
		// From slot 682 the types change on almost every row: 9, 3, 9, 5, 7, 11, then several 13
		// and 10, with 1, 2 and 7 near the end.
		Configuration.Objects[682] = new Objeto (682, "Attacks", "Vuelo Alto", "Vuelo Alto", "360,9", 0, 0, "0", -1, 451);		
		Configuration.Objects[683] = new Objeto (683, "Attacks", "Onda Marina", "Onda Marina", "361,3", 0, 0, "0", -1, 372);		
		Configuration.Objects[684] = new Objeto (684, "Attacks", "Rafaga de Aire", "Rafaga de Aire", "362,9", 0, 0, "0", -1, 298);		
		Configuration.Objects[685] = new Objeto (685, "Attacks", "Nube de Espinas", "Nube de Espinas", "363,5", 0, 0, "0", -1, 451);		
		Configuration.Objects[686] = new Objeto (686, "Attacks", "Desprendimiento", "Desprendimiento", "364,7", 0, 0, "0", -1, 250);		
		Configuration.Objects[687] = new Objeto (687, "Attacks", "Lluvia de Rocas", "Lluvia de Rocas", "365,11", 0, 0, "0", -1, 298);		
		Configuration.Objects[688] = new Objeto (688, "Attacks", "Substancia Toxica", "Substancia Toxica", "366,13", 0, 0, "0", -1, 162);		
		Configuration.Objects[689] = new Objeto (689, "Attacks", "Dosis Mortal", "Dosis Mortal", "367,13", 0, 0, "0", -1, 250);		
		Configuration.Objects[690] = new Objeto (690, "Attacks", "Explosion Toxica", "Explosion Toxica", "368,13", 0, 0, "0", -1, 347);		
		Configuration.Objects[691] = new Objeto (691, "Attacks", "Golpe Contaminado", "Golpe Contaminado", "369,13", 0, 0, "0", -1, 121);		
		Configuration.Objects[692] = new Objeto (692, "Attacks", "Rafaga de Aguijones", "Rafaga de Aguijones", "370,10", 0, 0, "0", -1, 560);		
		Configuration.Objects[693] = new Objeto (693, "Attacks", "Revolotear", "Revolotear", "371,10", 0, 0, "0", -1, 617);		
		Configuration.Objects[694] = new Objeto (694, "Attacks", "Tromba de Larvas", "Tromba de Larvas", "372,10", 0, 0, "0", -1, 617);		
		Configuration.Objects[695] = new Objeto (695, "Attacks", "Cuchillas de Viento", "Cuchillas de Viento", "373,9", 0, 0, "0", -1, 121);		
		// Aire Puro holds 2029, the third largest final value among the attacks.
		Configuration.Objects[696] = new Objeto (696, "Attacks", "Aire Puro", "Aire Puro", "374,9", 0, 0, "0", -1, 2029);		
		Configuration.Objects[697] = new Objeto (697, "Attacks", "Palmada", "Palmada", "375,1", 0, 0, "0", -1, 34);		
		Configuration.Objects[698] = new Objeto (698, "Attacks", "Respiracion", "Respiracion", "376,1", 0, 0, "0", -1, 424);		
		Configuration.Objects[699] = new Objeto (699, "Attacks", "Placaje igneo", "Placaje igneo", "377,2", 0, 0, "0", -1, 477);		
		// Slot 700 reuses the title Tierra Oscura from the Ground gear at slot 189. One is an
		// Attacks row and the other an Equipar row, so the category string separates them.
		Configuration.Objects[700] = new Objeto (700, "Attacks", "Tierra Oscura", "Tierra Oscura", "378,7", 0, 0, "0", -1, 824);		
		Configuration.Objects[701] = new Objeto (701, "Attacks", "Arena Cegadora", "Arena Cegadora", "379,7", 0, 0, "0", -1, 617);		
		// The last attack, n = 380 at slot 702. The eggs that follow do not use the n,type layout.
		Configuration.Objects[702] = new Objeto (702, "Attacks", "Pared Volcanica", "Pared Volcanica", "380,2", 0, 0, "0", -1, 617);		
		//----------------------------------------------------------------------Eggs ---------------------------------------------------//
		Configuration.Objects[703] = new Objeto (703, "Huevos", "Huevo 1", "", "0!3!90!9!1!0!0!5", 10000, 0, "0", -1, 0);	// Huevo
		// Eggs, from slot 703, carry eight fields separated by "!" rather than commas, so
		// splitting on commas yields a single field. Every egg has 0 and 3 as its first two
		// fields. The five fields in between shift toward later positions from Huevo 1 to Huevo 4:
		// Huevo 1 has 90, 9, 1, 0, 0 and Huevo 4 has 0, 0, 65, 25, 10. Huevo 1 uses the sixth
		// argument, 10000, and leaves the seventh at 0.
		Configuration.Objects[704] = new Objeto (704, "Huevos", "Huevo 2", "", "0!3!60!30!9!1!0!5", 0, 29, "0", -1, 0);	// Huevo		
		// Huevo 2 reverses Huevo 1's arrangement, with 0 as the sixth argument and 29 as the
		// seventh. Its middle fields are 60, 30, 9, 1, 0.
		Configuration.Objects[705] = new Objeto (705, "Huevos", "Huevo 3", "", "0!3!0!65!25!9!1!5", 0, 89, "0", -1, 0);	// Huevo
		// Huevo 4 continues the shift: the 65 that sat in the fourth field for Huevo 3 moves to
		// the fifth, the last field becomes 25 instead of 5, and the seventh argument climbs from
		// 89 to 119.
		Configuration.Objects[706] = new Objeto (706, "Huevos", "Huevo 4", "", "0!3!0!0!65!25!10!25", 0, 119, "0", -1, 0);	// Huevo
		// Huevo 5 goes back to a front-weighted layout, with middle fields 50, 25, 12, 6, 1. It
		// passes 0 for both the sixth and seventh arguments and is the only non-attack row with a
		// non-zero final argument, 50. It fills slot 707, which equals CantidadMaximaObjectos, so
		// an entry added after it needs that count raised first.
		Configuration.Objects[707] = new Objeto (707, "Huevos", "Huevo 5", "", "0!3!50!25!12!6!1!5", 0, 0, "0", -1, 50);	// Huevo
	}
}
