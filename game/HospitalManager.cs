using UnityEngine;

/// <summary>
/// Hospital screen: the timed heal of the whole team, started from the "cure all" button
/// (PantallaHospital/CurarTodosTiempo, which holds this script), and the heal paid with diamonds.
/// While the timed heal runs, JuegoManager.IsHealing keeps the player out of adventures.
/// </summary>
public class HospitalManager : MonoBehaviour {

	/// <summary>
	/// True while the heal price alert is open; the timed heal cannot be started meanwhile.
	/// </summary>
	public static bool MostrandoAlertCurar = false;

	/// <summary>
	/// Seconds left of the timed heal. Each ball of the healing sphere (RandomBtnHospital) that is
	/// tapped takes 3 off.
	/// </summary>
	public static float CuentaAtras = 0;

	/// <summary>
	/// Starts the timed heal with the wait the screen shows (the largest missing health times
	/// MultiplicadorTiempoCurarPets, as DrawPetsHospital worked it out), and throws the healing
	/// sphere's balls when the player has it.
	/// </summary>
	void OnMouseDown () {
		if (!MostrandoAlertCurar && !JuegoManager.IsHealing && JuegoManager.TotalPS_mayor > 0) {
			CuentaAtras = JuegoManager.TotalPS_mayor * JuegoManager.MultiplicadorTiempoCurarPets;
			JuegoManager.IsHealing = true;
			Particulas.PrintHospitalExtra ();
			SoundsManager.PlayEffect ("beepz");
		}
	}

	/// <summary>
	/// Counts the timed heal down, showing the whole seconds left, and heals the team at zero.
	/// </summary>
	void Update () {
		if (JuegoManager.IsHealing) {
			CuentaAtras -= Time.deltaTime;
			TextMesh Tiempo = GameObject.Find ("Tiempo_Pet").GetComponent<TextMesh> ();
			string Segundos = string.Empty + (CuentaAtras > 0 ? Mathf.CeilToInt (CuentaAtras) : 0);
			if (Tiempo.text != Segundos) {
				Tiempo.text = Segundos;
			}
			if (CuentaAtras <= 0) {
				Curar ();
			}
		}
	}

	/// <summary>
	/// Heals every pet at once; the caller has already charged the price. A timed heal in
	/// progress ends with it.
	/// </summary>
	public static void CurarAhoraConDinero () {
		Curar ();
	}

	/// <summary>
	/// Heals and saves the team, ends the timed heal, redraws the hospital when it is on screen and
	/// tells the player.
	/// </summary>
	static void Curar () {
		JuegoManager.CureAllPets ();
		JuegoManager.IsHealing = false;
		CuentaAtras = 0;
		JuegoManager.TotalPS_mayor = 0;
		UsersManager.guardaPlayerGamePref ();
		if (JuegoManager.Pantalla == "Hospital") {
			JuegoManager.DrawPetsHospital ();
		}
		ShowAlertCurados (0);
	}

	/// <summary>
	/// The "all your pets have been cured" alert; Tipo is handed on to Alert.showAlert.
	/// </summary>
	public static void ShowAlertCurados (int Tipo) {
		Alert.showAlert (IdiomaManager.GetTextMulti ("TodosPetsCurados", 30), Tipo);
	}
}
