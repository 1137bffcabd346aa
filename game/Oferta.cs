/*
 * Offer record holding three slots of Activas flags; OfertaBloqueada returns true as soon as any
 * slot is flagged and false when none is.
 */
using UnityEngine;

public class Oferta : Behaviour {
	
	//ID
	public int Id;
	
	//VARIABLES
	public int Tipo;
	public int TipoId;
	public int NumeroVictorias;
	public string[] Url = new string[3];
	public string[] Links = new string[3];
	public bool[] Activas = new bool[3];
	
	/// <summary>
	/// Url and Links take the caller's arrays as they are, while Activas keeps its three slots.
	/// </summary>
	public Oferta(int Id, int Tipo, int TipoId, int NumeroVictorias, string[] Url, string[] Links)
	{
		this.Id = Id;
		this.Tipo = Tipo;
		this.TipoId = TipoId;
		this.NumeroVictorias = NumeroVictorias;			
		this.Url = Url;	
		this.Links =Links;	
	}
	
	public Oferta()
	{
		
	}
	
	/// <summary>
	/// IdOferta must be 0, 1 or 2, since any other value throws IndexOutOfRangeException.
	/// </summary>
	public void ActivarOferta(int IdOferta)
	{
		Activas[IdOferta] = true;
	}
	
	public void DesActivarOferta(int IdOferta)
	{
		Activas[IdOferta] = false;
	}
	
	public bool OfertaBloqueada()
	{
		for(int i=0;i<Activas.Length;i++)
		{
			if(Activas[i])
			{
				return true;
			}
		}
		
		return false;
	}
	
	void Start () {
	
	}
	
	void Update () {
	
	}
}
