using UnityEngine;

/// <summary>
/// Opens every dialog of the game. Each member instantiates its prefab from Resources/Alertas in
/// front of the screen, writes its texts and gives its buttons the name, tag and script whose
/// handler acts on the tap (Button.OnMouseDown, BtnFaceBook, BtnPublicar, CambiarObjeto,
/// RateBotones, BotonesMenu). Dialogs animate their AlertRect panel; the battle reward panels are
/// queued through MiPanel.APanels and enter one after another as Button.ActPanels grows.
/// </summary>
public static class Alert
{
	/// <summary>Number of reward panels queued by the last battle or item use.</summary>
	public static int Npanels;
	/// <summary>Button.Npanels as it stood when the last panel was passed.</summary>
	public static int NunPa;

	static GameObject AlertaLoad;
	static GameObject AlertaCombate;

	//------------------------------------------------------------ piezas comunes

	static GameObject Crear(string prefab, Vector3 posicion)
	{
		return (GameObject)Object.Instantiate(Resources.Load("Alertas/" + prefab), posicion, Quaternion.Euler(0, 0, 0));
	}

	/// <summary>The camera's x and y at depth z: in front of whatever screen is shown.</summary>
	static Vector3 Delante(float z)
	{
		Vector3 posicion = JuegoManager.camara1.transform.position;
		posicion.z = z;
		return posicion;
	}

	static void Texto(GameObject alerta, string ruta, string texto)
	{
		alerta.transform.Find(ruta).GetComponent<TextMesh>().text = texto;
	}

	static void Imagen(GameObject alerta, string ruta, string textura)
	{
		alerta.transform.Find(ruta).renderer.material.mainTexture = (Texture2D)Resources.Load(textura);
	}

	/// <summary>Makes the child at ruta a button: its tag, its label (null keeps none) and the handler script T.</summary>
	static T Boton<T>(GameObject alerta, string ruta, string tag, string texto) where T : Component
	{
		GameObject boton = alerta.transform.Find(ruta).gameObject;
		boton.tag = tag;
		if (texto != null)
		{
			boton.GetComponent<TextMesh>().text = texto;
		}
		return boton.GetComponent<T>();
	}

	/// <summary>
	/// A dialog: its text in AlertRect/AlertTextTeraCoint and a close button
	/// AlertRect/BtnCancelarCurar (tag CancelarAlert) labelled with the key cerrar.
	/// </summary>
	static GameObject Dialogo(string prefab, Vector3 posicion, string texto, string cerrar)
	{
		GameObject alerta = Crear(prefab, posicion);
		Texto(alerta, "AlertRect/AlertTextTeraCoint", texto);
		Boton<Button>(alerta, "AlertRect/BtnCancelarCurar", "CancelarAlert", IdiomaManager.GetText(cerrar));
		alerta.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
		return alerta;
	}

	/// <summary>A dialog whose confirm button AlertRect/HubBotFonCoint takes the Button.OnMouseDown branch of its tag.</summary>
	static Button Confirmar(string prefab, string texto, string textoBoton, string tag)
	{
		return Boton<Button>(Dialogo(prefab, Delante(5), texto, "Cancelar"), "AlertRect/HubBotFonCoint", tag, textoBoton);
	}

	/// <summary>A queued reward panel at depth z; its child panel (MiPanel) enters when Button.ActPanels reaches numAlert - 1.</summary>
	static GameObject PanelBatalla(string prefab, string panel, float z, int numAlert)
	{
		GameObject alerta = Crear(prefab, Delante(z));
		alerta.transform.Find(panel).GetComponent<MiPanel>().APanels = numAlert;
		return alerta;
	}

	/// <summary>A new-object panel; its OK button is an Alert button of type tipoAlerta.</summary>
	static GameObject NuevoObjeto(string titulo, int id, float z, int numAlert, int tipoAlerta)
	{
		GameObject alerta = PanelBatalla("NewObject", "Alert", z, numAlert);
		Texto(alerta, "Alert/Titulo", IdiomaManager.GetText(titulo));
		Texto(alerta, "Alert/Nombre", IdiomaManager.GetText("OBJECT_TITLE_" + id));
		Texto(alerta, "Alert/Descripcion", IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + id, 30));
		Imagen(alerta, "Alert/Objeto", "Objetos/" + id);
		Boton<Button>(alerta, "Alert/BtnAceptar", "Alert", IdiomaManager.GetText("Aceptar")).AlertsNumber = tipoAlerta;
		return alerta;
	}

	/// <summary>The experience data that an ExpFalsa panel hands on to the experience bar.</summary>
	static MiPanel DatosExp(MiPanel panel, pet mascota, float z, int expLevel, int expSiguiente, int actual, int experiencia, int numAlert, int anterior, int nivel, GameObject barra)
	{
		panel.MiPet = mascota;
		panel.PosicionZ = z;
		panel.ExpLevel = expLevel;
		panel.ExpSiguienteLevel = expSiguiente;
		panel.currentExperience = actual;
		panel.experience = experiencia;
		panel.APanels = numAlert;
		panel.lastexperience = anterior;
		panel.Nivel = nivel;
		panel.ObjetoExp = barra;
		return panel;
	}

	/// <summary>Posts to the player's wall; when it fails (no session) the player is told to connect.</summary>
	static void Publicar(string ruta)
	{
		Facebook.instance.graphRequest(ruta, Prime31.HTTPVerb.POST, delegate(string error, object obj)
		{
			if (error != null)
			{
				showAlert(IdiomaManager.GetTextMulti("DebesEstarConectado", 30));
			}
			else
			{
				ResultLogger.logObject(obj);
			}
		});
	}

	//------------------------------------------------------------ avisos

	/// <summary>A message with an OK button; a tiempo above 0 closes it by itself after that many seconds.</summary>
	public static void showAlert(string texto, float tiempo = 0f)
	{
		GameObject alerta = Dialogo("AlertasTexto", Delante(5), texto, "Aceptar");
		if (tiempo > 0)
		{
			Object.Destroy(alerta, tiempo);
		}
	}

	/// <summary>A notice the player taps away (capturing without any ocarina).</summary>
	public static void showAlertPulsar(string texto)
	{
		Dialogo("AlertasPulsar", Delante(5), texto, "Aceptar");
	}

	/// <summary>A notice at the given place of the screen that opens it (battle, market).</summary>
	public static void showAlertEquiparBatalla(string texto, int x, int y, int z)
	{
		Dialogo("AlertasEquiparBatalla", new Vector3(x, y, z), texto, "Aceptar");
	}

	public static void showAlertDesafio(string titulo, string desafio, string puntos, string textoPuntos)
	{
		GameObject alerta = Dialogo("AlertasDesafio", Delante(5), desafio, "Aceptar");
		Texto(alerta, "AlertRect/Titulo", titulo);
		Texto(alerta, "AlertRect/Puntos", puntos + " " + textoPuntos);
	}

	/// <summary>The result of buying or using an object, over the shop or the backpack; id 0 shows no object.</summary>
	public static void ShowAlertOutGameObjects(string texto, string pantalla, int id)
	{
		Vector3 posicion = pantalla == "Tienda" ? JuegoManager.Tienda_Position : JuegoManager.Mochila_Position;
		posicion.z = 5;
		GameObject alerta = Dialogo("AlertasOutGame", posicion, texto, "Aceptar");
		if (id != 0)
		{
			Imagen(alerta, "AlertRect/Objeto", "Objetos/" + id);
		}
	}

	/// <summary>Small HUD menus: 1 the victories, 2 the fights and defeats.</summary>
	public static void ShowSmallMenu(int menu)
	{
		User jugador = UsersManager.Player;
		string texto = IdiomaManager.GetText("HubVictorias") + ": " + jugador.victorias;
		if (menu == 2)
		{
			texto = IdiomaManager.GetText("HubCombates") + ": " + jugador.combates + "\n" + IdiomaManager.GetText("HubDerrotas") + ": " + (jugador.combates - jugador.victorias);
		}
		Dialogo("AlertasSmallMenu", Delante(5), texto, "Aceptar");
	}

	public static void EliminarAlerta(GameObject alerta)
	{
		Object.Destroy(alerta);
	}

	//------------------------------------------------------------ pagos

	/// <summary>Not enough diamonds or coins: the button opens the diamonds dialog (ObternerTeraCoins).</summary>
	public static void showAlertCurar(string texto, string textoBoton)
	{
		Confirmar("AlertasCurar", texto, textoBoton, "ObternerTeraCoins");
	}

	/// <summary>Heal every pet now: the button charges the price and heals (PagarConTeraCoins, Hospital).</summary>
	public static void showAlertCurarTeraCoins(string texto, string textoBoton)
	{
		Confirmar("AlertasCurarTeraCoins", texto, textoBoton, "PagarConTeraCoins");
	}

	/// <summary>Not enough coins for a tournament: the button changes diamonds for coins (CambiarTeraCoins).</summary>
	public static void showAlertasObtenTeraCoins2(string texto, string textoBoton)
	{
		Confirmar("AlertasObtenTeraCoins2", texto, textoBoton, "CambiarTeraCoins");
	}

	/// <summary>
	/// The shop's buy dialog. Objects are bought by PagarConTeraCoins on Button.IdObject; a diamond
	/// pack (tipo "Diamantes", id 1 to 8) or the free offers ("Tapjoy") go to TipoPago. A section
	/// card ("Apartado") is no purchase: it opens that section of the shop.
	/// </summary>
	public static void showAlertComprarTienda(string titulo, string precio, int id, string tipo, int valor, string descripcion)
	{
		if (tipo == "Apartado")
		{
			ShopManager.PintarTienda(ShopManager.DameApartadoConId(id));
			return;
		}
		bool pack = tipo == "Diamantes" || tipo == "Tapjoy";
		string texto = pack || descripcion != string.Empty ? descripcion : IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + id, 30);
		Button boton = Confirmar("AlertasComprarTienda", texto, titulo, pack ? "TipoPago" : "PagarConTeraCoins");
		GameObject alerta = boton.transform.root.gameObject;
		if (pack)
		{
			boton.CantidadPago = tipo == "Tapjoy" ? 0 : id;
			Texto(alerta, "AlertRect/Nombre", IdiomaManager.GetText("Diamantes"));
		}
		else
		{
			Button.IdObject = id;
			Texto(alerta, "AlertRect/Nombre", IdiomaManager.GetText("OBJECT_TITLE_" + id));
			Texto(alerta, "AlertRect/Precio", precio + " " + IdiomaManager.GetText(valor == 1 ? "Diamantes" : "TeraCoins"));
			Imagen(alerta, "AlertRect/Objeto", "Objetos/" + id);
		}
	}

	/// <summary>The diamond packs: AlertRect/Pago0 (free offers) to Pago6, TipoPago buttons with CantidadPago 0 to 6.</summary>
	public static void showAlertObtenerTeraCoins()
	{
		GameObject alerta = Dialogo("AlertasObtenerTeraCoins", Delante(4), IdiomaManager.GetText("MasDiamantes"), "Cancelar");
		for (int i = 0; i <= 6; i++)
		{
			Boton<Button>(alerta, "AlertRect/Pago" + i, "TipoPago", IdiomaManager.GetText(i == 0 ? "Gratis" : "Pago" + i)).CantidadPago = i;
		}
	}

	/// <summary>Waiting for the store; BattleManagerObjectSC finds it by the name AlertasEsperaCompra.</summary>
	public static void showAlertEsperaCompra()
	{
		GameObject alerta = Crear("AlertasEsperaCompra", Delante(3));
		alerta.name = "AlertasEsperaCompra";
		Texto(alerta, "AlertRect/AlertTextTeraCoint", IdiomaManager.GetText("EsperaCompra"));
	}

	public static void HideAlertEsperaCompra()
	{
		Object.Destroy(GameObject.Find("AlertasEsperaCompra"));
	}

	/// <summary>Connecting to a match, over the given screen; AlertRect/VolverAlertLoad (BotonesMenu) closes it.</summary>
	public static void ShowAlertLoad(Vector3 posicion)
	{
		HideAlertLoad();
		posicion.z = 3;
		AlertaLoad = Crear("AlertasLoad", posicion);
		Texto(AlertaLoad, "AlertRect/AlertTextTeraCoint", IdiomaManager.GetText("Conecta"));
		Boton<BotonesMenu>(AlertaLoad, "AlertRect/VolverAlertLoad", "Untagged", IdiomaManager.GetText("Atras"));
	}

	public static void HideAlertLoad()
	{
		Object.Destroy(AlertaLoad);
	}

	//------------------------------------------------------------ mochila

	/// <summary>An object of the backpack; Equipar, Ataque, OutGame objects and eggs (Huevos) get the use button (BotonUsarObjeto on Button.IdObject).</summary>
	public static void showAlertUsar(string descripcion, int id, string categoria)
	{
		GameObject alerta = Dialogo("AlertasUsar", Delante(5), descripcion != string.Empty ? descripcion : IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + id, 30), "Cancelar");
		Texto(alerta, "AlertRect/Nombre", IdiomaManager.GetText("OBJECT_TITLE_" + id));
		Imagen(alerta, "AlertRect/Objeto", "Objetos/" + id);
		if (categoria == "Equipar" || categoria == "Ataque" || categoria == "OutGame" || categoria == "Huevos")
		{
			Boton<Button>(alerta, "AlertRect/HubBotFonCoint", "BotonUsarObjeto", IdiomaManager.GetText(categoria == "Equipar" ? "EquiparObjeto" : "UsarObjeto"));
		}
	}

	/// <summary>The egg id to hatch: its PulsoHuevo button AlertRect/Huevo hatches it and closes the dialog, which it finds by the name AlertUsarHuevo.</summary>
	public static void ShowAlertUsarHuevo(int id)
	{
		GameObject alerta = Crear("AlertUsarHuevo", Delante(4));
		alerta.name = "AlertUsarHuevo";
		Texto(alerta, "AlertRect/Nombre", IdiomaManager.GetText("OBJECT_TITLE_" + id));
		Boton<PulsoHuevo>(alerta, "AlertRect/Huevo", "Untagged", null).IdObjeto = id;
	}

	/// <summary>The pet already holds an object: change it, take it off or cancel (CambiarObjeto on mascota).</summary>
	public static void ShowAlertCambiarObjeto(pet mascota, int id, Objeto objeto, string texto)
	{
		CambiarObjeto.MiPet = mascota;
		GameObject alerta = Crear("AlertasCambiarObjeto", Delante(5));
		Texto(alerta, "AlertRect/Nombre", IdiomaManager.GetText("OBJECT_TITLE_" + id));
		Texto(alerta, "AlertRect/AlertTextTeraCoint", texto != string.Empty ? texto : objeto.Descripcion);
		Imagen(alerta, "AlertRect/Objeto", "Objetos/" + id);
		Boton<CambiarObjeto>(alerta, "AlertRect/BtnCambiar", "Untagged", IdiomaManager.GetText("Cambiar"));
		Boton<CambiarObjeto>(alerta, "AlertRect/BtnQuitar", "Untagged", IdiomaManager.GetText("Quitar"));
		Boton<CambiarObjeto>(alerta, "AlertRect/BtnCancelar", "Untagged", IdiomaManager.GetText("Cancelar"));
		alerta.transform.Find("AlertRect").animation.Play("EnterNewAlerts");
	}

	//------------------------------------------------------------ batalla

	/// <summary>
	/// The versus panel of the scene (AlertCombateJefes for a boss, AlertCombatesPartido otherwise),
	/// placed x, y, z from the battle screen and filled with the fighting pets; with modo "Normal"
	/// the right side shows the enemy pet (a boss figure is placed by the caller).
	/// </summary>
	public static void RellenarAlertCombatesPartido(string tipo, int x, int y, int z, string modo)
	{
		AlertaCombate = GameObject.Find(tipo == "Rival" ? "AlertCombateJefes" : "AlertCombatesPartido");
		AlertaCombate.transform.position = new Vector3(JuegoManager.Batalla_Position.x + x, JuegoManager.Batalla_Position.y + y, 5 + z);
		pet propio = BattleManager.usuario.getCurrentPet();
		Texto(AlertaCombate, "AlertRect_I/Player1Fight/Nombre", propio.Name + " " + propio.level);
		Imagen(AlertaCombate, "AlertRect_I/Player1Fight/ImgPet", "Pets/" + propio.id_pet);
		if (modo == "Normal")
		{
			pet rival = BattleManager.Player2.getCurrentPet();
			Texto(AlertaCombate, "AlertRect_D/Player2Fight/Nombre", rival.Name + " " + rival.level);
			Imagen(AlertaCombate, "AlertRect_D/Player2Fight/ImgPet", "Pets/" + rival.id_pet);
		}
	}

	public static void showAlertCombatesPartido()
	{
		AlertaCombate.transform.Find("AlertRect_I").animation.Play("Batalla_Izquierda_Entrada");
		AlertaCombate.transform.Find("AlertRect_D").animation.Play("Batalla_Derecha_Entrada");
	}

	public static void HideAlertCombatesPartido()
	{
		AlertaCombate.transform.Find("AlertRect_I").animation.Play("Batalla_Izquierda_Salida");
		AlertaCombate.transform.Find("AlertRect_D").animation.Play("Batalla_Derecha_Salida");
	}

	/// <summary>The team to change the fighting pet: AlertRect/Pet1 to Pet6, Alert buttons of type 9.</summary>
	public static void ShowAlertChangePet(bool clik)
	{
		GameObject alerta = Crear("ChangePetNuevo", Delante(6));
		Texto(alerta, "AlertRect/Titulo", IdiomaManager.GetText("MochilaPetsTitulo"));
		for (int i = 0; i < 6; i++)
		{
			pet mascota = BattleManager.usuario.Pets[i];
			if (mascota != null && mascota.id_pet != 0)
			{
				Button boton = Boton<Button>(alerta, "AlertRect/Pet" + (i + 1), "Alert", mascota.Name + " - " + IdiomaManager.GetText("Nivel") + " " + mascota.level);
				boton.AlertsNumber = 9;
				boton.IdChangePet = i;
				boton.ClikIs = clik;
				Texto(alerta, "AlertRect/Pet" + (i + 1) + "/PS", "PS " + mascota.PS + "/" + mascota.TOTAL_PS);
				Imagen(alerta, "AlertRect/Pet" + (i + 1) + "/Imagen", "Pets/" + mascota.id_pet);
			}
		}
	}

	/// <summary>How to capture, with the tips; AlertRect_D/BtnCapturar (Alert type 7) starts the capture.</summary>
	public static void showAlertChooseCaptureAmuletos()
	{
		GameObject alerta = Crear("AlertCapturaPartido", Delante(5));
		Texto(alerta, "AlertRect_I/Texto", IdiomaManager.GetTextMulti("ComoCapturarAmuletos", 20));
		Texto(alerta, "AlertRect_I/Consejo", IdiomaManager.GetText("Consejo"));
		for (int i = 1; i <= 3; i++)
		{
			Texto(alerta, "AlertRect_I/Consejo" + i, IdiomaManager.GetTextMulti("Consejo" + i, 25));
		}
		Boton<Button>(alerta, "AlertRect_D/BtnCapturar", "Alert", IdiomaManager.GetText("CapturarOcarina")).AlertsNumber = 7;
	}

	/// <summary>A stat raised or lowered in battle (bonus such as "AT_Plus" or "DFSP_Minus"), shown for a while at x, y, z.</summary>
	public static void AlertSkills(int cuanto, string bonus, int x, int y, int z)
	{
		GameObject alerta = Crear("AlertSkills", new Vector3(x, y, z));
		string stat = bonus.Split('_')[0].Replace("SP", "_EXP");
		Texto(alerta, "Texto", IdiomaManager.GetText(stat) + (bonus.EndsWith("_Plus") ? " +" : " -") + cuanto);
		Object.Destroy(alerta, JuegoManager.TiempoMaxMostrarAttackEffect);
	}

	/// <summary>The multiplayer result; AlertRect/BtnAceptar (Alert type 7) closes it.</summary>
	public static void ShowAlertResultado(bool ganado)
	{
		GameObject alerta = Crear("AlertResultado", Delante(5));
		Texto(alerta, "AlertRect/Titulo", IdiomaManager.GetText(ganado ? "Victoria" : "Derrota"));
		Boton<Button>(alerta, "AlertRect/BtnAceptar", "Alert", IdiomaManager.GetText("Aceptar")).AlertsNumber = 7;
	}

	//------------------------------------------------------------ paneles de recompensa

	/// <summary>
	/// A pet may learn ataque: named NewAttack(Clone)+numPanel, its root Button holds the attack
	/// and the pet (indicePet in the team, -1 the fighting pet; desdeEquip for the player's own
	/// team). Alert/Txt_Attack1 to 5 replace that slot (Alert types 1, 2, 3, 4, 11);
	/// Alert/BtnNoAprender (type 0) keeps the attacks.
	/// </summary>
	public static GameObject AlertNewAttack(pet mascota, Attack ataque, float z, string prefab, int numPanel, int numAlert, int indicePet, bool desdeEquip)
	{
		GameObject alerta = PanelBatalla(prefab, "Alert", z, numAlert);
		alerta.name = "NewAttack(Clone)" + numPanel;
		Button datos = alerta.GetComponent<Button>();
		datos.LearnAttack = ataque.id;
		datos.NEXTATTACKF = indicePet;
		datos.LlamoDesdeEquip = desdeEquip;
		Texto(alerta, "Alert/Titulo", IdiomaManager.GetText("NewAttackTitulo"));
		Texto(alerta, "Alert/Txt_NewAttack", IdiomaManager.GetText("ATTACK" + ataque.id) + " (" + ataque.power + ")");
		Imagen(alerta, "Alert/NewPet", "Pets/" + mascota.id_pet);
		int[] tipos = { 1, 2, 3, 4, 11 };
		for (int j = 0; j < 5; j++)
		{
			Attack actual = mascota.attacks[j];
			Button slot = Boton<Button>(alerta, "Alert/Txt_Attack" + (j + 1), "Alert", actual.id != 0 ? IdiomaManager.GetText("ATTACK" + actual.id) + " (" + actual.power + ")" : IdiomaManager.GetText("Vacio"));
			slot.AlertsNumber = tipos[j];
			slot.Value = numPanel;
			slot.NEXTATTACKF = indicePet;
		}
		Boton<Button>(alerta, "Alert/BtnNoAprender", "Alert", IdiomaManager.GetText("No")).AlertsNumber = 0;
		return alerta;
	}

	/// <summary>A pet of the team went up a level, with its stats; animar shows it at once instead of in its turn.</summary>
	public static GameObject AlertNewLevel(pet mascota, float z, string prefab, int numPanel, int numAlert, bool animar)
	{
		GameObject alerta = PanelBatalla(prefab, "Alert", z, numAlert);
		Texto(alerta, "Alert/Titulo", IdiomaManager.GetText("NuevoNivel") + mascota.level);
		Texto(alerta, "Alert/NombrePet", mascota.Name);
		Imagen(alerta, "Alert/NewPet", "Pets/" + mascota.id_pet);
		string[] claves = { "PS", "AT", "DF", "VE", "AT_EXP", "DF_EXP" };
		int[] valores = { mascota.TOTAL_PS, mascota.AT, mascota.DF, mascota.VE, mascota.AT_EXP, mascota.DF_EXP };
		for (int i = 0; i < 6; i++)
		{
			Texto(alerta, "Alert/Texto_" + i, IdiomaManager.GetText(claves[i]) + ": " + valores[i]);
		}
		Button boton = Boton<Button>(alerta, "Alert/BtnAceptar", "Alert", IdiomaManager.GetText("Aceptar"));
		boton.AlertsNumber = 0;
		boton.Value = numPanel;
		if (animar)
		{
			alerta.transform.Find("Alert").animation.Play("EnterNewAttack");
		}
		return alerta;
	}

	/// <summary>The level reached over the pet's image (lado 1 the player, 2 the enemy); its panel AlertNivel draws the level.</summary>
	public static GameObject AlertNewLevelNueva(pet mascota, float z, int numAlert, int nivel, GameObject imagenPet, int lado)
	{
		Vector3 posicion = imagenPet.transform.position;
		posicion.z = z;
		GameObject alerta = Crear("NewLevelNueva", posicion);
		MiPanel panel = alerta.transform.Find("AlertNivel").GetComponent<MiPanel>();
		panel.APanels = numAlert;
		panel.TipeUser = lado;
		panel.MyLevel = nivel;
		Texto(alerta, "AlertNivel/NombrePet", mascota.Name);
		Texto(alerta, "AlertNivel/Texto_Level", IdiomaManager.GetText("NuevoNivel") + nivel);
		return alerta;
	}

	/// <summary>
	/// Holds the experience data until its turn; then MiPanel hands it to AlertNewExpNueva on the
	/// battle's experience bar (barra) and removes this panel.
	/// </summary>
	public static GameObject AlertNewExpFalsa(pet mascota, float z, int expLevel, int expSiguiente, int actual, int experiencia, int numAlert, int anterior, int nivel, GameObject barra)
	{
		GameObject alerta = Crear("NewExpFalsa", Delante(z));
		DatosExp(alerta.transform.Find("ExpFalsa").GetComponent<MiPanel>(), mascota, z, expLevel, expSiguiente, actual, experiencia, numAlert, anterior, nivel, barra);
		return alerta;
	}

	/// <summary>
	/// Fills the bar's AlertExp panel: it grows to the share of the level range (expLevel to
	/// expSiguiente) that the pet's experience reaches, past 1 when a level is crossed.
	/// </summary>
	public static void AlertNewExpNueva(pet mascota, float z, int expLevel, int expSiguiente, int actual, int experiencia, int numAlert, int anterior, int nivel, GameObject barra)
	{
		MiPanel panel = DatosExp(barra.transform.Find("AlertExp").GetComponent<MiPanel>(), mascota, z, expLevel, expSiguiente, actual, experiencia, numAlert, anterior, nivel, barra);
		panel.MiExp = (float)(actual - expLevel) / (expSiguiente - expLevel);
		panel.SumaExperiencia = false;
		panel.ActiveAnimation = true;
		Texto(barra, "AlertExp/Texto_0", IdiomaManager.GetText("MasExp").Replace("#PetName#", mascota.Name).Replace("#exp#", experiencia.ToString()));
	}

	/// <summary>
	/// The pet can evolve; Alert/BtnEvolucionar (type 5) evolves the pet at indice (-1 the fighting
	/// pet), which Button reads from Button.aRRnEXTeVO.
	/// </summary>
	public static GameObject AlertNewEvolutionNueva(pet mascota, float z, int numPanel, int numAlert, int indice)
	{
		Button.aRRnEXTeVO = indice;
		GameObject alerta = PanelBatalla("NewEvolutionNueva", "Alert", z, numAlert);
		Texto(alerta, "Alert/Titulo", IdiomaManager.GetText("NewEvolutionTitulo"));
		Texto(alerta, "Alert/NombrePet", mascota.Name);
		Imagen(alerta, "Alert/NewPet", "Pets/" + mascota.id_pet);
		Imagen(alerta, "Alert/NextPet", "Pets/" + mascota.evolution_to);
		Imagen(alerta, "Alert/EvolPet", "Pets/" + mascota.id_pet);
		Button boton = Boton<Button>(alerta, "Alert/BtnEvolucionar", "Alert", IdiomaManager.GetText("Aceptar"));
		boton.AlertsNumber = 5;
		boton.Value = numPanel;
		return alerta;
	}

	/// <summary>The enemy pet evolves; its panel Evoluciona2 evolves it when its turn comes.</summary>
	public static GameObject AlertNewEvolutionNuevaPlayer2(pet mascota, float z, int numAlert)
	{
		GameObject alerta = PanelBatalla("NewEvolutionNuevaPlayer2", "Evoluciona2", z, numAlert);
		Texto(alerta, "Evoluciona2/Titulo", IdiomaManager.GetText("NewEvolutionTitulo"));
		Imagen(alerta, "Evoluciona2/NewPet", "Pets/" + mascota.id_pet);
		Imagen(alerta, "Evoluciona2/NextPet", "Pets/" + mascota.evolution_to);
		return alerta;
	}

	/// <summary>The coins won; a tap on its panel AlertMoney (Alert type 12) passes it.</summary>
	public static GameObject AlertNewDineroNuevo(float z, int dinero, int numAlert)
	{
		GameObject alerta = PanelBatalla("NewDinero", "AlertMoney", z, numAlert);
		Texto(alerta, "AlertMoney/Texto_0", IdiomaManager.GetText("AlertDinero").Replace("#Dinero#", dinero.ToString()));
		Texto(alerta, "AlertMoney/Texto_1", IdiomaManager.GetText("AlertDinero_2").Replace("#Dinero#", dinero.ToString()));
		Boton<Button>(alerta, "AlertMoney", "Alert", null).AlertsNumber = 12;
		return alerta;
	}

	/// <summary>The closing panel of a battle's rewards; a tap on LastAlert (Alert type 6) ends them.</summary>
	public static GameObject AlertNewLastAlert(float z, int numAlert)
	{
		GameObject alerta = PanelBatalla("NewLastAlert", "LastAlert", z, numAlert);
		Boton<Button>(alerta, "LastAlert", "Alert", null).AlertsNumber = 6;
		return alerta;
	}

	/// <summary>A key object won by victories.</summary>
	public static GameObject AlertNewObject(int id, float z, int numAlert)
	{
		return NuevoObjeto("NewObjectTitulo", id, z, numAlert, 0);
	}

	/// <summary>A key object now sold in the shop.</summary>
	public static GameObject AlertNewObjectShop(int id, float z, int numAlert)
	{
		return NuevoObjeto("NewObjectShopTitulo", id, z, numAlert, 0);
	}

	/// <summary>An object given by the story; its OK (Alert type 15) offers to share it.</summary>
	public static void AlertNewObjectHistoria(int id, float z, int numAlert)
	{
		NuevoObjeto("NewObjectTitulo", id, z, numAlert, 15);
	}

	/// <summary>An object picked up on the map, shown at once (Alert type 14 closes it).</summary>
	public static void AlertNewObjectOferta(int id)
	{
		NuevoObjeto("NewObjectTitulo", id, 5, 0, 14).transform.Find("Alert").animation.Play("EnterNewAttack");
	}

	/// <summary>A pet won in a trade, indicePet in the player's team.</summary>
	public static void AlertNewZoneCaptured(int indicePet, Vector3 posicion)
	{
		pet mascota = UsersManager.Player.Pets[indicePet];
		GameObject alerta = Dialogo("AlertasCapturado", posicion, IdiomaManager.GetText("HaCapturado").Replace("#PetName#", mascota.Name), "Aceptar");
		Imagen(alerta, "AlertRect/NewPet", "Pets/" + mascota.id_pet);
	}

	//------------------------------------------------------------ redes

	/// <summary>
	/// Facebook prompt: tipo 1 to connect (FBSi/FBNo), 2 to invite friends (IFBSi/IFBNo), both
	/// BtnFaceBook in AlertaFb. Without conTexto the prompt's own text is shown; animar plays its
	/// entrance, otherwise it stands open at once.
	/// </summary>
	public static void AlertFbInicio(int tipo, Vector3 posicion, bool conTexto, string texto, bool animar)
	{
		string si = tipo == 1 ? "FBSi" : "IFBSi";
		string no = tipo == 1 ? "FBNo" : "IFBNo";
		GameObject alerta = Crear("AlertasFacebook", posicion);
		Texto(alerta, "AlertaFb/Texto", conTexto ? IdiomaManager.GetTextMultiConString(texto, 25) : IdiomaManager.GetTextMulti(tipo == 1 ? "ConsigueAcceso" : "Invitar", 25));
		Boton<BtnFaceBook>(alerta, "AlertaFb/" + si, "Untagged", IdiomaManager.GetText(si));
		Boton<BtnFaceBook>(alerta, "AlertaFb/" + no, "Untagged", IdiomaManager.GetText(no));
		if (animar)
		{
			alerta.transform.Find("AlertaFb").animation.Play("EnterNewAlerts");
		}
	}

	/// <summary>Offers to share what the player just got; BtnPublicar (AlertaFB/FBSi, FBNo) publishes tipo with id and id2.</summary>
	public static void AlertFbPublicar(string tipo, int id, Vector3 posicion, int id2)
	{
		BtnPublicar.PasaDatos(tipo, id, id2);
		string clave = tipo == "Zona" ? "PublicarNuevaZona" : tipo.StartsWith("Pantalla") ? "PublicarPantalla" : "Publicar" + tipo;
		GameObject alerta = Crear("AlertasPublicar", posicion);
		Texto(alerta, "AlertaFB/Texto", IdiomaManager.GetTextMulti(clave, 25));
		Boton<BtnPublicar>(alerta, "AlertaFB/FBSi", "Untagged", IdiomaManager.GetText("PFBSi"));
		Boton<BtnPublicar>(alerta, "AlertaFB/FBNo", "Untagged", IdiomaManager.GetText("PFBNo"));
		alerta.transform.Find("AlertaFB").animation.Play("EnterNewAlerts");
	}

	/// <summary>Publishes a story (what the player got: etiqueta, tipo and id) on the player's wall.</summary>
	public static void StreamPublishConAlerta(string caption, string imagen, string nombre, string descripcion, string etiqueta, string tipo, string id, string accion)
	{
		string enlace = FacebookManager2.url_facebook;
		Publicar("/me/feed?name=" + System.Uri.EscapeDataString(nombre) + "&caption=" + System.Uri.EscapeDataString(caption)
			+ "&description=" + System.Uri.EscapeDataString(descripcion) + "&picture=" + System.Uri.EscapeDataString(imagen)
			+ "&link=" + System.Uri.EscapeDataString(enlace) + "&ref=" + System.Uri.EscapeDataString(etiqueta + "_" + tipo + "_" + id)
			+ "&actions=" + System.Uri.EscapeDataString("{\"name\":\"" + accion + "\",\"link\":\"" + enlace + "\"}"));
	}

	/// <summary>
	/// Shares the screenshot with its message. The Graph client here takes only a path, so the
	/// picture's bytes cannot be sent: the message (with its link) is posted.
	/// </summary>
	public static void postImageConAlerta(byte[] imagen, string mensaje)
	{
		Publicar("/me/feed?message=" + System.Uri.EscapeDataString(mensaje));
	}

	/// <summary>Asks for a rating until the player has rated (RateBotones on Si and No).</summary>
	public static void showAlertRateApp()
	{
		if (PlayerPrefs.GetInt("Terapets2RatedApp") == 1)
		{
			return;
		}
		GameObject alerta = (GameObject)Object.Instantiate(Resources.Load("Prefabs/RatePrefab"), Delante(5), Quaternion.Euler(90, 180, 0));
		Texto(alerta, "Texto", IdiomaManager.GetTextMulti("ValoraRate", 25));
		Boton<RateBotones>(alerta, "Si", "Untagged", IdiomaManager.GetText("SiRate"));
		Boton<RateBotones>(alerta, "No", "Untagged", IdiomaManager.GetText("NoRate"));
	}
}
