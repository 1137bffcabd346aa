/*
 * Describes a multiplayer event and the prizes it grants. Opening is decided against the UTC clock
 * and Configuration's weekday setting. Premios holds entries of the form "Type,Value" separated by
 * '@'. Each accessor re-splits that string and reads the entry at the given index, and DamePremios
 * grants every entry with a growing delay.
 */
using System;
using UnityEngine;

public class Evento {
	public int Id;
	public MultiPlayerLevel NivelMultiPlayer;
	public int ForzarTipo1;
	public int ForzarTipo2;
	public int NumeroVictorias;
	public string Premios = string.Empty;

	public Evento (int Id, MultiPlayerLevel NivelMultiPlayer, int ForzarTipo1, int ForzarTipo2, int NumeroVictorias, string Premios)
	{
		this.Id = Id;
		this.NivelMultiPlayer = NivelMultiPlayer;
		this.ForzarTipo1 = ForzarTipo1;
		this.ForzarTipo2 = ForzarTipo2;
		this.NumeroVictorias = NumeroVictorias;
		this.Premios = Premios;
	}

	/// <summary>
	/// When one-day-a-week mode is off, this returns true. Otherwise it returns true only on the
	/// configured UTC weekday while EventosManager.Conseguido is zero.
	/// </summary>
	public bool EstaAbierto()
	{
		if (!Configuration.SoloUnDiaAlaSemana)
			return true;
			
		System.DayOfWeek DiaSemana = DateTime.UtcNow.DayOfWeek;

		if (DiaSemana == Configuration.DiaDeLaSemana && EventosManager.Conseguido== 0)
			return true;

		return false;
	}

	/// <summary>
	/// Returns the span from now until midnight of the next configured weekday, both measured in
	/// UTC.
	/// </summary>
	public TimeSpan DameTiempoHastaAbrir()
	{
		DateTime Inicio = DateTime.UtcNow;
		DateTime Fin = EventosManager.DameSiguienteDiaDeLaSemanaALasCero(DateTime.UtcNow, Configuration.DiaDeLaSemana);
		TimeSpan Tiempo = Fin - Inicio;
		return Tiempo;
	}

	/// <summary>
	/// Returns the span from now until the next UTC midnight, which is when the open day ends.
	/// </summary>
	public TimeSpan DameTiempoHastaCerrar()
	{
		DateTime Inicio = DateTime.UtcNow;
		DateTime Fin = EventosManager.DameSiguienteDiaALasCero(DateTime.UtcNow);
		TimeSpan Tiempo = Fin - Inicio;
		return Tiempo;
	}


	/// <summary>
	/// For example, Premios "Diamantes,50@Item,3" grants 50 diamonds with no delay, then object 3
	/// of Configuration.Objects after 0.5 s. Unknown types are skipped. An entry without a numeric
	/// value makes int.Parse throw, which stops the loop partway.
	/// </summary>
	public void DamePremios()
	{
		string[] ArrayCadenaRegalosTabPrincipal = Premios.Split(new char[1]{'@'});

		for(int CadaRegaloArrayCadenaRegalosTabPrincipal=0;CadaRegaloArrayCadenaRegalosTabPrincipal<ArrayCadenaRegalosTabPrincipal.Length;CadaRegaloArrayCadenaRegalosTabPrincipal++)
		{
			// Each prize waits half a second longer than the one before it: index 0 waits 0 s,
			// index 2 waits 1.0 s.
			float TiempoEspera = CadaRegaloArrayCadenaRegalosTabPrincipal*0.5f;
			LastPantallaManager.GuardaUltimaPantalla(Configuration.IntEventos, Configuration.Eventos_Position);
			string[] ArrayRegaloActual = ArrayCadenaRegalosTabPrincipal[CadaRegaloArrayCadenaRegalosTabPrincipal].Split (new char[1]{ ',' });
			string TipoRegalo = ArrayRegaloActual [0];
			int ValorInt = int.Parse(ArrayRegaloActual [1]);

			if (TipoRegalo == "Item")
			{
				// For an Item, the value is an index into Configuration.Objects, and the existing
				// object there is granted.
				Objeto ObjetoRegalo = Configuration.Objects[ValorInt];
				ObjetoRegalo.DamePremio(TiempoEspera);
			} //Fin regalo tipo objeto
			else if (TipoRegalo == "Pet")
			{
				Objeto ObjetoMascota = new Objeto();
				
				ObjetoMascota.Categoria = "Pets";
				ObjetoMascota.Caracter1 = ValorInt.ToString();
				// A Pet prize carries the pet id in Caracter1 and the starting level in Caracter3.
				ObjetoMascota.Caracter3 = Configuration.level_in_start.ToString();
				
				ObjetoMascota.DamePremio(TiempoEspera);
			}//Fin de Pet Normal
			else if (TipoRegalo == "Diamantes")
			{
				Objeto ObjetoDia = new Objeto();
				
				ObjetoDia.Categoria = "Diamantes";
				ObjetoDia.Caracter1 = ValorInt.ToString();
				
				ObjetoDia.DamePremio(TiempoEspera);
				// Only diamond prizes are also recorded in statistics, under the label
				// "PremioEvento".
				StatisticsManager.RegistrarRegaloDiamantes("PremioEvento", ValorInt);
				
			} //Fin regalo tipo DIAMANTES
			else if (TipoRegalo == "TeraCoins")
			{
				Objeto ObjetoTc = new Objeto();
				
				ObjetoTc.Categoria = "TeraCoins";
				ObjetoTc.Caracter1 = ValorInt.ToString();
				
				ObjetoTc.DamePremio(TiempoEspera);
			} //Fin regalo tipo TeraCoins
		}
	}

	/// <summary>
	/// An empty Premios still splits into one empty entry, so this returns 1 rather than 0.
	/// </summary>
	public int DameNumeroRegalos()
	{
		string[] ArrayCadenaRegalosTabPrincipal = Premios.Split(new char[1]{'@'});
		
		return ArrayCadenaRegalosTabPrincipal.Length;
	}

	/// <summary>
	/// The index must be below DameNumeroRegalos(), otherwise the array access throws. A type
	/// without an image returns null.
	/// </summary>
	public Texture2D DameTextura(int IdArrayRegalo)
	{
		string[] ArrayCadenaRegalosTabPrincipal = Premios.Split(new char[1]{'@'});
		
		string[] ArrayRegaloActual = ArrayCadenaRegalosTabPrincipal[IdArrayRegalo].Split (new char[1]{ ',' });
		string TipoRegalo = ArrayRegaloActual [0];
		int ValorInt = int.Parse(ArrayRegaloActual [1]);
		
		if (TipoRegalo == "Item") {
			Objeto ObjetoRegalo = Configuration.Objects[ValorInt];
			return ObjetoRegalo.DameImagen ();
		} 
		if (TipoRegalo == "Diamantes") 
		{
			return (Texture2D)Resources.Load("Batalla/diamantes"); 
	}
		
		if (TipoRegalo == "TeraCoins") 
		{
			return (Texture2D)Resources.Load("moneda3"); 
		} //Fin regalo tipo TeraCoins 
		
		if (TipoRegalo == "Pet") 
		{
			// The pet image path is built from the id; for example, value 7 loads "Pets/7".
			return (Texture2D)Resources.Load("Pets/"+ValorInt); 
		} //Fin regalo tipo Pet		
		return null;
	}
	
	
	/// <summary>
	/// Unrecognised types return an empty string.
	/// </summary>
	public string DameTitulo(int IdArrayRegalo)
		{
			string[] ArrayCadenaRegalosTabPrincipal = Premios.Split(new char[1]{'@'});
			
			string[] ArrayRegaloActual = ArrayCadenaRegalosTabPrincipal[IdArrayRegalo].Split (new char[1]{ ',' });
			string TipoRegalo = ArrayRegaloActual [0];
			int ValorInt = int.Parse(ArrayRegaloActual [1]);
			if (TipoRegalo == "Item") {
				return Configuration.Objects[ValorInt].DameNombre (-1, -1);
			} 
			if (TipoRegalo == "Diamantes") 
			{
				return IdiomaManager.GetText("Diamantes"); 
		}
			
		if (TipoRegalo == "TeraCoins") 
		{
			return IdiomaManager.GetText("TeraCoins"); 
		} //Fin regalo tipo TeraCoins 
		
		if (TipoRegalo == "Pet") 
		{
			return PetsManager.DameMascota(ValorInt).Name; 
		} //Fin regalo tipo Pet		
		return string.Empty;
	}


	/// <summary>
	/// Diamonds return the amount followed by the localized word, for example "50 " plus the text
	/// for "Diamantes". TeraCoins have no case here and return an empty string.
	/// </summary>
	public string DameDescripcion(int IdArrayRegalo,int MaximoCaracteres)
	{
		string[] ArrayCadenaRegalosTabPrincipal = Premios.Split(new char[1]{'@'});
		
		string[] ArrayRegaloActual = ArrayCadenaRegalosTabPrincipal[IdArrayRegalo].Split (new char[1]{ ',' });
		string TipoRegalo = ArrayRegaloActual [0];
		int ValorInt = int.Parse(ArrayRegaloActual [1]);
		if (TipoRegalo == "Item") {
			return Configuration.Objects[ValorInt].DameDescripcion (MaximoCaracteres, -1);
		} 
		if (TipoRegalo == "Diamantes") 
		{
			return ValorInt+" "+IdiomaManager.GetText("Diamantes"); 
	}
		
		if (TipoRegalo == "Pet") 
		{
			return PetsManager.DameMascota(ValorInt).Name; 
		} //Fin regalo tipo Pet		
		return string.Empty;
	}

	/// <summary>
	/// Diamonds return their amount; every other type, including TeraCoins and unknown types,
	/// returns 1.
	/// </summary>
	public int DameCantidad(int IdArrayRegalo)
	{

		string[] ArrayCadenaRegalosTabPrincipal = Premios.Split(new char[1]{'@'});
		
		string[] ArrayRegaloActual = ArrayCadenaRegalosTabPrincipal[IdArrayRegalo].Split (new char[1]{ ',' });
		string TipoRegalo = ArrayRegaloActual [0];
		int ValorInt = int.Parse(ArrayRegaloActual [1]);
		if (TipoRegalo == "Item") {
			return 1;
		} 
		if (TipoRegalo == "Diamantes") 
		{
			return ValorInt; 
	}
		
		if (TipoRegalo == "Pet") 
		{
			return 1; 
		} //Fin regalo tipo Pet		
		return 1;
	}


}
