using UnityEngine;

/// <summary>
/// Challenge record: title, type, amount and points.
/// </summary>
public class Desafio : MonoBehaviour
{
	//ID
	public int Id;	
	
	//VARIABLES
	public string Titulo;
	public string Tipo;
	public int Cantidad;
	public int Puntos;
	
	/// <summary>
	/// Id 0 marks a challenge that has not been filled in.
	/// </summary>
	public Desafio()
	{
		Id = 0;
	}
	
	private void DebugDesafios()
	{
		Debug.Log("--->Desafio ID:"+Id + " -- Titulo:" + Titulo + " -- Tipo:"+Tipo + " -- Cantidad:" + Cantidad + " -- Puntos:"+Puntos );
	}
}
