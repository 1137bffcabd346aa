/*
 * Scrolls this object up or down while a touch drags over the collider named ScrollBiblio, moving
 * by the change in touch height between frames. Scrolling happens only when the item count is
 * above four. The position is clamped between 0 and the item count times 1.5 minus
 * TiendaManager.MinimosPantalla.
 */
using UnityEngine;

public class DragBiblio : MonoBehaviour 
{
    private Ray ray;
    private RaycastHit hit;
    public static bool StartDrag;
    private float YAnterior;
    private float YActual;
    private float Diferencia;
    public static int NumeroInvitaciones=0;
    private int MinimosObjetos = 4;

    void Update()
    {
        ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit, Mathf.Infinity) && Input.touchCount > 0)
        {
            if (Input.GetMouseButtonDown(0))
            {
                // The item count is read once on press and then used for this drag's checks and
                // clamp.
                NumeroInvitaciones = TiendaManager.NumeroObjetos; 
            }
            else if (Input.GetMouseButtonUp(0))
            {
                StartDrag = false;        
            }

            YAnterior = YActual;
            YActual = Input.GetTouch(0).position.y;

            // YActual starts at 0, so the first touched frame only records a baseline height.
            if (YAnterior != 0)
            {
                if (Input.GetTouch(0).phase != TouchPhase.Began  &&  NumeroInvitaciones > MinimosObjetos)
                {
                    Diferencia = YActual - YAnterior;
                    if (Input.GetMouseButton(0))
                    {
                        // Only an upward move of more than one pixel sets StartDrag; releasing the
                        // button clears it.
                        if (Diferencia > 1f)
                            StartDrag = true;

                        if (hit.transform.name == "ScrollBiblio")
                        {
                            // Scaled by frame time, so a 60-pixel move at 0.016 s per frame shifts
                            // about 0.96 units.
                            transform.position = new Vector3(transform.position.x, transform.position.y + Diferencia * Time.deltaTime, transform.position.z);
                            if (transform.position.y < 0)
                                transform.position = new Vector3(transform.position.x, 0, transform.position.z);
                            // Example: 10 items give an upper limit of 15 minus MinimosPantalla.
                            if (transform.position.y > NumeroInvitaciones*1.5f-TiendaManager.MinimosPantalla)
                                transform.position = new Vector3(transform.position.x, (NumeroInvitaciones * 1.5f) - TiendaManager.MinimosPantalla, transform.position.z);
                        }
                    }
                }
            } 
        }
    }
}
