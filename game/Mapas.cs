/*
 * Mapas is a static registry of the current zone's maps and tile textures. PreloadMapas(zona)
 * calls the matching ZonaN.CargarMapas, copies that class's DesfaseMapa, Maps and Textures into
 * the static fields, and records the zone in UltimaZona. DameMapa turns a global map id into an
 * index in Maps by subtracting DesfaseMapa. RecargarSiEsZonanueva calls PreloadMapas, plus a graph
 * post and alerts, only when the map's zone differs from UltimaZona. ComprobarSiEsZonanueva
 * answers that same question without changing state. Mapa.PintarMapa reads Textures.
 */
using UnityEngine;
using System.Xml.Serialization;
using Prime31;

public class Mapas : MonoBehaviour
{
	/// <summary>
	/// Sizes only the initial 32-slot Maps array, which PreloadMapas replaces with the zone's own
	/// array.
	/// </summary>
	private static int MaximoNumeroMapas=32;
	private static int MaximoNumeroTilesEnUnMapa=250;//numero maximo de tiles en un mapa

	private static Mapa[] Maps=new Mapa[MaximoNumeroMapas];
	/// <summary>
	/// Two rows of 252 textures until a zone's array replaces it; Mapa reads row 0 by tile and
	/// decoration type.
	/// </summary>
	public static Texture2D[,] Textures = new Texture2D[2,MaximoNumeroTilesEnUnMapa+2];

	/// <summary>
	/// Global id of the first map in the loaded zone's array; with 40, map 43 is Maps[3].
	/// </summary>
	private static int DesfaseMapa=0;

	/// <summary>
	/// The normal villains' sprites, four facings each: villain Num facing Dir is Malos[Num*4+Dir],
	/// loaded from "Texturas/Malos/Normal/" plus Num in three digits and Dir, as CrearMalos names
	/// them.
	/// </summary>
	public static Sprite[] Malos = CargarMalos();

	/// <summary>
	/// Slot i holds villain i/4 facing i%4; i=9 loads "Texturas/Malos/Normal/0021". A missing
	/// resource leaves that slot null.
	/// </summary>
	static Sprite[] CargarMalos()
	{
		Sprite[] malos = new Sprite[CrearPersonaje.TotalMalosNormal * 4];
		for(int i=0;i<malos.Length;i++)
		{
			malos[i] = Resources.Load<Sprite>("Texturas/Malos/Normal/" + (i/4).ToString("000") + (i%4));
		}
		return malos;
	}

	/// <summary>
	/// Compares against UltimaZona only; nothing is loaded or changed.
	/// </summary>
	public static bool ComprobarSiEsZonanueva(int IdMapa)
	{
		int SiguienteZonaId=ZonesManager.GetIdZona(IdMapa);
		if(SiguienteZonaId!=UltimaZona)
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// ZonaActual is set on every call. Only on a zone change do the graph post, PreloadMapas, the
	/// rate-app alert and the publish alert run. PreloadMapas updates UltimaZona, so a repeat call
	/// for the same zone does nothing more.
	/// </summary>
	public static void RecargarSiEsZonanueva(int IdMapa)
	{
		Debug.Log ("RecargarSiEsZonanueva "+IdMapa);
		int SiguienteZonaId=ZonesManager.GetIdZona(IdMapa);
		AventuraManager.ZonaActual=SiguienteZonaId;
		if(SiguienteZonaId!=UltimaZona)
		{
			Debug.Log ("RecargarSiEsZonanueva PreloadMapas");


			// The Prime31 Facebook graph request runs asynchronously and its callback only logs,
			// so preloading goes ahead whether it succeeds or fails.
			Facebook.instance.graphRequest( "/me/APP_NAMESPACE:explore?zone=http://www.games.example/terapets2/zone-"+SiguienteZonaId+".html", HTTPVerb.POST,
			                               ( error, obj ) =>
			               {
				Debug.Log ("graphRequest");
				if( error != null )
					Debug.Log ("ERROR COGER DATOS"+error);
				else
				{
					Debug.Log("RESULT LOGGER");
					ResultLogger.logObject(obj );
				}
			});


			PreloadMapas(SiguienteZonaId);
			Alert.showAlertRateApp();

			//FBPOST
			Vector3 PositionAvatar=JuegoManager.Aventura_Position;
			// The avatar position is copied and its z is set to 1 before it is handed to the
			// alert.
			PositionAvatar.z=1;
			Alert.AlertFbPublicar("Zona",SiguienteZonaId,PositionAvatar,-1);
		}
	}

	/// <summary>
	/// Starts at 0, so the first call for any non-zero zone counts as a zone change.
	/// </summary>
	static int UltimaZona=0;

	/// <summary>
	/// Branches are not in numeric order. A zone with no branch, such as 0, keeps the previous maps
	/// and textures, yet UltimaZona still records it.
	/// </summary>
	public static void PreloadMapas(int zona)
	{
		UltimaZona = zona;
		
		if(zona==30)
		{
			Zona30.CargarMapas();
			DesfaseMapa=Zona30.DesfaseMapa;
			Maps=Zona30.Maps;
			Textures=Zona30.Textures;
		}else if(zona==1){
			Zona1.CargarMapas();
			DesfaseMapa=Zona1.DesfaseMapa;
			Maps=Zona1.Maps;
			Textures=Zona1.Textures;
			Debug.Log("zona=="+zona);
			Debug.Log("Zona1.DesfaseMapa=="+Zona1.DesfaseMapa);
			Debug.Log("DesfaseMapa"+DesfaseMapa);
		}else if(zona==2){
			Zona2.CargarMapas();
			DesfaseMapa=Zona2.DesfaseMapa;
			Maps=Zona2.Maps;
			Textures=Zona2.Textures;
		}else if(zona==3){
			Zona3.CargarMapas();
			DesfaseMapa=Zona3.DesfaseMapa;
			Maps=Zona3.Maps;
			Textures=Zona3.Textures;
		}else if(zona==4){
			Zona4.CargarMapas();
			DesfaseMapa=Zona4.DesfaseMapa;
			Maps=Zona4.Maps;
			Textures=Zona4.Textures;
		}else if(zona==19){
			Zona19.CargarMapas();
			DesfaseMapa=Zona19.DesfaseMapa;
			Maps=Zona19.Maps;
			Textures=Zona19.Textures;
		}else if(zona==5){
			Zona5.CargarMapas();
			DesfaseMapa=Zona5.DesfaseMapa;
			Maps=Zona5.Maps;
			Textures=Zona5.Textures;
		}else if(zona==20){
			Zona20.CargarMapas();
			DesfaseMapa=Zona20.DesfaseMapa;
			Maps=Zona20.Maps;
			Textures=Zona20.Textures;
		}else if(zona==6){
			Zona6.CargarMapas();
			DesfaseMapa=Zona6.DesfaseMapa;
			Maps=Zona6.Maps;
			Textures=Zona6.Textures;
		}else if(zona==28){
			Zona28.CargarMapas();
			DesfaseMapa=Zona28.DesfaseMapa;
			Maps=Zona28.Maps;
			Textures=Zona28.Textures;
		}else if(zona==7){
			Zona7.CargarMapas();
			DesfaseMapa=Zona7.DesfaseMapa;
			Maps=Zona7.Maps;
			Textures=Zona7.Textures;
		}else if(zona==21){
			Zona21.CargarMapas();
			DesfaseMapa=Zona21.DesfaseMapa;
			Maps=Zona21.Maps;
			Textures=Zona21.Textures;
		}else if(zona==8){
			Zona8.CargarMapas();
			DesfaseMapa=Zona8.DesfaseMapa;
			Maps=Zona8.Maps;
			Textures=Zona8.Textures;
		}else if(zona==27){
			Zona27.CargarMapas();
			DesfaseMapa=Zona27.DesfaseMapa;
			Maps=Zona27.Maps;
			Textures=Zona27.Textures;
		}else if(zona==9){
			Zona9.CargarMapas();
			DesfaseMapa=Zona9.DesfaseMapa;
			Maps=Zona9.Maps;
			Textures=Zona9.Textures;
		}else if(zona==22){
			Zona22.CargarMapas();
			DesfaseMapa=Zona22.DesfaseMapa;
			Maps=Zona22.Maps;
			Textures=Zona22.Textures;
		}else if(zona==10){
			Zona10.CargarMapas();
			DesfaseMapa=Zona10.DesfaseMapa;
			Maps=Zona10.Maps;
			Textures=Zona10.Textures;
		}else if(zona==11){
			Zona11.CargarMapas();
			DesfaseMapa=Zona11.DesfaseMapa;
			Maps=Zona11.Maps;
			Textures=Zona11.Textures;
		}else if(zona==23){
			Zona23.CargarMapas();
			DesfaseMapa=Zona23.DesfaseMapa;
			Maps=Zona23.Maps;
			Textures=Zona23.Textures;
		}else if(zona==12){
			Zona12.CargarMapas();
			DesfaseMapa=Zona12.DesfaseMapa;
			Maps=Zona12.Maps;
			Textures=Zona12.Textures;
		}else if(zona==29){
			Zona29.CargarMapas();
			DesfaseMapa=Zona29.DesfaseMapa;
			Maps=Zona29.Maps;
			Textures=Zona29.Textures;
		}else if(zona==13){
			Zona13.CargarMapas();
			DesfaseMapa=Zona13.DesfaseMapa;
			Maps=Zona13.Maps;
			Textures=Zona13.Textures;
		}else if(zona==24){
			Zona24.CargarMapas();
			DesfaseMapa=Zona24.DesfaseMapa;
			Maps=Zona24.Maps;
			Textures=Zona24.Textures;
		}else if(zona==14){
			Zona14.CargarMapas();
			DesfaseMapa=Zona14.DesfaseMapa;
			Maps=Zona14.Maps;
			Textures=Zona14.Textures;
		}else if(zona==15){
			Zona15.CargarMapas();
			DesfaseMapa=Zona15.DesfaseMapa;
			Maps=Zona15.Maps;
			Textures=Zona15.Textures;
		}else if(zona==25){
			Zona25.CargarMapas();
			DesfaseMapa=Zona25.DesfaseMapa;
			Maps=Zona25.Maps;
			Textures=Zona25.Textures;
		}else if(zona==16){
			Zona16.CargarMapas();
			DesfaseMapa=Zona16.DesfaseMapa;
			Maps=Zona16.Maps;
			Textures=Zona16.Textures;
		}else if(zona==17){
			Zona17.CargarMapas();
			DesfaseMapa=Zona17.DesfaseMapa;
			Maps=Zona17.Maps;
			Textures=Zona17.Textures;
		}else if(zona==18){
			Zona18.CargarMapas();
			DesfaseMapa=Zona18.DesfaseMapa;
			Maps=Zona18.Maps;
			Textures=Zona18.Textures;
		}else if(zona==26){
			Zona26.CargarMapas();
			DesfaseMapa=Zona26.DesfaseMapa;
			Maps=Zona26.Maps;
			Textures=Zona26.Textures;
		}else if(zona==31){
			Zona31.CargarMapas();
			DesfaseMapa=Zona31.DesfaseMapa;
			Maps=Zona31.Maps;
			Textures=Zona31.Textures;
		}else if(zona==32){
			Zona32.CargarMapas();
			DesfaseMapa=Zona32.DesfaseMapa;
			Maps=Zona32.Maps;
			Textures=Zona32.Textures;
		}else if(zona==33){
			Zona33.CargarMapas();
			DesfaseMapa=Zona33.DesfaseMapa;
			Maps=Zona33.Maps;
			Textures=Zona33.Textures;
		}
		
	}
	
	/// <summary>
	/// No range check: an id below DesfaseMapa or past the loaded array throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static Mapa DameMapa(int IdMapa)
	{
		return Maps[IdMapa-DesfaseMapa];
	}
	
	
}
