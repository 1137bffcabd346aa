/*
 * Inicializar sizes Configuration.Historias from NumeroHistorias, sets the starting-story and
 * first-combat values, and then fills the array with comma-separated strings of eight fields each.
 * Slots are written by explicit index, not in sequence, so the source order matters only when an
 * index is written twice. Indexes 0 and 128 to 155 receive nothing and stay null, since a new
 * string array starts with every element null. Every stored string has 0 as its third field and
 * NADA as its sixth; the first field is 0 for indexes 1 to 9 and 2 from index 10 on.
 */
using UnityEngine;

public class ConfigurationHistoria {

	public ConfigurationHistoria() {

	}

	public static void Inicializar() {
		// Also sets the array length below; lowering it under 157 makes the writes to
		// Historias[156] and [157] throw IndexOutOfRangeException.
		Configuration.NumeroHistorias = 157;
		
		// The +1 lets index NumeroHistorias itself be valid: 157 gives length 158 and indexes 0 to
		// 157, with slot 0 never filled.
		Configuration.Historias = new string[Configuration.NumeroHistorias + 1];
		
		Configuration.PrimeraHistoriaIdEnemigo = 1;
		// Indexes 1 to 6, the range these two values give, are the only entries whose fifth field
		// is not NADA.
		Configuration.PrimeraHistoriaInicio = 1;
		Configuration.PrimeraHistoriaFinal = 6;
		Configuration.ColorTextoInicio = Color.yellow;
		
		Configuration.PrimCombateMapa = 0;
		Configuration.PrimCombateX = 7;
		Configuration.PrimCombateY = 6;
		
		// Fields read left to right: 0 or 2, NADA or a HistoriaN name, 0, a value from 0 to 2, a
		// fondo name, SetPet or NADA, then NADA, then NADA or a number, and finally 0 or 4.
		Configuration.Historias[1] = "0,NADA,0,0,fondo1,NADA,NADA,0";
		Configuration.Historias[2] = "0,NADA,0,0,fondo2,NADA,NADA,0";
		Configuration.Historias[3] = "0,NADA,0,0,SetPet,NADA,NADA,0";
		Configuration.Historias[4] = "0,NADA,0,0,fondo3,NADA,NADA,0";
		Configuration.Historias[5] = "0,NADA,0,0,fondo4,NADA,NADA,0";
		// Entry 6 closes the first range and is the only one of indexes 1 to 6 with 1 in its
		// fourth field.
		Configuration.Historias[6] = "0,NADA,0,1,fondo5,NADA,NADA,0";
		Configuration.Historias[7] = "0,NADA,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[8] = "0,NADA,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[9] = "0,NADA,0,0,NADA,NADA,NADA,0";
		// From index 10 to 66 the story name number is the index minus 9, so index 10 holds
		// Historia1 and index 64 holds Historia55.
		Configuration.Historias[10] = "2,Historia1,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[11] = "2,Historia2,0,2,NADA,NADA,NADA,0";
		// Indexes 65 and 66 are written here, between 11 and 12; only the index chooses the slot,
		// so moving these lines changes nothing.
		Configuration.Historias[65] = "2,Historia56,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[66] = "2,Historia57,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[12] = "2,Historia3,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[13] = "2,Historia4,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[14] = "2,Historia5,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[15] = "2,Historia6,0,2,NADA,NADA,NADA,0";
		// Some entries carry a number instead of NADA in the seventh field, as here with 1; the
		// others that do use 27, 24, 302, 25, 3, 5 and 26.
		Configuration.Historias[16] = "2,Historia7,0,0,NADA,NADA,1,0";
		Configuration.Historias[17] = "2,Historia8,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[18] = "2,Historia9,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[19] = "2,Historia10,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[20] = "2,Historia11,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[21] = "2,Historia12,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[22] = "2,Historia13,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[23] = "2,Historia14,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[24] = "2,Historia15,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[25] = "2,Historia16,0,1,NADA,NADA,27,0";
		Configuration.Historias[26] = "2,Historia17,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[27] = "2,Historia18,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[28] = "2,Historia19,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[29] = "2,Historia20,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[30] = "2,Historia21,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[31] = "2,Historia22,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[32] = "2,Historia23,0,1,NADA,NADA,24,0";
		// These first writes to 67, 68 and 69 follow the index-minus-9 naming; the same indexes
		// are assigned again further down.
		Configuration.Historias[67] = "2,Historia58,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[68] = "2,Historia59,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[69] = "2,Historia60,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[33] = "2,Historia24,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[34] = "2,Historia25,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[35] = "2,Historia26,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[36] = "2,Historia27,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[37] = "2,Historia28,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[38] = "2,Historia29,0,0,NADA,NADA,NADA,0";
		// Index 39 carries 302 in the seventh field, the largest number that field takes in this
		// table.
		Configuration.Historias[39] = "2,Historia30,0,2,NADA,NADA,302,0";
		Configuration.Historias[40] = "2,Historia31,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[41] = "2,Historia32,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[42] = "2,Historia33,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[43] = "2,Historia34,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[44] = "2,Historia35,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[45] = "2,Historia36,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[46] = "2,Historia37,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[47] = "2,Historia38,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[48] = "2,Historia39,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[49] = "2,Historia40,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[50] = "2,Historia41,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[51] = "2,Historia42,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[52] = "2,Historia43,0,1,NADA,NADA,25,0";
		Configuration.Historias[53] = "2,Historia44,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[54] = "2,Historia45,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[55] = "2,Historia46,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[56] = "2,Historia47,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[57] = "2,Historia48,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[58] = "2,Historia49,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[59] = "2,Historia50,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[60] = "2,Historia51,0,0,NADA,NADA,3,0";
		Configuration.Historias[61] = "2,Historia52,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[62] = "2,Historia53,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[63] = "2,Historia54,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[64] = "2,Historia55,0,1,NADA,NADA,NADA,0";
		// The top two slots, 156 and 157, hold Historia65 and Historia66 and are written here,
		// before indexes 67 onward.
		Configuration.Historias[156] = "2,Historia65,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[157] = "2,Historia66,0,1,NADA,NADA,NADA,0";
		// Because these run after the earlier writes to 67 to 69, their strings replace Historia58
		// to Historia60, leaving Historia67 to Historia69 in those slots.
		Configuration.Historias[67] = "2,Historia67,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[68] = "2,Historia68,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[69] = "2,Historia69,0,2,NADA,NADA,NADA,0";
		// From index 67 to 127 the story name number equals the index, as in index 70 holding
		// Historia70.
		Configuration.Historias[70] = "2,Historia70,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[71] = "2,Historia71,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[72] = "2,Historia72,0,0,NADA,NADA,5,0";
		Configuration.Historias[73] = "2,Historia73,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[74] = "2,Historia74,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[75] = "2,Historia75,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[76] = "2,Historia76,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[77] = "2,Historia77,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[78] = "2,Historia78,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[79] = "2,Historia79,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[80] = "2,Historia80,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[81] = "2,Historia81,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[82] = "2,Historia82,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[83] = "2,Historia83,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[84] = "2,Historia84,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[85] = "2,Historia85,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[86] = "2,Historia86,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[87] = "2,Historia87,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[88] = "2,Historia88,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[89] = "2,Historia89,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[90] = "2,Historia90,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[91] = "2,Historia91,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[92] = "2,Historia92,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[93] = "2,Historia93,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[94] = "2,Historia94,0,0,NADA,NADA,26,0";
		Configuration.Historias[95] = "2,Historia95,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[96] = "2,Historia96,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[97] = "2,Historia97,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[98] = "2,Historia98,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[99] = "2,Historia99,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[100] = "2,Historia100,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[101] = "2,Historia101,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[102] = "2,Historia102,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[103] = "2,Historia103,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[104] = "2,Historia104,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[105] = "2,Historia105,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[106] = "2,Historia106,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[107] = "2,Historia107,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[108] = "2,Historia108,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[109] = "2,Historia109,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[110] = "2,Historia110,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[111] = "2,Historia111,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[112] = "2,Historia112,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[113] = "2,Historia113,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[114] = "2,Historia114,0,1,NADA,NADA,NADA,0";
		Configuration.Historias[115] = "2,Historia115,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[116] = "2,Historia116,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[117] = "2,Historia117,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[118] = "2,Historia118,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[119] = "2,Historia119,0,2,NADA,NADA,NADA,0";
		Configuration.Historias[120] = "2,Historia120,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[121] = "2,Historia121,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[122] = "2,Historia122,0,0,NADA,NADA,NADA,0";
		Configuration.Historias[123] = "2,Historia123,0,0,NADA,NADA,NADA,0";
		// Indexes 124 to 127 are the only entries with 4 in the eighth field; all other stored
		// strings end in 0.
		Configuration.Historias[124] = "2,Historia124,0,0,NADA,NADA,NADA,4";
		Configuration.Historias[125] = "2,Historia125,0,0,NADA,NADA,NADA,4";
		Configuration.Historias[126] = "2,Historia126,0,0,NADA,NADA,NADA,4";
		Configuration.Historias[127] = "2,Historia127,0,1,NADA,NADA,NADA,4";
	}
}
