using UnityEngine;


//
// Script que pinta los pets de scroll
//
public class PintarPets : MonoBehaviour {

    //Parámetro que controla si tiene que activarse el script o no
    public bool ActivePintando;
    //Parámetro que controla a partir de que objeto (pet object) tiene que actuar
    public int NumPosPet;
    //Variable utilizada para el cambio de alpha, suma progresiva usando el update
    private static float Contador = 1;

    //
    // Script privado que activa la aparición del monstruo actualmente seleccionado
    //
    private void Update() {
        if(ActivePintando) {
            if(this.gameObject.transform.name == "Pos12") {
                // Contador is static and only Pos12 advances it, by 5 per second. Every other item
                // waits on that shared clock, so the item at position n shows after about n/5
                // seconds.
                Contador += (5 * Time.deltaTime);
            }

            if(Contador >= NumPosPet) {
                Debug.Log("Objeto que lleva " + NumPosPet);
                Debug.Log("Contador         " + Contador);
                // Alpha is set straight to 1 with no fade, for both the pet and its NamePet child.
                Color tmp = this.gameObject.renderer.material.color;
                tmp.a = 1;
                this.gameObject.renderer.material.color = tmp;

                Color tmp2 = this.gameObject.transform.Find("NamePet").renderer.material.color;
                tmp2.a = 1;
                this.gameObject.transform.Find("NamePet").renderer.material.color = tmp2;

                if(this.gameObject.transform.name == "Pos12") {
                    // Resetting to -2 gives the next round a short delay before position 0 appears
                    // again.
                    Contador = -2;
                }

                ActivePintando = false;
            }
        }
    }


    //
    //  Método público que pasa el número de posición en la lista de pets a hacer visible
    //
    public void PasarParametros(int NumPos) {
        NumPosPet = NumPos;
        ActivePintando = true;
    }
}
