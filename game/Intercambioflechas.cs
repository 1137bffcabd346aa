using UnityEngine;

/// <summary>
///  Clase Intercambioflechas.cs
///
///  Script que gestiona los eventos al click sobre las flechas del intercambio de pets  
/// </summary>

public class Intercambioflechas : MonoBehaviour

{
	public Intercambioflechas()
	{
	}
	
	void Start()
	{
	} 
	
	void Update()
	{
		
		// Runs every frame while the button is held, so holding an arrow keeps moving the list.
		if (Input.GetMouseButton (0))
		{
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			// Only colliders within 100 units of the camera are hit.
			if (Physics.Raycast (ray, out hit, 100))
			{				
				if (hit.collider.gameObject.name == "FlechaU")
				{
					IntercambioManager.Mueve("Up");
				}else
				if (hit.collider.gameObject.name == "FlechaD")
				{
					IntercambioManager.Mueve("Down");
				}
			}
		}
	}
}
