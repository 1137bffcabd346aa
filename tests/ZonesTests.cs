using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The adventure as the player meets it: a saved game with one pet, the menu's Adventure button, the joystick.</summary>
public static class Aventura
{
    /// <summary>A saved game whose one pet (species 1, level 5, 20 of 20 health) stands at that cell of that map.</summary>
    public static void Guardada(int mapa, int x, int y)
    {
        PlayerPrefs.SetString("MascotasTerapets", "100,0,0,0,0,0###1,5,0,20,20,10,10,10,10,10,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,1,0,0,0:0:0,0:0:0,0:0:0,0:0:0,0:0:0");
        PlayerPrefs.SetInt("Terapets2MapaActual", mapa);
        PlayerPrefs.SetInt("Terapets2CeldaX", x);
        PlayerPrefs.SetInt("Terapets2CeldaY", y);
    }

    /// <summary>Starts the game and taps the menu's Adventure button.</summary>
    public static void Entrar()
    {
        Juego.Arrancar();
        Juego.Tocar("FondoMenuV2/ModosJuego/JugarAventura", "BotonesMenu");
    }

    /// <summary>The joystick: a finger lands on the hero's cell, moves to the next cell that way on the next frame, and lifts.</summary>
    public static void Mover(int dx, int dy)
    {
        Character heroe = AventuraManager.PersonajePlayer;
        Juego.Tocar("FondoTiles/" + heroe.Ytile + "-" + heroe.Xtile, frames: 1);
        Juego.Tocar("FondoTiles/" + (heroe.Ytile - dy) + "-" + (heroe.Xtile + dx), frames: 20);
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
            FieldInfo cargados = typeof(Mapas).GetField("Maps", BindingFlags.NonPublic | BindingFlags.Static);
            var puertas = new List<int[]>();
            var zonasConMapas = new List<int>();
            for (int zona = 1; zona <= 33; zona++)
            {
                Mapas.PreloadMapas(zona);
                foreach (Mapa mapa in (Mapa[])cargados.GetValue(null))
                {
                    if (mapa == null) continue;
                    zonasConMapas.Add(zona);
                    Assert.Equal(zona, ZonesManager.GetIdZona(mapa.Id));
                    Assert.Same(mapa, Mapas.DameMapa(mapa.Id));
                    mapa.PintarMapa();
                    foreach (Tile t in mapa.Tiles)
                        if (t != null && (t.TipoObjeto == "Puerta" || t.TipoObjeto == "Escalera") && t.CaracteristicasObjeto != 999)
                            puertas.Add(new[] { mapa.Id, t.CaracteristicasObjeto });
                }
            }
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 19, 20, 28, 30, 31, 32, 33 }, zonasConMapas);
            foreach (int[] puerta in puertas)
            {
                Mapas.PreloadMapas(ZonesManager.GetIdZona(puerta[1]));
                Mapa destino = Mapas.DameMapa(puerta[1]);
                Assert.Equal(puerta[1], destino.Id);
                Assert.Contains(destino.Tiles.Cast<Tile>(), t => t != null && (t.TipoObjeto == "Puerta" || t.TipoObjeto == "Escalera") && t.CaracteristicasObjeto == puerta[0]);
            }
        });
    }

    [Fact]
    public void TheJoystickWalksTheHeroAcrossFloorUntilAWall()
    {
        Sandbox.Run(static () =>
        {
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
}
