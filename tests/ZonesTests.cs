/*
 * Drives the game inside Sandbox.Run the way a player would, then checks adventure-mode results.
 * Aventura writes a map and cell into PlayerPrefs, Entrar starts the game, makes a new user with
 * starter 1 and taps Adventure, and Mover swipes across FondoTiles cells; the tests call Guardada
 * before Entrar. Each test then reads the hero's tile, the current screen or PlayerPrefs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The adventure as the player meets it: a saved game with one pet, the menu's Adventure button, the joystick.</summary>
public static class Aventura
{
    /// <summary>The saved position: that cell of that map.</summary>
    public static void Guardada(int mapa, int x, int y)
    {
        PlayerPrefs.SetInt("Terapets2MapaActual", mapa);
        PlayerPrefs.SetInt("Terapets2CeldaX", x);
        PlayerPrefs.SetInt("Terapets2CeldaY", y);
    }

    /// <summary>Starts the game, picks the first starter pet as a new player does, and taps the menu's Adventure button.</summary>
    public static void Entrar()
    {
        Juego.Arrancar();
        UsersManager.Savegamenewuser(1);
        Juego.Tocar("FondoMenuV2/ModosJuego/JugarAventura", "BotonesMenu");
    }

    /// <summary>The joystick: a finger lands on a cell, moves on the next frame to the next cell that way (on the screen's
    /// 15x10 cells, up is a row less), and lifts; then the hero's step runs (with Random seeded so, when given).</summary>
    public static void Mover(int dx, int dy, int semilla = -1)
    {
        int x = AventuraManager.PersonajePlayer.Xtile, y = AventuraManager.PersonajePlayer.Ytile;
        // If the target cell falls off the 15x10 grid, the finger lands one cell the other way so
        // the swipe keeps its direction: with x at 14 and dx 1, it lands on 13 and moves to 14.
        if (x + dx < 0 || x + dx > 14 || y - dy < 0 || y - dy > 9) { x -= dx; y += dy; }
        // Cell objects are named row-column, so y comes first.
        Juego.Tocar("FondoTiles/" + y + "-" + x, frames: 1);
        // The seed is set after the first touch and before the swipe whose frames run the step.
        if (semilla >= 0) UnityEngine.Random.seed = semilla;
        Juego.Tocar("FondoTiles/" + (y - dy) + "-" + (x + dx), frames: 20);
    }
}

public class ZonesTests
{
    [Fact]
    public void EveryZoneDrawsItsMapsAndTheirDoorsLeadToMapsThatLeadBack()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            // Reads the private static array that PreloadMapas fills; empty slots are null.
            FieldInfo cargados = typeof(Mapas).GetField("Maps", BindingFlags.NonPublic | BindingFlags.Static);
            var puertas = new List<int[]>();
            var zonasConMapas = new List<int>();
            for (int zona = 1; zona <= 33; zona++)
            {
                Mapas.PreloadMapas(zona);
                foreach (Mapa mapa in (Mapa[])cargados.GetValue(null))
                {
                    if (mapa == null) continue;
                    // A zone is added once per loaded map, so the list check below passes only if
                    // each listed zone leaves exactly one map in the array.
                    zonasConMapas.Add(zona);
                    Assert.Equal(zona, ZonesManager.GetIdZona(mapa.Id));
                    Assert.Same(mapa, Mapas.DameMapa(mapa.Id));
                    mapa.PintarMapa();
                    // Each door or stair tile, other than those marked 999, is recorded as (this
                    // map id, target map id).
                    foreach (Tile t in mapa.Tiles)
                        if (t != null && (t.TipoObjeto == "Puerta" || t.TipoObjeto == "Escalera") && t.CaracteristicasObjeto != 999)
                            puertas.Add(new[] { mapa.Id, t.CaracteristicasObjeto });
                }
            }
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 19, 20, 28, 30, 31, 32, 33 }, zonasConMapas);
            foreach (int[] puerta in puertas)
            {
                // The target map may belong to another zone, so that zone is loaded before
                // DameMapa looks it up.
                Mapas.PreloadMapas(ZonesManager.GetIdZona(puerta[1]));
                Mapa destino = Mapas.DameMapa(puerta[1]);
                Assert.Equal(puerta[1], destino.Id);
                // Every recorded door must be answered by a door or stair on the target map that
                // points back to the source map.
                Assert.Contains(destino.Tiles.Cast<Tile>(), t => t != null && (t.TipoObjeto == "Puerta" || t.TipoObjeto == "Escalera") && t.CaracteristicasObjeto == puerta[0]);
            }
        });
    }

    [Fact]
    public void TheJoystickWalksTheHeroAcrossFloorUntilAWall()
    {
        Sandbox.Run(static () =>
        {
            // Start on map 1 at (12,7): one step right reaches 13, a second is blocked, and dy -1
            // moves a row down, to (13,8).
            Aventura.Guardada(1, 12, 7);
            Aventura.Entrar();
            Assert.Contains("[MiIdMap] 1", Juego.Pantalla);
            Aventura.Mover(1, 0);
            Assert.Equal(13, AventuraManager.PersonajePlayer.Xtile);
            Aventura.Mover(1, 0);
            Assert.Equal(13, AventuraManager.PersonajePlayer.Xtile);
            Aventura.Mover(0, -1);
            Assert.Equal(new[] { 13, 8 }, new[] { AventuraManager.PersonajePlayer.Xtile, AventuraManager.PersonajePlayer.Ytile });
            Assert.Equal("ZonaAventura", JuegoManager.Pantalla);
        });
    }

    [Fact]
    public void SteppingBackOntoTheSameGrassWithoutAnEncounterTakesTheGrassAway()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 6, 3);
            Aventura.Entrar();
            // With seed 0 the step left onto the grass at (5,3) starts no battle.
            Aventura.Mover(-1, 0, 0);
            Assert.Equal("ZonaAventura", JuegoManager.Pantalla);
            GameObject hierba = GameObject.Find("Herb");
            Assert.Equal(new Vector3(381, 1.5f, 15), hierba.transform.position);
            // Stepping off and back onto the same grass, then letting 10 frames run, must move the
            // Herb object to a new position.
            Aventura.Mover(1, 0);
            Aventura.Mover(-1, 0);
            Engine.RunFrames(10);
            Assert.Equal(new Vector3(397, 0, 0), hierba.transform.position);
        });
    }

    [Fact]
    public void AZonesMorningAndNightPetsComeOutAtTheirHours()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            // The expectation is computed from the real clock, so the test holds at any hour.
            int hora = System.DateTime.Now.Hour;
            int[] mascotas = ZonesManager.getZonaWithID(4).getPetsZone().Select(p => p.Pet.id_pet).ToArray();
            // In zone 4, species 182 comes out from 00 to 12 and species 44 from 22 to 06.
            Assert.Equal(new[] { hora <= 12, hora >= 22 || hora <= 6 }, new[] { mascotas.Contains(182), mascotas.Contains(44) });
        });
    }

    [Fact]
    public void SteppingOnWildPetGrassStartsABattleWithAPetOfTheZone()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 5, 3);
            Aventura.Entrar();
            // With seed 12, stepping left from (5,3) onto grass starts a battle against one of the
            // zone's two pets, and the saved cell becomes (4,3).
            Aventura.Mover(-1, 0, 12);
            Assert.Equal("Batalla", JuegoManager.Pantalla);
            Assert.Contains(BattleManager.Player2.getCurrentPet().id_pet, new[] { 233, 229 });
            Assert.Equal(new[] { 1, 4, 3 }, new[] { PlayerPrefs.GetInt("Terapets2MapaActual"), PlayerPrefs.GetInt("Terapets2CeldaX"), PlayerPrefs.GetInt("Terapets2CeldaY") });
        });
    }
}
