using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Offers. Ofertas are the offers of the offers alert (Configuration.Ofertas, the first
/// Configuration.NumeroOfertas in use): each stays blocked while one of its three steps is left to
/// do. The shop's running offers are on an item ("Item") or a diamond pack ("Diamantes"), by its
/// id, until their end date. Both are kept in PlayerPrefs under Configuration.KeyStringOfertas,
/// one line each.
/// </summary>
public class OfertasManager
{
	/// <summary>
	/// A running shop offer.
	/// </summary>
	public class OfertaTienda
	{
		public string Tipo;
		public string Id;
		public DateTime FechaFinal;
	}

	public static Oferta[] Ofertas;
	/// <summary>
	/// Index in Ofertas of the offer the offers alert shows.
	/// </summary>
	public static int OfertaActual;
	static List<OfertaTienda> OfertasTienda = new List<OfertaTienda>();

	/// <summary>
	/// Loads the offers as last saved, with the steps each has left, and the running shop offers;
	/// those that ended meanwhile are dropped.
	/// </summary>
	public static void CargarOfertas()
	{
		Ofertas = Configuration.Ofertas;
		Configuration.NumeroOfertas = 0;
		OfertasTienda.Clear();
		foreach (string Linea in PlayerPrefs.GetString(Configuration.KeyStringOfertas).Split('\n'))
		{
			string[] C = Linea.Split('\t');
			if (C.Length == 3)
			{
				OfertaTienda Nueva = new OfertaTienda();
				Nueva.Tipo = C[0];
				Nueva.Id = C[1];
				Nueva.FechaFinal = DateTime.FromBinary(long.Parse(C[2]));
				OfertasTienda.Add(Nueva);
			}
			else if (C.Length == 13)
			{
				Oferta Cargada = new Oferta(int.Parse(C[0]), int.Parse(C[1]), int.Parse(C[2]), int.Parse(C[3]), new string[] { C[4], C[5], C[6] }, new string[] { C[7], C[8], C[9] });
				for (int i = 0; i < 3; i++)
				{
					Cargada.Activas[i] = C[10 + i] == "1";
				}
				Ofertas[Configuration.NumeroOfertas++] = Cargada;
			}
		}
		ActualizaOfertas();
	}

	/// <summary>
	/// Adds the offer, or puts it in place of the one with its Id, and saves.
	/// </summary>
	public static void AnadeOferta(Oferta Nueva)
	{
		int i = 0;
		while (i < Configuration.NumeroOfertas && Ofertas[i].Id != Nueva.Id)
		{
			i++;
		}
		if (i == Configuration.NumeroOfertas)
		{
			Configuration.NumeroOfertas++;
		}
		Ofertas[i] = Nueva;
		SaveEstados();
	}

	/// <summary>
	/// The running offer on that item or pack, or null when it has none.
	/// </summary>
	public static OfertaTienda DameOferta(string Tipo, string Id)
	{
		return OfertasTienda.Find(O => O.Tipo == Tipo && O.Id == Id && O.FechaFinal > DateTime.Now);
	}

	/// <summary>
	/// Drops the shop offers that have ended, and saves if any did.
	/// </summary>
	public static void ActualizaOfertas()
	{
		if (OfertasTienda.RemoveAll(O => O.FechaFinal <= DateTime.Now) > 0)
		{
			SaveEstados();
		}
	}

	/// <summary>
	/// Drops the offer on that item or pack once it has ended, and saves if it did.
	/// </summary>
	public static void ActualizaOferta(string Tipo, string Id)
	{
		if (OfertasTienda.RemoveAll(O => O.Tipo == Tipo && O.Id == Id && O.FechaFinal <= DateTime.Now) > 0)
		{
			SaveEstados();
		}
	}

	/// <summary>
	/// Saves the offers with the steps each has left, and the running shop offers.
	/// </summary>
	public static void SaveEstados()
	{
		List<string> Lineas = new List<string>();
		for (int i = 0; i < Configuration.NumeroOfertas; i++)
		{
			Oferta O = Ofertas[i];
			Lineas.Add(string.Join("\t", new string[] { O.Id.ToString(), O.Tipo.ToString(), O.TipoId.ToString(), O.NumeroVictorias.ToString(),
				O.Url[0], O.Url[1], O.Url[2], O.Links[0], O.Links[1], O.Links[2], O.Activas[0] ? "1" : "0", O.Activas[1] ? "1" : "0", O.Activas[2] ? "1" : "0" }));
		}
		foreach (OfertaTienda O in OfertasTienda)
		{
			Lineas.Add(O.Tipo + "\t" + O.Id + "\t" + O.FechaFinal.ToBinary());
		}
		PlayerPrefs.SetString(Configuration.KeyStringOfertas, string.Join("\n", Lineas.ToArray()));
	}
}
