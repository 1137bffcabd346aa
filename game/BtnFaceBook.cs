/*
 * Handles clicks on the AlertaFb dialog according to the clicked object's name. All four handled
 * names close the dialog with the "ExitNewAttack2" animation. FBSi also stores 1 under
 * "AdvTerapetsConFaceBook" and calls FacebookManager2.ConectarFacebook. IFBSi sends an invite
 * whose text comes from the "InvitacionesTexto" key. Any other name does nothing.
 */
using UnityEngine;

public class BtnFaceBook : MonoBehaviour
{
    public BtnFaceBook()
    {
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    private void OnMouseDown()
    {
        if (transform.name == "FBNo")
        {
            transform.root.transform.Find("AlertaFb").animation.Play("ExitNewAttack2");
        }
        else if (transform.name == "FBSi")
        {
            transform.root.transform.Find("AlertaFb").animation.Play("ExitNewAttack2");
            AceptarJugar();
        }
        else if (transform.name == "IFBNo")
        {
            transform.root.transform.Find("AlertaFb").animation.Play("ExitNewAttack2");
        }
        else if (transform.name == "IFBSi")
        {
            transform.root.transform.Find("AlertaFb").animation.Play("ExitNewAttack2");
            AceptarInvitar();
        }
    }

    private void AceptarJugar()
    {
        PlayerPrefs.SetInt("AdvTerapetsConFaceBook", 1);
        FacebookManager2.ConectarFacebook();
    }

    private void AceptarInvitar()
    {
        FacebookManager2.showInviteData(IdiomaManager.GetText("InvitacionesTexto"), string.Empty, string.Empty, string.Empty, FacebookManager2.ConvPersistenteRequest(FacebookManager2.StringPersistente));
    }
}
