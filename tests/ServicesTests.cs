using UnityEngine;
using Xunit;

public class ServicesTests
{
    [Fact]
    public void ADiamondPackFromTheShopEndsUnpaidUnlessTheTestMakesBillingAnswerPaid()
    {
        Sandbox.Run(static () =>
        {
            ShopTests.Partida("100,0,0,0,0,0##");
            Juego.Tocar("FondoMenu/Shop", "Button", "Shop");
            // Short of coins for the first potion: the "get more" dialog leads to the diamond packs.
            Juego.Tocar("ScrollBar(Clone)/ScrollTienda/Comprar");
            Juego.Tocar("AlertasComprarTienda(Clone)/AlertRect/HubBotFonCoint");
            Juego.Tocar("AlertasCurar(Clone)/AlertRect/HubBotFonCoint");
            Juego.Limpiar();
            Juego.Tocar("AlertasObtenerTeraCoins(Clone)/AlertRect/Pago1", frames: 1);
            Assert.NotNull(Engine.Lookup("AlertasEsperaCompra"));
            Engine.RunFrames(30);
            Assert.Contains("[AlertasTexto(Clone)/AlertRect/AlertTextTeraCoint] " + IdiomaManager.GetText("PurchaseCancel"), Juego.Pantalla);
            Assert.Null(Engine.Lookup("AlertasEsperaCompra"));
            Assert.Equal(0, UsersManager.Player.Fichas);
            Assert.StartsWith("100,0,", PlayerPrefs.GetString("MascotasTerapets"));

            IABAndroid.AnswerNextPurchasePaid();
            Juego.Tocar("AlertasObtenerTeraCoins(Clone)/AlertRect/Pago3");
            Assert.Equal(127, UsersManager.Player.Fichas);
            Assert.StartsWith("100,127,", PlayerPrefs.GetString("MascotasTerapets"));
            Assert.Contains("HubDiamDats] 127", Juego.Pantalla);
        });
    }

    [Fact]
    public void ANewPlayerWithoutFacebookIsOfferedToPlayAloneOrGetAccess()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            Assert.Contains("[AlertasFacebook(Clone)/AlertaFb/Texto] " + IdiomaManager.GetTextMultiConString(IdiomaManager.GetText("ConsigueAcceso"), 25), Juego.Pantalla);
            Assert.Contains("[AlertasFacebook(Clone)/AlertaFb/FBSi] " + IdiomaManager.GetText("FBSi"), Juego.Pantalla);
            Assert.Contains("[AlertasFacebook(Clone)/AlertaFb/FBNo] " + IdiomaManager.GetText("FBNo"), Juego.Pantalla);
            Assert.DoesNotContain(IdiomaManager.GetText("JugarSolo").Substring(0, 15), Juego.Pantalla);
        });
    }

    [Fact]
    public void TheMarketRefusesEntryWithoutFacebookAndFiveFriends()
    {
        Sandbox.Run(static () =>
        {
            FacebookAndroid.AnswerSessionWithFriends(4);
            ShopTests.Partida("5000,50,0,0,0,0###" + ShopTests.Mascota);
            Juego.Tocar("FondoMenuV2/ModosJuego/JugarAventura", "BotonesMenu");
            Juego.Limpiar();
            Juego.Tocar("IrAlMercado", "VolverMenu");
            string refusal = IdiomaManager.GetTextMultiConString(IdiomaManager.GetText("ZonasAmigos").Replace("#NumAmigos#", "5"), 25);
            Assert.Contains("[AlertasFacebook(Clone)/AlertaFb/Texto] " + refusal, Juego.Pantalla);
            Assert.Contains("[AlertasFacebook(Clone)/AlertaFb/FBSi] " + IdiomaManager.GetText("FBSi"), Juego.Pantalla);
            // Playing with Facebook: the session opens with 4 friends who play, one short.
            Juego.Tocar("AlertasFacebook(Clone)/AlertaFb/FBSi");
            Juego.Limpiar();
            Juego.Tocar("IrAlMercado", "VolverMenu");
            Assert.Contains("[AlertasFacebook(Clone)/AlertaFb/Texto] " + refusal, Juego.Pantalla);
            Assert.Contains("[AlertasFacebook(Clone)/AlertaFb/IFBSi] " + IdiomaManager.GetText("IFBSi"), Juego.Pantalla);
            Assert.DoesNotContain("[Mercado/", Juego.Pantalla);
        });
    }
}
