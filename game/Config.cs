/*
 * Applies or discards the settings screen's choices. ConfigBot's buttons set SonidoActivo,
 * EfectosActivo and Idioma and raise Grabar or Cancel, and Update acts on a raised flag while the
 * settings screen is shown and the camera is still. Saving writes the toggles to PlayerPrefs and
 * reloads sound and language, while cancelling resets the toggles from PlayerPrefs. Both then
 * return to the adventure or the menu and lower the flag.
 */
using UnityEngine;

/// <summary>
///  Clase Config.cs
///
///  Script que guarda propiedades del Config   
/// </summary>

public class Config : MonoBehaviour
{
	public bool SonidoActivo = true;
	public bool EfectosActivo = true;
	public bool Grabar;
	public bool Cancel;
	public string Idioma;
	
	void Update() 
	{ 	
		if(JuegoManager.Pantalla == "Configuracion" && !JuegoManager.Move)
		{
			if(Grabar)
			{
				// The values are stored inverted: 0 means on and 1 means off, the same reading
				// ConfigBot.Start uses.
				if(SonidoActivo)
				{
					PlayerPrefs.SetInt("Sonidos",0);
				}
	            else 
				{
					PlayerPrefs.SetInt("Sonidos",1);
				}
				
				if(EfectosActivo)
				{
					PlayerPrefs.SetInt("Efectos",0);
				}
		       	else 
			   	{
					PlayerPrefs.SetInt("Efectos",1);
				}
				
				// The language is stored before loadIdioma so that the reload picks it up, and the
				// tutorial dialog, if open, refreshes its texts afterwards.
				IdiomaManager.SetIdioma(Idioma);
				SoundsManager.CargarSoundPrefs();
				IdiomaManager.loadIdioma();
				SoundsManager.PlaySound("Fxmp3/TerapetsSongIntro");
				
				if(GameObject.Find("DialogoTutorial") != null)
				{
					GameObject tutorial = GameObject.Find("DialogoTutorial");
					(tutorial.GetComponent("BotonesTutorial") as BotonesTutorial).RecargaValoresTutorial();
				}
				
				// Coming from the adventure, the adventure screen is restored and the flag
				// cleared; otherwise the camera and the screen return to the menu.
				if(JuegoManager.DesdeAventure)
				{
				JuegoManager.MoveCamera(JuegoManager.Aventura_Position, 5);
				JuegoManager.Pantalla = "ZonaAventura";
				VolverMenu.CanPush=true;
				JuegoManager.DesdeAventure = false;
				}
				else
				{
				JuegoManager.MoveCamera(JuegoManager.Menu_Position, 5);
				JuegoManager.Pantalla = "Menu";
				}
				Grabar = false;
			}
			if(Cancel)
			{
				// Without a saved key the toggle keeps its current value, so clicks made on this
				// screen stay in place.
				if(PlayerPrefs.HasKey("Sonidos"))
				{
					int pfS = PlayerPrefs.GetInt("Sonidos");
					GameObject ss = GameObject.Find("SonidoSi");
					if(pfS==0)
					{
						SonidoActivo=true;
					}
					else
					{
						SonidoActivo=false;
					}
				}
				
				if(PlayerPrefs.HasKey("Efectos"))
				{
					int pfS = PlayerPrefs.GetInt("Efectos");
					GameObject ss = GameObject.Find("EfectosSi");
					if(pfS==0)
					{
						EfectosActivo=true;
					}
					else
					{
						EfectosActivo=false;
					}
				}
				GameObject Idio = GameObject.Find("TextoIdioma");
				string pfI = IdiomaManager.GetIdioma();
				if(JuegoManager.DesdeAventure)
				{
				JuegoManager.MoveCamera(JuegoManager.Aventura_Position, 5);
				JuegoManager.Pantalla = "ZonaAventura";
				VolverMenu.CanPush=true;
				JuegoManager.DesdeAventure = false;
				}
				else
				{
				JuegoManager.MoveCamera(JuegoManager.Menu_Position, 5);
				JuegoManager.Pantalla = "Menu";
				}
				Cancel = false;
			}  
		}
  	} 
}
