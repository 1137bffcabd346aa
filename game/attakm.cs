/*
 * Start hides CapturarCostumize and calls JuegoManager.estar. Update forwards each frame to the
 * manager for the current screen, and skips those screen managers while Move is set.
 */
using UnityEngine;
using System.Collections;

public class attakm : MonoBehaviour {

	public static System.Collections.Hashtable atackarray = new System.Collections.Hashtable();
	
	
	public GameObject pet1;
	public GameObject pet2;
	
	
	string Pantalla;
	bool Move;
	
	// Update is called once per frame
	void Update () 
	{
		Pantalla = JuegoManager.Pantalla;
		Move = JuegoManager.Move;
		
		if(Pantalla == "SelectPet" && !Move)
		{
			UsersManager.Update();
		}

		
		// Runs every frame; Pantalla was read before this call, so a screen change made inside it
		// is acted on next frame.
		JuegoManager.Update();
		
		if(Pantalla == "Aventura" && !Move)
		{
			ZonesManager.Update();
		}

		
		if(Pantalla == "Equip" && !Move)
		{
			EquipManager.Update();
		}
		
		if(Pantalla == "Captura" && !Move)
		{
			CaptureManager.Update();
		}
		
	}
	
	
	void Start()
	{
		if(GameObject.Find("CapturarCostumize")!= null)
		{
			GameObject.Find("CapturarCostumize").collider.enabled = false;
			GameObject.Find("CapturarCostumize").renderer.material.color = new Color(1,1,1,0);
		}
		
		JuegoManager.estar();
	}


}
