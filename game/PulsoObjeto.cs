/*
 * Opens the shop purchase alert for this item when it is clicked, passing its id, price, type and
 * value. Precio stays a string and is handed on unchanged.
 */
using UnityEngine;

//
// Script para señalar el objeto a mostrar
//
public class PulsoObjeto : MonoBehaviour {

    // Atributo
    public int IdObjeto;

    // Atributo
    public string Precio = "0";

    // Atributo
    public int Valor = 2;

    // Atributo
    public string Descripcion = string.Empty;

    // Atributo
    public string Tipo = string.Empty;

    //
    // Método privado que manda a detectar la pulsación
    //
    private void OnMouseDown() {
        // Only Equipar items pass their description, and every other type passes an empty string.
        if(this.Tipo == "Equipar") {
            // Both Valor branches make the same call. Any Valor other than 1 or 2 opens no alert.
            if(this.Valor == 1) {
                Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"), this.Precio, this.IdObjeto, this.Tipo, this.Valor, this.Descripcion);
            } else if(this.Valor == 2) {
                Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"), this.Precio, this.IdObjeto, this.Tipo, this.Valor, this.Descripcion);
            }
        } else {
            if(this.Valor == 1) {
                Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"), this.Precio, this.IdObjeto, this.Tipo, this.Valor, string.Empty);
            } else if(this.Valor == 2) {
                Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"), this.Precio, this.IdObjeto, this.Tipo, this.Valor, string.Empty);
            }
        }
    }
}
