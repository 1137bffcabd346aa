using UnityEngine;
using System;
using System.Collections.Generic;
using Prime31;

/// <summary>
/// The game's side of Facebook: whether the player chose to play with it and whether a session is
/// open now, connecting, the friend counts, the request dialog and the links that posts carry.
/// </summary>
public class FacebookManager2
{
	/// <summary>
	/// Where the images of shared posts are (pets/, objects/, types/, zones/).
	/// </summary>
	public static string url_server = "http://www.games.example/images/";
	/// <summary>
	/// The game's Facebook link, written under a posted screenshot.
	/// </summary>
	public static string url_facebook = "http://www.games.example/facebook";

	/// <summary>
	/// Friends who play the game (the market asks for JuegoManager.MinimoNumeroAmigosMercado).
	/// </summary>
	public static int NumeroAmigos;
	/// <summary>
	/// All the player's friends.
	/// </summary>
	public static int NumeroAmigosTotales;
	/// <summary>
	/// Ids of the friends who don't play yet, separated by '#', as the invites go to them.
	/// </summary>
	public static string StringPersistente = string.Empty;

	/// <summary>
	/// True once the player chose to play with Facebook (BtnFaceBook keeps the choice).
	/// </summary>
	public static bool EstaFacebookActivo()
	{
		return PlayerPrefs.GetInt("AdvTerapetsConFaceBook") == 1;
	}

	/// <summary>
	/// True while a Facebook session is open.
	/// </summary>
	public static bool EstaFacebookActivoAhora()
	{
		return FacebookAndroid.isSessionValid();
	}

	/// <summary>
	/// Asks Facebook to log the player in; once the session opens, the friends are counted.
	/// </summary>
	public static void ConectarFacebook()
	{
		FacebookManager.sessionOpenedEvent -= CargarAmigos;
		FacebookManager.sessionOpenedEvent += CargarAmigos;
		FacebookAndroid.loginWithReadPermissions(new string[] { "user_friends" });
	}

	static void CargarAmigos()
	{
		Facebook.instance.graphRequest("me/friends?fields=installed", HTTPVerb.GET, (error, result) =>
		{
			if (error != null)
			{
				return;
			}
			List<object> Amigos = (List<object>)((Dictionary<string, object>)result)["data"];
			NumeroAmigosTotales = Amigos.Count;
			NumeroAmigos = 0;
			StringPersistente = string.Empty;
			foreach (Dictionary<string, object> Amigo in Amigos)
			{
				if (Amigo.ContainsKey("installed"))
				{
					NumeroAmigos++;
				}
				else
				{
					StringPersistente += Amigo["id"] + "#";
				}
			}
		});
	}

	/// <summary>
	/// The friend ids kept in a '#' string, as the request dialog takes them: separated by commas.
	/// </summary>
	public static string ConvPersistenteRequest(string Cadena)
	{
		return Cadena.TrimEnd('#').Replace('#', ',');
	}

	/// <summary>
	/// Opens Facebook's request dialog with Mensaje and Titulo (empty: none), to the friend ids in
	/// Para (empty: the player picks them). Objeto and Metodo name the scene object and method meant
	/// for the dialog's answer, which the Android dialog does not give back. With no session open,
	/// it connects instead.
	/// </summary>
	public static void showInviteData(string Mensaje, string Titulo, string Objeto, string Metodo, string Para)
	{
		if (!EstaFacebookActivoAhora())
		{
			ConectarFacebook();
			return;
		}
		Dictionary<string, string> Parametros = new Dictionary<string, string>();
		Parametros["message"] = Mensaje;
		if (Titulo != string.Empty)
		{
			Parametros["title"] = Titulo;
		}
		if (Para != string.Empty)
		{
			Parametros["to"] = Para;
		}
		FacebookAndroid.showDialog("apprequests", Parametros);
	}
}
