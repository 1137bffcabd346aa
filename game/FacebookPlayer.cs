/*
 * Holds one player's data fields, which the constructor sets to zero, empty or false, and writes
 * each field to the Unity console for debugging.
 */
using UnityEngine;

public class FacebookPlayer 
{
	public int posicion;
	public double id;
	public int puntos;
	public string nombre;
	public string imagen;
	public bool player;

	// cargar imagen a textura
	public Texture2D Textura;

	public FacebookPlayer()
	{
		// Textura is not assigned here, so it stays null until code outside this class sets it.
		posicion = 0;
		id = 0.0f;
		puntos = 0;
		nombre = string.Empty;
		imagen = string.Empty;
		player = false;
	}

	public void DebugPlayer()
	{
		Debug.Log("posicion" + posicion);
		Debug.Log("id" + id);
		Debug.Log("puntos" + puntos);
		Debug.Log("nombre" + nombre);
		Debug.Log("imagen" + imagen);
		Debug.Log("player" + player);
	}
}
