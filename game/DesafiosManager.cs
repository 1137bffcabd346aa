using UnityEngine;
using System.Collections;
using Prime31;




public class DesafiosManager:MonoBehaviour {

	public static Hashtable ArrayArchievement = new Hashtable();
	
	static DesafiosManager desafiosmanager = null;
	
	/// <summary>
	/// Fixed size of 100; LoadDesafios fills it by challenge id, so ids above 99 would run past the
	/// end.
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
		// The challenges are the table's (ConfigurationDesafios, loaded by InicializarJuego), by id
		// from 1; slot 0 and the table's empty slots keep the blank entry made by LoadDesafiosManager.
		for (int i = 1; i < Configuration.Desafios.Length; i++) {
				if (Configuration.Desafios[i] != null) {
					Desafios[i] = Configuration.Desafios[i];
				}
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
							Alert.showAlertDesafio(IdiomaManager.GetText("terapetscatched"),Desafios[i].Titulo, " +" + Desafios[i].Puntos,IdiomaManager.GetText("Puntos"));
							break;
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
							Alert.showAlertDesafio(IdiomaManager.GetText("terapetscatched"),Desafios[i].Titulo, " +" + Desafios[i].Puntos,IdiomaManager.GetText("Puntos"));
							// Stops after the first matching challenge, so only one alert shows
							// per call.
							break;
						}
					}
				}
		}
	}

	static bool Inicializado = false;

	/// <summary>
	/// Starts the games service (Play Games) for achievements, leaderboards and multiplayer: the
	/// multiplayer listeners are set the first time only, and a player who is not signed in is
	/// asked to sign in. Once started it does nothing more unless Reintentar, as when entering a
	/// multiplayer cup without being signed in.
	/// </summary>
	public static void Inicializar(bool Reintentar){
		if(Inicializado && !Reintentar){
			return;
		}
		if(!Inicializado){
			MultiPlayerManager.SetListeners();
			Inicializado = true;
		}
		if(!PlayGameServices.isSignedIn()){
			PlayGameServices.authenticate();
		}
	}

	/// <summary>
	/// The service's achievements screen; a player not signed in is asked to sign in instead.
	/// </summary>
	public static void ShowAllAchievements(){
		if(PlayGameServices.isSignedIn()){
			PlayGameServices.showAchievements();
		}else{
			Inicializar(true);
		}
	}

	public static void ShowAllLeaderboard(){
		if(PlayGameServices.isSignedIn()){
			PlayGameServices.showLeaderboards();
		}else{
			Inicializar(true);
		}
	}

	/// <summary>
	/// One leaderboard, named for Game Center and for Android; this Android build opens the
	/// Android one.
	/// </summary>
	public static void ShowLeaderboard(string LeaderboardGameCenter, string LeaderboardAndroid){
		if(PlayGameServices.isSignedIn()){
			PlayGameServices.showLeaderboard(LeaderboardAndroid);
		}else{
			Inicializar(true);
		}
	}

	/// <summary>
	/// Sends a score to a leaderboard named for Game Center and for Android, with a tag; the
	/// ranking context is Game Center's. This Android build sends it to the Android board, and
	/// only when the player is signed in.
	/// </summary>
	public static void ReportScore(long Puntos, string LeaderboardGameCenter, string LeaderboardAndroid, string Etiqueta, string ContextoGameCenter){
		if(PlayGameServices.isSignedIn()){
			PlayGameServices.submitScore(LeaderboardAndroid, Puntos, Etiqueta);
		}
	}
				
		
}
