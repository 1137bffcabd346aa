/*
 * Keeps the state of the timed event shown in the menu: which entry of Configuration.Eventos is
 * current, the player's win streak and claim flag for the day, and the labels and prize visuals
 * that depend on whether the event is open. Inicializar must run first. It loads an event string
 * saved in prefs, caches the countdown text and reads the day's counters. It also sets
 * Inicializado, and Update and UpdateZonaAventura do nothing until it is set. Those throttled
 * ticks poll EstaAbierto, refresh countdowns and the prize tile, and repaint the menu button when
 * the open state flips. PintarPantallaEventos builds the event window, CompruebaRegalo grants the
 * prize once enough wins are counted, and SavePrefs stores the counters stamped with the UTC day
 * of year.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class EventosManager : MonoBehaviour {
	
	/// <summary>
	/// Seconds accumulated since the last throttled refresh; Update and UpdateZonaAventura add to
	/// and reset this same counter.
	/// </summary>
	private static float LastTime;
	
	/// <summary>
	/// Interval for Update: with 1, a refresh happens on the first frame where accumulated
	/// deltaTime goes past one second.
	/// </summary>
	public static float CadaCuantoUpdateNormal = 1f;
	/// <summary>
	/// Interval for UpdateZonaAventura; a contador of 0 bypasses it.
	/// </summary>
	public static float CadaCuantoUpdateAventura = 5f;
	
	
	
	/// <summary>
	/// Countdown label assigned by Inicializar; Update writes to it without a null check, so it
	/// must be set before Update runs.
	/// </summary>
	public static TextMesh TextoTiempo;
	
	
	/// <summary>
	/// Set by Inicializar and never reset here; both tick methods return early until it is true.
	/// </summary>
	private static bool Inicializado;
	/// <summary>
	/// Scratch value holding the last computed time span between reading it and formatting it.
	/// </summary>
	private static TimeSpan TiempoTemporal;
	
	//EVENTOS
	public static int FEventoActual;
	/// <summary>
	/// Open state seen at the previous tick; a difference from the current state is how a flip
	/// (opening or closing) is detected. Update and UpdateZonaAventura share it, so whichever ticks
	/// first after a flip consumes the change.
	/// </summary>
	private static bool LastAbiertoActual;
	
	/// <summary>
	/// Prize tile found by path in Inicializar and reused by UpdateZonaAventura without being
	/// looked up again.
	/// </summary>
	public static GameObject FondoTiles;
	
	
	/// <summary>
	/// Must run before the tick methods: loads the stored event, caches the label, restores or
	/// resets the daily counters and shows or hides the prize tile.
	/// </summary>
	public static void Inicializar(TextMesh TextoTiempo2 ) 
	{
		
		// With an empty stored string LoadEvento changes nothing and the event already in
		// Configuration.Eventos[0] is kept.
		LoadEvento( EncryptedPlayerPrefs.GetString(Configuration.KeyStringConfigEvento,String.Empty));
		
		
		TextoTiempo = TextoTiempo2;
		
		Inicializado = true;
		
		// Slot 0 is the one LoadEvento overwrites, so after a stored string is loaded the current
		// event is the loaded one.
		FEventoActual = 0;
		// Seeding with the present state means the first Update tick sees no flip and does not
		// reset the win streak.
		LastAbiertoActual = EventosManager.DameEventoActual().EstaAbierto();
		
		PintarBotonMenuEvento();
		
		VictoriasActuales = EncryptedPlayerPrefs.GetInt("EventosVictoriasActuales",0);
		
		//me estoy cepillando los que faltan sin dar a cerrrar, evitamos ese agujero de seguridad
		if(EncryptedPlayerPrefs.GetInt("EventosDayOfYear",0) != DateTime.UtcNow.DayOfYear) {
			 //codigo que se llama cuando es otro dia distinto
			VictoriasActuales = 0;
			// Only the UTC DayOfYear is compared, so day 45 of any year counts as a match; on any
			// other day both counters drop to 0.
			Conseguido = 0;
			// SavePrefs stamps today's day, so later launches on the same day take the else branch
			// and keep the counters.
			SavePrefs();
		}else {
			VictoriasActuales = EncryptedPlayerPrefs.GetInt("EventosVictoriasActuales",0);
			Conseguido = EncryptedPlayerPrefs.GetInt("EventosConseguido",0);
		}
		
		// GameObject.Find returns only active objects, so the tile has to be active here; the
		// reference is kept after SetActive(false) below.
		FondoTiles = GameObject.Find("FondoTiles/Premios");
		
		Evento EventoActual = EventosManager.DameEventoActual();
		// The tile shows only in weekly mode while the event is open, with the first prize (index
		// 0).
		if(Configuration.SoloUnDiaAlaSemana) {
			if(EventosManager.DameEventoActual().EstaAbierto()) {
				FondoTiles.SetActive(true);
				
				FondoTiles.transform.Find("PremioImagen").GetComponent<Renderer>().material.mainTexture = EventoActual.DameTextura(0);
				FondoTiles.transform.Find("PremioTitulo").GetComponent<TextMesh>().text = EventoActual.DameTitulo(0);
				FondoTiles.transform.Find("PremioCantidad").GetComponent<TextMesh>().text = "X"+ EventoActual.DameCantidad(0);
				
			}else {
				FondoTiles.SetActive(false);
			}
		}else {
			FondoTiles.SetActive(false);
		}
		
		// A contador of 0 makes the next UpdateZonaAventura call refresh the tile at once,
		// ignoring both the interval and the flip test.
		contador = 0;
	}
	
	
	
	
	//con esta funcion devolvemos el siguiente dia de la semana
	public static DateTime DameSiguienteDiaDeLaSemana(DateTime FechaInicio , DayOfWeek DiaDeLaSemana) {
		
		DateTime SiguienteFecha = FechaInicio;
		
		// Starting from the next day keeps the result 1 to 7 days ahead: a Monday start asking for
		// Monday gives the following Monday, 7 days later. Time of day is carried over.
		SiguienteFecha = SiguienteFecha.AddDays (1);
		
		// Weekdays repeat every 7 days, so this loop ends within six more steps.
		while(SiguienteFecha.DayOfWeek != DiaDeLaSemana) {
			SiguienteFecha = SiguienteFecha.AddDays(1);
		}
		
		return SiguienteFecha;
	}
	
	
	
	
	//con esta funcion devolvemos el siguiente dia de la semana
	public static DateTime DameSiguienteDiaDeLaSemanaALasCero(DateTime FechaInicio , DayOfWeek DiaDeLaSemana) {
		
		DateTime SiguienteFecha = DameSiguienteDiaDeLaSemana(FechaInicio,DiaDeLaSemana);
		
		// Subtracting the hour, minute and second moves the date to midnight but keeps any
		// milliseconds: 14:30:15.250 becomes 00:00:00.250 on the found day.
		SiguienteFecha = SiguienteFecha.AddHours(SiguienteFecha.Hour * -1);
		SiguienteFecha = SiguienteFecha.AddMinutes(SiguienteFecha.Minute * -1);
		SiguienteFecha = SiguienteFecha.AddSeconds(SiguienteFecha.Second * -1);
		
		return SiguienteFecha;
	}
	
	//con esta funcion devolvemos el siguiente dia de la semana
	public static DateTime DameSiguienteDiaALasCero(DateTime FechaInicio ) {
		
		DateTime SiguienteFecha = FechaInicio;
		// Moves to the next calendar day whatever its weekday, then strips the time: Tue 22:10:05
		// becomes Wed 00:00:00, plus any leftover milliseconds.
		SiguienteFecha = SiguienteFecha.AddDays (1);
		
		SiguienteFecha = SiguienteFecha.AddHours(SiguienteFecha.Hour * -1);
		SiguienteFecha = SiguienteFecha.AddMinutes(SiguienteFecha.Minute * -1);
		SiguienteFecha = SiguienteFecha.AddSeconds(SiguienteFecha.Second * -1);
		
		return SiguienteFecha;
	}
	
	/// <summary>
	/// Meant to be called every frame; it works only in weekly mode and after Inicializar.
	/// </summary>
	public static void Update() {
		
		
		if(Configuration.SoloUnDiaAlaSemana && Inicializado) {
			
		
			LastTime += Time.deltaTime;
		
			// Resetting to 0 drops the overshoot, so with a 1 s interval a tick comes on the first
			// frame past one second of accumulated time.
			if(LastTime > CadaCuantoUpdateNormal) {
		
				LastTime = 0;
				
				
				// On a flip in either direction the menu button is repainted and the win streak is
				// zeroed and saved.
				if(EventosManager.DameEventoActual().EstaAbierto() != LastAbiertoActual) {
					EventosManager.PintarBotonMenuEvento();
					
					VictoriasActuales = 0;
					SavePrefs();
				}
				
				LastAbiertoActual = EventosManager.DameEventoActual().EstaAbierto();
				
				
				// The event window is looked up on each tick and is null when it is not shown, so
				// its label is written only when present.
				GameObject EventoWindow = GameObject.Find("Evento");
				GameObject FondoTilesTemporal = GameObject.Find("FondoTiles/Premios");
				
				
				if(EventosManager.DameEventoActual().EstaAbierto()) {
					
					// While open the label shows hours, minutes and seconds to close; Days is not
					// printed, so 1 day 02:03:04 shows as 02H:03M:04S.
					TiempoTemporal = EventosManager.DameEventoActual().DameTiempoHastaCerrar();
					
					TextoTiempo.text = IdiomaManager.GetText("CierraEn") +" "+ string.Format("{0:D2}H:{1:D2}M:{2:D2}S", TiempoTemporal.Hours, TiempoTemporal.Minutes, TiempoTemporal.Seconds);
					
					if(EventoWindow != null) {
						EventoWindow.transform.Find("Desafio/DesafioTiempo").GetComponent<TextMesh>().text = string.Format("{0:D2}H:{1:D2}M:{2:D2}S", TiempoTemporal.Hours, TiempoTemporal.Minutes, TiempoTemporal.Seconds);
					}
					
				}else {
					
					// While closed it shows days, hours and minutes to opening: 3 days 4 h 5 min
					// gives 03D:04H:05M.
					TiempoTemporal =  EventosManager.DameEventoActual().DameTiempoHastaAbrir();
					
					TextoTiempo.text = IdiomaManager.GetText("AbreEn") +" "+ string.Format("{0:D2}D:{1:D2}H:{2:D2}M", TiempoTemporal.Days, TiempoTemporal.Hours, TiempoTemporal.Minutes);
					
					if(EventoWindow != null) {
						EventoWindow.transform.Find("Desafio/DesafioTiempo").GetComponent<TextMesh>().text = string.Format("{0:D2}D:{1:D2}H:{2:D2}M", TiempoTemporal.Days, TiempoTemporal.Hours,TiempoTemporal.Minutes);
					}
				}
				
				EventoWindow = null;
			}
		
		}
	}
	
	
	/// <summary>
	/// Is 0 until UpdateZonaAventura has painted the tile since the last Inicializar, and 1
	/// afterwards.
	/// </summary>
	public static int contador;
	
	/// <summary>
	/// Zone-view counterpart of Update: same gating, a 5 s interval, and it repaints the prize tile
	/// instead of the countdown. Unlike Update, it does not reset the win streak.
	/// </summary>
	public static void UpdateZonaAventura() {
		
		
		if(Configuration.SoloUnDiaAlaSemana && Inicializado) {
			
		
			LastTime += Time.deltaTime;
		
			// The contador check forces a tick on the first call after Inicializar, regardless of
			// LastTime.
			if(LastTime > CadaCuantoUpdateAventura || EventosManager.contador == 0) {
		
				LastTime = 0;
				
				
				if(EventosManager.DameEventoActual().EstaAbierto() != LastAbiertoActual || EventosManager.contador == 0 ) {
					
					// Set before painting, so later ticks repaint only on an open-state flip.
					EventosManager.contador = 1;
					
					if(EventosManager.DameEventoActual().EstaAbierto()) {
						
						FondoTiles.SetActive(true);
						
						Evento EventoActual = EventosManager.DameEventoActual();
						
						// Shows the first prize (index 0); FondoTiles must still reference the
						// object found by Inicializar.
						FondoTiles.transform.Find("PremioImagen").GetComponent<Renderer>().material.mainTexture = EventoActual.DameTextura(0);
						FondoTiles.transform.Find("PremioTitulo").GetComponent<TextMesh>().text = EventoActual.DameTitulo(0);
						FondoTiles.transform.Find("PremioCantidad").GetComponent<TextMesh>().text = "X"+ EventoActual.DameCantidad(0);
						
					}else {
						FondoTiles.SetActive(false);
					}
				
				}
				
				LastAbiertoActual = EventosManager.DameEventoActual().EstaAbierto();
				
			}
		
		}
	}
	
	
	/// <summary>
	/// Maps the enum to text keys numbered from Monday: Monday gives DiaDeLaSemana0 and Sunday
	/// gives DiaDeLaSemana6, whereas in the DayOfWeek enum Sunday is 0. The default branch is
	/// reached only for values outside the enum.
	/// </summary>
	public static string DameTextoDiaDeLaSemana(DayOfWeek DiaDeLaSemana) {
		switch(DiaDeLaSemana) {
			case DayOfWeek.Monday:
				return IdiomaManager.GetText("DiaDeLaSemana0");
				
			case DayOfWeek.Tuesday:
				return IdiomaManager.GetText("DiaDeLaSemana1");
				
			case DayOfWeek.Wednesday:
				return IdiomaManager.GetText("DiaDeLaSemana2");
				
			case DayOfWeek.Thursday:
				return IdiomaManager.GetText("DiaDeLaSemana3");
				
			case DayOfWeek.Friday:
				return IdiomaManager.GetText("DiaDeLaSemana4");
				
			case DayOfWeek.Saturday:
				return IdiomaManager.GetText("DiaDeLaSemana5");
				
			case DayOfWeek.Sunday:
				return IdiomaManager.GetText("DiaDeLaSemana6");
				
			
			default:
				return IdiomaManager.GetText("Desconocido");
		}
	}
	
	
	/// <summary>
	/// Paints the menu's event button and its prize preview. The path lookup returns null if the
	/// menu is not in the scene, and the following Find calls then throw NullReferenceException.
	/// </summary>
	public static void PintarBotonMenuEvento() {
		
		
		GameObject BotonesMenu = GameObject.Find("FondoMenuV2/ModosJuego");
		
		if(Configuration.SoloUnDiaAlaSemana) {	
			//evento semanal, pintamos
			if(EventosManager.DameEventoActual().EstaAbierto()) {
				// Open in weekly mode: the button gets the trns sprite and an empty label.
				BotonesMenu.transform.Find("JugarExtremeBlock").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunas/trns");
				BotonesMenu.transform.Find("JugarExtremeBlockText").GetComponent<TextMesh>().text = string.Empty;
				
				
			}else {
				// Closed in weekly mode: the button gets the Menu/Cadenas sprite, and its label
				// names the configured weekday after the Solo text.
				BotonesMenu.transform.Find("JugarExtremeBlock").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Menu/Cadenas");
				BotonesMenu.transform.Find("JugarExtremeBlockText").GetComponent<TextMesh>().text = IdiomaManager.GetText("Solo")+" "+ EventosManager.DameTextoDiaDeLaSemana(Configuration.DiaDeLaSemana);
			}	
			
			
		}else {
			// Outside weekly mode the button never depends on EstaAbierto, and the close-in label
			// shows the level title instead.
			BotonesMenu.transform.Find("JugarExtremeBlock").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
			BotonesMenu.transform.Find("JugarExtremeBlockText").GetComponent<TextMesh>().text = string.Empty;
			
			BotonesMenu.transform.Find("JugarExtremeCierraEnText").GetComponent<TextMesh>().text =EventosManager.DameEventoActual().NivelMultiPlayer.Titulo;
		}
		
		
		
		// In every mode the prize preview shows the first prize (index 0).
		Evento EventoActual = EventosManager.DameEventoActual();
		
		BotonesMenu.transform.Find("Premios/PremioImagen").GetComponent<Renderer>().material.mainTexture = EventoActual.DameTextura(0);
		BotonesMenu.transform.Find("Premios/PremioTitulo").GetComponent<TextMesh>().text = EventoActual.DameTitulo(0);
		BotonesMenu.transform.Find("Premios/PremioCantidad").GetComponent<TextMesh>().text = "X"+ EventoActual.DameCantidad(0);
	}
	
	/// <summary>
	/// No bounds check: Configuration.Eventos must have a slot at FEventoActual, which Inicializar
	/// sets to 0.
	/// </summary>
	public static Evento DameEventoActual() {
		return Configuration.Eventos[FEventoActual];
	}
	
	/// <summary>
	/// Rebuilds the event window from the Eventos/Evento prefab. It chooses which buttons can be
	/// clicked from the win streak and the open state, and fills in the streak, forced types and
	/// first prize.
	/// </summary>
	public static void PintarPantallaEventos(int Pagina = 1) 
	{
		if(GameObject.Find("Evento") != null) {
			// Destroy takes effect at the end of the frame, so the old window still exists while
			// the new one is built under the same name.
			UnityEngine.GameObject.Destroy(GameObject.Find("Evento"));
		}
		
		
		Evento EventoActual = EventosManager.DameEventoActual();
		
		UnityEngine.GameObject MpMenuTemporal = UnityEngine.Object.Instantiate(Resources.Load("Eventos/Evento"), Configuration.Eventos_Position, Quaternion.Euler(0,0,0)) as UnityEngine.GameObject;
		// The name "Evento" is what Update and AnimarVictorias look up by path.
		MpMenuTemporal.transform.name = "Evento";
		
		
		MpMenuTemporal.transform.Find("Titulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("ExtremeMode");
		
		
		 
		// All button choices below use this snapshot of the streak.
		int VictoriasActualTemporales = EventosManager.VictoriasActuales; 
		
		// With no wins yet the paid entry buttons may show; with a streak under way they are
		// hidden in favour of the free button.
		if( VictoriasActualTemporales == 0) {
			
			// A price of 0 or less hides the coin button and disables its collider so it cannot be
			// clicked.
			if(EventoActual.NivelMultiPlayer.PrecioTeraCoins <= 0) {
				
				MpMenuTemporal.transform.Find("Botones/BotonMonedasEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
				MpMenuTemporal.transform.Find("Botones/BotonMonedasEvento").GetComponent<Collider>().enabled = false;
			
				MpMenuTemporal.transform.Find("Botones/PrecioMonedas").GetComponent<TextMesh>().text =  string.Empty;
			}else {
				
				MpMenuTemporal.transform.Find("Botones/BotonMonedasEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("MultiPlayer/BotonMonedas");
				MpMenuTemporal.transform.Find("Botones/BotonMonedasEvento").GetComponent<Collider>().enabled = true;
			
				MpMenuTemporal.transform.Find("Botones/PrecioMonedas").GetComponent<TextMesh>().text = EventoActual.NivelMultiPlayer.PrecioTeraCoins.ToString();	
			}
			}else {
			
			MpMenuTemporal.transform.Find("Botones/BotonMonedasEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
			MpMenuTemporal.transform.Find("Botones/BotonMonedasEvento").GetComponent<Collider>().enabled = false;
		
			MpMenuTemporal.transform.Find("Botones/PrecioMonedas").GetComponent<TextMesh>().text =  string.Empty;
		}
		
		
		
		if(EventoActual.EstaAbierto()) {
		
			//picha precio diamantes
			if(VictoriasActualTemporales == 0) {
			
			
				if(EventoActual.NivelMultiPlayer.PrecioDiamantes <= 0) {
					
					MpMenuTemporal.transform.Find("Botones/BotonDiamantesEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
					MpMenuTemporal.transform.Find("Botones/BotonDiamantesEvento").GetComponent<Collider>().enabled = false;
				
					MpMenuTemporal.transform.Find("Botones/PrecioDiamantes").GetComponent<TextMesh>().text = string.Empty;
				}else {
					
					MpMenuTemporal.transform.Find("Botones/BotonDiamantesEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("MultiPlayer/BotonDiamantes");
					MpMenuTemporal.transform.Find("Botones/BotonDiamantesEvento").GetComponent<Collider>().enabled = true;
				
					MpMenuTemporal.transform.Find("Botones/PrecioDiamantes").GetComponent<TextMesh>().text = EventoActual.NivelMultiPlayer.PrecioDiamantes.ToString();
					
				}
			
			}else {
				
				MpMenuTemporal.transform.Find("Botones/BotonDiamantesEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
				MpMenuTemporal.transform.Find("Botones/BotonDiamantesEvento").GetComponent<Collider>().enabled = false;
			
				MpMenuTemporal.transform.Find("Botones/PrecioDiamantes").GetComponent<TextMesh>().text = string.Empty;
			}
			
			
			// The free button appears only once the streak has started (for example 2 of 5 wins)
			// and is labelled with the Siguiente text.
			if(VictoriasActualTemporales == 0) {
			
					MpMenuTemporal.transform.Find("Botones/BotonGratisEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
					MpMenuTemporal.transform.Find("Botones/BotonGratisEvento").GetComponent<Collider>().enabled = false;
				
					MpMenuTemporal.transform.Find("Botones/PrecioGratis").GetComponent<TextMesh>().text = string.Empty;
				
			}else {
				
				MpMenuTemporal.transform.Find("Botones/BotonGratisEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Tienda/2.0/PastillaAmarilla");
				MpMenuTemporal.transform.Find("Botones/BotonGratisEvento").GetComponent<Collider>().enabled = true;
			
				MpMenuTemporal.transform.Find("Botones/PrecioGratis").GetComponent<TextMesh>().text = IdiomaManager.GetText("Siguiente");
			
			}
			
			MpMenuTemporal.transform.Find("Desafio/DesafioTiempoTitulo").GetComponent<TextMesh>().text =IdiomaManager.GetText("CierraEn")+":";
			
		}else {
			
			//picha compra
			MpMenuTemporal.transform.Find("Botones/BotonMonedasEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
			// While closed, every purchase and continue button is hidden and unclickable,
			// overriding the coin choice made above.
			MpMenuTemporal.transform.Find("Botones/BotonMonedasEvento").GetComponent<Collider>().enabled = false;
			MpMenuTemporal.transform.Find("Botones/PrecioMonedas").GetComponent<TextMesh>().text = string.Empty;
			
			//picha precio diamantes
			MpMenuTemporal.transform.Find("Botones/BotonDiamantesEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
			MpMenuTemporal.transform.Find("Botones/BotonDiamantesEvento").GetComponent<Collider>().enabled = false;
			MpMenuTemporal.transform.Find("Botones/PrecioDiamantes").GetComponent<TextMesh>().text = string.Empty;
			
			MpMenuTemporal.transform.Find("Botones/BotonGratisEvento").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
			MpMenuTemporal.transform.Find("Botones/BotonGratisEvento").GetComponent<Collider>().enabled = false;
			MpMenuTemporal.transform.Find("Botones/PrecioGratis").GetComponent<TextMesh>().text = string.Empty;
			
			MpMenuTemporal.transform.Find("Desafio/DesafioTiempoTitulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("AbreEn")+":";
		}
		
		
		
		// Outside weekly mode the time title is replaced by the types caption (or emptied) and the
		// window title by the level title.
		if(!Configuration.SoloUnDiaAlaSemana) {
			//cuando el boton da que se tiene que hacer hacer los colores
			if(EventoActual.ForzarTipo1 != 0 || EventoActual.ForzarTipo2 != 0) {
				MpMenuTemporal.transform.Find("Desafio/DesafioTiempoTitulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("Tipos");
			}else {
				MpMenuTemporal.transform.Find("Desafio/DesafioTiempoTitulo").GetComponent<TextMesh>().text = string.Empty;
			}
			MpMenuTemporal.transform.Find("Titulo").GetComponent<TextMesh>().text = EventosManager.DameEventoActual().NivelMultiPlayer.Titulo;
		}
		
		// Shows progress as wins over target, e.g. "2/5".
		MpMenuTemporal.transform.Find("Desafio/DesafioCuantos").GetComponent<TextMesh>().text = VictoriasActualTemporales.ToString() +"/"+ EventoActual.NumeroVictorias.ToString();
		MpMenuTemporal.transform.Find("Desafio/DesafioCuantosTitulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("VictoriasSeguidas");
		
		Debug.Log("EventoActual.ForzarTipo1"+ EventoActual.ForzarTipo1);
		Debug.Log("EventoActual.ForzarTipo2"+ EventoActual.ForzarTipo2);
		
		// A type of 0 means none is forced and shows the trns sprite; otherwise the sprite is
		// loaded as "Tipos/" plus the number, e.g. 3 gives "Tipos/3".
		if(EventoActual.ForzarTipo1 == 0) {
			MpMenuTemporal.transform.Find("Desafio/Tipo1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
		}else {
			MpMenuTemporal.transform.Find("Desafio/Tipo1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Tipos/"+ EventoActual.ForzarTipo1);
		}
		
		
		if(EventoActual.ForzarTipo2 == 0) {
			MpMenuTemporal.transform.Find("Desafio/Tipo2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
		}else {
			MpMenuTemporal.transform.Find("Desafio/Tipo2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Tipos/"+ EventoActual.ForzarTipo2);
		}
		
		
		
		
		MpMenuTemporal.transform.Find("Premios/PremioImagen").GetComponent<Renderer>().material.mainTexture = EventoActual.DameTextura(0);
		MpMenuTemporal.transform.Find("Premios/PremioTitulo").GetComponent<TextMesh>().text = EventoActual.DameTitulo(0);
		MpMenuTemporal.transform.Find("Premios/PremioCantidad").GetComponent<TextMesh>().text = "X"+ EventoActual.DameCantidad(0);
	
		MpMenuTemporal.transform.Find("Premios/PremioTextoPremio").GetComponent<TextMesh>().text = IdiomaManager.GetText("Premios")+":";
	}
	
	//conseguido
	public static int Conseguido;
	
	//VICTORIAS ACTUALES
	public static int VictoriasActuales;
	
	/// <summary>
	/// The day stamp written here is what Inicializar compares to decide whether the counters
	/// reset.
	/// </summary>
	public static void SavePrefs() 
	{
		//guardamos
		EncryptedPlayerPrefs.SetInt("EventosVictoriasActuales",VictoriasActuales);
		EncryptedPlayerPrefs.SetInt("EventosDayOfYear",DateTime.UtcNow.DayOfYear);
		EncryptedPlayerPrefs.SetInt("EventosConseguido",Conseguido);
	}
	
	/// <summary>
	/// Plays the counter animation only when the event window exists; otherwise it does nothing.
	/// </summary>
	public static void AnimarVictorias() {
		
		
		if(GameObject.Find("Evento/Desafio/DesafioCuantos") != null) {
			GameObject.Find("Evento/Desafio/DesafioCuantos").GetComponent<Animation>().Play("AnimacionVictoriasEventos");
		}
		
	}
	
	/// <summary>
	/// Grants the prize once the streak reaches the target while the event is open. If the event is
	/// open but the target has not been reached, it does nothing; if the event is closed, it shows
	/// an alert.
	/// </summary>
	public static void CompruebaRegalo() 
	{
		
		Evento EventoActual = EventosManager.DameEventoActual();
		
		//comprobamos el regalo.
		if(EventoActual.EstaAbierto()) {
		
			if(VictoriasActuales >= EventoActual.NumeroVictorias) {
				
				// With NumeroVictorias 5, the fifth win lands here: the streak goes back to 0 and
				// Conseguido becomes 1 before the prizes are given and the counters saved.
				VictoriasActuales = 0;
				Conseguido = 1;
				//habemus regali
				EventoActual.DamePremios();
				
				//Guardamos
				SavePrefs();
				
				
				
				// Statistics values are sent as strings under the EventoPremio event name.
				Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("TiempoSesion", Estadisticas.DameTiempoSesionActual().ToString());
                parameters.Add("TiempoTotal", Estadisticas.TiempoTotal.ToString());
                parameters.Add("DineroGastado", Estadisticas.DineroGastado.ToString());
                parameters.Add("NumeroVecesComprado", Estadisticas.NumeroVecesComprado.ToString());
                parameters.Add("NumeroSesiones", Estadisticas.NumeroSesiones.ToString());
                parameters.Add("ZonaMaxima", Estadisticas.DineroGastado.ToString());
				
				StatisticsManager.EnviarEvento("EventoPremio",parameters);
			}
			
		}else {
				Debug.Log("EL EVENTO ESTA CERRADO O YA LO HAS SUPERADO");
				Alert.showAlert(IdiomaManager.GetText("EventoCerrado"), 0f);
			}
		
	}
	
	
	/// <summary>
	/// Parses a '#'-separated event definition and installs it in slot 0. Fields in order: level
	/// id, title, tera price, wins needed, type 1, coin price, diamond price, time to solve, coin
	/// amount, gold amount, type 2, prize list. For example
	/// "7#Name#100#5#2#50#10#60#1000#20#3#list" gives level 7 and needs 5 wins. Fewer than 12
	/// fields throw IndexOutOfRangeException, and a non-numeric int field throws FormatException.
	/// </summary>
	public static void LoadEvento(string CadenaDeTexto)
	{
		
		Debug.Log("LoadEvento"+CadenaDeTexto);
		//si no es vacio lo cargamos si no dejamos el actual
		if(CadenaDeTexto != String.Empty) {
			
			
			// "#"[0] is the char '#'; because the split is on it, the title cannot itself contain
			// '#'.
			String[] PalabrasLinea = CadenaDeTexto.Split("#"[0]);
			
			int IdNivel;
			int ForzarTipo1;
			int ForzarTipo2;
			int NumeroVictorias;
			string Titulo;
			
			int PrecioTeraCoins;
			int PrecioDiamantes;
			int PrecioMonedas;
			int TiempoParaResolver;
			
			
			IdNivel = int.Parse(PalabrasLinea[0]);
			Titulo = PalabrasLinea[1];
			PrecioTeraCoins = int.Parse(PalabrasLinea[2]);
			NumeroVictorias = int.Parse(PalabrasLinea[3]);
			ForzarTipo1 = int.Parse(PalabrasLinea[4]);
			PrecioMonedas = int.Parse(PalabrasLinea[5]);
			
			PrecioDiamantes = int.Parse(PalabrasLinea[6]);
			
			TiempoParaResolver = int.Parse(PalabrasLinea[7]);
			
			long coinAmount;
            // TryParse's result is ignored, so an unreadable amount becomes 0. Leading or trailing
            // spaces and group separators of the current culture are accepted.
            long.TryParse(PalabrasLinea[8], System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowThousands, null, out coinAmount);
            long goldAmount;
            long.TryParse(PalabrasLinea[9], System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowThousands, null, out goldAmount);
			
			ForzarTipo2 = int.Parse(PalabrasLinea[10]);
	
			String ListaNumerosObjeto = PalabrasLinea[11];
			
			MultiPlayerLevel NewMp = new MultiPlayerLevel(IdNivel,Titulo, PrecioTeraCoins, PrecioMonedas, PrecioDiamantes, TiempoParaResolver, false, coinAmount, goldAmount, true);
			// Always writes slot 0, which Inicializar then selects through FEventoActual = 0.
			Configuration.Eventos[0] = new Evento(1,NewMp, NumeroVictorias, ForzarTipo1,ForzarTipo2, ListaNumerosObjeto);
			
			
			
			// Repaints the menu button for the new event, so the menu objects must be in the scene
			// when this runs.
			PintarBotonMenuEvento();
		}
	}
	
}
