using UnityEngine;

public class Tile
{
	/// <summary>
	/// Indexes column of Mapas.Textures row 0 when drawn.
	/// </summary>
	public int Tipo;// Tile; si es 1 es camino 0 es tierra
	public int TipoDecoracion;//Decoracion;
	public string TipoObjeto;// Objeto; Puede ser "Ninguno" "Enemigo" "Npc" "SuperTerapetal" "Animal" "EnemigoBoss" "Coche" "Trozo" "SangreNinguna" "SangreSmall" "SangreNormal" "SangreBig" "Paso" "Comida"
	/// <summary>
	/// For a surprise item, 0 means pick a random one from the zone; for a final enemy this value
	/// is decoded by UsersManager.CargarCadenaEnemigoFinal.
	/// </summary>
	public int CaracteristicasObjeto;//Caracteristicas que en caso de ser enemigo sera para saber que nivel es el maximo que sera entre 0 y el numero de enemigos que tiene a su alcance
	
	//variable calculadas solo no estan en el mapa
	public bool Caminable;
	public int X;//Posicion X en el mapa
	public int Y;//Posicion Y en el mapa
	public bool Activo;
	
	/// <summary>
	/// Tipo stays 0 and Caminable stays false, so a tile built this way blocks movement until they
	/// are set.
	/// </summary>
	public Tile(int X2,int Y2)
	{

		X=X2;
		Y=Y2;
		TipoDecoracion=0;
		// "NO" means no object; PintarMapa also sets used bosses and items to this value.
		TipoObjeto="NO";
		CaracteristicasObjeto=0;
		Activo=true;
	}
	public Tile(int X2,int Y2,int Tipo2,bool Caminable2,string TipoObjeto2="NO",int CaracteristicasObjeto2=0)
	{
		X=X2;
		Y=Y2;
		Tipo=Tipo2;
		Caminable=Caminable2;
		TipoObjeto=TipoObjeto2;
		CaracteristicasObjeto=CaracteristicasObjeto2;
		TipoDecoracion=0;
		Activo=true;
	}
}
