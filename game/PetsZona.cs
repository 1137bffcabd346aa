using UnityEngine;

/// <summary>
/// One spawn row of a zone: which pet appears, at what levels and hours, and how often.
/// </summary>
public class PetsZona
{
	/// <summary>
	/// Row number in the zone, from 1; 0 marks an empty row.
	/// </summary>
	public int id;
	/// <summary>
	/// The pet itself, a copy from PetsManager; an empty pet (id_pet 0) on an empty row.
	/// </summary>
	public pet Pet;
	public int Level_Min;
	public int Level_Max;
	/// <summary>
	/// The row appears only while the clock's hour lies between these two.
	/// </summary>
	public int Hour_Min;
	public int Hour_Max;
	/// <summary>
	/// Weight of the row in the zone's draw (100 common, 15 rare).
	/// </summary>
	public int Pos;
	/// <summary>
	/// Running total of the weights, written by Zona.getPetsZone for its draw.
	/// </summary>
	public int Acumulado;
	public bool OnlyFight;
	public bool OnlyExplore;
	/// <summary>
	/// The map the row is bound to; 0 for every map of the zone.
	/// </summary>
	public int Id_Map;

	public PetsZona()
	{
		Pet = new pet();
	}

	/// <summary>
	/// OnlyFight and OnlyExplore are 0 or 1, as the tables write them.
	/// </summary>
	public PetsZona(int id, int IdPet, int Level_Min, int Level_Max, int Hour_Min, int Hour_Max, int Pos, int OnlyFight = 0, int OnlyExplore = 0, int Id_Map = 0)
	{
		this.id = id;
		this.Pet = PetsManager.DameMascota(IdPet);
		this.Level_Min = Level_Min;
		this.Level_Max = Level_Max;
		this.Hour_Min = Hour_Min;
		this.Hour_Max = Hour_Max;
		this.Pos = Pos;
		this.OnlyFight = OnlyFight == 1;
		this.OnlyExplore = OnlyExplore == 1;
		this.Id_Map = Id_Map;
	}
}
