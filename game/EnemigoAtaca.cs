using UnityEngine;

/// <summary>
/// Put by AventuraManager.PintaEnemigo on an aggressive wild pet or rival and on the zone's boss:
/// while the adventure is on screen the enemy walks toward the player's character, so it reaches
/// him instead of waiting; the touch starts the battle (ColisionPersonaje.OnTriggerEnter).
/// </summary>
public class EnemigoAtaca : MonoBehaviour
{
	public float Velocidad = 1.5f;

	private GameObject Personaje;

	void Start()
	{
		// The same character the callers look up before attaching this component.
		Personaje = GameObject.Find("ZonaAventura/Personaje");
	}

	void Update()
	{
		if (JuegoManager.Pantalla == "ZonaAventura")
		{
			transform.position = Vector3.MoveTowards(transform.position, Personaje.transform.position, Velocidad * Time.deltaTime);
		}
	}
}
