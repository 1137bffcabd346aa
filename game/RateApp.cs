/*
 * Counts plays in PlayerPrefs under "Jugadas", reading the stored count before adding one, and can
 * spawn the rating prompt prefab at a fixed position.
 */
using UnityEngine;
using System;

public class RateApp : MonoBehaviour {
	static int YearDay = DateTime.Now.DayOfYear;  
	static int DiasPublica = 10;
	static int JugadasMinimas = 5;
	public static int Jugadas = 0;
	
	private RateApp() {
	}

	void AddJugada() {
		if (PlayerPrefs.HasKey("Jugadas")) { Jugadas = PlayerPrefs.GetInt("Jugadas"); }
		Jugadas = Jugadas + 1;
		PlayerPrefs.SetInt("Jugadas", Jugadas);
		Debug.Log("JUGADAS"+Jugadas);
	}
	
	void PintarRateApp() {
		GameObject RateObject = (GameObject) Instantiate(Resources.Load("Prefabs/RatePrefab"), new Vector3(6,24,-4),Quaternion.Euler(90, 180, 0));
	}
}
