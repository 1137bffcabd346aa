/*
 * Keeps player statistics in static fields persisted through PlayerPrefs and runs an ad and
 * cross-promotion flow on top of them. StartJuego must run first: it sizes the ad array, detects
 * platform and language, and loads saved counters. RequestInicio downloads the ad list into
 * AnunciosServidor; Request then either asks the server for one ad or picks at random among local
 * entries whose EsMiMomento passes. A chosen ad is copied into the static current-ad fields, then
 * accepted at once or shown as a popup after its image loads. Accepted ads go into a persisted
 * block list with expiry times that is pruned on nearly every access.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class Estadisticas : MonoBehaviour {
	
	
	/// <summary>
	/// Starts at zero, so StartJuego creates an empty array and the loops over AnunciosServidor do
	/// nothing until PeticionInicio delivers a list.
	/// </summary>
	public static int NumeroAnunciosServidor=0; 
	public static AnuncioServidor[] AnunciosServidor;
	/// <summary>
	/// Session second at which the last ad was shown or answered. The large negative start makes
	/// the first TiempoDesdeRequest sent to the server very large.
	/// </summary>
	public static long TiempoUltimoRequest=-99999;
	
	public static string Juego; 
	public static float GameVersion; 
	public static string Orientacion;
	
	public static string Plataforma; //  amazon // ios / android
	public static string Idioma;
	public static bool Wifi;
	public static float DineroGastado;
	public static int NumeroVecesComprado;
	public static DateTime FechaUltimaCompra; 
	private static string KeyStringDineroGastado = "DineroGastado";
	private static string KeyStringNumeroVecesComprado = "NumeroVecesComprado";
	private static string KeyStringFechaUltimaCompra = "FechaUltimaCompra";
	private static string KeyStringFechaUltimaSesion = "FechaUltimaSesion";
	
	private static string KeyStringFechaUltimoRequest = "UltimoRequest";
	
	/// <summary>
	/// Set by StartJuego; until then it stays DateTime.MinValue, for which DameTiempoRespectoAhora
	/// returns -1.
	/// </summary>
	public static DateTime FechaInicioSesion; 
	/// <summary>
	/// Loaded once at start from the time that ActualizarEnRequest saved in earlier sessions; later
	/// saves update only PlayerPrefs, not this field.
	/// </summary>
	public static DateTime FechaUltimaSesion; 
	private static string KeyStringNumeroSesiones = "NumeroSesiones";
	private static string KeyStringTiempoTotal = "TiempoTotal";
	private static string KeyStringTiempoSesion = "TiempoSesion";
	
	public static DateTime FechaUltimoRegaloDiario; 
	public static int CantidadRegaloDiario; 
	private static string KeyStringRegaloDiario = "UltimaFechaRegaloDiario";
	private static string KeyStringCantidadRegaloDiario = "CantidadRegaloDiario";
	
	public static DateTime FechaUltimoRequest; 
	public static int NumeroSesiones;  
	public static long TiempoTotal;  
	public static long TiempoSesion;  
	
	
	//----- RESPUESTA REQUEST -
	public static string IdUnica;  
	/// <summary>
	/// These fields hold the ad currently being handled. CargarTextura and
	/// LoadTextureGuardandoImagen read them rather than parameters, so they must be filled before
	/// an image is loaded.
	/// </summary>
	public static string Tipo;  
	public static string UrlWeb; 
	public static string UrlTextura; 
	
	public static string Parametro1; 
	public static string Parametro2;  
	
	public static int TiempoBloqueoAceptado=0; 
	public static int TiempoBloqueoCancelado=0;
	
	public static bool HayQuePulsar; 
	
	public static Texture2D NuevaTextura;
	
	//---- LO ULTIMO QUE SE HA PUESTO;
	public static string UltimoLugar="Ninguno";
	public static string UltimoLugar2="Ninguno";
	
	
	
	//--- BLOQUEOS
	
	private static string KeyStringBloqueos = "BloqueosTIK";
	
	// -----
	
	public static event Action<string,string,string,string> PulsadoCorrecto;
	/// <summary>
	/// Subscribers receive the four texts in the order given; every caller in this class passes
	/// type, URL, first and second parameter. Afterwards the ad ID is blocked for
	/// TiempoBloqueoAceptado seconds, so it is not offered again until that time passes.
	/// </summary>
	public static void PulsadoCorrectoBoton(string IdUnica,string texto1,string texto2,string texto3,string texto4,int TiempoBloqueoAceptado)
	{
		if (PulsadoCorrecto != null)
			PulsadoCorrecto(texto1,texto2,texto3,texto4);
		Debug.Log("PulsadoCorrectoBoton"+IdUnica);
		Bloquea(IdUnica,TiempoBloqueoAceptado);
	}
	
	/// <summary>
	/// Must be called before any other method that reads these statics. The macOS editor counts as
	/// Iphone, and the Windows editor goes through the Android branch, where the Configuration
	/// flags choose Samsung, Amazon or Android.
	/// </summary>
	public static void StartJuego(string Juego2,float GameVersion2,string Orientacion2="Horizontal")
	{
		AnunciosServidor = new AnuncioServidor[NumeroAnunciosServidor];
		Juego = Juego2;
		GameVersion = GameVersion2;
		
		Orientacion = Orientacion2;
		Plataforma ="Desconocida";
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
		{
			Plataforma ="Iphone";	
		}else  if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WindowsEditor)
		{
			if (Configuration.Samsung)
				Plataforma ="Samsung";	
			else if (Configuration.Amazon)
				Plataforma ="Amazon";	
			else
				Plataforma ="Android";	
		}
		Idioma = Application.systemLanguage.ToString();
		

		// Only local-network reachability counts as Wifi; carrier data and no connection both give
		// false.
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
		    Wifi =true;
	    else
		    Wifi =false;
		
		// Both times start now, so the first ActualizarEnRequest adds the seconds since launch to
		// TiempoTotal.
		FechaInicioSesion = DateTime.Now;
		FechaUltimoRequest = DateTime.Now;
		
		
		
		DineroGastado=0;
		if (PlayerPrefs.HasKey(KeyStringDineroGastado))
		{ 
			DineroGastado = PlayerPrefs.GetFloat(KeyStringDineroGastado); 
		}
		
		
		NumeroVecesComprado=0;
		if (PlayerPrefs.HasKey(KeyStringNumeroVecesComprado))
		{ 
			NumeroVecesComprado = PlayerPrefs.GetInt(KeyStringNumeroVecesComprado); 
		}
		
		
		// Dates are stored as the string of DateTime.ToBinary and read back with FromBinary.
		// Without a saved purchase the field stays MinValue, and DameTiempoUltimaCompra returns
		// -1.
		if (PlayerPrefs.HasKey(KeyStringFechaUltimaCompra))
		{
			FechaUltimaCompra = DateTime.FromBinary(Int64.Parse(PlayerPrefs.GetString(KeyStringFechaUltimaCompra)));
		}
		
		
		
		
		//---- 
		NumeroSesiones=0;
		if (PlayerPrefs.HasKey(KeyStringNumeroSesiones))
		{ 
			NumeroSesiones = PlayerPrefs.GetInt(KeyStringNumeroSesiones);
		}
		
		// Every call to StartJuego counts as a new session, and the count is saved at once.
		NumeroSesiones++;
		PlayerPrefs.SetInt(KeyStringNumeroSesiones,NumeroSesiones);
		
		
		//-------
		if (PlayerPrefs.HasKey(KeyStringFechaUltimaSesion))
		{ 
			FechaUltimaSesion = DateTime.FromBinary(Int64.Parse(PlayerPrefs.GetString(KeyStringFechaUltimaSesion)));
		}
		
		//--------------
		
		TiempoTotal=0;
		if (PlayerPrefs.HasKey(KeyStringTiempoTotal))
		{ 
			// TiempoTotal is kept as a string because PlayerPrefs has no setter for a long.
			TiempoTotal = Int64.Parse(PlayerPrefs.GetString(KeyStringTiempoTotal));
		}
		
		if (PlayerPrefs.HasKey(KeyStringRegaloDiario))
		{
			FechaUltimoRegaloDiario = DateTime.FromBinary(Int64.Parse(PlayerPrefs.GetString(KeyStringRegaloDiario)));
		}
		if (PlayerPrefs.HasKey(KeyStringCantidadRegaloDiario))
		{
			CantidadRegaloDiario = PlayerPrefs.GetInt(KeyStringCantidadRegaloDiario);
		}
		
		// Expired blocks are removed before anything checks them.
		ActualizarBloqueos();
	}
	
	/// <summary>
	/// Adds to the running spend and purchase count and stamps the purchase time, saving each
	/// immediately.
	/// </summary>
	public static void ActualizarCompra(float Dinero)
	{
		DineroGastado+=Dinero;
		PlayerPrefs.SetFloat(KeyStringDineroGastado, DineroGastado); 
		NumeroVecesComprado++;
		PlayerPrefs.SetInt(KeyStringNumeroVecesComprado, NumeroVecesComprado);
		FechaUltimaCompra=DateTime.Now;
		PlayerPrefs.SetString(KeyStringFechaUltimaCompra,DateTime.Now.ToBinary().ToString());
	}
	/// <summary>
	/// Mirrors ActualizarCompra with subtraction; the last-purchase time is still set to now.
	/// </summary>
	public static void BorrarCompra(float Dinero)
	{
		DineroGastado-=Dinero;
		PlayerPrefs.SetFloat(KeyStringDineroGastado, DineroGastado); 
		NumeroVecesComprado--;
		PlayerPrefs.SetInt(KeyStringNumeroVecesComprado, NumeroVecesComprado);
		FechaUltimaCompra=DateTime.Now;
		PlayerPrefs.SetString(KeyStringFechaUltimaCompra,DateTime.Now.ToBinary().ToString());
	}
	
	public static void ActualizarAntesDeCerrar()
	{
		ActualizarEnRequest();
	}
	
	
	/// <summary>
	/// Stores now as both last-request and last-session time, then adds the seconds since the
	/// previous call to TiempoTotal. For example, starting at 0 s, a call at 90 s adds 90 and
	/// quitting at 150 s adds 60 more. The cast drops fractions on every call.
	/// </summary>
	public static void ActualizarEnRequest()
	{
		PlayerPrefs.SetString(KeyStringFechaUltimoRequest,DateTime.Now.ToBinary().ToString()); 
		
		PlayerPrefs.SetString(KeyStringFechaUltimaSesion,DateTime.Now.ToBinary().ToString()); 
		
		TimeSpan diferencia = DateTime.Now - FechaUltimoRequest;
		
		TiempoTotal += (long)diferencia.TotalSeconds;
		
		PlayerPrefs.SetString(KeyStringTiempoTotal, TiempoTotal.ToString());
		
		FechaUltimoRequest=DateTime.Now;
		
		
		
	}
	
	//----------------- LOS DOS CONTROLAN EL TIEMPO
	public static long DameTiempoRespectoAhora(DateTime FechaAnterior)
	{
		// DateTime.MinValue is the default of an unset DateTime field and stands for "never" here;
		// the result is then -1.
		if (FechaAnterior!=DateTime.MinValue)
		{
			return RestaTiemposMinutos(FechaAnterior,DateTime.Now);
		}
		return -1;
	}
	
	/// <summary>
	/// Returns true once Fecha minus now, in whole seconds, is zero or less. Because the cast
	/// truncates, a date less than one second away already counts as reached.
	/// </summary>
	public static bool HaLlegadoEstaFecha(DateTime Fecha)
	{
		if (RestaTiemposMinutos(DateTime.Now,Fecha) <= 0)
			return true;
		else
			return false;
		
	}
	
	public static long DameTiempoSesionActual()
	{
		return DameTiempoRespectoAhora(FechaInicioSesion);
	}
	
	public static long DameTiempoUltimaCompra()
	{
		return DameTiempoRespectoAhora(FechaUltimaCompra);
	}
	
	public static long DameTiempoRegaloDiario()
	{
		return DameTiempoRespectoAhora(FechaUltimoRegaloDiario);
	}
	
	//---------
	public static long RestaTiemposMinutos(DateTime Inicio,DateTime Final)
	{
		Int64 Resultado= 0; 
		TimeSpan diferencia = Final - Inicio;
		
		Resultado +=  (long)diferencia.TotalSeconds;
		
		
		return Resultado;
		
	}
	
	public static int HayRegaloDiario()
	{
		// A gift is due when none was ever recorded or at least 86400 seconds, one day, have
		// passed. In that case the new running count is returned; otherwise the result is -1.
		if (DameTiempoRegaloDiario()== -1 || DameTiempoRegaloDiario() >= 86400)
		{
			CantidadRegaloDiario++;
			PlayerPrefs.SetString(KeyStringRegaloDiario,DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt(KeyStringCantidadRegaloDiario, CantidadRegaloDiario);
			return CantidadRegaloDiario;
		}
		
		return -1;
	}
	
	
	//--------------------------------------------
	//ESTADISTICAS REQUESTS
	
	public static void Request(string Lugar,string CodigoGratuito = "")
	{
		// A non-empty code forces a server request carrying it; otherwise the ad is chosen locally
		// from the list loaded by PeticionInicio.
		if (CodigoGratuito != string.Empty)
		{
			// The coroutine runs on the component of a scene object named "Estadisticas", which
			// must exist when this is called.
			GameObject.Find("Estadisticas").GetComponent<Estadisticas>().StartCoroutine(GameObject.Find("Estadisticas").GetComponent<Estadisticas>().Peticion(Lugar,CodigoGratuito));
				
		}
		else
		{
			RequestAnuncioServidor(Lugar);
		}
		
		// Shifted after the choice, so the checks above compare the new place with the two before
		// it.
		UltimoLugar2 = UltimoLugar ;
		UltimoLugar = Lugar;
	}
	
	public static void RequestInicio()
	{
		GameObject.Find("Estadisticas").GetComponent<Estadisticas>().StartCoroutine(GameObject.Find("Estadisticas").GetComponent<Estadisticas>().PeticionInicio());
	}
	
	public static void RequestAnuncioServidor(string Lugar)
	{
		Debug.Log("RequestAnuncioServidor"+Lugar);
		Debug.Log("AnunciosServidor.Length;"+AnunciosServidor.Length);
		// Offers are handled first, through their own path, independent of the place passed here.
		ComprobarOfertas();
		
		int NumeroMomentos =0;
		// The first pass counts eligible entries to size the array, and the second pass fills it.
		for (int i=0;i<AnunciosServidor.Length;i++)
		{
			if (AnunciosServidor[i].EsMiMomento(Lugar))
			{
				NumeroMomentos++;
			}
		}
		
		AnuncioServidor[] ArrayMomentos = new AnuncioServidor[NumeroMomentos];
		int ultimo =0;
		for (int i=0;i<AnunciosServidor.Length;i++)
		{
			if (AnunciosServidor[i].EsMiMomento(Lugar))
			{
				ArrayMomentos[ultimo] = AnunciosServidor[i];
				ultimo++;
			}
		}
		
		Debug.Log("TotalAnuncios"+NumeroMomentos);
		if (NumeroMomentos > 0)
		{
			// Range with int bounds excludes the maximum, so each eligible entry has an equal
			// chance; with three entries the index is 0, 1 or 2.
			int RandomI = UnityEngine.Random.Range(0,NumeroMomentos);
			AnuncioServidor Ganador = ArrayMomentos[RandomI];
			MostrarAnuncioServidorConAnuncio(Ganador);
		}
	}
	
	
	
	public static void CargarTextura()
	{
		Debug.Log("CargarTextura"+UrlTextura);
		GameObject.Find("Estadisticas").GetComponent<Estadisticas>().StartCoroutine(GameObject.Find("Estadisticas").GetComponent<Estadisticas>().LoadTextureGuardandoImagen(UrlTextura));
	}
	
	
	public IEnumerator Peticion(string Lugar,string CodigoGratuito="")
	{   
		Debug.Log("Peticion "+Lugar);
		
		ActualizarBloqueos();
		
		ActualizarEnRequest();
		
		// Seconds of this session since the last shown ad. TiempoUltimoRequest changes only when
		// an ad is shown or a reply other than the no-ad text arrives.
		long TiempoDesdeRequest = DameTiempoSesionActual()- TiempoUltimoRequest;
		
		// A random number is added to each URL so repeated requests differ; values are appended
		// without URL encoding.
		string Url = "http://ads.example/AppsManager.php?" +
			"rnadom=" + UnityEngine.Random.Range(0,999999).ToString() + 
			"&Plataforma=" + Plataforma;
		Url+= "&Idioma=" + Idioma;
		Url+= "&Wifi=" + Wifi;
		
		Url+="&UltimoLugar=" + UltimoLugar ;
		Url+= "&UltimoLugar2=" + UltimoLugar2;
		Url+= "&DineroGastado=" + DineroGastado;
		Url+= "&NumeroVecesComprado=" + NumeroVecesComprado;
		Url+= "&NumeroSesiones=" + NumeroSesiones;
		Url+= "&TiempoTotal=" +TiempoTotal;
		Url+= "&DameTiempoSesionActual=" + DameTiempoSesionActual() ;
		Url+= "&FechaUltimaCompra=" + DameTiempoUltimaCompra() ;
		
		Url+= "&Juego=" + Juego;
		Url+= "&GameVersion=" + GameVersion;
		Url+= "&Lugar=" + Lugar;
		Url+= "&Orientacion=" + Orientacion;
		Url+= "&TiempoDesdeRequest=" + TiempoDesdeRequest;
		//---------
			Url+= "&Bloqueados=" + Damebloqueados();
				
		 	// The block list is sent in its stored form, and the code parameter is added only when
		 	// one was given.
		 	if (CodigoGratuito != string.Empty)
				Url+= "&CodigoGratuito=" + CodigoGratuito;
		//---------
		Debug.Log("Url"+Url);
		WWW www = new WWW(Url);
		// Execution resumes here once the download finishes or fails.
		yield return www;
 
 		if (www.error == null)
    		{
					Debug.Log("www.text"+www.text);
					// This exact reply means there is nothing to show, so no fields change.
					if (www.text !="NADA PARA TI")
					{
						Debug.Log("www.text"+www.text);
						
						// A reply is one ad with fields separated by '!': ID, type, web URL, image
						// URL, two parameters, the two block times in seconds and the HayQuePulsar
						// flag.
						string[] cortar = www.text.Split('!');

						if (cortar.Length > 4)
						{
							IdUnica = cortar[0];
							Tipo = cortar[1];
							UrlWeb = cortar[2];
							UrlTextura = cortar[3];
							Parametro1= cortar[4];
							Parametro2= cortar[5];
							TiempoBloqueoAceptado = int.Parse(cortar[6]);
							TiempoBloqueoCancelado = int.Parse(cortar[7]);
							HayQuePulsar = bool.Parse(cortar[8]);
							
							
							MostrarAnuncioServidor(IdUnica,Tipo,UrlWeb,UrlTextura,Parametro1,Parametro2,
								TiempoBloqueoAceptado,TiempoBloqueoCancelado,HayQuePulsar);	
						}
						
							
						
						// Set here as well as in MostrarAnuncioServidor, so any answered request
						// restarts the interval reported as TiempoDesdeRequest.
						TiempoUltimoRequest = DameTiempoSesionActual();
					}
				
				}
				else
				{
						// On a network error the current-ad fields are reset; HayQuePulsar keeps
						// its previous value.
						IdUnica="";
						Tipo="";
						UrlWeb=""; 
						UrlTextura=""; 
	
						Parametro1=""; 
						Parametro2="";  
	
						TiempoBloqueoAceptado=0; 
						TiempoBloqueoCancelado=0;
						
						Debug.Log("www.error"+www.error);
				}
	}		
	
	/// <summary>
	/// Ads that need a tap load their image and then show the popup, which reads the static
	/// current-ad fields rather than these parameters. Other ads are accepted at once, which also
	/// blocks them.
	/// </summary>
	public static void MostrarAnuncioServidor(string IdUnica,string Tipo, string UrlWeb,string UrlTextura,string Parametro1,
			string Parametro2,int TiempoBloqueoAceptado,int TiempoBloqueoCancelado,bool HayQuePulsar)
	{
		if (HayQuePulsar)
		{
			CargarTextura();
		}
		else
		{
			PulsadoCorrectoBoton(IdUnica,Tipo,UrlWeb,Parametro1,Parametro2,TiempoBloqueoAceptado);
		}
		TiempoUltimoRequest = DameTiempoSesionActual();
	}
	
	public static void MostrarAnuncioServidorConAnuncio(AnuncioServidor Anuncio)
	{
		// The statics must be filled first because CargarTextura and the popup read them.
		IdUnica = Anuncio.Id;
		Tipo = Anuncio.Tipo;
		UrlWeb = Anuncio.Url;
		UrlTextura = Anuncio.UrlImagen;
		Parametro1 = Anuncio.PremiTipo;
		Parametro2 = Anuncio.PremiId;
		TiempoBloqueoAceptado = Anuncio.TiempoBloqueoAceptado;
		TiempoBloqueoCancelado = Anuncio.TiempoBloqueoCancelado;
		HayQuePulsar = Anuncio.HayQuePulsar;
		
		Debug.Log("MOSTRANDO ANUNCIO"+Anuncio.Id + "  :" + Anuncio.Url + " " + Anuncio.UrlImagen);
		
		MostrarAnuncioServidor(Anuncio.Id,Anuncio.Tipo,Anuncio.Url,Anuncio.UrlImagen,Anuncio.PremiTipo,Anuncio.PremiId,
			Anuncio.TiempoBloqueoAceptado,Anuncio.TiempoBloqueoCancelado,Anuncio.HayQuePulsar);
		
		TiempoUltimoRequest = DameTiempoSesionActual();
	}
	
	
	
	public IEnumerator PeticionInicio()
	{   
		
		ActualizarBloqueos();
		
		ActualizarEnRequest();
		
		// This endpoint returns the full ad list used for local choices, not a single ad.
		string Url = "http://ads.example/AppsManagerV2.php?" +
			"rnadom=" + UnityEngine.Random.Range(0,999999).ToString() + 
			"&Plataforma=" + Plataforma;
		
		Url+= "&Juego=" + Juego;
		Url+= "&GameVersion=" + GameVersion;
		Url+= "&Orientacion=" + Orientacion;
		
		//---------
		
		Debug.Log("Url"+Url);
		WWW www = new WWW(Url);
		yield return www;
 
 		if (www.error == null)
    		{
					
					if (www.text !="NADA PARA TI")
					{
						Debug.Log("www.text"+www.text);
						
						// The reply is the ad count, a '^', then the ads.
						string[] cortar = www.text.Split('^');

						if (cortar.Length > 1)
						{
							int NumeroAnuncios;
							// A count that does not parse leaves the current list as it is.
							bool res = int.TryParse(cortar[0],out NumeroAnuncios);
							if (res)
							{
								CargarAnunciosServidor(NumeroAnuncios,cortar[1]);
							}
						}
					}
				
				}
				else
				{
						IdUnica="";
						Tipo="";
						UrlWeb=""; 
						UrlTextura=""; 
	
						Parametro1=""; 
						Parametro2="";  
	
						TiempoBloqueoAceptado=0; 
						TiempoBloqueoCancelado=0;
						
						Debug.Log("www.error"+www.error);
				}
	}		

	/// <summary>
	/// Entries are separated by '$' and their 24 fields by '!'. The order is ID, type, URL, image
	/// URL, tap flag, two parameters, accept and cancel block times, platform list, min/max flag,
	/// scene list, min and max seconds, then three triples for the A, B and C windows, and finally
	/// the probability.
	/// </summary>
	public static void CargarAnunciosServidor(int NumeroAnuncios,string Datos)
	{
		NumeroAnunciosServidor = NumeroAnuncios;
		AnunciosServidor = new AnuncioServidor[NumeroAnunciosServidor];
		string[] cortaranuncios = Datos.Split('$');
		
		for (int i=0;i<cortaranuncios.Length;i++)
		{
			string[] datos = cortaranuncios[i].Split('!');
			string IdUnica = datos[0];
			string Tipo = datos[1];
			string UrlWeb = datos[2];
			string UrlTextura = datos[3];
						
			bool HayQuePulsar = bool.Parse(datos[4]);
			
			string Parametro1= datos[5];
			string Parametro2= datos[6];
			int TiempoBloqueoAceptado = int.Parse(datos[7]);
			int TiempoBloqueoCancelado = int.Parse(datos[8]);
			
			//
			string ParaQuePlataformas= datos[9];
			
			bool UsaMinMaximo = bool.Parse(datos[10]);
			
			string aa_Juegos= datos[11];
			int aa_MinimoSeg  = int.Parse(datos[12]);
			int aa_MaximoSeg = int.Parse(datos[13]);
						
			int ab_UltimaA  = int.Parse(datos[14]);
			int ab_UltimaA_Min  = int.Parse(datos[15]);
			int ab_UltimaA_Seg  = int.Parse(datos[16]);
			
			int ac_UltimaB =  int.Parse(datos[17]);
			int ac_UltimaB_Min =  int.Parse(datos[18]);
			int ac_UltimaB_Seg =  int.Parse(datos[19]);
			
			int ad_UltimaC =  int.Parse(datos[20]);
			int ad_UltimaC_Min =  int.Parse(datos[21]);
			int ad_UltimaC_Seg =  int.Parse(datos[22]);
			
			
			int af_ProbaB =  int.Parse(datos[23]);
			
			
			AnunciosServidor[i] = new AnuncioServidor(IdUnica,Tipo,UrlWeb,UrlTextura,
				HayQuePulsar,
				Parametro1,Parametro2,TiempoBloqueoAceptado,TiempoBloqueoCancelado,
				ParaQuePlataformas,
				UsaMinMaximo,aa_Juegos,aa_MinimoSeg,aa_MaximoSeg,
				ab_UltimaA, ab_UltimaA_Min, ab_UltimaA_Seg,
				ac_UltimaB, ac_UltimaB_Min, ac_UltimaB_Seg,
				ad_UltimaC, ad_UltimaC_Min, ad_UltimaC_Seg,
				af_ProbaB
			);
			
			
		}
		
		// PLAYERPREF and CONFIGURACION entries are applied right away, then offers that are valid
		// now are accepted.
		AceptarTodosAnunciosNoPulsar();
		ComprobarOfertas();
	}
	
	/// <summary>
	/// Each such entry is applied and then blocked for its accept time, so it is applied again only
	/// after the block expires and this runs again.
	/// </summary>
	public static void AceptarTodosAnunciosNoPulsar()
	{
		for (int i=0;i < AnunciosServidor.Length;i++)
		{
			if (!AnunciosServidor[i].EstaBloqueado())
			{
				if (AnunciosServidor[i].Tipo =="PLAYERPREF" || AnunciosServidor[i].Tipo =="CONFIGURACION")
				{
					PulsadoCorrectoBoton(AnunciosServidor[i].Id,AnunciosServidor[i].Tipo,AnunciosServidor[i].Url,AnunciosServidor[i].PremiTipo
						,AnunciosServidor[i].PremiId,AnunciosServidor[i].TiempoBloqueoAceptado);
				}
			}
		}
	}
	
	/// <summary>
	/// An empty place passes EsMiMomento's place check and skips its scene check, so offers depend
	/// only on blocks, platform, timing and probability.
	/// </summary>
	public static void ComprobarOfertas()
	{
		for (int i=0;i < AnunciosServidor.Length;i++)
		{
			if (AnunciosServidor[i].Tipo =="OFERTA" && AnunciosServidor[i].EsMiMomento(string.Empty))
			{
				PulsadoCorrectoBoton(AnunciosServidor[i].Id,AnunciosServidor[i].Tipo,AnunciosServidor[i].Url,AnunciosServidor[i].PremiTipo
					,AnunciosServidor[i].PremiId,AnunciosServidor[i].TiempoBloqueoAceptado);
			}
		}
		
	}
	
	//--------- COSAS P CREAR EL CROSS
	
	private static void AlertaCross(string IdUnica, string Tipo, string UrlWeb, string Parametro1, string Parametro2,int TiempoBloqueoAceptado,int TiempoBloqueoCancelado , Texture2D Textura)
	{
		Debug.Log("AlertaCross"+IdUnica);

		GameObject go =null;
		// The popup is placed 0.2 units in front of the main camera along z and later parented to
		// it, so it follows the camera.
		Vector3 Posicion = new Vector3(Camera.main.transform.position.x,Camera.main.transform.position.y,Camera.main.transform.position.z+0.2f);
		// Only "Vertical" picks the vertical prefab; any other orientation uses the default one.
		if (Orientacion == "Vertical")
			go = Instantiate(Resources.Load("Estadisticas/EstadisticasCrossVertical"),Posicion,Quaternion.Euler(0,0,0)) as GameObject;	
		else
			go = Instantiate(Resources.Load("Estadisticas/EstadisticasCross"),Posicion,Quaternion.Euler(0,0,0)) as GameObject;	
		
		
		
		go.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().IdUnica=IdUnica;
		go.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Tipo=Tipo;
		go.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().UrlWeb=UrlWeb;
		go.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Parametro1=Parametro1;
		go.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Parametro2=Parametro2;
		go.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().TiempoBloqueoAceptado=TiempoBloqueoAceptado;
		go.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().TiempoBloqueoCancelado=TiempoBloqueoCancelado;
		
		// Both buttons start inactive, and their mouse handlers ignore input while Activado is
		// false.
		go.transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Activado=false;
		
		go.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().IdUnica=IdUnica;
		go.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Tipo=Tipo;
		go.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().UrlWeb=UrlWeb;
		go.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Parametro1=Parametro1;
		go.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Parametro2=Parametro2;
		go.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().TiempoBloqueoAceptado=TiempoBloqueoAceptado;
		go.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().TiempoBloqueoCancelado=TiempoBloqueoCancelado;
		go.transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Activado=false;
		
		
		go.transform.Find("Animator/InfoGame").GetComponent<Renderer>().material.mainTexture = Textura;
		
		
		
		// EstadisticasBtnAceptar checks for this exact name before playing the closing animation.
		go.transform.name = "EstadisticasCross";
		go.transform.parent = Camera.main.transform;
		go.GetComponent<Animation>().PlayQueued("Animacion");
		
	}
	
	
	/// <summary>
	/// Downloads the image and, on success, shows the popup with the current-ad statics; on error
	/// nothing is shown.
	/// </summary>
	private IEnumerator LoadTextureGuardandoImagen(string imagen) {
		
		WWW url = new WWW(imagen);
		
		
		Debug.Log("IMAGEN: " + imagen);
		
		// Wait for the image to fully load
		yield return url;
		
		if (url.error == null)
		{
			// The previous downloaded texture is destroyed before being replaced, so only the
			// latest one stays alive; Unity ignores Destroy on null.
			Destroy(NuevaTextura);
			
			NuevaTextura = url.texture;
			Debug.Log("url.texture"+url.texture);
			AlertaCross(IdUnica,Tipo,UrlWeb,Parametro1,Parametro2,TiempoBloqueoAceptado,TiempoBloqueoCancelado,NuevaTextura);
		}
	}
	
	/// <summary>
	/// Saves session time on quit through the same path that requests use.
	/// </summary>
	public void OnApplicationQuit () 
	{
		Debug.Log("111 ON APLICATION QUIT");
		Cerrando();
	}
	
	private void Cerrando() {
		ActualizarAntesDeCerrar();
	}
	
	
	
	
	
	//--------
	
	public static void DebugEstadisticas()
	{
		
		Debug.Log("Plataforma" + Plataforma);
		Debug.Log("Idioma"+Idioma);
		Debug.Log("Wifi"+Wifi);
		Debug.Log("DineroGastado"+DineroGastado);
		Debug.Log("NumeroVecesComprado"+NumeroVecesComprado);
		Debug.Log("NumeroSesiones"+NumeroSesiones);
		Debug.Log("TiempoTotal"+TiempoTotal);
		Debug.Log("DameTiempoSesionActual" + DameTiempoSesionActual() );
		Debug.Log("DameTiempoUltimaCompra" + DameTiempoUltimaCompra() );
		Debug.Log("Bloqueos"+PlayerPrefs.GetString(KeyStringBloqueos));
	}
	
	//----------- BLOQUEOS
	
	public static void Bloquea(string IdAlerta,long TiempoEnSegundos)
	{
		Debug.Log("Bloquea"+IdAlerta + " segundos:"+TiempoEnSegundos);
		
		ActualizarBloqueos();
		
		DateTime Fecha = DateTime.Now;
		Fecha = Fecha.AddSeconds(TiempoEnSegundos);
		
		string Nuevafecha = string.Empty;
		
		// An empty stored string gets no leading '!', so the first pair splits cleanly.
		if (PlayerPrefs.HasKey(KeyStringBloqueos))
		{
			if (PlayerPrefs.GetString(KeyStringBloqueos) != string.Empty)
			{
				Nuevafecha = PlayerPrefs.GetString(KeyStringBloqueos);
				Nuevafecha +="!"+IdAlerta+";" + Fecha.ToBinary().ToString();
			}
			else
			{
				Nuevafecha += IdAlerta+";" + Fecha.ToBinary().ToString();
				
			}
		}
		else
		{
			Nuevafecha += IdAlerta+";" + Fecha.ToBinary().ToString();
			
		}
		
		
		PlayerPrefs.SetString(KeyStringBloqueos,Nuevafecha);
		
	}
	
	
	/// <summary>
	/// After pruning, every pair still stored is unexpired, so finding the ID is enough to report
	/// it blocked.
	/// </summary>
	public static bool EstaBloqueado(string IdAlerta)
	{
		ActualizarBloqueos();
		
		if (PlayerPrefs.HasKey(KeyStringBloqueos))
		{
			if (PlayerPrefs.GetString(KeyStringBloqueos) != string.Empty)
			{
				string Datosguardados = PlayerPrefs.GetString(KeyStringBloqueos);
				string[] cortarFechas = Datosguardados.Split('!');
					foreach (string Fechas in cortarFechas)
					{
						string[] FechasyNombres = Fechas.Split(';');
						string Nombre = FechasyNombres[0];
						string FechaGuardada = FechasyNombres[1];
						if (Nombre == IdAlerta)
						{	
							return true;
						}
					}
			}
			else
			{
				return false;
			}
			
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Returns the pruned list in its stored format, or an empty string when nothing was ever
	/// blocked.
	/// </summary>
	public static string Damebloqueados()
	{
		ActualizarBloqueos();
		if (PlayerPrefs.HasKey(KeyStringBloqueos))
		{
			return PlayerPrefs.GetString(KeyStringBloqueos);
		}
		return string.Empty;
	}
	
	/// <summary>
	/// Rebuilds the list keeping only pairs whose expiry has not been reached; numero tracks
	/// whether a '!' is needed before the next kept pair. If all pairs have expired an empty string
	/// is saved, which the other methods treat as no blocks.
	/// </summary>
	public static void ActualizarBloqueos()
	{
		if (PlayerPrefs.HasKey(KeyStringBloqueos))
		{
			if (PlayerPrefs.GetString(KeyStringBloqueos) != string.Empty)
			{
				string Datosguardados = PlayerPrefs.GetString(KeyStringBloqueos);
				string Nuevosdatos = string.Empty;
				int numero=0;
				string[] cortarFechas = Datosguardados.Split('!');
				foreach (string Fechas in cortarFechas)
				{
					string[] FechasyNombres = Fechas.Split(';');
					string FechaGuardada = FechasyNombres[1];
					
					DateTime FechaGuardada2 = DateTime.FromBinary(Int64.Parse(FechaGuardada));
					
					if (!HaLlegadoEstaFecha(FechaGuardada2))
					{	
						if (numero==0)
							Nuevosdatos +=Fechas;
						else
							Nuevosdatos +="!"+Fechas;
						
						numero++;
					}
				}
				
				PlayerPrefs.SetString(KeyStringBloqueos,Nuevosdatos);
				
			}
		}
	}
	
}
