/// <summary>
/// Builds five multiplayer cup levels in Configuration.MultiPlayerLevels at indices 0 to 4, whose
/// first arguments run from 2 to 6.
/// </summary>
public class ConfigurationMultiPlayer {
	
	public static void Inicializar(){
		
		Configuration.NumeroCategoriasMultiPlayer = 5;
		Configuration.MultiPlayerLevels = new MultiPlayerLevel[Configuration.NumeroCategoriasMultiPlayer];
		
		// In each row the two masks are bitwise complements over 32 bits, e.g. 0xFFFFFFF0 | 0xF =
		// 0xFFFFFFFF, and the split between them moves one hex digit per cup.
		Configuration.MultiPlayerLevels[0] = new MultiPlayerLevel(2,"Starter Cup",10,0,1,500,false,0xFFFFFFF0L,0xFL,false);
		Configuration.MultiPlayerLevels[1] = new MultiPlayerLevel(3,"Amateur Cup",30,250,2,2500,false,0xFFFFFF00L,0xFFL,false);
		Configuration.MultiPlayerLevels[2] = new MultiPlayerLevel(4,"Expert Cup",50,1000,4,10000,false,0xFFFFF000L,0xFFFL,false);
		Configuration.MultiPlayerLevels[3] = new MultiPlayerLevel(5,"Master Cup",75,2500,6,25000,false,0xFFFF0000L,0xFFFFL,false);
		Configuration.MultiPlayerLevels[4] = new MultiPlayerLevel(6,"Honor Cup",-1,5000,8,50000,false,0xFFF00000L,0xFFFFFL,false);
	}
}
