/*
 * Plain record of one challenge: its id, title, type, required amount, reward points and
 * achievement ids on Game Center and Google Play, all set by the full constructor.
 */
using UnityEngine;

public class Desafio : MonoBehaviour
{
	//ID
	public int Id;	
	
	//VARIABLES
	public string Titulo;
	public string Tipo;
	public int Cantidad;
	public int Puntos;
	//Logro en Game Center y en Google Play
	public string IdGameCenter;
	public string IdAndroid;
	
	/// <summary>
	/// Id 0 marks an empty challenge.
	/// </summary>
	public Desafio()
	{
		Id = 0;
	}
	
	public Desafio(int Id, string IdGameCenter, string IdAndroid, string Titulo, string Tipo, int Cantidad, int Puntos)
	{
		this.Id = Id;
		this.IdGameCenter = IdGameCenter;
		this.IdAndroid = IdAndroid;
		this.Titulo = Titulo;
		this.Tipo = Tipo;
		this.Cantidad = Cantidad;
		this.Puntos = Puntos;
	}
	
	private void DebugDesafios()
	{
		Debug.Log("--->Desafio ID:"+Id + " -- Titulo:" + Titulo + " -- Tipo:"+Tipo + " -- Cantidad:" + Cantidad + " -- Puntos:"+Puntos );
	}
}
