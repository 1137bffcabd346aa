/*
 * Plays background music and sound effects through the AudioSource components on named scene
 * objects, gated by two on/off flags cached in static fields. CargarSoundPrefs fills the flags,
 * and the private constructor runs it once when getSoundsManager first creates the instance.
 */
using UnityEngine;

public class SoundsManager : MonoBehaviour {
	private static int SoundON; // 0= SONIDO ON
	private static int EffectON;
	
	private SoundsManager(){
		CargarSoundPrefs ();
	}
	
	private static SoundsManager soundsmanager = null;
	
	/***************************************************************************
	******************************SOUNDS MANAGER********************************
	***************************************************************************/
	// GET ---------	
	public static void getSoundsManager () {
		// Only the first call reads the preferences, so changes made after that take effect only
		// through a direct call to CargarSoundPrefs.
		if (soundsmanager == null) {
			soundsmanager = new SoundsManager();
		}
	}
	
	/**
	 *Play clips de sonido en los audios de la escena para que puedan hacer transicion 
	 */
	public static void PlaySound(string SoundName)
	{		
		GameObject Sonido_MainMenu = GameObject.Find("Sonidos");
		GameObject Sonido_EditPet = GameObject.Find("Sonidos1");
		GameObject Sonido_Captura = GameObject.Find("Sonidos2");
		GameObject Sonido_Aventura = GameObject.Find ("Sonidos3");
			// All four music sources are stopped before one starts, so at most one track plays; a
			// name matching none of the four leaves every track stopped.
			if(SoundON == 0){

			Sonido_MainMenu.audio.Stop();
			Sonido_MainMenu.audio.loop=true;
			Sonido_EditPet.audio.Stop();
			Sonido_EditPet.audio.loop=true;
			Sonido_Captura.audio.Stop();
			Sonido_Captura.audio.loop=true;
			Sonido_Aventura.audio.Stop();
			Sonido_Aventura.audio.loop=true;

			if(SoundName=="Fxmp3/TerapetsSongIntro"){				
				Sonido_MainMenu.audio.Play();
			}
			else if (SoundName=="petedit"){					
				Sonido_EditPet.audio.Play();
			}
			else if( SoundName=="Fxmp3/TerapetsSongCaptura"){			
				Sonido_Captura.audio.Play();
			}
			else if( SoundName=="Fxmp3/Aventura"){			
				Sonido_Aventura.audio.Play();
			}
		}
		else
		{			
			Sonido_MainMenu.audio.Stop();
			Sonido_EditPet.audio.Stop();
			Sonido_Captura.audio.Stop();
			Sonido_Aventura.audio.Stop();
		}
	}
	/**
	 *  Play effect en un audio de la escena 
	 */

	public static void PlayEffect(string EffectName)
	{		
		GameObject SoundEffect = GameObject.Find("Efectos");
		
		if(EffectON == 0){			
			// The clip is loaded from Resources on every call and replaces whatever the shared
			// Efectos source was playing.
			AudioClip clip = (AudioClip)Resources.Load("Sonidos/" + EffectName);
			SoundEffect.audio.clip = clip;
			SoundEffect.audio.Play();
		}else{			
			SoundEffect.audio.Stop();
		}
	}
	
	/**
	 *  Carga en las player preferences el valor de si se reproducen sonidos y effectos.. 
	 */

	public static void CargarSoundPrefs()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so music and effects start enabled.
		SoundON = PlayerPrefs.GetInt("Sonidos");		
		EffectON = PlayerPrefs.GetInt("Efectos");		
	}
	
	/**
	 * Play effect de batalla.. 
	 */

	public static void PlayEffectBattle(string EffectBatName, GameObject obj){		
		// Same gate as PlayEffect, but on the caller's object, so different objects can play
		// battle effects at the same time.
		if(EffectON == 0){			
			AudioClip clip = (AudioClip)Resources.Load("Sonidos/" + EffectBatName);
			obj.audio.clip = clip;
			obj.audio.Play();
		}else{
			obj.audio.Stop();
		}
	}
}
