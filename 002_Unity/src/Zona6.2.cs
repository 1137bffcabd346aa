using System;
using UnityEngine;
using System.Xml.Serialization;
public partial class Zona6 : MonoBehaviour
{
	public static Mapa[] Maps;
	private static string HiperCadena;
	
	public static void CargarMapas()
	{
		// The fields are split on '@', maps on '#', map fields on '|', entries on '=' and values
		// on ','.
		string[] MaestroArr = HiperCadena.Split('@');
		
		NumeroTiles = int.Parse(MaestroArr[0]);
		Textures = new Texture2D[2,NumeroTiles+2];
		
		
		ZonaId = int.Parse(MaestroArr[1]);
		DesfaseMapa = int.Parse(MaestroArr[2]);
		
		
		string CadenaMapas = MaestroArr[3];
		string[] MapasArr = CadenaMapas.Split('#');
		
		Debug.Log("Mapas" + CadenaMapas);
		
		
		
		
		for(int m=0; m<MapasArr.Length; m++)
		{
			string MapaStr = MapasArr[m];
			string[] DatosMapa = MapaStr.Split('|');
			
			int MapaId = int.Parse(DatosMapa[0]);
			int IdTextura = int.Parse(DatosMapa[1]);
			string Tiles = DatosMapa[2];
			string Decoracion = DatosMapa[3];
			
			
			// Maps must already be allocated, with every MapaId inside its bounds.
			Maps[MapaId] = new Mapa(IdTextura, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
			 
			Maps[MapaId].Ancho = 15;
			Maps[MapaId].Alto = 15;
			// The grid is sized after Ancho and Alto are forced to 15, so tile and decoration
			// coordinates must fall in 0..14.
			Maps[MapaId].Tiles = new Tile[Maps[MapaId].Ancho,Maps[MapaId].Alto];
			
			
			
			string[] _TilesArr = Tiles.Split('=');
			string[] _DecoracionArr = Decoracion.Split('=');
			
			for(int t=0; t<_TilesArr.Length; t++)
			{
				string _TileStr = _TilesArr[t];
				string[] _DatosTile = _TileStr.Split(',');
				
				int _i = int.Parse(_DatosTile[0]);
				int _j = int.Parse(_DatosTile[1]);
				int _t = int.Parse(_DatosTile[2]);
				bool _walk;
				
				// Any value other than the exact text "false" counts as walkable.
				if(_DatosTile[3] == "false") { _walk = false; } else { _walk = true; }
				
				string _dir = _DatosTile[4];	
				int _numdirs = int.Parse(_DatosTile[5]);
				
				 
				Maps[MapaId].Tiles[_i, _j] = new Tile(_i,_j,_t,_walk,_dir,_numdirs);
			}	
			
			for(int d=0; d<_DecoracionArr.Length; d++)
			{
				string _DecoracionStr = _DecoracionArr[d];
				string[] _DatosDecoracion = _DecoracionStr.Split(',');
						
				int _i = int.Parse(_DatosDecoracion[0]);
				int _j = int.Parse(_DatosDecoracion[1]);		
				int _tipodecoracion = int.Parse(_DatosDecoracion[2]);
			
				// Only cells that got a tile entry above are filled, so every decoration must name
				// a cell that also appears in the tile list.
				Maps[MapaId].Tiles[_i, _j].TipoDecoracion = _tipodecoracion;
			}
			
		}
 
		LoadTextures();
	}
 
	public static void LoadTextures()
	{
		Debug.Log("LOAD TEXTURES" + NumeroTiles);
		
		Textures[0,0] = Resources.Load("trns") as Texture2D;
		
		for(int t=0; t <= NumeroTiles; t++)
		{
			// Textures holds NumeroTiles+2 columns, so t+1 stays in range up to NumeroTiles+1.
			// Column 0 keeps the "trns" texture, and tile files are numbered from 1.
			Textures[0,t+1]  = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (t+1)) as Texture2D;
		}
	}
	
 
}
