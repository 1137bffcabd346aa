using UnityEngine;

public class BotonMOneda : MonoBehaviour {
	
	private string[] cortoColl=new string[5];

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	void OnMouseDown () {
		// The name holds the amount before '#', e.g. "50#a" adds 50; a non-numeric prefix makes
		// int.Parse throw.
		cortoColl = transform.name.Split ("#"[0]);
		UsersManager.Player.dinero+=int.Parse(cortoColl[0]);
		Destroy(this.gameObject);
	}
}
