/// <summary>
/// Holds one attack's figures plus the stat_* values of the status effect it carries. The (id,
/// level) constructor copies its fields from the attack returned by AttacksManager.Dameataque. The
/// long constructor takes its values as arguments. The parameterless and string constructors set
/// only id to 0. Both filling constructors follow one rule: a nonzero stat fills the stat_* fields
/// from StatsManager.Damestat, and stat 0 fills fixed defaults.
/// </summary>
public class Attack
{
	public int id;
	public string namee;
	public int type;
	public int power;
	public int precision;
	public int pp;
	public int maxpp;
	public int stat;
	public int pos_stat;
	public string stat_name;
	public int stat_damage;
	public int stat_pos_damage;
	public int stat_pos_cure;
	public int stat_pos_attack;
	public int affect_who;
	public int affect_what;
	public int affect_how;
	public int level;
	public int position;
	// Animaciones a poner
	public int animation1;
	public int animation2;
	
	public Attack()
	{
		this.id = 0;
	}

	public Attack(string id_ataque)
	{
		this.id = 0;
	}
	
	public Attack(int id2, int level2)
	{
		Attack NewAttack = AttacksManager.Dameataque(id2);
		// level2 is written onto the fetched attack first, so that the copy of level further down
		// gives this instance level2.
		NewAttack.level = level2;
		this.id = NewAttack.id;
		this.namee = NewAttack.namee;
		this.type = NewAttack.type;
		this.power = NewAttack.power;
		this.precision = NewAttack.precision;
		this.pp = NewAttack.pp;
		this.maxpp = NewAttack.maxpp;
		this.stat = NewAttack.stat;
		// With stat 0 no Stat is looked up; the attack gets the name "Normal", zero damage and
		// cure positions, and a stat_pos_attack of 100.
		if(this.stat != 0){
			Stat EsStat = new Stat();
			EsStat = StatsManager.Damestat(this.stat);
			this.stat_name = EsStat.namee;
			this.stat_damage = EsStat.damage;
			this.stat_pos_damage = EsStat.pos_damage;
			this.stat_pos_cure = EsStat.pos_cure;
			this.stat_pos_attack = EsStat.pos_attack;
		}else{
			this.stat_name = "Normal";
			this.stat_damage = 0;
			this.stat_pos_damage = 0;
			this.stat_pos_cure = 0;
			this.stat_pos_attack = 100;
		}
		this.affect_who = NewAttack.affect_who;
		this.affect_what = NewAttack.affect_what;
		this.affect_how = NewAttack.affect_how;
		this.level = NewAttack.level;
		this.position = NewAttack.position;
		this.animation1 = NewAttack.animation1;
		this.animation2 = NewAttack.animation2;
	}
	
	/// <summary>
	/// Note the argument order: maxpp comes before pp. level and position are not set here and keep
	/// their default of 0.
	/// </summary>
	public Attack(int id2, string namee2, int type2, int power2, int precision2, int maxpp2, int pp2, int stat2, int pos_stat2, int affect_who2, int affect_what2, int affect_how2, int animation12, int animation22)
	{
		this.id = id2;
		this.namee = namee2;
		this.type = type2;
		this.power = power2;
		this.precision = precision2;
		this.maxpp = maxpp2;
		this.pp = pp2;
		this.stat = stat2;
		this.pos_stat = pos_stat2;
		this.affect_who = affect_who2;
		this.affect_what = affect_what2;
		this.affect_how = affect_how2;
		this.animation1 = animation12;
		this.animation2 = animation22;
		if(this.stat != 0){
			Stat EsStat = new Stat();
			EsStat = StatsManager.Damestat(stat);
			this.stat_name = EsStat.namee;
			this.stat_damage = EsStat.damage;
			this.stat_pos_damage = EsStat.pos_damage;
			this.stat_pos_cure = EsStat.pos_cure;
			this.stat_pos_attack = EsStat.pos_attack;
		}else{
			this.stat_name = "Normal";
			this.stat_damage = 0;
			this.stat_pos_damage = 0;
			this.stat_pos_cure = 0;
			this.stat_pos_attack = 100;
		}
	}
	
	private void Debugattack()
	{
		
		UnityEngine.Debug.Log("Ataque CON ID:" +this.id + " POWER: " + this.power + " con nombre:" + this.namee + " LEVEL:"+ this.level);
	}

}
