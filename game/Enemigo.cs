using UnityEngine;


public class Enemigo : MonoBehaviour
{
	public int Id;				//-->id aleatorio que representa a cada enemigo.
	public string Tipo;		//-->Tipo de enemigo: Villano, Jugador.
	public int IdTipo;			//-->el id del tipo de enemigo.
	public GameObject Objeto;	//-->el GameObject.
	public float x;			//-->la posicion del GameObject en eje x.
	public float z;			//-->la poscion del GmaeObject en eje z.
	public bool Activo;		//-->booleana que representa si el objeto esta activo o no.
	public pet Pet;				//-->Objeto con las caracteristicas de la mascota si es que es un jugador.
	public int Ataca;			//-->valor que representa si el objeto ataca o no.
	/// <summary>
	/// Copies every field as given; Tipo is the enemy kind and Pet is used only when it is a
	/// player.
	/// </summary>
	public Enemigo(int Id, string Tipo, int IdTipo, GameObject Objeto, float x, float z, bool estaActivo, pet Pet, int Ataca)
	{
		this.Id = Id;
		this.Tipo = Tipo;
		this.IdTipo = IdTipo;
		this.Objeto = Objeto;
		this.x = x;
		this.z = z;
		this.Activo = estaActivo;
		this.Pet = Pet;
		this.Ataca = Ataca;
	}
	
	public Enemigo()
	{
	}

	void Start ()
	{
	}

	void Update ()
	{

	}
}
