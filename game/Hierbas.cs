using UnityEngine;

/// <summary>
/// Static wrapper that sends grass effects to MovHierb.
/// </summary>
public class Hierbas : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Person is not used; only the cell and texture reach MovHierb.
	/// </summary>
	public static void MueveHierbas(int x, int y, Vector3 Person, Texture2D Textura) {
		
		MovHierb.Mover (x, y, Textura);
		
	}
	
	public static void ParaHierbas(){
		
		MovHierb.Parar ();
		
	}
	
	public static void QuitarHierbas(){
		
		MovHierb.Quitar ();
		
	}
	
}
