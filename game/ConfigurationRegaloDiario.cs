/// <summary>
/// Fills the shared static Configuration fields for the daily gift: two string keys, several timing
/// and count values, and the RegalosPosibles table of candidate gifts. Inicializar only writes to
/// Configuration and returns nothing, so it must run before any code reads these fields. The table
/// is a two-dimensional array indexed by day, where row 0 is day 1, and by option slot. Each day
/// fills only as many slots as it lists.
/// </summary>
public class ConfigurationRegaloDiario {
	
	public static void Inicializar() {
		Configuration.KeyStringRegaloDiario = "UltimaFechaRegaloDiarioKEY";
		Configuration.KeyStringCantidadRegaloDiario = "CantidadRegaloDiarioKEY";
		Configuration.SegundosCambioRegalo = 0.25f;
		Configuration.MinimoRegalosAMostrar = 20;
		Configuration.MaximoRegalosAMostrar = 30;
		Configuration.NumeroHorasSiguienteRegalo = 24;
		Configuration.NumeroHorasFalloSiguienteRegalo = 48;
		
		// These two sizes must be assigned before the array below is created, because its
		// dimensions are read from them only at that moment; changing them afterwards does not
		// resize it.
		Configuration.MaximoDiaPremio = 5;
		Configuration.MaximoOpcionesRegalosEnUnDia = 12;
		
		// Creates a 5 by 12 array. Slots that no day assigns keep the element type's default
		// value, so a reader of a row cannot assume that all 12 columns hold a gift. Any row index
		// above 4 or column index above 11 throws IndexOutOfRangeException.
		Configuration.RegalosPosibles = new RegaloDiario[Configuration.MaximoDiaPremio, Configuration.MaximoOpcionesRegalosEnUnDia];
		//1 dia
		  Configuration.RegalosPosibles[0,0] = new RegaloDiario("TeraCoins", 500, 10);
		  Configuration.RegalosPosibles[0,1] = new RegaloDiario("Diamantes", 5, 1);
		  Configuration.RegalosPosibles[0,2] = new RegaloDiario("Item", 12, 1);
		  Configuration.RegalosPosibles[0,3] = new RegaloDiario("Item", 13, 5);
		  Configuration.RegalosPosibles[0,4] = new RegaloDiario("Item", 89, 1);
		  Configuration.RegalosPosibles[0,5] = new RegaloDiario("TeraCoins", 1000, 5);
		  Configuration.RegalosPosibles[0,6] = new RegaloDiario("TeraCoins", 1500, 1);
		  Configuration.RegalosPosibles[0,7] = new RegaloDiario("Item", 42, 1);
		  Configuration.RegalosPosibles[0,8] = new RegaloDiario("Item", 70, 1);
		  Configuration.RegalosPosibles[0,9] = new RegaloDiario("Item", 100, 1);
		  // Day 1 fills columns 0 to 10, leaving column 11 at its default.
		  Configuration.RegalosPosibles[0,10] = new RegaloDiario("Item", 105, 1);
		
		//2 dia
		  Configuration.RegalosPosibles[1,0] = new RegaloDiario("Diamantes", 5, 4);
		  Configuration.RegalosPosibles[1,1] = new RegaloDiario("Item", 23, 2);
		  Configuration.RegalosPosibles[1,2] = new RegaloDiario("TeraCoins", 1000, 5);
		  Configuration.RegalosPosibles[1,3] = new RegaloDiario("TeraCoins", 1500, 3);
		  Configuration.RegalosPosibles[1,4] = new RegaloDiario("Item", 7, 5);
		  Configuration.RegalosPosibles[1,5] = new RegaloDiario("Item", 8, 5);
		  Configuration.RegalosPosibles[1,6] = new RegaloDiario("Item", 9, 5);
		  Configuration.RegalosPosibles[1,7] = new RegaloDiario("Item", 10, 5);
		  Configuration.RegalosPosibles[1,8] = new RegaloDiario("Item", 11, 5);
		  // Day 2 stops at column 9, so columns 10 and 11 keep the default.
		  Configuration.RegalosPosibles[1,9] = new RegaloDiario("Item", 12, 5);
		
		//3 dia
		  Configuration.RegalosPosibles[2,0] = new RegaloDiario("Diamantes", 5, 3);
		  // These are the same arguments as column 0, but they form a second, separate entry in
		  // the day 3 row.
		  Configuration.RegalosPosibles[2,1] = new RegaloDiario("Diamantes", 5, 3);
		  Configuration.RegalosPosibles[2,2] = new RegaloDiario("Item", 17, 1);
		  Configuration.RegalosPosibles[2,3] = new RegaloDiario("Item", 18, 1);
		  Configuration.RegalosPosibles[2,4] = new RegaloDiario("Item", 19, 1);
		  Configuration.RegalosPosibles[2,5] = new RegaloDiario("Item", 20, 1);
		  Configuration.RegalosPosibles[2,6] = new RegaloDiario("Item", 21, 1);
		  Configuration.RegalosPosibles[2,7] = new RegaloDiario("Item", 22, 1);
		  Configuration.RegalosPosibles[2,8] = new RegaloDiario("Item", 15, 5);
		  Configuration.RegalosPosibles[2,9] = new RegaloDiario("Item", 14, 10);
		  Configuration.RegalosPosibles[2,10] = new RegaloDiario("TeraCoins", 1500, 3);
		  // Day 3 is the only row that fills column 11, so this assignment throws if
		  // MaximoOpcionesRegalosEnUnDia drops below 12.
		  Configuration.RegalosPosibles[2,11] = new RegaloDiario("TeraCoins", 2000, 3);
		
		//4 dia
		  Configuration.RegalosPosibles[3,0] = new RegaloDiario("Item", 14, 5);
		  Configuration.RegalosPosibles[3,1] = new RegaloDiario("Diamantes", 5, 3);
		  Configuration.RegalosPosibles[3,2] = new RegaloDiario("Item", 54, 5);
		  Configuration.RegalosPosibles[3,3] = new RegaloDiario("Item", 15, 5);
		  Configuration.RegalosPosibles[3,4] = new RegaloDiario("Item", 12, 5);
		  Configuration.RegalosPosibles[3,5] = new RegaloDiario("Item", 17, 5);
		  Configuration.RegalosPosibles[3,6] = new RegaloDiario("TeraCoins", 1500, 5);
		  Configuration.RegalosPosibles[3,7] = new RegaloDiario("TeraCoins", 2000, 3);
		  Configuration.RegalosPosibles[3,8] = new RegaloDiario("TeraCoins", 2500, 1);
		
		//5 dia
		  Configuration.RegalosPosibles[4,0] = new RegaloDiario("Diamantes", 5, 5);
		  Configuration.RegalosPosibles[4,1] = new RegaloDiario("TeraCoins", 3000, 1);
		  Configuration.RegalosPosibles[4,2] = new RegaloDiario("Diamantes", 5, 5);
		  Configuration.RegalosPosibles[4,3] = new RegaloDiario("TeraCoins", 1500, 5);
		  Configuration.RegalosPosibles[4,4] = new RegaloDiario("Diamantes", 10, 5);
		  // This is the last row that MaximoDiaPremio of 5 allows, and it fills only columns 0 to
		  // 5. A sixth day needs MaximoDiaPremio raised first.
		  Configuration.RegalosPosibles[4,5] = new RegaloDiario("Item", 23, 2);
	}
}
