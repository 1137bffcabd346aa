/*
 * Checks the hospital's timed heal and the library's paging. The heal counts down, keeps the
 * player on the hospital screen while it runs, and heals and saves the pet when it ends. The
 * library pages through every species, showing the seen ones in colour and the rest dark.
 */
using UnityEngine;
using Xunit;

public class ManagersTests
{
    [Fact]
    public void TheTimedHealCountsDownKeepsThePlayerInAndHealsAtZero()
    {
        Sandbox.Run(static () =>
        {
            Partida.Guardar(0, 0, "", "1", Partida.Pet(1, 5, 19, 20));
            Juego.Arrancar();
            Juego.Tocar("Hospital", "BotonesMenu");
            // With the pet at 19 of 20 PS, the hospital's timer shows 3.
            Assert.Contains("[Tiempo_Pet] 3", Juego.Pantalla);
            Juego.Limpiar();
            // Forty-five frames after the timed heal starts, the timer has gone from 3 to 2.
            Juego.Tocar("PantallaHospital/CurarTodosTiempo", "HospitalManager", frames: 45);
            Assert.Contains("[Tiempo_Pet] 2", Juego.Pantalla);
            // While the heal runs, the adventure button leaves the screen on Hospital and the pet
            // is not healed early.
            Juego.Tocar("JugarAventura", "BotonesMenu", frames: 1);
            Assert.Equal("Hospital", JuegoManager.Pantalla);
            Assert.Equal(19, UsersManager.Player.Pets[0].PS);
            Juego.Limpiar();
            // Sixty more frames, 106 since the heal started, bring the timer to 0: the pet is
            // healed, the alert shown, the save updated and IsHealing cleared.
            Engine.RunFrames(60);
            Assert.Contains("[Tiempo_Pet] 0", Juego.Pantalla);
            Assert.Contains("[PS_Pet1] 20/20", Juego.Pantalla);
            Assert.Contains("[AlertasTexto(Clone)/AlertRect/AlertTextTeraCoint] " + IdiomaManager.GetTextMulti("TodosPetsCurados", 30), Juego.Pantalla);
            Assert.Contains(",5,0,20,20,", PlayerPrefs.GetString("MascotasTerapets"));
            Assert.False(JuegoManager.IsHealing);
        });
    }

    [Fact]
    public void TheLibraryShowsPageByPageTheSeenPetsInColourAndTheOthersDark()
    {
        Sandbox.Run(static () =>
        {
            Partida.Guardar(0, 0, "", "1,14", Partida.Pet(1, 5, 20, 20), Partida.Pet(14, 5, 20, 20));
            Juego.Arrancar();
            Juego.Tocar("Libreria", "BotonesMenu", frames: 90);
            Transform libro = GameObject.Find("FondoBiblio/MascotasLibreria").transform;
            // Species 1 and 14 are seen, so the counter reads 2 of 350.
            Assert.Contains("[FondoBiblio/MascotasLibreria/TusPets] " + IdiomaManager.GetText("PetsLibreria").Replace("#NumberPet#", "2").Replace("#TotalPet#", "350"), Juego.Pantalla);
            Assert.Contains("[FondoBiblio/MascotasLibreria/Pos1/NamePet] 1. Funu", Juego.Pantalla);
            // The red channel tells a seen place (1, in colour) from an unseen one (0, dark):
            // species 1 is seen and species 2 is not.
            Assert.Equal(1f, libro.Find("Pos1").renderer.material.color.r);
            Assert.Equal(0f, libro.Find("Pos2").renderer.material.color.r);
            Juego.Limpiar();
            // On the first page the left arrow turns nothing.
            Juego.Tocar("FondoBiblio/MascotasLibreria/BotonMenosPets", "Button", "MostrarMenosPets");
            Assert.DoesNotContain("NamePet]", Juego.Pantalla);
            // The arrow turns the page: it is blanked, then the next page is drawn.
            Juego.Tocar("FondoBiblio/MascotasLibreria/BotonMasPets", "Button", "MostrarMasPets");
            Assert.Contains("[FondoBiblio/MascotasLibreria/Pos1/NamePet] " + System.Environment.NewLine, Juego.Pantalla);
            // Since species 14 lands in the second place of page two, a page holds twelve species,
            // 13 to 24, so the first place (13, unseen) has an empty name and is dark.
            Assert.Contains("[FondoBiblio/MascotasLibreria/Pos2/NamePet] 14. Muzix", Juego.Pantalla);
            Assert.Equal(0f, libro.Find("Pos1").renderer.material.color.r);
            Assert.Equal(1f, libro.Find("Pos2").renderer.material.color.r);
            // While the page is still being drawn, the arrows turn nothing.
            Juego.Limpiar();
            // This tap comes only 30 frames after the page turn, while drawing is still going on,
            // so it is ignored even after 60 more frames.
            Juego.Tocar("FondoBiblio/MascotasLibreria/BotonMenosPets", "Button", "MostrarMenosPets", 60);
            Assert.DoesNotContain("NamePet]", Juego.Pantalla);
            // A tap after the drawing has finished turns back to page one.
            Juego.Tocar("FondoBiblio/MascotasLibreria/BotonMenosPets", "Button", "MostrarMenosPets");
            Assert.Contains("[FondoBiblio/MascotasLibreria/Pos1/NamePet] 1. Funu", Juego.Pantalla);
            Assert.Equal(1f, libro.Find("Pos1").renderer.material.color.r);
        });
    }
}
