/*
 * Reports in-game currency activity as analytics events. Each Registrar method fills a string
 * dictionary with the context of one action and hands it to EnviarEvento under one or more event
 * names. Encrypted player prefs carry state between calls. The location of the last diamond alert
 * is saved so a later purchase can report where it came from, and flags mark first purchases so
 * those events fire once per saved state.
 */
using UnityEngine;
using System.Collections.Generic;

public class StatisticsManager : MonoBehaviour
{
#region Public

public static void Inicializar(string IdFlurryIos, string IdFlurryAndroid)
{
}

public static void EnviarEvento(string Nombre, Dictionary<string, string> Datos)
{
}

/// <summary>
/// This must run before a purchase for that purchase to be credited to this location; the saved
/// value stays until the next alert overwrites it.
/// </summary>
public static void RegistrarAlertaDiamantes(string Donde)
{
	Debug.Log("Estadisticas.TiempoSesion.ToString()" + Estadisticas.DameTiempoSesionActual().ToString());
	EncryptedPlayerPrefs.SetString(KeyUltimaAlertaTIKTAK, Donde);
	
	Dictionary<string, string> Datos = new Dictionary<string, string>();
	Datos.Add("Donde", Donde);
	Datos.Add("Idioma", Estadisticas.Idioma);
	Datos.Add("TiempoSesion", Estadisticas.DameTiempoSesionActual().ToString());
	Datos.Add("TiempoTotal", Estadisticas.TiempoTotal.ToString());
	
	EnviarEvento("ComDiamantes", Datos);
}

public static void RegistrarCompraDiamantes(string Id, string Cantidad, string DineroReal, bool EsOferta = false)
{
	// Without a prior alert, the purchase reports Desconocido as its origin.
	string DeDondeSeCompraTrasAlerta = "Desconocido";
	if(EncryptedPlayerPrefs.HasKey(KeyUltimaAlertaTIKTAK))	
	{
		DeDondeSeCompraTrasAlerta = EncryptedPlayerPrefs.GetString(KeyUltimaAlertaTIKTAK);
	}

	Dictionary<string, string> Datos = new Dictionary<string, string>();
	Datos.Add("Que", Id);
	Datos.Add("Donde", DeDondeSeCompraTrasAlerta);
	Datos.Add("Idioma", Estadisticas.Idioma);
	Datos.Add("TiempoSesion", Estadisticas.DameTiempoSesionActual().ToString());
	Datos.Add("TiempoTotal", Estadisticas.TiempoTotal.ToString());
	Datos.Add("ZonaMaxima", ZonesManager.MaximaZonaVisitada().ToString());
	Datos.Add("ZonaActual", ZonesManager.DameZonaActual().ToString());
	Datos.Add("EsOferta", EsOferta.ToString());
	// Sent only while the flag key is absent, so once per prefs store, unlike CompraPrimera, which
	// follows the purchase counter.
	if(!EncryptedPlayerPrefs.HasKey(KeyPrimeraCompraUnicaTIKTAK))
	{
		EnviarEvento("CompraPrimeraUnica", Datos);
		EncryptedPlayerPrefs.SetInt(KeyPrimeraCompraUnicaTIKTAK, 1);
	}
			
	if(Estadisticas.NumeroVecesComprado == 1)
	{
		EnviarEvento("CompraPrimera", Datos);
		// Added after CompraPrimera is sent and before Compra, so this entry is in place for the
		// final Compra event.
		Datos.Add("PrimeraCompra", "Si");
	}
	else
	{
		Datos.Add("PrimeraCompra", "No");
	}
	
	EnviarEvento("Compra", Datos);
	
}

public static void RegistrarUsoDiamantes(string Donde, string Que, string Cuanto, bool HayOferta)
{
	Dictionary<string, string> Datos = new Dictionary<string, string>();
	string complement=string.Empty;
	if(HayOferta)
	{
		complement="_Offer";
	}
	
	Datos.Add("Donde", Donde);
	Datos.Add("Que", Que);
	Datos.Add("Cuanto", Cuanto);
	Datos.Add("Oferta", HayOferta.ToString());
	// No separator joins the parts: Donde "Tienda", Que "Vida" and an offer give
	// "TiendaVida_Offer".
	Datos.Add("QueComplejo", Donde+string.Empty+Que+string.Empty+complement);
	// A player who has bought at least once counts as paying; every call also ends with the
	// general GastarDiamantes event.
	if(Estadisticas.NumeroVecesComprado > 0)
	{
		EnviarEvento("GastarDiamantesPago", Datos);
		// The flag makes this event fire only on the first paid-player spend recorded in this
		// prefs store.
		if(!EncryptedPlayerPrefs.HasKey(KeyPrimeraCompraTIKTAK))
		{
			EnviarEvento("GastarDiamantesPagoPrimerPago", Datos);
			EncryptedPlayerPrefs.SetInt(KeyPrimeraCompraTIKTAK, 1);
		}		
	}
	else
	{
		EnviarEvento("GastarDiamantesGratis", Datos);
	}
		
	EnviarEvento("GastarDiamantes", Datos);	
}

public static void RegistrarRegaloDiamantes(string Donde, int Cuanto)
{
	// Reads the stored total without adding Cuanto or writing it back: a stored 50 and a gift of
	// 10 report TotalRegalado 50.
	int TotalRegalado = 0;
	
	if(EncryptedPlayerPrefs.HasKey(KeyTotalRegaladoTIKTAK))
	{
		TotalRegalado += EncryptedPlayerPrefs.GetInt(KeyTotalRegaladoTIKTAK, 0);
	}

	Dictionary<string, string> Datos = new Dictionary<string, string>();
	Datos.Add("Donde", Donde);
	Datos.Add("Cuanto", Cuanto.ToString());
	Datos.Add("TotalRegalado", TotalRegalado.ToString());
	Datos.Add("CuantoQuedan", UsersManager.Player.Fichas.ToString());
	
	if(Estadisticas.NumeroVecesComprado > 0)
	{
		Datos.Add("HaPagado", "Si");
	}
	else
	{
		Datos.Add("HaPagado", "No");
	}
	
	EnviarEvento("RegaloDiamantes", Datos);
}

public static void RegistrarUsoTeraCoins(string Donde, string Que, string Cuanto, bool HayOferta)
{
	Dictionary<string, string> Datos = new Dictionary<string, string>();
	string complement=string.Empty;
	if(HayOferta)
	{
		complement="_Offer";
	}
	Datos.Add("Donde", Donde);
	Datos.Add("Que", Que);
	Datos.Add("Cuanto", Cuanto);
	Datos.Add("QueComplejo", Donde+string.Empty+Que+string.Empty+complement);
	// Reports the dinero balance at call time, so whether it includes this spend depends on when
	// the caller deducts it.
	Datos.Add("CuantoQuedan", UsersManager.Player.dinero.ToString());
	
	EnviarEvento("GastarTeraCoins", Datos);
}

public static void RegistrarUsoTrofeosMultijugador(string Donde, string Que, string Cuanto, bool HayOferta)
{
	Dictionary<string, string> Datos = new Dictionary<string, string>();
	Datos.Add("Donde", Donde);
	Datos.Add("Que", Que);
	Datos.Add("Cuanto", Cuanto);
	Datos.Add("QueComplejo", Donde+string.Empty+Que);
	Datos.Add("CuantoQuedan", UsersManager.Player.FichasDeTorneo.ToString());
	
	EnviarEvento("GastarTrofeosMultijugador", Datos);
}

#endregion

#region Private

#endregion

#region Events

#endregion

#region Properties
//Datos registro
public static string KeyPrimeraCompraTIKTAK = "PrimeraCompraTIKTAK";
/// <summary>
/// These strings are prefs key names; changing one orphans values already saved under the old name.
/// </summary>
public static string KeyPrimeraCompraUnicaTIKTAK ="PrimeraCompraUnicaTIKTAK";
public static string KeyUltimaAlertaTIKTAK = "UltimaAlertaTIKTAK";
public static string KeyTotalRegaladoTIKTAK = "totalRegaladoTIKTAK";
#endregion
}
