using UnityEngine;

//
// Script para animar el panel de aviso de Capturar una vez animado
//
public class MoveInAnimation : MonoBehaviour {

    private bool IsAnimed;
    private Vector3 EndPos = new Vector3(383, 0, 1.6f);
	
	//
    // Metodo privado ejecutado siempre al iniciar
    //
    private void Start () {
	}
	//
    // Metodo privado ejecutado a cada frame
    //
	private void Update () {
        if(IsAnimed) {
            // Slerp covers a fraction of the remaining distance on each frame (2 × deltaTime), so
            // the movement slows down as the panel nears EndPos.
            gameObject.transform.position = Vector3.Slerp(gameObject.transform.position, EndPos, 2 * Time.deltaTime);
            
            // This relies on Unity's Vector3 equality, which allows a small tolerance, so the loop
            // ends once the panel is close enough to EndPos.
            if(gameObject.transform.position == EndPos) {
                IsAnimed = false;
            }
        }
	}

    //
    // Metodo privado ejecutado al clickar
    //
    private void OnMouseDown() {
        if(this.transform.name == "CerrarCartel") {
            // Only the CerrarCartel child closes the alert. It does so by playing SacarAlerta on
            // the parent.
            transform.parent.gameObject.animation.Play("SacarAlerta");
        }
    }

    //
    // Metodo privado que activa la animación
    //
    private void ActiveAnim() {
        IsAnimed = true;
    }

    //
    // Metodo privado que destruye el padre
    //
    private void DeleteAlert() {
        Destroy(transform.parent.gameObject);
    }
}
