using System;
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void ANewPlayerStartsInTheDeviceLanguageWithTheFacebookPrompt()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar(SystemLanguage.Spanish);
            Assert.Equal("es", PlayerPrefs.GetString("LenguageType"));
            Assert.Contains("[FondoMenuV2/ModosJuego/JugarAventuraText] " + IdiomaManager.GetText("AventuraMode"), Juego.Pantalla);
            Assert.Contains("[AlertasFacebook(Clone)/AlertaFb/Texto] " + IdiomaManager.GetText("ConsigueAcceso").Substring(0, 20), Juego.Pantalla);
            Assert.Contains("[HubDiamDats] 0", Juego.Pantalla);
        });
    }

    [Fact]
    public void ASecondStartWithTheSamePrefsFileContinuesThePlayer()
    {
        string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
        AppDomain.CurrentDomain.SetData("StartTests.prefs", prefs);
        Sandbox.Run(static () =>
        {
            PlayerPrefs.UseFile((string)AppDomain.CurrentDomain.GetData("StartTests.prefs"));
            Juego.Arrancar();
            Juego.Tocar("FirstPet_5", "ShowMore_MinusPets");
            Assert.Contains("[HubDiamDats] " + JuegoManager.FichasAlEmpezar, Juego.Pantalla);
            UsersManager.Player.victorias = 4;
            UsersManager.Player.combates = 7;
            UsersManager.Player.dinero = 120;
            UsersManager.guardaPlayerGamePref();
        });
        Sandbox.Run(static () =>
        {
            PlayerPrefs.UseFile((string)AppDomain.CurrentDomain.GetData("StartTests.prefs"));
            Juego.Arrancar();
            Assert.Equal(5, UsersManager.Player.Pets[0].id_pet);
            foreach (string hud in new[] { "[HubVicDats] 4", "[HubComDats] 7", "[HubTerDats] 120", "[HubDiamDats] " + JuegoManager.FichasAlEmpezar })
                Assert.Contains(hud, Juego.Pantalla);
        });
        File.Delete(prefs);
    }

    [Fact]
    public void TapDragAndKeyRunTheFramesTheirCountGivesAndASecondWithoutAndATapOnARemovedObjectLandsOnNothing()
    {
        Sandbox.Run(static () =>
        {
            Engine.Screen = TextWriter.Null;
            Debug.Output = TextWriter.Null;
            Console.SetIn(new StringReader("tap Main 2\ndrag Main Main 3\nkey a 1\nkey a\ntap Main Main\ntap Idiomas/es BotonIdioma\ntap Customize/Aceptar AccionesBotones\ntap AlertasEstasSeguro(Clone)/AlertRect/HubBotFonCoint BtnEstasSeguro\ntap Customize/Aceptar AccionesBotones\n"));
            Program.Main(new string[0]);
            // The customize screen is gone once its avatar is saved: a tap on it lands on nothing, and the session goes on.
            Assert.Equal(30 + 2 + 1 + 3 + 1 + 30 + 30 + 4 * 30, Engine.Frame);
        });
    }
}
