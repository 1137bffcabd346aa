using UnityEngine;
using Xunit;

public class AlertTests
{
    [Fact]
    public void HealingWithTooFewDiamondsOpensTheGetMoreDiamondsDialog()
    {
        Sandbox.Run(static () =>
        {
            Partida.Guardar(100, 1, "", "1", Partida.Pet(1, 5, 3, 20));
            Juego.Arrancar();
            Juego.Tocar("Hospital", "BotonesMenu");
            Juego.Tocar("PantallaHospital/CurarTodosAhora", "Button", "BtnCurarPetsXteracoins");
            Assert.Contains("[AlertasCurar(Clone)/AlertRect/AlertTextTeraCoint] " + IdiomaManager.GetTextMulti("NoTienesDiamantes", 30), Juego.Pantalla);
            Assert.Contains("[AlertasCurar(Clone)/AlertRect/HubBotFonCoint] " + IdiomaManager.GetTextMulti("MasDiamantes", 15), Juego.Pantalla);
            Juego.Tocar("AlertasCurar(Clone)/AlertRect/HubBotFonCoint");
            Assert.Contains("[AlertasObtenerTeraCoins(Clone)/AlertRect/Pago1] " + IdiomaManager.GetText("Pago1"), Juego.Pantalla);
            Assert.Equal(3, UsersManager.Player.Pets[0].PS);
            Assert.StartsWith("100,1,", PlayerPrefs.GetString("MascotasTerapets"));
        });
    }

    [Fact]
    public void ConfirmingThePaidHealChargesThePriceAndHealsAtOnce()
    {
        Sandbox.Run(static () =>
        {
            Partida.Guardar(100, 5, "", "1", Partida.Pet(1, 5, 3, 20));
            Juego.Arrancar();
            Juego.Tocar("Hospital", "BotonesMenu");
            Juego.Tocar("PantallaHospital/CurarTodosAhora", "Button", "BtnCurarPetsXteracoins");
            Assert.Contains("[AlertasCurarTeraCoins(Clone)/AlertRect/AlertTextTeraCoint] " + IdiomaManager.GetTextMulti("CurarPetConDinero", 30).Replace("#Dinero#", "2"), Juego.Pantalla);
            Juego.Limpiar();
            Juego.Tocar("AlertasCurarTeraCoins(Clone)/AlertRect/HubBotFonCoint", frames: 1);
            Assert.Contains("[PS_Pet1] 20/20", Juego.Pantalla);
            Assert.Contains("[TxtDiamantHos] 3", Juego.Pantalla);
            Assert.Contains("[AlertasTexto(Clone)/AlertRect/AlertTextTeraCoint] " + IdiomaManager.GetTextMulti("TodosPetsCurados", 30), Juego.Pantalla);
            Assert.StartsWith("100,3,", PlayerPrefs.GetString("MascotasTerapets"));
            Assert.Contains(",5,0,20,20,", PlayerPrefs.GetString("MascotasTerapets"));
        });
    }
}
