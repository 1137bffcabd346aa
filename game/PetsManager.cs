using UnityEngine;

public partial class PetsManager {

	/// <summary>
	/// Species catalogue indexed by species id, 1 to 350 (the highest id the zone tables spawn);
	/// slot 0 holds a blank pet (id_pet 0).
	/// </summary>
	public static pet[] Pets = new pet[351];

	/// <summary>
	/// Fills the catalogue at start-up (JuegoManager.estar), after AttacksManager.loadataques and
	/// before any pet is looked up, from the rows in Especies (PetsEspecies.cs).
	/// </summary>
	public static void loadmascotas(){
		for(int i=0;i<Pets.Length;i++){
			Pets[i] = new pet();
		}
		foreach(string fila in Especies.Split("#"[0])){
			string[] c = fila.Split(","[0]);
			// Fields 2 to 14 are numbers; field 1 is the name.
			int[] v = new int[15];
			for(int i=2;i<v.Length;i++){
				v[i]=int.Parse(c[i]);
			}
			int id = int.Parse(c[0]);
			pet especie = new pet(id, c[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14]);
			for(int k=v.Length;k<c.Length;k++){
				string[] a = c[k].Split(":"[0]);
				especie.attackstotales[k-v.Length] = AttacksManager.DameAtaqueLevel(int.Parse(a[0]), int.Parse(a[1]));
			}
			especie.OrdenarAtakesTotates();
			Pets[id] = especie;
		}
	}

	/// <summary>
	/// Species in the catalogue.
	/// </summary>
	public static int getNumberPets(){
		int total=0;
		for(int i=0;i<Pets.Length;i++){
			if(Pets[i].id_pet!=0){
				total++;
			}
		}
		return total;
	}

	/// <summary>
	/// Egg hatch: a copy of a random species of type TipoId (0 = any type) and rarity RarezaId (0
	/// common to 4 secret, rolled by PulsoHuevo). Species carry no rarity of their own, so the
	/// candidates are ranked by exp_base and split into five equal bands, common = lowest. Modo
	/// "Random" is the only mode.
	/// </summary>
	public static pet DamePetAleatorio(int TipoId, int RarezaId, string Modo){
		System.Collections.Generic.List<pet> candidatos = new System.Collections.Generic.List<pet>();
		for(int i=1;i<Pets.Length;i++){
			if(Pets[i].id_pet!=0 && (TipoId==0 || Pets[i].type1==TipoId || Pets[i].type2==TipoId)){
				candidatos.Add(Pets[i]);
			}
		}
		candidatos.Sort((a,b)=>a.exp_base.CompareTo(b.exp_base));
		int desde=candidatos.Count*RarezaId/5;
		int hasta=candidatos.Count*(RarezaId+1)/5;
		if(hasta<=desde){
			hasta=desde+1;
		}
		return DameMascota(candidatos[UnityEngine.Random.Range(desde,hasta)].id_pet);
	}

	/// <summary>
	/// Returns a copy, so callers can change the pet without touching the shared entry in Pets;
	/// id_mascota must be a valid index into Pets.
	/// </summary>
	public static pet DameMascota(int id_mascota){
		pet devuelve_mascota = new pet();
		devuelve_mascota=CopiaMascota(Pets[id_mascota]);
		return devuelve_mascota;
	}

	/**Copia la mascota **/
	public static pet CopiaMascota(pet mascota){
		// Fields of value type are copied; arrays and scene objects (mascotas, petobject, plano,
		// Colores and the like) are assigned, so the copy shares them with the source.
		pet Micopia= new pet();
		//CopiaMascota
	     Micopia.nuevoatake= mascota.nuevoatake;
		 // Only slots holding an attack with a nonzero id are copied; the rest keep whatever the
		 // new pet starts with.
		 for (int j=0;j<mascota.attacks.Length;j++){
			if(mascota.attacks[j]!=null && mascota.attacks[j].id!=0){
				Micopia.attacks[j] = AttacksManager.CopiaAtaque(mascota.attacks[j]);
			}
		 }
		// Unlike the loop above there is no null check here, so every slot of attackstotales must
		// hold an object.
		for (int k=0;k<mascota.attackstotales.Length;k++){
			if(mascota.attackstotales[k].id!=0){
				Micopia.attackstotales[k] = AttacksManager.CopiaAtaque(mascota.attackstotales[k]);
			}
		}
		Micopia.Key= mascota.Key;
		Micopia.id_pet= mascota.id_pet;
		Micopia.Name= mascota.Name;
		Micopia.type1= mascota.type1;
		Micopia.type2=mascota.type2;
		Micopia.level= mascota.level;
		Micopia.PS= mascota.PS;
		Micopia.TOTAL_PS= mascota.TOTAL_PS;
		Micopia.AT= mascota.AT;
		Micopia.DF= mascota.DF;
		Micopia.VE= mascota.VE;
		Micopia.AT_EXP= mascota.AT_EXP;
		Micopia.DF_EXP= mascota.DF_EXP;
		Micopia.Afinidad= mascota.Afinidad;
		Micopia.Altura=mascota.Altura;
		Micopia.TOTAL_AT= mascota.TOTAL_AT;
		Micopia.TOTAL_DF= mascota.TOTAL_DF;
		Micopia.TOTAL_VE= mascota.TOTAL_VE;
		Micopia.TOTAL_AT_EXP= mascota.TOTAL_AT_EXP;
		Micopia.TOTAL_DF_EXP= mascota.TOTAL_DF_EXP;
		Micopia.PS_def=mascota.PS_def;
		Micopia.AT_def=mascota.AT_def;
		Micopia.DF_def=mascota.DF_def;
		Micopia.VE_def=mascota.VE_def;
		Micopia.AT_EXP_def=mascota.AT_EXP_def;
		Micopia.DF_EXP_def=mascota.DF_EXP_def;
		Micopia.exp_base=mascota.exp_base;
		Micopia.exp=mascota.exp;
		Micopia.evo_vel = mascota.evo_vel;
		Micopia.evolution_to=mascota.evolution_to;
		Micopia.evolution_level=mascota.evolution_level;
		Micopia.genPS=mascota.genPS;
		Micopia.genAT= mascota.genAT;
		Micopia.genDF= mascota.genDF;
		Micopia.genVE= mascota.genVE;
		Micopia.genAT_EXP= mascota.genAT_EXP;
		Micopia.genDF_EXP= mascota.genDF_EXP;
		Micopia.esfPS= mascota.esfPS;
		Micopia.esfAT= mascota.esfAT;
		Micopia.esfDF= mascota.esfDF;
		Micopia.esfVE= mascota.esfVE;
		Micopia.esfAT_EXP= mascota.esfAT_EXP;
		Micopia.esfDF_EXP= mascota.esfDF_EXP;
		Micopia.combates= mascota.combates;
		Micopia.victorias=mascota.victorias;
		Micopia.preyOptions= mascota.preyOptions;
		Micopia.mascotas = mascota.mascotas;
		Micopia.petobject = mascota.petobject;
		Micopia.plano= mascota.plano;
		Micopia.planot= mascota.planot;
		Micopia.equipplanepet = mascota.equipplanepet;
		Micopia.equipplanetype1=mascota.equipplanetype1;		
		Micopia.equipplanetype2 = mascota.equipplanetype2;
		Micopia.texto_nivel= mascota.texto_nivel;
		Micopia.texto_nivelmasc= mascota.texto_nivelmasc;
		Micopia.texto_Fondo = mascota.texto_Fondo;
		Micopia.position_in_stage = mascota.position_in_stage;
		Micopia.circle = mascota.circle;
		Micopia.stat = mascota.stat;
		Micopia.stat_name = mascota.stat_name;
		Micopia.stat_damage= mascota.stat_damage;	
		Micopia.stat_pos_damage = mascota.stat_pos_damage;
		Micopia.stat_pos_cure = mascota.stat_pos_cure ;
		Micopia.stat_pos_attack = mascota.stat_pos_attack;	
		Micopia.Sexo = mascota.Sexo;
		Micopia.ObjetoPet = mascota.ObjetoPet;
		Micopia.evolution_object = mascota.evolution_object;
		Micopia.Version = mascota.Version;
		Micopia.ColorCazado = mascota.ColorCazado;
		Micopia.Colores=mascota.Colores;
		return Micopia;
	}
}
