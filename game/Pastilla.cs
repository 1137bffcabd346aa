/*
 * Eases this object's local position toward targetPosition while Mueve is set, then snaps onto it
 * and clears Mueve once it is within 0.1 units.
 */
using UnityEngine;

public class Pastilla : MonoBehaviour {
	public string id;
	public int idNum;
	public bool Mueve;
	private float Suave = 3.0f;
	public Vector3 targetPosition;
	
	void Update () {
		if(Mueve){
			transform.localPosition = Vector3.Lerp(transform.localPosition, targetPosition, Time.deltaTime * Suave);
			if(Vector3.Distance(transform.localPosition,targetPosition)< .1f){
				transform.localPosition = targetPosition;
				Mueve = false;
			}
		}
	}
}
