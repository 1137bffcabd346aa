/*
 * On tap, tells the Simon object's EscaparManager which button was clicked, using one character of
 * this object's name.
 */
using UnityEngine;

public class BotonSimon : MonoBehaviour {
	public GameObject Gm;

	// Use this for initialization
	void Start () {
		Gm=GameObject.Find("Simon");
	}

	void OnMouseDown () {
		// Index 6 is the seventh character, so the name needs at least seven: Button3 gives "3".
		Gm.GetComponent<EscaparManager>().BotonClick= transform.name[6].ToString();
		
	}
}
