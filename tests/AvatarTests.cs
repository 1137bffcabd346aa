/*
 * Checks the 28-digit avatar string: that a saved one is drawn on the PersonajeC model and saved
 * back unchanged, that random ones stay within PersonajesManager's style and colour counts, that
 * the customise screen changes colours and charges diamonds, and that story text is typed letter
 * by letter. Each two-digit field sits at the character offset given by one of PersonajesManager's
 * IdInArray constants. The first field is the sex, 00 for a girl and 01 for a boy.
 */
using UnityEngine;
using Xunit;

public class AvatarTests
{
    /// <summary>A girl: hair 03, face 02, brows 01, eyes 04, clothes 05, skin colour 2, clothes colour 7,
    /// hair colour 3, trousers 05, shoes 04, pupils colour 2, trousers colour 6, shoes colour 9.</summary>
    const string Chica = "0003020104050207030504020609";

    /// <summary>
    /// Reads the texture that the avatar builder put on the named part under PersonajeC.
    /// </summary>
    static Texture Textura(string parte) { return GameObject.Find("PersonajeC").transform.Find(parte).renderer.material.mainTexture; }

    [Fact]
    public void AnAvatarBuiltFromItsSavedStringIsSavedAgainAsTheSameString()
    {
        Sandbox.Run(static () =>
        {
            PlayerPrefs.SetString("AdventuresOfTerapetsCadenaPersonaje", Chica);
            NuevoJugador.Arrancar();
            // Assert.Same demands the very asset that Resources.Load returns for the girl's face
            // 02 and trousers 05, not just a texture with the same name.
            Assert.Same(Resources.Load("Texturas/Personaje/Chica/Frente/Cara/02"), Textura("Cara"));
            Assert.Same(Resources.Load("Texturas/Personaje/Chica/Frente/PantalonD/05"), Textura("PieD/PantalonD"));
            Assert.Equal("00", Textura("Sexo").name);
            Assert.Equal(PersonajesManager.ColoresPelos[3], GameObject.Find("PersonajeC/Pelo").renderer.material.color);
            Assert.Equal(PersonajesManager.ColoresZapatilla[9], GameObject.Find("PersonajeC/PieI/ZapatillasI").renderer.material.color);
            Assert.Equal("Chica", JuegoManager.TipoDePersona);
            // A saved string was found, so no random avatar was made.
            Assert.False(AccionesBotones.CadenaAleatoria);
            NuevoJugador.GuardarCustomize();
            // Saving without edits gives back the input string, both as the avatar and in the
            // player's person record.
            Assert.Equal(Chica, NuevoJugador.Avatar);
            Assert.Equal(Chica, JuegoManager.Jugadores.Person.CadenaTexto);
        });
    }

    [Fact]
    public void ARandomAvatarIsAValidOne()
    {
        Sandbox.Run(static () =>
        {
            // Fixing the seed makes the random avatar the same on each run.
            UnityEngine.Random.seed = 3;
            NuevoJugador.Arrancar();
            string cadena = AccionesBotones.CadenaInicial;
            Assert.True(AccionesBotones.CadenaAleatoria);
            Valida(cadena);
            Assert.Equal(cadena, AccionesBotones.PersonajeTemporal);
            Assert.Equal(cadena.Substring(0, 2), Textura("Sexo").name);
            Assert.Equal(cadena.Substring(PersonajesManager.IdInArrayPelo, 2), Textura("Pelo").name);
            Assert.Equal(cadena.StartsWith("00") ? "Chica" : "Chico", JuegoManager.TipoDePersona);
            // Three hundred more random avatars widen the check beyond the one drawn at start-up.
            for (int i = 0; i < 300; i++)
            {
                Personaje persona = PersonajesManager.CreateRandomPersonaje();
                Valida(persona.CadenaTexto);
            }
        });
    }

    /// <summary>Fourteen two-digit fields, each within the count of styles of the avatar's sex or of its palette.</summary>
    static void Valida(string c)
    {
        Assert.Matches("^[0-9]{28}$", c);
        // Reads the two digits at a field's offset as a number; for Chica, the hair field "03"
        // gives 3.
        int Campo(int id) { return int.Parse(c.Substring(id, 2)); }
        // Any sex value other than 1 is checked against the girls' counts.
        bool chico = Campo(PersonajesManager.IdInArraySexo) == 1;
        Assert.InRange(Campo(PersonajesManager.IdInArraySexo), 0, PersonajesManager.MaximoSexo - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayPelo), 0, (chico ? PersonajesManager.MaximoPelosChico : PersonajesManager.MaximoPelosChica) - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayCara), 0, (chico ? PersonajesManager.MaximoCarasChico : PersonajesManager.MaximoCarasChica) - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayCejas), 0, (chico ? PersonajesManager.MaximoCejasChico : PersonajesManager.MaximoCejasChica) - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayOjos), 0, (chico ? PersonajesManager.MaximoOjosChico : PersonajesManager.MaximoOjosChica) - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayRopa), 0, (chico ? PersonajesManager.MaximoRopaChico : PersonajesManager.MaximoRopaChica) - 1);
        // The fields at the BrazoD and PieD offsets are bounded by the trousers and shoes counts.
        Assert.InRange(Campo(PersonajesManager.IdInArrayBrazoD), 0, (chico ? PersonajesManager.MaximoPantalonChico : PersonajesManager.MaximoPantalonChica) - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayPieD), 0, (chico ? PersonajesManager.MaximoZapatillasChico : PersonajesManager.MaximoZapatillasChica) - 1);
        // Colour fields index palettes that both sexes share, so their bounds do not depend on the
        // sex.
        Assert.InRange(Campo(PersonajesManager.IdInArrayColorPiel), 0, PersonajesManager.ColoresPiel.Length - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayColorRopa), 0, PersonajesManager.ColoresRopa.Length - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayColorPelo), 0, PersonajesManager.ColoresPelos.Length - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayColorPupila), 0, PersonajesManager.ColoresPupilas.Length - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayColorPantalon), 0, PersonajesManager.ColoresPantalon.Length - 1);
        Assert.InRange(Campo(PersonajesManager.IdInArrayColorZapatillas), 0, PersonajesManager.ColoresZapatilla.Length - 1);
    }

    [Fact]
    public void SavingTheCustomizeScreenStoresTheTappedColoursCostsDiamondsAfterTheFirstAndIsRefusedWithTooFew()
    {
        Sandbox.Run(static () =>
        {
            // The save's second field gives the player 40 diamonds.
            PlayerPrefs.SetString("MascotasTerapets", "0,40,0,0,0,0##9#9,3,57,16,16,7,8,8,8,9,15,6,27,25,22,26,0,0,0,0,0,0,0,0,0,2,-1,0,26:25:1,27:35:3,0:0:0,0:0:0,0:0:0");
            PlayerPrefs.SetString("AdventuresOfTerapetsCadenaPersonaje", Chica);
            PlayerPrefs.SetInt("AdventuresOfTerapetsPrimeraVez", 1);
            PlayerPrefs.SetInt("AdventuresOfTerapetsPrimeraVezCustomize", 1);
            NuevoJugador.Arrancar();
            Juego.Tocar("FondoMenuV2/Customizacion", "BotonesMenu");
            Assert.Contains("[Customize/TxtDiam] " + JuegoManager.PrecioDiamantesCustomize, Juego.Pantalla);
            // Hair colour 3 of 8 steps past the last back to 0; clothes colour 7 goes to 8.
            for (int i = 0; i < 5; i++) Juego.Tocar("Customize/ColorPelo", "AccionesBotones", null, 1);
            Juego.Tocar("Customize/ColorRopa", "AccionesBotones", null, 1);
            // The new hair colour shows on the model at once, before anything is saved.
            Assert.Equal(PersonajesManager.ColoresPelos[0], GameObject.Find("PersonajeC/Pelo").renderer.material.color);
            // Cleared so that the price question checked below comes from this save.
            Juego.Limpiar();
            NuevoJugador.GuardarCustomize();
            Assert.Contains(" " + JuegoManager.PrecioDiamantesCustomize + " Diamonds?", Juego.Pantalla);
            // Only two fields changed: clothes colour "07" became "08" and hair colour "03" became
            // "00".
            Assert.Equal("0003020104050208000504020609", NuevoJugador.Avatar);
            int quedan = 40 - JuegoManager.PrecioDiamantesCustomize;
            Assert.Contains("[HubUsuario/HubDiamDats] " + quedan, Juego.Pantalla);
            // The price is taken both from the hub's count and from the saved diamonds field.
            Assert.StartsWith("0," + quedan + ",", PlayerPrefs.GetString("MascotasTerapets"));
            Juego.Tocar("FondoMenuV2/Customizacion", "BotonesMenu");
            Juego.Tocar("Customize/ColorPelo", "AccionesBotones");
            Juego.Limpiar();
            // This second save, with one colour tapped, is refused: the more-diamonds dialog opens
            // without the are-you-sure question, and neither the diamonds nor the avatar change.
            Juego.Tocar("Customize/Aceptar", "AccionesBotones");
            Assert.Contains("[AlertasObtenerTeraCoins(Clone)/AlertRect/AlertTextTeraCoint] " + IdiomaManager.GetText("MasDiamantes"), Juego.Pantalla);
            Assert.DoesNotContain("AlertasEstasSeguro", Juego.Pantalla);
            Assert.Equal(quedan, UsersManager.Player.Fichas);
            Assert.Equal("0003020104050208000504020609", NuevoJugador.Avatar);
        });
    }

    [Fact]
    public void AStoryTextIsTypedLetterByLetterAndShownWholeByATapWhileTyping()
    {
        Sandbox.Run(static () =>
        {
            NuevoJugador.Arrancar();
            // The story before the first boss (zone 30), started as the adventure's boss cell starts it.
            HistoriaManager.SetHistoria(10, 11, UsersManager.CargarCadenaEnemigoFinal(30), 30, "fight", null, 30, 1, 13, 5, 0);
            TextMesh texto = GameObject.Find("HistoriaPrefb/Texto").GetComponent<TextMesh>();
            string entero = IdiomaManager.GetText("Historia1");
            // Three frames in, only the start of the text is shown.
            Engine.RunFrames(3);
            Assert.NotEqual(entero, texto.text);
            Assert.NotEmpty(texto.text);
            Assert.StartsWith(texto.text, entero);
            // At 0.04 seconds a letter and 30 frames a second, plus two spare frames, a 100-letter
            // text would need 122 frames.
            Engine.RunFrames((int)(entero.Length * 0.04f * 30) + 2);
            Assert.Equal(entero, texto.text);
            // A tap on a fully shown text moves on to the next one, which starts typing; the text
            // object is then looked up again.
            Juego.Tocar("HistoriaPrefb/HitHistoria", null, null, 1);
            texto = GameObject.Find("HistoriaPrefb/Texto").GetComponent<TextMesh>();
            Assert.Equal(11, HistoriaManager.InicioGlobal);
            Assert.True(texto.GetComponent<Typewriter>().EstaEscribiendo);
            // A tap while typing shows the whole text at once and stops typing, without moving to
            // the next text.
            Juego.Tocar("HistoriaPrefb/HitHistoria", null, null, 1);
            Assert.Equal(IdiomaManager.GetTextMulti("Historia2", 47), texto.text);
            Assert.False(texto.GetComponent<Typewriter>().EstaEscribiendo);
            Assert.Equal(11, HistoriaManager.InicioGlobal);
        });
    }
}
