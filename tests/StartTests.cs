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
}
