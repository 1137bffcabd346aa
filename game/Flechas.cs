/*
 * Static helpers that spawn prefabs from the Resources folder PrefabsFlechas at a given point,
 * rename each copy to its prefab name, and destroy them again.
 */
using UnityEngine;

public class Flechas : Behaviour {


	
	/// <summary>
	/// Turned 90 degrees on x and 180 on y, while InstaciaEnZero spawns with no rotation.
	/// </summary>
	public static GameObject Instacia(string Obj,float x,float y,float z)
	{
		
		GameObject Flecha = (GameObject) Instantiate (Resources.Load ("PrefabsFlechas/" + Obj), new Vector3(x, y, z), Quaternion.Euler(90, 180, 0));
		Flecha.transform.name = Obj;			
		return Flecha;
		}
	public static GameObject InstaciaEnZero(string Obj,float x,float y,float z)
	{
		GameObject Flecha = (GameObject) Instantiate (Resources.Load ("PrefabsFlechas/" + Obj), new Vector3(x, y, z), Quaternion.Euler(0, 0, 0));
		Flecha.transform.name = Obj;			
		return Flecha;
		}
	public static void Destruct(GameObject ObjId)
	{
		Destroy(ObjId);
		}
}
