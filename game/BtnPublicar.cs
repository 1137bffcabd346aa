/*
 * Asks whether to publish a post about a game event. Callers first store the event kind and ids in
 * static fields through PasaDatos, and the FBSi and FBNo buttons of the AlertaFB dialog read them
 * on click. Both buttons re-enable the library for the Capturar and PantallaInfo kinds and close
 * the dialog. Only FBSi goes on to AceptarPublicar, which fills placeholders such as #TERAPET# in
 * localized texts and passes them with an image URL to Alert.StreamPublishConAlerta, or posts the
 * captured screen image for the Pantalla kind.
 */
using System;
using UnityEngine;

public class BtnPublicar : MonoBehaviour
{
    /// <summary>
    /// Event kind, compared by exact string. PantallaInfo affects only the library re-enable and
    /// publishes nothing, and any kind not matched in AceptarPublicar publishes nothing.
    /// </summary>
    public static string Ptipo;
    /// <summary>
    /// What this id means depends on Ptipo: an object id for Objeto, an index into
    /// UsersManager.Player.Pets for Capturar and Evolucion, an attack id for Ataque, and a zone id
    /// for Zona.
    /// </summary>
    public static int Pid;
    /// <summary>
    /// A zone number for Capturar, used to build the "ZONA" key, and a pet index for Ataque.
    /// PasaDatos sets it to -1 when no second id is given.
    /// </summary>
    public static int Mid;

    public BtnPublicar()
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
            // The library is re-enabled before the dialog closes, whichever button is pressed.
            if (Ptipo == "Capturar" || Ptipo == "PantallaInfo")
            {
                BiblioManager.HabilitarBiblioteca();
            }
            transform.root.transform.Find("AlertaFB").animation.Play("ExitNewAttack2");
        }
        else if (transform.name == "FBSi")
        {
            if (Ptipo == "Capturar" || Ptipo == "PantallaInfo")
            {
                BiblioManager.HabilitarBiblioteca();
            }
            transform.root.transform.Find("AlertaFB").animation.Play("ExitNewAttack2");
            AceptarPublicar();
        }
    }

    private void AceptarPublicar()
    {
        if (Ptipo == "Objeto")
        {
            string caption = IdiomaManager.GetText("PublicarTituloNuevoObjeto");
            // Keys are formed by appending the id: with Pid 7 the name key is "OBJECT_TITLE_7".
            string name = IdiomaManager.GetText("OBJECT_TITLE_" + Pid);
            string desc = IdiomaManager.GetText("PublicarDescripcionNuevoObjeto");
            desc = desc.Replace("#OBJETO#", IdiomaManager.GetText("OBJECT_TITLE_" + Pid));
            desc = desc.Replace("#DESCRIPTION#", IdiomaManager.GetText("OBJECT_DESCRIPTION_" +Pid));
            string act = IdiomaManager.GetText("PublicarAccionNuevoObjeto");
            act = act.Replace("#OBJETO#", IdiomaManager.GetText("OBJECT_TITLE_" + Pid));
            // The image path is url_server + "objects/" + Pid + ".png". The trailing arguments are
            // "Nuevo", the kind label, the id as a string and the action text.
            Alert.StreamPublishConAlerta(caption, FacebookManager2.url_server + "objects/" + Pid + ".png", name, desc, "Nuevo", "Objeto", Pid.ToString(), act);
        }
        else if (Ptipo == "Capturar")
        {
            string caption = IdiomaManager.GetText("PublicarTituloNuevoPet");
            // Pid is used as an index into the player's pets, while the image URL below uses that
            // pet's id_pet.
            string name = UsersManager.Player.Pets[Pid].Name;
            string desc = IdiomaManager.GetText("PublicarDescripcionNuevoPet");
            desc = desc.Replace("#TERAPET#", UsersManager.Player.Pets[Pid].Name);
            desc = desc.Replace("#LEVEL#", UsersManager.Player.Pets[Pid].level.ToString());
            desc = desc.Replace("#ZONA#", IdiomaManager.GetText("ZONA" + Mid));
            string act = IdiomaManager.GetText("PublicarAccionNuevoPet");
            act = act.Replace("#TERAPET#", UsersManager.Player.Pets[Pid].Name);
            Alert.StreamPublishConAlerta(caption, FacebookManager2.url_server + "pets/" + UsersManager.Player.Pets[Pid].id_pet + ".png", name, desc, "Nuevo", "Pet", Pid.ToString(), act);
        }
        else if (Ptipo == "Ataque")
        {
            string caption = IdiomaManager.GetText("PublicarTituloNuevoAtaque");
            string name = IdiomaManager.GetText("ATTACK" + Pid);
            string desc = IdiomaManager.GetText("PublicarDescripcionNuevoAtaque");
            // For Ataque the roles swap: Mid selects the player's pet and Pid is the attack id.
            desc = desc.Replace("#TERAPET#", UsersManager.Player.Pets[Mid].Name);
            desc = desc.Replace("#ATAQUE#", IdiomaManager.GetText("ATTACK" + Pid));
            desc = desc.Replace("#LEVEL#", UsersManager.Player.Pets[Mid].level.ToString());
            string act = IdiomaManager.GetText("PublicarAccionNuevoAtaque");
            act = act.Replace("#ATAQUE#", IdiomaManager.GetText("ATTACK" + Pid));
            // The image is chosen by the attack's type, taken from
            // AttacksManager.Dameataque(Pid).type.
            Alert.StreamPublishConAlerta(caption, FacebookManager2.url_server + "types/" + AttacksManager.Dameataque(Pid).type + ".png", name, desc, "Nuevo", "Attack", Pid.ToString(), act);

        }
        else if (Ptipo == "Evolucion")
        {
            string caption = IdiomaManager.GetText("PublicarTituloNuevoEvolucion");
            // Here Pid is a player pet index; the species comes from that pet's id_pet.
            caption = caption.Replace("#TERAPET#", PetsManager.DameMascota(UsersManager.Player.Pets[Pid].id_pet).Name);
            // The post name is the player's own name for the pet, while the caption, description
            // and action use the species name from PetsManager.
            string name = UsersManager.Player.Pets[Pid].Name;
            string desc = IdiomaManager.GetText("PublicarDescripcionNuevoEvolucion");
            desc = desc.Replace("#TERAPET#", PetsManager.DameMascota(UsersManager.Player.Pets[Pid].id_pet).Name);
            desc = desc.Replace("#LEVEL#", UsersManager.Player.Pets[Pid].level.ToString());
            string act = IdiomaManager.GetText("PublicarAccionNuevoEvolucion");
            act = act.Replace("#TERAPET#", PetsManager.DameMascota(UsersManager.Player.Pets[Pid].id_pet).Name);
            Alert.StreamPublishConAlerta(caption, FacebookManager2.url_server + "pets/" + UsersManager.Player.Pets[Pid].id_pet + ".png", name, desc, "Nuevo", "Evolution", Pid.ToString(), act);
        }
        else if (Ptipo == "Pantalla")
        {
            // Posting happens only if a screen capture texture exists; otherwise the message is
            // just logged.
            if (JuegoManager.TexturaCapturaPantalla != null)
            {
                Alert.postImageConAlerta(JuegoManager.PublicarCapturaPantalla, "Terapets 2 " + FacebookManager2.url_facebook);
            }
            else
            {
                Debug.Log("No se ha capturado nada en la pantalla");
            }
        }
        else if (Ptipo == "Zona")
        {
            string caption = IdiomaManager.GetText("PublicarTituloNuevoZona");
            // The zone is looked up again for each text. The caption, name, description and action
            // all use its Nombre.
            caption = caption.Replace("#ZONA#", ZonesManager.getZonaWithID(Pid).Nombre);
            string name = ZonesManager.getZonaWithID(Pid).Nombre;
            string desc = IdiomaManager.GetText("PublicarDescripcionNuevoZona");
            desc = desc.Replace("#ZONA#", ZonesManager.getZonaWithID(Pid).Nombre);
            string act = IdiomaManager.GetText("PublicarAccionNuevoZona");
            act = act.Replace("#ZONA#", ZonesManager.getZonaWithID(Pid).Nombre);
            Alert.StreamPublishConAlerta(caption, FacebookManager2.url_server + "zones/" + Pid + ".png", name, desc, "Nuevo", "Zona", Pid.ToString(), act);

        }
    }

    /// <summary>
    /// Overwrites all three statics on each call, so a second call before the dialog is answered
    /// replaces the pending data. If id2 is left out, Mid becomes -1.
    /// </summary>
    public static void PasaDatos(string tipo, int id,int id2 = -1)
    {
        Ptipo = tipo;
        Pid = id;
        Mid = id2;
    }
}
