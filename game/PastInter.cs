using UnityEngine;

//
// Script que controla la selección de los botones en la pantalla de intercambio
//
public class PastInter : MonoBehaviour {

    //
    // Método privado para hacer la lógica de la selección de los intercambio
    //
    private void OnMouseDown() {
        // New picks are accepted only while TotalSelec is below MaxTotalSelec.
        if(IntercambioManager.MaxTotalSelec > IntercambioManager.TotalSelec) {
            IntercambioManager.TotalSelec++;
            
            //Iniciar fnal de lo seleccionado en el switch
            IntercambioManager.Seleccion(int.Parse(this.transform.name));

            // Turning off the collider keeps the same button from being picked twice.
            this.transform.GetComponent<BoxCollider>().enabled = false;
        } else {
            // A click once the limit is reached resets the counter and selects nothing.
            IntercambioManager.TotalSelec = 0;
        }
    }
}
