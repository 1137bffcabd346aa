/*
 * Plays a click sound on press; BtnExit destroys the AlertaAfinidad object when one exists.
 */
using UnityEngine;
using System.Collections.Generic;


public class BotonAfinidad : MonoBehaviour {
	
	static Dictionary<string,int> tiendaPremios;
	
	
	void OnMouseDown()
	{
		SoundsManager.PlayEffect("beepz");
		
		switch(transform.name)
		{
			case "BtnExit":
				if(GameObject.Find("AlertaAfinidad")!=null)
				{
					Destroy(GameObject.Find("AlertaAfinidad"));
				}
				break;
		
		
			
		}
	}
}
