/*
 * Drives the settings screen buttons, one instance per button, all writing to the Config component
 * on their common parent. Start reads the saved sound and effects switches into Config, sets each
 * switch's animation, rotation and colour, and selects the saved language. Clicks toggle the
 * switches, step the language through IdiomaManager.TotalIdiomas with wrap-around, or raise
 * Config's save and cancel flags. The shared static Idioma holds the selected language index
 * across all buttons.
 */
using UnityEngine;

/// <summary>
///  Clase ConfigBot.cs
///
///  Script que gestiona los eventos de Config   
/// </summary>

public class ConfigBot : MonoBehaviour
{
	public GameObject Control;
	public GameObject Verif;
	
	GameObject ss;
	GameObject vS;
	
	GameObject ee;
	GameObject vE;
	
	GameObject ii;
	GameObject vI;
	int pfS;
	int pfE;
	string pfI;
	
	int NumeroIdiomas;
	public static int Idioma;
	
	Color ColorVerde = new Color(0,1,0);
	Color ColorRojo = new Color(1,0,0);
	
	GameObject Idio;
	
	GameObject IdioTex;
	
    void Start()
	{ 
		Control = transform.parent.gameObject;
		
		NumeroIdiomas = IdiomaManager.IdiomasNum;
		Idio = GameObject.Find("TextoIdioma");
		IdioTex = GameObject.Find("IdiomaTex");
		//==========Sonidos===========
		pfS = PlayerPrefs.GetInt("Sonidos");
		ss = GameObject.Find("SonidoSi"); 
		if(PlayerPrefs.HasKey("Sonidos"))
		{
			if(pfS==0)
			{
				Control.GetComponent<Config>().SonidoActivo=true;
				ss.animation.Play("ActBotonSonidos");
				ss.transform.rotation = Quaternion.Euler(0f,0f,0f);
				ss.renderer.material.color = ColorVerde;
			}
			else
			{
				Control.GetComponent<Config>().SonidoActivo=false;
				ss.animation.Play("DesactBotonSonidos");
				ss.transform.rotation = Quaternion.Euler(0f,180f,0f);
				ss.renderer.material.color = ColorRojo;
			}
		}
		else
		{
			Control.GetComponent<Config>().SonidoActivo=true;
			ss.animation.Play("ActBotonSonidos");
			ss.transform.rotation = Quaternion.Euler(0f,0f,0f);
			ss.renderer.material.color = ColorVerde;
		}
		//=======Efectos==============
		pfE = PlayerPrefs.GetInt("Efectos");
		ee = GameObject.Find("EfectosSi"); 
		if(PlayerPrefs.HasKey("Efectos"))
		{
			if(pfE==0)
			{
				Control.GetComponent<Config>().EfectosActivo=true;
				ee.animation.Play("ActBotonSonidos");
				ee.transform.rotation = Quaternion.Euler(0f,0f,0f);
				ee.renderer.material.color = ColorVerde;
			}
			else
			{
				Control.GetComponent<Config>().EfectosActivo=false;
				ee.animation.Play("DesactBotonSonidos");
				ee.transform.rotation = Quaternion.Euler(0f,180f,0f);
				ee.renderer.material.color = ColorRojo;
			}
		}
		else
		{
			Control.GetComponent<Config>().EfectosActivo=true;
			ee.animation.Play("ActBotonSonidos");
			ee.transform.rotation = Quaternion.Euler(0f,0f,0f);
			ee.renderer.material.color = ColorVerde;
		}
		
		//========Textos x Idiomas==========
		pfI = IdiomaManager.GetIdioma();		
		// With no saved language, English is assumed before its index is looked up.
		if(pfI==string.Empty)
		{
			pfI="en";
		}
		
		ConfigBot.Idioma = IdiomaManager.GetNumberIdioma(pfI);
		RenderizarIdioma(pfI);
		
	}

	void OnMouseDown()
	{
		// Clicks count only while the settings screen is shown. A toggle changes Config's flag and
		// plays the switch animation, and nothing is written until BotGrabar raises Config.Grabar.
		if(JuegoManager.Pantalla == "Configuracion")
		{
		if(transform.name == "SonidoSi")
		{
			if(Control.GetComponent<Config>().SonidoActivo)
			{
				Control.GetComponent<Config>().SonidoActivo=false;
				ss.animation.Play("DesactBotonSonidos");
			}
			else
			{
				Control.GetComponent<Config>().SonidoActivo=true;
				ss.animation.Play("ActBotonSonidos");
			}
		}
		
		if(transform.name == "EfectosSi")
		{
			if(Control.GetComponent<Config>().EfectosActivo)
			{
				Control.GetComponent<Config>().EfectosActivo=false;
				ee.animation.Play("DesactBotonSonidos");
			}
			else
			{
				Control.GetComponent<Config>().EfectosActivo=true;
				ee.animation.Play("ActBotonSonidos");
			}
		}
		
		if(transform.name == "IdiomaMas")
		{
			GameObject Main_Camera_z = GameObject.Find("IdiomaTex");
			// The clip's event steps the language (MinusIdioma on the other arrow); called where it fires.
			Main_Camera_z.animation.Play("MoreIdiomas");
			MoreIdioma();
		}
		
		if(transform.name == "IdiomaMenos")
		{
			GameObject Main_Camera_z = GameObject.Find("IdiomaTex");
			Main_Camera_z.animation.Play("MinusIdiomas");
			MinusIdioma();
		}
		
		if(transform.name == "BotGrabar")
		{
			Control.GetComponent<Config>().Grabar = true;
		}
		if(transform.name == "BotCancel")
		{
			Control.GetComponent<Config>().Cancel = true;
		}
		}
	}
	
	/// <summary>
	/// Shows the language's image from Resources/Idiomas and stores the code in Config, which
	/// applies it only on save.
	/// </summary>
	void RenderizarIdioma(string idioma)
	{
		IdioTex.renderer.material.mainTexture = (Texture2D)Resources.Load("Idiomas/"+idioma);
		Control.GetComponent<Config>().Idioma = idioma;
	}

	/// <summary>
	/// Steps forward with wrap-around: with 3 languages, index 2 goes to 3, which is not below 3,
	/// so it returns to 0.
	/// </summary>
	void MoreIdioma()
	{
		ConfigBot.Idioma++;		
		if(ConfigBot.Idioma>=NumeroIdiomas)
		{
			ConfigBot.Idioma = 0;
		}		
		RenderizarIdioma(IdiomaManager.TotalIdiomas[ConfigBot.Idioma]);  
	}
	
	/// <summary>
	/// Steps back with wrap-around: with 3 languages, index 0 goes to -1 and becomes 2.
	/// </summary>
	void MinusIdioma()
	{		
		ConfigBot.Idioma--;		
		if(ConfigBot.Idioma<0)
		{
			ConfigBot.Idioma = NumeroIdiomas-1;
		}		
		RenderizarIdioma(IdiomaManager.TotalIdiomas[ConfigBot.Idioma]);  
	}
}
