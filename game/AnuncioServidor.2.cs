/*
 * Holds one ad entry received from the server and decides, through EsMiMomento, whether it may be
 * shown now. EsMiMomento runs a chain of gates in a fixed order: place, block list, platform,
 * session timing, loaded scene, time since session start and a random roll. It stops at the first
 * gate that fails. Every gate reads shared static state from Estadisticas, so
 * Estadisticas.StartJuego must have run before any check is made.
 */
using UnityEngine;
using System;

public class AnuncioServidor  {

	public string Id;
	public string Tipo; 
	public string Url; 
	public string UrlImagen; 
	public bool HayQuePulsar;
	public string PremiTipo;
	public string PremiId; 
	public int TiempoBloqueoAceptado;
	public int TiempoBloqueoCancelado;
	
	private string[] ParaQuePlataformasString;
	private bool UsaMinMaximo;
	private string[] Juegos;
	private int MinimaSeg;
	private int MaximoSeg;
	
	private int ab_UltimaA;
	private int ab_UltimaA_Min;
	private int ab_UltimaA_Seg;
	
	private int ac_UltimaB;
	private int ac_UltimaB_Min;
	private int ac_UltimaB_Seg;
	
	private int ad_UltimaC;
	private int ad_UltimaC_Min;
	private int ad_UltimaC_Seg;
	
	private int ae_ProbaA;
	private int af_ProbaB;
	
	
	
	/// <summary>
	/// Arguments arrive in the order Estadisticas.CargarAnunciosServidor parses them. Only the two
	/// list strings are transformed; the rest are stored as given.
	/// </summary>
	public AnuncioServidor(string IdUnica,string Tipo,string UrlWeb,string _UrlImagen,bool HayQuePulsar,
		string PremiTipo,string PremiId,int TiempoBloqueoAceptado,int TiempoBloqueoCancelado,
	string ParaQuePlataformas,
	bool a_UsaMinMaximo,string aa_Juegos,int aa_MinimoSeg,int aa_MaximoSeg,
	int ab_UltimaA,int ab_UltimaA_Min,int ab_UltimaA_Seg,
	int ac_UltimaB,int ac_UltimaB_Min,int ac_UltimaB_Seg,
	int ad_UltimaC,int ad_UltimaC_Min,int ad_UltimaC_Seg,
	int af_ProbaB
	)
	{
		Id =IdUnica;
		this.Tipo = Tipo;
		this.Url = UrlWeb;
		this.UrlImagen = _UrlImagen;
		this.HayQuePulsar=HayQuePulsar;
		this.PremiTipo = PremiTipo; 
		this.PremiId = PremiId;
		this.TiempoBloqueoAceptado = TiempoBloqueoAceptado;
		this.TiempoBloqueoCancelado = TiempoBloqueoCancelado;
		
		// Splitting an empty string gives one empty element, so an empty platform or scene list
		// matches only an empty value.
		this.ParaQuePlataformasString = ParaQuePlataformas.Split(';');
		this.UsaMinMaximo = a_UsaMinMaximo;
		this.Juegos =aa_Juegos.Split(';');
		this.MinimaSeg=aa_MinimoSeg;
		this.MaximoSeg=aa_MaximoSeg;
		
		this.ab_UltimaA=ab_UltimaA;
		this.ab_UltimaA_Min=ab_UltimaA_Min;
		this.ab_UltimaA_Seg=ab_UltimaA_Seg;
		
		this.ac_UltimaB=ac_UltimaB;
		this.ac_UltimaB_Min=ac_UltimaB_Min;
		this.ac_UltimaB_Seg=ac_UltimaB_Seg;
		
		this.ad_UltimaC=ad_UltimaC;
		this.ad_UltimaC_Min=ad_UltimaC_Min;
		this.ad_UltimaC_Seg=ad_UltimaC_Seg;
		
		this.af_ProbaB=af_ProbaB;
		
	}
	
	public bool EsMiMomento(string Lugar)
	{
		
		// The place must equal the game's orientation, the game name, or one of the two previous
		// places. Request updates UltimoLugar only after this check runs, so the current place is
		// compared with earlier ones. An empty place always passes this test.
		if (Lugar == Estadisticas.Orientacion ||Lugar == Estadisticas.Juego || Lugar == Estadisticas.UltimoLugar 
			|| Lugar == Estadisticas.UltimoLugar2|| Lugar == string.Empty)
		{
			
			if (EstaBloqueado())
			{
				return false;
			}
			if (!mi_Array_Plataformas())
			{
				return false;
			}
			if (!ComprobarSesionesPermitidas())
			{
				return false;
			}
			
			// An empty place skips the scene check, which is how ComprobarOfertas tests offers
			// regardless of the loaded level.
			if (!ComprobarJuegosPermitidos() && Lugar != string.Empty)
			{
				return false;
			}
			
			if (!ComprobarTiempoPermitido())
			{
				return false;
			}
			
			// Range with int bounds excludes the upper one, so the roll is 1 to 99. With af_ProbaB
			// 30 the entry passes on rolls 1 to 30; with 99 or more it always passes, and with 0
			// or less it never does.
			ae_ProbaA = UnityEngine.Random.Range(1,100);
			if (ae_ProbaA > af_ProbaB)
			{
				return false;
			}
			
			Debug.Log("EsMiMomento"+Lugar);
			
			return true;
		}
		else
		{
			return false;
		}
		
	}
	
	
	public bool EstaBloqueado()
	{
		return Estadisticas.EstaBloqueado(Id);
	}
	
	//-------
	
	public bool mi_Array_Plataformas() {
		for (int i=0; i < ParaQuePlataformasString.Length; i++) {
			if (ParaQuePlataformasString[i] == Estadisticas.Plataforma )
				return true;
		}

		return false;
	}
	
	
	public bool ComprobarSesionesPermitidas()
	{
		
		if (UsaMinMaximo)
		{
			// DameTiempoRespectoAhora returns seconds, or -1 when no previous session date was
			// stored. On a first install the gap is therefore -1, and any MinimaSeg of 0 or more
			// rejects the entry.
			if (Estadisticas.DameTiempoRespectoAhora(Estadisticas.FechaUltimaSesion) < MinimaSeg)
			{
				return false;
			}
			
			
			
			if (Estadisticas.DameTiempoRespectoAhora(Estadisticas.FechaUltimaSesion) > MaximoSeg)
			{
				return false;
			}
			
		}
		
		
		// Each of the three windows is active only when its first value is positive; the other two
		// values act as lower and upper bounds in seconds on the current session length.
		if (ab_UltimaA > 0 )
		{
			// Session seconds are divided by 60 in integer arithmetic while the bounds are divided
			// as floats, so whole minutes are compared with fractional ones. At 150 s the session
			// counts as 2, which passes a lower bound of 120 (2.0) but fails one of 121 (about
			// 2.02).
			if (Estadisticas.DameTiempoSesionActual()/60 < ab_UltimaA_Min/60.0f || Estadisticas.DameTiempoSesionActual()/60 > ab_UltimaA_Seg/60.0f) 
			{
				return false;
			}
			
		}
		
		if (ac_UltimaB > 0 )
		{
			if (Estadisticas.DameTiempoSesionActual()/60 < ac_UltimaB_Min/60.0f || Estadisticas.DameTiempoSesionActual()/60 > ac_UltimaB_Seg/60.0f) 
			{
				return false;
			}
			
		}
		
		if (ad_UltimaC > 0 )
		{
			if (Estadisticas.DameTiempoSesionActual()/60 < ad_UltimaC_Min/60.0f || Estadisticas.DameTiempoSesionActual()/60 > ad_UltimaC_Seg/60.0f) 
			{
				return false;
			}
			
		}
		
		return true;
	}
	
	
	
	public bool ComprobarJuegosPermitidos() {
		for (int i=0; i < Juegos.Length; i++) {
			if ( Application.loadedLevelName == Juegos[i] )
				return true;
		}

		return false;
	}
	
	/// <summary>
	/// Both block times are compared with seconds since this session started. With
	/// TiempoBloqueoAceptado 300 the entry stays hidden for the first five minutes of each session;
	/// zero or negative disables the check.
	/// </summary>
	public bool ComprobarTiempoPermitido()
	{
		if (TiempoBloqueoAceptado > 0)
		{
			long TiempoEnSegundos = Estadisticas.DameTiempoRespectoAhora(Estadisticas.FechaInicioSesion);
			
			if (TiempoEnSegundos-TiempoBloqueoAceptado < 0)
			{
				return false;
			}
		}
		//Lo mismo pero con cancelado
		if (TiempoBloqueoCancelado > 0)
		{
			long TiempoEnSegundos = Estadisticas.DameTiempoRespectoAhora(Estadisticas.FechaInicioSesion);
			
			if (TiempoEnSegundos-TiempoBloqueoCancelado < 0)
			{
				return false;
			}
		}
	return true;

	}
}
