using UnityEngine;

/// <summary>
///  Clase DragTienda.cs
///
///  Script que permite hacer el movimiento infinito de la tienda   
/// </summary>

public class DragTienda : MonoBehaviour {
	

	/* Declaramos un rayo y un hit para saber donde tocan nuestros dedos */
	
Ray ray;
RaycastHit hit;

/* Variable que controla si estamos tocando el mapa y no un edificio u otro objeto */

public static bool StartDrag;

/* Variables que almacenan la posición en Y de nuestros dedos cuando tocamos la pantalla */
float YAnterior;
float YActual;

/* Mientras estemos arrastrando el dedo en el mapa, esta variable almacena la distancia recorrida hacia arriba o hacia abajo */

float Diferencia;

// Variable para deteminar el número mínimo de objetos que queremos que sea posible hacer Scroll

int MinimosObjetos = 3;

public static int NumeroInvitaciones = 0;

void Update ()
{
	ray = Camera.main.ScreenPointToRay (Input.mousePosition);
	
	/* Si tocamos un objeto */
	
	if (Physics.Raycast (ray, out hit, Mathf.Infinity) && Input.touchCount > 0)
	{	
		/* Resetear la variable StartDrag que controla si tocamos un objeto colisionable, cuando levantemos el dedo de la pantalla. */
		
		if (Input.GetMouseButtonDown (0))
		{
			// The item count is read from TiendaManager when a touch starts, so the scroll limits
			// follow the current shop contents.
			NumeroInvitaciones = TiendaManager.NumeroObjetos; 
		}else 
		if (Input.GetMouseButtonUp (0))
		{
			StartDrag = false;	
		}
		
		/* Si no nos hemos movido en el eje Y todavía, actualizamos la posición del último dedo tocado. */
		
		YAnterior = YActual;
		// Only the first touch is followed; the first frame only records YActual, as YAnterior is
		// still 0.
		YActual = Input.GetTouch (0).position.y;
		
		/* Calculamos la distancia recorrida entre el toque anterior y el toque actual en el eje Y, y restamos los minimos para dejarle un marjen de elementos a la vista. */
		
		if (YAnterior != 0)
		{

		// With 3 or fewer shop items the list does not scroll.
		if (Input.GetTouch (0).phase != TouchPhase.Began && NumeroInvitaciones > MinimosObjetos)
		{
				/* Calculamos la distancia recorrida en el eje Y. */
	
				Diferencia = YActual - YAnterior;
			
				/* Y termenos finalmente comprobando que estamos deslando el dedo y la diferencia de movimiento a sido > 1 */
		
				if (Input.GetMouseButton (0))
				{
					// A move of more than one pixel upward marks a drag; release clears it.
					if (Diferencia > 1)
					{
						StartDrag = true;
						
	
					}
					
					if (hit.transform.tag == "ScrollTienda")
					{
						/* Reseteamos la posición de la cámara en X, Y y Z */
						
						transform.position = new Vector3(transform.position.x, transform.position.y + (Diferencia * Time.deltaTime), transform.position.z);
						
						
						/*  Comprobamos que la posición de la cámara en X y en Z no salgan del rango del mapa. */
						
						if(transform.position.y<1.454804f)
						{
							transform.position = new Vector3(transform.position.x,1.454804f,transform.position.z);
						}
						
						// Upper limit 1.5 units per item minus 3, for 8 items 9; it overrides the
						// 1.454804 lower limit when there are few items.
						if(transform.position.y>NumeroInvitaciones*1.5f - MinimosObjetos)
						{
							transform.position = new Vector3(transform.position.x,NumeroInvitaciones*1.5f - MinimosObjetos,transform.position.z);
						}

					}
					
	
				}
			}
		}
	}
}
}
