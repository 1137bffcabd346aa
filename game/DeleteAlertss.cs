using UnityEngine;

/// <summary>
///  Clase DeleteAlertss.cs
///
///  Script que elimina alertas   
/// </summary>

public class DeleteAlertss : MonoBehaviour
{
	/// <summary>
	/// Called by name; the library is re-enabled before the alert is destroyed because opening the
	/// alert disabled it.
	/// </summary>
	void DeleteAlerts()
	{
		if(JuegoManager.Pantalla == "Biblioteca")
		{
			BiblioManager.HabilitarBiblioteca();
		}	
		Destroy(transform.parent.gameObject);
	}    
}
