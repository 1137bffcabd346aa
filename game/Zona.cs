/*
 * Describes one zone: its unlock requirement, a table of 50 possible wild pets and the items it
 * can drop, plus helpers that draw its buttons, planes and labels in the scene. Zonapermitida and
 * ponerZonas unlock a zone when the player's victories reach Needed and their distinct pets reach
 * getMinimoPets. getPetsZone filters the table by hour, map and encounter type and writes a
 * running weight total into each kept entry's Acumulado. getPetZone and getPetZoneFight draw a
 * number against those totals and hand a copy of the chosen pet to getWildPet, which sets its
 * level and may recolour it.
 */
using UnityEngine;
using System;

public class Zona : Behaviour {
	public int Id;
	public string Nombre;
	public int Needed;
	public int Fichas;
	public GameObject Plano_Fondo;
	public GameObject Plano_Explore;
	public GameObject Plano_Fight;
	public GameObject pret; //preview zone text
	public GameObject prit;
	/// <summary>
	/// An entry whose id is 0 counts as an empty slot; every constructor fills all slots with new
	/// PetsZona objects, so loops can read Pets[i].id without meeting null.
	/// </summary>
	public PetsZona[] Pets = new PetsZona[50];
	public bool ActualizaTxt = true;
	/// <summary>
	/// Looked up by name each time a Zona is constructed, so it holds whatever matching object is
	/// in the scene at that moment, or null.
	/// </summary>
	public GameObject kal = GameObject.Find("TextZones");
	public GameObject PlanoZona;
	public GameObject key = GameObject.Find("LlavesZonas");
	public GameObject Img_Llave;
	public int ZonaInicio;
	public int ZonaFin;
	private int Victori;
	private int Petsdiff;
	private int Rndpet1;
	private int Rndpet2;
	/// <summary>
	/// Comma-separated item ids read with int.Parse; the empty string means the zone has no items.
	/// </summary>
	public string ObjetosZona = string.Empty;

	public Zona()
	{
		for(int i=0;i<Pets.Length;i++){
			Pets[i] = new PetsZona();
		}
	}

	/// <summary>
	/// Pets gets its own array of the same length, filled with fresh entries, so the source
	/// zone's pets are left untouched.
	/// </summary>
	public Zona(Zona zone) {
		// Only these four fields are copied; ZonaInicio, ZonaFin, ObjetosZona and the other fields
		// keep their defaults or initializer values.
		Id = zone.Id;
		Nombre = zone.Nombre;
		Needed = zone.Needed;
		Fichas = zone.Fichas;
		Pets = new PetsZona[zone.Pets.Length];
		for(int i=0;i<Pets.Length;i++){
			Pets[i] = new PetsZona();
		}
	}

	public Zona(int id_zona)
	{
		for(int i=0;i<Pets.Length;i++){
			Pets[i] = new PetsZona();
		}
	}

	public Zona(int Id2, string Nombre2, int Needed2, int Fichas2, int Inicio = 0,int Fin = 0)
	{
		Id = Id2;
		Nombre = Nombre2;
		Needed = Needed2;
		Fichas = Fichas2;
		ZonaInicio = Inicio;
		ZonaFin = Fin;
		for(int i=0;i<Pets.Length;i++){
			Pets[i] = new PetsZona();
		}
	}

	private void CargarDatos(int id_zona)
	{
	}

	/// <summary>
	/// For example, Needed 30 and a divisor of 10 give 3, the number of distinct pets the player
	/// must own besides the victories.
	/// </summary>
	public int getMinimoPets()
	{
		return (int)(Mathf.Floor (Needed / JuegoManager.Divisor_Victorias_Pets));
	}

	public int contar_pets ()
	{
		int ret = 0;
		for (int i=0; i<this.Pets.Length; i++) {
			if(Pets[i].id != 0){
				ret++;
			}
		}
		return ret;
	}

	public int[] DrawSpriteZoneAlert(float x, float y, float z, float Ancho, float Alto)
	{
		Rndpet1 = UnityEngine.Random.Range(0 , contar_pets()-1);
		Rndpet2 = UnityEngine.Random.Range(0 , contar_pets()-1);
		if (Rndpet1 == Pets.Length) {
			Rndpet2 = Rndpet1 -1;
		} else {
			Rndpet2 = Rndpet1 +1;
		}
		if (Rndpet1 == 0) {
			Rndpet2 = Rndpet1 +1;
		} else {
			Rndpet2 = Rndpet1-1;
		}
		// By this point Rndpet2 is Rndpet1+1 when Rndpet1 is 0 and Rndpet1-1 otherwise, so the two
		// returned id_pet values come from neighbouring table entries.
		int[] ret = new int[2];
		ret[0] = Pets[Rndpet1].Pet.id_pet;
		ret[1] = Pets[Rndpet2].Pet.id_pet;
		return ret;
	}

	public void RemoveSpriteZone()
	{
		
	}


	/// <summary>
	/// Same unlock test as Zonapermitida, but on values passed in. An unlocked button (the child
	/// named ID+"#Zones") turns white with the botonok texture and plays its animation only when it
	/// is ZonesManager.UltimaZonaa. A locked one shows botonclose.
	/// </summary>
	private void ponerZonas(int f, GameObject Fondo, float x, float y, float z, int ID, int Petsdiff, int Victori, GameObject Botones)
	{
		if (Victori >= Needed && Petsdiff >= getMinimoPets())
		{
			Botones.transform.Find(""+ID+"#Zones").animation.Stop("BotonesZonas");
			Botones.transform.Find(""+ID+"#Zones").renderer.material.color = Color.white;
			Botones.transform.Find(""+ID+"#Zones").renderer.material.mainTexture = (Texture2D)Resources.Load("Zonas/botonok");
			if(ZonesManager.UltimaZonaa == ID){
				Botones.transform.Find(""+ID+"#Zones").animation.Play();
			}
		}
		else
		{
			Botones.transform.Find(""+ID+"#Zones").animation.Stop("BotonesZonas");
			Botones.transform.Find(""+ID+"#Zones").renderer.material.mainTexture = (Texture2D)Resources.Load("Zonas/botonclose");
		}
	}

	public int Zonapermitida()
	{
		int Victori = UsersManager.Player.victorias;
		int Petsdiff = UsersManager.Player.getnumberDistincPets();
		int minimoPets = getMinimoPets();
		int ret;
		// Example: Needed 30 and a minimum of 3 pets; a player with 35 victories but 2 distinct
		// pets gets 0.
		if(Victori >= Needed && Petsdiff >= minimoPets)
		{
			ret = 1;
		}
		else
		{
			ret = 0;
		}
		
		return ret;
	}

	public GameObject DrawPlane(float x, float y, float z, float Ancho, float Alto, string key)
	{
		
		GameObject plane = GameObject.CreatePrimitive(PrimitiveType.Plane);
		plane.transform.position = new Vector3( x, y, z);
		plane.transform.localScale = new Vector3(Ancho, 1,Alto);
		plane.transform.rotation = new Quaternion(0f,0.7f,-0.7f, 0f);
		plane.renderer.material.shader = Shader.Find ("Particles/Alpha Blended");
		plane.renderer.material.mainTexture = (Texture2D)Resources.Load(key);
		plane.name = Id + "#" +key;
		return plane;

	}

	/// <summary>
	/// Scale and rotation are copied from the scene object named "Mascota", so the new plane
	/// matches it; the texture comes from Resources under "Pets/"+key.
	/// </summary>
	public GameObject DrawExploreOrFight(float x, float y, float z, string key)
	{
		GameObject plane2 = GameObject.Find("Mascota");
		GameObject plane = GameObject.CreatePrimitive(PrimitiveType.Plane);
		plane.transform.position = new Vector3( x, y, z);
		plane.transform.localScale = new Vector3(plane2.transform.localScale.x ,1,plane2.transform.localScale.z);
		plane.transform.rotation = plane2.transform.rotation;
		plane.renderer.material.shader = Shader.Find ("Particles/Alpha Blended");
		plane.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + key);
		plane.name = Id + "#" + key;
		return plane;
	}

	public GameObject DrawPlaneZone(float x, float y, float z, string key)
	{
		GameObject plane2 = GameObject.Find("ScaleZona");
		GameObject plane = GameObject.CreatePrimitive(PrimitiveType.Plane);
		plane.transform.position = new Vector3( x, y, z);
		plane.transform.localScale = new Vector3(plane2.transform.localScale.x ,1,plane2.transform.localScale.z);
		plane.transform.rotation = plane2.transform.rotation;
		plane.renderer.material.shader = Shader.Find ("Particles/Alpha Blended");
		plane.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/" + key);
		plane.name = Id + "#" + key;
		return plane;
	}

	private void DebugZonas()
	{
		Debug.Log("--ZONA--> " + Nombre + " --CON ID--> " + Id + "  --NEEDED--> + " + Needed + "--FICHAS--> " + Fichas + "--PETS--> " + Pets);
	}

	/// <summary>
	/// Builds a standalone TextMesh named ntexto+"z" in the BD_Cartoon_Shout font; the renderer is
	/// given the font's material before the colour is applied to that material.
	/// </summary>
	public GameObject Ponertexto(string ntexto, float x, float y, float z, float xs, float ys, float zs, float r, float g, float b, float a)
	{
		GameObject textto = new GameObject(ntexto + "z");
		textto.AddComponent<TextMesh>();
		textto.AddComponent<MeshRenderer>();
		Font NewFont = (Font) Resources.Load("Fonts/BD_Cartoon_Shout");
		textto.GetComponent<TextMesh>().text = ntexto;
		textto.GetComponent<TextMesh>().font = NewFont;
		textto.renderer.material = NewFont.material;
		textto.renderer.material.color = new Color(r,g,b,a);
		textto.GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
		textto.transform.localScale = new Vector3 (xs, ys, zs);
		textto.transform.position = new Vector3 (x,y,z);
		return textto;
	}

	/// <summary>
	/// Needed is checked against the JuegoManager thresholds in rising bands, and higher bands give
	/// more pets. Random.Range(1,10000) yields 1 to 9999, so in a three-way band a value below 7000
	/// gives the top count, 7000 to 9499 the next, and the rest the lowest. Example: Needed between
	/// Victorias3Pets and Victorias4Pets with rndper 8000 gives 2. A Needed in no band keeps
	/// numpets at 1.
	/// </summary>
	public int getNumPetsFight()
	{
		int ret=0;
		int rndper = 0;
		int numpets = 1;
		if (this.Needed < JuegoManager.Victorias2Pets)
			numpets = 1;
		else if(this.Needed >= JuegoManager.Victorias2Pets && this.Needed < JuegoManager.Victorias3Pets)
		{
			rndper = UnityEngine.Random.Range(1,10000);
			if(rndper < 7500)
				numpets = 2;
			else
				numpets = 1;
		}
		else if(this.Needed >= JuegoManager.Victorias3Pets && this.Needed < JuegoManager.Victorias4Pets)
		{
			rndper = UnityEngine.Random.Range(1,10000);
			if(rndper < 7000)
				numpets = 3;
			else if(rndper < 9500)
				numpets = 2;
			else
				numpets = 1;
		}
		else if(this.Needed >= JuegoManager.Victorias4Pets && this.Needed < JuegoManager.Victorias5Pets)
		{
			rndper = UnityEngine.Random.Range(1,10000);
			if(rndper < 7000)
				numpets = 4;
			else if(rndper < 9500)
				numpets = 3;
			else
				numpets = 2;
		}
		else if(this.Needed >= JuegoManager.Victorias5Pets && this.Needed < JuegoManager.Victorias6Pets)
		{
			rndper = UnityEngine.Random.Range(1,10000);
			if(rndper < 7000)
				numpets = 5;
			else if(rndper < 9500)
				numpets = 4;
			else
				numpets = 3;
		}
		else if(this.Needed >= JuegoManager.Victorias6Pets && this.Needed < JuegoManager.Victorias5o6Pets)
		{
			rndper = UnityEngine.Random.Range(1,10000);
			if(rndper < 7000)
				numpets = 6;
			else if(rndper < 9500)
				numpets = 5;
			else
				numpets = 4;
		}
		else if(this.Needed >= JuegoManager.Victorias5o6Pets && this.Needed < JuegoManager.Victorias6o6Pets)
		{
			rndper = UnityEngine.Random.Range(1,10000);
			if(rndper < 5000)
				numpets = 6;
			else
				numpets = 5;
		}
		else if(this.Needed >= JuegoManager.Victorias6o6Pets)
			numpets = 6;
		
		ret = numpets;
		return ret;
	}
	
	/// <summary>
	/// Returns a new 50-slot array with the kept entries packed from index 0 and fresh empty
	/// entries after them. The kept entries are the same objects as in Pets, so a later call with
	/// another tipozona or map overwrites their Acumulado. Example: kept Pos values 10, 30 and 60
	/// give totals 10, 40 and 100.
	/// </summary>
	public PetsZona[] getPetsZone(int Id_Map=0, string tipozona="explore"){
		PetsZona[] ret = new PetsZona[50];
		for(int i=0;i<ret.Length;i++){
			ret[i] = new PetsZona();
		}
		
		int acum=0;
		int ac=0;
		// The hour on a 24-hour clock, as the tables write Hour_Min and Hour_Max; a pair such as
		// 18,06 runs past midnight.
		int hour = int.Parse(DateTime.Now.ToString("HH"));
		for(int i=0;i<this.Pets.Length;i++){ // Seleccionar las mascotas a las que puedo acceder
			// Both hour bounds are inclusive; when Hour_Min is above Hour_Max the window wraps, so
			// 18 and 6 admit 18 to 23 and 0 to 6.
			if(Pets[i].id != 0 && (Pets[i].Hour_Min <= Pets[i].Hour_Max ? hour >= Pets[i].Hour_Min && hour <= Pets[i].Hour_Max : hour >= Pets[i].Hour_Min || hour <= Pets[i].Hour_Max)){
				// An entry with Id_Map 0 appears on every map.
				if(Pets[i].Id_Map == 0 || Pets[i].Id_Map == Id_Map){
					// Explore keeps every entry except OnlyFight ones; any other tipozona keeps
					// every entry except OnlyExplore ones.
					if(tipozona=="explore"){
						if(!Pets[i].OnlyFight){
							ac += Pets[i].Pos;
							Pets[i].Acumulado = ac;
							ret[acum] = Pets[i];
							acum++;
						}
					}else{
						if(!Pets[i].OnlyExplore){
							ac += Pets[i].Pos;
							Pets[i].Acumulado = ac;
							ret[acum] = Pets[i];
							acum++;
						}
					}
				}
			}
		}
		
		return ret;
	}
	
	
	public pet getPetZoneConId(string tipozona, int id_pet, int level2){
		pet ret = new pet();
		
		pet CPet = PetsManager.DameMascota((id_pet));
		// level2 is passed as both bounds, so the level is fixed, though explore still takes a
		// quarter off in getWildPet.
		ret = this.getWildPet(tipozona, PetsManager.CopiaMascota(CPet), level2, level2);
		
		
		return ret;
	}
	
	public pet getPetZone(string tipozona, int Id_Map=0){
		
		PetsZona[] Pets2 = new PetsZona[50];
		for(int i=0;i<Pets2.Length;i++){
			Pets2[i] = new PetsZona();
		}
		Pets2 = getPetsZone(Id_Map, tipozona);
				
		int maxp=0;
		for(int i=0;i<Pets2.Length;i++){
			if (Pets2[i].id != 0 && Pets2[i].Acumulado > maxp) {
				maxp = Pets2[i].Acumulado;
			}
		}
		
		// The first entry whose total reaches rnd is chosen, so each pet's chance follows its
		// share of Pos. Example: totals 10, 40 and 100 with rnd 25 pick the second entry.
		int rnd = UnityEngine.Random.Range(1,maxp);
		
		for(int i=0;i<Pets2.Length;i++){
			if (rnd <= Pets2[i].Acumulado) {
				pet ret = new pet();
				int level;
				int level2;
				// Explore levels are raised to at least 1 and then to the pet's getMinPetLevel;
				// other encounters get only the getMinPetLevel floor.
				if(tipozona == "explore"){
					level=(int)Mathf.Round(Pets2[i].Level_Min);
					level2=(int)Mathf.Round(Pets2[i].Level_Max);
					
					if(level < 1)
						level = 1;
					if(level2 < 1)
						level2 = 1;
					
					
					if(level < Pets2[i].Pet.getMinPetLevel()){ // Si estamos EN Explore y el nivel es menor que el mínimo disponible para ese pokemon en ese momento de la historia
						level = Pets2[i].Pet.getMinPetLevel(); // Ponemos el minimo posible RPG
					}
					if(level2 < Pets2[i].Pet.getMinPetLevel()){ // Si estamos EN Explore y el nivel es menor que el mínimo disponible para ese pokemon en ese momento de la historia
						level2 = Pets2[i].Pet.getMinPetLevel(); // Ponemos el minimo posible RPG
					}
				}else{
					level=Pets2[i].Level_Min;
					level2=Pets2[i].Level_Max;
					if(level < Pets2[i].Pet.getMinPetLevel()){
						level = Pets2[i].Pet.getMinPetLevel(); // Ponemos el minimo posible RPG
					}
					if(level2 < Pets2[i].Pet.getMinPetLevel()){
						level2 = Pets2[i].Pet.getMinPetLevel(); // Ponemos el minimo posible RPG
					}
				}
				// getWildPet calls level-setting methods on the pet it receives, so it is handed
				// the result of PetsManager.CopiaMascota rather than the table's Pet.
				ret = this.getWildPet(tipozona,PetsManager.CopiaMascota(Pets2[i].Pet), level, level2);
				return ret;
			}
		}
		
		
		return null;
	}
	
	/// <summary>
	/// Returns the truncated integer averages of Level_Min and Level_Max over this zone's fight
	/// entries. Example: minimums 5, 6 and 8 give 19 / 3 = 6.
	/// </summary>
	public int[] GetNivelMedio(int Id_Map=0){
		PetsZona[] Pets2Fight = new PetsZona[50];
		for(int i=0;i<Pets2Fight.Length;i++){
			Pets2Fight[i] = new PetsZona();
		}
		Pets2Fight = getPetsZone(Id_Map,"fight");
		int TotalLevelMenor = 0;
		int TotalLevelMayor = 0;
		int Cont = 0;
		for (int i = 0; i < Pets2Fight.Length; i++)
		{
			if (Pets2Fight[i].id != 0  && !Pets2Fight[i].OnlyExplore)
			{
				Cont++;
				TotalLevelMenor += Pets2Fight[i].Level_Min;
				TotalLevelMayor += Pets2Fight[i].Level_Max;
			}
		}
		int[] ret = new int[2];
		ret[0] = TotalLevelMenor / Cont;
		ret[1] = TotalLevelMayor / Cont;
		
		return ret;
	}
	
	/// <summary>
	/// Explore draws a level, takes a quarter off and truncates: 10 becomes 7.5, stored as 7, and
	/// is raised to 1 if below. Explore always calls DameUnColor once and again on a rare draw;
	/// fight calls it only on a rare draw. The rare chance compares 0 to 99999 against the
	/// percentage times 1000, so 5 means 5000 in 100000.
	/// </summary>
	public pet getWildPet(string tipozona, pet thisPet, int Level_min, int Level_max){
		if(tipozona == "explore"){
			int level = UnityEngine.Random.Range(Level_min, Level_max);
			int level2 = (int)(level - (level*0.25f));
			if(level2 < 1){
				level2 = 1;
			}
			thisPet.DameUnColor();
			int randomPorcentpet = UnityEngine.Random.Range(0, 100000);
			if(randomPorcentpet < JuegoManager.PorcenatjeDePetsRarosExplore*1000){
				thisPet.DameUnColor();
			}
			
			thisPet.SetLevelAndExpWild(level2);
			thisPet.setAttacksPetLevel(thisPet.level);
			return thisPet;
		}else{
			int level = UnityEngine.Random.Range(Level_min, Level_max);
			int randomPorcentpet = UnityEngine.Random.Range(0, 100000);
			if(randomPorcentpet < JuegoManager.PorcenatjeDePetsRarosFight*1000){
				thisPet.DameUnColor();
			}
			thisPet.SetLevelAndExpWild(level);
			thisPet.setAttacksPetLevel(thisPet.level);
			return thisPet;
		}
	}



	/// <summary>
	/// Picks one id with equal chance: "4,9,12" yields 4, 9 or 12, since Unity's integer
	/// Random.Range excludes its upper bound. Returns -1 when ObjetosZona is empty.
	/// </summary>
	public int DameObjetoDeZonaEnInt(){
		if(ObjetosZona != String.Empty){
			string[] ids = ObjetosZona.Split(new char[]{','});
			int ran = UnityEngine.Random.Range(0,ids.Length);
			int idobjn = int.Parse(ids[ran]);
			return idobjn;
		}
		return -1;
	}
	
	/// <summary>
	/// Uses three fight lists: this zone's and those of the zones ZonesManager gives as next and
	/// previous. The item is chosen first from the merged item lists of all three. Then one zone is
	/// picked and a pet drawn from it by weight, as in getPetZone, and the item is attached only
	/// when one was found.
	/// </summary>
	public pet getPetZoneFight(int Id_Map=0) {
		PetsZona[] Pets2Fight = new PetsZona[50];
		PetsZona[] Pets2FightCerca1 = new PetsZona[50];
		PetsZona[] Pets2FightCerca2 = new PetsZona[50];
		PetsZona[] PetsListaSeleccionada = new PetsZona[50];
		for(int i=0;i<Pets2Fight.Length;i++){
			Pets2Fight[i] = new PetsZona();
			Pets2FightCerca1[i] = new PetsZona();
			Pets2FightCerca2[i] = new PetsZona();
			PetsListaSeleccionada[i] = new PetsZona();
		}
		Pets2Fight = getPetsZone(Id_Map,"fight");
		Zona ZonaFCerca = ZonesManager.Zonas [ZonesManager.getZonaFSiguiente(this.Id)];
		Zona ZonaFCerca2 = ZonesManager.Zonas [ZonesManager.getZonaFAnterior(this.Id)];
		string ObjetosZonaFCerca = ZonesManager.Zonas [ZonesManager.getZonaFSiguiente(this.Id)].ObjetosZona;
		string ObjetosZonaFreal = this.ObjetosZona;
		string ObjetosZonaFCerca2 = ZonesManager.Zonas [ZonesManager.getZonaFAnterior(this.Id)].ObjetosZona;
		// The next zone's list starts the string. This zone's list and the previous zone's
		// list are appended only when not empty, with commas only between non-empty lists.
		string ObjetosTotales = ObjetosZonaFCerca;
		if(ObjetosZonaFreal != String.Empty){
			ObjetosTotales += (ObjetosTotales != String.Empty ? "," : "") + ObjetosZonaFreal;
		}
		if(ObjetosZonaFCerca2 != String.Empty){
			ObjetosTotales += (ObjetosTotales != String.Empty ? "," : "") + ObjetosZonaFCerca2;
		}
		string[] ids = ObjetosTotales.Split(new char[]{','});
		int ran = UnityEngine.Random.Range(0,ids.Length);
		// Example: lists "3,7", "" and "9" merge to "3,7,9". When all three are empty, Split gives
		// one empty entry, so the check returns -1 instead of parsing it.
		int idobjn = ObjetosTotales != String.Empty ? int.Parse(ids[ran]) : -1;
		
		// These calls write Acumulado into the neighbour zones' own tables.
		Pets2FightCerca1 = ZonaFCerca.getPetsZone(Id_Map,"fight");
		Pets2FightCerca2 = ZonaFCerca2.getPetsZone(Id_Map,"fight");
		int maxp=0;
		int maxp2=0;
		int maxp3=0;
		for(int i=0;i<Pets2Fight.Length;i++){
			if (Pets2Fight[i].id != 0 && Pets2Fight[i].Acumulado > maxp) {
				maxp = Pets2Fight[i].Acumulado;
			}
		}
		for(int i=0;i<Pets2FightCerca1.Length;i++){
			if (Pets2FightCerca1[i].id != 0 && Pets2FightCerca1[i].Acumulado > maxp2) {
				maxp2 = Pets2FightCerca1[i].Acumulado;
			}
		}
		for(int i=0;i<Pets2FightCerca2.Length;i++){
			if (Pets2FightCerca2[i].id != 0 && Pets2FightCerca2[i].Acumulado > maxp3) {
				maxp3 = Pets2FightCerca2[i].Acumulado;
			}
		}
		// Range(0,3) returns 0, 1 or 2, so each zone is picked one time in three, whatever its
		// number of pets; maxp is switched to match the chosen list.
		int selectedzone = UnityEngine.Random.Range(0,3);
		if(selectedzone == 0){
			PetsListaSeleccionada = Pets2Fight;
		}else if(selectedzone == 1){
			PetsListaSeleccionada = Pets2FightCerca1;
			maxp = maxp2;
		}else if(selectedzone == 2){
			PetsListaSeleccionada = Pets2FightCerca2;
			maxp = maxp3;
		}
		
		int rnd = UnityEngine.Random.Range(1,maxp);
		
		for(int i=0;i<PetsListaSeleccionada.Length;i++){
			if (rnd <= PetsListaSeleccionada[i].Acumulado) {
				pet ret = new pet();
				int level = PetsListaSeleccionada[i].Level_Min;
				int level2 = PetsListaSeleccionada[i].Level_Max;
				if(level < PetsListaSeleccionada[i].Pet.getMinPetLevel()){
					level = PetsListaSeleccionada[i].Pet.getMinPetLevel(); // Ponemos el minimo posible RPG
				}
				if(level2 < PetsListaSeleccionada[i].Pet.getMinPetLevel()){
					level2 = PetsListaSeleccionada[i].Pet.getMinPetLevel(); // Ponemos el minimo posible RPG
				}
				ret = this.getWildPet("fight",PetsManager.CopiaMascota(PetsListaSeleccionada[i].Pet), level, level2);
				if(idobjn != -1)
					ret.AddObjectPet(ObjectsManager.GetObject(idobjn));
				return ret;
			}
		}
		
		
		return null;
	}
}
