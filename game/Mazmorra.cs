using UnityEngine;

/// <summary>
/// Empty component; it has no behavior of its own.
/// </summary>
public class Mazmorra : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
