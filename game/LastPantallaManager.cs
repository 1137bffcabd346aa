using UnityEngine;

/// <summary>
/// Back-history of up to NumeroAGuardar screens, newest at index 0; an entry with IntUltimoPantalla
/// null counts as empty.
/// </summary>
public class LastPantallaManager  {
	
	
	/// <summary>
	/// Read once when the array is created; changing it later makes the shifting loops disagree
	/// with the array size.
	/// </summary>
	public static int NumeroAGuardar = 5;
	
	//el tamaño
	public static ScreenPoint[] UltimasPantallas = new ScreenPoint[LastPantallaManager.NumeroAGuardar];
	
	private static int NumeroArrayActual = 0;
	
	public struct ScreenPoint {
	    public string IntUltimoPantalla;
	    public Vector3 PositionUltimasPantallas;
	}
	
	public static void GuardaUltimaPantalla(string IntPantalla, Vector3 PosicionPantalla) {
		
		
		Debug.Log("GUARDA ULTIMA PANTALLA "+IntPantalla + "  "+ PosicionPantalla);
		
		// Shifts first, so the oldest entry falls off the end before the new one goes into slot 0.
		MoverTodosAtras();
		
		//ultimas pantallas son los numeros de pantallas que tienes o lo k tu quieras
		LastPantallaManager.ScreenPoint NewScreenPos;
		NewScreenPos = new LastPantallaManager.ScreenPoint();
		NewScreenPos.IntUltimoPantalla = IntPantalla;
		NewScreenPos.PositionUltimasPantallas = PosicionPantalla;
		
		UltimasPantallas[0] = NewScreenPos;
		
		
	}
	
	//Y si no hay ninguna devolvemos la que nos indican
	public static ScreenPoint DameUltimaPantalla(LastPantallaManager.ScreenPoint  PantallaDefecto) {
		
		
		ScreenPoint ScreenPos = UltimasPantallas[0];
		if(UltimasPantallas[0].IntUltimoPantalla != null) {
			ScreenPos = UltimasPantallas[0];
		}else {
			ScreenPos = PantallaDefecto;
		}
		
		
		Debug.Log("DameUltimaPantalla"+ScreenPos.IntUltimoPantalla + " "+ ScreenPos.PositionUltimasPantallas);
		MoverTodosAlante();
		
		return ScreenPos;
		
	}
	
	//DAME ULTIMA PANTALLA SIN MOVER TODAS AL ATRAS
	public static ScreenPoint DameUltimaPantallaSinMover(LastPantallaManager.ScreenPoint PantallaDefecto) 
	{
		ScreenPoint ScreenPos = UltimasPantallas[0];
		
		if(UltimasPantallas[0].IntUltimoPantalla != null) {
			ScreenPos = UltimasPantallas[0];
		}else {
			ScreenPos = PantallaDefecto;
		}
		
		Debug.Log("DameUltimaPantallaSinMover"+ScreenPos.IntUltimoPantalla + " "+ ScreenPos.PositionUltimasPantallas);
		
		return ScreenPos;
		
	}
	
	
	
	public static void MueveUltimaPantalla(ScreenPoint PantallaDefecto) {
		//Movemos a la ultima posicion guardada
		//Movemos pantalla
		
		ScreenPoint ScreenPos = DameUltimaPantalla(PantallaDefecto);
		Debug.Log("MOVEMOS ALA PANTALLA"+ScreenPos.IntUltimoPantalla + " "+ ScreenPos.PositionUltimasPantallas);
		
		JuegoManager.Pantalla = ScreenPos.IntUltimoPantalla;
		JuegoManager.MoveCameraInmediate(ScreenPos.PositionUltimasPantallas);
		
	}
	
	
	//funciones internas
	
	//mueve todas y coloca en la primera posicion (0) la primera
	static void MoverTodosAtras() {
		for(int i = NumeroAGuardar-2; i >= 0; i--) {
			UltimasPantallas[i+1] = UltimasPantallas[i];
		}
	}
	
	//mueve todas y coloca en la primera posicion (0) la primera
	static void MoverTodosAlante() {
		for(int i = 0 ; i < NumeroAGuardar-1; i++) {
			UltimasPantallas[i] = UltimasPantallas[i+1];
		}
		
		LastPantallaManager.ScreenPoint NewScreenPos;
		NewScreenPos = new LastPantallaManager.ScreenPoint();
		NewScreenPos.IntUltimoPantalla = null;
		NewScreenPos.PositionUltimasPantallas = Vector3.zero;
		
		// Refills the freed tail slot with an empty marker (no screen) so that stale entries are
		// not returned twice.
		UltimasPantallas[NumeroAGuardar -1] = NewScreenPos;
		
		
	}
	
	
	
	
	
	
}
