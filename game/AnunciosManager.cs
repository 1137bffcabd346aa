/*
 * Shows Appodeal interstitial or video ads, but only when ads are enabled in Configuration, the
 * player is not VIP and has never bought anything. A minimum interval in seconds and the time of
 * the last ad are stored as strings in PlayerPrefs. Inicializar seeds both values, and
 * MostrarAnuncioConTiempo reads them.
 */
using UnityEngine;
using System;



public class AnunciosManager{
	
	/// <summary>
	/// These are the ad type values passed to Appodeal; 3 equals 1|2 and is used at initialization
	/// to ask for both.
	/// </summary>
	const int AnuncioIntersticial=1;
	const int AnuncioVideo=2;
	const int AnuncioIntersticialYVideo=3;
	
		//Cuando llamamos a este metodo es que queremos empezar a mostrar anuncios a partir de este momento, a nadie le hacemos perder la experiencia el primer dia que lo consigue.
	public static void Inicializar(bool IsAmazon,bool IsVip,int NumeroVecesComprado,
		string CharBoostAndroidAppId,string CharBoostAndroidAppSignature,
		string CharBoostAmazonAppId,string CharBoostAmazonAppSignature,
		string CharBoostIosAppId,string CharBoostIosAppSignature,string Localizacion)
	{
		if (Configuration.AnunciosActivados)
		{
			// Uses the same VIP and purchase test as the show methods, so paying players never
			// initialize the SDK.
			if(!IsVip && NumeroVecesComprado<=0)
			{
				AppodealAds.Unity.Api.Appodeal.disableLocationPermissionCheck();
				AppodealAds.Unity.Api.Appodeal.initialize(Configuration.AppODealAndroid,AnuncioIntersticialYVideo);
			}
			
			//si con la version que tengo, no he inicializado el tiempo minimo de espera lo pongo.
			
			
			if(!PlayerPrefs.HasKey(Configuration.KeyTiempoMinimoAnuncio))
			{
				// Writes the default only once; a value already stored is kept.
				PlayerPrefs.SetString(Configuration.KeyTiempoMinimoAnuncio,Configuration.TiempoMinimoAnuncioDefault.ToString());
			}
			
			// Resets the last-ad time to now, so a timed ad waits a full minimum interval after
			// startup.
			GuarDarTiempoMostrarAnuncio();

		}
	}
	
	public static void CacheAnuncio(bool IsVip,int NumeroVecesComprado,string Localizacion)
	{
	
	}
	
	public static void MostrarAnuncio(bool IsVip,int NumeroVecesComprado,string Localizacion)
	{
		if(Configuration.AnunciosActivados && !IsVip && NumeroVecesComprado<=0)
		{
			
			Debug.Log("HE GASTADO MENOS DINERO");
			
			
		
			Debug.Log("ESTA CARGADO");
			
			// Range(0,100) gives 0..99; with the default of 20, values 0..19 choose video, about
			// 20% of calls.
			int NumeroAleatorioVideo=UnityEngine.Random.Range(0,100);
			int PorcentajeVideos=EncryptedPlayerPrefs.GetInt("PorcentajeVideosTerapets2",20);
		
			if(PorcentajeVideos>NumeroAleatorioVideo)
			{
				// If the video is not loaded, nothing is shown; there is no fallback to an
				// interstitial.
				if (AppodealAds.Unity.Api.Appodeal.isLoaded(AnuncioVideo))
				{
					AppodealAds.Unity.Api.Appodeal.show(AnuncioVideo);
				}
			}
			else
			{

				if (AppodealAds.Unity.Api.Appodeal.isLoaded(AnuncioIntersticial))
				{
					AppodealAds.Unity.Api.Appodeal.show(AnuncioIntersticial);
				}

			}
		}
	
	}
	
	//Este metodo me marca el tiempo
	public static void GuarDarTiempoMostrarAnuncio()
	{
		// ToBinary packs the DateTime into a long, stored as text and read back with FromBinary.
		PlayerPrefs.SetString(Configuration.KeyTiempoUltimoAnuncio,System.DateTime.Now.ToBinary().ToString());
	}

	//Este metodo me dice cuantos segundos han pasado desde el ultimo anuncio mostrado
	public  static long DameTiempoDesdeUltimoAnuncio()
	{
		
		// Needs GuarDarTiempoMostrarAnuncio to have run first; long.Parse cannot read a missing,
		// empty value.
		DateTime FechaUltimaCompra=System.DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(Configuration.KeyTiempoUltimoAnuncio)));
		
		Debug.Log("DameTiempoRespectoAhora(FechaUltimaCompra)"+DameTiempoRespectoAhora(FechaUltimaCompra));
		return DameTiempoRespectoAhora(FechaUltimaCompra);
	}
	
	
	public static long DameTiempoRespectoAhora(System.DateTime FechaAnterior)
	{
		
		
		// DateTime.MinValue returns the sentinel -1 instead of a huge difference.
		if(FechaAnterior!=DateTime.MinValue)
		{
			return RestaTiemposMinutos(FechaAnterior,DateTime.Now);
		}
		
		return -1;
		
	}
	
	/// <summary>
	/// Returns whole seconds, truncated; a gap of 90.7 s gives 90, and an earlier Final gives a
	/// negative result.
	/// </summary>
	public static long RestaTiemposMinutos(System.DateTime Inicio,System.DateTime Final)
	{
		long Resultado=0;
		TimeSpan Restar=Final-Inicio;
		Resultado+=(long)Restar.TotalSeconds;
		
		return Resultado;
	
	}
	
	public static void MostrarAnuncioConTiempo(bool IsVip,int NumeroVecesComprado,string Localizacion)
	{
		if(Configuration.AnunciosActivados && !IsVip && NumeroVecesComprado<=0)
		{
			
			// The stored minimum is compared against seconds, so it is in seconds.
			int ValorMinimoCoger=int.Parse(PlayerPrefs.GetString(Configuration.KeyTiempoMinimoAnuncio));
			
			if(DameTiempoDesdeUltimoAnuncio()>=ValorMinimoCoger)
			{
				Debug.Log("HE GASTADO MENOS DINERO");

				Debug.Log("MOSTRAR ANUNCIO");
				if (AppodealAds.Unity.Api.Appodeal.isLoaded(AnuncioIntersticial))
				{
					AppodealAds.Unity.Api.Appodeal.show(AnuncioIntersticial);
				}
				
				// The timestamp is reset even if no interstitial was loaded, so the next attempt
				// waits the full interval again.
				GuarDarTiempoMostrarAnuncio();
			}
			else
			{
				Debug.Log("AUN NO HA LLEGADO LA HORA PARA MOSTRAR UN ANUNCIO");
			
			}
		
		}
		
		
	}
	
	
	public static void SetListeners()
	{
		
	}
	
	/// <summary>
	/// Only logs the reason; it triggers no reload.
	/// </summary>
	public static void didFinishInterstitialEvent(string Location,string Reason)
	{
		if(Configuration.AnunciosActivados)
		{
			Debug.Log("RECARGAMOS POR AQUI "+Reason);
		
		}
	}
	
	
	public static  void didFailToLoadInterstitialEvent(string Location,string error)
	{
		if(Configuration.AnunciosActivados)
		{
	
			Debug.Log("didFailToLoadInterstitialEvent: "+Location+" error:"+error);
		
		}
	}

}
