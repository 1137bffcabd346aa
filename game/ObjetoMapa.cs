using UnityEngine;

public class ObjetoMapa
{
	public string Tipo;
	public bool Caminable;
	public int X;//Posicion X en el mapa
	public int Y;//Posicion Y en el mapa
	public Texture2D Textura;//imagen del objeto
	public bool Activo;
	
	public int id_pet;
	public int level_pet;	 

	/// <summary>
	/// X and Y of -1 with Activo false mark an empty object that is not on the map.
	/// </summary>
	public ObjetoMapa()
	{
		id_pet=0;
		X=-1;
		Y=-1;
		Tipo="Ninguno";
		Textura=null;
		Activo=false;
		
	}
	/// <summary>
	/// level_pet and id_pet stay at their defaults here.
	/// </summary>
	public ObjetoMapa(int X2,int Y2,string Tipo2,Texture2D Textura2)
	{
		X=X2;
		Y=Y2;
		Tipo=Tipo2;
		Textura=Textura2;
		Activo=true;
	}

}
