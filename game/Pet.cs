/*
 * Models one collectible pet: its species data, level-derived stats, experience, status condition,
 * held item and attack slots, plus helpers that draw it in the scene and resolve its turns in
 * battle. SetLevel and SetLevelAndExp recompute stats from the species template that
 * PetsManager.DameMascota returns, combined with this pet's gen and esf values. In battle, setFast
 * writes BattleManager.estado to pick who acts first. sendAttack or sendAttackMultiplayer then
 * computes damage into the defender's last_rest_ps, and restarLastPS later subtracts it from PS.
 * setEstado stores a status condition, and procesaEstado applies it each round and advances
 * BattleManager.estado. Evolution overwrites this object's species fields in place through
 * getNextEvo and setNextEvo.
 */
global using pet = Pet;
using UnityEngine;
using System.Collections;
using System;


public class Pet
{
	/// <summary>
	/// Species id. It is the resource key for the sprite ("Pets/"+id_pet) and the lookup key for
	/// PetsManager.DameMascota when stats are recomputed.
	/// </summary>
	public int id_pet=0;
	public	string Name; 
	public	int type1;
	public	int type2; 
	public	int level;
	/// <summary>
	/// Current health. TOTAL_PS is its maximum, set by SetLevel and SetLevelAndExp, and sumarPS,
	/// changeStat and Revive clamp or reset PS against it.
	/// </summary>
	public	int PS; 
	public	int TOTAL_PS; 
	/// <summary>
	/// Current battle stats. changeStat can raise or lower them during a fight, and the next
	/// SetLevel call overwrites them from the level formula.
	/// </summary>
	public	int AT; 
	public	int DF; 
	public	int VE;
	public	int AT_EXP;
	public	int DF_EXP;
	public	float Altura;
	/// <summary>
	/// changeStat reads these as the base for percentage raises. Nothing in this class assigns
	/// them, so they hold whatever the caller sets.
	/// </summary>
	public	int TOTAL_AT; 
	public	int TOTAL_DF; 
	public	int TOTAL_VE;
	public	int TOTAL_AT_EXP;
	public	int TOTAL_DF_EXP;
	/// <summary>
	/// Species base values. The stat formulas in SetLevel read the template's _def fields from
	/// PetsManager, not these copies.
	/// </summary>
	public	int PS_def; 
	public	int AT_def; 
	public	int DF_def; 
	public	int VE_def;
	public	int AT_EXP_def;
	public	int DF_EXP_def;
	/// <summary>
	/// exp_base scales the reward in getExperience. exp is the running total, compared with the
	/// getExpLevel thresholds.
	/// </summary>
	public	int exp_base;
	public	int exp;
	/// <summary>
	/// Selects the growth curve used by getExpLevel. Values 0 to 3 have formulas, and any other
	/// value gives a threshold of 0 at every level.
	/// </summary>
	public	int evo_vel;
	/// <summary>
	/// Species id of the next form, or 0 for none. evolution_level is the minimum level, and
	/// evolution_object is the held item id required, with 0 meaning no item is needed (see
	/// isNewEvolution).
	/// </summary>
	public	int evolution_to;
	public	int evolution_level;
	public	int evolution_object;
	/// <summary>
	/// Per-pet random values, each rolled in 0..30 by the template constructor. getNextEvo carries
	/// them into the evolved form, and the LevelUp items raise them one step at a time.
	/// </summary>
	public	int genPS; 
	public	int genAT;
	public	int genDF; 
	public	int genVE;
	public	int genAT_EXP;
	public	int genDF_EXP;
	/// <summary>
	/// Effort values. They start at 0 and are added into every stat formula next to the gen values.
	/// </summary>
	public	int esfPS; 
	public	int esfAT; 
	public	int esfDF; 
	public	int esfVE;
	public	int esfAT_EXP;
	public	int esfDF_EXP;
	public	int combates;
	public	int victorias;
	/// <summary>
	/// Capped at 100 by AddAfinidad. In sendAttack it raises damage by up to 25% for the player's
	/// side.
	/// </summary>
	public	int Afinidad;
	/// <summary>
	/// Five equipped slots, indexed by attackid in battle. setAttacksPetLevel replaces this array
	/// with a 100-slot one, so code that walks it checks for null.
	/// </summary>
	public Attack [] attacks = new Attack[5];
	public Attack [] attacksCapture;
	public Attack nuevoatake = new Attack();
	/// <summary>
	/// Learnable attacks, each carrying the level at which it becomes available. The level-based
	/// getters and getNewAttacksLevel read from here.
	/// </summary>
	public Attack [] attackstotales = new Attack[25];
	public	string Key;
	public	System.Array mascotas; 
	public	GameObject petobject;
	/// <summary>
	/// The last object created by DrawPlane, DrawPlaneFirstPet, DrawBox or DrawBoxFondo.
	/// ReloadSprite and DrawPetZone reuse it.
	/// </summary>
	public GameObject plano;
	public GameObject planot;
	private static GameObject PulsarTutorial;
	public GameObject equipplanepet;
	public GameObject equipplanetype1;
	public GameObject equipplanetype2;
	public GameObject texto_nivel;
	public GameObject texto_Info;
	public GameObject texto_nivelmasc;
	public GameObject texto_Fondo;
	private static string TextoOutGame;
	private static GameObject Cant;
	/// <summary>
	/// Which battle image this pet uses. 1 is BattleManager's current-pet image and 2 is the enemy
	/// image. ShowEntradaEffect also handles 3 and 4, while the other helpers leave their plane
	/// null for any value other than 1 or 2.
	/// </summary>
	public int position_in_stage;
	public System.Array circle;
	/// <summary>
	/// Current status condition, with 0 meaning none. stat_pos_damage and stat_pos_cure are
	/// percentage chances checked each round by procesaEstado, and stat_pos_attack is the chance of
	/// acting at all in sendAttack.
	/// </summary>
	public int stat;
	public string stat_name;
	public	int stat_damage; 
	public	int stat_pos_damage; 
	public	int stat_pos_cure; 
	public	int stat_pos_attack;
	public System.Collections.Hashtable preyOptions = new System.Collections.Hashtable();
	/// <summary>
	/// Health as displayed, which can lag behind PS. restarPS and sumarPS store the gap in
	/// lastdifference, and estaVivoBattle waits for this value to drain before reporting death.
	/// </summary>
	public float Show_PS;
	public float Show_AFINIDAD;
	public int Version;
	/// <summary>
	/// Index into the Colores list, or -1 when none has been picked. It is passed to CambiarColor
	/// whenever a sprite texture is loaded.
	/// </summary>
	public int ColorCazado;
	/// <summary>
	/// List of color indices separated by '@', from which DameUnColor picks one.
	/// </summary>
	public string Colores;
	/// <summary>
	/// Held item, where Id 0 means nothing is held. Its Categoria and Caracter1..4 strings drive
	/// the stat, status and power modifiers in setFast and sendAttack.
	/// </summary>
	public Objeto ObjetoPet = new Objeto();
	/// <summary>
	/// Damage computed by the last hit and not yet applied. restarLastPS subtracts it, and
	/// ShowInjuredEffect only plays when it is nonzero.
	/// </summary>
	public float last_rest_ps=0;
	public float lastdifference;
	/// <summary>
	/// 0 until SetLevelAndExpWild sets it to 1 or 2.
	/// </summary>
	public int Sexo;
	public bool GanaExperiencia;
	
	
	// 17 types of pet
	public static int type_Nothing = 0;
	
	/// <summary>
	/// Element type ids 1..17 (0 is no type). effecttype, stab and the special-attack checks
	/// compare against them, and they are also the resource key "Tipos/"+type for type icons.
	/// </summary>
	public static int type_Espiritual = 17;
	public static int type_Metal = 16;
	public static int type_Robot = 15;
	public static int type_Bionic = 14;
	public static int type_Poison = 13;
	public static int type_Psychic = 12;
	public static int type_Rock = 11; 
	public static int type_Bug = 10;
	public static int type_Air = 9;
	public static int type_Fighting = 8;
	public static int type_Ground = 7;
	public static int type_Ice = 6;
	public static int type_Grass = 5;
	public static int type_Electric = 4;
	public static int type_Water = 3;
	public static int type_Fire = 2;
	public static int type_Normal = 1;
	
	
	// creating a new pet by default
	public Pet () {
		// Builds an empty pet and fills every attacks and attackstotales slot with a fresh Attack,
		// so later code can read .id and .level without null checks. Stats and level stay at 0.
		id_pet = 0;
		Sexo=0;
		for(int i=0;i<this.attacks.Length;i++) {
			this.attacks[i] = new  Attack();
		}
		
		for(int i=0;i<this.attackstotales.Length;i++) {
			this.attackstotales[i] = new  Attack();
		}
		
		this.ObjetoPet = new Objeto();
		this.evolution_object= 0;
		Version=0;
		Altura=1;
		ColorCazado=-1;
		GanaExperiencia=false;
	
	}
	
	
	/// <summary>
	/// Builds a species template. It copies the base data and rolls the six gen values, while PS,
	/// TOTAL_PS, the battle stats and level stay 0 until SetLevel runs. With the default Colores,
	/// DameUnColor picks an index from 0 to 6.
	/// </summary>
	public Pet (int id_pet, string Name, int type1, int type2, int PS_def, int AT_def, int DF_def, int VE_def, int AT_EXP_def, int DF_EXP_def, int exp_base, int evo_vel, int evolution_to, int evolution_level, int evolution_object=0,int Version=0,float Altura=1,string Colores="0@1@2@3@4@5@6") {
		this.id_pet = id_pet;
		this.Name = Name;
		this.type1 = type1;
		this.type2 = type2;
		
		this.PS_def = PS_def;
		this.AT_def = AT_def;
		this.DF_def = DF_def;
		this.VE_def = VE_def;
		this.AT_EXP_def = AT_EXP_def;
		this.DF_EXP_def = DF_EXP_def;
		
		this.exp_base = exp_base;
		this.evo_vel = evo_vel;
		this.evolution_to = evolution_to;
		this.evolution_level = evolution_level;
		this.evolution_object= evolution_object;
		
		this.Version = Version;
		this.Altura= Altura;
		// The int overload of Random.Range excludes the upper bound, so each roll lands in 0..30.
		this.genPS = UnityEngine.Random.Range(0, 31); 
		this.genAT = UnityEngine.Random.Range(0, 31); 
		this.genDF = UnityEngine.Random.Range(0, 31); 
		this.genVE = UnityEngine.Random.Range(0, 31); 
		this.genAT_EXP = UnityEngine.Random.Range(0, 31);
		this.genDF_EXP = UnityEngine.Random.Range(0, 31);
		this.esfPS = 0;
		this.esfAT = 0;
		this.esfDF = 0;
		this.esfVE = 0;
		this.esfAT_EXP = 0;
		this.esfDF_EXP = 0;
		this.combates =0 ;
		this.victorias =0;
		
		this.ColorCazado =-1 ;
		this.Colores = Colores;
		this.Sexo=0;
		this.GanaExperiencia=false;
		
		this.ObjetoPet = new Objeto();
		
		// NEW ATTACKS
		for(int i=0;i<this.attacks.Length;i++) {
			this.attacks[i] = new  Attack();
		}
		
		for(int i=0;i<this.attackstotales.Length;i++) {
			this.attackstotales[i] = new  Attack();
		}
		
		this.ObjetoPet = new Objeto();
		
	}
	
	/// <summary>
	/// Like the default constructor, but fills attackstotales only when CargarAtaques is true.
	/// Otherwise its 25 slots stay null, so the methods that read attackstotales[i].id or .level
	/// need the array filled or replaced first, as getNextEvo does.
	/// </summary>
	public Pet (bool CargarAtaques) {
		this.id_pet = 0;
		this.Sexo=0;
		
		this.ObjetoPet = new Objeto();
		
		// NEW ATTACKS
		for(int i=0;i<this.attacks.Length;i++) {
			this.attacks[i] = new  Attack();
		}
		
		if(CargarAtaques) {
			for(int i=0;i<this.attackstotales.Length;i++) {
				this.attackstotales[i] = new  Attack();
			}
		}
		
		this.evolution_object= 0;
		Version=0;
		Altura=1;
		
		GanaExperiencia=false;
	
	}
	
	/// <summary>
	/// Adds and caps at 100, with no lower bound, so a negative amount can push the value below 0.
	/// Example: 95 + 10 gives 100.
	/// </summary>
	public int AddAfinidad(int cantidad) {
		this.Afinidad = this.Afinidad + cantidad;
		if(this.Afinidad >100) {
			this.Afinidad=100;
		}
		return this.Afinidad;
	}
	
	public void ReloadSprite() {
		// Needs plano to exist already, from one of the Draw methods. The texture is reloaded from
		// the current id_pet, which changes after evolution.
		plano.renderer.material.mainTexture = (Texture2D) Resources.Load("Pets/"+this.id_pet);
		plano.renderer.material.mainTexture = CambiarColor((UnityEngine.Texture2D)plano.renderer.material.mainTexture, ColorCazado,false);
	}
	
	// create a plane model in scene with pet image
	public GameObject DrawPlane (float x, float y, float z, float Ancho, float Alto, string key) {
		// Overwrites the plano field, so ReloadSprite and DrawPetZone then refer to this new
		// plane. The object is named after key.
		plano = GameObject.CreatePrimitive (PrimitiveType.Plane);
		plano.transform.position = new Vector3 (x,y,z);
		plano.transform.localScale = new Vector3 (Ancho,1,Alto);
		// Fixed orientation shared by DrawPlane, DrawBox, DrawBoxFondo and DrawPlaneWithoutSaving.
		plano.transform.rotation = new Quaternion (0, 0.7f,-0.7f,0);
		plano.renderer.material.shader = Shader.Find ("Particles/Alpha Blended");
		plano.renderer.material.mainTexture = (Texture2D) Resources.Load(key);
		// CambiarColor returns the texture it is given, so the texture stays as loaded.
		plano.renderer.material.mainTexture = CambiarColor((UnityEngine.Texture2D)plano.renderer.material.mainTexture, ColorCazado,false);
		plano.name = key;
		return plano;
	}
	
	/// <summary>
	/// Builds an invisible clickable plane. It uses the "trns" texture instead of the pet image and
	/// adds ShowMore_MinusPets. The name "FirstPet_"+key is what DestroySprite searches for.
	/// </summary>
	public GameObject DrawPlaneFirstPet (float x, float y, float z, float Rx, float Ry, float Rz, float Ancho, float Alto, string key) {
		plano = GameObject.CreatePrimitive (PrimitiveType.Plane);
		plano.transform.position = new Vector3 (x,y,z);
		plano.transform.localScale = new Vector3 (Ancho,1,Alto);
		plano.transform.rotation = Quaternion.Euler (Rx, Ry, Rz);
		plano.renderer.material.shader = Shader.Find ("Transparent/Diffuse");
		plano.renderer.material.mainTexture = (Texture2D) Resources.Load("trns");
		plano.AddComponent<ShowMore_MinusPets>();
		plano.name = "FirstPet_"+key;
		return plano;
	}
	
	public GameObject DrawBox (float x, float y, float z, float Ancho, float Alto, string key, int Arpos) {
		// A cube is used instead of a plane, and its name is the slot number Arpos, so callers
		// identify the box by position rather than by texture key.
		plano = GameObject.CreatePrimitive (PrimitiveType.Cube);
		plano.transform.position = new Vector3 (x,y,z);
		plano.transform.localScale = new Vector3 (Ancho,1,Alto);
		plano.transform.rotation = new Quaternion (0, 0.7f,-0.7f,0);
		
		plano.renderer.material.shader = Shader.Find ("Transparent/Diffuse");
		plano.renderer.material.mainTexture = (Texture2D) Resources.Load(key);
		plano.renderer.material.mainTexture = CambiarColor((UnityEngine.Texture2D)plano.renderer.material.mainTexture, ColorCazado,false);
		// Color components above 1 brighten the texture under the Transparent/Diffuse shader.
		plano.renderer.material.color= new Color (1.2f,1.2f,1.2f,1);
		
		plano.name = ""+Arpos;
		return plano;
	}
	
	public GameObject DrawBoxFondo (float x, float y, float z, float Ancho, float Alto, string key, string Name) {
		plano = GameObject.CreatePrimitive (PrimitiveType.Cube);
		plano.transform.position = new Vector3 (x,y,z);
		plano.transform.localScale = new Vector3 (Ancho,1,Alto);
		plano.transform.rotation = new Quaternion (0, 0.7f,-0.7f,0);
		plano.renderer.material.shader = Shader.Find ("Transparent/Diffuse");
		// Unlike DrawBox, the "Pets/" prefix is added here, so key is a bare species id.
		plano.renderer.material.mainTexture = (Texture2D) Resources.Load("Pets/"+key);
		plano.renderer.material.mainTexture = CambiarColor((UnityEngine.Texture2D)plano.renderer.material.mainTexture, ColorCazado,false);
		plano.renderer.material.color= new Color (1.2f,1.2f,1.2f,1);
		plano.name = Name;
		return plano;
	}
	
	public GameObject DrawPlaneWithoutSaving (float x, float y, float z, float Ancho, float Alto, string key) {
		// Works on a local object and leaves the plano field untouched, so type icons drawn
		// through DrawSpriteTipo do not replace the pet's plane reference.
		GameObject plano1;
		plano1 = GameObject.CreatePrimitive (PrimitiveType.Plane);
		plano1.transform.position = new Vector3 (x,y,z);
		plano1.transform.localScale = new Vector3 (Ancho,1,Alto);
		plano1.transform.rotation = new Quaternion (0, 0.7f,-0.7f,0);
		plano1.renderer.material.shader = Shader.Find ("Particles/Alpha Blended");
		plano1.renderer.material.mainTexture = (Texture2D) Resources.Load(key);
		plano1.renderer.material.mainTexture = CambiarColor((UnityEngine.Texture2D)plano1.renderer.material.mainTexture, ColorCazado,false);
		plano1.name = key;
		return plano1;
	}
	
	// check if pet is alive
	public bool estaVivo() {
		// PS is an int, so the rounding changes nothing: the pet is alive exactly when PS is above
		// 0.
		if(Mathf.Round(this.PS) > 0 ) {
			// alive
			return true;
		} else {
			// dead
			return false;
		}
	}
	
	/// <summary>
	/// Fraction of the way from the current level's threshold to the next, clamped at 1. Example
	/// with evo_vel 0 at level 10 (thresholds 1000 and 1331): exp 1165 gives 165/331 ≈ 0.5, and exp
	/// 1500 gives 1.
	/// </summary>
	public float CalcularPorcentajeExp() {
		int exper = exp;
		int LevelActualExperie = this.getExpLevel(level);
		int LevelSiguienteExperie = this.getExpLevel(level+1);
		float Porcentaje = ((exper*1.0f)-LevelActualExperie) / ((LevelSiguienteExperie*1.0f)-LevelActualExperie);
		if(Porcentaje > 1) { Porcentaje = 1; }
		return Porcentaje;
	}
	
	/// <summary>
	/// Same ratio for a given experience value, without the clamp. Example at level 10 with evo_vel
	/// 0: 1500 gives about 1.51, and values under 1000 give a negative result.
	/// </summary>
	public float CalcularPorcentajeExpSubiendo(int experiencia2) {
		int exper = experiencia2;
		int LevelActualExperie = this.getExpLevel(level);
		int LevelSiguienteExperie = this.getExpLevel(level+1);
		float Porcentaje = ((exper*1.0f)-LevelActualExperie) / ((LevelSiguienteExperie*1.0f)-LevelActualExperie);
		return Porcentaje;
	}
	
	/// <summary>
	/// Reports dead only when PS is below 1 and the displayed Show_PS has dropped under 10% of
	/// TOTAL_PS. Example: with TOTAL_PS 60 and PS 0, the pet still counts as alive while Show_PS is
	/// 6 or more.
	/// </summary>
	public bool estaVivoBattle() {
		if(Mathf.Round(this.PS) < 1 && this.Show_PS < (0.1f * TOTAL_PS)) {
			// dead
			return false;
		} else {
			// alive
			return true;
		}
	}
	
	public void Revive() {
		// Show_PS is reset as well, so the health bar jumps to full instead of animating.
		// setCurado clears any status and logs its own message before the revive text.
		this.Show_PS = this.TOTAL_PS;
		this.PS = this.TOTAL_PS;
		this.setCurado();
		
		string currenttext = IdiomaManager.GetText("Revivir");
		currenttext = currenttext.Replace("#PetName#", this.Name);
		BattleManager.sethistory(currenttext);
	}
	
	public void CureAll() {
		// Fainted pets (PS 0) are left unchanged. Otherwise health is filled and the status is
		// cleared through setCurado.
		if(PS > 0) {
			PS= TOTAL_PS;
			setCurado();
			
			string currenttext = IdiomaManager.GetText("Curado");
			currenttext = currenttext.Replace("#PetName#", this.Name);
			BattleManager.sethistory(currenttext);
		}
	}
	

	
	public GameObject DrawSprite (float x, float y, float z, float Ancho, float Alto) {
		// Draws through DrawPlane, so the new plane also becomes plano.
		GameObject petanwser = DrawPlane (x,y,z,Ancho,Alto, "Pets/"+this.id_pet);
		return petanwser;
	}
	
	// draw pet into plane with animation
	public GameObject DrawSpriteFirstPet (float x, float y, float z, float Rx,float Ry, float Rz, float Ancho, float Alto) {
		// The key is only the bare id. DrawPlaneFirstPet uses it for the object name and does not
		// load it as a texture.
		GameObject petanwser = DrawPlaneFirstPet (x,y,z,Rx,Ry,Rz,Ancho,Alto, ""+this.id_pet);
		return petanwser;
	}
	
	public GameObject DrawSpriteBox (float x, float y, float z, float Ancho, float Alto, int Arpos) {
		GameObject petanwser = DrawBox (x,y,z,Ancho,Alto, "Pets/"+this.id_pet, Arpos);
		return petanwser;
	}
	
	public GameObject DrawSpriteBlack (int x, int y, int z, float Ancho, float Alto) {
		// Darkens the sprite through the _TintColor property of the Particles/Alpha Blended shader
		// that DrawPlane sets.
		GameObject petanwser = DrawSprite (x,y,z,Ancho,Alto);
		petanwser.renderer.material.SetColor("_TintColor",Color.black);
		return petanwser;
	}
	
	public GameObject DrawSpritePetZone (float x, float y, float z) {
		// Returns DrawPetZone's result, which is the existing plano. Nothing new is drawn.
		GameObject petanwser =  DrawPetZone (x,y,z, ""+this.id_pet);
		return petanwser;
	}
	
	public GameObject DrawSpritePetZoneColor (float x, float y, float z) {
		// Same as DrawSpritePetZone.
		GameObject petanwser =  DrawPetZone (x,y,z, ""+this.id_pet);
		return petanwser;
	}
	
	public GameObject DrawSpritePetZoneBlack (int x, int y, int z) {
		// Tints whatever plane plano holds. A Draw method must have run first, or the result is
		// null.
		GameObject petanwser = DrawSpritePetZone (x,y,z);
		petanwser.renderer.material.SetColor("_TintColor",Color.black);
		return petanwser;
	}
	
	public GameObject DrawPetZone (float x, float y, float z, string key) {
		// Creates nothing: it returns the object currently in plano, which is null until one of
		// the Draw methods has run.
		return this.plano;
	}
	
	public GameObject DrawSpriteTipo (float x, float y, float z, float Ancho, float Alto, int tipo) {
		// tipo 1 draws the first type icon and tipo 2 the second. The result is null when that
		// type slot is 0 or tipo has another value.
		GameObject anwseer = null;
		if(tipo == 1 && this.type1 > 0) {
			anwseer = this.DrawPlaneWithoutSaving (x,y,z,Ancho,Alto, "Tipos/"+this.type1);
		} else if(tipo == 2 && this.type2 > 0) {
			anwseer = this.DrawPlaneWithoutSaving (x,y,z,Ancho,Alto, "Tipos/"+this.type2);
		}
		return anwseer;
	}
	
	public void DestroySprite (int NumPlano) {
		// Finds the object by the "FirstPet_" name that DrawPlaneFirstPet assigns. Nothing happens
		// if no such object exists.
		GameObject aTemp = GameObject.Find("FirstPet_"+NumPlano);
		if(aTemp != null) {
			JuegoManager.DestriurSpritesPet(aTemp);
		}
	}
	public GameObject Ponertextopet (string ntexto, float x, float y, float z, float xs, float ys, float zs, float r, float g, float b, float a) {
		// Builds a standalone TextMesh label in the BD_Cartoon_Shout font, centred on the given
		// position. The object name is the text plus "z".
		GameObject texts = new GameObject(ntexto+"z");
		texts.AddComponent<TextMesh>();
		texts.AddComponent<MeshRenderer>();
		Font myFont = (Font)Resources.Load("Fonts/BD_Cartoon_Shout");
		texts.GetComponent<TextMesh>().text = ntexto;
		texts.GetComponent<TextMesh>().font = myFont;
		texts.renderer.material = myFont.material;
		texts.renderer.material.color = new Color (r,g,b,a);
		texts.GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
		texts.transform.localScale = new Vector3 (xs,ys,zs);
		texts.transform.position = new Vector3(x, y, z);
		return texts;
	}



	public GameObject Ponertextopetmenu (string ntexto, float x, float y, float z, float xs, float ys, float zs, float r, float g, float b, float a, int idm, int ID_PET) {
	
		// The entry is filled from EquipManager.misPets[idm], not from this pet, and the object is
		// renamed to idm so it can be found by slot. The face's InfoVerFicha gets the same index.
		GameObject texts = JuegoManager.InstanciarMasPetsEquip(new Vector3 (x,y,z), idm, ntexto);
		texts.name  = ""+idm;
		int idd = EquipManager.misPets[idm].id_pet;
		texts.transform.Find("PetFace").renderer.material.mainTexture =  (Texture2D) Resources.Load("Caras/"+idd);
		texts.transform.Find("PetFace").renderer.material.mainTexture = CambiarColor((UnityEngine.Texture2D)texts.transform.Find("PetFace").renderer.material.mainTexture, EquipManager.misPets[idm].ColorCazado, false);

		texts.transform.Find("PetFace").GetComponent<InfoVerFicha>().PosPet=idm;

		Vector3 scalePSBar = texts.transform.Find("BaseVida").transform.localScale;
		// Health bar width as a fraction of maximum health. Example: PS 30 of 60 scales x to 0.5.
		scalePSBar.x =  EquipManager.misPets[idm].PS / (float)EquipManager.misPets[idm].TOTAL_PS;
		texts.transform.Find("BaseVida").transform.localScale = scalePSBar;

		Vector3 scaleEXPBar = texts.transform.Find("BaseExp").transform.localScale;
		// Experience bar width, clamped at 1 by CalcularPorcentajeExp.
		scaleEXPBar.x =  EquipManager.misPets[idm].CalcularPorcentajeExp();
		texts.transform.Find("BaseExp").transform.localScale = scaleEXPBar;
		
		texts.transform.Find("Nombre").GetComponent<TextMesh>().text = ntexto;
		texts.transform.Find("Level").GetComponent<TextMesh>().text = EquipManager.misPets[idm].level.ToString();
		texts.transform.Find("Tipo1").renderer.material.mainTexture = (Texture2D) Resources.Load("Tipos/"+EquipManager.misPets[idm].type1.ToString());
		texts.transform.Find("Tipo2").renderer.material.mainTexture = (Texture2D) Resources.Load("Tipos/"+EquipManager.misPets[idm].type2.ToString());
		return texts;
	}
	
	
	public int getExperience(string type) {
		// "fight" multiplies the reward by 1.5, and any other value, including "explore", by 1.
		float typeofbattle = 1f;
		if(type == "explore") {
			typeofbattle = 1f;
		} else if(type == "fight") {
			typeofbattle = 1.5f;
		} else {
			typeofbattle = 1f;
		}
		// Level brackets of four. Levels 1–4 give 1, and level 10 gives ceil(2.5) = 3.
		int evolutif = Mathf.CeilToInt(this.level / 4f);
		
		Debug.LogWarning (" Nivel : "+evolutif);
		Debug.LogWarning (" level : "+this.level);
		
		// Computed in float and floored, and the "* 1 / 1" has no effect. Example: exp_base 70 at
		// level 10 in a fight gives 70*3*1.5/7 = 45, or 30 when exploring.
		int exper = Mathf.FloorToInt(this.exp_base*evolutif*typeofbattle * 1 / 1 / 7);
		 
		return exper;
	}
	
	public void setNextEvoFacebook() {
		// Keeps the old id and level before evolving, so the posted action can name both forms.
		// The callback only logs the result or the error.
		int petbefo = this.id_pet;
		int levelbefo = this.level;
		this.setNextEvo ();
		int pettex = this.id_pet;
		
	 	Facebook.instance.graphRequest ("/me/adventureofterapets:evolve?terapet=http://www.games.example/terapets2/pet-"+pettex+".html&level_from="+levelbefo+"&terapet_from=http://www.games.example/terapets2/pet-"+petbefo+".html", Prime31.HTTPVerb.POST, (error, obj)=>{
			Debug.Log("graphRequest");
			if(error!=null) {
			Debug.Log ("ERROR COGER DATOS"+error);
		} else {
			Debug.Log("RESULT LOGGER");
			ResultLogger.logObject( obj );
		}
        });
	}
	public void setNextEvo() {
		// Does nothing when there is no next form. The fields are copied into this object, so
		// every existing reference to this pet sees the evolved species.
		if(this.evolution_to != 0) {
			Pet copia = this.getNextEvo();
			copia.SetLevel(this.level);
			
			this.id_pet = copia.id_pet;
			this.Name = copia.Name;
			
			this.PS= copia.PS;
			this.TOTAL_PS = copia.TOTAL_PS;
			this.AT = copia.AT;
			this.DF = copia.DF;
			this.VE = copia.VE;
			this.AT_EXP = copia.AT_EXP;
			this.DF_EXP = copia.DF_EXP;
			
			this.type1 = copia.type1;
			this.type2 = copia.type2;
			
			this.PS_def = copia.PS;
			this.AT_def = copia.AT;
			this.DF_def = copia.DF;
			this.VE_def = copia.VE;
			this.Altura=copia.Altura;
			this.Version = copia.Version;
			this.AT_EXP_def = copia.AT_EXP;
			this.DF_EXP_def = copia.DF_EXP;
			
			this.exp_base = copia.exp_base;
			this.evo_vel = copia.evo_vel;
			this.evolution_to = copia.evolution_to;
			this.evolution_level = copia.evolution_level;
			this.evolution_object = copia.evolution_object;
			// Assigns the array reference, so this pet now shares attackstotales with the object
			// PetsManager returned as the template.
			this.attackstotales = copia.attackstotales;
			this.ColorCazado = copia.ColorCazado;
			this.Colores = copia.Colores;
			
			// Marks the new species as unlocked in the player's library.
			UsersManager.Player.ActivarPetBiblio(this.id_pet);
		}
	}
	
	public Pet getNextEvo() {
		// Builds the next form at the current level from the template PetsManager.DameMascota
		// gives for evolution_to. It keeps this pet's gen and esf values, counters, held item and
		// colors, but exp is not copied.
		if(this.evolution_to != 0) {
			Pet copia = new Pet();
			Pet mnext = PetsManager.DameMascota(evolution_to);
			
			copia.id_pet = evolution_to;
			copia.Name = mnext.Name;
			// PS and TOTAL_PS both start at PS_def, so the SetLevel call below shifts PS by the
			// same amount as TOTAL_PS and the evolved pet ends at full health.
			copia.PS = mnext.PS_def;
			copia.TOTAL_PS = mnext.PS_def;
			copia.AT = mnext.AT_def;
			copia.DF = mnext.DF_def;
			copia.VE = mnext.VE_def;
			copia.AT_EXP= mnext.AT_EXP_def;
			copia.DF_EXP = mnext.DF_EXP_def;
			copia.Altura=mnext.Altura;
			copia.Version = mnext.Version;
			copia.combates = this.combates;
			copia.victorias = this.victorias;
			copia.type1 = mnext.type1;
			copia.type2 = mnext.type2;
			
			copia.PS_def = mnext.PS_def;
			copia.AT_def = mnext.AT_def;
			copia.DF_def = mnext.DF_def;
			copia.VE_def = mnext.VE_def;
			copia.AT_EXP_def = mnext.AT_EXP_def;
			copia.DF_EXP_def = mnext.DF_EXP_def;
			copia.exp_base = mnext.exp_base;
			copia.evo_vel = mnext.evo_vel;
			copia.evolution_to = mnext.evolution_to;
			copia.evolution_level = mnext.evolution_level;
			copia.evolution_object = mnext.evolution_object;
			copia.attackstotales = mnext.attackstotales;
			copia.genPS = this.genPS;
			copia.genAT = this.genAT;
			copia.genDF = this.genDF;
			copia.genVE = this.genVE;
			copia.genAT_EXP = this.genAT_EXP;
			copia.genDF_EXP = this.genDF_EXP;
			
			copia.esfPS = this.esfPS;
			copia.esfAT = this.esfAT;
			copia.esfDF = this.esfDF;
			copia.esfVE = this.esfVE;
			copia.esfAT_EXP = this.esfAT_EXP;
			copia.esfDF_EXP = this.esfDF_EXP;
			
			copia.level = this.level;
			copia.SetLevel(copia.level);
			
			copia.ObjetoPet = this.ObjetoPet;
			
			copia.ColorCazado = this.ColorCazado;
			copia.Colores = this.Colores;
			
			return copia;
		} else {
			// With no next form, this same object is returned rather than a copy.
			return this;
		}
	}
	
	public static void setFast(Pet pet1, Pet pet2, int attackid, int NumPetsPorLucha =-1) {
		// Sets BattleManager.estado to say which pet acts first, based on speed after held-item
		// effects. An equipped "Potenciador Caracteristicas" item with Caracter3 "VE" raises the
		// holder's speed when Caracter2 is "1", and otherwise lowers the opponent's, by Caracter4
		// percent rounded up. Example: speed 50 with a 20 raise becomes 60.
		int velocidad1 = pet1.VE;
		int velocidad2 = pet2.VE;
		if(pet1.ObjetoPet.Id!=0) {
			if(pet1.ObjetoPet.Categoria=="Equipar") { // objeto equipable
				if(pet1.ObjetoPet.Caracter1 == "Potenciador Caracteristicas") {
					if(pet1.ObjetoPet.Caracter2=="1") {
						if(pet1.ObjetoPet.Caracter3 == "VE") {
							velocidad1 += (int)Mathf.Ceil(velocidad1*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
						}
					} else {
						if(pet1.ObjetoPet.Caracter3 == "VE") {
							velocidad2 -= (int)Mathf.Ceil(velocidad2*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
						}
					}
				}
			}
		}
		
		if(pet2.ObjetoPet.Id!=0) {
			if(pet2.ObjetoPet.Categoria=="Equipar") { // objeto equipable
				if(pet2.ObjetoPet.Caracter1 == "Potenciador Caracteristicas") {
					if(pet2.ObjetoPet.Caracter2=="1") {
						if(pet2.ObjetoPet.Caracter3 == "VE") {
							velocidad2 += (int)Mathf.Ceil(velocidad2*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
						}
					} else {
						if(pet2.ObjetoPet.Caracter3 == "VE") {
							velocidad1 -= (int)Mathf.Ceil(velocidad1*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
						}
					}				
				}
			}
		}
		
		// Ties go to pet2. The "preattack" states are used whenever NumPetsPorLucha is given.
		if(velocidad1 > velocidad2) {
			if(NumPetsPorLucha == -1) {
				BattleManager.estado = "attacknow11";
			} else {
				BattleManager.estado = "preattacknow11";
			}
		} else {
			if(NumPetsPorLucha == -1) {
				BattleManager.estado = "attacknow21";
			} else {
				BattleManager.estado = "preattacknow21";
			}
		}
	}
	
	
	// type efect for pets get values of attack.
	
	public static float effecttype (int type1, int type2) {
		// Damage multiplier for an attack type against one defender type. Callers apply it once
		// per defender type and multiply the results: a Water attack on a Bionic/Metal pet gets
		// 2.5 * 0.25 = 0.625. A defender type of 0 or below gives 1, and an unlisted attack type
		// gives 1.
		if(type2 == Pet.type_Nothing || type2 < 0) {
			return 1;
		} else {
			if(type1 == Pet.type_Normal) {
				if(type2 == Pet.type_Normal) {
					return 1;
				} else if(type2 == Pet.type_Fire) {
					return 1;
				} else if (type2 == Pet.type_Water) { 
					return 1;
				}  else if (type2 == Pet.type_Electric) { 
					return 1;
				}  else if (type2 == Pet.type_Grass) { 
					return 1;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 1;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1;
				}  else if (type2 == Pet.type_Air) { 
					return 1;
				}  else if (type2 == Pet.type_Bug) { 
					return 2;
				} else if (type2 == Pet.type_Rock) { 
					return 1;
				} else if (type2 == Pet.type_Psychic) { 
					return 1;
				} else if (type2 == Pet.type_Poison) { 
					return 1;
				} else if (type2 == Pet.type_Bionic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Robot) { 
					return 0.5f;
				} else if (type2 == Pet.type_Metal) { 
					return 0.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Fire) {
				if(type2 == Pet.type_Normal) {
					return 1;
				} else if(type2 == Pet.type_Fire) {
					return 0.5f;
				} else if (type2 == Pet.type_Water) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Electric) { 
					return 1;
				}  else if (type2 == Pet.type_Grass) { 
					return 2;
				}  else if (type2 == Pet.type_Ice) { 
					return 2;
				}  else if (type2 == Pet.type_Ground) { 
					return 1;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1;
				}  else if (type2 == Pet.type_Air) { 
					return 1;
				}  else if (type2 == Pet.type_Bug) { 
					return 2;
				} else if (type2 == Pet.type_Rock) { 
					return 0.5f;
				} else if (type2 == Pet.type_Psychic) { 
					return 1;
				} else if (type2 == Pet.type_Poison) { 
					return 2;
				} else if (type2 == Pet.type_Bionic) { 
					return 2;
				} else if (type2 == Pet.type_Robot) { 
					return 2;
				} else if (type2 == Pet.type_Metal) { 
					return 0.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 2;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Water) {
				if(type2 == Pet.type_Normal) {
					return 1;
				} else if(type2 == Pet.type_Fire) {
					return 2;
				} else if (type2 == Pet.type_Water) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Electric) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Grass) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Ice) { 
					return 2;
				}  else if (type2 == Pet.type_Ground) { 
					return 2;
				}  else if (type2 == Pet.type_Fighting) { 
					return 2;
				}  else if (type2 == Pet.type_Air) { 
					return 1;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 1;
				} else if (type2 == Pet.type_Psychic) { 
					return 1;
				} else if (type2 == Pet.type_Poison) { 
					return 0.5f;
				} else if (type2 == Pet.type_Bionic) { 
					return 2.5f;
				} else if (type2 == Pet.type_Robot) { 
					return 2.5f;
				} else if (type2 == Pet.type_Metal) { 
					return 0.25f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 1.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Electric) {
				if(type2 == Pet.type_Normal) {
					return 2;
				} else if(type2 == Pet.type_Fire) {
					return 1;
				} else if (type2 == Pet.type_Water) { 
					return 2;
				}  else if (type2 == Pet.type_Electric) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Grass) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1;
				}  else if (type2 == Pet.type_Air) { 
					return 1;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 1;
				} else if (type2 == Pet.type_Psychic) { 
					return 1;
				} else if (type2 == Pet.type_Poison) { 
					return 1;
				} else if (type2 == Pet.type_Bionic) { 
					return 2;
				} else if (type2 == Pet.type_Robot) { 
					return 2;
				} else if (type2 == Pet.type_Metal) { 
					return 2;
				} else if (type2 == Pet.type_Espiritual) { 
					return 2;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Grass) {
				if(type2 == Pet.type_Normal) {
					return 1;
				} else if(type2 == Pet.type_Fire) {
					return 0.5f;
				} else if (type2 == Pet.type_Water) { 
					return 2;
				}  else if (type2 == Pet.type_Electric) { 
					return 2;
				}  else if (type2 == Pet.type_Grass) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Fighting) { 
					return 2;
				}  else if (type2 == Pet.type_Air) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Bug) { 
					return 0.5f;
				} else if (type2 == Pet.type_Rock) { 
					return 2;
				} else if (type2 == Pet.type_Psychic) { 
					return 1;
				} else if (type2 == Pet.type_Poison) { 
					return 0.5f;
				} else if (type2 == Pet.type_Bionic) { 
					return 1;
				} else if (type2 == Pet.type_Robot) { 
					return 1;
				} else if (type2 == Pet.type_Metal) { 
					return 0.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Ice) {
				if(type2 == Pet.type_Normal) {
					return 2;
				} else if(type2 == Pet.type_Fire) {
					return 0.5f;
				} else if (type2 == Pet.type_Water) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Electric) { 
					return 1;
				}  else if (type2 == Pet.type_Grass) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Ice) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Ground) { 
					return 1;
				}  else if (type2 == Pet.type_Fighting) { 
					return 2;
				}  else if (type2 == Pet.type_Air) { 
					return 2;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 1;
				} else if (type2 == Pet.type_Psychic) { 
					return 2;
				} else if (type2 == Pet.type_Poison) { 
					return 1;
				} else if (type2 == Pet.type_Bionic) { 
					return 1.5f;
				} else if (type2 == Pet.type_Robot) { 
					return 1;
				} else if (type2 == Pet.type_Metal) { 
					return 1.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 1.25f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Ground) {
				if(type2 == Pet.type_Normal) {
					return 0.5f;
				} else if(type2 == Pet.type_Fire) {
					return 1;
				} else if (type2 == Pet.type_Water) { 
					return 1;
				}  else if (type2 == Pet.type_Electric) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Grass) { 
					return 1;
				}  else if (type2 == Pet.type_Ice) { 
					return 2;
				}  else if (type2 == Pet.type_Ground) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1;
				}  else if (type2 == Pet.type_Air) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 0.5f;
				} else if (type2 == Pet.type_Psychic) { 
					return 2;
				} else if (type2 == Pet.type_Poison) { 
					return 2;
				} else if (type2 == Pet.type_Bionic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Robot) { 
					return 0.5f;
				} else if (type2 == Pet.type_Metal) { 
					return 0.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Fighting) {
				if(type2 == Pet.type_Normal) {
					return 2;
				} else if(type2 == Pet.type_Fire) {
					return 2;
				} else if (type2 == Pet.type_Water) { 
					return 1;
				}  else if (type2 == Pet.type_Electric) { 
					return 2;
				}  else if (type2 == Pet.type_Grass) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 1;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1;
				}  else if (type2 == Pet.type_Air) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 1;
				} else if (type2 == Pet.type_Psychic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Poison) { 
					return 1;
				} else if (type2 == Pet.type_Bionic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Robot) { 
					return 0.5f;
				} else if (type2 == Pet.type_Metal) { 
					return 0.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Air) {
				if(type2 == Pet.type_Normal) {
					return 2;
				} else if(type2 == Pet.type_Fire) {
					return 1;
				} else if (type2 == Pet.type_Water) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Electric) { 
					return 1;
				}  else if (type2 == Pet.type_Grass) { 
					return 1;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 1;
				}  else if (type2 == Pet.type_Fighting) { 
					return 2;
				}  else if (type2 == Pet.type_Air) { 
					return 2;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 1;
				} else if (type2 == Pet.type_Psychic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Poison) { 
					return 2;
				} else if (type2 == Pet.type_Bionic) { 
					return 1;
				} else if (type2 == Pet.type_Robot) { 
					return 1;
				} else if (type2 == Pet.type_Metal) { 
					return 0.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Bug) {
				if(type2 == Pet.type_Normal) {
					return 1;
				} else if(type2 == Pet.type_Fire) {
					return 1;
				} else if (type2 == Pet.type_Water) { 
					return 1;
				}  else if (type2 == Pet.type_Electric) { 
					return 2;
				}  else if (type2 == Pet.type_Grass) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 1;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1;
				}  else if (type2 == Pet.type_Air) { 
					return 1;
				}  else if (type2 == Pet.type_Bug) { 
					return 0.5f;
				} else if (type2 == Pet.type_Rock) { 
					return 1;
				} else if (type2 == Pet.type_Psychic) { 
					return 2;
				} else if (type2 == Pet.type_Poison) { 
					return 0.5f;
				} else if (type2 == Pet.type_Bionic) { 
					return 1;
				} else if (type2 == Pet.type_Robot) { 
					return 0.5f;
				} else if (type2 == Pet.type_Metal) { 
					return 1;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Rock) {
				if(type2 == Pet.type_Normal) {
					return 0.5f;
				} else if(type2 == Pet.type_Fire) {
					return 2;
				} else if (type2 == Pet.type_Water) { 
					return 1;
				}  else if (type2 == Pet.type_Electric) { 
					return 2;
				}  else if (type2 == Pet.type_Grass) { 
					return 2;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1;
				}  else if (type2 == Pet.type_Air) { 
					return 1;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 0.5f;
				} else if (type2 == Pet.type_Psychic) { 
					return 1;
				} else if (type2 == Pet.type_Poison) { 
					return 1;
				} else if (type2 == Pet.type_Bionic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Robot) { 
					return 0.5f;
				} else if (type2 == Pet.type_Metal) { 
					return 1;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Psychic) {
				if(type2 == Pet.type_Normal) {
					return 0.5f;
				} else if(type2 == Pet.type_Fire) {
					return 2;
				} else if (type2 == Pet.type_Water) { 
					return 2;
				}  else if (type2 == Pet.type_Electric) { 
					return 1;
				}  else if (type2 == Pet.type_Grass) { 
					return 1;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Fighting) { 
					return 2;
				}  else if (type2 == Pet.type_Air) { 
					return 2;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 1;
				} else if (type2 == Pet.type_Psychic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Poison) { 
					return 1;
				} else if (type2 == Pet.type_Bionic) { 
					return 2.5f;
				} else if (type2 == Pet.type_Robot) { 
					return 1;
				} else if (type2 == Pet.type_Metal) { 
					return 0.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 2;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Poison) {
				if(type2 == Pet.type_Normal) {
					return 0.5f;
				} else if(type2 == Pet.type_Fire) {
					return 2;
				} else if (type2 == Pet.type_Water) { 
					return 2;
				}  else if (type2 == Pet.type_Electric) { 
					return 2;
				}  else if (type2 == Pet.type_Grass) { 
					return 1;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 0.5f;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1;
				}  else if (type2 == Pet.type_Air) { 
					return 1;
				}  else if (type2 == Pet.type_Bug) { 
					return 0.5f;
				} else if (type2 == Pet.type_Rock) { 
					return 0.5f;
				} else if (type2 == Pet.type_Psychic) { 
					return 2;
				} else if (type2 == Pet.type_Poison) { 
					return 0.5f;
				} else if (type2 == Pet.type_Bionic) { 
					return 2;
				} else if (type2 == Pet.type_Robot) { 
					return 0.5f;
				} else if (type2 == Pet.type_Metal) { 
					return 0.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 1.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Bionic) {
				if(type2 == Pet.type_Normal) {
					return 1;
				} else if(type2 == Pet.type_Fire) {
					return 1.5f;
				} else if (type2 == Pet.type_Water) { 
					return 1.5f;
				}  else if (type2 == Pet.type_Electric) { 
					return 1.5f;
				}  else if (type2 == Pet.type_Grass) { 
					return 1.5f;
				}  else if (type2 == Pet.type_Ice) { 
					return 1.5f;
				}  else if (type2 == Pet.type_Ground) { 
					return 1.5f;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1.5f;
				}  else if (type2 == Pet.type_Air) { 
					return 1.5f;
				}  else if (type2 == Pet.type_Bug) { 
					return 1.5f;
				} else if (type2 == Pet.type_Rock) { 
					return 1.5f;
				} else if (type2 == Pet.type_Psychic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Poison) { 
					return 1.5f;
				} else if (type2 == Pet.type_Bionic) { 
					return 2;
				} else if (type2 == Pet.type_Robot) { 
					return 2;
				} else if (type2 == Pet.type_Metal) { 
					return 2;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Robot) {
				if(type2 == Pet.type_Normal) {
					return 2.5f;
				} else if(type2 == Pet.type_Fire) {
					return 1;
				} else if (type2 == Pet.type_Water) { 
					return 1;
				}  else if (type2 == Pet.type_Electric) { 
					return 0.25f;
				}  else if (type2 == Pet.type_Grass) { 
					return 1;
				}  else if (type2 == Pet.type_Ice) { 
					return 1;
				}  else if (type2 == Pet.type_Ground) { 
					return 1;
				}  else if (type2 == Pet.type_Fighting) { 
					return 1;
				}  else if (type2 == Pet.type_Air) { 
					return 1;
				}  else if (type2 == Pet.type_Bug) { 
					return 2.5f;
				} else if (type2 == Pet.type_Rock) { 
					return 2.5f;
				} else if (type2 == Pet.type_Psychic) { 
					return 2;
				} else if (type2 == Pet.type_Poison) { 
					return 1;
				} else if (type2 == Pet.type_Bionic) { 
					return 1;
				} else if (type2 == Pet.type_Robot) { 
					return 1;
				} else if (type2 == Pet.type_Metal) { 
					return 1;
				} else if (type2 == Pet.type_Espiritual) { 
					return 1f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Metal) {
				if(type2 == Pet.type_Normal) {
					return 2;
				} else if(type2 == Pet.type_Fire) {
					return 0.75f;
				} else if (type2 == Pet.type_Water) { 
					return 0.75f;
				}  else if (type2 == Pet.type_Electric) { 
					return 0.75f;
				}  else if (type2 == Pet.type_Grass) { 
					return 1;
				}  else if (type2 == Pet.type_Ice) { 
					return 2;
				}  else if (type2 == Pet.type_Ground) { 
					return 1;
				}  else if (type2 == Pet.type_Fighting) { 
					return 2;
				}  else if (type2 == Pet.type_Air) { 
					return 1;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 2;
				} else if (type2 == Pet.type_Psychic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Poison) { 
					return 1;
				} else if (type2 == Pet.type_Bionic) { 
					return 2;
				} else if (type2 == Pet.type_Robot) { 
					return 2;
				} else if (type2 == Pet.type_Metal) { 
					return 2;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 1;
				}
			} else if(type1 == Pet.type_Espiritual) {
				// In this row the final fallback returns 0.5 instead of 1, so any defender type
				// not listed above halves Espiritual damage.
				if(type2 == Pet.type_Normal) {
					return 1;
				} else if(type2 == Pet.type_Fire) {
					return 2;
				} else if (type2 == Pet.type_Water) { 
					return 2;
				}  else if (type2 == Pet.type_Electric) { 
					return 2;
				}  else if (type2 == Pet.type_Grass) { 
					return 2;
				}  else if (type2 == Pet.type_Ice) { 
					return 2;
				}  else if (type2 == Pet.type_Ground) { 
					return 2;
				}  else if (type2 == Pet.type_Fighting) { 
					return 2.5f;
				}  else if (type2 == Pet.type_Air) { 
					return 2;
				}  else if (type2 == Pet.type_Bug) { 
					return 1;
				} else if (type2 == Pet.type_Rock) { 
					return 2;
				} else if (type2 == Pet.type_Psychic) { 
					return 2.5f;
				} else if (type2 == Pet.type_Poison) { 
					return 2;
				} else if (type2 == Pet.type_Bionic) { 
					return 0.5f;
				} else if (type2 == Pet.type_Robot) { 
					return 0.5f;
				} else if (type2 == Pet.type_Metal) { 
					return 0.5f;
				} else if (type2 == Pet.type_Espiritual) { 
					return 0.5f;
				} else {
					return 0.5f;
				}
			} else {
				return 1;
			}
		}
	}
	
	// stab
	public static float stab (Pet pet1, int attackid) {
		// Same-type bonus of 1.5 when the attack's type matches either of the pet's types. A pet
		// with type2 0 also gets the bonus for an attack whose type is 0.
		if(pet1.attacks[attackid].type == pet1.type1 || pet1.attacks[attackid].type == pet1.type2) {
			return 1.5f;
		} else {
			return 1;
		}
	}
	
	public void ShowEffectAttak (int attackid) {
		// The enemy side's effect is shown with a 180-degree rotation. For positions other than 1
		// and 2, a null plane is passed to AttacksManager.
		Attack aatack = this.attacks[attackid];
		GameObject plane = null;
		int RotOrientation=0;
		if(this.position_in_stage == 1) {
			plane = BattleManager.viewbattlescene_currentpetimagen;
			RotOrientation=0;
		} else if(this.position_in_stage == 2) {
			plane = BattleManager.viewbattlescene_enemyimagen;
			RotOrientation=180;
		}
		
		AttacksManager.ShowEffectAttak(plane, aatack, RotOrientation);
	}
	
	public void ShowInjuredEffect () {
		// Plays only when a hit left pending damage. The "_Invert" variant of the clip is used on
		// the enemy side, and the clip is loaded and added on each call before playing once.
		if(this.last_rest_ps != 0) {
			int RotOrientation=0;
			GameObject plane = null;
			if(this.position_in_stage == 1) {
				plane = BattleManager.viewbattlescene_currentpetimagen;
				RotOrientation=0;
			} else if(this.position_in_stage == 2) {
				plane = BattleManager.viewbattlescene_enemyimagen;
				RotOrientation=180;
			}
			
			string animationname = "Herido 1";
			if(RotOrientation == 180) {
				animationname+="_Invert";
			}
			
			plane.animation.AddClip((AnimationClip) Resources.Load("Animaciones/Herido/"+animationname), animationname);
			plane.animation.Play(animationname);
			plane.animation.wrapMode = WrapMode.Once;
			plane.transform.rotation = Quaternion.Euler(0f, RotOrientation, 0f);
			
			GameObject mvplane = this.getPlanoBatalla();
			GameObject enviplane = this.getPlanoBatallaOtro();
			
			// The sound is attached to this pet's own battle image.
			SoundsManager.PlayEffectBattle("Fxmp3/Herido", mvplane);
		}
	}
	
	public void playSonidoMuerto () {
		// Plays the faint sound on this pet's battle image.
		GameObject mvplane = this.getPlanoBatalla();
		SoundsManager.PlayEffectBattle("Fxmp3/Muerto", mvplane);
	}
	
	
	public void playSonidoAtaque (int tipo=-1) {
		// A positive type selects the type-specific sound "Ataques/"+type, and anything else uses
		// the generic attack sound.
		GameObject mvplane = this.getPlanoBatalla();
		if(tipo>0) {
			SoundsManager.PlayEffectBattle("Ataques/"+tipo, mvplane);
		} else {
			SoundsManager.PlayEffectBattle("Fxmp3/Atake2", mvplane);
		}
	}
	
	// pet1 send attack pet2
	public static void sendAttack(Pet pet1, Pet pet2, int attackid) {
		// siEfecto becomes false when an attack with a status effect fails its roll. A zero-power
		// attack then also logs "NoEfectoAtaque".
		bool siEfecto=true;
		// Roll 0..99. A pet with a status acts only when the roll is at most stat_pos_attack: with
		// 30, that is 31 of the 100 possible rolls.
		int randomAttackPos = UnityEngine.Random.Range(0, 100);
		if(pet1.stat == 0 || (pet1.stat > 0 && randomAttackPos <= pet1.stat_pos_attack)) {
			// Reads from a copy of the attack, while PP is taken from the equipped original so the
			// use is kept.
			Attack llegaatake = AttacksManager.CopiaAtaque (pet1.attacks[attackid]);
			
			if(pet1.position_in_stage == 1 && BattleManager.tipozona != "multiplayer") {
				// Extra attack display only for the player's side outside multiplayer.
				Particulas.PrintAttacksExtra (llegaatake);
			}
			pet1.attacks[attackid].pp--;
			
			if(llegaatake.stat > 0) {
				int randomstat;
				// Status roll 0..99. A "Potenciador Estados" item on pet1 with Caracter2 "1" and a
				// matching status lowers the roll, and one on pet2 with "2" raises it. Example:
				// pos_stat 30, roll 40, pet1 item 15 gives 25, so the status lands.
				randomstat = UnityEngine.Random.Range(0, 100);
				
				// objetic effects : FACIL Y DIFICIL
				if(pet1.ObjetoPet.Id!=0) {
					if(pet1.ObjetoPet.Categoria=="Equipar") { // objeto equipable
						if(pet1.ObjetoPet.Caracter1 == "Potenciador Estados") {
							if(pet1.ObjetoPet.Caracter2 == "1") {
								if(int.Parse(pet1.ObjetoPet.Caracter3)== llegaatake.stat) {
									randomstat-=int.Parse(pet1.ObjetoPet.Caracter4);
								}
							}
						}
					}
				}
				
				if(pet2.ObjetoPet.Id!=0) {
					if(pet2.ObjetoPet.Categoria=="Equipar") { // objeto equipable
						if(pet2.ObjetoPet.Caracter1 == "Potenciador Estados") {
							if(pet2.ObjetoPet.Caracter2 == "2") {
								if(int.Parse(pet2.ObjetoPet.Caracter3)== llegaatake.stat) {
									randomstat+=int.Parse(pet2.ObjetoPet.Caracter4);
								}
							}
						}
					}
				}
				
				
				// A status equal to the one pet2 already has is not reapplied. A different status
				// replaces it.
				if((randomstat <= llegaatake.pos_stat) && llegaatake.stat != pet2.stat) {
					pet2.setEstado(llegaatake.stat, llegaatake.stat_name, llegaatake.stat_damage, llegaatake.stat_pos_damage, llegaatake.stat_pos_cure ,llegaatake.stat_pos_attack);
					float PosXiconstate=0;
					float PosYiconstate=0;
					GameObject petbevo=null;
					if(pet2.position_in_stage == 1) {
						petbevo = BattleManager.viewbattlescene_currentpetimagen;
					} else if(pet2.position_in_stage == 2) {
						petbevo = BattleManager.viewbattlescene_enemyimagen;
					}
					
					string prefab = llegaatake.stat_name+"Alert";
					
					// petbevo stays null unless pet2 is at position 1 or 2.
					Particulas.ShowStateText(prefab, petbevo.transform.position, Quaternion.Euler(0, 0, 0));
				} else {
					siEfecto=false;
				}
			}
			
			// These multipliers are fixed at 1 in this version of the formula.
			int EffectivenessLocal=1;
			int CurrentLevelLocal=1;
			int BonusLocal=1;
			int critical = 1;
			// Random spread 85..99 percent, applied near the end of the damage formula.
			int randomness = UnityEngine.Random.Range(85, 100);
			float tipoatake = Pet.stab (pet1, attackid);
			float typeefe1 = Pet.effecttype (llegaatake.type, pet2.type1);
			float typeefe2 = Pet.effecttype (llegaatake.type, pet2.type2);
			float afinidad;
			// Only the player's side, or either side in multiplayer, gets the affinity bonus.
			// Afinidad 100 gives 1.25 and 40 gives 1.1.
			if(pet1.position_in_stage == 1 || BattleManager.tipozona == "multiplayer") {
				afinidad = 1+ ((float)pet1.Afinidad/100) / 4;
			} else {
				afinidad=1;
			}

			// Held items modify these local copies only, so the stored stats are unchanged after
			// the hit. Reductions are clamped to at least 1 because DFP2 and DFP2_exp are divisors
			// below.
			int ATP1_exp = pet1.AT_EXP;
			int ATP1 = pet1.AT;
			int DFP2_exp = pet2.DF_EXP;
			int DFP2 = pet2.DF;
			
			if(pet1.ObjetoPet.Id!=0) {
				if(pet1.ObjetoPet.Categoria=="Equipar") { // objeto equipable
					if(pet1.ObjetoPet.Caracter1 == "Potenciador Caracteristicas") {
						if(pet1.ObjetoPet.Caracter2 == "1") {
							if(pet1.ObjetoPet.Caracter3 == "AT") {
								ATP1 += (int)Mathf.Ceil(ATP1*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
							} else if(pet1.ObjetoPet.Caracter3 == "AT_EXP") {
								ATP1_exp += (int)Mathf.Ceil(ATP1_exp*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
							}
						} else {
							if(pet1.ObjetoPet.Caracter3 == "DF") {
								DFP2 -= (int)Mathf.Ceil(DFP2*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
								if(DFP2<1) {
									DFP2=1;
								}
							} else if(pet1.ObjetoPet.Caracter3 == "DF_EXP") {
								DFP2_exp -= (int)Mathf.Ceil(DFP2_exp*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
								if(DFP2_exp<1) {
									DFP2_exp=1;
								}
							}
						}
					}
				}
			}
			if(pet2.ObjetoPet.Id!=0) {
				if(pet2.ObjetoPet.Categoria=="Equipar") { // objeto equipable
					if(pet2.ObjetoPet.Caracter1 == "Potenciador Caracteristicas") {
						if(pet2.ObjetoPet.Caracter2 == "1") {
							if(pet2.ObjetoPet.Caracter3 == "DF") {
								DFP2 += (int)Mathf.Ceil(DFP2*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
							} else if(pet2.ObjetoPet.Caracter3 == "DF_EXP") {
								DFP2_exp += (int)Mathf.Ceil(DFP2_exp*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
							}
						} else {
							if(pet2.ObjetoPet.Caracter3 == "AT") {
								ATP1 -= (int)Mathf.Ceil(ATP1*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
								if(ATP1<1) {
									ATP1=1;
								}
							} else if(pet2.ObjetoPet.Caracter3 == "AT_EXP") {
								ATP1_exp -= (int)Mathf.Ceil(ATP1_exp*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
								if(ATP1_exp<1) {
									ATP1_exp=1;
								}
							}
						}
					}
				}
			}
			
			// Attack power, changed by "Potenciador Ataques" items whose Caracter3 parses to the
			// attack's type: pet1's raises it when Caracter2 is "1", and pet2's lowers it, down to
			// at least 1, when Caracter2 is "2".
			int errof = llegaatake.power;
			if(pet1.ObjetoPet.Id!=0) {
				if(pet1.ObjetoPet.Categoria=="Equipar") { // objeto equipable
					if(pet1.ObjetoPet.Caracter1 == "Potenciador Ataques") {
						if(pet1.ObjetoPet.Caracter2 == "1") {
							if(int.Parse(pet1.ObjetoPet.Caracter3)== llegaatake.type) {
								errof += (int)Mathf.Ceil(errof*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
							}
						}
					}
				}
			}
			if(pet2.ObjetoPet.Id!=0) {
				if(pet2.ObjetoPet.Categoria=="Equipar") { // objeto equipable
					if(pet2.ObjetoPet.Caracter1 == "Potenciador Ataques") {
						if(pet2.ObjetoPet.Caracter2 == "2") {
							if(int.Parse(pet2.ObjetoPet.Caracter3)== llegaatake.type) {
								errof-=(int)Mathf.Ceil(errof*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
								if(errof<1) {
									errof=1;
								}
							}
						}
					}
				}
			}
			
			float restPs;
			// Zero-power attacks deal no damage. The listed types use AT_EXP against DF_EXP, and
			// every other type uses AT against DF.
			if(llegaatake.power != 0) {
				if(llegaatake.type == Pet.type_Fire || llegaatake.type == Pet.type_Water || llegaatake.type == Pet.type_Electric || llegaatake.type == Pet.type_Grass
				   || llegaatake.type == Pet.type_Psychic || llegaatake.type == Pet.type_Ice || llegaatake.type == Pet.type_Rock
				   || llegaatake.type == Pet.type_Espiritual) { // ataque especial
					// Integer math up to the 100 division, then float multipliers and ceiling.
					// Example: level 10, ATP1_exp 30, power 40, DFP2_exp 20 gives 6*30*40/20/50 =
					// 7, +2 = 9. With randomness 90, 9*90/100 = 8, then ×1.5 same-type bonus = 12.
					restPs = Mathf.CeilToInt((((2*pet1.level/5+2) * ATP1_exp * errof / DFP2_exp / 50 * EffectivenessLocal + 2) * CurrentLevelLocal * BonusLocal * critical * randomness / 100 ) * tipoatake * typeefe1 * typeefe2 * afinidad);
				} else { // ataque normal
					restPs = Mathf.CeilToInt((((2*pet1.level/5+2) * ATP1 * errof / DFP2 / 50 * EffectivenessLocal + 2) * CurrentLevelLocal * BonusLocal * critical * randomness / 100 ) * tipoatake * typeefe1 * typeefe2 * afinidad);
				}
			} else {
				restPs= 0;		
			}
			
			// The log shows the damage before it is applied.
			string currenttext;
			currenttext = IdiomaManager.GetText("EnviaAtake");
			currenttext = currenttext.Replace("#PetName#", pet1.Name+"");
			currenttext = currenttext.Replace("#AttackName#", IdiomaManager.GetText ("ATTACK"+llegaatake.id)+"");
			currenttext = currenttext.Replace("#AttackPower#", llegaatake.power+"");
			currenttext = currenttext.Replace("#RestPs#", Mathf.Round(restPs)+"");
			BattleManager.sethistory (currenttext);
			if(!siEfecto && llegaatake.power==0) {
				string currenttext2;
				currenttext2 = IdiomaManager.GetText("NoEfectoAtaque");
				currenttext2 = currenttext2.Replace("#PetName#", pet1.Name+"");
				BattleManager.sethistory(currenttext2);
			}
			
			// affect_who 1 changes pet1's own stats, and 2 changes pet2's.
			if(llegaatake.affect_who != 0) {
				string prehistory = IdiomaManager.GetText("UsaAtakePreHistory");
				prehistory = prehistory.Replace("#PetName#", pet1.Name+"");
				prehistory = prehistory.Replace("#AttackName#", IdiomaManager.GetText ("ATTACK"+llegaatake.id)+"");
				if(llegaatake.affect_who == 1) {
					pet1.changeStat(llegaatake, prehistory);
				} else if(llegaatake.affect_who == 2) {
					pet2.changeStat(llegaatake, prehistory);
				}
			}
			
			pet1.ShowEffectAttak (attackid);
			pet1.playSonidoAtaque (llegaatake.type);
			
			// Damage is not subtracted here. It is stored on pet2 for ShowInjuredEffect and for
			// restarLastPS to apply later.
			if(restPs!=0) {
				pet2.last_rest_ps = Mathf.CeilToInt(restPs);
			} else {
				pet2.last_rest_ps = 0;
			}
			
			// Moves the battle to the matching wait state and starts the timer used to show the
			// attack effect.
			if(BattleManager.estado == "attacknow21") {
				BattleManager.estado = "attacknow21Espera";
			} else if(BattleManager.estado == "attacknow11") {
				BattleManager.estado = "attacknow11Espera";
			} else if(BattleManager.estado == "attacknow12") {
				BattleManager.estado = "attacknow12Espera";
			} else if(BattleManager.estado == "attacknow22") {
				BattleManager.estado = "attacknow22Espera";
			}
			
			BattleManager.LastTime = JuegoManager.TiempoMaxMostrarAttackEffect;
		} else {
			// Path for a pet whose status stopped it from acting. The battle goes to the "Espera2"
			// states, the status name is logged, and its animation plays on the pet.
			if(BattleManager.estado == "attacknow21") {
				BattleManager.estado = "attacknow21Espera2";
			} else if(BattleManager.estado == "attacknow11") {
				BattleManager.estado = "attacknow11Espera2";
			} else if(BattleManager.estado == "attacknow12") {
				BattleManager.estado = "attacknow12Espera2";
			} else if(BattleManager.estado == "attacknow22") {
				BattleManager.estado = "attacknow12Espera2";
			}
			
			string currenttext;
			currenttext = IdiomaManager.GetText("NotCanAttack");
			currenttext = currenttext.Replace("#PetName#", pet1.Name+"");
			currenttext = currenttext.Replace("#AttackStado#", IdiomaManager.GetText("STAT"+pet1.stat));
			BattleManager.sethistory(currenttext);
			
			if(pet1.position_in_stage == 1) {
				Particulas.StateAnimation("Estado"+pet1.stat, BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0, 0, 0));
			} else if(pet1.position_in_stage == 2) {
				Particulas.StateAnimation("Estado"+pet1.stat, BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0, 0, 0));
			}
		}
	}
	
	public static void sendAttackMultiplayer(Pet pet1, Pet pet2, int attackid, int randomAttackPos, int randomstat, int Rnd) {
		// Same flow as sendAttack, but the caller passes in the action, status and spread rolls,
		// so the result depends only on the arguments and the current pet state. It has no
		// held-item modifiers, no affinity bonus (y is 1), no Espiritual special case, and it
		// always uses the generic attack sound.
		if(pet1.stat == 0 || (pet1.stat > 0 && randomAttackPos <= pet1.stat_pos_attack)) {
			Attack llegaatake = AttacksManager.CopiaAtaque (pet1.attacks[attackid]);
			
			if(pet1.position_in_stage == 1 && BattleManager.tipozona != "multiplayer") {
				Particulas.PrintAttacksExtra (llegaatake);
			}
			pet1.attacks[attackid].pp--;
			
			// The status needs a status attack, a passing roll and a status different from pet2's
			// current one.
			if(llegaatake.stat > 0 && (randomstat <= llegaatake.pos_stat) && llegaatake.stat != pet2.stat) {
				pet2.setEstado(llegaatake.stat, llegaatake.stat_name, llegaatake.stat_damage, llegaatake.stat_pos_damage, llegaatake.stat_pos_cure ,llegaatake.stat_pos_attack);
				float PosXiconstate=0;
				float PosYiconstate=0;
				GameObject petbevo=null;
				if(pet2.position_in_stage == 1) {
					petbevo = BattleManager.viewbattlescene_currentpetimagen;
				} else if(pet2.position_in_stage == 2) {
					petbevo = BattleManager.viewbattlescene_enemyimagen;
				}
				
				string prefab = llegaatake.stat_name+"Alert";
				
				Particulas.ShowStateText(prefab, petbevo.transform.position, Quaternion.Euler(0, 0,0));
			}
			
			int EffectivenessLocal=1;
			int CurrentLevelLocal=1;
			int BonusLocal=1;
			int critical = 1;
			
			float attackbonus= Pet.stab (pet1, attackid);
			float typeeffe1 = Pet.effecttype (llegaatake.type, pet2.type1);
			float typeeffe2 = Pet.effecttype (llegaatake.type, pet2.type2);
			int y=1;
			int restPs=0;
			if(llegaatake.power != 0) {
				// Numeric ids for Fire, Water, Electric, Grass, Psychic, Ice and Rock use AT_EXP
				// against DF_EXP.
				if(llegaatake.type == 2 || llegaatake.type == 3 || llegaatake.type == 4 || llegaatake.type == 5 || llegaatake.type == 12
				   || llegaatake.type == 6 || llegaatake.type == 11) { // ataque especial
					// restPs is an int here, so the float product is rounded up once with
					// CeilToInt. The result uses the same integer steps as the example in
					// sendAttack.
					restPs = Mathf.CeilToInt((((2*pet1.level/5+2) * pet1.AT_EXP * llegaatake.power / pet2.DF_EXP / 50 * EffectivenessLocal + 2) * CurrentLevelLocal * BonusLocal * critical * Rnd / 100 ) * attackbonus * typeeffe1 * typeeffe2 * y);
				} else { // ataque normal
					restPs = Mathf.CeilToInt((((2*pet1.level/5+2) * pet1.AT * llegaatake.power / pet2.DF / 50 * EffectivenessLocal + 2) * CurrentLevelLocal * BonusLocal * critical * Rnd / 100 ) * attackbonus * typeeffe1 * typeeffe2 * y);
				}
				
			} else {
				restPs=0;		
			}
			
			string currenttext;
			currenttext = IdiomaManager.GetText("EnviaAtake");
			currenttext = currenttext.Replace("#PetName#", pet1.Name+"");
			// The attack name comes from the attack's namee field instead of the localized
			// "ATTACK"+id text.
			currenttext = currenttext.Replace("#AttackName#", llegaatake.namee+"");
			currenttext = currenttext.Replace("#AttackPower#", llegaatake.power+"");
			currenttext = currenttext.Replace("#RestPs#", Mathf.Round(restPs)+"");
			BattleManager.sethistory (currenttext);
			
			if(llegaatake.affect_who != 0) {
				string prehistory = IdiomaManager.GetText("UsaAtakePreHistory");
				prehistory = prehistory.Replace("#PetName#", pet1.Name+"");
				prehistory = prehistory.Replace("#AttackName#", IdiomaManager.GetText ("ATTACK"+llegaatake.id)+"");
				if(llegaatake.affect_who == 1) {
					pet1.changeStat(llegaatake, prehistory);
				} else if(llegaatake.affect_who == 2) {
					pet2.changeStat(llegaatake, prehistory);
				}
			}
			
			// Attacks with no stat change (affect_how 0) also log a plain usage line.
			if(llegaatake.affect_how == 0) {
				string currenttext2;
				currenttext2 = IdiomaManager.GetText("UsaAtake");
				currenttext2 = currenttext2.Replace("#PetName#", pet1.Name+"");
				currenttext2 = currenttext2.Replace("#AttackName#", IdiomaManager.GetText ("ATTACK"+llegaatake.id)+"");
				BattleManager.sethistory(currenttext2);
			}
			
			pet1.ShowEffectAttak (attackid);
			pet1.playSonidoAtaque (-1);
			
			if(restPs!=0) {
				pet2.last_rest_ps = Mathf.CeilToInt(restPs);
			} else {
				pet2.last_rest_ps = 0;
			}
			
			if(BattleManager.estado == "attacknow21") {
				BattleManager.estado = "attacknow21Espera";
			} else if(BattleManager.estado == "attacknow11") {
				BattleManager.estado = "attacknow11Espera";
			} else if(BattleManager.estado == "attacknow12") {
				BattleManager.estado = "attacknow12Espera";
			} else if(BattleManager.estado == "attacknow22") {
				BattleManager.estado = "attacknow22Espera";
			}
			
			BattleManager.LastTime = JuegoManager.TiempoMaxMostrarAttackEffect;
		} else {
			if(BattleManager.estado == "attacknow21") {
				BattleManager.estado = "attacknow21Espera2";
			} else if(BattleManager.estado == "attacknow11") {
				BattleManager.estado = "attacknow11Espera2";
			} else if(BattleManager.estado == "attacknow12") {
				BattleManager.estado = "attacknow12Espera2";
			} else if(BattleManager.estado == "attacknow22") {
				BattleManager.estado = "attacknow12Espera2";
			}
			
			string currenttext;
			currenttext = IdiomaManager.GetText("NotCanAttack");
			currenttext = currenttext.Replace("#PetName#", pet1.Name+"");
			currenttext = currenttext.Replace("#AttackStado#", IdiomaManager.GetText("STAT"+pet1.stat));
			BattleManager.sethistory(currenttext);
			
			if(pet1.position_in_stage == 1) {
				Particulas.StateAnimation("Estado"+pet1.stat, BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0, 0, 0));
			} else if(pet1.position_in_stage == 2) {
				Particulas.StateAnimation("Estado"+pet1.stat, BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0, 0, 0));
			}
		}
	}
	
	public void restarPSRetrasado (int restPs) {
		// Subtracts immediately. The restPs passed in is taken as the damage amount.
		this.restarPS (restPs);
	}
	
	public void restarPSDespues () {
	}
	
	public int restarPS (float restPs) {
		// Truncates toward zero after subtracting: PS 50 minus 12.7 gives 37. The result is
		// clamped at 0, and the gap to Show_PS is kept for the health bar. The return value is
		// always 1.
		this.PS = (int) (this.PS - restPs);
		if(this.PS<0) {
			this.PS=0;
		}
		lastdifference = Show_PS -PS;
		return 1;
	}
	
	public void restarLastPS () {
		// Applies the damage stored by sendAttack and clears it, so a second call does nothing.
		this.restarPS ((int)last_rest_ps);
		this.last_rest_ps=0;
	}
	
	public void sumarPS (int restPs) {
		// Heals and clamps to TOTAL_PS, and stores the gap above Show_PS for the health bar.
		this.PS = this.PS + restPs;
		if(this.PS >= this.TOTAL_PS) {
			this.PS = this.TOTAL_PS;
		}
		lastdifference = PS-Show_PS;
	}
	
	public int ContarAttacks() {
		// Counts non-empty slots anywhere in attacks, skipping null entries and id 0.
		int cuantosataques = 0;
		for(int j = 0; j < this.attacks.Length; j++) {
			if(this.attacks[j] != null && this.attacks[j].id != 0) {
				cuantosataques++;
			}
		}
		return cuantosataques;
	}
	
	// get the index of attack array of the pet
	public int getRandAttack() {
		// The scored choice from getIaAttack is used only when BattleManager.tipozona is "fight".
		// Any other zone picks at random.
		int randumAttack;
		if(BattleManager.tipozona == "fight") {
			randumAttack = this.getIaAttack();
		} else {
			randumAttack = this.getRandomAttack();
		}
		return randumAttack;
	}
	
	public int getRandomAttack() {
		// Index in [0, count), which only lands on filled slots when those slots are packed at the
		// start of attacks. With no attacks, Range(0, 0) returns 0.
		int cuantosataques = 0;
		int randumAttack = UnityEngine.Random.Range(0, this.ContarAttacks());
		return randumAttack;
	}
	
	// get pc attack
	public int getIaAttack() {
		// Scores every slot and returns the index of the highest score. Damaging attacks score
		// higher against the usuario side's pet types, power and affect_how add to the score, and
		// a random 0.5–1 is added. Stat-change attacks score 0 when the comparison below says they
		// are not useful.
		float []attacPoints = new float[this.attacks.Length];
		int randumAttack = 0;
		
		Pet yourPet;
		Pet enemyPet;
		if(BattleManager.NumPetsPorLucha > 1) {
			// With more than one pet per side, the fighting pets are picked by the PetQueLucha2
			// and PetQueLucha4 indices instead of the current pets.
			yourPet = BattleManager.usuario.Pets[	BattleManager.PetQueLucha2 ];
			enemyPet = BattleManager.Player2.Pets[	BattleManager.PetQueLucha4 ];
		} else {
			yourPet = BattleManager.usuario.getCurrentPet();
			enemyPet =BattleManager.Player2.getCurrentPet() ;
		}
		
		
		for(int j = 0; j < this.attacks.Length; j++) {
			
			if(this.attacks[j] != null && this.attacks[j].id != 0) { 
				if(this.attacks[j].affect_how == 0) { 
					if(this.attacks[j].power > 0) {
						// 1 plus the type multiplier against each of the usuario pet's types.
						// Example: Fire into Grass with no second type gives 1 + 2 + 1 = 4.
						attacPoints[j] =  1 + effecttype(this.attacks[j].type, yourPet.type1) + effecttype(this.attacks[j].type, yourPet.type2);
					} else {
						attacPoints[j] =  1;
					}
				} else {
					attacPoints[j] =  1;
				}
				
				// more power, better
				attacPoints[j] += this.attacks[j].power * 0.02f;
				// more probability, better
				attacPoints[j] += this.attacks[j].affect_how * 0.03f;
				
				// status effects when have healthy
				if(BattleManager.usuario.getCurrentPet().stat == 0 && this.attacks[j].power == 0) {
					// Status-only attacks gain 0.1 per point of status chance, but only while the
					// usuario side's current pet has no status.
					attacPoints[j] += this.attacks[j].pos_stat * 0.1f;
				}
				
				// more random better
				attacPoints[j] += UnityEngine.Random.Range(0.5f, 1f);
				
				// affect_what numbers the stats as in changeStat: 1 PS, 2 AT, 3 DF, 4 VE, 5
				// AT_EXP, 6 DF_EXP.
				int difference = this.attacks[j].affect_what;
				
				if(this.attacks[j].affect_how > 0) {
					
					if(this.attacks[j].affect_who == 1) {
						// Attacks that change the user's own stat are zeroed when the usuario
						// pet's stat is already at least the Player2 pet's.
						if(difference == 1) {
							if(yourPet.PS >= enemyPet.PS) {
								attacPoints[j] =  0;
							}
						} else if(difference == 2) {
							if(yourPet.AT >= enemyPet.AT) {
								attacPoints[j] =  0;
							}
						} else if(difference == 3) {
							if(yourPet.DF >= enemyPet.DF) {
								attacPoints[j] =  0;
							}
						} else if(difference == 4) {
							if(yourPet.VE >= enemyPet.VE) {
								attacPoints[j] =  0;
							}
						} else if(difference == 5) {
							if(yourPet.AT_EXP >= enemyPet.AT_EXP) {
								attacPoints[j] =  0;
							}
						} else if(difference == 6) {
							if(yourPet.DF_EXP >= enemyPet.DF_EXP) {
								attacPoints[j] =  0;
							}
						}
					} else {
						// Other stat-change attacks are zeroed when that stat of the Player2 pet
						// is below 20.
						if(difference == 1) {
							if(enemyPet.PS < 20) {
								attacPoints[j] =  0;
							}
						} else if(difference == 2) {
							if(enemyPet.AT < 20) {
								attacPoints[j] =  0;
							}
						} else if(difference == 3) {
							if(enemyPet.DF < 20) {
								attacPoints[j] =  0;
							}
						} else if(difference == 4) {
							if(enemyPet.VE < 20) {
								attacPoints[j] =  0;
							}
						} else if(difference == 5) {
							if(enemyPet.AT_EXP < 20) {
								attacPoints[j] =  0;
							}
						} else if(difference == 6) {
							if(enemyPet.DF_EXP < 20) {
								attacPoints[j] =  0;
							}
						}
					}
				}
			} else {
				attacPoints[j] =  0;
			}
		}
		
		// Uses >=, so ties go to the later slot. If every score is 0, the last index of attacks is
		// returned.
		float greatenumber=0;
		for(int i=0; i<attacPoints.Length; i++) {
			if(attacPoints[i]>=greatenumber) {
				greatenumber=attacPoints[i];
				randumAttack=i;
			}
		}
		
		return randumAttack;
	}
	public bool addAttack (int id_attack, int position) {
		// Puts the AttacksManager template for id_attack into the slot and records its position.
		// The result is always true.
		this.attacks[position] = AttacksManager.Dameataque (id_attack);
		this.attacks[position].position = position;
		this.DebugPet();
		return true;
	}
	
	public void DebugPet () {
		for(int i=0; i<this.attacks.Length; i++) {
		}
	}
	
	public void dibujaMascota () {
		// Loads the texture by Key rather than id_pet, onto petobject.
		this.petobject.renderer.material.mainTexture = (Texture2D) Resources.Load("Pets/"+this.Key);
	}
	
	// pet level calculation for raise level
	public void SetLevel (int nivel) {
		// Recomputes stats for nivel from the species template. Formulas use integer division
		// before rounding. Example with PS_def 50, genPS 10, esfPS 0 at level 20: (110*20)/100 =
		// 22, +20+10 gives TOTAL_PS 52. AT with base 50 and gen 10 gives 22+5 = 27.
		Pet mPet1;
		mPet1 = PetsManager.DameMascota (this.id_pet);
		
		int anteriorTotalPS = this.TOTAL_PS;
		this.TOTAL_PS = (int)Mathf.Round((((2*mPet1.PS_def+this.genPS+this.esfPS)*nivel)/100) +nivel +10);
		// Current PS moves by the same amount as the maximum, so damage taken is kept. Example:
		// max 52→55 takes PS 40→43.
		int diferencia = this.TOTAL_PS - anteriorTotalPS;
		this.PS = this.PS + diferencia;
		if(this.PS<0) {
			this.PS=0;
		}
		this.AT = (int)Mathf.Round((((2*mPet1.AT_def+this.genAT+this.esfAT)*nivel)/100)+5);
		this.DF = (int)Mathf.Round((((2*mPet1.DF_def+this.genDF+this.esfDF)*nivel)/100)+5);
		this.VE = (int)Mathf.Round((((2*mPet1.VE_def+this.genVE+this.esfVE)*nivel)/100)+5);
		this.AT_EXP = (int)Mathf.Round((((2*mPet1.AT_EXP_def+this.genAT_EXP+this.esfAT_EXP)*nivel)/100)+5);
		this.DF_EXP = (int)Mathf.Round((((2*mPet1.DF_EXP_def+this.genDF_EXP+this.esfDF_EXP)*nivel)/100)+5);
		// Each battle stat is kept at least 1, which matters because DF and DF_EXP are divisors in
		// the damage formulas.
		if(this.AT<1) {
			this.AT=1;
		}
		if(this.DF<1) {
			this.DF=1;
		}
		if(this.VE<1) {
			this.VE=1;
		}
		if(this.AT_EXP<1) {
			this.AT_EXP=1;
		}
		if(this.DF_EXP<1) {
			this.DF_EXP=1;
		}
		this.level = nivel;
	}
	
	// pet level calculation for raise level
	public void SetLevelAndExp (int nivel) {
		// Same formulas as SetLevel, but PS is set to the new maximum (full health) and exp is
		// reset to the exact threshold of the level.
		Pet mPet1;
		mPet1 = PetsManager.DameMascota (this.id_pet);
		
		this.PS = (int)Mathf.Round((((2*mPet1.PS_def+this.genPS+this.esfPS)*nivel)/100) +nivel +10);
		if(this.PS<0) {
			this.PS=0;
		}
		this.TOTAL_PS = this.PS;
		
		this.AT = (int)Mathf.Round((((2*mPet1.AT_def+this.genAT+this.esfAT)*nivel)/100)+5);
		this.DF = (int)Mathf.Round((((2*mPet1.DF_def+this.genDF+this.esfDF)*nivel)/100)+5);
		this.VE = (int)Mathf.Round((((2*mPet1.VE_def+this.genVE+this.esfVE)*nivel)/100)+5);
		this.AT_EXP = (int)Mathf.Round((((2*mPet1.AT_EXP_def+this.genAT_EXP+this.esfAT_EXP)*nivel)/100)+5);
		this.DF_EXP = (int)Mathf.Round((((2*mPet1.DF_EXP_def+this.genDF_EXP+this.esfDF_EXP)*nivel)/100)+5);
		if(this.AT<1) {
			this.AT=1;
		}
		if(this.DF<1) {
			this.DF=1;
		}
		if(this.VE<1) {
			this.VE=1;
		}
		if(this.AT_EXP<1) {
			this.AT_EXP=1;
		}
		if(this.DF_EXP<1) {
			this.DF_EXP=1;
		}
		this.level = nivel;
		this.exp = getExpLevel(this.level);
	}
	
	
	// pet level calculation for raise level
	public void SetLevelAndExpWild (int nivel) {
		// Sets up a wild pet at the given level. exp is drawn between the current threshold and
		// one below the next, and because the int Range excludes its upper bound, the highest
		// result is two below the next threshold: level 10 with evo_vel 0 gives 1000..1329.
		this.SetLevelAndExp(nivel);
		
		int ExpActualLevel = getExpLevel (this.level);
		int ExpRandNextLevel = getExpLevel (this.level+1)-1;
		
		this.exp = UnityEngine.Random.Range(ExpActualLevel,ExpRandNextLevel);
		
		// Roll 1..999, so Sexo 1 comes from 399 of the 999 values and Sexo 2 from the rest.
		// Afinidad is drawn in 1..99.
		int rndsex=UnityEngine.Random.Range(1,1000);
		if(rndsex<400) {
			this.Sexo=1;
		} else {
			this.Sexo=2;
		}
		
		this.Afinidad = UnityEngine.Random.Range(1,100);
	}
	
	// show debug info
	public void debugPet () {
		for(int i=0; i<this.attacks.Length; i++) {
			if(this.attacks[i].id != 0) {
			}
		}
	}
	
	public void Curate() {
		// Refills health only. Unlike CureAll, the status condition is kept.
		this.PS = this.TOTAL_PS;
	}
	
	// increase a pet level
	public void increaseLevel2() {
		this.increaseLevel();
	}
	
	public void increaseLevel() {
		// Caps the level at 100 and recomputes stats, keeping damage taken through SetLevel.
		if(this.level < 100) {
			this.level = this.level + 1;
			this.SetLevel (this.level);
		}
	}
	
	// check if evolution is enabled
	public bool isNewEvolution() {
		// True when a next form exists, the level has reached evolution_level, and either no item
		// is needed or the held item's Id matches evolution_object.
		if(this.evolution_to != 0) {
			if(this.level >= this.evolution_level) {
				
				if(this.evolution_object == 0 || this.evolution_object == this.ObjetoPet.Id) {
					return true;
				}
			}
			return false;
		} else {
			return false;
		}
	}
	// get the next level exp
	public int getNextExpLevel() {
		// Threshold for reaching the next level.
		return this.getExpLevel(this.level+1);
	}
	// return max exper for next level
	public int getExpLevel(int level) {
		// Total experience needed for a level under the evo_vel curve, floored. At level 10: curve
		// 0 gives 1000, curve 1 gives 800, curve 2 gives 1200, and curve 3 gives 1200 − 1500 +
		// 1000 − 140 = 560.
		float exper = 0;
		if(this.evo_vel == 0) {
			exper =  Mathf.Pow(level,3);
		} else if(this.evo_vel == 1) {
			exper =  Mathf.Pow(level,3) * 0.8f;
		} else if(this.evo_vel == 2) {
			exper = Mathf.Pow(level,3) * 1.2f;
		} else if(this.evo_vel ==3) {
			exper = Mathf.Pow(level,3) * 1.2f - Mathf.Pow(level,2) * 15 + level * 100 - 140;
		}
		return (int) Mathf.Floor(exper);
	}
	// increase exper to level
	public int addExperience(int quantity) {
		// Adds experience only. Level changes are checked separately through isNewLevel.
		this.exp = this.exp+quantity;
		return this.exp;
	}
	public int setExperience(int quantity) {
		// Overwrites the total without checking levels.
		this.exp = quantity;
		return this.exp;
	}
	
	public int setPS(int quantity) {
		// Sets health without clamping to TOTAL_PS.
		this.PS = quantity;
		return this.PS;
	}
	// increase combate to level
	public int addCombate(int quantity) {
		this.combates = this.combates+quantity;
		return this.combates;
	}
	// increase victoria to level
	public int addVictoria(int quantity) {
		this.victorias = this.victorias+quantity;
		return this.victorias;
	}
	// check if level is enabled
	public bool isNewLevel() {
		// True when total experience has reached the next level's threshold and the level is below
		// 100. Example with evo_vel 0 at level 10: exp 1331 returns true and 1330 returns false.
		if(this.level < 100) {
			int saveLevel = this.level;
			int actualexp = this.exp;
			int nextExpLevel = getNextExpLevel();
			if((nextExpLevel)<=this.exp) {
				return true;
			} else {
				return false;
			}
		} else {
			return false;
		}
	}
	
	public void OrdenarAtakesTotates () {
		// Bubble-sorts attackstotales by ascending level over a fixed number of passes. A pair
		// that includes an empty entry (id 0) is never swapped, so empty slots stay in place and
		// entries do not move across them.
		bool shouldmakeInterchange = true;
		shouldmakeInterchange=false;
		for(int i=0; i<this.attackstotales.Length; i++) {
			
			for(int j=0; j<this.attackstotales.Length-1; j++) {
				if ((this.attackstotales[j].id!=0 && this.attackstotales[j+1].id!=0) && (this.attackstotales[j].level > this.attackstotales[j+1].level)) {
					shouldmakeInterchange = true;
					Attack temporary = this.attackstotales[j+1];
					this.attackstotales[j+1] = this.attackstotales[j];
					this.attackstotales[j] = temporary;
				}
			}
		}
	}
	
	
	public int compareIntArrays (Pet a, Pet b) {
        // Comparison that orders pets by descending level: higher level first, equal gives 0.
        if(a.level > b.level){
			return -1;
		}
		if(a.level == b.level){
			return 0;
		}
		
		return 1;
    }
	// get attacks for pet level
	public Attack [] getAttacksPetLevel(int level) {
		// Takes, in array order, the first five attackstotales entries whose level is at most the
		// given level. The result has 100 slots, and every slot after the ones filled stays null.
		Attack [] attacks = new Attack[100];
		int numattack=0;
		for(int i=0; i<this.attackstotales.Length; i++) {
			if(numattack<5 && this.attackstotales[i].level <= level && numattack<5) {
				attacks[numattack] = this.attackstotales[i];
				numattack++;
			}
		}
		return attacks;
	}
	
	public Attack [] getAttacksPetLevelCapture(int level) {
		// Same selection as getAttacksPetLevel. When no entry qualifies, it falls back to the
		// first three attackstotales entries, whatever their level.
		Attack [] attacks = new Attack[100];
		int numattack=0;
		for(int i=0; i<this.attackstotales.Length; i++) {
			if(numattack<5 && this.attackstotales[i].level <= level && numattack<5) {
				attacks[numattack] = this.attackstotales[i];
				numattack++;
			}
		}
		
		if(numattack == 0) {
			for(int j=0; j<this.attackstotales.Length; j++) {
				if(numattack<3) {
					attacks[numattack] = this.attackstotales[j];
					numattack++;
				}
			}
		}
		
		return attacks;
	}
	
	public int getMinPetLevel () {
		// Lowest level among non-empty learnable attacks, plus one. Example: entries at levels 5
		// and 12 give 6. With no attacks, the result is 101.
		int minLevel = 100;
		for(int i=0; i<this.attackstotales.Length; i++) {
			if(this.attackstotales[i].id!=0 && (this.attackstotales[i].level <= minLevel) ) {
				minLevel=this.attackstotales[i].level;
			}
		}
		return minLevel+1;
	}
	
	public Attack [] setAttacksPetLevel(int level) {
		// The equipped array becomes the 100-slot array from getAttacksPetLevel, so attacks.Length
		// changes from 5 to 100.
		this.attacks = this.getAttacksPetLevel(level);
		return this.attacks;
	}
	
	public Attack [] setAttacksPetLevelCapture(int level) {
		// Stores the capture selection separately, leaving the equipped attacks unchanged.
		this.attacksCapture = this.getAttacksPetLevelCapture(level);
		return this.attacksCapture;
	}
	
	public Attack [] Newatacklevel(Attack [] attacks, int level){
		// Copies entries whose level is strictly below the given level into a 100-slot array,
		// packed from the start.
		Attack [] temporal = new Attack[100];
		int numattack = 0;
	    for(int i=0; i<attacks.Length; i++){
			if(attacks[i].level < level){
				temporal[numattack] = attacks[i];
				numattack++;
			}
		}
		return temporal;
	}

	public Attack [] getNewAttacksLevel () {
		// Learnable attacks unlocked exactly at the current level that are not already equipped,
		// compared by id. The result is packed into a 100-slot array with null after the last
		// entry.
		Attack [] temporal = new Attack[100];
		int nAt = 0;
		for(int j=0; j<this.attackstotales.Length; j++) {
			if(this.attackstotales[j].id!=0 && this.attackstotales[j].level == this.level) {
				bool yaLoTengo = false;
				for(int i=0; i<this.attacks.Length; i++) {
					if(this.attackstotales[j]!=null && this.attacks[i]!=null && this.attackstotales[j].id == this.attacks[i].id) {
						yaLoTengo = true;
					}
				}
				if(yaLoTengo == false) {
					temporal[nAt] = this.attackstotales[j];
					nAt++;
				}
			}
		}
		
		return temporal;
	}
	
	// show conditions (used in battle)
	private void setEstado (int stat, string stat_name, int stat_damage, int stat_pos_damage, int stat_pos_cure, int stat_pos_attack) {
		// Replaces the whole status record, refreshes the status icon and plays an animation.
		// Status 0 plays the "particle2" effect, and any other status plays its own "Estado"+stat
		// animation.
		this.stat = stat;
		this.stat_name = stat_name;
		this.stat_damage = stat_damage;
		this.stat_pos_damage = stat_pos_damage;
		this.stat_pos_cure = stat_pos_cure;
		this.stat_pos_attack = stat_pos_attack;
		this.refreshImageStat ();
		
		if(stat == 0) { // curado
			if(this.position_in_stage == 1) {
				Particulas.StateAnimation("particle2", BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0, 0, 0));
			} else if(this.position_in_stage == 2) {
				Particulas.StateAnimation("particle2", BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0, 0, 0));
			}
		} else { // estado ruim
			if(this.position_in_stage == 1) {
				Particulas.StateAnimation("Estado"+stat, BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0, 0, 0));
			} else if(this.position_in_stage == 2) {
				Particulas.StateAnimation("Estado"+stat, BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0, 0, 0));
			}
		}
	}
	
	// show icon in status
	public void refreshImageStat() {
		// Updates the status icon for position 1 or 2 only. Other positions change nothing.
		Debug.Log ("================REFRESH IMAGE STATS"+stat+" POSITION_IN_STAGE"+position_in_stage);
		if(position_in_stage == 1) {
			BattleManager.LoadEstados (BattleManager.viewbattlescene_StateTxt1, stat);
		} else if(position_in_stage == 2) {
			BattleManager.LoadEstados (BattleManager.viewbattlescene_StateTxt2, stat);
		}
	}
	
	// format status
	public void procesaEstado (int number) {
		// Runs one round of the status condition. It may deal damage and may cure, then advances
		// the battle: number 1 waits 3 seconds before "aplicandoEstados2", and any other number
		// goes straight to "aplicandoEstados3". A pet without a status only advances the state.
		if(stat>0) {
			if(stat_pos_damage > 0) {
				// Roll 0..99, so a damage chance of p applies on p+1 of the 100 values.
				int randt = UnityEngine.Random.Range(0, 100);
				if(randt <= stat_pos_damage) {
					//if there is a life lost for the status
					Debug.Log ("DEBERIA HACERLE DAÃ‘O "+stat_damage+"PS"+PS+"");
					// Damage is a percentage of maximum health. Example: 10% of TOTAL_PS 87 is
					// 8.7, rounded to 9.
					float restPs = Mathf.Round(stat_damage/100f*TOTAL_PS);
					restarPS (restPs);
					
					string currenttext2;
					currenttext2 = IdiomaManager.GetText("NotCanAttack");
					currenttext2 = currenttext2.Replace("#PetName#", this.Name+"");
					currenttext2 = currenttext2.Replace("#AttackStado#", IdiomaManager.GetText("STAT"+stat));
					currenttext2 = currenttext2.Replace("#RestPs#", restPs+"");
					BattleManager.sethistory(currenttext2);
				}
			}
			
			if(stat_pos_cure > 0) {
				// Cure roll, independent of the damage roll, using the same rule.
				int randt = UnityEngine.Random.Range(0, 100);
				if(randt <= stat_pos_cure) {
					this.setCurado();
				}
			}
			
			if(number == 1) {
				BattleManager.wait(3f, "aplicandoEstados2");
			} else {
				BattleManager.estado = "aplicandoEstados3";
			}
		} else {
			if(number == 1) {
				BattleManager.estado = "aplicandoEstados2";
			} else {
				BattleManager.estado = "aplicandoEstados3";
			}
		}
		
	}
	
	public void procesaEstadoMultijugador (int number, int randomposdamage, int randomposcure) {
		// Same as procesaEstado, but the damage and cure rolls come from the caller instead of
		// being drawn here.
		if(stat > 0) {
			if(stat_pos_damage > 0 && randomposdamage <= stat_pos_damage) {
				Debug.Log ("DEBERIA HACERLE DAÃ‘O "+stat_damage+"PS"+PS+"");
				float restPs = Mathf.Round(stat_damage/100f*TOTAL_PS);
				this.restarPS ((int)Mathf.Round(restPs));
				
				string currenttext;
				currenttext = IdiomaManager.GetText("NotCanAttack");
				currenttext = currenttext.Replace("#PetName#", this.Name+"");
				currenttext = currenttext.Replace("#AttackStado#", IdiomaManager.GetText("STAT"+stat));
				currenttext = currenttext.Replace("#RestPs#", restPs+"");
				BattleManager.sethistory(currenttext);
			}
			
			if(stat_pos_cure > 0 && randomposcure <= stat_pos_cure) {
				this.setCurado();
			}
			
			if(number == 1) {
				BattleManager.wait(3f, "aplicandoEstados2");
			} else {
				BattleManager.estado = "aplicandoEstados3";
			}
		} else {
			if(number == 1) {
				BattleManager.estado = "aplicandoEstados2";
			} else {
				BattleManager.estado = "aplicandoEstados3";
			}
		}
		
	}
	
	// plano de ataque del atacante
	private GameObject getPlanoBatalla() {
		// This pet's battle image by position, null outside 1 and 2.
		GameObject mvplane = null;
		if(this.position_in_stage == 1) {
			mvplane = BattleManager.viewbattlescene_currentpetimagen;
		} else if(this.position_in_stage == 2) {
			mvplane = BattleManager.viewbattlescene_enemyimagen;
		}
		return mvplane;

	}
	
	// plano de ataque del defensor
	private GameObject getPlanoBatallaOtro() {
		// The opposing side's battle image.
		GameObject mvplane = null;
		if(this.position_in_stage == 2) {
			mvplane = BattleManager.viewbattlescene_currentpetimagen;
		} else if(this.position_in_stage == 1) {
			mvplane = BattleManager.viewbattlescene_enemyimagen;
		}
		return mvplane;
	}
	
	public void ShowEntradaEffect() {
	
		// The int Range excludes its upper bound, so the clip number runs from 1 to
		// NumeroAnimacionesEntrada − 1.
		string animationname = "Entrada "+UnityEngine.Random.Range(1, JuegoManager.NumeroAnimacionesEntrada);
		GameObject mvplane = null;
		int RotOrientation=0;
		if(this.position_in_stage == 1) {
			mvplane = BattleManager.viewbattlescene_currentpetimagen;
			RotOrientation=0;
		} else if(this.position_in_stage == 2) {
			mvplane = BattleManager.viewbattlescene_enemyimagen;
			RotOrientation=180;
		} else if(this.position_in_stage == 3) {
			mvplane = BattleManager.viewbattlescene_currentpetimagen2;
			RotOrientation=0;
		} else if(this.position_in_stage == 4) {
			mvplane = BattleManager.viewbattlescene_enemyimagen2;
			RotOrientation=180;
		}
		if(RotOrientation == 180) {
			animationname+="_Invert";
		}
		mvplane.animation.AddClip((AnimationClip) Resources.Load("Animaciones/Entradas/"+animationname), animationname);
		mvplane.animation.Play(animationname);
		
		mvplane.transform.rotation = Quaternion.Euler(0f, RotOrientation, 0f);
		
		GameObject mvplane2 = this.getPlanoBatalla();
		// The appear sound uses getPlanoBatalla, which only resolves positions 1 and 2.
		SoundsManager.PlayEffectBattle("Fxmp3/Aparecer", mvplane2);

	}
	
	// attack bonus...
	public void changeStat(Attack currentAttack, string prehistory) {
		// Applies an attack's stat change to this pet. affect_who picks a raise (1) or a reduction
		// (2), affect_what picks the stat (1..6), and affect_how is the percentage. The history
		// line shows the stat's value before the change, and nothing happens when affect_what is
		// 0.
		int quepasa = 0;
		int A = currentAttack.affect_who;
		int B = currentAttack.affect_what;
		int C = currentAttack.affect_how;
		
		string strPlanejordiBonus="";
		int cuanto = 0;
		
		string prehsitoryBonus = "";
		
		if(B != 0) {
			if(B == 1) {
				if(A == 1) {
					prehsitoryBonus = IdiomaManager.GetText("HaAumentado");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "PS");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.PS+"");
					strPlanejordiBonus = "PS_Plus";
					// Integer math before rounding: TOTAL_PS 70 at 15% gives 1050/100 = 10.
					cuanto = (int) Mathf.Round(TOTAL_PS*C/100);
					this.PS = this.PS + (int) Mathf.Round(TOTAL_PS*C/100);
					if(this.PS > this.TOTAL_PS) { this.PS = this.TOTAL_PS; }
				} else if(A == 2) {
					
					prehsitoryBonus = IdiomaManager.GetText("HaReducido");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "PS");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.PS+"");
					strPlanejordiBonus = "PS_Minus";
					cuanto = (int) Mathf.Round(TOTAL_PS*C/100);
					this.PS = this.PS - (int) Mathf.Round(TOTAL_PS*C/100);
					// After a reduction PS can go below 0, and this check only caps it at the
					// maximum.
					if(this.PS > this.TOTAL_PS) { this.PS = this.TOTAL_PS; }
				}
			} else if(B == 2) {
				if(A == 1) {
					prehsitoryBonus = IdiomaManager.GetText("HaAumentado");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "AT");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.AT+"");
					strPlanejordiBonus = "AT_Plus";
					cuanto = (int) Mathf.Round(TOTAL_AT*C/100);
					// Raises are percentages of the TOTAL_ fields, while the AT reduction below
					// and the other stats' reductions use the current value.
					this.AT = this.AT + (int) Mathf.Round(TOTAL_AT*C/100);
				} else if(A == 2) {
					prehsitoryBonus = IdiomaManager.GetText("HaReducido");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "AT");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.AT+"");
					strPlanejordiBonus = "AT_Minus";
					cuanto = (int) Mathf.Round(TOTAL_AT*C/100);
					this.AT = this.AT - (int) Mathf.Round(this.AT*C/100);
				}
			} else if(B == 3) {
				if(A == 1) {
					prehsitoryBonus = IdiomaManager.GetText("HaAumentado");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "DF");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.DF+"");
					strPlanejordiBonus = "DF_Plus";
					cuanto = (int) Mathf.Round(TOTAL_DF*C/100);
					this.DF = this.DF + (int) Mathf.Round(TOTAL_DF*C/100);
				} else if(A == 2) {
					prehsitoryBonus = IdiomaManager.GetText("HaReducido");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "DF");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.DF+"");
					strPlanejordiBonus = "DF_Minus";
					cuanto = (int) Mathf.Round(DF*C/100);
					this.DF = this.DF - (int) Mathf.Round(DF*C/100);
				}
			} else if(B == 4) {
				if(A == 1) {
					prehsitoryBonus = IdiomaManager.GetText("HaAumentado");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "VE");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.VE+"");
					strPlanejordiBonus = "VE_Plus";
					cuanto = (int) Mathf.Round(TOTAL_VE*C/100);
					this.VE = this.VE + (int) Mathf.Round(TOTAL_VE*C/100);
				} else if(A == 2) {
					prehsitoryBonus = IdiomaManager.GetText("HaReducido");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "VE");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.VE+"");
					strPlanejordiBonus = "VE_Plus";
					cuanto = (int) Mathf.Round(VE*C/100);
					this.VE = this.VE - (int) Mathf.Round(VE*C/100);
				}
			} else if(B == 5) {
				if(A == 1) {
					prehsitoryBonus = IdiomaManager.GetText("HaAumentado");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "AT.ESP.");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.AT_EXP+"");
					strPlanejordiBonus = "ATSP_Plus";
					cuanto = (int) Mathf.Round(TOTAL_AT_EXP*C/100);
					this.AT_EXP = this.AT_EXP + (int) Mathf.Round(TOTAL_AT_EXP*C/100);
				} else if(A == 2) {
					prehsitoryBonus = IdiomaManager.GetText("HaReducido");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "AT.ESP.");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.AT_EXP+"");
					strPlanejordiBonus = "ATSP_Minus";
					cuanto = (int) Mathf.Round(AT_EXP*C/100);
					this.AT_EXP = this.AT_EXP - (int) Mathf.Round(AT_EXP*C/100);
				}
			} else if(B == 6) {
				if(A == 1) {
					prehsitoryBonus = IdiomaManager.GetText("HaAumentado");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "DF.ESP.");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.DF_EXP+"");
					strPlanejordiBonus = "DFSP_Plus";
					cuanto = (int) Mathf.Round(TOTAL_DF_EXP*C/100);
					this.DF_EXP = this.DF_EXP + (int) Mathf.Round(TOTAL_DF_EXP*C/100);
				} else if(A == 2) {
					prehsitoryBonus = IdiomaManager.GetText("HaReducido");
					prehsitoryBonus = prehsitoryBonus.Replace("#QUE#", "DF.ESP.");
					prehsitoryBonus = prehsitoryBonus.Replace("#CUANTO#", this.DF_EXP+"");
					strPlanejordiBonus = "DFSP_Minus";
					cuanto = (int) Mathf.Round(DF_EXP*C/100);
					this.DF_EXP = this.DF_EXP - (int) Mathf.Round(DF_EXP*C/100);
				}
			}
			// The popup and particles are placed on the side given by position_in_stage.
			if(position_in_stage == 1) {
				Alert.AlertSkills (cuanto, strPlanejordiBonus, 103, 1, 10);
				if(A == 1) {
					Particulas.ShowAttack( "SkillsUp", BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0, 0, 0));
				} else {
					Particulas.ShowAttack( "SkillsDown", BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0, 0, 0));
				}
			} else if(position_in_stage == 2) {
				Alert.AlertSkills (cuanto, strPlanejordiBonus, 108, 1, 10);
				if(A == 1) {
					Particulas.ShowAttack( "SkillsUp", BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0, 0, 0));
				} else {
					Particulas.ShowAttack( "SkillsDown", BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0, 0, 0));
				}
			}
			
			BattleManager.sethistory (prehistory+prehsitoryBonus);
		}
	}
	
	public void setCurado () {
		// Clears the status through setEstado, then logs "Curado" and shows the cured text.
		// petbevo is null unless position_in_stage is 1 or 2.
		this.setEstado (0, "normal", 0, 0, 0, 0);
		string currenttext2;
		currenttext2 = IdiomaManager.GetText("Curado");
		currenttext2 = currenttext2.Replace("#PetName#", this.Name+"");
		BattleManager.sethistory(currenttext2);
		
		GameObject petbevo = null;
		if(position_in_stage == 1) {
			petbevo = BattleManager.viewbattlescene_currentpetimagen;
		} else if(position_in_stage == 2) {
			petbevo = BattleManager.viewbattlescene_enemyimagen;
		}
		Particulas.ShowStateText("CuradoAlert", petbevo.transform.position, Quaternion.Euler(0, 0, 0));
	}
	
	public void QuitarObjetoPet() {
		// Drops the held item by replacing it with an empty Objeto. Unlike AddObjectPet, the item
		// does not go back to the player's inventory.
		ObjetoPet = new Objeto();
	}
	
	public void AddObjectPet(Objeto ObjetoPet2) {
		// A held item is returned to the player's inventory before the new one takes its place.
		if(ObjetoPet.Id!=0) {
			UsersManager.Player.AddObject(ObjetoPet.Id);
		}
		ObjetoPet = ObjetoPet2;
	}
	
	/// <summary>
	/// Uses an inventory item found by id outside battle, branching on its Categoria. Except for
	/// eggs, each handled category removes one item and reloads the backpack view, and the player
	/// data is saved at the end in every case, including when the item is not found.
	/// </summary>
	public void UsarObjetoOutGame(int ObjetNum) {
		Debug.Log ("UsarObjetoOutGame"+ObjetNum);
		int posObjeto = UsersManager.Player.TieneObjetoDameID(ObjetNum);
		if(posObjeto != -1) {
			Objeto ObjetoRequest = UsersManager.Player.Objetos[posObjeto];
			string caracter3outgame = ObjetoRequest.Caracter2;
			if(ObjetoRequest.Categoria == "Equipar") {
				// Equipping goes to the pet selected by Button.ObjInUse, not to this object.
				UsersManager.Player.Pets[Button.ObjInUse].AddObjectPet(ObjetoRequest);
				UsersManager.Player.RestarObject(posObjeto);
				ObjectsManager.RecargarMochila(6);
			} else if(ObjetoRequest.Categoria == "Ataque") {
				
				// Caracter1 holds the attack id to teach, and the alert lets the player choose a
				// slot.
				Attack ataqueComprado = AttacksManager.Dameataque (int.Parse(ObjetoRequest.Caracter1));
				Debug.Log ("############## ObjInUse : "+UsersManager.Player.Pets[Button.ObjInUse].Name);
				Button.LlamadorAlertas="MochilaPets";
				Button.TmpObjectAtt = posObjeto;
				// Out of battle: the attack goes to the player's pet (desdeEquip), as the level-up's below.
				GameObject tmpNewAttack = Alert.AlertNewAttack (UsersManager.Player.Pets[Button.ObjInUse], ataqueComprado, 7, "AlertAttack", 0, 0, Button.ObjInUse, true);
				tmpNewAttack.transform.Find("Alert").animation.Play("EnterNewAttack");
				
				UsersManager.Player.RestarObject(posObjeto);
				ObjectsManager.RecargarMochila(5);
			} else if(ObjetoRequest.Categoria == "Huevos") {
				// The egg is spent when it hatches (PulsoHuevo).
				Alert.ShowAlertUsarHuevo(ObjetNum);
			} else if(ObjetoRequest.Categoria == "OutGame" && ObjetoRequest.Caracter1 == "LevelUp") {
				if(ObjetoRequest.Caracter2 == "AT") {
					// Raises the gene one step at a time until the stat changes, because integer
					// division can absorb single steps. At level 20, for example, each gene point
					// adds 20/100, so AT rises once every five points.
					int ant = this.AT;
					while(this.AT==ant) {
						this.genAT++;
						this.SetLevel (this.level);
					}
					TextoOutGame = IdiomaManager.GetTextMulti("Ataque+", 28);
					TextoOutGame = TextoOutGame.Replace("#Valor#", this.AT+"");
					Alert.ShowAlertOutGameObjects(TextoOutGame, "Mochila", 0);
					
				} else if(ObjetoRequest.Caracter2 == "DF") {
					int ant = this.DF;
					while(this.DF==ant) {
						this.genDF++;
						this.SetLevel (this.level);
					}
					TextoOutGame = IdiomaManager.GetTextMulti("Defensa+", 28);
					TextoOutGame = TextoOutGame.Replace("#Valor#", this.DF+"");
					Alert.ShowAlertOutGameObjects(TextoOutGame, "Mochila", 0);
				} else if(ObjetoRequest.Caracter2 == "VE") {
					int ant = this.VE;
					while(this.VE==ant) {
						this.genVE++;
						this.SetLevel (this.level);
					}
					TextoOutGame = IdiomaManager.GetTextMulti("Velocidad+", 28);
					TextoOutGame = TextoOutGame.Replace("#Valor#", this.VE+"");
					Alert.ShowAlertOutGameObjects(TextoOutGame, "Mochila", 0);
				} else if(ObjetoRequest.Caracter2 == "AT_EXP") {
					int ant = this.AT_EXP;
					while(this.AT_EXP==ant) {
						this.genAT_EXP++;
						this.SetLevel (this.level);
					}
					TextoOutGame = IdiomaManager.GetTextMulti("AtaqueSp+", 28);
					TextoOutGame = TextoOutGame.Replace("#Valor#", this.AT_EXP+"");
					Alert.ShowAlertOutGameObjects(TextoOutGame, "Mochila", 0);
				} else if(ObjetoRequest.Caracter2 == "DF_EXP") {
					int ant = this.DF_EXP;
					while(this.DF_EXP==ant) {
						this.genDF_EXP++;
						this.SetLevel (this.level);
					}
					TextoOutGame = IdiomaManager.GetTextMulti("DefensaSp+", 28);
					TextoOutGame = TextoOutGame.Replace("#Valor#", this.DF_EXP+"");
					Alert.ShowAlertOutGameObjects(TextoOutGame, "Mochila", 0);
				} else if(ObjetoRequest.Caracter2 == "PS") {
					// The PS gene raises TOTAL_PS, and SetLevel moves current PS by the same
					// amount, which ends the loop.
					int ant = this.PS;
					while(this.PS==ant) {
						this.genPS++;
						this.SetLevel (this.level);
					}
					TextoOutGame = IdiomaManager.GetTextMulti("Salud+", 28);
					TextoOutGame = TextoOutGame.Replace("#Valor#", this.PS+"");
				} else if(ObjetoRequest.Caracter2 == "Level") {
					
					// xDist, newpanel and nummasdiv position and count the alert panels shown one
					// after another.
					float xDist = 6;
					Button.LlamadorAlertas="MochilaPets";
					
					int newpanel = 0;
					int nummasdiv=0;
					Button.ActPanels = 0;
					// subir level
					this.increaseLevel();
					// Recomputes after increaseLevel so the pet ends at full health with exp at
					// the new level's threshold.
					this.SetLevelAndExp(this.level);
					nummasdiv++;
					Alert.AlertNewLevel(this, xDist, "AlertNewLevel", newpanel, nummasdiv, false);
					newpanel++;
					xDist+=0.1f;
					bool addevolution = false;
					
					// Posts the new level and stats to Facebook. The callback only logs the
					// outcome.
					Facebook.instance.graphRequest ("/me/adventureofterapets:raise?terapet=http://www.games.example/terapets2/pet-"+id_pet+".html&level="+level+"&ps="+PS+"&at="+AT+"&df="+DF+"&ve="+VE+"&df_esp="+DF_EXP+"&at_esp="+AT_EXP, Prime31.HTTPVerb.POST, (error, obj)=>{
						Debug.Log("graphRequest");
						if(error!=null) {
							Debug.Log ("ERROR COGER DATOS"+error);
						} else {
							Debug.Log("RESULT LOGGER");
							ResultLogger.logObject( obj );
						}
					});
					
					// An available evolution takes priority: when it is shown, the new-attack
					// alerts for this level are skipped.
					if(this.isNewEvolution() && addevolution==false) {
						addevolution = true;
						nummasdiv++;
						Alert.AlertNewEvolutionNueva(this, xDist, newpanel, nummasdiv, Button.ObjInUse);
						newpanel++;
						xDist+=0.1f;
					} else {
						// attacks
						Attack [] nuevosAtak = this.getNewAttacksLevel();
						// getNewAttacksLevel pads its result with null, so entries are checked
						// before use.
						for(int i=0; i<nuevosAtak.Length; i++) {
							if(nuevosAtak[i] != null) {
								if(nuevosAtak[i].id != 0) {
									nummasdiv++;
									GameObject tmpNewAttack = Alert.AlertNewAttack (this, nuevosAtak[i], xDist, "AlertAttack", newpanel, nummasdiv, Button.ObjInUse, true);
									newpanel++;
									xDist+=0.1f;
								}
							}
						}
					}
					// The panel count is shared with Alert and Button so they can step through the
					// panels.
					Alert.Npanels = newpanel;
					Button.Npanels = newpanel;
				}
				
				// Every OutGame LevelUp item removes one unit from the inventory, whichever stat
				// it raised.
				UsersManager.Player.RestarObject(posObjeto);
				ObjectsManager.RecargarMochila(3);
			}
		} else {
			Debug.Log ("El usuario no tiene este objeto FALLO o INTENTO DE HACK");
		}
		
		UsersManager.guardaPlayerGamePref ();
	}
	
	public static void RestarTmpObjecttAttack(int id) {
		// Removes one unit at the given inventory position, refreshes the attack backpack view and
		// saves the player.
		UsersManager.Player.RestarObject(id);
		ObjectsManager.RecargarMochila(5);
		UsersManager.guardaPlayerGamePref();
	}
	
	public void DameUnColor () {
		// Splits Colores on '@' and picks one entry at random. Example: "0@1@2" sets ColorCazado
		// to 0, 1 or 2. A non-numeric entry would make int.Parse throw.
		string[] AnwserQuestionsDaily = Colores.Split("@"[0]); //numetos colores
		int RandDailUser = UnityEngine.Random.Range(0, AnwserQuestionsDaily.Length);
		string tmp = AnwserQuestionsDaily[RandDailUser];
		ColorCazado =  int.Parse(tmp.ToString());
	}
	
	public static Texture2D CambiarColor (Texture2D Origen, int col, bool tipo=false) {
		// Returns the texture it is given, so the col and tipo arguments do not change the result.
		return Origen;
	}
}
