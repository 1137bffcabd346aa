using UnityEngine;

/// <summary>
/// The player (or a battle enemy): pets, items, money, diamonds, wins and the saved game.
/// Pets holds every owned pet packed from slot 0 (an empty slot has id_pet 0); slots 0 to 5 are
/// the battle team. Objetos holds one slot per item id with its Quantity.
/// </summary>
public class User
{
	/// <summary>
	/// PlayerPrefs key of the saved game; UsersManager.UserExist and JuegoManager.estar test it.
	/// </summary>
	const string KeyPartida = "MascotasTerapets";
	/// <summary>
	/// EquipManager.misPets copies Pets slot by slot, so Pets is no longer than it (1000).
	/// </summary>
	const int MaximoPets = 1000;

	public pet[] Pets = new pet[MaximoPets];
	public Objeto[] Objetos = new Objeto[JuegoManager.CantidadMaximaObjectos];
	/// <summary>
	/// Library flags, indexed by species id: true once the player has owned that species.
	/// </summary>
	public bool[] BiblioPets = new bool[PetsManager.Pets.Length];

	public int currentpet = 0;
	public int currentpet2 = 0;

	public int dinero = 0;
	public int Fichas = 0;
	public int FichasDeTorneo = 0;
	public int victorias = 0;
	public int combates = 0;
	public int VictoriasMultiJugador = 0;

	// Multiplayer and battle side
	public string identificador_mutiplayer = string.Empty;
	public bool servidor = false;
	public bool isEnemy = false;

	public User () {
		for(int i = 0; i < Pets.Length; i++) {
			Pets[i] = new pet();
		}
		for(int i = 0; i < Objetos.Length; i++) {
			Objetos[i] = new Objeto();
		}
	}

	public pet getCurrentPet () {
		return Pets[currentpet];
	}

	public void changePet (int NumPet) {
		currentpet = NumPet;
	}

	/// <summary>
	/// Brings in the next team pet still alive.
	/// </summary>
	public void changeNexPet () {
		currentpet = getNextVivo();
	}

	/// <summary>
	/// First team slot (0 to 5) holding a live pet; 0 when none is alive.
	/// </summary>
	public int getNextVivo () {
		for(int i = 0; i < 6; i++) {
			if(Pets[i].id_pet != 0 && Pets[i].estaVivo()) {
				return i;
			}
		}
		return 0;
	}

	/// <summary>
	/// Live pets in the team (slots 0 to 5).
	/// </summary>
	public int getPetNumberVivos () {
		int vivos = 0;
		for(int i = 0; i < 6; i++) {
			if(Pets[i].id_pet != 0 && Pets[i].estaVivo()) {
				vivos++;
			}
		}
		return vivos;
	}

	/// <summary>
	/// 2v2: one of this side's two fighters (currentpet, currentpet2), at random among the live ones.
	/// </summary>
	public int getRandPet () {
		return PetLuchandoAleatorio(this);
	}

	/// <summary>
	/// 2v2: one of the other side's two fighters, at random among the live ones.
	/// </summary>
	public int getRandEnemyPet () {
		return PetLuchandoAleatorio(isEnemy ? BattleManager.usuario : BattleManager.Player2);
	}

	static int PetLuchandoAleatorio (User lado) {
		int otro = lado.currentpet2;
		if(otro >= 0 && lado.Pets[otro].id_pet != 0 && lado.Pets[otro].PS > 0 && (lado.getCurrentPet().PS <= 0 || Random.Range(0, 2) == 1)) {
			return otro;
		}
		return lado.currentpet;
	}

	/// <summary>
	/// Puts the pet in the first empty slot, records its species in the library and returns the
	/// slot (-1 when every slot is taken).
	/// </summary>
	public int addPet (pet NuevoPet) {
		for(int i = 0; i < Pets.Length; i++) {
			if(Pets[i].id_pet == 0) {
				Pets[i] = NuevoPet;
				ActivarPetBiblio(NuevoPet.id_pet);
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Takes the pet out of slot NumPet; the pets after it move up so the team stays packed.
	/// </summary>
	public void RemovePet (int NumPet) {
		for(int i = NumPet; i < Pets.Length - 1; i++) {
			Pets[i] = Pets[i + 1];
		}
		Pets[Pets.Length - 1] = new pet();
	}

	public bool TienePet (int IdPet) {
		return TienePetDameId(IdPet) != -1;
	}

	/// <summary>
	/// Slot of the last pet of species IdPet (the newest one), or -1.
	/// </summary>
	public int TienePetDameId (int IdPet) {
		for(int i = Pets.Length - 1; i >= 0; i--) {
			if(Pets[i].id_pet == IdPet && IdPet != 0) {
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Team position of a pet of species IdPet (the newest one, e.g. the one just caught).
	/// </summary>
	public int PosPetEquip (int IdPet) {
		return TienePetDameId(IdPet);
	}

	/// <summary>
	/// Species in the library (ever owned).
	/// </summary>
	public int getnumberDistincPets () {
		int total = 0;
		for(int i = 0; i < BiblioPets.Length; i++) {
			if(BiblioPets[i]) {
				total++;
			}
		}
		return total;
	}

	public int getnumberTotalPets () {
		int total = 0;
		for(int i = 0; i < Pets.Length; i++) {
			if(Pets[i].id_pet != 0) {
				total++;
			}
		}
		return total;
	}

	/// <summary>
	/// Pets that may play an event forcing types Tipo1 / Tipo2 (0 = not forced): those of either
	/// type, or every pet when neither is forced.
	/// </summary>
	public int DameListadoPetsDiferentesDeCero (int Tipo1, int Tipo2) {
		int total = 0;
		for(int i = 0; i < Pets.Length; i++) {
			pet p = Pets[i];
			if(p.id_pet != 0 && ((Tipo1 == 0 && Tipo2 == 0) || (Tipo1 != 0 && (p.type1 == Tipo1 || p.type2 == Tipo1)) || (Tipo2 != 0 && (p.type1 == Tipo2 || p.type2 == Tipo2)))) {
				total++;
			}
		}
		return total;
	}

	/// <summary>
	/// Heals every pet to full PS.
	/// </summary>
	public void CurateAllPets () {
		for(int i = 0; i < Pets.Length; i++) {
			if(Pets[i].id_pet != 0) {
				Pets[i].Curate();
			}
		}
	}

	public void ActivarPetBiblio (int IdPet) {
		BiblioPets[IdPet] = true;
	}

	/// <summary>
	/// Adds one of item IdObjeto: to its slot if the player has one, else to the first empty slot.
	/// </summary>
	public void AddObject (int IdObjeto) {
		int pos = TieneObjetoDameID(IdObjeto);
		if(pos == -1) {
			pos = TieneObjetoDameID(0);
			Objetos[pos] = new Objeto(ObjectsManager.GetObject(IdObjeto));
		}
		Objetos[pos].Quantity++;
	}

	/// <summary>
	/// Spends one of the item in slot NumObjeto.
	/// </summary>
	public void RestarObject (int NumObjeto) {
		Objetos[NumObjeto].Quantity--;
	}

	public bool TieneObjeto (int IdObjeto) {
		int pos = TieneObjetoDameID(IdObjeto);
		return pos != -1 && Objetos[pos].Quantity > 0;
	}

	/// <summary>
	/// Slot of item IdObjeto in Objetos, or -1.
	/// </summary>
	public int TieneObjetoDameID (int IdObjeto) {
		for(int i = 0; i < Objetos.Length; i++) {
			if(Objetos[i].Id == IdObjeto) {
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Uses the InGame item of slot NumObjeto on the pet of slot NumPet during a battle (effect in
	/// Caracter1: CureState,n / Revive / GetPS,n / CureAll) and spends it.
	/// </summary>
	public void usar_objeto (int NumPet, int NumObjeto) {
		pet p = Pets[NumPet];
		Objeto obj = Objetos[NumObjeto];
		if(obj.Caracter1 == "CureState") {
			if(p.stat == int.Parse(obj.Caracter2)) {
				p.setCurado();
			}
		} else if(obj.Caracter1 == "Revive") {
			p.Revive();
		} else if(obj.Caracter1 == "GetPS") {
			if(p.PS > 0) {
				p.sumarPS(int.Parse(obj.Caracter2));
			}
		} else if(obj.Caracter1 == "CureAll") {
			p.CureAll();
		}
		RestarObject(NumObjeto);
	}

	public void RestarDinero (int Cantidad) {
		dinero -= Cantidad;
	}

	public void RestarDiamantes (int Cantidad) {
		Fichas -= Cantidad;
	}

	/// <summary>
	/// Affinity lost while away: past JuegoManager.TiempoMinimoAfinidad hours between the two
	/// counts, each team pet loses CuantoBajamosPorHoraAlSegundoDia per further hour (not below 0),
	/// as Afinidad.VerAfinidad shows it; the save is then updated.
	/// </summary>
	public void RestarAfinidades (float TiempoInicial, float TiempoFinal) {
		float Diferencia = TiempoFinal - TiempoInicial;
		if(getnumberTotalPets() > 0 && Diferencia > JuegoManager.TiempoMinimoAfinidad) {
			int resta = (int)Mathf.Round((Diferencia - JuegoManager.TiempoMinimoAfinidad) * JuegoManager.CuantoBajamosPorHoraAlSegundoDia);
			for(int i = 0; i < 6; i++) {
				if(Pets[i].id_pet != 0) {
					Pets[i].Afinidad -= resta;
					if(Pets[i].Afinidad < 0) {
						Pets[i].Afinidad = 0;
					}
				}
			}
			SaveDataGamePrefs();
		}
	}

	/// <summary>
	/// Context sent with the leaderboard score: the team as "id:level" joined by '#'.
	/// </summary>
	public string CreateCadenaRankingContextGameCenter () {
		string cadena = string.Empty;
		for(int i = 0; i < 6; i++) {
			if(Pets[i].id_pet != 0) {
				cadena += (cadena == string.Empty ? string.Empty : "#") + Pets[i].id_pet + ":" + Pets[i].level;
			}
		}
		return cadena;
	}

	public void DebugUser () {
		Debug.Log("User victorias:" + victorias + " combates:" + combates + " dinero:" + dinero + " Fichas:" + Fichas + " pets:" + getnumberTotalPets() + " team:" + CreateCadenaRankingContextGameCenter());
	}

	/// <summary>
	/// Saves the player under KeyPartida as one string of parts joined by '#':
	/// "dinero,Fichas,victorias,combates,VictoriasMultiJugador,FichasDeTorneo", the items
	/// "id:cantidad,...", the library "id,...", then one part per pet (see PetACadena).
	/// </summary>
	public void SaveDataGamePrefs () {
		string cadena = dinero + "," + Fichas + "," + victorias + "," + combates + "," + VictoriasMultiJugador + "," + FichasDeTorneo + "#";
		string lista = string.Empty;
		for(int i = 0; i < Objetos.Length; i++) {
			if(Objetos[i].Id != 0 && Objetos[i].Quantity > 0) {
				lista += (lista == string.Empty ? string.Empty : ",") + Objetos[i].Id + ":" + Objetos[i].Quantity;
			}
		}
		cadena += lista + "#";
		lista = string.Empty;
		for(int i = 0; i < BiblioPets.Length; i++) {
			if(BiblioPets[i]) {
				lista += (lista == string.Empty ? string.Empty : ",") + i;
			}
		}
		cadena += lista;
		for(int i = 0; i < Pets.Length; i++) {
			if(Pets[i].id_pet != 0) {
				cadena += "#" + PetACadena(Pets[i]);
			}
		}
		PlayerPrefs.SetString(KeyPartida, cadena);
	}

	/// <summary>
	/// Loads the saved player into this one. Returns false, changing nothing, when there is no
	/// save or it cannot be read.
	/// </summary>
	public bool LoadDataGamePrefs () {
		if(!PlayerPrefs.HasKey(KeyPartida) || PlayerPrefs.GetString(KeyPartida) == string.Empty) {
			return false;
		}
		User leido = new User();
		try {
			string[] partes = PlayerPrefs.GetString(KeyPartida).Split("#"[0]);
			string[] datos = partes[0].Split(","[0]);
			leido.dinero = int.Parse(datos[0]);
			leido.Fichas = int.Parse(datos[1]);
			leido.victorias = int.Parse(datos[2]);
			leido.combates = int.Parse(datos[3]);
			leido.VictoriasMultiJugador = int.Parse(datos[4]);
			leido.FichasDeTorneo = int.Parse(datos[5]);
			int n = 0;
			foreach(string obj in partes[1].Split(","[0])) {
				if(obj != string.Empty) {
					string[] par = obj.Split(":"[0]);
					leido.Objetos[n] = new Objeto(ObjectsManager.GetObject(int.Parse(par[0])));
					leido.Objetos[n].Quantity = int.Parse(par[1]);
					n++;
				}
			}
			foreach(string id in partes[2].Split(","[0])) {
				if(id != string.Empty) {
					leido.BiblioPets[int.Parse(id)] = true;
				}
			}
			for(int i = 3; i < partes.Length; i++) {
				leido.Pets[i - 3] = CadenaAPet(partes[i]);
			}
		} catch(System.Exception e) {
			Debug.Log("Partida guardada ilegible: " + e.Message);
			return false;
		}
		Pets = leido.Pets;
		Objetos = leido.Objetos;
		BiblioPets = leido.BiblioPets;
		dinero = leido.dinero;
		Fichas = leido.Fichas;
		victorias = leido.victorias;
		combates = leido.combates;
		VictoriasMultiJugador = leido.VictoriasMultiJugador;
		FichasDeTorneo = leido.FichasDeTorneo;
		currentpet = 0;
		return true;
	}

	/// <summary>
	/// One pet as "id_pet,level,exp,PS,TOTAL_PS,AT,DF,VE,AT_EXP,DF_EXP,6 gen,6 esf,combates,
	/// victorias,Afinidad,Sexo,ColorCazado,held item id" and its five attack slots "id:pp:level".
	/// </summary>
	static string PetACadena (pet p) {
		int[] v = { p.id_pet, p.level, p.exp, p.PS, p.TOTAL_PS, p.AT, p.DF, p.VE, p.AT_EXP, p.DF_EXP,
			p.genPS, p.genAT, p.genDF, p.genVE, p.genAT_EXP, p.genDF_EXP,
			p.esfPS, p.esfAT, p.esfDF, p.esfVE, p.esfAT_EXP, p.esfDF_EXP,
			p.combates, p.victorias, p.Afinidad, p.Sexo, p.ColorCazado, p.ObjetoPet.Id };
		string cadena = v[0].ToString();
		for(int i = 1; i < v.Length; i++) {
			cadena += "," + v[i];
		}
		for(int k = 0; k < 5; k++) {
			Attack a = k < p.attacks.Length ? p.attacks[k] : null;
			cadena += a == null ? ",0:0:0" : "," + a.id + ":" + a.pp + ":" + a.level;
		}
		return cadena;
	}

	/// <summary>
	/// Rebuilds a pet from PetACadena: the species from PetsManager, then the saved values.
	/// </summary>
	static pet CadenaAPet (string cadena) {
		string[] c = cadena.Split(","[0]);
		int[] v = new int[28];
		for(int i = 0; i < v.Length; i++) {
			v[i] = int.Parse(c[i]);
		}
		pet p = PetsManager.DameMascota(v[0]);
		p.id_pet = v[0]; p.level = v[1]; p.exp = v[2]; p.PS = v[3]; p.TOTAL_PS = v[4];
		p.AT = v[5]; p.DF = v[6]; p.VE = v[7]; p.AT_EXP = v[8]; p.DF_EXP = v[9];
		p.genPS = v[10]; p.genAT = v[11]; p.genDF = v[12]; p.genVE = v[13]; p.genAT_EXP = v[14]; p.genDF_EXP = v[15];
		p.esfPS = v[16]; p.esfAT = v[17]; p.esfDF = v[18]; p.esfVE = v[19]; p.esfAT_EXP = v[20]; p.esfDF_EXP = v[21];
		p.combates = v[22]; p.victorias = v[23]; p.Afinidad = v[24]; p.Sexo = v[25]; p.ColorCazado = v[26];
		p.ObjetoPet = v[27] != 0 ? new Objeto(ObjectsManager.GetObject(v[27])) : new Objeto();
		p.attacks = new Attack[5];
		for(int k = 0; k < 5; k++) {
			string[] a = c[28 + k].Split(":"[0]);
			p.attacks[k] = int.Parse(a[0]) != 0 ? AttacksManager.DameAtaqueLevel(int.Parse(a[0]), int.Parse(a[2])) : new Attack();
			p.attacks[k].pp = int.Parse(a[1]);
		}
		return p;
	}
}
