/*
 * Drives the battle, capture and adventure screens through the engine's frame loop and checks both
 * the live state and what the save holds afterwards. Each test runs its body inside Sandbox.Run,
 * then places the player with the Aventura or Juego helpers, fixes UnityEngine.Random.seed so that
 * the fights always go the same way, and advances frames until the screen changes. The static
 * helpers come in layers. BatallaSalvaje and BatallaGuardada lead into EncuentroSalvaje, which
 * waits out the pre-battle pause, and Atacar plays one turn at a time. Saves are checked by
 * loading a new User from the prefs and comparing it with the live player.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BattleTests
{
    /// <summary>The last text the screen showed on that object (up to the line's end).</summary>
    static string Ultimo(string objeto)
    {
        string pantalla = Juego.Pantalla;
        // Adding objeto.Length + 3 steps past the opening bracket, the name, the closing bracket
        // and the space. For example, with objeto "A" the marker "[A] " found at index 10 gives i
        // = 14, the first character of the text.
        int i = pantalla.LastIndexOf("[" + objeto + "] ") + objeto.Length + 3;
        // The text ends at the next newline after i, so the screen must have finished that line.
        return pantalla.Substring(i, pantalla.IndexOf('\n', i) - i);
    }

    /// <summary>Taps an attack button (the first when not given), then runs the turn until the next choice or the battle's end.</summary>
    static void Atacar(int boton = 1)
    {
        Juego.Tocar("viewbattlescene.boton" + boton, "BotonesBatalla", null, 0);
        // The state is read after each frame, so at least one frame always runs after the tap. The
        // loop stops early once the screen leaves "Batalla", and the 400-frame cap keeps a turn
        // that never ends from looping forever.
        for (int i = 0; i < 400 && JuegoManager.Pantalla == "Batalla"; i++)
        {
            Engine.RunFrame();
            // "luchando" is the state in which the next attack can be chosen, so each call plays
            // exactly one turn.
            if (BattleManager.estado == "luchando") break;
        }
    }

    /// <summary>From the grass at 5,3 of the first map, a step west meets a wild pet; the pre-battle pause runs out.</summary>
    static void BatallaSalvaje()
    {
        Aventura.Guardada(1, 5, 3);
        Aventura.Entrar();
        EncuentroSalvaje();
    }

    static void EncuentroSalvaje()
    {
        // The step west from the grass has to land on the battle screen; the helper fails the test
        // at once if it does not.
        Aventura.Mover(-1, 0, 12);
        Assert.Equal("Batalla", JuegoManager.Pantalla);
        // The pause is checked at two points: it is still "waiting" after 70 frames and has become
        // "luchando" by 100.
        Engine.RunFrames(70);
        Assert.Equal("waiting", BattleManager.estado);
        Engine.RunFrames(30);
        Assert.Equal("luchando", BattleManager.estado);
    }

    [Fact]
    public void AWildBattleWonGivesTheFightingPetExperienceAndIsSaved()
    {
        Sandbox.Run(static () =>
        {
            BatallaSalvaje();
            Pet salvaje = BattleManager.Player2.getCurrentPet();
            Assert.Contains("[viewbattlescene.Nombre2] " + salvaje.Name, Juego.Pantalla);
            int exp = UsersManager.Player.Pets[0].exp;
            // The seed is set after the encounter, so that the turns are the only part that
            // depends on it.
            UnityEngine.Random.seed = 1;
            for (int turno = 0; turno < 8 && salvaje.PS > 0; turno++) Atacar();
            Assert.Equal(0, salvaje.PS);
            // These 120 frames give the post-battle alerts (experience first) time to appear
            // before the final alert is tapped.
            Engine.RunFrames(120);
            int ganada = UsersManager.Player.Pets[0].exp - exp;
            Assert.True(ganada > 0);
            Assert.Contains("[Batalla/NewExpNueva/AlertExp/Texto_0] " + IdiomaManager.GetText("MasExp").Replace("#PetName#", UsersManager.Player.Pets[0].Name).Replace("#exp#", ganada.ToString()), Juego.Pantalla);
            Juego.Tocar("NewLastAlert(Clone)/LastAlert");
            Assert.Equal("ZonaAventura", JuegoManager.Pantalla);
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            Assert.Equal(exp + ganada, guardado.Pets[0].exp);
            Assert.Equal(1, guardado.Pets[0].victorias);
            // A wild win counts for the pet (its own victorias) but not for the player, whose
            // victorias stay 0; the trainer test below expects 1.
            Assert.Equal(0, guardado.victorias);
        });
    }

    [Fact]
    public void ABattleLostWildOrToATrainerSendsThePlayerToTheHospitalCountedOnceAndSaved()
    {
        Sandbox.Run(static () =>
        {
            BatallaSalvaje();
            UnityEngine.Random.seed = 0;
            // With seed 0 the player's pet loses the fight. The loop ends as soon as the screen
            // leaves "Batalla", or after 12 turns.
            for (int turno = 0; turno < 12 && JuegoManager.Pantalla == "Batalla"; turno++) Atacar();
            Assert.Equal("Hospital", JuegoManager.Pantalla);
            Assert.Contains("[PantallaHospital/TituloHospital] Hospital", Juego.Pantalla);
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            Assert.Equal(0, guardado.Pets[0].PS);
            Assert.Equal(1, guardado.combates);
        });
        // A second sandbox starts over for the trainer case, so the count of fights begins again
        // at 0.
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 10, 2);
            Aventura.Entrar();
            // With 1 point of health left, a single turn against the trainer ends in defeat.
            UsersManager.Player.Pets[0].PS = 1;
            Aventura.Mover(0, -1, 0);
            Assert.Equal("fight", BattleManager.tipozona);
            Engine.RunFrames(100);
            Atacar();
            Assert.Equal("Hospital", JuegoManager.Pantalla);
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            // Defeat records a fight but no victory: combates is 1 and victorias 0.
            Assert.Equal(new[] { 0, 1 }, new[] { guardado.victorias, guardado.combates });
        });
    }

    /// <summary>The capture minigame: each frame, the key of the lane (a, s, d: the Ocarina's) whose note is in the best band.</summary>
    static void Tocar(bool notas)
    {
        for (int i = 0; i < 1500 && JuegoManager.Pantalla == "Captura"; i++)
        {
            // With notas false no key is ever pressed, so the capture runs without any notes being
            // hit.
            if (notas)
                foreach (GameObject g in Engine.Objects())
                    if (g.name.Length == 5 && g.name.StartsWith("Bola") && "ASD".IndexOf(g.name[4]) >= 0 && g.transform.position.y < -3.4f && g.transform.position.y > -3.8f)
                    {
                        // The lane letter is the name's fifth character in lower case; for
                        // example, "BolaS" presses "s". Only the first matching note is played
                        // each frame, because Engine holds one key per frame.
                        Engine.Key(g.name.Substring(4).ToLower());
                        break;
                    }
            // Engine clears the key at the end of this frame, so a key is pressed only in the
            // frames where a note sits in the band.
            Engine.RunFrame();
        }
    }

    /// <summary>A saved player with the first pet and the Ocarina (item 1), at 5,3 of the first map: the menu's
    /// Adventure, then a step west meets a wild pet.</summary>
    static void BatallaConOcarina()
    {
        BatallaGuardada("0,32,0,0,0,0#1:1#1#1,3,57,16,16,8,8,8,8,8,17,28,13,30,8,9,0,0,0,0,0,0,0,0,0,2,-1,0,69:25:1,70:25:3,0:0:0,0:0:0,0:0:0");
    }

    /// <summary>That saved player (MascotasTerapets), at 5,3 of the first map: the menu's Adventure, then a step
    /// west meets a wild pet.</summary>
    static void BatallaGuardada(string jugador)
    {
        PlayerPrefs.SetString("LenguageType", "en");
        PlayerPrefs.SetString("MascotasTerapets", jugador);
        PlayerPrefs.SetInt("TutorialLeido", 1);
        Aventura.Guardada(1, 5, 3);
        // The prefs above must be set before the game starts, because it reads them at that point.
        // The 5 frames let the menu come up before its Adventure button is tapped.
        Juego.Arrancar();
        Engine.RunFrames(5);
        Juego.Tocar("FondoMenuV2/ModosJuego/JugarAventura", "BotonesMenu");
        EncuentroSalvaje();
    }

    [Fact]
    public void MegathunderPlaysItsEffectAndTheTurnGoesOn()
    {
        Sandbox.Run(static () =>
        {
            // The first pet, knowing Megathunder (attack 61, which item 383 teaches) in its first slot.
            BatallaGuardada("0,32,0,0,0,0##1#1,3,57,16,16,8,8,8,8,8,17,28,13,30,8,9,0,0,0,0,0,0,0,0,0,2,-1,0,61:15:1,70:25:3,0:0:0,0:0:0,0:0:0");
            UnityEngine.Random.seed = 1;
            Atacar();
            // A count of 14 after a single attack shows that the first slot's attack was used, and
            // the state back at "luchando" shows that its effect did not stop the turn.
            Assert.Equal(14, UsersManager.Player.Pets[0].attacks[0].pp);
            Assert.Equal("luchando", BattleManager.estado);
        });
    }

    [Fact]
    public void RaisesOfAPetsOwnStatsAddUpAndShowWhatTheyAdd()
    {
        Sandbox.Run(static () =>
        {
            // The first pet, AT 100, AT.ESP. and DF.ESP. 40, knowing Warming (AT +15%), Global Warming (AT.ESP. +10%)
            // and Spontaneous Combustion (DF.ESP. +20%); each used twice.
            BatallaGuardada("0,32,0,0,0,0##1#1,3,57,16,16,100,8,8,40,40,17,28,13,30,8,9,0,0,0,0,0,0,0,0,0,2,-1,0,18:25:1,24:15:1,25:15:1,0:0:0,0:0:0");
            Pet mio = UsersManager.Player.Pets[0];
            UnityEngine.Random.seed = 1;
            for (int boton = 1; boton <= 3; boton++)
            {
                Atacar(boton);
                Atacar(boton);
            }
            // Each raise adds a share of the stat's starting value, not of the raised one. AT goes
            // 100 + 15 + 15 = 130 (compounding would give 132), AT.ESP. goes 40 + 4 + 4 = 48 and
            // DF.ESP. goes 40 + 8 + 8 = 56.
            Assert.Equal(new[] { 130, 48, 56 }, new[] { mio.AT, mio.AT_EXP, mio.DF_EXP });
            // The alert's line must appear once for each of the two uses of Warming.
            Assert.Equal(2, Juego.Pantalla.Split('\n').Count(l => l == "[AlertSkills(Clone)/Texto] " + IdiomaManager.GetText("AT") + " +15"));
        });
    }

    [Fact]
    public void AWildPetDrawsEveryOneOfItsAttacks()
    {
        Sandbox.Run(static () =>
        {
            BatallaSalvaje();
            Pet salvaje = BattleManager.Player2.getCurrentPet();
            // At level 30 the wild pet holds enough attacks for the draw to be tested across all
            // of them.
            salvaje.SetLevelAndExp(30);
            salvaje.setAttacksPetLevel(30);
            var sacados = new SortedSet<int>();
            for (int i = 0; i < 200; i++) sacados.Add(salvaje.getRandAttack());
            // The SortedSet keeps the drawn indices in ascending order, so equality with
            // 0..count-1 means that every index was drawn in 200 tries and that none fell outside
            // the range.
            Assert.Equal(Enumerable.Range(0, salvaje.ContarAttacks()), sacados);
        });
    }

    [Fact]
    public void WithoutTheOcarinaTheCaptureIsRefused()
    {
        Sandbox.Run(static () =>
        {
            BatallaSalvaje();
            Juego.Tocar("viewbattlescene.boton6", "BotonesBatalla");
            // Only the first line of the message is searched for, because the screen prints each
            // line on its own.
            Assert.Contains(IdiomaManager.GetTextMulti("NoPuedesEntrarSinNingunaOcarina", 28).Split('\n')[0], Juego.Pantalla);
            Assert.Equal("Batalla", JuegoManager.Pantalla);
        });
    }

    [Fact]
    public void AWeakenedWildPetIsCapturedWithTheOcarinasKeysAndSaved()
    {
        Sandbox.Run(static () =>
        {
            BatallaConOcarina();
            Pet salvaje = BattleManager.Player2.getCurrentPet();
            Pet mio = UsersManager.Player.Pets[0];
            UnityEngine.Random.seed = 1;
            // Two attacks wear down the wild pet's health before the capture is tried.
            Atacar();
            Atacar();
            // The count of 1 runs a single frame, so the capture screen is checked as soon as it
            // opens.
            Juego.Tocar("viewbattlescene.boton6", "BotonesBatalla", null, 1);
            Assert.Equal("Captura", JuegoManager.Pantalla);
            // The capture screen's copies of the battle's names and levels.
            Assert.Equal(new[] { salvaje.Name, salvaje.level.ToString(), mio.Name, mio.level.ToString() },
                new[] { Ultimo("CapturarPet/BaseUp/BaseEnemy/Nombre2"), Ultimo("CapturarPet/BaseUp/BaseEnemy/textlevel2"), Ultimo("CapturarPet/BaseUp/BasePlayer/Nombre1"), Ultimo("CapturarPet/BaseUp/BasePlayer/textlevel1") });
            // The search on the capture screen's copies reads the newest value, since earlier
            // lines may hold other names.
            Tocar(true);
            Assert.Contains("[infoFicha/NumeroPet] " + salvaje.id_pet + ". " + salvaje.Name, Juego.Pantalla);
            // The challenge alert shows Desafios[2]'s title; the count of distinct pets checked
            // below is what that challenge looks at.
            Assert.Contains("[AlertasDesafio(Clone)/AlertRect/AlertTextTeraCoint] " + Configuration.Desafios[2].Titulo, Juego.Pantalla);
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            Assert.Equal(salvaje.id_pet, guardado.Pets[1].id_pet);
            // A new species in the library: the count the capture challenge is checked against.
            Assert.Equal(2, guardado.getnumberDistincPets());
        });
    }

    [Fact]
    public void AWildPetAtFullHealthIsCapturedWhenEveryNoteOfItsSongIsPerfect()
    {
        Sandbox.Run(static () =>
        {
            BatallaConOcarina();
            // Item 2 adds lane F, which is why the band check below takes any "Bola" note and not
            // just A, S and D.
            UsersManager.Player.AddObject(2);
            Pet salvaje = BattleManager.Player2.getCurrentPet();
            UnityEngine.Random.seed = 2;
            Juego.Tocar("viewbattlescene.boton6", "BotonesBatalla", null, 1);
            // With lane F (item 2) too: a key a row (the song's note, not the extra one beside it), in the perfect band; the last note fills the bar.
            for (int i = 0, espera = 0; i < 1500 && JuegoManager.Pantalla == "Captura"; i++, espera--)
            {
                // After a key is pressed, espera blocks presses for the next 10 frames. This keeps
                // the extra note beside the song's note from also being played.
                if (espera <= 0)
                    foreach (GameObject g in Engine.Objects())
                        if (g.name.Length == 5 && g.name.StartsWith("Bola") && g.transform.position.y < -3.3f && g.transform.position.y >= -3.6f)
                        {
                            Engine.Key(g.name.Substring(4).ToLower());
                            espera = 10;
                            break;
                        }
                Engine.RunFrame();
            }
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            Assert.Equal(salvaje.id_pet, guardado.Pets[1].id_pet);
        });
    }

    [Fact]
    public void WithTheDrumsTheRightSequenceFleesTheBattleAndAWrongDrumStaysInIt()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 5, 3);
            Aventura.Entrar();
            // VictoriasTambores is given to the player as an item id; owning it brings up the
            // drums in the battle.
            UsersManager.Player.AddObject(JuegoManager.VictoriasTambores);
            EncuentroSalvaje();
            // The first drum tapped starts the minigame: it plays its sequence, a drum a second.
            Juego.Tocar("SimonActiva/SimBot0", "BotonSimon", null, 20 * 30);
            foreach (char tambor in EscaparManager.Cadena)
                Juego.Tocar("SimonActiva/SimBot" + tambor, "BotonSimon", null, 1);
            Engine.RunFrames(60);
            Assert.Equal("ZonaAventura", JuegoManager.Pantalla);
            // The minigame's object is gone once the player has fled.
            Assert.Null(GameObject.Find("SimonActiva"));
            // Another wild pet: a wrong drum leaves the player in the battle, told so.
            Aventura.Mover(1, 0);
            Aventura.Mover(-1, 0, 12);
            Engine.RunFrames(100);
            Juego.Tocar("SimonActiva/SimBot0", "BotonSimon", null, 20 * 30);
            // The drum tapped is always different from the sequence's first: '1' when that is '0',
            // and '0' otherwise.
            Juego.Tocar("SimonActiva/SimBot" + (EscaparManager.Cadena[0] == '0' ? 1 : 0), "BotonSimon", null, 30);
            Assert.Equal("Batalla", JuegoManager.Pantalla);
            Assert.Contains(IdiomaManager.GetTextMulti("NoEscapar", 20), Juego.Pantalla);
        });
    }

    [Fact]
    public void AWildPetAtFullHealthEscapesTheCaptureAttacksAndTheBattleGoesOnToItsEnd()
    {
        Sandbox.Run(static () =>
        {
            BatallaConOcarina();
            Pet salvaje = BattleManager.Player2.getCurrentPet();
            Pet mio = UsersManager.Player.Pets[0];
            UnityEngine.Random.seed = 1;
            Juego.Tocar("viewbattlescene.boton6", "BotonesBatalla", null, 1);
            // With no notes played, the capture fails and the wild pet gets a turn: the state
            // "attacknow22" is checked right after the screen returns.
            Tocar(false);
            Assert.Equal("Batalla", JuegoManager.Pantalla);
            Assert.Equal("attacknow22", BattleManager.estado);
            for (int i = 0; i < 400 && BattleManager.estado != "luchando"; i++) Engine.RunFrame();
            // The wild pet's attack must have hit, so the player's pet is below full health.
            Assert.True(mio.PS < mio.TOTAL_PS);
            for (int turno = 0; turno < 8 && salvaje.PS > 0; turno++) Atacar();
            Assert.Equal(0, salvaje.PS);
            Engine.RunFrames(120);
            Juego.Tocar("NewLastAlert(Clone)/LastAlert");
            Assert.Equal("ZonaAventura", JuegoManager.Pantalla);
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            // No second pet was saved, so the capture really failed.
            Assert.Equal(0, guardado.Pets[1].id_pet);
            Assert.Equal(1, guardado.Pets[0].victorias);
        });
    }

    [Fact]
    public void ATrainerFightWonPaysCoinsAndCountsAVictory()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 10, 2);
            Aventura.Entrar();
            Aventura.Mover(0, -1, 0);
            Assert.Equal("fight", BattleManager.tipozona);
            Engine.RunFrames(100);
            UnityEngine.Random.seed = 1;
            for (int turno = 0; turno < 8 && BattleManager.Player2.getPetNumberVivos() > 0; turno++) Atacar();
            Engine.RunFrames(30);
            // A trainer fight pays 5 coins, and the money alert shows that amount in its text
            // template.
            Assert.Equal(IdiomaManager.GetText("AlertDinero").Replace("#Dinero#", "5"), Ultimo("NewDinero(Clone)/AlertMoney/Texto_0"));
            Juego.Tocar("NewDinero(Clone)/AlertMoney", frames: 120);
            // The money panel is gone, counted once: the experience panel comes next.
            Assert.Null(Engine.Lookup("NewDinero(Clone)"));
            Assert.Contains("[Batalla/NewExpNueva/AlertExp/Texto_0] ", Juego.Pantalla);
            Juego.Tocar("NewLastAlert(Clone)/LastAlert");
            Assert.Equal("ZonaAventura", JuegoManager.Pantalla);
            Assert.Null(Engine.Lookup("NewLastAlert(Clone)"));
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            // The saved money, victories and fights are 5, 1 and 1: a trainer win counts for the
            // player as well.
            Assert.Equal(new[] { 5, 1, 1 }, new[] { guardado.dinero, guardado.victorias, guardado.combates });
            // The check is made on the live map, not on the save.
            Assert.False(AventuraManager.MiMapa.Tiles[10, 4].Activo);
        });
    }

    [Fact]
    public void AWinThatReachesTheEvolutionLevelShowsTheLevelAndEvolvesThePet()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 5, 3);
            Aventura.Entrar();
            Pet mascota = UsersManager.Player.Pets[0];
            int especie = mascota.evolution_to;
            // The pet starts one level below its evolution level with one point of experience
            // short of the next level, so any experience from the win reaches that level.
            mascota.SetLevelAndExp(mascota.evolution_level - 1);
            mascota.exp = mascota.getExpLevel(mascota.level + 1) - 1;
            EncuentroSalvaje();
            UnityEngine.Random.seed = 1;
            for (int turno = 0; turno < 8 && BattleManager.Player2.getPetNumberVivos() > 0; turno++) Atacar();
            Engine.RunFrames(150);
            Assert.Equal(IdiomaManager.GetText("NuevoNivel") + mascota.level, Ultimo("NewLevelNueva(Clone)/AlertNivel/Texto_Level"));
            // The 90 frames after the evolve button let the evolution finish before the last alert
            // is tapped.
            Juego.Tocar("NewEvolutionNueva(Clone)/Alert/BtnEvolucionar", frames: 90);
            Juego.Tocar("NewLastAlert(Clone)/LastAlert");
            Assert.Equal("ZonaAventura", JuegoManager.Pantalla);
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            Assert.Equal(especie, guardado.Pets[0].id_pet);
        });
    }

    [Fact]
    public void ABenchPetThatReachesItsEvolutionLevelEvolvesOnceHoweverOftenItsButtonIsTapped()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 5, 3);
            Juego.Arrancar();
            // The call starts a new saved player with species 1 as the first pet. The second pet,
            // level 30, is then added so that it can finish the fight.
            UsersManager.Savegamenewuser(1);
            // Funu (species 1) evolves into Funix (2) at level 16, Funix into Funar (3) at 32.
            Pet primero = UsersManager.Player.Pets[0];
            primero.SetLevelAndExp(15);
            primero.exp = primero.getExpLevel(16) - 1;
            Pet segundo = PetsManager.DameMascota(5);
            segundo.SetLevelAndExp(30);
            segundo.setAttacksPetLevel(30);
            UsersManager.Player.addPet(segundo);
            Juego.Tocar("FondoMenuV2/ModosJuego/JugarAventura", "BotonesMenu");
            EncuentroSalvaje();
            // The first pet opens the battle and is then switched for Pet2, which wins. The first
            // pet, now on the bench, is the one expected to evolve.
            Juego.Tocar("Batalla/BtnChangePet", "Button", "BtnChangePet");
            Juego.Tocar("ChangePetNuevo(Clone)/AlertRect/Pet2", frames: 1);
            for (int i = 0; i < 400 && BattleManager.estado != "luchando"; i++) Engine.RunFrame();
            UnityEngine.Random.seed = 1;
            for (int turno = 0; turno < 8 && BattleManager.Player2.getPetNumberVivos() > 0; turno++) Atacar();
            Engine.RunFrames(150);
            Juego.Tocar("NewEvolutionNueva(Clone)/Alert/BtnEvolucionar");
            // The evolve button is tapped a second time on purpose. A saved species of 2 rather
            // than 3 proves that the pet evolved only once.
            Juego.Tocar("NewEvolutionNueva(Clone)/Alert/BtnEvolucionar");
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            Assert.Equal(2, guardado.Pets[0].id_pet);
        });
    }

    [Fact]
    public void TheZoneBossAfterItsStoryIsBeatenAndLeavesTheWayToTheDoorOpen()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 12, 5);
            Aventura.Entrar();
            Aventura.Mover(1, 0);
            Assert.Equal("Historia", JuegoManager.Pantalla);
            // The story screen is tapped until it closes, at most 12 times; the boss flag must
            // then be on.
            for (int i = 0; i < 12 && JuegoManager.Pantalla == "Historia"; i++) Juego.Tocar("HitHistoria", "HistoriaManager");
            Assert.True(BattleManager.MaloUltimaZonaActivado);
            Engine.RunFrames(100);
            UnityEngine.Random.seed = 1;
            // The boss gets up to 25 turns, more than the 8 allowed for ordinary fights.
            for (int turno = 0; turno < 25 && BattleManager.Player2.getPetNumberVivos() > 0; turno++) Atacar();
            Engine.RunFrames(30);
            Juego.Tocar("NewDinero(Clone)/AlertMoney", frames: 150);
            Juego.Tocar("NewLastAlert(Clone)/LastAlert");
            Assert.Equal("ZonaAventura", JuegoManager.Pantalla);
            // The boss's tile is recorded among the adventure's finished spots, and that is what
            // lets the next step east go through.
            Assert.Equal("1,13,5", PlayerPrefs.GetString("AdventureOfTerapetsFinales"));
            Engine.RunFrames(60);
            Aventura.Mover(1, 0);
            // The character has moved onto tile 13, so the boss no longer blocks the way.
            Assert.Equal(13, AventuraManager.PersonajePlayer.Xtile);
        });
    }

    [Fact]
    public void TheBagsCherryHealsAndTheChangeButtonSendsInTheSecondPet()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 5, 3);
            Juego.Arrancar();
            UsersManager.Savegamenewuser(1);
            Pet segundo = PetsManager.DameMascota(5);
            segundo.SetLevelAndExp(3);
            segundo.setAttacksPetLevel(3);
            UsersManager.Player.addPet(segundo);
            // Item 13 is the bag's Cherry, as the check on the bag's first entry confirms.
            UsersManager.Player.AddObject(13);
            Juego.Tocar("FondoMenuV2/ModosJuego/JugarAventura", "BotonesMenu");
            EncuentroSalvaje();
            UnityEngine.Random.seed = 1;
            Atacar();
            Pet primero = BattleManager.usuario.getCurrentPet();
            int ps = primero.PS;
            Juego.Tocar("viewbattlescene.boton7", "BotonesBatalla");
            Assert.Contains("[BagBattle/BaseObjectsBattle/MisObjetos/Objeto1/Nombre] Cherry", Juego.Pantalla);
            // The pet must be less than 30 below its maximum, which the full-health check after
            // the Cherry relies on.
            Assert.True(ps + 30 > primero.TOTAL_PS);
            Juego.Tocar("BagBattle/BaseObjectsBattle/MisObjetos/Objeto1", "Button", "Alert", 1);
            Assert.Equal(primero.TOTAL_PS, primero.PS);
            // The one Cherry owned has been used, so its quantity drops to 0.
            Assert.Equal(0, UsersManager.Player.Objetos[0].Quantity);
            for (int i = 0; i < 400 && BattleManager.estado != "luchando"; i++) Engine.RunFrame();
            Juego.Tocar("Batalla/BtnChangePet", "Button", "BtnChangePet");
            Assert.Contains("[ChangePetNuevo(Clone)/AlertRect/Pet2] " + segundo.Name + " - " + IdiomaManager.GetText("Nivel") + " 3", Juego.Pantalla);
            Juego.Tocar("ChangePetNuevo(Clone)/AlertRect/Pet2", frames: 1);
            // Index 1 is the second pet, the one listed as Pet2.
            Assert.Equal(1, BattleManager.usuario.currentpet);
            for (int i = 0; i < 400 && BattleManager.estado != "luchando"; i++) Engine.RunFrame();
            // Once the second pet is in, attack button 1 shows that pet's own first attack.
            Assert.Equal(IdiomaManager.GetTextMulti("ATTACK" + segundo.attacks[0].id, 11), Ultimo("viewbattlescene.boton1/texto"));
        });
    }
}

public class AdventureTests
{
    [Fact]
    public void WithoutALivePetTheAdventureButtonOpensTheHospital()
    {
        Sandbox.Run(static () =>
        {
            // No player is saved here, so there is no live pet and the Adventure button opens the
            // hospital.
            Juego.Arrancar();
            Juego.Tocar("FondoMenuV2/ModosJuego/JugarAventura", "BotonesMenu");
            Assert.Equal("Hospital", JuegoManager.Pantalla);
            Assert.Contains("[PantallaHospital/TituloHospital] Hospital", Juego.Pantalla);
        });
    }

    [Fact]
    public void TheDoorPastTheBeatenBossLeadsToTeraSchoolAndThePositionIsSaved()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 14, 5);
            // This finished-spot entry marks the boss at 13,5 as beaten, which opens the door east
            // of 14,5.
            PlayerPrefs.SetString("AdventureOfTerapetsFinales", "1,13,5");
            Aventura.Entrar();
            Juego.Limpiar();
            Aventura.Mover(1, 0);
            Assert.Contains("[MiIdMap] 9", Juego.Pantalla);
            Assert.Contains("new Zone", Juego.Pantalla);
            Assert.Equal(1, AventuraManager.ZonaActual);
            // The saved map and cell, 9,0,5, are the new map's entry point, so a later run resumes
            // there.
            Assert.Equal(new[] { 9, 0, 5 }, new[] { PlayerPrefs.GetInt("Terapets2MapaActual"), PlayerPrefs.GetInt("Terapets2CeldaX"), PlayerPrefs.GetInt("Terapets2CeldaY") });
        });
    }

    [Fact]
    public void TheMapsItemIsPickedUpOnce()
    {
        Sandbox.Run(static () =>
        {
            Aventura.Guardada(1, 11, 8);
            Aventura.Entrar();
            Aventura.Mover(1, 0);
            Objeto cogido = UsersManager.Player.Objetos[0];
            // The item picked up must be one of zone 30's items.
            Assert.Contains(cogido.Id.ToString(), ZonesManager.getZonaWithID(30).ObjetosZona.Split(','));
            Assert.Equal("1,12,8", PlayerPrefs.GetString("AdventureOfTerapetsFinales"));
            User guardado = new User();
            guardado.LoadDataGamePrefs();
            Assert.Equal(1, guardado.Objetos[guardado.TieneObjetoDameID(cogido.Id)].Quantity);
            // Stepping off the tile and back must not pick the item up again: its quantity stays
            // 1.
            Aventura.Mover(-1, 0);
            Aventura.Mover(1, 0);
            Assert.Equal(1, cogido.Quantity);
        });
    }
}
