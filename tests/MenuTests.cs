using UnityEngine;
using Xunit;

/// <summary>
/// The language choice, both main menus, settings, reset, tutorial, rate prompt and version
/// choice, driven by taps as the start program gives them.
/// </summary>
public class MenuTests
{
    /// <summary>
    /// The camera's x shows which screen the menu has moved to.
    /// </summary>
    static float CamaraX { get { return JuegoManager.camara1.transform.position.x; } }

    /// <summary>A tap on a menu entry or back arrow, a second and a little more (a camera move takes 32 frames); then its screen and camera.</summary>
    static void Ir(string path, string script, string tag, string pantalla, float camaraX)
    {
        // 35 frames, more than the 32 of a camera move.
        Juego.Tocar(path, script, tag, 35);
        Assert.Equal(pantalla, JuegoManager.Pantalla);
        // The camera has reached its place exactly.
        Assert.Equal(camaraX, CamaraX);
    }

    /// <summary>The first pet as a new player's pick saves it, with that health.</summary>
    static string Partida(int salud) { return "0,32,0,0,0,0##1#1,3,57," + salud + ",16,8,8,8,8,8,17,28,13,30,8,9,0,0,0,0,0,0,0,0,0,2,-1,0,69:25:1,70:25:3,0:0:0,0:0:0,0:0:0"; }

    /// <summary>A player with one pet (at that health), saved, at the menu.</summary>
    static void ArrancarConPartida(int salud = 16)
    {
        // The prefs are set before Arrancar so that the start-up reads them.
        PlayerPrefs.SetString("LenguageType", "en");
        PlayerPrefs.SetString("MascotasTerapets", Partida(salud));
        PlayerPrefs.SetInt("TutorialLeido", 1);
        Juego.Arrancar();
        Engine.RunFrames(5);
    }

    [Fact]
    public void EachEntryOfTheOlderMenuReachesItsScreenAndTheBackArrowsReturn()
    {
        Sandbox.Run(static () =>
        {
            ArrancarConPartida();
            Ir("FondoMenu/Hospital", "Button", "Hospital", "Hospital", JuegoManager.Hospital_Position.x);
            Assert.Contains("[PantallaHospital/TituloHospital] " + IdiomaManager.GetText("TituloTuto_4"), Juego.Pantalla);
            Ir("PantallaHospital/ArrowBack", "Button", "ArrowBackHospital", "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenu/Shop", "Button", "Shop", "Tienda", JuegoManager.Tienda_Position.x);
            Assert.Contains("[FondoTienda/Botones/Ataque_Txt] ", Juego.Pantalla);
            Ir("FondoTienda/ArrowBack", "Button", "ArrowBackShop", "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenu/Vip/Vip_base", "Button", "Vip", "Biblioteca", JuegoManager.Biblioteca_Position.x);
            Assert.Contains("[FondoBiblio/MascotasLibreria/TusPets] ", Juego.Pantalla);
            Ir("FondoBiblio/ArrowBack", "Button", "ArrowBackBiblio", "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenu/Config/Config_Base", "Button", "Config", "Configuracion", JuegoManager.Configuration_Position.x);
            Ir("FondoMenu/Bag", "Button", "Bag", "Mochila", JuegoManager.Mochila_Position.x);
            Ir("FondoMenu/Equip", "Button", "Equip", "Equip", JuegoManager.Equipo_Position.x);
            Ir("FondoMenu/Costumizes", "Button", "Costumizes", "Costumize", JuegoManager.Customize_Position.x);
            Assert.Contains("[Customize/TusMonedas/DiamantesMercado] 32", Juego.Pantalla);
            // The adventure's back button is ignored on the customize screen.
            Juego.Tocar("FondoAventura/IrAlMenu", "VolverMenu");
            Assert.Equal("Costumize", JuegoManager.Pantalla);
            Ir("FondoMenu/Adventure", "Button", "Adventure", "ZonaAventura", JuegoManager.Aventura_Position.x);
            Assert.Contains("[MiIdMap] 1", Juego.Pantalla);
            // The back button is tapped with no script or tag.
            Ir("FondoAventura/IrAlMenu", null, null, "Menu", JuegoManager.Menu_Position.x);
            Juego.Tocar("FondoMenu/Foro", "Button", "Foro");
            // The forum opens with the chosen language.
            Assert.Contains("open http://www.peltadex.example/forum/?lang=en", Juego.Pantalla);
        });
    }

    [Fact]
    public void EachEntryOfTheNewerMenuReachesItsScreenAndTheBackArrowsReturn()
    {
        Sandbox.Run(static () =>
        {
            ArrancarConPartida();
            Ir("FondoMenuV2/ModosJuego/JugarMultiPlayer", "BotonesMenu", null, "MultiPlayer", Configuration.MenuMultiPlayer_Position.x);
            Assert.Contains("[FondoMenuMultiPlayer/NumeroVictoriasMultiPlayer] ", Juego.Pantalla);
            Ir("FondoMenuMultiPlayer/VolverMultiplayer", "BotonesMenu", null, "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenuV2/ModosJuego/JugarAventura", "BotonesMenu", null, "ZonaAventura", JuegoManager.Aventura_Position.x);
            Ir("FondoAventura/IrAlMenu", "VolverMenu", null, "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenuV2/Hospital", "BotonesMenu", null, "Hospital", JuegoManager.Hospital_Position.x);
            Assert.Contains("[PantallaHospital/CurarTodosAhora] " + IdiomaManager.GetText("CurarYa"), Juego.Pantalla);
            Ir("PantallaHospital/ArrowBack", "Button", "ArrowBackHospital", "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenuV2/ModosJuego/JugarExtreme", "BotonesMenu", null, "Eventos", Configuration.Eventos_Position.x);
            Assert.Contains("[Evento/Desafio/DesafioCuantos] 0/10", Juego.Pantalla);
            Ir("Eventos/VolverEventos", "BotonesMenu", null, "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenuV2/Tienda", "BotonesMenu", null, "Tienda", JuegoManager.Tienda_Position.x);
            Assert.Contains("[FondoTienda/TiendaDiamantes] 32", Juego.Pantalla);
            Ir("FondoTienda/BotonVolver", "ShopMenuButtons", null, "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenuV2/ShopMultiPlayer", "BotonesMenu", null, "Tienda", JuegoManager.Tienda_Position.x);
            Ir("FondoMenuV2/Libreria", "BotonesMenu", null, "Biblioteca", JuegoManager.Biblioteca_Position.x);
            Ir("FondoMenuV2/Config", "BotonesMenu", null, "Configuracion", JuegoManager.Configuration_Position.x);
            Assert.Contains("[Configuration/Txt_IDIOMA] " + IdiomaManager.GetText("TxtIdioma"), Juego.Pantalla);
            Ir("FondoMenuV2/Customizacion", "BotonesMenu", null, "Costumize", JuegoManager.Customize_Position.x);
            Ir("FondoMenuV2/EquipoBotonMenu", "BotonesMenu", null, "Equip", JuegoManager.Equipo_Position.x);
            foreach (string link in new[] { "Facebook", "Twitter", "Mail", "MoreGames", "Forum" })
                Juego.Tocar("FondoMenuV2/" + link, "BotonesMenu");
            Assert.Contains("open " + Configuration.UrlFacebookBelmeRio, Juego.Pantalla);
            Assert.Contains("open " + Configuration.UrlForum, Juego.Pantalla);
        });
    }

    [Fact]
    public void WithNoLivingPetTheAdventureAndFightEntriesOpenTheHospitalInstead()
    {
        Sandbox.Run(static () =>
        {
            // A pet with 0 health, so no pet is alive.
            ArrancarConPartida(0);
            Ir("FondoMenu/Adventure", "Button", "Adventure", "Hospital", JuegoManager.Hospital_Position.x);
            Ir("PantallaHospital/ArrowBack", "Button", "ArrowBackHospital", "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenu/Colliseum", "Button", "Colliseum", "Hospital", JuegoManager.Hospital_Position.x);
            Ir("FondoMenuV2/ModosJuego/JugarAventura", "BotonesMenu", null, "Hospital", JuegoManager.Hospital_Position.x);
            // The coins fight entry also sends the player to the hospital.
            Ir("FondoMenuMultiPlayer/BotonMonedas", "BotonesMenu", null, "Hospital", JuegoManager.Hospital_Position.x);
            Assert.Contains("[PS_Pet1] 0/16", Juego.Pantalla);
        });
        Sandbox.Run(static () =>
        {
            ArrancarConPartida();
            // With a living pet the entry leaves the hospital out, and the camera stays at the
            // menu.
            Ir("FondoMenu/Colliseum", "Button", "Colliseum", "", JuegoManager.Menu_Position.x);
        });
    }

    [Fact]
    public void ALanguageButtonSetsItsLanguageAndOpensTheStarterPetsButNotWhileTheCameraMoves()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            // One frame in, while the camera still moves, the tap is ignored.
            Juego.Tocar("Idiomas/es", "BotonIdioma", null, 1);
            Assert.Equal("en", PlayerPrefs.GetString("LenguageType"));
            // Five frames later the tap takes effect.
            Engine.RunFrames(5);
            Juego.Tocar("Idiomas/es", "BotonIdioma");
            Assert.Equal("es", PlayerPrefs.GetString("LenguageType"));
            Assert.Contains("[FondoMenuV2/ModosJuego/JugarAventuraText] Aventura", Juego.Pantalla);
            Assert.Equal("SelectPet", JuegoManager.Pantalla);
            Assert.Equal(JuegoManager.Choose_Pet_Position.x, CamaraX);
            Engine.RunFrames(5);
            Juego.Tocar("Idiomas/de", "BotonIdioma");
            Assert.Equal("de", PlayerPrefs.GetString("LenguageType"));
            Assert.Contains("[FondoMenuV2/ModosJuego/JugarAventuraText] Abenteuer", Juego.Pantalla);
        });
    }

    [Fact]
    public void SettingsSaveTheTogglesAndTheLanguageAndCancelRestoresThem()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            Engine.RunFrames(5);
            Juego.Tocar("FondoMenuV2/Config", "BotonesMenu");
            Assert.Contains("[Configuration/Txt_SONIDO] " + IdiomaManager.GetText("TxtSonidos"), Juego.Pantalla);
            Assert.Equal(JuegoManager.Configuration_Position.x, CamaraX);
            Juego.Tocar("Configuration/SonidoSi");
            Juego.Tocar("Configuration/EfectosSi");
            // The language arrow steps from "en" to "es".
            Juego.Tocar("Configuration/IdiomaMenos");
            Juego.Limpiar();
            // 35 frames for the camera move back to the menu.
            Juego.Tocar("Configuration/BotGrabar", null, null, 35);
            Assert.Equal(1, PlayerPrefs.GetInt("Sonidos"));
            Assert.Equal(1, PlayerPrefs.GetInt("Efectos"));
            Assert.Equal("es", PlayerPrefs.GetString("LenguageType"));
            Assert.Contains("[FondoMenuV2/ModosJuego/JugarAventuraText] Aventura", Juego.Pantalla);
            Assert.Equal(JuegoManager.Menu_Position.x, CamaraX);
            Ir("FondoMenuV2/Hospital", "BotonesMenu", null, "Hospital", JuegoManager.Hospital_Position.x);
            Ir("PantallaHospital/ArrowBack", "Button", "ArrowBackHospital", "Menu", JuegoManager.Menu_Position.x);

            // Cancel restores the saved toggle and returns to the menu, whose entries answer.
            Juego.Tocar("FondoMenuV2/Config", "BotonesMenu");
            Juego.Tocar("Configuration/SonidoSi");
            Ir("Configuration/BotCancel", null, null, "Menu", JuegoManager.Menu_Position.x);
            Ir("FondoMenuV2/Libreria", "BotonesMenu", null, "Biblioteca", JuegoManager.Biblioteca_Position.x);
            Ir("FondoBiblio/ArrowBack", "Button", "ArrowBackBiblio", "Menu", JuegoManager.Menu_Position.x);
            Juego.Tocar("FondoMenuV2/Config", "BotonesMenu");
            Juego.Tocar("Configuration/BotGrabar", null, null, 35);
            Assert.Equal(1, PlayerPrefs.GetInt("Sonidos"));
        });
    }

    [Fact]
    public void TheLanguageArrowsWrapAroundAndTheButtonsActOnlyOnTheSettingsScreen()
    {
        Sandbox.Run(static () =>
        {
            // The language follows the system's Spanish.
            Juego.Arrancar(SystemLanguage.Spanish);
            Engine.RunFrames(5);
            Juego.Tocar("FondoMenuV2/Config", "BotonesMenu");
            GameObject flag = GameObject.Find("Configuration/IdiomaTex");
            // Left from "es" wraps round to "de".
            Juego.Tocar("Configuration/IdiomaMenos");
            Assert.Equal("de", flag.transform.parent.GetComponent<Config>().Idioma);
            Juego.Tocar("Configuration/IdiomaMas");
            // Right twice from "de" gives "es", then "en".
            Juego.Tocar("Configuration/IdiomaMas");
            Assert.Equal("en", flag.transform.parent.GetComponent<Config>().Idioma);
            Juego.Tocar("FondoMenuV2/Hospital", "BotonesMenu");
            // Off the settings screen the toggle is ignored, so sound stays on.
            Juego.Tocar("Configuration/SonidoSi");
            Assert.True(flag.transform.parent.GetComponent<Config>().SonidoActivo);
        });
    }

    [Fact]
    public void ResetClearsTheSaveKeepsTheDiamondsAndStartsTheNewPlayerAndTutorialAgain()
    {
        Sandbox.Run(static () =>
        {
            PlayerPrefs.SetString("LenguageType", "en");
            // A save with 50 diamonds, to see them kept through the reset.
            PlayerPrefs.SetString("MascotasTerapets", Partida(16).Replace("0,32,", "0,50,"));
            PlayerPrefs.SetInt("TutorialLeido", 1);
            PlayerPrefs.SetInt("Sonidos", 1);
            Juego.Arrancar();
            Engine.RunFrames(5);
            Juego.Tocar("ReiniciarMenu/Reiniciar", "BotonReinicio");
            Assert.Equal(1.135017f, GameObject.Find("ReiniciarMenu").transform.position.y);
            // No moves the panel away and keeps the diamonds.
            Juego.Tocar("ReiniciarMenu/NoReinicio", "BotonReinicio");
            Assert.Equal(12f, GameObject.Find("ReiniciarMenu").transform.position.y);
            Assert.Equal(50, UsersManager.Player.Fichas);
            Juego.Limpiar();
            Juego.Tocar("ReiniciarMenu/SiReinicio", "BotonReinicio");
            // Yes clears the save, the settings and the tutorial flag.
            Assert.False(PlayerPrefs.HasKey("MascotasTerapets"));
            Assert.False(PlayerPrefs.HasKey("Sonidos"));
            Assert.False(PlayerPrefs.HasKey("TutorialLeido"));
            Assert.Contains("TituloTutorial_Black2] " + IdiomaManager.GetText("TituloTuto_0"), Juego.Pantalla);
            Assert.Contains("[AlertasFacebook(Clone)/AlertaFb/Texto] ", Juego.Pantalla);
            // The reset goes back to the new player's customize screen.
            Assert.Equal(JuegoManager.Customize_Position.x, CamaraX);
            Engine.RunFrames(5);
            Juego.Tocar("Idiomas/en", "BotonIdioma");
            NuevoJugador.GuardarCustomize();
            NuevoJugador.Pasar();
            NuevoJugador.Pasar();
            Juego.Tocar("HistoriaPrefb/SetPet(Clone)/SelPet2", "SeleccionaPet");
            Juego.Tocar("AlertasSeguroSelPet(Clone)/AlertRect/HitHistoriaBtnAceptar", "AceptarPet");
            // The 50 diamonds carry over into the new save.
            Assert.Contains("[HubUsuario/HubDiamDats] 50", Juego.Pantalla);
            Assert.StartsWith("0,50,", PlayerPrefs.GetString("MascotasTerapets"));
        });
    }

    [Fact]
    public void TheTutorialPagesToItsEndAndIsThenRead()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            Assert.Contains("[DialogoTutorial/CuadroTextos/TituloTutorial_Black2] " + IdiomaManager.GetText("TituloTuto_0"), Juego.Pantalla);
            Engine.RunFrames(5);
            // Seventeen pages follow the first one.
            for (int page = 1; page <= 17; page++)
            {
                Juego.Limpiar();
                Juego.Tocar("DialogoTutorial/CuadroTextos/BtnNext", "Button", "BtnTutorial");
                Assert.Contains("TituloTutorial_Black2] " + IdiomaManager.GetText("TituloTuto_" + page), Juego.Pantalla);
            }
            // The tutorial is only marked read after the last page.
            Assert.False(PlayerPrefs.HasKey("TutorialLeido"));
            Juego.Tocar("DialogoTutorial/CuadroTextos/BtnNext", "Button", "BtnTutorial");
            Assert.Equal(1, PlayerPrefs.GetInt("TutorialLeido"));
        });
    }

    [Fact]
    public void SkippingJumpsToTheBattlePagesThenEndsAndAReadTutorialDoesNotStart()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            Engine.RunFrames(5);
            Juego.Tocar("DialogoTutorial/CuadroTextos/BtnNext", "Button", "BtnTutorial");
            Juego.Limpiar();
            Juego.Tocar("DialogoTutorial/CuadroTextos/BtnSkip", "Button", "SkipTuto");
            // A skip from page 1 jumps to page 9.
            Assert.Contains("TituloTutorial_Black2] " + IdiomaManager.GetText("TituloTuto_9"), Juego.Pantalla);
            // A second skip ends the tutorial.
            Juego.Tocar("DialogoTutorial/CuadroTextos/BtnSkip", "Button", "SkipTuto");
            Assert.Equal(1, PlayerPrefs.GetInt("TutorialLeido"));
        });
        Sandbox.Run(static () =>
        {
            PlayerPrefs.SetInt("TutorialLeido", 1);
            Juego.Arrancar();
            // A read tutorial is not shown at start-up.
            Assert.DoesNotContain("TituloTutorial_Black2]", Juego.Pantalla);
        });
    }

    /// <summary>Through the door past the beaten boss, from the first zone into the next: a new zone.</summary>
    static void EntrarEnZonaNueva()
    {
        Aventura.Guardada(1, 14, 5);
        PlayerPrefs.SetString("AdventureOfTerapetsFinales", "1,13,5");
        Aventura.Entrar();
        Aventura.Mover(1, 0);
        // Entering a new zone asks for a rating.
        Assert.Contains("[RatePrefab(Clone)/Texto] " + IdiomaManager.GetTextMulti("ValoraRate", 25), Juego.Pantalla);
        Juego.Limpiar();
    }

    [Fact]
    public void ANewZoneAsksForARatingYesOpensTheStoreAndIsNotAskedAgainNoOnlyCloses()
    {
        Sandbox.Run(static () =>
        {
            EntrarEnZonaNueva();
            Juego.Tocar("RatePrefab(Clone)/Si");
            Assert.Contains("open market://details?id=" + JuegoManager.appAndroidTHISAPP, Juego.Pantalla);
            Assert.Equal(1, PlayerPrefs.GetInt("Terapets2RatedApp"));
            // Back in zone 30 after the Yes, no prompt shows.
            Aventura.Mover(-1, 0);
            Assert.Equal(30, AventuraManager.ZonaActual);
            Assert.DoesNotContain("RatePrefab", Juego.Pantalla);
        });
        Sandbox.Run(static () =>
        {
            EntrarEnZonaNueva();
            Juego.Tocar("RatePrefab(Clone)/No");
            Assert.DoesNotContain("open ", Juego.Pantalla);
            Assert.False(PlayerPrefs.HasKey("Terapets2RatedApp"));
            Aventura.Mover(-1, 0);
            // After No the prompt comes back on the next zone entry.
            Assert.Contains("[RatePrefab(Clone)/Texto] ", Juego.Pantalla);
        });
    }

    [Fact]
    public void TheVersionButtonsStoreTheirVersionAndAnotherNameNone()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            Juego.Tocar("Versiones/Version1", "AddVersion");
            Assert.Equal(1, PlayerPrefs.GetInt("Terapets2Version"));
            Assert.Equal(1, VersionManager.Version);
            // Another button stores nothing; the 1 stays.
            Juego.Tocar("Versiones/Version2", "AddVersion");
            Assert.Equal(1, PlayerPrefs.GetInt("Terapets2Version"));
            Juego.Tocar("Versiones/Version0", "AddVersion");
            Assert.Equal(0, PlayerPrefs.GetInt("Terapets2Version"));
            Assert.Equal(0, VersionManager.Version);
        });
        Sandbox.Run(static () =>
        {
            PlayerPrefs.SetInt("Terapets2Version", 1);
            Juego.Arrancar();
            // A stored version is read at start-up.
            Assert.Equal(1, VersionManager.Version);
        });
    }
}
