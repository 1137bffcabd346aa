/*
 * Keeps the side-scrolling adventure screen's state in static fields and manages a fixed pool of
 * 140 spawn slots in Enemigos. DibujaPantallaAventura sets up a zone by choosing its object budget
 * and obstacle flag, and TexturaZonas then loads the saved map and places the player. The spawn
 * routines fill slots with logical positions, PintaEnemigo turns a slot into a scene object, and
 * MoverEnemigos shifts each live object by the scroll amount and hides those out of view. Removing
 * the last wandering pet or rival through EliminaObjeto spawns three more, and a persisted string
 * records tiles whose objects were removed.
 */
using System;
using UnityEngine;

public class AventuraManager : Behaviour
{
	/// <summary>
	/// Zone id in use; DibujaPantallaAventura sets it, but TexturaZonas then overwrites it with the
	/// zone of the saved map.
	/// </summary>
	public static int ZonaActual;

	/// <summary>
	/// Counts how many times CrearEnemigoAleatorio rolled an object since the zone was set up,
	/// including rolls that were turned into pets.
	/// </summary>
	public static int CurrentObjetos = 0;

	public static int CurrentObstaculos = 0;

	/// <summary>
	/// Vertical base: PintaEnemigo places each object at y = z + Ymin, so depth rows 0..6 give y
	/// from -3.5 to 2.5.
	/// </summary>
	public static float Ymin = -3.5f;

	public static float Ymax = 3f;

	/// <summary>
	/// Depth spread per row: spawned objects sit at 8 + z * ZBoost beyond the adventure origin, so
	/// row 2 lands 12.6 units in.
	/// </summary>
	public static float ZBoost = 2.3f;

	/// <summary>
	/// Highest slot index that MoverEnemigos and ContarEnemigos visit (inclusive), and the per-zone
	/// spawn budget; CrearMonedas and CrearChecks raise it as they claim slots further up.
	/// </summary>
	public static int TotalObjetos = 50;

	public static int LongitudZonaInicio = 0;

	/// <summary>
	/// Zone length in world units, recomputed as TotalObjetos * EspacioEntrePet (10 * 5 = 50 for
	/// most zones).
	/// </summary>
	public static int LongitudZonax = 100;

	/// <summary>
	/// Number of depth rows; Random.Range(0, 7) yields whole rows 0 to 6.
	/// </summary>
	public static int LongitudZonaz = 7;

	public static int EspacioEntrePet = 5;

	public static int MaxObjetos = 5;

	public static int MaxObstaculos = 5;

	public static int NumCapas = 5;

	public static float LongitudCheckPoint = 1f;

	/// <summary>
	/// Guards DibujaPantallaAventura so a repeated call for the same zone leaves the screen
	/// untouched.
	/// </summary>
	public static bool EstaInicializado = false;

	public static pet currenpet;

	public static string NombreZonaActual;

	/// <summary>
	/// Greater than zero when the zone may spawn obstacles; it is also the exclusive upper bound of
	/// the obstacle variant index.
	/// </summary>
	public static int ObstaculosZona = 0;

	public static string CadenaLongitudCheckPointPlayer = "0#0";

	public static float UltimaPosx = 0f;

	public static int OldZona = 0;

	public static int EnemigoTemporal;

	public static string[] cortoCheckP = new string[5];

	public static int LongitudCheckPointZona = 0;

	public static float LongitudCheckPointPlayer = 0f;

	public static float TileAltura = 1f;

	public static float TileAnchura = 1f;

	public static Mapa[] Maps = new Mapa[100];

	public static GameObject Personaje;

	public static Mapa MiMapa;

	public static Character PersonajePlayer;

	public static int DefaultVisibleAncho = 15;

	public static int DefaultVisibleAlto = 10;

	public static int DefaultXMLMapaAncho = 15;

	public static int DefaultXMLMapaAlto = 10;

	public static int celX;

	public static int celY;

	public static int StartCeldaX = 7;

	public static int StartCeldaY = 7;

	public static int ProbabilidadDeSalirPetSalvaje = 1900;

	private static AventuraManager aventuramanager = null;

	/// <summary>
	/// Spawn pool; every slot always holds an Enemigo, and an empty slot is an inactive placeholder
	/// with no scene object.
	/// </summary>
	public static Enemigo[] Enemigos = new Enemigo[140];

	/// <summary>
	/// Fills the pool with inactive placeholders so that slot reads never meet a null entry.
	/// </summary>
	private AventuraManager()
	{
		for (int i = 0; i < Enemigos.Length; i++)
		{
			Enemigos[i] = new Enemigo(0, string.Empty, 0, null, 0f, 0f, estaActivo: false, new pet(), 0);
		}
	}

	/// <summary>
	/// Three cases: already set up for the same zone, nothing happens; set up for another zone, the
	/// old scene objects are destroyed, the checkpoint string is reset and setup reruns; not yet
	/// set up, the slots are replaced without destroying any objects and setup runs. An id with no
	/// branch below keeps the previous TotalObjetos and ObstaculosZona and does not call
	/// TexturaZonas.
	/// </summary>
	public static void DibujaPantallaAventura(int IdZona)
	{
		if (EstaInicializado)
		{
			if (IdZona != OldZona)
			{
				BorrarPantallaAventura();
				// Clearing the flag here makes the setup block below run in this same call.
				EstaInicializado = false;
				OldZona = IdZona;
				ZonaActual = IdZona;
				UltimaPosx = 0f;
				PlayerPrefs.SetString("Terapets2CheckPoints", "0#0.0f");
				EstoyMuerto();
			}
		}
		else
		{
			OldZona = IdZona;
			UltimaPosx = 0f;
			for (int i = 0; i < Enemigos.Length; i++)
			{
				Enemigos[i] = new Enemigo(0, string.Empty, 0, null, 0f, 0f, estaActivo: false, new pet(), 0);
			}
		}
		if (!EstaInicializado)
		{
			EstaInicializado = true;
			CurrentObjetos = 0;
			CurrentObstaculos = 0;
			ZonaActual = IdZona;
			if (IdZona == 30)
			{
				TotalObjetos = 8;
				TexturaZonas("FirstZone");
				ObstaculosZona = 1;
			}
			else if (IdZona == 1)
			{
				TotalObjetos = 25;
				TexturaZonas("TeraSchool");
				ObstaculosZona = 1;
			}
			else if (IdZona == 2)
			{
				TotalObjetos = 25;
				TexturaZonas("TeraCity");
				ObstaculosZona = 1;
			}
			else if (IdZona == 3)
			{
				TotalObjetos = 10;
				TexturaZonas("BlueForest");
				ObstaculosZona = 1;
			}
			else if (IdZona == 4)
			{
				TotalObjetos = 10;
				TexturaZonas("BlueIsland");
				ObstaculosZona = 1;
			}
			else if (IdZona == 19)
			{
				TotalObjetos = 10;
				TexturaZonas("IceCity");
				ObstaculosZona = 1;
			}
			else if (IdZona == 5)
			{
				TotalObjetos = 10;
				TexturaZonas("IceCave");
				ObstaculosZona = 0;
			}
			else if (IdZona == 20)
			{
				TotalObjetos = 10;
				TexturaZonas("PurpleSwamp");
				ObstaculosZona = 1;
			}
			else if (IdZona == 6)
			{
				TotalObjetos = 10;
				TexturaZonas("PurpleCity");
				ObstaculosZona = 1;
			}
			else if (IdZona == 28)
			{
				TotalObjetos = 10;
				TexturaZonas("OrangeRoute");
				ObstaculosZona = 1;
			}
			else if (IdZona == 7)
			{
				TotalObjetos = 10;
				TexturaZonas("VolcanoZone");
				ObstaculosZona = 1;
			}
			else if (IdZona == 21)
			{
				TotalObjetos = 10;
				TexturaZonas("FireRoute");
				ObstaculosZona = 1;
			}
			else if (IdZona == 8)
			{
				TotalObjetos = 10;
				TexturaZonas("TermalLake");
				ObstaculosZona = 1;
			}
			else if (IdZona == 27)
			{
				TotalObjetos = 10;
				TexturaZonas("TeraSafari");
				ObstaculosZona = 0;
			}
			else if (IdZona == 9)
			{
				TotalObjetos = 10;
				TexturaZonas("FrixCity");
				ObstaculosZona = 1;
			}
			else if (IdZona == 22)
			{
				TotalObjetos = 10;
				TexturaZonas("YellowRoute");
				ObstaculosZona = 1;
			}
			else if (IdZona == 10)
			{
				TotalObjetos = 10;
				TexturaZonas("ElectricCentral");
				ObstaculosZona = 1;
			}
			else if (IdZona == 11)
			{
				TotalObjetos = 10;
				TexturaZonas("MagicCastle");
				ObstaculosZona = 1;
			}
			else if (IdZona == 23)
			{
				TotalObjetos = 10;
				TexturaZonas("MagicGym");
				ObstaculosZona = 0;
			}
			else if (IdZona == 12)
			{
				TotalObjetos = 10;
				TexturaZonas("DojoGym");
				ObstaculosZona = 1;
			}
			else if (IdZona == 29)
			{
				TotalObjetos = 10;
				TexturaZonas("HighGym");
				ObstaculosZona = 0;
			}
			else if (IdZona == 13)
			{
				TotalObjetos = 10;
				TexturaZonas("HighMountain");
				ObstaculosZona = 1;
			}
			else if (IdZona == 24)
			{
				TotalObjetos = 10;
				TexturaZonas("MysteriousMountain");
				ObstaculosZona = 1;
			}
			else if (IdZona == 14)
			{
				TotalObjetos = 10;
				TexturaZonas("MysteriousCave");
				ObstaculosZona = 1;
			}
			else if (IdZona == 15)
			{
				TotalObjetos = 10;
				TexturaZonas("UltimateCity");
				ObstaculosZona = 0;
			}
			else if (IdZona == 25)
			{
				TotalObjetos = 10;
				TexturaZonas("UltimateForest");
				ObstaculosZona = 1;
			}
			else if (IdZona == 16)
			{
				TotalObjetos = 10;
				TexturaZonas("DarkForest");
				ObstaculosZona = 1;
			}
			else if (IdZona == 17)
			{
				TotalObjetos = 10;
				TexturaZonas("TerapetsLeague");
				ObstaculosZona = 1;
			}
			else if (IdZona == 18)
			{
				TotalObjetos = 10;
				TexturaZonas("Tera100Cup");
				ObstaculosZona = 1;
			}
			else if (IdZona == 26)
			{
				TotalObjetos = 10;
				TexturaZonas("MasterCup");
				ObstaculosZona = 1;
			}
			// Derived from the budget just chosen, for example 25 * 5 = 125 for zones 1 and 2.
			LongitudZonax = TotalObjetos * EspacioEntrePet;
			EstoyMuerto();
		}
	}

	/// <summary>
	/// Ignores NombreZona for loading: the map id and player cell come from saved prefs, defaulting
	/// to map 1 and the start cell when any of the three keys is missing. The zone preloaded is the
	/// one ZonesManager maps that map id to.
	/// </summary>
	public static void TexturaZonas(string NombreZona)
	{
		NombreZonaActual = NombreZona;
		int result;
		int result2;
		int result3;
		if (PlayerPrefs.HasKey("Terapets2MapaActual") && PlayerPrefs.HasKey("Terapets2CeldaX") && PlayerPrefs.HasKey("Terapets2CeldaY"))
		{
			result = PlayerPrefs.GetInt("Terapets2MapaActual");
			result2 = PlayerPrefs.GetInt("Terapets2CeldaX");
			result3 = PlayerPrefs.GetInt("Terapets2CeldaY");
		}
		else
		{
			result = 1;
			result2 = StartCeldaY;
			result3 = StartCeldaX;
		}
		int idZona = ZonesManager.GetIdZona(result);
		ZonaActual = idZona;
		Mapas.PreloadMapas(ZonaActual);
		MiMapa = Mapas.DameMapa(result);
		MiMapa.PintarMapa(false);
		GameObject gameObject = GameObject.Find("FondoTiles");
		PersonajePlayer = new Character(result2, result3);
	}

	/// <summary>
	/// Destroys every scene object in the pool and resets all 140 slots, not only those up to
	/// TotalObjetos.
	/// </summary>
	public static void BorrarPantallaAventura()
	{
		for (int i = 0; i < Enemigos.Length; i++)
		{
			if (Enemigos[i].Objeto != null)
			{
				UnityEngine.Object.Destroy(Enemigos[i].Objeto);
			}
			Enemigos[i] = new Enemigo(0, string.Empty, 0, null, 0f, 0f, estaActivo: false, new pet(), 0);
		}
	}

	/// <summary>
	/// Rolls a category: 0 explore pet, 1 rival, 2 object, 3 obstacle. Objects and obstacles are
	/// capped: the counter rises before the check, so with MaxObjetos 5 the fifth object roll (4 to
	/// 5) becomes an explore pet, allowing at most four objects. Obstacle rolls in zones without
	/// obstacles also become explore pets.
	/// </summary>
	public static void CrearEnemigoAleatorio(int i, int IdZona, int TiposDiferentes, int AgresivoPos)
	{
		int num = UnityEngine.Random.Range(0, TiposDiferentes);
		string tipo = string.Empty;
		int k = 0;
		// Aggression roll in 0..AgresivoPos-1; PintaEnemigo adds EnemigoAtaca only at 5 or more,
		// so with AgresivoPos of 5 or less nothing attacks.
		int ataca = UnityEngine.Random.Range(0, AgresivoPos);
		if (num == 2)
		{
			CurrentObjetos++;
			if (CurrentObjetos >= MaxObjetos)
			{
				num = 0;
			}
		}
		else if (num == 3 && ObstaculosZona > 0)
		{
			CurrentObstaculos++;
			if (CurrentObstaculos >= MaxObstaculos)
			{
				num = 0;
			}
		}
		else if (num == 3 && ObstaculosZona == 0)
		{
			num = 0;
		}
		if (num == 0)
		{
			tipo = "explore";
			currenpet = ZonesManager.getZonaWithID(IdZona).getPetZone("explore", 0);
			k = currenpet.id_pet;
		}
		else if (num == 1)
		{
			tipo = "fight";
			currenpet = ZonesManager.getZonaWithID(IdZona).getPetZone("fight", 0);
			k = currenpet.id_pet;
		}
		else if (num == 2)
		{
			tipo = "objeto";
			// Object texture id between 7 and 16, since the integer Range excludes its upper
			// bound.
			k = UnityEngine.Random.Range(7, 17);
			currenpet = new pet();
		}
		else if (num == 3)
		{
			tipo = "Obstaculo";
			k = UnityEngine.Random.Range(0, ObstaculosZona);
			currenpet = new pet();
		}
		// Slots are laid out evenly along the zone: slot 3 sits 15 units past the adventure
		// origin.
		float x = JuegoManager.Aventura_Position.x + i * (float)EspacioEntrePet;
		float z = UnityEngine.Random.Range(0, LongitudZonaz);
		Enemigos[i] = new Enemigo(i, tipo, k, null, x, z, estaActivo: true, currenpet, ataca);
	}

	/// <summary>
	/// Instantiates the prefab for the slot's Tipo, sets its texture, and names it "slot#id#kind"
	/// so that a hit can be traced back to its slot. Explore and rival slots with Ataca of 5 or
	/// more get EnemigoAtaca; a "malo" boss always does. After placement, only objects within 10
	/// units of the adventure origin on x are left active.
	/// </summary>
	public static void PintaEnemigo(Enemigo Enemigos)
	{
		float num = Enemigos.z + Ymin;
		if (Enemigos.Tipo == "explore")
		{
			Enemigos.Objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Enemigo"), new Vector3(Enemigos.x, num, 8f + Enemigos.z * ZBoost + JuegoManager.Aventura_Position.z), Quaternion.Euler(90f, 180f, 0f));
			Enemigos.Objeto.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + Enemigos.IdTipo);
			Enemigos.Objeto.transform.name = Enemigos.Id + "#" + Enemigos.IdTipo + "#explore";
			Personaje = GameObject.Find("ZonaAventura/Personaje");
			if (Enemigos.Ataca >= 5)
			{
				Enemigos.Objeto.AddComponent<EnemigoAtaca>();
			}
		}
		else if (Enemigos.Tipo == "fight")
		{
			Enemigos.Objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Enemigo"), new Vector3(Enemigos.x, num, 8f + Enemigos.z * ZBoost + JuegoManager.Aventura_Position.z), Quaternion.Euler(90f, 180f, 0f));
			Enemigos.Objeto.renderer.material.mainTexture = (Texture2D)Resources.Load("Rivales/Rival");
			Enemigos.Objeto.transform.name = Enemigos.Id + "#" + ZonaActual + "#fight";
			Personaje = GameObject.Find("ZonaAventura/Personaje");
			if (Enemigos.Ataca >= 5)
			{
				Enemigos.Objeto.AddComponent<EnemigoAtaca>();
			}
		}
		else if (Enemigos.Tipo == "objeto")
		{
			Enemigos.Objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Enemigo"), new Vector3(Enemigos.x, num, 8f + Enemigos.z * ZBoost + JuegoManager.Aventura_Position.z), Quaternion.Euler(90f, 180f, 0f));
			Enemigos.Objeto.renderer.material.mainTexture = (Texture2D)Resources.Load("Objetos/" + Enemigos.IdTipo);
			Enemigos.Objeto.transform.name = Enemigos.Id + "#" + Enemigos.IdTipo + "#objeto";
			Enemigos.Objeto.animation.Stop();
		}
		else if (Enemigos.Tipo == "malo")
		{
			Enemigos.Objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("EnemigoFinal"), new Vector3(Enemigos.x, num, 8f + Enemigos.z * ZBoost + JuegoManager.Aventura_Position.z), Quaternion.Euler(0f, 0f, 0f));
			Enemigos.Objeto.AddComponent<EnemigoAtaca>();
			// The zone's boss descriptor is '#'-separated: field 0 selects Rival, which takes its
			// texture name from field 4, or Elemento, which reads an RGB tint from fields 1 to 3.
			string[] array = JuegoManager.TipoEnemigoZona[ZonaActual].ToString().Split('#');
			if (array[0] == "Rival")
			{
				Enemigos.Objeto.transform.Find("ImgJefe").renderer.material.mainTexture = (Texture2D)Resources.Load("Rivales/" + array[4]);
				Enemigos.Objeto.transform.Find("ImgSombra").renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
				Enemigos.Objeto.transform.Find("ImgElemento").renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
				Enemigos.Objeto.transform.localScale = new Vector3(0.85f, 0.406f, 1f);
			}
			else if (array[0] == "Elemento")
			{
				Enemigos.Objeto.transform.Find("ImgElemento").renderer.material.color = new Color(float.Parse(array[1]), float.Parse(array[2]), float.Parse(array[3]));
			}
			Enemigos.Objeto.transform.name = Enemigos.Id + "#" + ZonaActual + "#malo";
		}
		else if (Enemigos.Tipo == "Obstaculo")
		{
			// Obstacle prefabs are numbered from 1 per zone folder, so variant 0 loads Obstaculo1.
			Enemigos.Objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("ZonasOffset/" + NombreZonaActual + "/Obstaculo" + (Enemigos.IdTipo + 1)), new Vector3(Enemigos.x, num, 8f + Enemigos.z * ZBoost + JuegoManager.Aventura_Position.z), Quaternion.Euler(90f, 180f, 0f));
			Enemigos.Objeto.transform.name = Enemigos.Id + "#" + Enemigos.IdTipo + "#Obstaculo";
		}
		if (Enemigos.Objeto.transform.position.x < JuegoManager.Aventura_Position.x - 10f || Enemigos.Objeto.transform.position.x > JuegoManager.Aventura_Position.x + 10f)
		{
			Enemigos.Objeto.SetActive(value: false);
		}
		else
		{
			Enemigos.Objeto.SetActive(value: true);
		}
	}

	/// <summary>
	/// Not cumulative: each call first restores the slot's logical x, then subtracts PosX, so
	/// passing the total scroll each frame keeps objects in place. For example, logical x 40 with
	/// PosX 35 gives 5, which lies inside the ±10 window and stays visible.
	/// </summary>
	public static void MoverEnemigos(float PosX)
	{
		for (int i = 0; i <= TotalObjetos; i++)
		{
			if (Enemigos[i].Objeto != null)
			{
				Vector3 position = Enemigos[i].Objeto.transform.position;
				position.x = Enemigos[i].x;
				Enemigos[i].Objeto.transform.position = position;
				Vector3 position2 = Enemigos[i].Objeto.transform.position;
				position2.x = Enemigos[i].Objeto.transform.position.x - PosX;
				Enemigos[i].Objeto.transform.position = position2;
				if (Enemigos[i].Objeto.transform.position.x < JuegoManager.Aventura_Position.x - 10f || Enemigos[i].Objeto.transform.position.x > JuegoManager.Aventura_Position.x + 10f)
				{
					Enemigos[i].Objeto.SetActive(value: false);
					// An object named exactly "Moneda" is destroyed through EliminaObjeto once it
					// leaves the view window.
					if (Enemigos[i].Objeto.transform.name == "Moneda")
					{
						EliminaObjeto(i);
					}
				}
				else
				{
					Enemigos[i].Objeto.SetActive(value: true);
				}
			}
		}
	}

	/// <summary>
	/// Counts live explore and rival slots in 0..TotalObjetos; objects, obstacles, coins and
	/// checkpoints are excluded.
	/// </summary>
	public static int ContarEnemigos()
	{
		int num = 0;
		for (int i = 0; i <= TotalObjetos; i++)
		{
			if (Enemigos[i].Objeto != null && (Enemigos[i].Tipo == "fight" || Enemigos[i].Tipo == "explore"))
			{
				num++;
			}
		}
		return num;
	}

	public static void RePosicionaEnemigo(int Id)
	{
		EliminaObjeto(Id);
	}

	public static void ActualizaEnemigoTemporal()
	{
		EliminaObjeto(EnemigoTemporal);
	}

	/// <summary>
	/// Frees the slot, and when no explore or rival pet is left it spawns three new ones in the
	/// current zone, so the zone always offers something to meet.
	/// </summary>
	public static void EliminaObjeto(int Id)
	{
		UnityEngine.Object.Destroy(Enemigos[Id].Objeto);
		Enemigos[Id].Objeto = null;
		Enemigos[Id].Activo = false;
		if (ContarEnemigos() < 1)
		{
			CrearEnemigoEn(3, ZonaActual);
		}
	}

	/// <summary>
	/// Writes slots 0..Cantidad-1, replacing whatever they held. Each pet is a 50/50 explore or
	/// rival, placed 10 + i * 5 units ahead of or behind the scrolled position and flipped to the
	/// other side when it falls past the zone end or at or before the origin. For example, with
	/// origin 0, scroll 0 and i = 0, behind gives -10, which is flipped to +10.
	/// </summary>
	public static void CrearEnemigoEn(int Cantidad, int Zona)
	{
		string tipo = string.Empty;
		int id_pet = 0;
		float x = 0f;
		float z = 0f;
		int num = 0;
		Personaje = GameObject.Find("ZonaAventura/Personaje");
		for (int i = 0; i < Cantidad; i++)
		{
			int num2 = UnityEngine.Random.Range(0, 2);
			if (num2 == 0)
			{
				tipo = "explore";
				currenpet = ZonesManager.getZonaWithID(Zona).getPetZone("explore", 0);
				id_pet = currenpet.id_pet;
			}
			else if (num2 == 1)
			{
				tipo = "fight";
				currenpet = ZonesManager.getZonaWithID(Zona).getPetZone("fight", 0);
				id_pet = currenpet.id_pet;
			}
			num = UnityEngine.Random.Range(0, 2);
			if (num == 0)
			{
				x = JuegoManager.Aventura_Position.x + BotonesZonaManager.OffsetX * MovimientoTerreno.MultiplicadorVelocidad + (10 + i * EspacioEntrePet);
			}
			else
			{
				x = JuegoManager.Aventura_Position.x + BotonesZonaManager.OffsetX * MovimientoTerreno.MultiplicadorVelocidad - (10 + i * EspacioEntrePet);
			}
			if (x >= JuegoManager.Aventura_Position.x + LongitudZonax)
			{
				x = JuegoManager.Aventura_Position.x + BotonesZonaManager.OffsetX * MovimientoTerreno.MultiplicadorVelocidad - (10 + i * EspacioEntrePet);
			}
			else if (x <= JuegoManager.Aventura_Position.x)
			{
				x = JuegoManager.Aventura_Position.x + BotonesZonaManager.OffsetX * MovimientoTerreno.MultiplicadorVelocidad + (10 + i * EspacioEntrePet);
			}
			z = UnityEngine.Random.Range(0, LongitudZonaz);
			// Ataca 0 means these spawned pets never get EnemigoAtaca.
			Enemigos[i] = new Enemigo(i, tipo, id_pet, null, x, z, estaActivo: true, currenpet, 0);
			PintaEnemigo(Enemigos[i]);
			// Reapplies the current scroll so the new object lines up with those already on
			// screen.
			MoverEnemigos(BotonesZonaManager.OffsetX * MovimientoTerreno.MultiplicadorVelocidad);
		}
	}

	public static void CrearMonedas(int Cantidad, int ValorMoneda)
	{
		int i = 0;
		for (int j = 0; j < Cantidad; j++)
		{
			// Scans upward from TotalObjetos to the first slot with no live object; if no free slot
			// exists before the array end, no more coins are created.
			for (i = TotalObjetos; i < Enemigos.Length && Enemigos[i].Objeto != null; i++)
			{
			}
			if (i >= Enemigos.Length)
			{
				break;
			}
			// Claiming the slot moves TotalObjetos up, which extends the range that MoverEnemigos
			// and ContarEnemigos cover.
			if (i < Enemigos.Length)
			{
				TotalObjetos = i;
			}
			// Integer rolls: world x 376 to 390, height 6 to 7, depth 26 to 38. The stored logical
			// x adds the rounded terrain position, while the object itself spawns at the raw x.
			float num = UnityEngine.Random.Range(376, 391);
			float y = UnityEngine.Random.Range(6, 8);
			float z = UnityEngine.Random.Range(26, 39);
			Enemigos[TotalObjetos] = new Enemigo(TotalObjetos, string.Empty, 0, null, num + Mathf.Round(MovimientoTerreno.PosicionX), z, estaActivo: true, new pet(), 0);
			Enemigos[TotalObjetos].Objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("MonedaZona"), new Vector3(num, y, z), Quaternion.Euler(0f, 0f, UnityEngine.Random.Range(0, 360)));
			// The coin's value is carried in its name, before the '#'.
			Enemigos[TotalObjetos].Objeto.transform.name = ValorMoneda + "#Moneda";
		}
	}

	/// <summary>
	/// Uses the same slot search as CrearMonedas, placing checkpoints at fixed height 2 and depth
	/// 38, spaced by espacio: three checks with spacing 20 sit at origin + 0, 20 and 40.
	/// </summary>
	public static void CrearChecks(int Cantidad, int Zona, float espacio)
	{
		int i = 0;
		for (int j = 0; j < Cantidad; j++)
		{
			for (i = TotalObjetos; i < Enemigos.Length && Enemigos[i].Objeto != null; i++)
			{
			}
			if (i >= Enemigos.Length)
			{
				break;
			}
			if (i < Enemigos.Length)
			{
				TotalObjetos = i;
			}
			float num = JuegoManager.Aventura_Position.x + j * espacio;
			float y = 2f;
			float z = 38f;
			Enemigos[TotalObjetos] = new Enemigo(TotalObjetos, string.Empty, 0, null, num, z, estaActivo: true, new pet(), 0);
			Enemigos[TotalObjetos].Objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("CheckPoint"), new Vector3(num, y, z), Quaternion.Euler(90f, 180f, 0f));
			Enemigos[TotalObjetos].Objeto.transform.name = "0#" + Zona + "#Check";
		}
	}

	public static void EstoyMuerto()
	{
	}

	/// <summary>
	/// Tiles are stored row by row: with VisibleAncho 15, cell (3, 2) is index 33. The drawn child
	/// is destroyed and "cid,cx,cy" is appended to the persisted '@'-separated list that TileActivo
	/// reads.
	/// </summary>
	public static void EliminarObjeto(int cx, int cy, int cid)
	{
		string text = string.Empty;
		GameObject gameObject = MiMapa.ObjetosTiles[cx + cy * MiMapa.VisibleAncho];
		UnityEngine.Object.Destroy(gameObject.transform.Find("ObjetoPintado").gameObject);
		if (PlayerPrefs.HasKey("AdventureOfTerapetsFinales"))
		{
			text = PlayerPrefs.GetString("AdventureOfTerapetsFinales");
			string text2 = text;
			text = text2 + "@" + cid + "," + cx + "," + cy;
		}
		else
		{
			text = cid + "," + cx + "," + cy;
		}
		PlayerPrefs.SetString("AdventureOfTerapetsFinales", text);
	}

	/// <summary>
	/// Returns true only when the exact (cid, cx, cy) triple was recorded by EliminarObjeto,
	/// meaning that object has already been removed; with no saved list it returns false.
	/// </summary>
	public static bool TileActivo(int cid, int cx, int cy)
	{
		string text = string.Empty;
		if (PlayerPrefs.HasKey("AdventureOfTerapetsFinales"))
		{
			text = PlayerPrefs.GetString("AdventureOfTerapetsFinales");
			string[] array = text.Split('@');
			for (int i = 0; i < array.Length; i++)
			{
				string[] array2 = array[i].Split(',');
				for (int j = 0; j < array2.Length; j++)
				{
					if (int.Parse(array2[0]) == cid && int.Parse(array2[1]) == cx && int.Parse(array2[2]) == cy)
					{
						return true;
					}
				}
			}
			return false;
		}
		return false;
	}
}
