/*
 * Calls the hosting page's JavaScript functions buyObject and getFriendsUnity through
 * Application.ExternalCall.
 */
using UnityEngine;

public class WebCommunication : MonoBehaviour
{

	private static void buyObject(int id, string title, string desc, float price, string img_url) {
		Application.ExternalCall ("buyObject", id, title, desc, price, img_url);
	}
	
	private static void cargaAmigos()
	{
		Application.ExternalCall ("getFriendsUnity");
	}
}
