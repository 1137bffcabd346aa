/*On Touch Down - To help you work out if no pointer was pressed down (Mouse) or a touch was Activated (Touch)
*/
using UnityEngine;

/// <summary>
/// Forwards touch began and ended phases to the touched collider as OnMouseDown and OnMouseUp, so
/// scripts written for the mouse also react to touch.
/// </summary>
public class OnTouchDown : MonoBehaviour { 

	public string plataforma; //Plataforma a la que será expotarda el juego
	private Transform objecto;
	private Transform objectC;
	private Vector3 offSet;
	private Transform object2;
	private Vector3 offSet2;
	
	// Use this for initialization
	void Start () {
		// Only the last matching check wins, but the platforms are distinct, so at most one
		// assignment runs.
		if (Application.platform == RuntimePlatform.WindowsPlayer)
			plataforma = "Windows";
		if (Application.platform == RuntimePlatform.Android)
			plataforma = "Android";
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			plataforma = "IPhonePlayer";
		if (Application.platform == RuntimePlatform.OSXPlayer)
			plataforma = "OSXplayer";
		if (Application.platform == RuntimePlatform.OSXWebPlayer)
			plataforma = "OSXWeb";
		if (Application.platform == RuntimePlatform.PS3)
			plataforma = "PS3";
		if (Application.platform == RuntimePlatform.WiiPlayer)
			plataforma = "Wii";
		if (Application.platform == RuntimePlatform.WindowsWebPlayer)
			plataforma = "WindowsWeb";
		if (Application.platform == RuntimePlatform.XBOX360)
			plataforma = "XBox360";
		if (Application.platform == RuntimePlatform.WindowsEditor)
			plataforma = "WindowsEditor";
		if (Application.platform == RuntimePlatform.OSXEditor)
			plataforma = "OSXEditor";
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		hit = new RaycastHit();
		
		// Every touch is tested each frame, so two fingers can press two objects in the same
		// frame.
		for (int i= 0 ; i < Input.touchCount; i ++){
			if(Input.GetTouch(i).phase.Equals(TouchPhase.Began)) {
				// Construct a ray from the current touch coordinates
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				
				if (Physics.Raycast(ray, out hit)) {
					// DontRequireReceiver lets the hit object lack an OnMouseDown handler without
					// logging an error.
					hit.transform.gameObject.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
				}
			}
			if(Input.GetTouch(i).phase.Equals(TouchPhase.Ended)) {
				// Construct a ray from the current touch coordinates
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				if (Physics.Raycast(ray, out hit)) {
					hit.transform.gameObject.SendMessage("OnMouseUp", SendMessageOptions.DontRequireReceiver);
				}
			}
		}
	}
}
