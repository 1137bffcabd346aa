/*
 * Handles clicks on the two buttons of a confirmation dialog: either one plays "ExitNewAttack2" on
 * the root's AlertRect. Only HubBotFonCoint then saves, using the static tipoSG to choose: 0 saves
 * colors and 1 saves customization. Any other value saves nothing.
 */
using UnityEngine;

public class BtnEstasSeguro : MonoBehaviour
{
    public static int tipoSG = 0;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnMouseDown()
    {
        if (this.transform.name == "BtnCancelarCurar")
        {
            this.transform.root.transform.Find("AlertRect").animation.Play("ExitNewAttack2");

        }
        else if (this.transform.name == "HubBotFonCoint")
        {
            this.transform.root.transform.Find("AlertRect").animation.Play("ExitNewAttack2");
            Aceptar();
        }

    }
    private void Aceptar()
    {
        if (tipoSG == 0)
        {
            EstilosColores.GuardarColor();
        }
        else if (tipoSG == 1)
        {
            AccionesBotones.GuardarCustomize();
        }
    }
}
