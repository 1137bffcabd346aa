/*
 * Lets a touch drag scroll this object vertically when there are more than four invitations, and
 * clamps its local depth to a range that grows with the invitation count.
 */
using UnityEngine;

public class MercadoDrag : MonoBehaviour {
	private Ray ray;
	private RaycastHit hit;
	
	private int MinimasInvitaciones = 4;
	
	public static int NumeroInvitaciones;
	private float YAnterior;
	private float YActual;
	private float Diferencia;
	 
	// Update is called once per frame
	void Update () {
		//siempre y cuando haya invitaciones
		if(NumeroInvitaciones > MinimasInvitaciones){
		}
		
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray,out hit, Mathf.Infinity)){
				if(Input.touchCount > 0){
					YAnterior = YActual;
					//guardamos la Y actual
					YActual = Input.GetTouch(0).position.y;
					
					// YActual starts at 0, so the first sample only seeds it; later touches skip
					// their Began frame, so a Y left over from the previous touch never turns into
					// a jump.
					if(YAnterior != 0){
						//si el touch no acaba de empezar
						if (Input.GetTouch(0).phase != TouchPhase.Began && NumeroInvitaciones > MinimasInvitaciones){
							//calculamos la diferencia
							Diferencia = YActual - YAnterior;
						   
							if(Input.GetMouseButton(0) && hit.transform.name == "VentanaPastilla"){
								this.transform.position = new Vector3(transform.position.x,transform.position.y + Diferencia * Time.deltaTime,transform.position.z);
								 
								if(transform.localPosition.z > 0){
									transform.localPosition = new Vector3(transform.localPosition.x,transform.localPosition.y,0);
								}
								// Local z stays between -(NumeroInvitaciones - 4) and 0; with 10
								// invitations it is held in -6..0.
								if(transform.localPosition.z < (NumeroInvitaciones - MinimasInvitaciones) * -1){
									transform.localPosition = new Vector3(transform.localPosition.x,transform.localPosition.y,(NumeroInvitaciones- MinimasInvitaciones)*-1);
								}
							}
						}
				}
			}	
		}	
	}
}
