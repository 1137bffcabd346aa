using UnityEngine;

/// <summary>
/// The library as the newer menu opens it (BotonesMenu "Libreria"), which only sets the screen
/// and the camera.
/// </summary>
public class Biblioteca2Manager : MonoBehaviour {

	/// <summary>
	/// Draws the library screen and opens it on its first page.
	/// </summary>
	public static void IniciarBiblioteca () {
		JuegoManager.DrawBiblioteca ();
		BiblioManager.IniciarBiblioteca ();
	}
}
