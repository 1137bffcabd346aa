/*
 * Starts the game and checks sample rows of the tables that the start-up fills. It then calls
 * Inicializar on the remaining tables and checks rows of the zone and stats tables.
 */
using UnityEngine;
using Xunit;

public class ConfigurationTests
{
    [Fact]
    public void TheTablesLoadFilledAfterTheStartUp()
    {
        Sandbox.Run(static () =>
        {
            Juego.Arrancar();
            // InicializarJuego has loaded the tables the game reads.
            Assert.Equal("Beginner Ocarina", Configuration.Objects[1].Nombre);
            // Packing the three fields into one array checks them in a single assertion, and a
            // failure shows all three.
            Assert.Equal(new object[] { "0", 0, -1 }, new object[] { Configuration.Objects[1].Fichas, Configuration.Objects[1].FichasDePago, Configuration.Objects[1].RequiereItem });
            Assert.Equal(33, Configuration.Pagos[0].NumeroFichas);
            Assert.Equal("Starter Cup", Configuration.MultiPlayerLevels[0].Titulo);
            Desafio primero = Configuration.Desafios[1];
            Assert.Equal(new object[] { "First Terapet", "Capturar", 1, 1 }, new object[] { primero.Titulo, primero.Tipo, primero.Cantidad, primero.Puntos });
            // The tables nothing reads load too, after the start-up (ConfigurationZones ends by sorting ZonesManager's table).
            ConfigurationAttacks.Inicializar();
            ConfigurationCapture.Inicializar();
            ConfigurationHistoria.Inicializar();
            ConfigurationMissions.Inicializar();
            ConfigurationRegaloDiario.Inicializar();
            ConfigurationStats.Inicializar();
            ConfigurationZones.Inicializar();
            PetsZona fila = Configuration.Zonas[1].Pets[0];
            Assert.Equal(new[] { 1, 233, 3, 5, 0, 24, 100 }, new[] { fila.id, fila.Pet.id_pet, fila.Level_Min, fila.Level_Max, fila.Hour_Min, fila.Hour_Max, fila.Pos });
            // Counts only the rows with a non-zero id: zone 1 holds eight filled rows.
            Assert.Equal(8, System.Array.FindAll(Configuration.Zonas[1].Pets, p => p.id != 0).Length);
            Assert.Equal("Burned", Configuration.Stats[5].namee);
        });
    }
}
