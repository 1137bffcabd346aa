/*
 * Drives the game through Juego, starting from a save written by Partida, and checks the alerts
 * raised when healing or levelling a pet. Each test reads what was drawn from Juego.Pantalla and
 * what was stored from the MascotasTerapets preference. Juego.Limpiar is called before a tap whose
 * output must be told apart from earlier text.
 */
using UnityEngine;
using Xunit;

public class AlertTests
{
    [Fact]
    public void HealingWithTooFewDiamondsOpensTheGetMoreDiamondsDialog()
    {
        Sandbox.Run(static () =>
        {
            // One diamond and a species-1 pet at level 5 with 3 of 20 PS; the first two numbers
            // become the save's first two fields, so "100,1," at the end shows nothing was
            // charged.
            Partida.Guardar(100, 1, "", "1", Partida.Pet(1, 5, 3, 20));
            Juego.Arrancar();
            Juego.Tocar("Hospital", "BotonesMenu");
            Juego.Tocar("PantallaHospital/CurarTodosAhora", "Button", "BtnCurarPetsXteracoins");
            Assert.Contains("[AlertasCurar(Clone)/AlertRect/AlertTextTeraCoint] " + IdiomaManager.GetTextMulti("NoTienesDiamantes", 30), Juego.Pantalla);
            Assert.Contains("[AlertasCurar(Clone)/AlertRect/HubBotFonCoint] " + IdiomaManager.GetTextMulti("MasDiamantes", 15), Juego.Pantalla);
            Juego.Tocar("AlertasCurar(Clone)/AlertRect/HubBotFonCoint");
            Assert.Contains("[AlertasObtenerTeraCoins(Clone)/AlertRect/Pago1] " + IdiomaManager.GetText("Pago1"), Juego.Pantalla);
            // The refused heal leaves the pet at 3 PS and the saved diamonds at 1.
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
            // Cleared so that the checks below see only what the confirming tap drew.
            Juego.Limpiar();
            // One frame is enough because the paid heal applies at once: 5 diamonds minus the
            // price 2 leaves 3, and the pet goes to 20 of 20.
            Juego.Tocar("AlertasCurarTeraCoins(Clone)/AlertRect/HubBotFonCoint", frames: 1);
            Assert.Contains("[PS_Pet1] 20/20", Juego.Pantalla);
            Assert.Contains("[TxtDiamantHos] 3", Juego.Pantalla);
            Assert.Contains("[AlertasTexto(Clone)/AlertRect/AlertTextTeraCoint] " + IdiomaManager.GetTextMulti("TodosPetsCurados", 30), Juego.Pantalla);
            Assert.StartsWith("100,3,", PlayerPrefs.GetString("MascotasTerapets"));
            Assert.Contains(",5,0,20,20,", PlayerPrefs.GetString("MascotasTerapets"));
        });
    }

    [Fact]
    public void ALevelUpOffersTheAttackThePetLearnsAndLearningItSpendsNothingElse()
    {
        Sandbox.Run(static () =>
        {
            // Funu (species 1) learns attack 79 at level 6; item 23 raises a level.
            Partida.Guardar(0, 0, "7:2,23:1", "1", Partida.Pet(1, 5, 20, 20));
            Juego.Arrancar();
            Engine.RunFrames(30);
            Partida.Ficha(1, "UsarObjeto");
            Juego.Tocar("ScrollBag/Usar");
            Juego.Limpiar();
            Juego.Tocar("AlertasUsar(Clone)/AlertRect/HubBotFonCoint");
            Assert.Contains("[AlertNewLevel(Clone)/Alert/Titulo] " + IdiomaManager.GetText("NuevoNivel") + "6", Juego.Pantalla);
            Assert.Contains("[NewAttack(Clone)1/Alert/Txt_NewAttack] " + IdiomaManager.GetText("ATTACK79") + " (", Juego.Pantalla);
            Assert.Contains("[NewAttack(Clone)1/Alert/Txt_Attack3] " + IdiomaManager.GetText("Vacio"), Juego.Pantalla);
            // The new level and the spent item are saved before any attack is chosen: item 23 is
            // gone from the item list and the pet record now starts "1,6,".
            Assert.StartsWith("0,0,0,0,0,0#7:2#1#1,6,", PlayerPrefs.GetString("MascotasTerapets"));
            // Tapping the empty third slot puts attack 79 at index 2; the item list stays "#7:2#",
            // so learning spends nothing more, and the saved attacks show 79 after the empty
            // "0:0:0" entry.
            Juego.Tocar("NewAttack(Clone)1/Alert/Txt_Attack3");
            Assert.Equal(79, UsersManager.Player.Pets[0].attacks[2].id);
            Assert.Contains("#7:2#", PlayerPrefs.GetString("MascotasTerapets"));
            Assert.Contains(",0:0:0,79:", PlayerPrefs.GetString("MascotasTerapets"));
        });
    }
}
