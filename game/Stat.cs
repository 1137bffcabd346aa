using UnityEngine;

/// <summary>
/// A status effect (Frozen, Asleep, Poisoned, Paralyzed, Burned) that an attack can leave on a
/// pet; the chances are percentages, as Pet.setEstado takes them.
/// </summary>
public class Stat
{
	public int id;
	public string namee;
	/// <summary>
	/// Damage the status does each turn, with pos_damage percent chance.
	/// </summary>
	public int damage;
	public int pos_damage;
	/// <summary>
	/// Chance each turn that the status wears off.
	/// </summary>
	public int pos_cure;
	/// <summary>
	/// Chance that a pet under the status can still attack.
	/// </summary>
	public int pos_attack;
	/// <summary>
	/// Factor the status puts on capturing the pet (JuegoManager.MultiplicadorCaptureX).
	/// </summary>
	public float MultiplicadorCaptura;

	public Stat()
	{
	}

	public Stat(int id, string namee, int damage, int pos_damage, int pos_cure, int pos_attack, float MultiplicadorCaptura = 1f)
	{
		this.id = id;
		this.namee = namee;
		this.damage = damage;
		this.pos_damage = pos_damage;
		this.pos_cure = pos_cure;
		this.pos_attack = pos_attack;
		this.MultiplicadorCaptura = MultiplicadorCaptura;
	}
}
