/*
 * Routes clicks on menu buttons by the clicked GameObject's name. Each case either redraws a
 * screen through its manager, stores the new screen in JuegoManager.Pantalla and moves the camera
 * there, or opens a link, a social panel or a multiplayer entry. Main.Update reads Pantalla every
 * frame to choose which manager update to run, so the value set here decides what runs next.
 * Several entry points share one guard: with no living pets (getPetNumberVivos at or below zero)
 * the click goes to the hospital screen instead. Every click beeps first, before the name is
 * checked.
 */
using UnityEngine;
public class BotonesMenu : MonoBehaviour {
    /// <summary>
    /// Per-instance level id, set on the object, used only by the BotonDiamantes and BotonMonedas
    /// cases to look up the multiplayer level through DameMultiPlayerLevelConId.
    /// </summary>
    public int Parametro1;
    /// <summary>
    /// Unity calls this when the pointer is pressed over this object's collider, so a button needs
    /// a collider to react at all.
    /// </summary>
    void OnMouseDown()
    {
        // Played for every click, including names that match no case; branches that call
        // PlayEffect again later beep twice.
        SoundsManager.PlayEffect("beepz");
        Debug.Log("BotonesMenu"+transform.name);
        // Cases match the exact, case-sensitive object name; a button renamed in the scene falls
        // through every case and only beeps and logs.
        switch (transform.name)
        {
            case "JugarAventura":
                // Adventure opens only with at least one living pet and while no healing is in
                // progress; otherwise the same hospital redirect as the other entry buttons runs.
                if (UsersManager.Player.getPetNumberVivos() > 0 && !JuegoManager.IsHealing)
                {
                    SoundsManager.PlaySound("Musica/TEMA_aventura_1");
                    // Drag is stopped before the camera jumps, and Pantalla becomes the adventure
                    // zone, which Main.Update answers with EventosManager.UpdateZonaAventura every
                    // frame.
                    JuegoManager.StopDragCamera();                    
                    JuegoManager.Pantalla = Configuration.IntZonaAventura;
                    VolverMenu.CanPush = true;
                    AventuraManager.DibujaPantallaAventura(30);
                    JuegoManager.MoveCameraInmediate(Configuration.Aventura_Position);
                    SoundsManager.PlayEffect("beepz");

                }
                else
                {                    
                    // Hospital redirect shared by the entry buttons: redraw the hospital pets, set
                    // Pantalla, then jump the camera.
                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);

                }
               
                break;
            case "JugarMultiPlayer":             
                // Entering multiplayer always paints selection page 1; the Mas and Menos cases
                // page from MultiPlayerManager.PaginaActual instead.
                MultiPlayerManager.PintarSeleccionMultiPlayer(1);
                JuegoManager.Pantalla = Configuration.IntMultiPlayer;
                JuegoManager.MoveCameraInmediate(Configuration.MenuMultiPlayer_Position);

                break;

            case "MasMultiPlayer":
                // No bounds check here: the page passed is PaginaActual plus one, e.g. page 2
                // becomes 3, and any limit is left to PintarSeleccionMultiPlayer.
                MultiPlayerManager.PintarSeleccionMultiPlayer(MultiPlayerManager.PaginaActual + 1);
                JuegoManager.Pantalla = Configuration.IntMultiPlayer;
                JuegoManager.MoveCameraInmediate(Configuration.MenuMultiPlayer_Position);
                break;

            case "MenosMultiPlayer":
                // Previous page is PaginaActual minus one, e.g. page 1 gives 0, with no check in
                // this method.
                MultiPlayerManager.PintarSeleccionMultiPlayer(MultiPlayerManager.PaginaActual - 1);
                JuegoManager.Pantalla = Configuration.IntMultiPlayer;
                JuegoManager.MoveCameraInmediate(Configuration.MenuMultiPlayer_Position);
                
                break;
            case "JugarExtreme":
                // Pantalla becomes IntEventos, which Main.Update routes to EventosManager.Update
                // every frame, as it does for the main menu.
                EventosManager.PintarPantallaEventos(1);
                JuegoManager.Pantalla = Configuration.IntEventos;
                
                JuegoManager.MoveCameraInmediate(Configuration.Eventos_Position);
         
                break;


            case "Config":

                // The configuration panel is built fresh from the prefab on every click, at a
                // fixed world position and rotation; each Transform.Find below must match a child
                // name exactly, or the following GetComponent or .gameObject call throws a
                // NullReferenceException.
                GameObject Config = (GameObject)Instantiate(Resources.Load("Prefabs/Configuracion"), new Vector3(164f, 0f, 16.6f), Quaternion.Euler(90, 180, 0));
                // Renamed so the instance goes by "Configuration" instead of the "(Clone)" name
                // Unity gives instantiated objects.
                Config.transform.name = "Configuration";
                // The prefab holds a ConfigBot on each button and on the language flag; all start as it opens.
                foreach (string Boton in new string[] { "SonidoSi", "EfectosSi", "IdiomaMas", "IdiomaMenos", "BotGrabar", "BotCancel", "IdiomaTex" }) Config.transform.Find(Boton).GetComponent<ConfigBot>();
                GameObject TxtSalvar = Config.transform.Find("Salvartxt").gameObject;
                // Button and label texts come from IdiomaManager, so the panel shows the current
                // language at the moment it opens.
                TxtSalvar.GetComponent<TextMesh>().text = IdiomaManager.GetText("Salvar");

                GameObject TxtCancelar = Config.transform.Find("Cancelartxt").gameObject;
                TxtCancelar.GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");

                GameObject TxtDivision = Config.transform.Find("Txt_IDIOMA").gameObject;
                GameObject TxtSonido = Config.transform.Find("Txt_SONIDO").gameObject;
                GameObject TxtEfecto = Config.transform.Find("Txt_EFECTOS").gameObject;
                TxtDivision.GetComponent<TextMesh>().text = IdiomaManager.GetText("TxtIdioma");
                TxtSonido.GetComponent<TextMesh>().text = IdiomaManager.GetText("TxtSonidos");
                TxtEfecto.GetComponent<TextMesh>().text = IdiomaManager.GetText("TxtEfectos");

                GameObject TxtReiniciar = Config.transform.Find("Reiniciartxt").gameObject;
                TxtReiniciar.GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("ReiniciarJuego", 10);
                
                JuegoManager.Pantalla = Configuration.IntConfiguracion;

                JuegoManager.MoveCameraInmediate(Configuration.Configuration_Position);

                SoundsManager.PlayEffect("beepz");

                break;
            
            case "Customizacion":
                Debug.Log("JuegoManager.Calidad" + JuegoManager.Calidad+ "   =>Configuration.MinimoPersonalizar" + Configuration.MinimoPersonalizar);
                
                // Customisation needs JuegoManager.Calidad at or above
                // Configuration.MinimoPersonalizar; below it the click only logs and the screen
                // stays as it was.
                if (JuegoManager.Calidad >= Configuration.MinimoPersonalizar)
                {
                    JuegoManager.Pantalla = Configuration.IntCostumize;
                    // The customise view is drawn at the same position the camera then jumps to.
                    PersonajesManager.MostrarCustomize(Configuration.Customize_Position);

                    JuegoManager.MoveCameraInmediate(Configuration.Customize_Position);
                    // The capture button is re-enabled and set back to opaque white only when its
                    // collider is off; GameObject.Find runs on each access and finds only active
                    // objects, so a missing or inactive object makes these lines throw.
                    if (!GameObject.Find("CapturarCostumize").GetComponent<Collider>().enabled)
                    {
                        GameObject.Find("CapturarCostumize").GetComponent<Collider>().enabled = true;
                        GameObject.Find("CapturarCostumize").GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
                    }
                    SoundsManager.PlayEffect("beepz");
                }
                else {
                    Debug.Log("PONER TEXTO DE QUE NO SE PUEDE");
                }
                break;

            case "EquipoBotonMenu": 
                JuegoManager.Pantalla = Configuration.IntEquip;
                EquipManager.DrawPetsEquip();
                
                JuegoManager.MoveCameraInmediate(Configuration.Equipo_Position);
                SoundsManager.PlayEffect("beepz");
                break;
            


            case "Facebook":
                // Link buttons open through Application.OpenURL and change neither Pantalla nor
                // the camera.
                Application.OpenURL(Configuration.UrlFacebookBelmeRio);
                break;
            case "Twitter":
                Application.OpenURL(Configuration.UrlTwitterBelmeRio);
                break;
            case "Mail":
                Application.OpenURL(Configuration.UrlMailBelmeRio);
                break;
            case "MoreGames":
                Application.OpenURL(Configuration.UrlTopAndroidGames);
                break;
            case "Forum":
                Application.OpenURL(Configuration.UrlForum);
                break;
            


            case "Hospital":
                JuegoManager.DrawPetsHospital();
                JuegoManager.Pantalla = Configuration.IntHospital;

                // Unlike the other cases, the camera here goes through MoveCamera with 5 rather
                // than the immediate move.
                JuegoManager.MoveCamera(Configuration.Hospital_Position,5);
                HospitalManager.MostrandoAlertCurar = false;
                Debug.Log("LA ACTIVO AQUI");
                SoundsManager.PlayEffect("beepz");
                break;

            case "Libreria":
                JuegoManager.Pantalla = Configuration.IntBiblioteca;
                JuegoManager.MoveCameraInmediate(Configuration.Biblioteca_Position);
                SoundsManager.PlayEffect("beepz");
                Biblioteca2Manager.IniciarBiblioteca();

                break;
            case "Tienda":
                // Each shop opening is reported to Estadisticas before drawing; this case opens
                // the "Ofertas" tab with true, while ShopMultiPlayer opens "Attacks" with false.
                Estadisticas.Request("AbrirTienda", string.Empty);
                JuegoManager.DrawTienda("Ofertas",true);
                // Pantalla becomes IntTienda unless the shop is opened while on IntAventura, where
                // it stays IntAventura; the menu branch and the fallback give the same result.
                if (JuegoManager.Pantalla == Configuration.IntMenu)
                {
                    JuegoManager.Pantalla = Configuration.IntTienda;
                }
                else if (JuegoManager.Pantalla == Configuration.IntAventura)
                {
                    JuegoManager.Pantalla = Configuration.IntAventura;
                }
                else
                {
                    JuegoManager.Pantalla = Configuration.IntTienda;
                }
                // The camera is placed directly, keeping Tienda_Position's x and y but forcing z
                // to 0.
                Camera.main.transform.position = new Vector3(Configuration.Tienda_Position.x, Configuration.Tienda_Position.y, 0);
                GameObject FondoT = GameObject.Find("FondoTienda");
                SoundsManager.PlayEffect("beepz");
                break;


            case "ShopMultiPlayer":
                Estadisticas.Request("AbrirTienda", string.Empty);
                JuegoManager.DrawTienda("Attacks", false);
                if (JuegoManager.Pantalla == Configuration.IntMenu)
                {
                    JuegoManager.Pantalla = Configuration.IntTienda;
                }
                else if (JuegoManager.Pantalla == Configuration.IntAventura)
                {
                    JuegoManager.Pantalla = Configuration.IntAventura;
                }
                else
                {
                    JuegoManager.Pantalla = Configuration.IntTienda;
                }
                Camera.main.transform.position = new Vector3(Configuration.Tienda_Position.x, Configuration.Tienda_Position.y, 0);
                GameObject FondoT2 = GameObject.Find("FondoTienda");
                SoundsManager.PlayEffect("beepz");
                break;



            case "SocialDesafios":
                // The social cases only call DesafiosManager and leave Pantalla and the camera
                // unchanged.
                DesafiosManager.ShowAllAchievements();


                break;
            case "SocialRanking":

                DesafiosManager.ShowAllLeaderboard();
                break;
            case "SocialRankingMultiPlayer":

                // Both configured leaderboard names are passed together in one call.
                DesafiosManager.ShowLeaderboard(Configuration.NombreLeaderboardGameCenterMultiPlayer, Configuration.NombreLeaderboardGameCenterMultiPlayerAndroid);
                break;
            case "SocialRankingPets":
                DesafiosManager.ShowLeaderboard(Configuration.NombreLeaderboardGameCenterCazado, Configuration.NombreLeaderboardGameCenterCazadoAndroid);

                break;



            case "VolverMultiplayer":
                SoundsManager.PlaySound("Musica/TEMA_menu_1");
                JuegoManager.Pantalla = Configuration.IntMenu;
                JuegoManager.MoveCameraInmediate(Configuration.Menu_Position);
                break;

            case "VolverEventos":
                // The events object is destroyed only if present; GameObject.Find runs twice, once
                // for the check and once for the destroy.
                if (GameObject.Find("Eventos") != null)
                {
                    Destroy(GameObject.Find("Eventos"));
                }
                SoundsManager.PlaySound("Musica/TEMA_menu_1");
                JuegoManager.Pantalla = Configuration.IntMenu;
                JuegoManager.MoveCameraInmediate(Configuration.Menu_Position);
                break;
            case "BotonDiamantes":
                // Same no-living-pets guard as JugarAventura; with at least one pet alive, the
                // level is looked up from Parametro1 and entered paying with "Fichas", while
                // BotonMonedas uses "Monedas".
                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {

                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);

                }
                else {
                    MultiPlayerManager.BotonEntrar(MultiPlayerManager.DameMultiPlayerLevelConId(Parametro1), "Fichas");
                }

                break;
            case "BotonMonedas":

                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {

                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);

                }
                else
                {
                    MultiPlayerManager.BotonEntrar(MultiPlayerManager.DameMultiPlayerLevelConId(Parametro1), "Monedas");
                }


                break;



            case "BotonDiamantesEvento":

                // Counts the player's pets that fit the current event's ForzarTipo1 and
                // ForzarTipo2; it is computed before the dead-pets check, so it runs even when the
                // hospital redirect wins.
                int PetsParecidos = UsersManager.Player.DameListadoPetsDiferentesDeCero(EventosManager.DameEventoActual().ForzarTipo1, EventosManager.DameEventoActual().ForzarTipo2);
                Debug.Log("TIENEES " + PetsParecidos + " PETS QUE CUMPLEN LOS REQUISITOS");
                // Check order: no living pets goes to the hospital first, then no matching pet
                // shows an alert, and only then is the event's level entered.
                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {

                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);

                }
                else if (PetsParecidos <= 0)
                {
                    string TheText = IdiomaManager.GetText("NoTienePetEventoTipo");
                    // Each type placeholder becomes the localised text for "TYPES" plus the type
                    // number, e.g. ForzarTipo1 = 3 looks up "TYPES3"; a ForzarTipo2 of 0 counts as
                    // no second type and shows "-".
                    TheText = TheText.Replace("#TIPO1#", IdiomaManager.GetText("TYPES" + EventosManager.DameEventoActual().ForzarTipo1));
                    if (EventosManager.DameEventoActual().ForzarTipo2 != 0)
                    {
                        TheText = TheText.Replace("#TIPO2#", IdiomaManager.GetText("TYPES" + EventosManager.DameEventoActual().ForzarTipo2));
                    }
                    else
                    {
                        TheText = TheText.Replace("#TIPO2#", "-");
                    }

                    Alert.showAlert(TheText, 0);

                }
                else
                {
                    // Event entries use the current event's NivelMultiPlayer, not Parametro1.
                    MultiPlayerManager.BotonEntrar(EventosManager.DameEventoActual().NivelMultiPlayer, "Fichas");
                }

                break;
            case "BotonMonedasEvento":

                // Same flow as BotonDiamantesEvento, paying with "Monedas" at the end.
                int PetsParecidos2 = UsersManager.Player.DameListadoPetsDiferentesDeCero(EventosManager.DameEventoActual().ForzarTipo1, EventosManager.DameEventoActual().ForzarTipo2);
                Debug.Log("TIENEES " + PetsParecidos2 + " PETS QUE CUMPLEN LOS REQUISITOS");
                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {

                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);

                }
                else if (PetsParecidos2 <= 0)
                {
                    string TheText = IdiomaManager.GetText("NoTienePetEventoTipo");
                    TheText = TheText.Replace("#TIPO1#", IdiomaManager.GetText("TYPES" + EventosManager.DameEventoActual().ForzarTipo1));
                    if (EventosManager.DameEventoActual().ForzarTipo2 != 0)
                    {
                        TheText = TheText.Replace("#TIPO2#", IdiomaManager.GetText("TYPES" + EventosManager.DameEventoActual().ForzarTipo2));
                    }
                    else
                    {
                        TheText = TheText.Replace("#TIPO2#", "-");
                    }

                    Alert.showAlert(TheText, 0);

                }
                else
                {
                    MultiPlayerManager.BotonEntrar(EventosManager.DameEventoActual().NivelMultiPlayer, "Monedas");
                }
                break;

            case "BotonGratisEvento":
                // Same flow again, entering the event level with "Gratis".
                int PetsParecidos3 = UsersManager.Player.DameListadoPetsDiferentesDeCero(EventosManager.DameEventoActual().ForzarTipo1, EventosManager.DameEventoActual().ForzarTipo2);
                Debug.Log("TIENEES " + PetsParecidos3 + " PETS QUE CUMPLEN LOS REQUISITOS");
                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {

                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);

                }
                else if (PetsParecidos3 <= 0)
                {
                    string TheText = IdiomaManager.GetText("NoTienePetEventoTipo");
                    TheText = TheText.Replace("#TIPO1#", IdiomaManager.GetText("TYPES" + EventosManager.DameEventoActual().ForzarTipo1));
                    if (EventosManager.DameEventoActual().ForzarTipo2 != 0)
                    {
                        TheText = TheText.Replace("#TIPO2#", IdiomaManager.GetText("TYPES" + EventosManager.DameEventoActual().ForzarTipo2));
                    }
                    else
                    {
                        TheText = TheText.Replace("#TIPO2#", "-");
                    }

                    Alert.showAlert(TheText, 0);

                }
                else
                {
                    MultiPlayerManager.BotonEntrar(EventosManager.DameEventoActual().NivelMultiPlayer, "Gratis");
                }
                break;

            case "VolverAlertLoad":
                // Hides the loading alert and leaves Pantalla and the camera as they are.
                Alert.HideAlertLoad();
                break;
                
        }
    }
   

}
