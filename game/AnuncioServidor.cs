/*
 * Holds one server notice and its targeting rules. EsMiMomento checks these in a fixed order
 * against Estadisticas: block state, language, place, wifi, then each Min/Max pair. Any failed
 * check returns false.
 */
using UnityEngine;
using System;

public class AnuncioServidor  {

	/// <summary>
	/// Keeps this default unless the constructor overwrites it; Id is the key Estadisticas uses to
	/// decide blocking.
	/// </summary>
	public string Id="Desconocido";
	public string Tipo;
	public string Url;
	public string UrlImagen;
	
	public bool HayQuePulsar;
	public string PremiTipo;
	public string PremiId;
	
	
	public int TiempoBloqueoAceptado;  //El tiempo que queremos que se oculte este aviso tras pulsar
	public int TiempoBloqueoCancelado;  //El tiempo que queremos que se oculte este aviso tras cancelarlo
	
	
	public string	SoloIdioma; //Para que este aviso solo se gestione en un idioma concreto
	public bool		SoloWifi;  //Para que este aviso solo esté activo cuando tenga wifi

	public string[] ArrayLugar; //Para que solo se gestione en determinados lugares de la app.
	
		//Condiciones reales
		
	public int MinDineroGastado;
	/// <summary>
	/// In EsMiMomento a Min of 0 and a Max of -1 each switch off that bound; e.g.
	/// MinNumeroSesiones=3 with MaxNumeroSesiones=-1 passes at 5 sessions and fails at 2.
	/// </summary>
	public int MaxDineroGastado;
	public int MinNumeroVecesComprado;
	public int MaxNumeroVecesComprado;
	public int MinNumeroSesiones;
	public int MaxNumeroSesiones;	
	public int MinTiempoSesionActual;
	public int MaxTiempoSesionActual;
	public int MinTiempoTotal;
	public int MaxTiempoTotal;
	public int MinTiempoUltimaCompra;
	public int MaxTiempoUltimaCompra;

		
		public	AnuncioServidor(string Id2,string Tipo2,string Url2,string UrlImagen2,bool HayQuePulsar2,string PremiTipo2,string PremiId2,int TiempoBloqueoAceptado2,int TiempoBloqueoCancelado2,
			string SoloIdioma2,bool SoloWifi2,string SoloLugar2,int MinDineroGastado2,int MaxDineroGastado2,int MinNumeroVecesComprado2,
			int MaxNumeroVecesComprado2,int MinNumeroSesiones2,int MaxNumeroSesiones2,int MinTiempoSesionActual2,int MaxTiempoSesionActual2,
			int MinTiempoTotal2,int MaxTiempoTotal2,int MinTiempoUltimaCompra2,int MaxTiempoUltimaCompra2)
		{
			Id=Id2;
			Tipo=Tipo2;
			Url=Url2;
			UrlImagen=UrlImagen2;
			PremiTipo=PremiTipo2;
			PremiId=PremiId2;
			
			TiempoBloqueoAceptado=TiempoBloqueoAceptado2;
			TiempoBloqueoCancelado=TiempoBloqueoCancelado2;
			
			HayQuePulsar=HayQuePulsar2;
			
			SoloIdioma=SoloIdioma2;
			SoloWifi=SoloWifi2;
			// An empty place string leaves ArrayLugar null, which EsMiMomento treats as no place
			// restriction.
			if(SoloLugar2==string.Empty)
			{
				ArrayLugar=null;
			}
			else{
				// Only the first character of "###" is used, so this splits on '#'; "Menu#Tienda"
				// gives {"Menu","Tienda"}.
				ArrayLugar=SoloLugar2.Split("###"[0]);
			}
			
			MinDineroGastado=MinDineroGastado2;
			MaxDineroGastado=MaxDineroGastado2;
			MinNumeroVecesComprado=MinNumeroVecesComprado2;
			
			MaxNumeroVecesComprado=MaxNumeroVecesComprado2;
			MinNumeroSesiones=MinNumeroSesiones2;
			MaxNumeroSesiones=MaxNumeroSesiones2;
			MinTiempoSesionActual=MinTiempoSesionActual2;
				
			MaxTiempoSesionActual=MaxTiempoSesionActual2;
			MinTiempoTotal=MinTiempoTotal2;
			MaxTiempoTotal=MaxTiempoTotal2;
			MinTiempoUltimaCompra=MinTiempoUltimaCompra2;
			
			MaxTiempoUltimaCompra=MaxTiempoUltimaCompra2;
		
		
		}
	
	//Me devuelve true en caso de que este bloqueado
	public bool EstaBloqueado()
	{
		
		return Estadisticas.EstaBloqueado(Id);
		
	}
	/// <summary>
	/// Uses exact, case-sensitive string matches and returns false when ArrayLugar is null.
	/// </summary>
	public bool TieneEsteLugar(string Lugar)
	{
		if(ArrayLugar!=null)
		{
			for(int i=0;i<ArrayLugar.Length;i++)
			{
				if(ArrayLugar[i]==Lugar)
				{
					return true;
				}
			}
		}
		return false;
	}
	
	/// <summary>
	/// The default empty Lugar lets a caller skip the place check entirely.
	/// </summary>
	public bool EsMiMomento(string Lugar="")
	{
		//Primeramente miro si me corresponde por Idioma
		if(!EstaBloqueado())
		{
			// An empty SoloIdioma accepts every language.
			if(SoloIdioma==Estadisticas.Idioma || SoloIdioma==string.Empty)
			{
				// Passes when the place is listed, when the notice has no place list, or when the
				// caller gives no place.
				if(TieneEsteLugar(Lugar) || ArrayLugar==null || Lugar==string.Empty)
				{
					
					
					// With SoloWifi false this always passes; with it true, Estadisticas.Wifi must
					// also be true.
					if(SoloWifi==Estadisticas.Wifi ||!SoloWifi)
					{	
						
						if(Estadisticas.DineroGastado>=MinDineroGastado || MinDineroGastado==0)
						{
							if(Estadisticas.DineroGastado<=MaxDineroGastado || MaxDineroGastado==-1)
							{
								if(Estadisticas.NumeroVecesComprado>=MinNumeroVecesComprado || MinNumeroVecesComprado==0)
								{
									if(Estadisticas.NumeroVecesComprado<=MaxNumeroVecesComprado || MaxNumeroVecesComprado==-1)
									{
										if(Estadisticas.NumeroSesiones>=MinNumeroSesiones || MinNumeroSesiones==0)
										{
											if(Estadisticas.NumeroSesiones<=MaxNumeroSesiones || MaxNumeroSesiones==-1)
											{
												// DameTiempoSesionActual is called again for the
												// upper bound, so the two checks can see slightly
												// different times.
												if(Estadisticas.DameTiempoSesionActual()>=MinTiempoSesionActual || MinTiempoSesionActual==0)
												{
										
													if(Estadisticas.DameTiempoSesionActual()<=MaxTiempoSesionActual || MaxTiempoSesionActual==-1)
													{
														if(Estadisticas.TiempoTotal>=MinTiempoTotal || MinTiempoTotal==0)
														{
													
															if(Estadisticas.TiempoTotal<=MaxTiempoTotal || MaxTiempoTotal==-1)
															{
																// Same pattern as the session time: each bound
																// queries DameTiempoUltimaCompra separately.
																if(Estadisticas.DameTiempoUltimaCompra()>=MinTiempoUltimaCompra || MinTiempoUltimaCompra==0)
																{
																
																	if(
														
																	Estadisticas.DameTiempoUltimaCompra()<=MaxTiempoUltimaCompra || MaxTiempoUltimaCompra==-1)
																	{
																		return true;
																	}
												
																}
												
															}
														}
											
													}
											
												}
											}
										}
									}
								}
							}
						}
					}
				}
				
				
			}
		}
		
		// Reached when the notice is blocked or any condition above fails.
		return false;
	}
	
}
