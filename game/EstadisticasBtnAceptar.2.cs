/*
 * Handles a mouse press on one of two buttons, chosen by the object's name, once Activado is true.
 * BtnAddGame reports an accepted press to Estadisticas with the accepted block time. BtnClose
 * blocks IdUnica for the cancelled block time. In both cases the scene object named
 * EstadisticasCross is then destroyed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class EstadisticasBtnAceptar : MonoBehaviour
{
	public string IdUnica;
	public string Tipo;
	public string UrlWeb;
	public string Parametro1;
	public string Parametro2;
	public int TiempoBloqueoAceptado;
	public int TiempoBloqueoCancelado;
	public bool Activado = false;

	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. Nothing happens
	/// while Activado is false, and any object name other than the two checked below is ignored.
	/// </summary>
	public void OnMouseDown()
	{
		if (Activado)
		{
			// The branch depends on the GameObject's name, so renaming the object in the scene
			// makes the click do nothing.
			if (transform.name == "BtnAddGame")
			{
				Debug.Log("BtnAddGame");
				Estadisticas.PulsadoCorrectoBoton(IdUnica, Tipo, UrlWeb, Parametro1, Parametro2, TiempoBloqueoAceptado);
				Dictionary<string, string> DiccionarioDeParametros = new Dictionary<string, string>();
				DiccionarioDeParametros.Add("IdUnica", IdUnica);
				DiccionarioDeParametros.Add("UrlWeb", UrlWeb);
				DiccionarioDeParametros.Add("Parametro1", Parametro1);
				DiccionarioDeParametros.Add("Parametro2", Parametro2);
				DiccionarioDeParametros.Add("Idioma", Application.systemLanguage.ToString());
				DiccionarioDeParametros.Add("Aceptado", "Si");

				Debug.Log("ESTA" + Tipo + "PUL");
				
				DeletePrefab();
			}
			else if (transform.name == "BtnClose")
			{
				Estadisticas.Bloquea(IdUnica, TiempoBloqueoCancelado);
				Dictionary<string, string> DiccionarioDeParametros = new Dictionary<string, string>();
				DiccionarioDeParametros.Add("IdUnica", IdUnica);
				DiccionarioDeParametros.Add("UrlWeb", UrlWeb);
				DiccionarioDeParametros.Add("Parametro1", Parametro1);
				DiccionarioDeParametros.Add("Parametro2", Parametro2);
				DiccionarioDeParametros.Add("Idioma", Application.systemLanguage.ToString());
				DiccionarioDeParametros.Add("Aceptado", "No");
				Debug.Log("ESTA" + Tipo + "PUL");
				DeletePrefab();
			}
		}
	}

	/// <summary>
	/// The object is looked up by name each time this runs. If none exists, nothing happens; if
	/// several share the name, only the one Find returns is destroyed.
	/// </summary>
	public void DeletePrefab()
	{
		GameObject Prefab = GameObject.Find("EstadisticasCross");
		if (Prefab != null)
		{
			UnityEngine.Object.Destroy(Prefab);
		}
	}
}
