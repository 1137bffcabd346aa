/*
 * Inicializar only assigns constants to static fields of Configuration and reads nothing, so
 * repeated calls leave the same state.
 */
using UnityEngine;

public class ConfigurationCapture {

	public ConfigurationCapture() {

	}

	public static void Inicializar() {
		Configuration.CapturaConAmuletos = false;
		Configuration.ObjetoSuperiorIncluyeAnterior = true;

		Configuration.IdObjetoCapturaAlerta = 1;
		// Slots 1 to 3 repeat id 1; slots 4 to 8 take 2 to 6.
		Configuration.IdObjetoCaptura1 = 1;
		Configuration.IdObjetoCaptura2 = 1;
		Configuration.IdObjetoCaptura3 = 1;
		Configuration.IdObjetoCaptura4 = 2;
		Configuration.IdObjetoCaptura5 = 3;
		Configuration.IdObjetoCaptura6 = 4;
		Configuration.IdObjetoCaptura7 = 5;
		Configuration.IdObjetoCaptura8 = 6;
		
		Configuration.PosBolaA = 198.7345f;
		Configuration.PosBolaS = 200.6101f;
		Configuration.PosBolaD = 202.5051f;
		Configuration.PosBolaF = 204.3963f;
		Configuration.PosBolaH = 206.2834f;
		Configuration.PosBolaJ = 208.1526f;
		Configuration.PosBolaK = 210.041f;
		Configuration.PosBolaL = 211.9148f;
		
		Configuration.multiplica = 3;

		// Values fall by 0.4 each step from -1.9 to -4.3, with Perfect at -3.5 in the middle and
		// the Good pair 0.4 either side.
		Configuration.Fueras = -1.9f;
		Configuration.Regular = -2.3f;
		Configuration.Regular1 = -2.7f;
		Configuration.Good = -3.1f;
		Configuration.Perfect = -3.5f;
		Configuration.Good2 = -3.9f;
		Configuration.Regular2 = -4.3f;
	}
}
