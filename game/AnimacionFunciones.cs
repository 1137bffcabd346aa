/*
 * Sets the Activado flag on the BtnAddGame and BtnClose children under Animator, on or off
 * together; both must exist with an EstadisticasBtnAceptar component.
 */
using UnityEngine;

public class AnimacionFunciones : MonoBehaviour {

	void ActivarBotones()
	{
		transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Activado=true;
		transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Activado=true;
		
	}
	
	void DesactivarBotones()
	{
		transform.Find("Animator/BtnAddGame").GetComponent<EstadisticasBtnAceptar>().Activado=false;
		transform.Find("Animator/BtnClose").GetComponent<EstadisticasBtnAceptar>().Activado=false;
		
	}
}
