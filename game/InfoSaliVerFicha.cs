using UnityEngine;

/// <summary>
///  Clase InfoSaliVerFicha.cs
///
///  Script que devuelve la cámara a la posición anterior   
/// </summary>

public class InfoSaliVerFicha : MonoBehaviour {

	void Update ()
	{

	}
	
	void OnMouseDown()
	{
	// The camera goes back to a fixed x of 140.8524 at y 0; z is kept.
	GameObject ss = GameObject.Find("Main Camera");/*Mover camara de escena*/
	Vector3 vect = ss.transform.position;
	vect.y = 0;
	vect.x = 140.8524f;
	ss.transform.position = vect;
	}
}
