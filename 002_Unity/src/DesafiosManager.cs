using UnityEngine;
using System.Collections;




public class DesafiosManager:MonoBehaviour {

	public static Hashtable ArrayArchievement = new Hashtable();
	
	static DesafiosManager desafiosmanager = null;
	
	/// <summary>
	/// Fixed size of 100; LoadDesafios writes index ArrayArchievement.Count, so more than 99 loaded
	/// entries runs past the end.
	/// </summary>
	static Desafio[] Desafios = new Desafio[100];
	
	public static void LoadDesafiosManager(){
		
		for(int i = 0; i < Desafios.Length;i++){
			Desafios[i] = new Desafio();
		}
	}
	
	public static DesafiosManager getDesafiosManager(){
		// The XML is read only on the first call; later calls reuse ArrayArchievement.
		if(desafiosmanager == null){
			ArrayArchievement = LoadXml.LeerXML2 ("Desafios");
			desafiosmanager = new DesafiosManager();
		}
		return desafiosmanager;
	}
	
	public static void LoadDesafios(){
		LoadDesafiosManager ();
		// Starts at 1, so slot 0 keeps the entry made by LoadDesafiosManager; with 3 loaded
		// entries, slots 1 to 3 are replaced.
		for (int i = 1; i <= ArrayArchievement.Count; i++) {
				Desafio tempDesafio = new Desafio ();
				Desafios[i] = tempDesafio;
				}
				
	}
		
	public static void CheckCapture(int Distpets){
		for (int i = 0; i < Desafios.Length; i++) {
				if (Desafios[i].Id != 0)
				{
					if (Desafios[i].Tipo == "Capturar")
					{
						if (Distpets == Desafios[i].Cantidad)
						{
						}
					}
				}
		}
	}

	public static void CheckVictorias(int victorias){

		for (int i = 0; i < Desafios.Length; i++) {
				if (Desafios[i].Id != 0)
				{
					if (Desafios[i].Tipo == "Victoria")
					{
						if (victorias == Desafios[i].Cantidad)
						{ 
							Alert.showAlertDesafio((string)IdiomaManager.GetText("terapetscatched"),Desafios[i].Titulo, " +" + Desafios[i].Puntos,IdiomaManager.GetText("Puntos"));
							// Stops after the first matching challenge, so only one alert shows
							// per call.
							break;
						}
					}
				}
		}
	}
				
		
}
