using UnityEngine;

public class AddVersion : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Only objects named exactly Version0 or Version1 act; any other name does nothing.
	/// </summary>
	void OnMouseDown () {
		if (transform.name == "Version0") {
			VersionManager.AddVersion (0);
		} else if (transform.name == "Version1") {
			VersionManager.AddVersion(1);
		}

	}

}
