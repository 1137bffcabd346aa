using UnityEngine;

/// <summary>
/// This component has an empty Update and does nothing each frame.
/// </summary>
public class clicktomove : MonoBehaviour {

	// Update is called once per frame
	void Update () 
	{
		
	}
}
