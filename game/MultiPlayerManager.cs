/*
 * Drives entry to and play of real-time multiplayer tournaments through the Prime31 Play Games
 * wrapper. A button press passes BotonEntrar's trophy check. PrePagarMulTiPlayer then checks the
 * balance for the chosen payment kind, logs analytics, stores the level and payment kind in the
 * shared statics and calls EntrarMultiPlayer, which opens a friend picker or an auto-match room.
 * No currency is removed on that path; PagarMulTiPlayer does the charging as a separate step. Room
 * callbacks registered by SetListeners hand battle traffic to BattleManager: outgoing text goes
 * out as UTF-8, and incoming bytes are kept in UltimoMensaje and decoded through LoadData.
 */
using UnityEngine;
using System.Collections.Generic;
using Prime31;

public class MultiPlayerManager : MonoBehaviour
{
	/// <summary>
	/// Page number, counted from 1, last drawn by PintarSeleccionMultiPlayer; the arrow checks in
	/// that method read it after it is set.
	/// </summary>
	public static int PaginaActual;
	/// <summary>
	/// Level from the last PrePagarMulTiPlayer call that passed its balance check, set together
	/// with UltimoPagoConQue.
	/// </summary>
	public static MultiPlayerLevel UltimoIdLevel;
	/// <summary>
	/// Payment kind ("Fichas", "Monedas" or "Gratis") from that same call; empty until a first call
	/// succeeds.
	/// </summary>
	public static string UltimoPagoConQue=string.Empty;
	
	/// <summary>
	/// Raw bytes of the latest real-time message, kept so ProcesarUltimosBytes can decode them
	/// again; null until a message arrives.
	/// </summary>
	public static byte[] UltimoMensaje;
	
	/// <summary>
	/// The player's multiplayer wins must reach the level's MinimoCopasMultijugador. With a minimum
	/// of 5, a player with 3 wins gets the alert and goes no further, while a player with 5 wins
	/// passes on to the payment check.
	/// </summary>
	public static void BotonEntrar(MultiPlayerLevel CurrentLevel, string PagoConQue)
	{
		Debug.Log("BOTON ENTRAR "+CurrentLevel.Id);	
		if(UsersManager.Player.VictoriasMultiJugador>=CurrentLevel.MinimoCopasMultijugador)
		{
			PrePagarMulTiPlayer(CurrentLevel, PagoConQue);
		}
		else
		{
			Debug.Log("NO TIENES EL MINIMO");
			// The localized text holds a #VICTORIASMULTIJUGADOR# placeholder, which is replaced
			// with the level's minimum before GetTextMultiConString splits the text with 30 as its
			// argument.
			string Mensaje = IdiomaManager.GetText("MinimoCopas");
			Mensaje = Mensaje.Replace("#VICTORIASMULTIJUGADOR#",CurrentLevel.MinimoCopasMultijugador.ToString());
			Mensaje = IdiomaManager.GetTextMultiConString(Mensaje, 30);
			Alert.showAlert(Mensaje , 0);
		}
	}
	
	/// <summary>
	/// Checks that the player can afford the level in the chosen currency but does not charge it.
	/// On success it logs a PrePago event, records the level and payment kind in the statics and
	/// enters matchmaking. A payment kind other than the three handled strings does nothing at all.
	/// </summary>
	public static void PrePagarMulTiPlayer(MultiPlayerLevel CurrentLevel, string PagoConQue)
	{
		Debug.Log("PagarMulTiPlayer IdLevel:"+CurrentLevel.Id + "PagoConQue:" + PagoConQue);
		
		if(PagoConQue=="Fichas")
		{
			
			// Fichas are compared against the level's PrecioDiamantes, and analytics report this
			// payment as Diamantes.
			if(UsersManager.Player.Fichas<CurrentLevel.PrecioDiamantes)
			{
				Alert.showAlertObtenerTeraCoins();
				// Event-only levels use a different alert analytics key, so the two kinds of
				// shortfall are counted apart.
				if(CurrentLevel.SoloEvento)
				{
					StatisticsManager.RegistrarAlertaDiamantes("MultiPlayerEventoPago");
				}
				else
				{
					StatisticsManager.RegistrarAlertaDiamantes("MultiPlayerPago");
				}
				
			}
			else
			{
				Dictionary<string,string> PosicionesData = new Dictionary<string, string>();
				PosicionesData.Add("Que", CurrentLevel.Id.ToString());
				PosicionesData.Add("Moneda", "Diamantes");
				PosicionesData.Add("Cuanto", CurrentLevel.PrecioDiamantes.ToString());
				if(CurrentLevel.SoloEvento)
				{
					StatisticsManager.EnviarEvento("PrePagoMultiPlayerEvento", PosicionesData);	
				}
				else
				{
					StatisticsManager.EnviarEvento("PrePagoMultiPlayer", PosicionesData);	
				}
				PosicionesData = null;
				// The statics are set before EntrarMultiPlayer runs, so they already hold this
				// level and payment kind when matchmaking starts.
				UltimoPagoConQue = PagoConQue;
				UltimoIdLevel = CurrentLevel;
				EntrarMultiPlayer(CurrentLevel);
				
			}	
		}
		else if(PagoConQue=="Monedas")
		{
			// With too few coins the player gets an exchange prompt; its #DIAMANTES# and
			// #TERACOINS# placeholders are filled from the configured exchange amounts.
			if(UsersManager.Player.dinero<CurrentLevel.PrecioTeraCoins)
			{
				string MensajeError = IdiomaManager.GetTextMulti("NoTienesDineroCambia",30);
				MensajeError = MensajeError.Replace("#DIAMANTES#",Configuration.FichasCambioTeraCoins.ToString());
				MensajeError = MensajeError.Replace("#TERACOINS#",Configuration.TeraCoinsCambioTeraCoins.ToString());
				Alert.showAlertasObtenTeraCoins2(MensajeError, IdiomaManager.GetText("Cambiar"));
				
			}
			else
			{
				Dictionary<string,string> PosicionesData = new Dictionary<string, string>();
				PosicionesData.Add("Que", CurrentLevel.Id.ToString());
				PosicionesData.Add("Moneda", "TeraCoins");
				PosicionesData.Add("Cuanto", CurrentLevel.PrecioTeraCoins.ToString());
				if(CurrentLevel.SoloEvento)
				{
					StatisticsManager.EnviarEvento("PrePagoMultiPlayerEvento", PosicionesData);	
				}
				else
				{
					StatisticsManager.EnviarEvento("PrePagoMultiPlayer", PosicionesData);	
				}
				PosicionesData = null;
				UltimoPagoConQue = PagoConQue;
				UltimoIdLevel = CurrentLevel;
				EntrarMultiPlayer(CurrentLevel);
				
			}
		}
		else if(PagoConQue=="Gratis")
		{
			// Free entry skips every balance check, but the logged amount is still the level's
			// PrecioTeraCoins.
			Debug.Log("Precio"+CurrentLevel.PrecioTeraCoins);
			Dictionary<string,string> PosicionesData = new Dictionary<string, string>();
			PosicionesData.Add("Que", CurrentLevel.Id.ToString());
			PosicionesData.Add("Moneda", "Gratis");
			PosicionesData.Add("Cuanto", CurrentLevel.PrecioTeraCoins.ToString());
			if(CurrentLevel.SoloEvento)
			{
				StatisticsManager.EnviarEvento("PrePagoMultiPlayerEvento", PosicionesData);	
			}
			else
			{
				StatisticsManager.EnviarEvento("PrePagoMultiPlayer", PosicionesData);	
			}
			PosicionesData = null;
			UltimoPagoConQue = PagoConQue;
			UltimoIdLevel = CurrentLevel;
			EntrarMultiPlayer(CurrentLevel);
		}
		
	}
	
	/// <summary>
	/// Deducts the price for the payment kind, refreshes the HUD and saves the player, then logs
	/// the spend and a Conectar event; Gratis only logs. No balance check happens here;
	/// PrePagarMulTiPlayer is the method that makes that check.
	/// </summary>
	public static void PagarMulTiPlayer(MultiPlayerLevel CurrentLevel, string PagoConQue)
	{
		Dictionary<string,string> PosicionesData = new Dictionary<string, string>();
		PosicionesData.Add("Que", CurrentLevel.Id.ToString());
		Debug.Log("PagarMulTiPlayer IdLevel:"+CurrentLevel.Id + " PagoConQue:" + PagoConQue);
		if(PagoConQue=="Fichas")
		{
			PosicionesData.Add("Moneda", "Diamantes");
			PosicionesData.Add("Cuanto", CurrentLevel.PrecioDiamantes.ToString());
			UsersManager.Player.RestarDiamantes(CurrentLevel.PrecioDiamantes);
			JuegoManager.ActualizarHud();
			// The save comes right after the deduction and HUD refresh, before any analytics call.
			UsersManager.guardaPlayerGamePref();
			if(CurrentLevel.SoloEvento)
			{
				StatisticsManager.RegistrarUsoDiamantes("MultiPlayerEventoPago", 
		                                              CurrentLevel.Id.ToString(), CurrentLevel.PrecioDiamantes.ToString(), false);
				StatisticsManager.EnviarEvento("ConectarMultiPlayerEvento", PosicionesData);		
			}
			else
			{
				StatisticsManager.RegistrarUsoDiamantes("MultiPlayerPago", 
															  CurrentLevel.Id.ToString(), CurrentLevel.PrecioDiamantes.ToString(), false);
				StatisticsManager.EnviarEvento("ConectarMultiPlayer", PosicionesData);	
			}
      
		}
		else if(PagoConQue=="Monedas"){
			PosicionesData.Add("Moneda", "TeraCoins");
			PosicionesData.Add("Cuanto", CurrentLevel.PrecioTeraCoins.ToString());
			
			UsersManager.Player.RestarDinero(CurrentLevel.PrecioTeraCoins);
			JuegoManager.ActualizarHud();
			UsersManager.guardaPlayerGamePref();
			if(CurrentLevel.SoloEvento)
			{
				StatisticsManager.RegistrarUsoTeraCoins("MultiPlayerEventoPago", 
															  CurrentLevel.Id.ToString(), CurrentLevel.PrecioTeraCoins.ToString(), false);
				StatisticsManager.EnviarEvento("ConectarMultiPlayerEvento", PosicionesData);	
			}else
			{
				StatisticsManager.RegistrarUsoTeraCoins("MultiPlayerPago", 
															  CurrentLevel.Id.ToString(), CurrentLevel.PrecioTeraCoins.ToString(), false);
				StatisticsManager.EnviarEvento("ConectarMultiPlayer", PosicionesData);	
			}
		}
		else if(PagoConQue=="Gratis"){
			PosicionesData.Add("Moneda", "Gratis");
			PosicionesData.Add("Cuanto", CurrentLevel.PrecioTeraCoins.ToString());
			if(CurrentLevel.SoloEvento)
			{
				StatisticsManager.EnviarEvento("ConectarMultiPlayerEvento", PosicionesData);	
			}else
			{
				StatisticsManager.EnviarEvento("ConectarMultiPlayer", PosicionesData);	
			}
			
		}
		
	}
	
	/// <summary>
	/// Returns the signed-in Play Games player id, or an empty string rather than null when nobody
	/// is signed in.
	/// </summary>
	public static string DameIdentificadorMultijugador()
	{
		if(PlayGameServices.isSignedIn())
		{
			GPGPlayerInfo pi = PlayGameServices.getLocalPlayerInfo();
			return pi.playerId;
		}else
		{
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Linear search of Configuration.MultiPlayerLevels that returns the first level with a
	/// matching Id. When nothing matches it logs and returns null, so callers must check the result
	/// before using it.
	/// </summary>
	public static MultiPlayerLevel DameMultiPlayerLevelConId(int Id)
	{
		for(int i=0;i<Configuration.MultiPlayerLevels.Length;i++)
		{
			if(Configuration.MultiPlayerLevels[i].Id==Id)
			{
				return Configuration.MultiPlayerLevels[i];
			}
		}
		Debug.Log("NO HAY NINGUN LEVEL CON ESE ID "+Id);
		return null;
	}
	
	public static void Desconectar()
	{
		GPGMultiplayer.leaveRoom();
	}
	
	/// <summary>
	/// Returns the Id of the first level flagged Friends, or -1 when no level is. DameFriendCup
	/// runs the same search but returns the level itself, or null.
	/// </summary>
	public static int DameIdFriendCup()
	{
		for(int i=0;i<Configuration.MultiPlayerLevels.Length;i++)
		{
			if(Configuration.MultiPlayerLevels[i].Friends)
			{
				return Configuration.MultiPlayerLevels[i].Id;
			}
		}
		Debug.Log("NO HAY NINGUN FRIENDS CUP");
		return -1;
	}
	 
	public static MultiPlayerLevel DameFriendCup()
	{
		for(int i=0;i<Configuration.MultiPlayerLevels.Length;i++)
		{
			if(Configuration.MultiPlayerLevels[i].Friends)
			{
				return Configuration.MultiPlayerLevels[i];
			}
		}
		Debug.Log("NO HAY NINGUN FRIENDS CUP");
		return null;
	}
	
	/// <summary>
	/// Starts matchmaking only when signed in to Play Games. Otherwise it logs an error event and
	/// calls DesafiosManager.Inicializar(true) instead of opening any room.
	/// </summary>
	public static void EntrarMultiPlayer(MultiPlayerLevel CurrentLevel)
	{
		
		Debug.Log("ENTRAR MULTIPLAYER "+CurrentLevel.Id);
		Debug.Log("CurrentLevel.Friends"+CurrentLevel.Friends);
		if(PlayGameServices.isSignedIn())
		{
			Dictionary<string,string> PosicionesData = new Dictionary<string, string>();
			if(CurrentLevel.Friends)
			{
				Debug.Log("ESTAMOS EN AMIGOS");
				// Friends levels open the invitation picker instead of creating a room, and their
				// analytics entry reads Amigos instead of the level id.
				GPGMultiplayer.showPlayerSelector(1,1,1);
				PosicionesData.Add("Que", "Amigos");
				StatisticsManager.EnviarEvento("EntrarMultiPlayerAmigos", PosicionesData);
			}
			else
			{
				Debug.Log("ESTAMOS EN CUALQUIERA");
				Debug.Log("CREADO ROOM CON "+CurrentLevel.Mascara1);
				
				// On the auto-match path the room is created with the level Id as its last
				// argument. The battle is set up locally in the same call, with fixed opponent
				// arguments.
				GPGMultiplayer.createRoomProgrammatically(1, 1, 0, int.Parse(CurrentLevel.Id.ToString()));
				BattleManager.IniciaBatallaMultijugador(12, "multiplayer", "G:999999999", -1);
				
				PosicionesData.Add("Que", CurrentLevel.Id.ToString());
				// Event-only levels place the loading alert at the events screen position; all
				// other levels place it at the multiplayer menu position.
				if(CurrentLevel.SoloEvento)
				{
					StatisticsManager.EnviarEvento("EntrarMultiPlayerEvento", PosicionesData);
					Alert.ShowAlertLoad(Configuration.Eventos_Position);
				}
				else
				{
					StatisticsManager.EnviarEvento("EntrarMultiPlayer", PosicionesData);
					Alert.ShowAlertLoad(Configuration.MenuMultiPlayer_Position);
				}
				
			}
		}else
		{
			Dictionary<string,string> PosicionesData = new Dictionary<string, string>();
			PosicionesData.Add("Cual", "No Conectado a Services");
			if(CurrentLevel.SoloEvento)
			{
				StatisticsManager.EnviarEvento("EntrarMultiPlayerEventoError", PosicionesData);
			}
			else
			{
				StatisticsManager.EnviarEvento("EntrarMultiPlayerError", PosicionesData);	
			}	
			Debug.Log("No estas autentificado en GameCenter");
			DesafiosManager.Inicializar(true);
		}
	}
	
	/// <summary>
	/// Encodes the text as UTF-8 and sends it reliably to every participant in the room; LoadData
	/// on the receiving side reverses the encoding.
	/// </summary>
	public static void EnviarMensaje(string theStr)
	{
		Debug.Log("ENVIO "+theStr);
		byte[] bytes = System.Text.Encoding.UTF8.GetBytes(theStr);
		GPGMultiplayer.sendReliableRealtimeMessageToAll(bytes);
	}
	
	/// <summary>
	/// Decodes the bytes as UTF-8 and collapses doubled braces before handing the text to
	/// BattleManager, so {{a}} becomes {a}. Single braces are left as they are.
	/// </summary>
	public static void LoadData(byte[] bytes)
	{
		Debug.Log("LOAD DATA"+bytes);
		string str = System.Text.Encoding.UTF8.GetString(bytes);
		string newStr = str.Replace("{{", "{").Replace("}}", "}");
		LoadDataNormal(newStr);
	}
	
	public static void LoadDataNormal(string str)
	{
		Debug.Log(" multi LoadDataNormal"+str);
		BattleManager.LoadDataNormal(str);
	}
	
	/// <summary>
	/// Writes tournament tokens over multiplayer wins into the menu, for example 2/15.
	/// FondoMenuMultiPlayer must exist in the scene, because GameObject.Find returns null
	/// otherwise.
	/// </summary>
	public static void ActualizarVictoriasMultiPlayer()
	{
		GameObject FondoMenuMultiPlayer = GameObject.Find("FondoMenuMultiPlayer");
		Debug.Log("UsersManager.Player.VictoriasMultiJugador.ToString()" + UsersManager.Player.VictoriasMultiJugador.ToString());
		FondoMenuMultiPlayer.transform.Find("NumeroVictoriasMultiPlayer").GetComponent<TextMesh>().text = 
			UsersManager.Player.FichasDeTorneo + "/" + UsersManager.Player.VictoriasMultiJugador.ToString();
	}
	
	public static void AnimarVictorias()
	{
		GameObject FondoMenuMultiPlayer = GameObject.Find("FondoMenuMultiPlayer");
		// The clip is played by name, so AnimacionCombatesMultiPlayer must be present on that
		// Animation component.
		FondoMenuMultiPlayer.transform.Find("NumeroVictoriasMultiPlayer").GetComponent<Animation>().Play("AnimacionCombatesMultiPlayer");
	}
	
	/// <summary>
	/// Fills the menu's fixed card slots for a page numbered from 1 and shows or hides the two
	/// arrows. Each slot Torneo{i}Base, for i from 1 to CantidadPorPaginaMultiJugador, must exist
	/// under ModosJuegoMultijugador.
	/// </summary>
	public static void PintarSeleccionMultiPlayer(int Pagina=1)
	{
		Debug.Log("PintarSeleccionMultiPlayer"+Pagina);
		PaginaActual = Pagina;
		int CantidadPorPagina = Configuration.CantidadPorPaginaMultiJugador;
		int CantidadMultijugador = Configuration.MultiPlayerLevels.Length;
		// The page count rounds up: 7 levels at 3 per page gives ceil(2.33) = 3 pages.
		int CantidadPaginas = (int) Mathf.Ceil(CantidadMultijugador/(float)CantidadPorPagina);
		
		//Controlar la Flecha
		GameObject FondoMenuMultiPlayer = GameObject.Find("FondoMenuMultiPlayer");
		FondoMenuMultiPlayer.transform.Find("NumeroVictoriasMultiPlayer").GetComponent<TextMesh>().text = 
			UsersManager.Player.FichasDeTorneo + "/" + UsersManager.Player.VictoriasMultiJugador.ToString();
		// An arrow is hidden by swapping in the transparent sprite and disabling its collider, so
		// it can be neither seen nor tapped. The left arrow is hidden on page 1 and the right
		// arrow on the last page.
		if(PaginaActual==1)
		{	
			FondoMenuMultiPlayer.transform.Find("MenosMultiPlayer").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
			FondoMenuMultiPlayer.transform.Find("MenosMultiPlayer").GetComponent<BoxCollider>().enabled = false;
		}
		else
		{
			FondoMenuMultiPlayer.transform.Find("MenosMultiPlayer").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("MultiPlayer/Flecha");
			FondoMenuMultiPlayer.transform.Find("MenosMultiPlayer").GetComponent<BoxCollider>().enabled = true;
		}
		if(PaginaActual==CantidadPaginas)
		{
			FondoMenuMultiPlayer.transform.Find("MasMultiPlayer").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
			FondoMenuMultiPlayer.transform.Find("MasMultiPlayer").GetComponent<BoxCollider>().enabled = false;
		}
		else
		{
			FondoMenuMultiPlayer.transform.Find("MasMultiPlayer").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("MultiPlayer/Flecha");
			FondoMenuMultiPlayer.transform.Find("MasMultiPlayer").GetComponent<BoxCollider>().enabled = true;
		}
		
		
		for(int i=1;i<=CantidadPorPagina;i++)
		{
			// Maps each slot to a level. On page 3 with 3 per page, slots 1 to 3 give Parametro 7
			// to 9 and array positions 6 to 8; with 7 levels only position 6 is filled, and the
			// other two slots are cleared.
			int Parametro = ((PaginaActual-1) *CantidadPorPagina) +i;
			int PosEnArray = Parametro - 1;
			GameObject CurrentObj = FondoMenuMultiPlayer.transform.Find("ModosJuegoMultijugador/Torneo"+i+"Base").gameObject;
			if(PosEnArray<CantidadMultijugador){
				MultiPlayerLevel CurrentLevel = Configuration.MultiPlayerLevels[PosEnArray];
				
				CurrentObj.transform.Find("Titulo").GetComponent<TextMesh>().text = CurrentLevel.Titulo;
				// A NivelCriaturas of -1 shows no level text. In the same way, a price of -1 below
				// hides that price and its button sprite.
				if(CurrentLevel.NivelCriaturas==-1)
				{
					CurrentObj.transform.Find("Level").GetComponent<TextMesh>().text = string.Empty;
				}else{
					CurrentObj.transform.Find("Level").GetComponent<TextMesh>().text = "LEVEL " + CurrentLevel.NivelCriaturas;
				}
				
				CurrentObj.transform.Find("Minimo").GetComponent<TextMesh>().text = "MIN " + CurrentLevel.MinimoCopasMultijugador;
				if(CurrentLevel.PrecioDiamantes!=-1)
				{
					CurrentObj.transform.Find("PrecioDiamantes").GetComponent<TextMesh>().text = CurrentLevel.PrecioDiamantes.ToString();
					CurrentObj.transform.Find("BotonDiamantes").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("MultiPlayer/BotonDiamantes");
				}else{
					CurrentObj.transform.Find("PrecioDiamantes").GetComponent<TextMesh>().text = string.Empty;
					CurrentObj.transform.Find("BotonDiamantes").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
				}
				
				if(CurrentLevel.PrecioTeraCoins!=-1)
				{
					CurrentObj.transform.Find("PrecioTeraCoins").GetComponent<TextMesh>().text = CurrentLevel.PrecioTeraCoins.ToString();
					CurrentObj.transform.Find("BotonMonedas").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("MultiPlayer/BotonMonedas");
				}else
				{
					CurrentObj.transform.Find("PrecioTeraCoins").GetComponent<TextMesh>().text = string.Empty;
					CurrentObj.transform.Find("BotonMonedas").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
				}
				
				CurrentObj.transform.Find("Imagen").GetComponent<Renderer>().material.mainTexture = (Texture2D)Resources.Load ("MultiPlayer/IconosTorneos/"+CurrentLevel.Id);
				
				CurrentObj.transform.Find("Fondo").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("MultiPlayer/FichaMultiplayer");
				
				// Both buttons store the level Id in Parametro1; empty slots store -1 instead.
				CurrentObj.transform.Find("BotonMonedas").GetComponent<BotonesMenu>().Parametro1 = CurrentLevel.Id;
				CurrentObj.transform.Find("BotonDiamantes").GetComponent<BotonesMenu>().Parametro1 = CurrentLevel.Id;
			}
			else{
				CurrentObj.transform.Find("Titulo").GetComponent<TextMesh>().text = string.Empty;
				CurrentObj.transform.Find("Level").GetComponent<TextMesh>().text = string.Empty;
				CurrentObj.transform.Find("Minimo").GetComponent<TextMesh>().text = string.Empty;
				CurrentObj.transform.Find("PrecioDiamantes").GetComponent<TextMesh>().text = string.Empty;
				CurrentObj.transform.Find("PrecioTeraCoins").GetComponent<TextMesh>().text = string.Empty;
				
				
				CurrentObj.transform.Find("BotonDiamantes").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
				CurrentObj.transform.Find("BotonMonedas").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
				
				CurrentObj.transform.Find("Imagen").GetComponent<Renderer>().material.mainTexture = (Texture2D)Resources.Load ("trns");
				CurrentObj.transform.Find("Fondo").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("TexturasComunes/trns");
				CurrentObj.transform.Find("BotonMonedas").GetComponent<BotonesMenu>().Parametro1 = -1;
				CurrentObj.transform.Find("BotonDiamantes").GetComponent<BotonesMenu>().Parametro1 = -1;
				
				
			}
		}

	}
	
	/// <summary>
	/// Converts a slot number counted from 1 to an array index, so 4 gives 3, the same step
	/// PintarSeleccionMultiPlayer uses for PosEnArray.
	/// </summary>
	public static int DameIdArrayConParametro(int Parametro)
	{
		int PosEnArray = Parametro - 1;
		return PosEnArray;
	}
	
	//CALLBACKS
	#region Room Events

	public static void SetListeners()
	{
		// Each call adds one more subscription to every event, so running this twice makes each
		// handler fire twice. Disconnect and leave both route to onDisconnectedOrLeftRoom.
		GPGMultiplayerManager.onRoomConnectedEvent += onRoomConnectedEvent;
		GPGMultiplayerManager.onRoomCreatedEvent += onRoomCreatedEvent;
		GPGMultiplayerManager.onRealTimeMessageReceivedEvent += onRealTimeMessageReceivedEvent;
		GPGMultiplayerManager.onDisconnectedFromRoomEvent += onDisconnectedOrLeftRoom;
		GPGMultiplayerManager.onLeftRoomEvent += onDisconnectedOrLeftRoom;
		GPGMultiplayerManager.onPeerConnectedEvent += onPeerConnectedEvent;
		GPGMultiplayerManager.onPeerDisconnectedEvent += onPeerDisconnectedEvent;
		GPGMultiplayerManager.onPeerDeclinedEvent += onPeerDeclinedEvent;
	}


	public static void onRoomConnectedEvent( GPGRoom room, GPGRoomUpdateStatus status )
	{
		// Only an OK status sends this player's information to the battle; any other status is
		// dropped without logging.
		if(status == GPGRoomUpdateStatus.OK)
		{
			Debug.Log("onRoomConnectedEvent"+status.ToString());
			BattleManager.EnvioInformacionMultiPlayer();
		
		}
	}

	public static void onRoomCreatedEvent( GPGRoom room, GPGRoomUpdateStatus statusCode )
	{
		// The waiting room is shown whatever statusCode reports, with 2 as its argument.
		GPGMultiplayer.showWaitingRoom(2);
		Debug.Log("onRoomCreatedEvent. room: " + room + ", statusCode: " + statusCode );
	}


	public static void onDisconnectedOrLeftRoom()
	{
		Debug.Log("onDisconn,ectedOrLeftRoom");
		Alert.HideAlertLoad();
	}


	public static void onRealTimeMessageReceivedEvent( string senderParticipantId, byte[] message )
	{
		Debug.Log("onRealTimeMessageReceivedEvent");
		// The bytes are stored first, and decoding is then queued on the threading helper instead
		// of running inside the callback. The lambda captures this message, not whatever
		// UltimoMensaje holds later.
		UltimoMensaje = message;
		AbstractManager.getThreadingCallbackHelper().addActionToQueue(() => LoadData(message));
	}

	public static void ProcesarUltimosBytes()
	{
		// Decodes the stored UltimoMensaje again, which needs a message to have arrived first
		// because the field starts null.
		LoadData (UltimoMensaje);
	}

	public static void onPeerConnectedEvent( string participantId )
	{
		Debug.Log( "onPeerConnectedEvent: " + participantId );
	}


	public static void onPeerDisconnectedEvent( string participantId )
	{
		Debug.Log( "onPeerDisconnectedEvent: " + participantId );
		// A peer leaving or declining only hides the loading alert; neither handler leaves the
		// room.
		Alert.HideAlertLoad();
	}
	
	public static void onPeerDeclinedEvent(string participantId)
	{
		Debug.Log("onPeerDeclinedEvent: " + participantId);
		Alert.HideAlertLoad();
	}
	#endregion


	public static void onPeerConnected(string peerId)
	{
		Debug.Log("PeerConnected event fired with peerId: " + peerId);
	}
	
	public static void onPeerDisconnect(string peerId)
	{
		Debug.Log("PeerDisconnected event fired with peerId: " + peerId);
	}
	
	public static void receivedConnectionRequestFromPeer(string peerId)
	{
		Debug.Log("receivedConnectionRequestFromPeer: " + peerId);
	}
	
	public static void peerBecameAvailable(string peerId)
	{
		Debug.Log("peerBecameAvailable: " + peerId);
	}
	
	public static void peerBecameUnavailable(string peerId)
	{
		Debug.Log("peerBecameUnavailable: " + peerId);
	}
	
	public static void playerConnected(string playerId)
	{
		// Switches the screen to battle, starts a multiplayer battle against the given playerId
		// and sends this player's information right away.
		Debug.Log("11player connected: " + playerId);
		
		JuegoManager.Pantalla = Configuration.IntBatalla;
		BattleManager.IniciaBatallaMultijugador(12, "multiplayer",playerId , -1);
		BattleManager.EnvioInformacionMultiPlayer();
	}
	
	public static void playerConnectionFailed(string playerId)
	{
		Debug.Log("3434playerConnectionFailed: " + playerId);
		Alert.HideAlertLoad();
	}
	
	public static void playerDisconnected(string playerId)
	{
		Debug.Log("222player disconnected: " + playerId);
		Alert.HideAlertLoad();
	}

	public static void findMatchFinished(int playerId)
	{
		Debug.Log("333player findMatchFinished: " + playerId);
	}
	
	public static void matchmakerFoundMatch( int playerId )
	{
		Debug.Log("matchmakerFoundMatch"+playerId);
		// The loading alert is shown on every call; only a playerId of 0 goes on to
		// playerConnected, with a fixed id string.
		Alert.ShowAlertLoad(Configuration.MenuMultiPlayer_Position);
		Debug.Log("44444player matchmakerFoundMatch: " + playerId);
		if(playerId==0)
		{
			Debug.Log("0 COUNT "+ playerId);
			playerConnected("G:999999999");
		}
	}
	
	public static void friendRequestControllerFinished()
	{
		Debug.Log("55555player friendRequestControllerFinished: ");
	}
	
	public static void findMatchFailed( string playerId )
	{
		Debug.Log("66666player findMatchFailed: " + playerId);
		// Failure handlers hide the loading alert, which EntrarMultiPlayer shows on the auto-match
		// path.
		Alert.HideAlertLoad();
	}
	
	public static void matchmakerFailedEvent(string playerId)
	{
		Debug.Log("7777player matchmakerFailedEvent: " + playerId);
		Alert.HideAlertLoad();
	}
	
	public static void friendRequestControllerFinished(string playerId)
	{
		Debug.Log("88888player friendRequestControllerFinished: " + playerId);
	}
	
	public static void onPeerPickerCanceled()
	{
		Debug.Log("99999PeerPickerCancelled event fired ");
	}
	
	public static void matchmakerCancelled(string error)
	{
		Debug.Log("10101matchmakerCancelled"+error);
	}
	
	public static void inviteRequestWasReceived()
	{
	}
}
