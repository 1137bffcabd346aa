/*
 * Fills Configuration.Stats with five Stat entries.
 */
using UnityEngine;

public class ConfigurationStats {
	public static void Inicializar() {
		Configuration.NumeroStats = 5;
		// The array is sized NumeroStats + 1 so that each Stat sits at the index equal to its
		// first argument, and index 0 stays unset.
		Configuration.Stats = new Stat[Configuration.NumeroStats + 1];
		
		Configuration.Stats[1] = new Stat(1, "Frozen", 0, 0, 20, 0, 0.7f);
		
		Configuration.Stats[2] = new Stat(2, "Asleep", 0, 0, 15, 0, 0.7f);
		
		Configuration.Stats[3] = new Stat(3, "Poisoned", 12, 100, 0, 100, 0.95f);
		
		Configuration.Stats[4] = new Stat(4, "Paralyzed", 0, 0, 25, 12, 0.8f);
		
		Configuration.Stats[5] = new Stat(5, "Burned", 12, 100, 0, 100, 0.9f);
	}
}
