using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>A new player's steps shared by the avatar and new-player tests.</summary>
static class NuevoJugador
{
    /// <summary>Starts a new player's game (the customize screen with its avatar), with the joystick's manager the scene holds.</summary>
    public static void Arrancar()
    {
        Juego.Arrancar();
        Juego.Tocar("Joystick", "BotonesZonaManager");
    }

    /// <summary>Saves the customize screen: its accept button, then the confirm button of the "are you sure" dialog it opens.</summary>
    public static void GuardarCustomize()
    {
        Juego.Tocar("Customize/Aceptar", "AccionesBotones");
        Juego.Tocar("AlertasEstasSeguro(Clone)/AlertRect/HubBotFonCoint", "BtnEstasSeguro");
    }

    /// <summary>A tap on the story's page.</summary>
    public static void Pasar() { Juego.Tocar("HistoriaPrefb/HitHistoria"); }

    public static string Avatar { get { return PlayerPrefs.GetString("AdventuresOfTerapetsCadenaPersonaje"); } }
}

public class NewPlayerTests
{
    /// <summary>The avatar's description with the colour at id stepped once through its palette of that size.</summary>
    static string ConColor(string c, int id, int maximo) { return c.Substring(0, id) + ((int.Parse(c.Substring(id, 2)) + 1) % maximo).ToString("00") + c.Substring(id + 2); }

    [Fact]
    public void ANewPlayerSavesAColouredAvatarFreeChoosesAPetInTheStoryAndReachesTheMenu()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            Engine.RunFrames(5);
            Juego.Tocar("Idiomas/es", "BotonIdioma");
            string avatar = ConColor(ConColor(AccionesBotones.CadenaInicial, PersonajesManager.IdInArrayColorPelo, PersonajesManager.MaximoColorPelo), PersonajesManager.IdInArrayColorRopa, PersonajesManager.MaximoColorRopa);
            Juego.Tocar("Customize/ColorPelo", "AccionesBotones");
            Juego.Tocar("Customize/ColorRopa", "AccionesBotones");
            Assert.Equal(PersonajesManager.ColoresRopa[int.Parse(avatar.Substring(PersonajesManager.IdInArrayColorRopa, 2))], GameObject.Find("PersonajeC/Ropa").renderer.material.color);
            Juego.Tocar("Customize/Aceptar", "AccionesBotones");
            Assert.Contains(" 0 Diamantes?", Juego.Pantalla);
            Juego.Tocar("AlertasEstasSeguro(Clone)/AlertRect/HubBotFonCoint", "BtnEstasSeguro");
            Assert.Equal(avatar, NuevoJugador.Avatar);
            NuevoJugador.Pasar();
            NuevoJugador.Pasar();
            Juego.Tocar("HistoriaPrefb/SetPet(Clone)/SelPet1", "SeleccionaPet");
            Juego.Tocar("AlertasSeguroSelPet(Clone)/AlertRect/HitHistoriaBtnAceptar", "AceptarPet");
            for (int paso = 4; paso <= 6; paso++) NuevoJugador.Pasar();
            Assert.Equal("Menu", JuegoManager.Pantalla);
            Assert.Equal(JuegoManager.Menu_Position.x, Camera.main.transform.position.x);
            Assert.StartsWith("0," + JuegoManager.FichasAlEmpezar + ",0,0,0,0##1#1,", PlayerPrefs.GetString("MascotasTerapets"));
            Assert.Equal(avatar, NuevoJugador.Avatar);
        });
    }

    [Fact]
    public void ANewPlayerPicksTheFirstPetOnTheStorysConfirmDialog()
    {
        Sandbox.Run(static () =>
        {
            NuevoJugador.Arrancar();
            NuevoJugador.GuardarCustomize();
            NuevoJugador.Pasar();
            NuevoJugador.Pasar();
            Assert.Equal(3, HistoriaManager.InicioGlobal);
            Juego.Tocar("HistoriaPrefb/SetPet(Clone)/SelPet2", "SeleccionaPet");
            Assert.Contains("[AlertasSeguroSelPet(Clone)/AlertRect/AlertTextTeraCoint] " + IdiomaManager.GetTextMulti("SeguroSeleccionarPet", 15), Juego.Pantalla);
            Juego.Tocar("AlertasSeguroSelPet(Clone)/AlertRect/BtnCancelar", "AceptarPet");
            Juego.Tocar("HistoriaPrefb/SetPet(Clone)/SelPet3", "SeleccionaPet");
            Juego.Tocar("HistoriaPrefb/SetPet(Clone)/SelPet1", "SeleccionaPet");
            Assert.Equal(3, HistoriaManager.InicioGlobal);
            Assert.False(PlayerPrefs.HasKey("MascotasTerapets"));
            Juego.Limpiar();
            Juego.Tocar("AlertasSeguroSelPet(Clone)/AlertRect/HitHistoriaBtnAceptar", "AceptarPet");
            Assert.Equal(1, UsersManager.Player.getnumberTotalPets());
            Assert.Equal(9, UsersManager.Player.Pets[0].id_pet);
            Assert.Equal(JuegoManager.level_in_start, UsersManager.Player.Pets[0].level);
            Assert.Contains("[HubDiamDats] " + JuegoManager.FichasAlEmpezar, Juego.Pantalla);
            Assert.StartsWith("0," + JuegoManager.FichasAlEmpezar + ",", PlayerPrefs.GetString("MascotasTerapets"));
            Assert.Equal(4, HistoriaManager.InicioGlobal);
        });
    }

    [Fact]
    public void TheStorysPetCardSavesTheFirstPetAndTurnsTheStorysPage()
    {
        Sandbox.Run(static () =>
        {
            NuevoJugador.Arrancar();
            Juego.Tocar("FirstPet_13", "ShowMore_MinusPets");
            Assert.Equal(13, UsersManager.Player.Pets[0].id_pet);
            Assert.Equal(1, UsersManager.Player.getnumberTotalPets());
            HistoriaManager historia = GameObject.Find("Historia1").GetComponent<HistoriaManager>();
            Assert.Equal(1, historia.HistoriaNum);
            Assert.Equal(13, historia.PetElegido);
        });
    }

    [Fact]
    public void ANewPlayersAvatarIsSavedAndShownAgainAfterARestart()
    {
        string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
        AppDomain.CurrentDomain.SetData("NewPlayerTests.prefs", prefs);
        Sandbox.Run(static () =>
        {
            PlayerPrefs.UseFile((string)AppDomain.CurrentDomain.GetData("NewPlayerTests.prefs"));
            NuevoJugador.Arrancar();
            string aleatoria = AccionesBotones.CadenaInicial;
            for (int i = 0; i < 5; i++) Juego.Tocar("Padre", "BotonTmpRand");
            Assert.Equal(4, GameObject.Find("Padre").transform.childCount);
            Juego.Tocar("Historia1/Fondo/Chico", "BotonCHico");
            Assert.Equal("Chico", JuegoManager.TipoDePersona);
            NuevoJugador.GuardarCustomize();
            Assert.Equal(aleatoria, NuevoJugador.Avatar);
            Assert.False(PlayerPrefs.HasKey("MascotasTerapets"));
            NuevoJugador.Pasar();
            NuevoJugador.Pasar();
            Juego.Tocar("HistoriaPrefb/SetPet(Clone)/SelPet1", "SeleccionaPet");
            Juego.Tocar("AlertasSeguroSelPet(Clone)/AlertRect/HitHistoriaBtnAceptar", "AceptarPet");
        });
        Sandbox.Run(static () =>
        {
            PlayerPrefs.UseFile((string)AppDomain.CurrentDomain.GetData("NewPlayerTests.prefs"));
            NuevoJugador.Arrancar();
            string guardada = NuevoJugador.Avatar;
            Assert.Equal(guardada, JuegoManager.Jugadores.Person.CadenaTexto);
            Juego.Tocar("Customizacion", "BotonesMenu");
            Assert.False(AccionesBotones.CadenaAleatoria);
            Transform avatar = GameObject.Find("PersonajeC").transform;
            Assert.Equal(guardada.Substring(PersonajesManager.IdInArraySexo, 2), avatar.Find("Sexo").renderer.material.mainTexture.name);
            Assert.Equal(guardada.Substring(PersonajesManager.IdInArrayCara, 2), avatar.Find("Cara").renderer.material.mainTexture.name);
            Assert.Equal(PersonajesManager.ColoresRopa[int.Parse(guardada.Substring(PersonajesManager.IdInArrayColorRopa, 2))], avatar.Find("Ropa").renderer.material.color);
        });
        File.Delete(prefs);
    }

    [Fact]
    public void TheStoryAfterTheFirstAvatarEndsInTheMenu()
    {
        Sandbox.Run(static () =>
        {
            NuevoJugador.Arrancar();
            NuevoJugador.GuardarCustomize();
            Assert.Equal(JuegoManager.Historia_Position.x, Camera.main.transform.position.x);
            Assert.Equal(1, HistoriaManager.InicioGlobal);
            Assert.NotNull(GameObject.Find("HistoriaPrefb/fondo1(Clone)"));
            Juego.Tocar("HistoriaPrefb/Fondo");
            Assert.Equal(1, HistoriaManager.InicioGlobal);
            for (int paso = 2; paso <= 6; paso++)
            {
                NuevoJugador.Pasar();
                Assert.Equal(paso, HistoriaManager.InicioGlobal);
            }
            Assert.NotNull(GameObject.Find("HistoriaPrefb/fondo5(Clone)"));
            NuevoJugador.Pasar();
            Assert.False(HistoriaManager.HistoriaActiva);
            Assert.Null(GameObject.Find("HistoriaPrefb"));
            Assert.Equal("Menu", JuegoManager.Pantalla);
            Assert.Equal(JuegoManager.Menu_Position.x, Camera.main.transform.position.x);
            Assert.Equal(1, PlayerPrefs.GetInt("AdventuresOfTerapetsPrimeraVez"));
        });
    }

    [Fact]
    public void AFrenchNewPlayersAvatarConfirmDialogOpensThoughAWordIsLongerThanItsLine()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar(SystemLanguage.French);
            // "acheter\"Personalisation" is longer than the dialog's 19-character line.
            var tap = new System.Threading.Thread(() => Juego.Tocar("Customize/Aceptar", "AccionesBotones")) { IsBackground = true };
            tap.Start();
            Assert.True(tap.Join(10000), "the confirm dialog's text wrap does not end");
            Assert.Contains("[AlertasEstasSeguro(Clone)/AlertRect/AlertTextTeraCoint] Estas Es-tu sûr de", Juego.Pantalla);
        });
    }
}
