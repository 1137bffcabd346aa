/*
 * Handles the accept and close buttons of the popup built by Estadisticas.AlertaCross, which fills
 * these fields and Activado. While Activado is true, a click reports the ad through
 * Estadisticas.PulsadoCorrectoBoton and queues the popup's "Retirada" animation. Hovering shows a
 * pressed sprite, which is hidden or destroyed when the mouse leaves.
 */
using UnityEngine;

public class EstadisticasBtnAceptar : MonoBehaviour {

	
	public string  IdUnica;  
	public string Tipo; 
	public string UrlWeb; 
	
	public string Parametro1; 
	public string Parametro2; 
	
	public int TiempoBloqueoAceptado; 
	public int TiempoBloqueoCancelado; 
	
	public GameObject AnimatorInterior;
	public bool Activado;
	
	
	
	/// <summary>
	/// Both buttons run this same code, so closing also raises PulsadoCorrecto and blocks the ID
	/// for TiempoBloqueoAceptado seconds.
	/// </summary>
	private void OnMouseUpAsButton()
	{
			if (Activado)
			{
				
				Estadisticas.PulsadoCorrectoBoton(IdUnica,Tipo,UrlWeb,Parametro1,Parametro2,TiempoBloqueoAceptado);
				
				// The button sits under "Animator" below the popup root, so two parents up is the
				// root that AlertaCross names.
				GameObject GoEstadisticasCross = transform.parent.parent.gameObject;
				
				if (GoEstadisticasCross != null)
				{
					if (GoEstadisticasCross.name == "EstadisticasCross")
					{
						GoEstadisticasCross.transform.Find("Animator").GetComponent<Animation>().PlayQueued("Retirada");
					
					}
				}
			}
	}
	
	private void OnMouseOver()
	{
		
		if (Activado)
		{
			// An existing pressed child is toggled; otherwise a prefab chosen by the button's name
			// is created.
			Transform child = this.transform.Find("BtnAddGameBtnPulsado");
				
			if (child != null)
			{
				if (!child.gameObject.activeSelf)
				{
					GameObject AuxSprite3 =transform.Find("BtnAddGameBtnPulsado").gameObject;
					AuxSprite3.SetActive(true); 
				}
			}
			else
			{
				
				string childname = "";
			
				if (this.name == "BtnClose")
				{
					childname =  "BtnMasJuegosBtnPulsado"	;

				}
				else
				{
					childname =  "BtnAddGameBtnPulsado"	;
				
				}
				
				// OnMouseOver runs every frame while hovered, and Unity names instances with a
				// "(Clone)" suffix, so this check stops a new sprite being made each frame.
				if (transform.Find(childname+"(Clone)") != null) return;
				
				GameObject GoNuevo = Instantiate(Resources.Load("Estadisticas/"+childname), transform.position, Quaternion.Euler(0,0,0)) as GameObject;	
				GoNuevo.transform.parent = this.transform;
				
				// Multiplies the prefab's scale by the button's, with y negated, which flips the
				// sprite vertically; the z of -0.001 below places it just in front of the button.
				GoNuevo.transform.localScale =new Vector3(GoNuevo.transform.localScale.x*transform.localScale.x,-GoNuevo.transform.localScale.y*transform.localScale.y,GoNuevo.transform.localScale.z*transform.localScale.z);
			
				GoNuevo.transform.localPosition = new Vector3(0,0,-0.001f);
			}
		}
	}
	
	private void OnMouseExit()
	{
		
		if (Activado)
		{
			Transform child = this.transform.Find("BtnAddGameBtnPulsado");
				
			if (child != null)
			{
				GameObject AuxSprite3 =transform.Find("BtnAddGameBtnPulsado").gameObject;
				AuxSprite3.SetActive(false); 
			}
			else
			{
				string childname = "";
			
				if (this.name == "BtnClose")
				{
					childname =  "BtnMasJuegosBtnPulsado"	;

				}
				else
				{
					childname =  "BtnAddGameBtnPulsado"	;
				
				}
				
				// Only the clone made in OnMouseOver is destroyed.
				if (transform.Find(childname+"(Clone)"))
				{
					Destroy(transform.Find(childname+"(Clone)").gameObject);
				}
			}
		
		}
	}
}
