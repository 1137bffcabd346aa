/*
 * Turns a click on a battle button into one BattleManager call, chosen by the command string in
 * nextfunc. Other code fills in nextfunc and its parameters after Start resets all three to the
 * sentinel. Commands that take a numeric target need nextparameter set, and the other commands run
 * only while it still holds the sentinel.
 */
using UnityEngine;

//
// Script para mostrar x botones en la pantalla de batalla en función de el número de botones
//
public class BotonesBatalla : MonoBehaviour {

    public string nextfunc = "SINNADA";
    public string nextparameter = "SINNADA";
    public string nextparameter2 = "SINNADA";

    //
    // Método privado ejecutado siempre al inicar
    //
    private void Start() {
        nextfunc = "SINNADA";
        nextparameter = "SINNADA";
        nextparameter2 = "SINNADA";
    }

    //
    // Método privado ejecutado a cada frame
    //
    private void Update() {
    }

    //
    // Método privado que asigna los diferentes tipos de botones en batalla
    //
    private void OnMouseDown() {
        if(this.nextfunc != "SINNADA") {
            // A set nextparameter selects the targeted commands. It must parse as an int, or
            // int.Parse throws before any call is made.
            if(this.nextparameter != "SINNADA") {
                if(this.nextfunc == "attacker") {
                    BattleManager.attacker(int.Parse(this.nextparameter));
                    // After an attack, any open pet-change panel clone is removed.
                    if(GameObject.Find("ChangePetNuevo(Clone)") != null) {
                        Destroy(GameObject.Find("ChangePetNuevo(Clone)"));
                    }
                } else if(this.nextfunc == "SelectPet2vs2") {
                    BattleManager.SelectPet2vs2(int.Parse(this.nextparameter));
                } else if(this.nextfunc == "SelectEnemy2vs2") {
                    BattleManager.SelectEnemy2vs2(int.Parse(this.nextparameter), this.nextparameter2);
                }
            } else if(this.nextfunc == "luchar") {
                // The fight command always passes -1 as its argument.
                BattleManager.luchar(-1);
            } else if(this.nextfunc == "pets_team") {
                BattleManager.pets_team(true);
            } else if(this.nextfunc == "click_objects") {
                Debug.Log("clixk objects");
                BattleManager.click_objects();
            } else if(this.nextfunc == "capturar") {
                Debug.Log("Capturar Pet");
                CaptureTuto();
                BattleManager.capturar();
            } else if(this.nextfunc == "huir") {
                BattleManager.huir();
            }
        } else {
        }
    }

    /// <summary>
    /// On the first capture, this saves the FlechasCapturar key and turns the capture tutorial on.
    /// Later captures find the key and turn the tutorial off.
    /// </summary>
    private void CaptureTuto() {
        //Bill || Captura
        if(PlayerPrefs.HasKey("FlechasCapturar")) {
            JuegoManager.TutorialCaptura = false;
        } else {
            JuegoManager.TutorialCaptura = true;
            PlayerPrefs.SetInt("FlechasCapturar", 1);
        }
    }
}
