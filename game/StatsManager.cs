/*
 * Holds the status-effect table: loadstats fills slots 1 to 5 of a six-slot array with fixed
 * values, and Damestat returns the entry by id, so id 0 gives null and ids above 5 throw
 * IndexOutOfRangeException.
 */
using UnityEngine;
using System.Collections;

public class StatsManager {
	private StatsManager(){
	}
	
	private static StatsManager statsmanager = null;
	
	private static Hashtable ArrayStatsXml = new Hashtable();
	private static Stat[] Stats = new Stat[100];
	
	public static void getStatsManager () {
		if (statsmanager == null) {
			ArrayStatsXml=LoadXml.LeerXML2("StatsPlistUnity");			
			statsmanager = new StatsManager();
		}
	}

	public static void loadstats()
	{	
		Stats = new Stat[6];

		Stats[1] = new Stat(1, "Frozen", 0, 0, 20, 0);
		
		Stats[2] = new Stat(2, "Asleep", 0, 0, 15, 0);
		
		Stats[3] = new Stat(3, "Poisoned", 12, 100, 0, 100);
		
		Stats[4] = new Stat(4, "Paralyzed", 0, 0, 25, 12);

		Stats[5] = new Stat(5, "Burned", 12, 100, 0, 100);
	}
	   	
	public static Stat Damestat (int id_stat) {
		return Stats[id_stat];
	}
}
