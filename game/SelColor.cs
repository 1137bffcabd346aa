using UnityEngine;

/// <summary>
/// Every handler in this class is empty, so attaching it has no effect.
/// </summary>
public class SelColor : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	private void OnMouseDown () {
	}
}
