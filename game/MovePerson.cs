/*
 * Each frame while Mueve is set, the object moves toward targetPosition at 3 units per second,
 * refreshes its facing sprite from dirx and diry, and clears the static Calcula flag. On arrival
 * it snaps into place, reports the step to PersonajePlayer, clears the direction and sets Calcula
 * back to true.
 */
using UnityEngine;

public class MovePerson: MonoBehaviour
{
	public string id;
	public int dirx;
	public int diry;
	public bool Mueve;

	public Vector3 targetPosition;
	private float Velocidad=3.0f;
	private Vector3 VTemp;
	public static bool Calcula=true;
	private float MargenD=0.1f;
	private Vector3 Per;
	private string Direct=string.Empty;
	
	void Update()
	{
		if(Mueve)
		{

			Calcula=false;
			Per=Vector3.MoveTowards(transform.position,targetPosition,Velocidad*Time.deltaTime);
			transform.position=Per;
			AnimacionSprite();
			if(transform.position==targetPosition)
			{
				Calcula=true;
				Parado();
			}
		}
	}
	void AnimacionSprite()
	{
		transform.GetComponent<CharacterTexture>().DirectionTexture(dirx,diry);
	}
	void Parado()
	{

		transform.localPosition=targetPosition;
		AventuraManager.PersonajePlayer.SetPosTiles(dirx,diry);
		Mueve=false;
		dirx=0;
		diry=0;
		// Resets to the idle facing only when BotonesZonaManager.Moviendo is false.
		if(!BotonesZonaManager.Moviendo)
		{
			transform.GetComponent<CharacterTexture>().DirectionTexture(dirx,diry);
		}
	}
}
