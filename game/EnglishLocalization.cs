/*
 * Builds one process-wide lookup of English display text, keyed by string identifiers, that other
 * code reads by key. The static Hashtable is created empty when the class is first used and only
 * gets entries when CargaIdiomas runs, so that call has to happen before any lookup expects text.
 * Each statement in CargaIdiomas writes one key through the indexer, which adds a missing key or
 * overwrites an existing one. A key assigned twice therefore keeps its later text, and running the
 * method again leaves the same contents. Many values contain tokens between # signs, which are
 * stored as written; nothing here fills them in.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The class derives from MonoBehaviour, but every member shown is static. Loading and reading the
/// text therefore work without any instance of this component existing in a scene.
/// </summary>
public class EnglishLocalization : MonoBehaviour {

    /// <summary>
    /// The static initializer creates this table once, and nothing in this class clears or
    /// recreates it. As a public field it can be changed or replaced by any code. The indexer
    /// returns object, so readers cast values to string, and a key that was never stored comes back
    /// as null rather than throwing. Keys are compared with string equality, which is
    /// case-sensitive, so "Pets" and "pets" would be two separate entries. Enumerating the table
    /// does not follow the order in which CargaIdiomas assigns keys.
    /// </summary>
    public static Hashtable ArrayManagerEn = new Hashtable();

/// <summary>
/// Loads every English string with straight-line, unconditional indexer writes: there are no
/// branches, loops or early returns, so each call does the full set of assignments. Because the
/// indexer overwrites, a second call stores the same values again without duplicating entries, and
/// keys added by other code but not named here are left alone. With Hashtable.Add instead of the
/// indexer, the keys assigned twice in this method (Evolucion, SeguroVender, SeguroComprar,
/// ComprarPet, VenderPet, Cambiar, Historia122) would throw ArgumentException on their second
/// write. Any call after the first would also throw on its very first key.
/// </summary>
public static void CargaIdiomas ()
{
// TYPE_TITLE_1 starts a family of seven headings spread through the method. Numbers 2 to 5 come in
// one later block and 6 and 7 further on still, so all seven are present only once the method has
// returned.
ArrayManagerEn["TYPE_TITLE_1"] = "Ocarinas";
// Template text: #Estado#, #Cantidad#, #Tipo# and #Que# are plain characters inside the value, and
// nothing here replaces them. If a reader swaps #Estado# for the STAT1 text and #Cantidad# for 20,
// the result is "Increases chance of Frozen in the enemy by 20 %", with the space before the
// percent sign kept.
ArrayManagerEn["PotenciadorEstados"] = "Increases chance of #Estado# in the enemy by #Cantidad# %";
// Each Reductor entry pairs with the Potenciador entry of the same suffix (Estados, Ataques,
// Caracteristicas) and reuses the same token names. Replacing #Estado#, #Tipo#, #Que# and
// #Cantidad# therefore fills both halves of each pair alike.
ArrayManagerEn["ReductorEstados"] = "Decreases chance of being #Estado# by #Cantidad# %";
ArrayManagerEn["PotenciadorAtaques"] = "Increases the power of #Tipo# type attacks by #Cantidad# %";
ArrayManagerEn["ReductorAtaques"] = "Decreases the power of #Tipo# type attacks dealt to you by #Cantidad# %";
ArrayManagerEn["PotenciadorCaracteristicas"] = "Increases #Que# by #Cantidad# %";
ArrayManagerEn["ReductorCaracteristicas"] = "Decreases enemy's #Que# by #Cantidad# %";
// Evolucion is written again in the block of enhancer labels, and that later write replaces this
// one. After the method returns, the key reads "Evolution", not "Evolution Object", so editing the
// text here alone changes nothing a reader sees.
ArrayManagerEn["Evolucion"] = "Evolution Object";
// IntroHistoria1 to IntroHistoria5 are five consecutive keys, with no IntroHistoria0 and nothing
// after 5. A loop over this family covers 1 to 5 inclusive; asking for IntroHistoria6 returns
// null.
ArrayManagerEn["IntroHistoria1"] = "In a world full of beautiful and dangerous terapets";
ArrayManagerEn["IntroHistoria2"] = "Human have learnt to domesticate them thanks to the Terapets Orbs";
ArrayManagerEn["IntroHistoria3"] = "There is a very old legend that says that, when the moon had a bright blue color.";
ArrayManagerEn["IntroHistoria4"] = "The soulless terapet, Cryoniss , will awake from his ancestral prison.";
ArrayManagerEn["IntroHistoria5"] = "To destroy everything in this world, everything will be destroyed.";

ArrayManagerEn["ComoCapturarAmuletos"] = "Choose the amulent you want to use.";
// HaCapturado and HaEscapado begin with a space before #PetName#, and that space is part of the
// stored value. With #PetName# replaced by "Zegos", HaCapturado yields " Zegos has been caught!"
// with the leading space still in place.
ArrayManagerEn["HaCapturado"] = " #PetName# has been caught!";
ArrayManagerEn["HaEscapado"] = " #PetName# has escaped capture!";
// Consejo is the heading, and Consejo1 to Consejo3 are the three tip texts. The heading key has no
// number, so a loop that builds "Consejo" plus an index has to start at 1, or it fetches the
// heading as if it were a tip.
ArrayManagerEn["Consejo"] = "Tip";
ArrayManagerEn["Consejo1"] = "Weaken the creatures before using the amulet.";
ArrayManagerEn["Consejo2"] = "Paralyze or numb the creature before using the amulet.";
ArrayManagerEn["Consejo3"] = "You will find free amulets roaming the lands or in stores.";

ArrayManagerEn["NoMasAnuncios"] = "Buy Diamonds and you wont see more ads";
// DiaDeLaSemana0 is Monday and DiaDeLaSemana6 is Sunday. System.DayOfWeek numbers Sunday as 0 and
// Monday as 1, so an enum value used directly as the suffix lands one day late: Monday, value 1,
// fetches "Tuesday", and Sunday, value 0, fetches "Monday". Converting with (value + 6) % 7 sends
// 1 to 0 and 0 to 6, which lines the two numberings up.
ArrayManagerEn["DiaDeLaSemana0"] = "Monday";
ArrayManagerEn["DiaDeLaSemana1"] = "Tuesday";
ArrayManagerEn["DiaDeLaSemana2"] = "Wednesday";
ArrayManagerEn["DiaDeLaSemana3"] = "Thursday";
ArrayManagerEn["DiaDeLaSemana4"] = "Friday";
ArrayManagerEn["DiaDeLaSemana5"] = "Saturday";
ArrayManagerEn["DiaDeLaSemana6"] = "Sunday";
// Solo, CierraEn and AbreEn are short labels. CierraEn and AbreEn are stored in capitals, so their
// casing comes from the value itself and not from any change made here.
ArrayManagerEn["Solo"] = "Only";
ArrayManagerEn["CierraEn"] = "CLOSE IN";
ArrayManagerEn["AbreEn"] = "OPEN IN";
// The key ENTER is upper-case, and because lookups match case exactly, only "ENTER" finds it;
// "Enter" returns null.
ArrayManagerEn["ENTER"] = "ENTER";

// The short keys VE, AT, DF and PS, plus AT_EXP and DF_EXP, map to full stat names; PS gives
// "Health". These names are short and generic, so a later entry that reused one of them would
// replace the stat label without any error, because the indexer overwrites silently.
ArrayManagerEn["VE"] = "Velocity";
ArrayManagerEn["AT"] = "Attack";
ArrayManagerEn["DF"] = "Defense";
ArrayManagerEn["PS"] = "Health";
ArrayManagerEn["AT_EXP"] = "Special Attack";
ArrayManagerEn["DF_EXP"] = "Special Defense";

// The token #VICTORIASMULTIJUGADOR# is all upper-case and has to be matched that way. Replacing it
// with 5 gives "... you need a minimum  5 Victories in MultiPlayer.", and the surrounding spacing
// stays exactly as stored.
ArrayManagerEn["MinimoCopas"] = "For enter on this tournament  , you need a minimum  #VICTORIASMULTIJUGADOR# Victories in MultiPlayer.";
// AventuraMode, MultiPlayerMode and ExtremeMode hold the three mode names as plain labels with no
// tokens.
ArrayManagerEn["AventuraMode"] = "Adventure";
ArrayManagerEn["MultiPlayerMode"] = "MultiPlayer";
ArrayManagerEn["ExtremeMode"] = "Extreme Tournament";
ArrayManagerEn["Premios"] = "Gifts";
// EventoCerrado, VictoriasSeguidas and TorneoAbierto are fixed sentences. VictoriasSeguidas ends
// with a period even though it reads as a label, and that period is part of the value.
ArrayManagerEn["EventoCerrado"] = "Too Late. This event is closed or you won it.";
ArrayManagerEn["VictoriasSeguidas"] = "Straight Victories.";
ArrayManagerEn["TorneoAbierto"] = "MultiPlayer Tournament Open!";
// GanaHasta has the amount written into the text as 1000 rather than as a token. The number shown
// can only change by editing this value.
ArrayManagerEn["GanaHasta"] = "Earn up to 1000 diamonds!";
// The token in this value is spelled #NumVicotrias# and has to be matched letter for letter. A
// replacement that searches for a different spelling leaves the token visible in the output.
ArrayManagerEn["NoPuedesEntrarFaltaVictorias"] = "You can’t access this area because you need #NumVicotrias# more victories.";
// NoPuedesEntrarFaltaPets uses #NumMascotas#, a different token from the victories message just
// before it, so each message needs its own replacement.
ArrayManagerEn["NoPuedesEntrarFaltaPets"] = "You can’t access this area because you need #NumMascotas# terapets.";
// This value and many later ones use the typographic apostrophe ’ rather than the ASCII '
// character. A search or comparison using text typed with an ASCII apostrophe, such as "can't",
// will not match these values.
ArrayManagerEn["NoPuedesEntrarSinOcarina"] = "It’s very dangerous to capture without ocarinas. When you win a fight you’ll receive your first ocarina.";
// NoMochilaMultiplayer and the earlier NoCazarModoLucha-style refusals are separate keys with
// fixed text. None of them carries a token, so they can be shown exactly as read.
ArrayManagerEn["NoMochilaMultiplayer"] = "You can’t use the Backpack in the Multiplayer mode.";
ArrayManagerEn["Conecta"] = "Conecting";
ArrayManagerEn["Gratis"] = "Get free diamonds";
// From Si to UsarObjeto the values are single words or short phrases with no tokens. Si and No are
// distinct keys even though No stores the same text as its key name.
ArrayManagerEn["Si"] = "Yes";
ArrayManagerEn["No"] = "No";
ArrayManagerEn["Salvar"] = "Save";
ArrayManagerEn["Cancelar"] = "Cancel";
ArrayManagerEn["Aceptar"] = "OK";
ArrayManagerEn["Atras"] = "Back";
ArrayManagerEn["Comprar"] = "Buy";
ArrayManagerEn["UsarObjeto"] = "Use Object";
// Victoria and Derrota are the outcome words. HubVictorias, HubDerrotas and HubCombates hold the
// counter captions, and HubDerrotas sits in this block while the other two Hub keys come further
// on.
ArrayManagerEn["Victoria"] = "Victory";
ArrayManagerEn["HubDerrotas"] = "Defeats";
ArrayManagerEn["Derrota"] = "Defeat";
// TienesObjeto, SiTienePet and NoTienePet are ownership notices; SiTienePet and NoTienePet differ
// only in the Si/No prefix of the key.
ArrayManagerEn["TienesObjeto"] = "You already have this object";
ArrayManagerEn["SiTienePet"] = "You already have this terapet";
ArrayManagerEn["NoTienePet"] = "You don’t have this terapet yet";
ArrayManagerEn["EsperaCompra"] = "Buying";
// The two purchase confirmations differ only in the currency word and take the same #Objeto# and
// #Precio# tokens. With "Cherry" and 50, ObjetoComprado reads "You have bought Cherry for 50
// TeraCoins", and ObjetoCompradoDiamantes ends in "Diamonds" instead.
ArrayManagerEn["ObjetoComprado"] = "You have bought #Objeto# for #Precio# TeraCoins";
ArrayManagerEn["ObjetoCompradoDiamantes"] = "You have bought #Objeto# for #Precio# Diamonds";
// EntraNuevoPet carries two tokens. With #PetName# as "Secket" and #PetLevel# as 12 it gives "A
// new Secket of level: 12 has come in the battle".
ArrayManagerEn["EntraNuevoPet"] = "A new #PetName# of level: #PetLevel# has come in the battle";
// PetsLibreria takes a count and a total: 40 and 322 give "You have 40 terapets out of 322.".
ArrayManagerEn["PetsLibreria"] = "You have #NumberPet# terapets out of #TotalPet#.";
// Revivir, Curado and NoEfectoAtaque each take only #PetName#, so one replacement fills them
// completely.
ArrayManagerEn["Revivir"] = "#PetName# is alive again";
ArrayManagerEn["Curado"] = "#PetName# has been cured";
ArrayManagerEn["NoEfectoAtaque"] = "The #PetName# attack didn’t work";
// EnviaAtake has four tokens. Replacing them with "Secket", "Spark", 40 and 12 gives "Secket uses
// Spark with power: 40 and takes away 12". The tokens do not overlap, so the order in which they
// are replaced makes no difference, as long as no inserted text itself contains one of these
// tokens.
ArrayManagerEn["EnviaAtake"] = "#PetName# uses #AttackName# with power: #AttackPower# and takes away #RestPs#";
// UsaAtake ends with a period and a space, and UsaAtakePreHistory ends with " and ", trailing
// space included. Text appended directly after either one reads on without an added separator.
ArrayManagerEn["UsaAtake"] = "#PetName# uses #AttackName#. ";
ArrayManagerEn["UsaAtakePreHistory"] =  "#PetName# uses #AttackName# and ";
// NotCanAttack takes #AttackStado#, a token that appears in no other entry, and, like UsaAtake,
// ends with a trailing space.
ArrayManagerEn["NotCanAttack"] = "#PetName# can’t attact this #AttackStado#. ";
// MasExp uses the lower-case token #exp#. An ordinal replacement of "#EXP#" or "#Exp#" would not
// match it.
ArrayManagerEn["MasExp"] = "#PetName# wins #exp# experience.";
// NuevoNivel ends with a space, so a level number appended directly gives "New Level 7".
ArrayManagerEn["NuevoNivel"] = "New Level ";
ArrayManagerEn["ReiniciarJuego"] = "Restart game";
ArrayManagerEn["Seguro"] = "Are you sure you want to restart the game.";
ArrayManagerEn["NoCazarModoLucha"] = "You can’t capture in Fighting mode.";
// HaAumentado and HaReducido start in lower case with "has" and name no subject, so they read as a
// sentence only with something placed in front. With #QUE# as "Attack" and #CUANTO# as 15,
// HaAumentado gives "has increased its Attack to 15.".
ArrayManagerEn["HaAumentado"] = "has increased its #QUE# to #CUANTO#.";
ArrayManagerEn["HaReducido"] = "has reduced its #QUE# to #CUANTO#.";
// EsperaTuTurno is one of the longest plain messages in this block and contains no tokens.
ArrayManagerEn["EsperaTuTurno"] = "Wait for your turn to use the backpack. You’ll know it’s your turn when the attack buttons get activated.";
ArrayManagerEn["SELECT_PET"] = "Select your terapet";
ArrayManagerEn["HubVictorias"] = "Victories";
ArrayManagerEn["HubCombates"] = "Fights";
ArrayManagerEn["TodosPetsCurados"] = "All your terapets have been cured.";
ArrayManagerEn["Vacio"] = "Empty";
ArrayManagerEn["MascotaMuerta"] = "This terapet is Weakened.";
ArrayManagerEn["YaEstaBatalla"] = "This terapet is at the Battle.";
// CurarPetConDinero uses #Dinero# alongside the word "Diamonds", while AlertDinero uses the same
// token alongside "TeraCoins". The token name does not say which currency is meant; only the text
// around it does.
ArrayManagerEn["CurarPetConDinero"] = "Cure your terapets now for #Dinero# Diamonds.";
ArrayManagerEn["NoTienesDinero"] = "You don’t have enough TeraCoins.";
ArrayManagerEn["NoTienesDiamantes"] = "You don’t have enough Diamonds.";
// AlertDinero_2 is only the token followed by a space. With #Dinero# as 250 the value becomes "250
// ", and without any replacement it shows the token itself.
ArrayManagerEn["AlertDinero_2"] = "#Dinero# ";
ArrayManagerEn["AlertDinero"] = "You have obtained #Dinero# TeraCoins.";
// TeraCoins and Diamantes name the two currencies that appear throughout the messages around them.
ArrayManagerEn["TeraCoins"] = "TeraCoins";
ArrayManagerEn["Diamantes"] = "Diamonds";
// CurarYa, CurarPorTiempo and CurarAhora are three separate cure labels. CurarYa and CurarAhora
// differ only in the capitalisation and punctuation stored in their values.
ArrayManagerEn["CurarYa"] = "Cure NOW!";
ArrayManagerEn["CurarPorTiempo"] = "Cure All";
ArrayManagerEn["CurarAhora"] = "Cure Now";
ArrayManagerEn["MasTeraCoins"] = "Obtain more TeraCoins";
ArrayManagerEn["MasDiamantes"] = "Obtain more Diamonds";
// The NEW ... titles and the two Mochila titles are stored upper-case, except for the lower-case
// word "terapet" in MochilaPetsTitulo. Casing comes only from the stored text.
ArrayManagerEn["NewAttackTitulo"] = "NEW ATTACK";
ArrayManagerEn["NewEvolutionTitulo"] = "NEW EVOLUTION";
ArrayManagerEn["NewObjectShopTitulo"] = "UNBLOCKED OBJECT AT THE STORE";
ArrayManagerEn["NewZoneTitulo"] = "NEW AREA";
ArrayManagerEn["NewObjectTitulo"] = "NEW OBJECT";
ArrayManagerEn["MochilaPetsTitulo"] = "SELECT terapet";
ArrayManagerEn["MochilaObjectTitulo"] = "SELECT OBJECT";
ArrayManagerEn["InfoeEquip"] = "INFO";
// terapetscatched is one of the few all-lower-case keys. Lookups match case exactly, so
// "TerapetsCatched" would not find it.
ArrayManagerEn["terapetscatched"] ="Challenge Achieved";

// PurchaseSucces, PurchaseError and PurchaseCancel are the three purchase-outcome texts. The key
// PurchaseSucces ends in a single s and must be requested with exactly that spelling.
ArrayManagerEn["PurchaseSucces"] ="Bought Successfully";
ArrayManagerEn["PurchaseError"] ="Error while Buying";
ArrayManagerEn["PurchaseCancel"] ="Canceled Purchase";


// TYPE_TITLE_2 to TYPE_TITLE_5 continue the heading family begun by TYPE_TITLE_1. TYPE_TITLE_6 and
// TYPE_TITLE_7 are added later in the method.
ArrayManagerEn["TYPE_TITLE_2"] = "In Game";
ArrayManagerEn["TYPE_TITLE_3"] = "Out Game";
ArrayManagerEn["TYPE_TITLE_4"] = "terapets";
ArrayManagerEn["TYPE_TITLE_5"] = "Areas Keys";


// These keys contain a plus sign, and the level entry is keyed Hongo; any string works as a
// Hashtable key. All seven take #Valor#, so "Ataque+" with 12 gives "YOU HAVE INCREASED YOUR
// ATTACK TO: 12". They follow the same order as OBJECT_TITLE_17 to OBJECT_TITLE_23, Attack+
// through Fungus.
ArrayManagerEn["Ataque+"] = "YOU HAVE INCREASED YOUR ATTACK TO: #Valor#"; 
ArrayManagerEn["Defensa+"] = "YOU HAVE INCREASED YOUR DEFENSE TO: #Valor#"; 
ArrayManagerEn["Velocidad+"] = "YOU HAVE INCREASED YOUR SPEED TO: #Valor#"; 
ArrayManagerEn["AtaqueSp+"] = "YOU HAVE INCREASED YOUR SPECIAL ATTACK TO: #Valor#"; 
ArrayManagerEn["DefensaSp+"] = "YOU HAVE INCREASED YOUR SPECIAL DEFENSE TO: #Valor#"; 
ArrayManagerEn["Salud+"] = "YOU HAVE INCREASED YOUR HEALTH TO: #Valor#"; 
ArrayManagerEn["Hongo"] = "YOU HAVE INCREASED YOUR LEVEL TO: #Valor#"; 


// NoCazarEstaZona shares its NoCazar prefix with NoCazarModoLucha and NoCazarMuerto only by
// naming. Each is a separate key with its own text.
ArrayManagerEn["NoCazarEstaZona"]="Hunting is forbidden in this area.";


// TituloTuto_0 to 5 and 9 to 16 are set here, and 6, 7, 8 and 17 are assigned in a later block.
// After the method returns, every number from 0 to 17 has a title, so a loop over that range finds
// no null. Some titles end with a period and others do not, exactly as stored.
ArrayManagerEn["TituloTuto_0"] = "Settings"; 
ArrayManagerEn["TituloTuto_1"] = "Store"; 
ArrayManagerEn["TituloTuto_2"] = "TERALAND"; 
ArrayManagerEn["TituloTuto_3"] = "Team"; 
ArrayManagerEn["TituloTuto_4"] = "Hospital"; 
ArrayManagerEn["TituloTuto_5"] = "Coliseum"; 
ArrayManagerEn["TituloTuto_9"] = "Affinity."; 
ArrayManagerEn["TituloTuto_10"] = "Life."; 
ArrayManagerEn["TituloTuto_11"] = "Experience."; 
ArrayManagerEn["TituloTuto_12"] = "Level."; 
ArrayManagerEn["TituloTuto_13"] = "Team."; 
ArrayManagerEn["TituloTuto_14"] = "Backpack."; 
ArrayManagerEn["TituloTuto_15"] = "Attacks.";  
ArrayManagerEn["TituloTuto_16"] = "Capture.";  


// DescripcionTutorial_ uses the same numbering as TituloTuto_, so description n goes with title n:
// 4 pairs "Hospital" with the curing text. Numbers 2, 6, 7, 8, 16 and 17 are added further down,
// so 0 to 17 are all filled only once the method completes.
ArrayManagerEn["DescripcionTutorial_0"]="You can change the game settings here."; 
ArrayManagerEn["DescripcionTutorial_1"]="This is the store where you can buy things for the game."; 
ArrayManagerEn["DescripcionTutorial_3"]="In this area you can create your team with your favourite terapets."; 
ArrayManagerEn["DescripcionTutorial_4"]="You can cure your terapets here whenever you need to."; 
ArrayManagerEn["DescripcionTutorial_5"]="You can fight your friends at the coliseum."; 
// DescripcionTutorial_9 explains affinity in words only. The table stores display text and holds
// no values or rules that the game could read from it.
ArrayManagerEn["DescripcionTutorial_9"]="The affinity is the tie you have with your terapets. If you stop playing with them, the tie will weaken and attacks will get weaker every time."; 
ArrayManagerEn["DescripcionTutorial_10"]="This is the life bar, it shows you how much life is left for your terapet."; 
ArrayManagerEn["DescripcionTutorial_11"]="The experience shows the progress of your terapet’s level, when the bar comes to the end, your terapet will level up."; 
ArrayManagerEn["DescripcionTutorial_12"]="This is your terapet’s level."; 
ArrayManagerEn["DescripcionTutorial_13"]="Press here when, having more than one terapet, you’d like to change it in the middle of a fight."; 
ArrayManagerEn["DescripcionTutorial_14"]="All the objets will be kept in the backpack and you’ll be able to use them in the middle of a fight."; 
// The count of five attacks is written into this text, so it stays the same if the number of
// attacks a terapet can have changes anywhere else.
ArrayManagerEn["DescripcionTutorial_15"]="Using this buttons you can see your terapet’s 5 possible attacks.";  

// NoEscapar is stored fully upper-case, like the stat-increase messages.
ArrayManagerEn["NoEscapar"] = "YOU HAVE LOST THE CHANCE TO ESCAPE.";

// STAT1 to STAT5 start at 1, in the order Frozen, Asleep, Poisoned, the text stored under STAT4,
// and Burnt. The cure potions in OBJECT_DESCRIPTION_7 to 11 list the same states in a different
// order, so no fixed offset turns a state number into a potion number: STAT2 Asleep goes with
// description 11, not 8.
ArrayManagerEn["STAT1"] = "Frozen";
ArrayManagerEn["STAT2"] = "Asleep";
ArrayManagerEn["STAT3"] = "Poisoned";
ArrayManagerEn["STAT4"] = "Paralyzez";
ArrayManagerEn["STAT5"] = "Burnt";


// NoRate and SiRate are the two button texts for the rating prompt, whose message ValoraRate is
// set further down.
ArrayManagerEn["NoRate"] = "No Thanks";
ArrayManagerEn["SiRate"] = "Rate";

// TxtSonidos, TxtEfectos and TxtIdioma are the settings labels; each maps to one word.
ArrayManagerEn["TxtSonidos"] = "Sound";
ArrayManagerEn["TxtEfectos"] = "Effects";
ArrayManagerEn["TxtIdioma"] = "Lenguage";

// Explorar and Luchar are the two single-word action labels.
ArrayManagerEn["Explorar"] = "Explore";
ArrayManagerEn["Luchar"] = "Fight";

// These four keys are assigned again just after this block. The indexer replaces their values, so
// the second set is what remains once the method has returned, and editing the text here has no
// effect on what readers see.
ArrayManagerEn["SeguroVender"] = "Estas Seguro de querer vender este terapet?";
ArrayManagerEn["SeguroComprar"] = "Estas Seguro de querer comprar este terapet?";
ArrayManagerEn["ComprarPet"] = "Comprar terapet";
ArrayManagerEn["VenderPet"] = "Vender terapet";


// These are the values kept for SeguroVender, SeguroComprar, ComprarPet and VenderPet, overwriting
// the assignments just before. SeguroVenderObjeto, VenderObjetos and ComprarObjetos appear only
// here.
ArrayManagerEn["SeguroVender"] = "Are you sure you want to sell this terapet?";
ArrayManagerEn["SeguroComprar"] = "Are you sure you want to buy this terapet?";
ArrayManagerEn["SeguroVenderObjeto"] = "Are you sure you want to sell this Object?";
ArrayManagerEn["ComprarPet"] = "Buy terapet";
ArrayManagerEn["VenderPet"] = "Sell terapet";
ArrayManagerEn["VenderObjetos"] = "Sell Objects";
ArrayManagerEn["ComprarObjetos"] = "Buy Objects";
// Pets, and later terapetes and TYPE_TITLE_4, all store "terapets". Equal values under different
// keys are independent, so changing one leaves the others unchanged.
ArrayManagerEn["Pets"] = "terapets";
ArrayManagerEn["Zonas"] = "zones";


// The lower-case words from Ataques to Tipo serve as generic labels. Singular and plural forms
// such as Tipo and Tipos are separate keys, so a lookup must name the exact one.
ArrayManagerEn["Ataques"] = "attacks";
ArrayManagerEn["Tipos"] = "types";
ArrayManagerEn["Nombre"] = "name";
ArrayManagerEn["Poder"] = "power";
ArrayManagerEn["Estado"] = "state";
ArrayManagerEn["Quien"] = "who";
ArrayManagerEn["Que"] = "what";
ArrayManagerEn["Nivel"] = "level";
ArrayManagerEn["Tipo"] = "type";

// Mercado contains #Zona# with that exact casing. The download and flight messages later use
// #ZONA#, which ordinal replacement treats as a different token.
ArrayManagerEn["Mercado"] = "Market #Zona#";
ArrayManagerEn["Usuario"] = "User";
ArrayManagerEn["Precio"] = "Price";
ArrayManagerEn["Terapet"] = "terapet";
ArrayManagerEn["Estilo"] = "Style";

// SeguroSeleccionarPet follows the wording pattern of SeguroVender and SeguroComprar but is a
// separate key that is written only once.
ArrayManagerEn["SeguroSeleccionarPet"] = "Are you sure you want to select this terapet?";
// EnviarRegalo, Publicar, JugarSolo and Invitar are fixed social-prompt texts with no tokens.
ArrayManagerEn["EnviarRegalo"] = "Send this present to your friends";
ArrayManagerEn["Publicar"] = "Publish";
ArrayManagerEn["JugarSolo"] = "Playing alone is boring";
ArrayManagerEn["Invitar"] = "Invite your friends";
// The capture share texts use #Jugador#, #NombrePet# and #NombreZona#. With #Jugador# as
// "Player1", #NombrePet# as "Zegos" and #NombreZona# as "Blue Forest", the description reads
// "Player1 has found a Zegos in Blue Forest and now belongs to your team.".
ArrayManagerEn["HaCapturadoTitulo"] = "I’ve captured a new terapet.";
ArrayManagerEn["HaCapturadoSubTitulo"] = "#Jugador# has captured a #NombrePet#.";
ArrayManagerEn["HaCapturadoDescripcion"] = "#Jugador# has found a #NombrePet# in #NombreZona# and now belongs to your team.";

// The SubirNivel entries add #NumeroNivel# to the player and pet tokens. Like the capture,
// evolution, zone and enemy groups around them, they come in threes ending Titulo, SubTitulo and
// Descripcion, so each of the three keys can be built from one prefix.
ArrayManagerEn["SubirNivelTitulo"] = "My #NombrePet# has levelled up.";
ArrayManagerEn["SubirNivelSubTitulo"] = "The #NombrePet# of #Jugador# has levelled up to Level #NumeroNivel#.";
ArrayManagerEn["SubirNivelDescripcion"] = "#Jugador#’s efforts are noticeable, his #NombrePet# has levelled up to Level #NumeroNivel#.";

// #NombrePetAntiguo# and #NombrePetNuevo# are tokens in their own right. Replacing "#NombrePet#"
// does not touch them, because in "#NombrePetAntiguo#" the text after NombrePet is Antiguo, not
// the closing #, so each of the three must be replaced separately.
ArrayManagerEn["EvolucionTitulo"] = "My #NombrePetAntiguo# has evolved.";
ArrayManagerEn["EvolucionSubTitulo"] = "The #NombrePetAntiguo# of #Jugador# has evolved to #NombrePetNuevo#.";
ArrayManagerEn["EvolucionDescripcion"] = "Something extraordinary has happened, the #NombrePetAntiguo# of #Jugador# has evolved and now has a #NombrePetNuevo#.";

// #ZonaNueva# in the zone texts is another distinct token, separate from #Zona# and #ZONA#
// elsewhere, and needs its own replacement.
ArrayManagerEn["NuevaZonaTitulo"] = "I went by the zone.";
ArrayManagerEn["NuevaZonaSubTitulo"] = "#Jugador# has arrived in #ZonaNueva#.";
ArrayManagerEn["NuevaZonaDescripcion"] = "It looked like a long way but #Jugador# has already arrived in #ZonaNueva#";

// The enemy group takes only #Jugador#; no token names the enemy, so the defeated opponent never
// appears in this text.
ArrayManagerEn["EnemigoTitulo"] = "Another victory.";
ArrayManagerEn["EnemigoSubTitulo"] = "#Jugador# has just defeated a final enemy.";
ArrayManagerEn["EnemigoDescripcion"] = "It’s been a very intense battle but in the end #Jugador# has defeated the final enemy";

// DesbloquearInfo uses #NumeroAmigos#, while ZonasAmigos later says much the same with
// #NumAmigos#. Each entry needs the token it actually contains.
ArrayManagerEn["DesbloquearInfo"] = "You need to have #NumeroAmigos# friends to enter this section.";
// Muerto takes #PetName# like most battle messages, and its period is part of the value.
ArrayManagerEn["Muerto"] = "#PetName# is weakened.";
// NoCazarMuerto uses the token #PetName1#, so replacing "#PetName#" does not fill it: after
// #PetName the next character is 1, not #.
ArrayManagerEn["NoCazarMuerto"] = "You can’t hunt a weakened #PetName1#.";

// Saltar and PFBNo both store "Skip" but stay separate entries; changing one does not change the
// other.
ArrayManagerEn["Saltar"] = "Skip";
ArrayManagerEn["Siguiente"] = "Next";

// The escaped quotes put literal double-quote characters into the stored text around #TipoCompra#.
// With "Hat" and 30, the value reads: Are you sure you want to buy "Hat" for 30 Diamonds?
ArrayManagerEn["CompraEstilo"] = "Are you sure you want to buy \"#TipoCompra#\" for #NumeroDiamantes# Diamonds?";
ArrayManagerEn["CambioPersonaje"] = "Character Personalization";
ArrayManagerEn["CambioPet"] = "terapet Personalization";

// TYPE_TITLE_6 and TYPE_TITLE_7 complete the seven-entry heading family that began with
// TYPE_TITLE_1.
ArrayManagerEn["TYPE_TITLE_6"] = "Equipable";
ArrayManagerEn["TYPE_TITLE_7"] = "Attacks";

// Cambiar is overwritten later with "Change", so after loading it reads capitalised while Quitar
// stays "remove". Edits to Cambiar at this point do not survive the method.
ArrayManagerEn["Quitar"] = "remove";
ArrayManagerEn["Cambiar"] = "change";

// Desconocido is a single lower-case word, matching the style of the generic labels earlier.
ArrayManagerEn["Desconocido"] = "unknown";

// ValoraRate is the message that goes with the NoRate and SiRate button texts defined earlier.
ArrayManagerEn["ValoraRate"] = "Rate us with 5 stars and get an amazing gift!";
// The \n escape stores a real newline character in this value, so it breaks onto two lines
// wherever the text is shown without collapsing newlines.
ArrayManagerEn["AlertaEquiparBatalla"] = "You can find objects around Teraland or in the store.\nTo equip your terapet with an object, go to the Equipment section on the menu.";

// Completes TituloTuto_ with 6, 7, 8 and 17, filling the gaps left in the earlier title block.
ArrayManagerEn["TituloTuto_6"] = "Personalizer"; 
ArrayManagerEn["TituloTuto_7"] = "Information Center"; 
ArrayManagerEn["TituloTuto_8"] = "Forum"; 
ArrayManagerEn["TituloTuto_17"] = "Camera";  

// Completes DescripcionTutorial_ with 2, 6, 7, 8, 16 and 17: the descriptions for the titles just
// added, and for TERALAND and Capture, whose titles were set earlier.
ArrayManagerEn["DescripcionTutorial_2"]="This is the main part of terapets, you can explore Teraland here to fight other terapets or users and capture terapets to create your own team.";
ArrayManagerEn["DescripcionTutorial_6"]="In the Personalizer you will be able to personalize your own character’s style.";
ArrayManagerEn["DescripcionTutorial_7"]="In the Information Center you will find all the strategic information you need to find all the terapets and create your own team.";
ArrayManagerEn["DescripcionTutorial_8"]="In the Forum you will find our community of users where you can share information about terapets.";
ArrayManagerEn["DescripcionTutorial_16"]="Press here to try to capture the terapet (only wild terapets).";
ArrayManagerEn["DescripcionTutorial_17"]="With the Camera you will be able to take pictures at any time during the fight.";

// NoTienesPP has no tokens; it names the Hospital in its text only.
ArrayManagerEn["NoTienesPP"] = "You don’t have enough points to use this Attack. You can cure your terapet at the Hospital";

// Nuevo and EnBatalla are short tags, and EnBatalla begins in lower case.
ArrayManagerEn["Nuevo"] = "New";
ArrayManagerEn["EnBatalla"] = "in the Battle";

// The Si/No suffix pairs FBSi/FBNo, IFBSi/IFBNo and PFBSi/PFBNo hold the accept and decline button
// texts of three prompts, which the prefix tells apart.
ArrayManagerEn["FBSi"] = "Play with Friends";
ArrayManagerEn["FBNo"] = "Play Alone";
ArrayManagerEn["IFBSi"] = "Invite Friends";
ArrayManagerEn["IFBNo"] = "Don’t Invite Friends";

ArrayManagerEn["PFBSi"] = "Share";
ArrayManagerEn["PFBNo"] = "Skip";

// Objeto, Descripcion and Cantidad are generic labels. The key Cantidad shares its name with the
// #Cantidad# token of the enhancer templates, but keys and tokens are unrelated, since the table
// never looks inside values.
ArrayManagerEn["EquiparObjeto"] = "Equip Object";
ArrayManagerEn["Objeto"] = "object";
ArrayManagerEn["Descripcion"] = "description";
ArrayManagerEn["Cantidad"] = "Amount";


// These four share prompts follow one wording pattern, and PublicarPantalla and CapturaPantalla
// cover screenshots.
ArrayManagerEn["PublicarAtaque"] = "Do you want to share this new Attack on your Wall?";
ArrayManagerEn["PublicarEvolucion"] = "Do you want to share this Evolution on your Wall?";
ArrayManagerEn["PublicarCapturar"] = "Do you want to share this new terapet on your Wall?";
ArrayManagerEn["PublicarObjeto"] = "Do you want to share this new Object on your Wall?";

ArrayManagerEn["PublicarPantalla"] = "Do you want to share this Screenshot on your Wall?";
ArrayManagerEn["CapturaPantalla"] = "Screenshot";

// Tienda and NoPuedesVenderPet are fixed texts with no tokens.
ArrayManagerEn["Tienda"] = "Shop";
ArrayManagerEn["NoPuedesVenderPet"] = "It’s very dangerous to run out of terapets.";

// The Publicar families for new attacks, objects, pets, evolutions and zones use upper-case
// tokens: #TERAPET#, #ATAQUE#, #LEVEL#, #OBJETO#, #DESCRIPTION# and #ZONA#. With "Secket", "Spark"
// and 9, PublicarDescripcionNuevoAttack gives "Secket has learnt the Spark Attack in level 9.".
ArrayManagerEn["PublicarTituloNuevoAtaque"] = "New Attack in terapets 2.";
ArrayManagerEn["PublicarDescripcionNuevoAtaque"] = "#TERAPET# has learnt the #ATAQUE# Attack in level #LEVEL#.";


ArrayManagerEn["PublicarTituloNuevoObjeto"] = "New Object in terapets 2.";
// PublicarDescripcionNuevoObjeto puts a period right after #DESCRIPTION#. If the inserted text
// already ends with one, two appear in a row; with OBJECT_DESCRIPTION_13 the result ends "of a
// Pet..".
ArrayManagerEn["PublicarDescripcionNuevoObjeto"] = "I have obtained the #OBJETO# object. #DESCRIPTION#.";

ArrayManagerEn["PublicarTituloNuevoPet"] = "I have captured a new terapet!";
ArrayManagerEn["PublicarDescripcionNuevoPet"] = "I have captured a Level #LEVEL# #TERAPET# in #ZONA#.";

// Both evolution share texts use #TERAPET# for the evolved form, and only the description adds
// #LEVEL#.
ArrayManagerEn["PublicarTituloNuevoEvolucion"] = "My terapet has evolved into a #TERAPET#";
ArrayManagerEn["PublicarDescripcionNuevoEvolucion"] = "My terapet has evolved into a level #LEVEL# #TERAPET#.";

// The 303 in the invitation text is literal, so it does not follow the number of OBJECT_TITLE
// entries or any count kept elsewhere.
ArrayManagerEn["InvitacionesTexto"] = "terapets 2: Capture more than 303 terapets and make them evolve.";
ArrayManagerEn["ZonasAmigos"] =  "For acces to this section you need #NumAmigos# friends.";

// DebesEstarConectado and PublicarNuevaZona are fixed prompts. The zone title and description
// after them use #ZONA# and are stored exactly as written.
ArrayManagerEn["DebesEstarConectado"] = "You need be connected to facebook for publish.";
ArrayManagerEn["PublicarNuevaZona"] = "Do you want to share this new Zone on your Wall??";
ArrayManagerEn["PublicarTituloNuevoZona"] = "He descubierto Zona #ZONA#";
ArrayManagerEn["PublicarDescripcionNuevoZona"] = "Acabo de entrar en #ZONA# después de vencer al enemigo final.";

// The PublicarAccion entries are short action labels, one per Publicar family, and each reuses
// that family's upper-case token.
ArrayManagerEn["PublicarAccionNuevoEvolucion"] = "Evolve to #TERAPET#";
ArrayManagerEn["PublicarAccionNuevoAtaque"] = "Learn #ATAQUE#";
ArrayManagerEn["PublicarAccionNuevoPet"] = "Catch #TERAPET#";
ArrayManagerEn["PublicarAccionNuevoObjeto"] = "Find an #OBJETO#";
ArrayManagerEn["PublicarAccionNuevoZona"] = "Discover this #ZONA#";

// Oferta, Antiguo, ConsigueAcceso, MasNiveles and SoloGratis are single fixed strings. SoloGratis
// reads "Free", unlike the earlier Gratis, which reads "Get free diamonds".
ArrayManagerEn["Oferta"] = "Offer";
ArrayManagerEn["Antiguo"] = "Old";

ArrayManagerEn["ConsigueAcceso"] = "Acces to new sections and publish your progress";

ArrayManagerEn["MasNiveles"] = "Coming Soon: In the next Update we will add new Levels. BELMERIO GAMES TEAM.";

ArrayManagerEn["SoloGratis"] = "Free";

// ComoCapturar and CapturarInmediatamente are separate capture prompts with no tokens.
ArrayManagerEn["ComoCapturar"] = "How to Capture this terapet?";
ArrayManagerEn["CapturarInmediatamente"] = "Capture Inmediatelly";
// NoTienesDineroCambia takes #DIAMANTES# and #TERACOINS# as two independent tokens. The text shows
// whatever two amounts are put in, and nothing here relates them.
ArrayManagerEn["NoTienesDineroCambia"] = "You not have sufficient Teracoins. Do you like to change #DIAMANTES# diamonds for #TERACOINS# Teracoins?";
// This is the second write to Cambiar: "Change" replaces the earlier "change" and is the value
// kept.
ArrayManagerEn["Cambiar"] = "Change";

// The \t escape stores a tab character at the start of Notificacion1; the other notifications
// begin without one.
ArrayManagerEn["Notificacion1"] = "\tHelp the terapets to recover her melodies!";

// Notificacion1 to Notificacion4 are numbered from 1 and have no entry 0.
ArrayManagerEn["Notificacion2"] = "Are you losing Affinity with your terapets!";
ArrayManagerEn["Notificacion3"] = "Every Day that you not train with your terapets, the lose Affinity!";
ArrayManagerEn["Notificacion4"] = "All the terapets need your help! Help Us!";
ArrayManagerEn["Train"] = "Train your terapets";

// VuelveCadaDia has no number, while VuelveCadaDia2 to 4 do, so the unnumbered key acts as the
// first entry. A loop from 1 would ask for VuelveCadaDia1 and get null.
ArrayManagerEn["VuelveCadaDia"] = "If you come back every day , you will create a link wit your terapets, affinity increase and become more powerful!";
ArrayManagerEn["VuelveCadaDia2"] = "Diary Reward.";
// VuelveCadaDia3 ends with a space and VuelveCadaDia4 starts with "for", so joined directly they
// read "Come Back Every 24 Hours for get a Daily Reward!".
ArrayManagerEn["VuelveCadaDia3"] = "Come Back Every 24 Hours ";
ArrayManagerEn["VuelveCadaDia4"] = "for get a Daily Reward!";

// GanasAfinidad and Enhorabuena are fixed texts; Enhorabuena is a single exclamation.
ArrayManagerEn["GanasAfinidad"] = "Win Affinity fighting with your terapets Daily!";
ArrayManagerEn["Enhorabuena"] = "Congratulations!";


// Pago1 to Pago6 name six diamond bundles, from "Few Diamonds" to "Diamond Mountain". Prices and
// amounts are not stored in this table.
ArrayManagerEn["Pago1"] = "Few Diamonds";
ArrayManagerEn["Pago2"] = "Stack of Diamonds";
ArrayManagerEn["Pago3"] = "Bag of Diamonds";
ArrayManagerEn["Pago4"] = "Sack of Diamonds";
ArrayManagerEn["Pago5"] = "Fortune of Diamonds";
ArrayManagerEn["Pago6"] = "Diamond Mountain";

// Personalizar, IrAlHospital and CuraInmediata are button labels with no tokens.
ArrayManagerEn["Personalizar"] = "Customize";
ArrayManagerEn["IrAlHospital"] = "Go to Hospital";
ArrayManagerEn["CuraInmediata"] = "Instant Cure";
// "Incoming Skills" is a key with a space in it, and its value equals the key. Lookups must
// include the space and match the casing exactly.
ArrayManagerEn["Incoming Skills"] ="Incoming Skills";
// NoMasEvoluciones and NoHayMasAtaques are the two "nothing further" notices, and each is written
// once.
ArrayManagerEn["NoMasEvoluciones"] ="No more evolutions";
ArrayManagerEn["NoHayMasAtaques"] ="No more attacks";

// DownloadTitulo1 to 4 and DownloadDescripcion1 to 4 pair by number: 1 is the required notice, 2
// completion, 3 progress with #ZONA# in the title, and 4 the error. Only the title of pair 3 has a
// token.
ArrayManagerEn["DownloadTitulo1"] = "DOWNLOAD REQUIRED";
ArrayManagerEn["DownloadDescripcion1"] = "YOU NEED TO DOWNLOAD THE NEW MAPS IN ORDER TO KEEP PLAYING terapets.";
ArrayManagerEn["DownloadTitulo2"] = "DOWNLOAD COMPLETED";
ArrayManagerEn["DownloadDescripcion2"] = "DOWNLOAD COMPLETED SUCCESFULLY, YOU CAN CONTINUE PLAYING.";
ArrayManagerEn["DownloadTitulo3"] = "DOWNLOADING ZONE #ZONA#";
ArrayManagerEn["DownloadDescripcion3"] = "DO NOT DISCONNECT FROM THE INTERNET NOR SHUT DOWN YOUR CELL PHONE UNTIL IT IS COMPLETED. IT MAY TAKE SEVERAL MINUTES. BUT IT WILL BE WORTH IT.";
ArrayManagerEn["DownloadTitulo4"] = "ERROR DONWLOADING";
ArrayManagerEn["DownloadDescripcion4"] = "TO KEEP PLAYING YOU NEED TO DOWNLOAD THE NEW MAPS. CONNECT TO THE INTERNET AND CLICK HERE TO TRY AGAIN.";
// Items reads "Objects". Key and value differ, so searching keys by the displayed text finds
// nothing named Objects.
ArrayManagerEn["Items"] ="Objects";


// Enhancer category labels. The 2 suffix keeps PotenciadorAtaques2 and PotenciadorEstados2 apart
// from the template entries PotenciadorAtaques and PotenciadorEstados at the top; without it,
// those templates would be overwritten.
ArrayManagerEn["PotenciadorAtaques2"] = "Atacks Enhancer";
ArrayManagerEn["PotenciadorEstados2"] = "States Enhancer";
// PotenciadorCaracter is a different key from the template PotenciadorCaracteristicas, so both
// survive with their own text.
ArrayManagerEn["PotenciadorCaracter"] = "Features Enhancer";
// This is the second write to Evolucion: "Evolution" replaces "Evolution Object" and is the value
// left after loading.
ArrayManagerEn["Evolucion"] = "Evolution";

// NoVolar, BielleteAvion and VolarA cover the flight feature. VolarA takes #ZONA#, and with the
// ZONA8 text it gives "Fly to Thermal Lake".
ArrayManagerEn["NoVolar"] = "You can't come back to a zone you've never visited";
ArrayManagerEn["BielleteAvion"] = "Airplane Ticket";
ArrayManagerEn["VolarA"] = "Fly to #ZONA#";

// HoyDia and Dia are the daily-reward day captions with no tokens.
ArrayManagerEn["HoyDia"] = "Today - Day";
ArrayManagerEn["Dia"] = "Day";
ArrayManagerEn["AceptarIntercambio"] = " Do you accept this exchange? ";
// NoPuedesEntrarSinNingunaOcarina and the earlier NoPuedesEntrarSinOcarina are distinct keys with
// different texts. Looking up one never returns the other.
ArrayManagerEn["CapturarOcarina"] = "Capture with Ocarinas";
ArrayManagerEn["NoTienesOcarina"] = "If you don´t have this kind of Ocarinas, you can buy it in the store or find them in the maps.";
ArrayManagerEn["NoPuedesEntrarSinNingunaOcarina"] = "Capturing without using an ocarina is really dangerous, you will receive your first ocarina when you graduate from Tera School.";

// PuertaAbierta and PuertaCerrada are the two door messages, and each is written once.
ArrayManagerEn["PuertaAbierta"] = "The door opened";
ArrayManagerEn["PuertaCerrada"] = "The door is locked. Where is the key ?";

// terapetes stores the same "terapets" as Pets. A lookup with any other spelling or casing returns
// null.
ArrayManagerEn["terapetes"]="terapets";

// The Historia family covers 1 to 60 and 65 to 127; Historia61 to Historia64 are never added.
// Asking for them returns null, and casting that null to string stays null, so a loop over every
// number meets that gap. None of the Historia values contains a # token.
ArrayManagerEn["Historia1"]="Hiya, do you know if those strange musical pets called Terapets live here?";
ArrayManagerEn["Historia2"]="I’ve found this Ocarina in Tera School and I’ve been told I can capture them to create my own team.";
ArrayManagerEn["Historia3"]="Did you listen to the news this morning? Besides the 13 types of Terapets we all know, rumor has it that there are probably 4 additional types, isn’t it incredible?";
ArrayManagerEn["Historia4"]="Did you know all the Terapets have their own melody? Can I listen to your Terapet’s melody? What? You don’t know how it works?.";
// Some speeches stop mid-sentence and continue under the next key: Historia5 ends with "so that "
// and Historia6 continues "it’s easier to capture.", so joining them with no separator gives one
// sentence. Historia10/11, 14/15, 32/33, 34/35, 39/40 and 51/52 are split the same way, with the
// first part ending in a space.
ArrayManagerEn["Historia5"]="There are different types of ocarinas, when a wild Terapet attacks you and you play its melody correctly, it will stay with you forever, but don’t forget to weaken it first so that ";
ArrayManagerEn["Historia6"]="it’s easier to capture.";
ArrayManagerEn["Historia7"]="Here you have an amateur ocarina.";
ArrayManagerEn["Historia8"]="But hurry up and create your own team, because a lot of strange things are happening in Tera City lately, a lot of Terapets are missing, and nobody knows anything about it.";

// Historia9 and the entries after it are plain dialogue with no tokens, unlike the battle and
// share messages.
ArrayManagerEn["Historia9"]="Hey you! I’ve heard you are researching into something, don’t know what it is, but you better not get mixed up in grown-up stuff! Or else you’ll have to deal with me and my robot team.";
ArrayManagerEn["Historia10"]="Nooo!! How could this happen? I understimated you as I thought I could defeat you, but, anyway, watch out, there are way stronger people who have more info ";
ArrayManagerEn["Historia11"]="than I do. A few days ago I was told that I could equip the Terapets with objects to make them stronger.";
ArrayManagerEn["Historia12"]="I think you are unaware of how intelligentand strong the doctor is, so you betterstop meddling.";
ArrayManagerEn["Historia13"]="You won’t be able to stop our scientists’ research, so you bettergo back home.";
ArrayManagerEn["Historia14"]="We have been warning you for a long time,now you will have to deal with me and the new experiments of the doctor, Don’t be so sure that I amas weak as my colleagues, this time ";
ArrayManagerEn["Historia15"]="you will face robotic types, they are bionic!";
ArrayManagerEn["Historia16"]="Damn, it can’t be possible, you got lucky this time as these are the doctor’s first experiments, however be alert because in Ice City some extremely strong people are waiting for you, you are going to get what's coming to you.";

// Historia17 and Historia18 form a two-part exchange under consecutive keys, and neither ends
// mid-sentence.
ArrayManagerEn["Historia17"]="What a surprise, it’s you again. Did you get to see any spiritual-type Terapet? I’ve heard they arevery strange and strong.";
ArrayManagerEn["Historia18"]="You’ve become very strong since the last time we fought. I think I will stay here to train my Terapets and become even stronger.";

// Historia19 to Historia28 run without gaps; each key is written once here.
ArrayManagerEn["Historia19"]="So it’s you who’s getting into  our researches, huh? So now say what you have against my Terapets to my face.";
ArrayManagerEn["Historia20"]="Noo!! You and your damn Terapets won’t get to stop our genetic experiments with Terapets, we don’t care if it hurts them or not, we will achieve our aims and we are going to start with the ice Terapets in the Ice Cave!";
ArrayManagerEn["Historia21"]="Long time no see, do you know the difference between the robotic and bionic types? The robotic ones are completely artificial and the bionic ones are partly-real Terapets that have been improved with robotic parts.";
ArrayManagerEn["Historia22"]="Let’s see how much we have improved, ok?";
ArrayManagerEn["Historia23"]="Hey, have you heard anything about some scientists who are doing something with the Terapets’ melodies? I don’t know exactly what they want to achieve, but it doesn’t look good there are a few in Ice Cave.";
ArrayManagerEn["Historia24"]="You!! Who do you think you are, to meddlein our experiments?";
ArrayManagerEn["Historia25"]="My name is Robin and I have Ice-Robotic type Terapets.";
ArrayManagerEn["Historia26"]="Now it’s my turn, I’m his brother, Roland, and my Terapets are ice-bionic type. You won’t defeat the two of us!";
ArrayManagerEn["Historia27"]="But... But... How did you manage to defeat the two of us? Do you also have the doctor’s Terapets? Otherwise, I don’t understand.";
ArrayManagerEn["Historia28"]="When we capture the spiritual Terapet that lives in Snow Zone and after it’s shaped by the doctor, we’ll defeat you.";

// Historia29 is a single complete speech and does not continue into Historia30.
ArrayManagerEn["Historia29"]="How did you manage to reach the depths of this cave? The rock type Terapets hide in here because they eat all the stones in this dark and cold cave.";

ArrayManagerEn["Historia30"]="I hope you have captured the spiritual Terapet if not, you’re going to have a really bad time in Purple Swamp";
ArrayManagerEn["Historia31"]="Hello! I was waiting for you, I’ve been told you would come here, I hope you’ve brought some antidote because our favourite Terapets are the poison type ones, if they poison, they will cause damages even after the attack.";
ArrayManagerEn["Historia32"]="The doctor has given to me this fantastic Terapet that is twice as toxic as the others, so it doesn’t matter if you win, because I’m going to poison all your Terapets, and the doctor is in Purple City genetically modifying ";
ArrayManagerEn["Historia33"]="some of the Terapets we’ve sent him so that the poisoning effect lasts longer and gets to be more lethal.";

// Historia34 ends with "that will " and Historia35 supplies the rest, so shown one after the other
// they read as one sentence.
ArrayManagerEn["Historia34"]="Were you looking for the doctor? Well, I’m afraid that you are late, the Doctor has just left for the Orange Route, he received a call saying that they have found some extremely powerful Terapets, that will ";
ArrayManagerEn["Historia35"]="allow him to copy them and create stronger robotic type Terapets!";
ArrayManagerEn["Historia36"]="Now I’m going to show you one of his best creations, so you can see how good he’s getting at doing experiments.";
ArrayManagerEn["Historia37"]="If you keep on doing this, the doctor will decide to do experiments with those beautiful Terapets you have.";
ArrayManagerEn["Historia38"]="Maybe I can get some of your Terapets and join them together with the Orange Route strange Terapets.";
ArrayManagerEn["Historia39"]="The bug type Terapets in this zone are fabulous, the doctor has asked us to capture as many specimens as we can for ";
ArrayManagerEn["Historia40"]="his research, you will never get to stop him because his laboratory is very far away from Teraland!";

ArrayManagerEn["Historia41"]="Damn it! I spoke too much.";
ArrayManagerEn["Historia42"]="Well, it’s ok, because I’ll defeat you right now.";
// Historia43 to Historia47 are complete speeches; none of them continues into the next key.
ArrayManagerEn["Historia43"]="Although you have defeated me, I’m not going to tell you how to go to the laboratory, and my colleagues from Volcano Zone will reduce you to ashes! In addition, we will be able to take many more Terapets away in one go with our vehicles.";
ArrayManagerEn["Historia44"]="Hahahaha, it doesn’t matter how many of us you defeat, you will never know how to use the Doctor’s spaceship, even if you learn how you don’t know how to get there either, so move away or you’ll have to deal with me.";
ArrayManagerEn["Historia45"]="Ok, you have asked for it... Now you will relish the power of genetically modifiedfire!.";
ArrayManagerEn["Historia46"]="This can’t be happening to me, I’m sure it’s a dream, I can’t believe I’ve lost a fight with my powerful Terapets, but this is not over.";

ArrayManagerEn["Historia47"]="You have a long way ahead of you, even if you get to arrive at the end, I doubt that you’ll find the spaceship.";

ArrayManagerEn["Historia48"]="Hey, halt!! So you think you can defeat all my colleagues just like that?";
ArrayManagerEn["Historia49"]="The doctor has just sent me this super strong fire type Terapet, I’ve never lost a fight with it.";
ArrayManagerEn["Historia50"]="Ahhh!! How annoying! Well, it doesn’t matter my Terapets weren’t in good shape today and I don’t think that a mere individual from a planet like this may ever get to step on ours.";
ArrayManagerEn["Historia51"]="And even if you arrive to Thermal Lake and discover where the spaceship is, it would be of no use to you, we’ve already extracted genetic information from some of the special Terapets that come out from time ";
ArrayManagerEn["Historia52"]="to time. You won’t find any, only 1 out of 100 come out and they are stronger than the rest of their species.";
ArrayManagerEn["Historia53"]="Do you think that you could have arrived before the spaceship lifted off with those tiny legs you have? How innocent you are...";
ArrayManagerEn["Historia54"]="Even if you had achieved it, in our planet you wouldn’t last long, we have been capturing and modifying Terapets for too long, our Terapets could eat yours for breakfast.";
ArrayManagerEn["Historia55"]="But I think you have really upset our doctor, if he finds you, he won’t have mercy on you, the same way he doesn’t have mercy on any of all those stupid Terapets.";

// Historia56 to Historia60 come just before the gap; the next key written is Historia65.
ArrayManagerEn["Historia56"]="You are about to enter Tera School, but we need to test your strength first, get ready to fight me. ";
ArrayManagerEn["Historia57"]="When you graduate from Tera School you will obtain your first ocarina, train hard because it won’t be easy. ";
ArrayManagerEn["Historia58"]="Have you heard of certain scientist lately? I know him, he’s one of the best scientists I’ve ever seen, he’s fabulous, wonderful, amazing, magnificent... ";
ArrayManagerEn["Historia59"]="Shall we fight? ";
ArrayManagerEn["Historia60"]="You have wonderful Terapets. we could obtain a lot of qualities from them. ";
ArrayManagerEn["Historia65"]="I can't allow you to get near our ship. I use a 4 Terapets team!";
ArrayManagerEn["Historia66"]="I hope that you, at least, get lost in the desertof the Yellow Route!";
ArrayManagerEn["Historia67"]="How did you get out of the maze? Do you have a GPS?";
ArrayManagerEn["Historia68"]="Never has a human being gotten to our planet. And you won't be the first!";
ArrayManagerEn["Historia69"]="Now that you found out about our secret entranceto the ship, you won't get out of here alive.";
ArrayManagerEn["Historia70"]="NOOO! I will lose my Terapets because of you! We will meet again and you will pay me back!!";
ArrayManagerEn["Historia71"]="Do you want to see our planet? There is nothing you can do there!You need the expert ocarine to capture such strong Terapets.";
ArrayManagerEn["Historia72"]="Hmmm... You do it alright. Here is the expert ocarine so then I can stea... I'm sorry, I was thinking out loud.";
ArrayManagerEn["Historia73"]="You're gonna love the New Terapets from Bionic Planet. You will see the wonderful science in all its splendor! ";
ArrayManagerEn["Historia74"]="There's nothing better for us to feel like God than to playwith species' genetics! Although only brilliant minds can pull it off! ";
ArrayManagerEn["Historia75"]="Come and admire my creation! Don't forget to catch all the Terapets you can get!Which will be mine shortly! ... I mean yours, I meant to say yours";

// Historia76 to Historia82 run without gaps, and each value is stored exactly as typed.
ArrayManagerEn["Historia76"]="The doctor never ceases to amaze me.First, he let's you get in, offers you an occarin,and now he sends me to beat you!";
ArrayManagerEn["Historia77"]="The doctor must have known I couldn't beat you! I wonder what plan he had in mind this time.He never ever lets things at chance.";
ArrayManagerEn["Historia78"]="What I'd really like would be for you to suffer at theBiopsychic Woods! A human can only get crazy there.";
ArrayManagerEn["Historia79"]="Who is interrupting my genetic studies? Now you will see the psychic power optimizedby biogenetics!";
ArrayManagerEn["Historia80"]="No way! Psychic Terapets are strong againstthe categories fire, water, combat, bionic and spiritualI never ever leave anything at chance.";
ArrayManagerEn["Historia81"]="And Bionic Terapets are strong against all categories except Normal, Spiritual and Psychic!It was the perfect mix!.";
ArrayManagerEn["Historia82"]="On top of everything, the doctor told me that although he let you inyou eould never investigate our factory laboratory!Now they've taken away my Terapets because of you.";

// Historia83 to Historia121 continue in order without gaps.
ArrayManagerEn["Historia83"]="What are you nagging here about? You're hurting my employers' productivity! And in here we work by results!";
ArrayManagerEn["Historia84"]="Bring me my 5 Terapets right away! ";
ArrayManagerEn["Historia85"]="Do you have a job?How would you like to train our bionic Terapets?";
ArrayManagerEn["Historia86"]="Ok. Be careful, some of our creations have evolvedon their one at RoboJungle!It's the place in the entire planet where there are more Wild Terapets.";
ArrayManagerEn["Historia87"]="DKFLJL... ? WERWTFGDS...";
ArrayManagerEn["Historia88"]="Again! STOP upset MORE our Terapets!  When you came to planet, all wrong";
ArrayManagerEn["Historia89"]="You're not one of them!";
ArrayManagerEn["Historia90"]="Help us kick out scientists planet. They destroy all planet. Thank you.";
ArrayManagerEn["Historia91"]="Next for the test!";
ArrayManagerEn["Historia92"]="Is it you? If you're human!  Almost anyone passes this test, and certainly no one with a screw on their body!  ";
ArrayManagerEn["Historia93"]="Here is your prize for passing the test!";
ArrayManagerEn["Historia94"]="It's the Afinity x 5 sphere! The highest afinity attack anyone can get with its Terapets! ";
ArrayManagerEn["Historia95"]="Now I'm heading to the Crystal Mine to make sure no one passes the test again. There are the strongest Terapets of the entire galaxy. ";
ArrayManagerEn["Historia96"]="There is nothing stronger that the mine's diamonds!I will crush you!";
ArrayManagerEn["Historia97"]="I wasn't counting with other variables other than strenght! I still have a lot to learn.";
ArrayManagerEn["Historia98"]="The doctor is waiting for you, I will let you know you're on your way to the farm so he can cut you into pieces! ";
ArrayManagerEn["Historia99"]="Here is where we create the existing Terapets, but genetically modified.";
ArrayManagerEn["Historia100"]="This way we can make them stronger and experiment. Wait a moment!. ";
ArrayManagerEn["Historia101"]="You're not a scientist! Get out of here! ";
ArrayManagerEn["Historia102"]="How can you beat me, I know all of each Terapet's strongness and weekness. ";
ArrayManagerEn["Historia103"]="We're not leaving this planet, we need the Terapets' music to give energy to our ships and war machines.";
ArrayManagerEn["Historia104"]="We are like a virus going from planet to planet, draining out all of its resources and then finishing it.";
ArrayManagerEn["Historia105"]="Well, anyway, you'll get lost in the maze! Good luck, you'll need it.";
ArrayManagerEn["Historia106"]="You follow my sign to get out maze! Well done! ";
ArrayManagerEn["Historia107"]="Me want see if you ready fight doctor. ";
ArrayManagerEn["Historia108"]="You be ready! ";
ArrayManagerEn["Historia109"]="Careful doctor have very strong experiences! Go General Headquarters";
ArrayManagerEn["Historia110"]="I'm the doctor's right arm, and he sent me to steal those Terapets you got with your occarine. ";
ArrayManagerEn["Historia111"]="Give me all of your terapets and your occarine, before I send you back to your lousy planet!";
ArrayManagerEn["Historia112"]="Do you think you won me by chance? The doctor knows everything!";
ArrayManagerEn["Historia113"]="He controles every possible possibilities! He has an optimized brain with com 10.000 processers! ";
ArrayManagerEn["Historia114"]="Moving on! Go towards your end! ";
ArrayManagerEn["Historia115"]="Well, you're finally here! As usual, my plan comes together perfectly!";
ArrayManagerEn["Historia116"]="That one you chose in the begining! Your favourite! That's the one we need. ";
ArrayManagerEn["Historia117"]="For some odd reason we can make them stronger but we can't improve the afinity bond. ";
ArrayManagerEn["Historia118"]="Those disgusting Terapets only have afinity with humans! . ";
ArrayManagerEn["Historia119"]="How well you've trained him! And how much Afinity! Thank you! Give it to me now!";
ArrayManagerEn["Historia120"]="NOOOOOOOOOOOOOOOOOO, this wasn't how I planned! I don't get it!";
ArrayManagerEn["Historia121"]="How can this be? The plan went out perfectly, you brought me a terapet full of afinity!";
// Historia122 is assigned twice in a row. The second assignment replaces the first, so only the
// second text is kept and the first is never returned by a lookup. Historia123 follows, so
// stepping through the keys in order gives a single 122 speech.
ArrayManagerEn["Historia122"]="You've traveled to another planet, following my plans and now I was beat down!";
ArrayManagerEn["Historia122"]="I can't process that much information! My circuits are burning! NOOOOOOOOOOOOOOO";
ArrayManagerEn["Historia123"]="It can't be!!!!!!!!!!!! Overload! BUMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMM";
ArrayManagerEn["Historia124"]="Great! You help a lot bionics";
ArrayManagerEn["Historia125"]="Thank you, thank you so much! You can take bionic Terapets to Masters Cup on Earth";
ArrayManagerEn["Historia126"]="Show Terapets power to our human friends!";
ArrayManagerEn["Historia127"]="Bye! ";

// TYPES1 to TYPES17 number the seventeen types from 1. The type enhancer descriptions
// OBJECT_DESCRIPTION_165 to 232 (plus) and 233 to 300 (minus) follow this order in blocks of four.
// For type t and step s from 1 to 4 (10% to 40%), the key is 164 + 4(t-1) + s for plus and 232 +
// 4(t-1) + s for minus. Fire is t = 2: plus 30% gives 164 + 4 + 3 = 171, and minus 20% gives 238.
ArrayManagerEn["TYPES1"] = "Normal";
ArrayManagerEn["TYPES2"] = "Fire";
ArrayManagerEn["TYPES3"] = "Water";
ArrayManagerEn["TYPES4"] = "Electric";
ArrayManagerEn["TYPES5"] = "Grass";
ArrayManagerEn["TYPES6"] = "Ice";
ArrayManagerEn["TYPES7"] = "Earth";
ArrayManagerEn["TYPES8"] = "Fight";
ArrayManagerEn["TYPES9"] = "Air";
ArrayManagerEn["TYPES10"] = "Bug";
ArrayManagerEn["TYPES11"] = "Rock";
ArrayManagerEn["TYPES12"] = "Psychic";
ArrayManagerEn["TYPES13"] = "Poison";
ArrayManagerEn["TYPES14"] = "Bionic";
ArrayManagerEn["TYPES15"] = "Robot";
ArrayManagerEn["TYPES16"] = "Metal";
ArrayManagerEn["TYPES17"] = "Spiritual";

// The ZONA keys are written out of numeric order, but each number from 1 to 33 is set exactly
// once, so the order of these statements does not change the result. ZONA18 and ZONA26 hold cup
// names under the same prefix as the places.
ArrayManagerEn["ZONA11"] = "Arrow";
ArrayManagerEn["ZONA23"] = "Bionic Planet";
ArrayManagerEn["ZONA12"] = "Biopsychic Woods";
ArrayManagerEn["ZONA29"] = "Factory";
ArrayManagerEn["ZONA13"] = "RoboJungle";
ArrayManagerEn["ZONA24"] = "Training Centre";
ArrayManagerEn["ZONA14"] = "Crystal Mine";
ArrayManagerEn["ZONA15"] = "Farm";
ArrayManagerEn["ZONA25"] = "Maze";
ArrayManagerEn["ZONA16"] = "Artificial Hill";
ArrayManagerEn["ZONA17"] = "General Headquarters";

// ZONA30 and ZONA1 to ZONA10 continue the zone family. Numbers 31 to 33 come at the end of this
// block.
ArrayManagerEn["ZONA30"] = "First Area";
ArrayManagerEn["ZONA1"] = "Tera School";
ArrayManagerEn["ZONA2"] = "Tera City";
ArrayManagerEn["ZONA3"] = "Blue Forest";
ArrayManagerEn["ZONA4"] = "Blue Island";
ArrayManagerEn["ZONA19"] = "Ice City";
ArrayManagerEn["ZONA5"] = "Frozen Cave";
ArrayManagerEn["ZONA20"] = "Purple Marsh";
ArrayManagerEn["ZONA6"] = "Purple City";
ArrayManagerEn["ZONA28"] = "Orange Route";
ArrayManagerEn["ZONA7"] = "Vulcanic area";
ArrayManagerEn["ZONA21"] = "Fire Route";
ArrayManagerEn["ZONA8"] = "Thermal Lake";
ArrayManagerEn["ZONA27"] = "Safari Tera";
ArrayManagerEn["ZONA9"] = "Frix City";
ArrayManagerEn["ZONA22"] = "Yellow Route";
ArrayManagerEn["ZONA10"] = "Electric Central";
ArrayManagerEn["ZONA18"] = "100 Tera Cups";
ArrayManagerEn["ZONA26"] = "Masters Cup";
// ZONA31 to ZONA33 are the highest zone numbers; ZONA34 and above are never added and return null.
ArrayManagerEn["ZONA31"] = "Blue Island Cave";
ArrayManagerEn["ZONA32"] = "Snow Zone";
ArrayManagerEn["ZONA33"] = "Ice City Subterrain";

// ATTACK1 to ATTACK380 are contiguous, and each key is written once. Some texts repeat under
// different keys: ATTACK36 and ATTACK158 both read "Storm", ATTACK96 and ATTACK99 "Freezer", and
// ATTACK162 and ATTACK231 "Spin". A lookup from displayed name back to key is therefore not
// unique.
ArrayManagerEn["ATTACK1"] = "Spark";
ArrayManagerEn["ATTACK2"] = "Spark Circle";
ArrayManagerEn["ATTACK3"] = "Jet Fire";
ArrayManagerEn["ATTACK4"] = "Flame Ray";
ArrayManagerEn["ATTACK5"] = "Fire Ray";
ArrayManagerEn["ATTACK6"] = "Solar Ray";
ArrayManagerEn["ATTACK7"] = "Flame Explosion";
ArrayManagerEn["ATTACK8"] = "Solar Explosion";
ArrayManagerEn["ATTACK9"] = "Volcanic Explosion";
ArrayManagerEn["ATTACK10"] = "Helios Soul";
ArrayManagerEn["ATTACK11"] = "Lava Ray";
ArrayManagerEn["ATTACK12"] = "Fire Stroke";
ArrayManagerEn["ATTACK13"] = "Fire Kick";
ArrayManagerEn["ATTACK14"] = "Incendiary";
ArrayManagerEn["ATTACK15"] = "Magma Cannon";
ArrayManagerEn["ATTACK16"] = "Dragon Breath";
ArrayManagerEn["ATTACK17"] = "Prewarming";
ArrayManagerEn["ATTACK18"] = "Warming";
ArrayManagerEn["ATTACK19"] = "Gasoline";
ArrayManagerEn["ATTACK20"] = "Greenhouse Effect";
ArrayManagerEn["ATTACK21"] = "Desert sun";
ArrayManagerEn["ATTACK22"] = "Equatorial Sun";
ArrayManagerEn["ATTACK23"] = "Summer Heat";
ArrayManagerEn["ATTACK24"] = "Global Warming";
ArrayManagerEn["ATTACK25"] = "Spontaneous Combustion";
ArrayManagerEn["ATTACK26"] = "Bubbles";
ArrayManagerEn["ATTACK27"] = "Splash";
ArrayManagerEn["ATTACK28"] = "Flapping Fins";
ArrayManagerEn["ATTACK29"] = "Sonar";
ArrayManagerEn["ATTACK30"] = "Water Ray";
ArrayManagerEn["ATTACK31"] = "Hail";
ArrayManagerEn["ATTACK32"] = "Sponge attack";
ArrayManagerEn["ATTACK33"] = "Hydropulse";
ArrayManagerEn["ATTACK34"] = "Water Jet";
ArrayManagerEn["ATTACK35"] = "Ultrasound";
ArrayManagerEn["ATTACK36"] = "Storm";
ArrayManagerEn["ATTACK37"] = "HyperWater";
ArrayManagerEn["ATTACK38"] = "Soul of Poseidon";
ArrayManagerEn["ATTACK39"] = "Ultratrident";
ArrayManagerEn["ATTACK40"] = "Typhoon";
ArrayManagerEn["ATTACK41"] = "Seaquake";
ArrayManagerEn["ATTACK42"] = "Neptune implosion";
ArrayManagerEn["ATTACK43"] = "Immersion";
ArrayManagerEn["ATTACK44"] = "Rain";
ArrayManagerEn["ATTACK45"] = "Swim";
ArrayManagerEn["ATTACK46"] = "Condensation";
ArrayManagerEn["ATTACK47"] = "Hydrolysis";
ArrayManagerEn["ATTACK48"] = "Wet";
ArrayManagerEn["ATTACK49"] = "Humidify";
ArrayManagerEn["ATTACK50"] = "Water Spin";
ArrayManagerEn["ATTACK51"] = "Water Ground";
ArrayManagerEn["ATTACK52"] = "Electric Spark";
ArrayManagerEn["ATTACK53"] = "Electric punch";
ArrayManagerEn["ATTACK54"] = "BioRay";
ArrayManagerEn["ATTACK55"] = "Electric Wind";
ArrayManagerEn["ATTACK56"] = "Electric kick";
ArrayManagerEn["ATTACK57"] = "Spark Spin";
ArrayManagerEn["ATTACK58"] = "Volt tackle";
ArrayManagerEn["ATTACK59"] = "Electrovolt";
ArrayManagerEn["ATTACK60"] = "Electrical Storm";
ArrayManagerEn["ATTACK61"] = "Megathunder";
ArrayManagerEn["ATTACK62"] = "Ray explosion";
ArrayManagerEn["ATTACK63"] = "Zeus Thunderbolt";
ArrayManagerEn["ATTACK64"] = "Thor Hammer";
ArrayManagerEn["ATTACK65"] = "Electric Generator";
ArrayManagerEn["ATTACK66"] = "Alternating Current";
ArrayManagerEn["ATTACK67"] = "Recharge";
ArrayManagerEn["ATTACK68"] = "Conductivity";
ArrayManagerEn["ATTACK69"] = "Petal Attack";
ArrayManagerEn["ATTACK70"] = "Leaf Attack";
ArrayManagerEn["ATTACK71"] = "Razor Leaf";
ArrayManagerEn["ATTACK72"] = "Seed Attack";
ArrayManagerEn["ATTACK73"] = "Fast Spore";
ArrayManagerEn["ATTACK74"] = "Ecoattack";
ArrayManagerEn["ATTACK75"] = "Seed plasma";
ArrayManagerEn["ATTACK76"] = "Leaf Ray";
ArrayManagerEn["ATTACK77"] = "Green Storm";
ArrayManagerEn["ATTACK78"] = "Fufluns Caos";
ArrayManagerEn["ATTACK79"] = "Stun Spore";
ArrayManagerEn["ATTACK80"] = "Sleep Powder";
ArrayManagerEn["ATTACK81"] = "Green Soul";
ArrayManagerEn["ATTACK82"] = "Wrath of gaia";
ArrayManagerEn["ATTACK83"] = "Mother Earth";
ArrayManagerEn["ATTACK84"] = "Gaia";
ArrayManagerEn["ATTACK85"] = "Deep root";
ArrayManagerEn["ATTACK86"] = "Photosynthesis";
ArrayManagerEn["ATTACK87"] = "Spore Dance";
ArrayManagerEn["ATTACK88"] = "Green Dance";
ArrayManagerEn["ATTACK89"] = "Ice cube";
ArrayManagerEn["ATTACK90"] = "Ice Kick";
ArrayManagerEn["ATTACK91"] = "Cooler";
ArrayManagerEn["ATTACK92"] = "Ice Picks";
ArrayManagerEn["ATTACK93"] = "Polar Attack";
ArrayManagerEn["ATTACK94"] = "Cold Spike";
ArrayManagerEn["ATTACK95"] = "cold Punch";
ArrayManagerEn["ATTACK96"] = "Freezer";
ArrayManagerEn["ATTACK97"] = "Ice beam";
ArrayManagerEn["ATTACK98"] = "Frozen Breath";
ArrayManagerEn["ATTACK99"] = "Freezer";
ArrayManagerEn["ATTACK100"] = "Ice storm";
ArrayManagerEn["ATTACK101"] = "Cold Fury";
ArrayManagerEn["ATTACK102"] = "Ultrafreezing";
ArrayManagerEn["ATTACK103"] = "Hibernate";
ArrayManagerEn["ATTACK104"] = "Cool";
ArrayManagerEn["ATTACK105"] = "Winter";
ArrayManagerEn["ATTACK106"] = "Glacier winter";
ArrayManagerEn["ATTACK107"] = "Polar Circle";
ArrayManagerEn["ATTACK108"] = "Nilfheim";
ArrayManagerEn["ATTACK109"] = "Ground Punch";
ArrayManagerEn["ATTACK110"] = "Bury";
ArrayManagerEn["ATTACK111"] = "Sand Bomb";
ArrayManagerEn["ATTACK112"] = "Ground Kick";
ArrayManagerEn["ATTACK113"] = "Sandstorm";
ArrayManagerEn["ATTACK114"] = "Cone Attack";
ArrayManagerEn["ATTACK115"] = "Sand Ray";
ArrayManagerEn["ATTACK116"] = "Mud Shot";
ArrayManagerEn["ATTACK117"] = "Quicksand";
ArrayManagerEn["ATTACK118"] = "Sand Shot";
ArrayManagerEn["ATTACK119"] = "Ground Ray";
ArrayManagerEn["ATTACK120"] = "Ground Bomb";
ArrayManagerEn["ATTACK121"] = "Earthquake";
ArrayManagerEn["ATTACK122"] = "Earth Glory";
ArrayManagerEn["ATTACK123"] = "Sand blast";
ArrayManagerEn["ATTACK124"] = "Jab Punch";
ArrayManagerEn["ATTACK125"] = "Low kick";
ArrayManagerEn["ATTACK126"] = "Cross Punch";
ArrayManagerEn["ATTACK127"] = "Middle kick";
ArrayManagerEn["ATTACK128"] = "Side kick";
ArrayManagerEn["ATTACK129"] = "Uppercut";
ArrayManagerEn["ATTACK130"] = "Arm Lock";
ArrayManagerEn["ATTACK131"] = "High Kick";
ArrayManagerEn["ATTACK132"] = "Head Lock";
ArrayManagerEn["ATTACK133"] = "Hook";
ArrayManagerEn["ATTACK134"] = "Front kick";
ArrayManagerEn["ATTACK135"] = "Hook kick";
ArrayManagerEn["ATTACK136"] = "Axe kick";
ArrayManagerEn["ATTACK137"] = "Butterfly kick";
ArrayManagerEn["ATTACK138"] = "Choke Hold";
ArrayManagerEn["ATTACK139"] = "Ball Kick";
ArrayManagerEn["ATTACK140"] = "Submission";
ArrayManagerEn["ATTACK141"] = "Qi Focusion";
ArrayManagerEn["ATTACK142"] = "Concentration";
ArrayManagerEn["ATTACK143"] = "Training";
ArrayManagerEn["ATTACK144"] = "Real Training";
ArrayManagerEn["ATTACK145"] = "Biomechanic";
ArrayManagerEn["ATTACK146"] = "Breeze";
ArrayManagerEn["ATTACK147"] = "Cloud attack";
ArrayManagerEn["ATTACK148"] = "Snort";
// ATTACK149 reads "Air", the same word as TYPES9. The two families are separate, and changing one
// does not affect the other.
ArrayManagerEn["ATTACK149"] = "Air";
ArrayManagerEn["ATTACK150"] = "Wind";
ArrayManagerEn["ATTACK151"] = "Wing attack";
ArrayManagerEn["ATTACK152"] = "Air attack";
ArrayManagerEn["ATTACK153"] = "Free fall";
ArrayManagerEn["ATTACK154"] = "Blizzard";
ArrayManagerEn["ATTACK155"] = "Sharp wind";
ArrayManagerEn["ATTACK156"] = "Ultrawind";
ArrayManagerEn["ATTACK157"] = "Vertical attack";
ArrayManagerEn["ATTACK158"] = "Storm";
ArrayManagerEn["ATTACK159"] = "Hurricane";
ArrayManagerEn["ATTACK160"] = "Wrath of Eolo";
ArrayManagerEn["ATTACK161"] = "Hawkeye";
ArrayManagerEn["ATTACK162"] = "Spin";
ArrayManagerEn["ATTACK163"] = "Flap";
ArrayManagerEn["ATTACK164"] = "Glide";
ArrayManagerEn["ATTACK165"] = "Bite";
ArrayManagerEn["ATTACK166"] = "Cutter Leg";
ArrayManagerEn["ATTACK167"] = "Allergy";
ArrayManagerEn["ATTACK168"] = "Inject";
ArrayManagerEn["ATTACK169"] = "Spider web";
ArrayManagerEn["ATTACK170"] = "Cutter";
ArrayManagerEn["ATTACK171"] = "Deep horn";
ArrayManagerEn["ATTACK172"] = "Bug Bite";
ArrayManagerEn["ATTACK173"] = "Ultra cut";
ArrayManagerEn["ATTACK174"] = "Mega Bite";
ArrayManagerEn["ATTACK175"] = "Hyper Bite";
ArrayManagerEn["ATTACK176"] = "Cocoon";
ArrayManagerEn["ATTACK177"] = "Suck";
ArrayManagerEn["ATTACK178"] = "Rock dust";
ArrayManagerEn["ATTACK179"] = "Stone Attack";
ArrayManagerEn["ATTACK180"] = "BiRock";
ArrayManagerEn["ATTACK181"] = "Rock Attack";
ArrayManagerEn["ATTACK182"] = "Throws rocks";
ArrayManagerEn["ATTACK183"] = "Rock pump";
ArrayManagerEn["ATTACK184"] = "Turning Stone";
ArrayManagerEn["ATTACK185"] = "Stone Edge";
ArrayManagerEn["ATTACK186"] = "Rock explosion";
ArrayManagerEn["ATTACK187"] = "Ultrarock";
ArrayManagerEn["ATTACK188"] = "Rock slide";
ArrayManagerEn["ATTACK189"] = "Implosion";
ArrayManagerEn["ATTACK190"] = "Rock God";
ArrayManagerEn["ATTACK191"] = "Diamond missile";
ArrayManagerEn["ATTACK192"] = "Stonehenge";
ArrayManagerEn["ATTACK193"] = "Fortress";
ArrayManagerEn["ATTACK194"] = "Shadow";
ArrayManagerEn["ATTACK195"] = "Quartz";
ArrayManagerEn["ATTACK196"] = "Diamond";
ArrayManagerEn["ATTACK197"] = "Granite";
ArrayManagerEn["ATTACK198"] = "Marble";
ArrayManagerEn["ATTACK199"] = "Thought";
ArrayManagerEn["ATTACK200"] = "Brainwave";
ArrayManagerEn["ATTACK201"] = "Invasive Thought";
ArrayManagerEn["ATTACK202"] = "Telepathy";
ArrayManagerEn["ATTACK203"] = "Psychic Attack";
ArrayManagerEn["ATTACK204"] = "Physical Beam";
ArrayManagerEn["ATTACK205"] = "Mental Pressure";
ArrayManagerEn["ATTACK206"] = "Telekinesis";
ArrayManagerEn["ATTACK207"] = "Mental fissure";
ArrayManagerEn["ATTACK208"] = "Emotional Attack";
ArrayManagerEn["ATTACK209"] = "Dark Thoughts";
ArrayManagerEn["ATTACK210"] = "Vital Wave";
ArrayManagerEn["ATTACK211"] = "Psychic Beam";
ArrayManagerEn["ATTACK212"] = "Cerebral Parasite";
ArrayManagerEn["ATTACK213"] = "Introinspection";
ArrayManagerEn["ATTACK214"] = "Bad Energy";
ArrayManagerEn["ATTACK215"] = "Teleportation";
ArrayManagerEn["ATTACK216"] = "Peck";
ArrayManagerEn["ATTACK217"] = "Lick";
ArrayManagerEn["ATTACK218"] = "Saliva";
ArrayManagerEn["ATTACK219"] = "Poison";
ArrayManagerEn["ATTACK220"] = "Semilethal Dose";
ArrayManagerEn["ATTACK221"] = "Paralyzing";
ArrayManagerEn["ATTACK222"] = "Deadly poison";
ArrayManagerEn["ATTACK223"] = "Lethal Dose";
ArrayManagerEn["ATTACK224"] = "Toxic Beam";
ArrayManagerEn["ATTACK225"] = "Neurotoxin";
ArrayManagerEn["ATTACK226"] = "Rot";
ArrayManagerEn["ATTACK227"] = "Arsenic";
ArrayManagerEn["ATTACK228"] = "Cry";
ArrayManagerEn["ATTACK229"] = "Shock";
ArrayManagerEn["ATTACK230"] = "First Attack";
ArrayManagerEn["ATTACK231"] = "Spin";
ArrayManagerEn["ATTACK232"] = "Punch";
ArrayManagerEn["ATTACK233"] = "Mixer";
ArrayManagerEn["ATTACK234"] = "Somersault";
ArrayManagerEn["ATTACK235"] = "Double Attack";
ArrayManagerEn["ATTACK236"] = "Dual Shock";
ArrayManagerEn["ATTACK237"] = "Tail whip";
ArrayManagerEn["ATTACK238"] = "Catch enemy";
ArrayManagerEn["ATTACK239"] = "Knee";
ArrayManagerEn["ATTACK240"] = "Head injury";
ArrayManagerEn["ATTACK241"] = "Invisible Attack";
ArrayManagerEn["ATTACK242"] = "Military Attack";
ArrayManagerEn["ATTACK243"] = "Spit Up";
ArrayManagerEn["ATTACK244"] = "Head Attack";
ArrayManagerEn["ATTACK245"] = "Kick";
ArrayManagerEn["ATTACK246"] = "Fury";
ArrayManagerEn["ATTACK247"] = "Hyper Shock";
ArrayManagerEn["ATTACK248"] = "Elbow";
ArrayManagerEn["ATTACK249"] = "Ultrashock";
ArrayManagerEn["ATTACK250"] = "Serious Injury";
ArrayManagerEn["ATTACK251"] = "Destruction Punch";
ArrayManagerEn["ATTACK252"] = "UltraSpin";
ArrayManagerEn["ATTACK253"] = "Guillotine";
ArrayManagerEn["ATTACK254"] = "Instinct";
ArrayManagerEn["ATTACK255"] = "Fervor";
ArrayManagerEn["ATTACK256"] = "Honor";
ArrayManagerEn["ATTACK257"] = "Enthusiasm";
ArrayManagerEn["ATTACK258"] = "Camouflage";
ArrayManagerEn["ATTACK259"] = "Lion Heart";
ArrayManagerEn["ATTACK260"] = "Zig Zag";
ArrayManagerEn["ATTACK261"] = "Tie";
ArrayManagerEn["ATTACK262"] = "Short Circuit";
ArrayManagerEn["ATTACK263"] = "Heavy Fist";
ArrayManagerEn["ATTACK264"] = "Android Kick";
ArrayManagerEn["ATTACK265"] = "Faint Voice";
ArrayManagerEn["ATTACK266"] = "Automaton Blow";
ArrayManagerEn["ATTACK267"] = "Spiritual Tear";
ArrayManagerEn["ATTACK268"] = "Burst of Hooks";
ArrayManagerEn["ATTACK269"] = "Robotized Block";
ArrayManagerEn["ATTACK270"] = "Impartiality";
ArrayManagerEn["ATTACK271"] = "Knock-down Mechanism";
ArrayManagerEn["ATTACK272"] = "Vital Soul";
ArrayManagerEn["ATTACK273"] = "Dark Bomb";
ArrayManagerEn["ATTACK274"] = "Centralized Blow";
ArrayManagerEn["ATTACK275"] = "Evil Cannon";
ArrayManagerEn["ATTACK276"] = "Mysterious Shadow";
ArrayManagerEn["ATTACK277"] = "Mechanic Whip";
ArrayManagerEn["ATTACK278"] = "Manual Pressure";
ArrayManagerEn["ATTACK279"] = "Terminal Silence";
ArrayManagerEn["ATTACK280"] = "Armored Knee";
ArrayManagerEn["ATTACK281"] = "Robotic Clap";
ArrayManagerEn["ATTACK282"] = "Robotic Portrait";
ArrayManagerEn["ATTACK283"] = "Darkness";
ArrayManagerEn["ATTACK284"] = "Sweet Sparkle";
ArrayManagerEn["ATTACK285"] = "Appearance";
ArrayManagerEn["ATTACK286"] = "Automatic Punch";
ArrayManagerEn["ATTACK287"] = "Ancestor";
ArrayManagerEn["ATTACK288"] = "Android Explosion";
ArrayManagerEn["ATTACK289"] = "Intergalactic Blow";
ArrayManagerEn["ATTACK290"] = "Divine Spike";
ArrayManagerEn["ATTACK291"] = "Meditation";
ArrayManagerEn["ATTACK292"] = "Sincronization";
ArrayManagerEn["ATTACK293"] = "Courage Sword";
ArrayManagerEn["ATTACK294"] = "Connection";
ArrayManagerEn["ATTACK295"] = "Seduction";
ArrayManagerEn["ATTACK296"] = "Spell";
ArrayManagerEn["ATTACK297"] = "Rigid Defense";
ArrayManagerEn["ATTACK298"] = "Spare Part";
ArrayManagerEn["ATTACK299"] = "Own";
ArrayManagerEn["ATTACK300"] = "Invisible Fist";
ArrayManagerEn["ATTACK301"] = "Pressure Point";
ArrayManagerEn["ATTACK302"] = "Physical Scanner";
ArrayManagerEn["ATTACK303"] = "Release Magic";
ArrayManagerEn["ATTACK304"] = "Crushing";
ArrayManagerEn["ATTACK305"] = "Heroic Attack";
ArrayManagerEn["ATTACK306"] = "Perfect Spell";
ArrayManagerEn["ATTACK307"] = "Press";
ArrayManagerEn["ATTACK308"] = "Self-propelled";
// ATTACK309 keeps a trailing space after "Force", so a comparison against "Driving Force" without
// the space fails.
ArrayManagerEn["ATTACK309"] = "Driving Force ";
ArrayManagerEn["ATTACK310"] = "Mechanic Generator";
ArrayManagerEn["ATTACK311"] = "Calibrate";
ArrayManagerEn["ATTACK312"] = "Rust Storm";
ArrayManagerEn["ATTACK313"] = "Steel Wall";
ArrayManagerEn["ATTACK314"] = "Grease";
ArrayManagerEn["ATTACK315"] = "Forge";
ArrayManagerEn["ATTACK316"] = "Resistence";
ArrayManagerEn["ATTACK317"] = "Centrifuge";
ArrayManagerEn["ATTACK318"] = "Genetic Mutation";
ArrayManagerEn["ATTACK319"] = "Bellyflop";
ArrayManagerEn["ATTACK320"] = "Lead Weight";
ArrayManagerEn["ATTACK321"] = "Mechanic Regeneration";
ArrayManagerEn["ATTACK322"] = "Sonic Blow";
ArrayManagerEn["ATTACK323"] = "Biotic Fist";
ArrayManagerEn["ATTACK324"] = "Iron Rain";
ArrayManagerEn["ATTACK325"] = "Iron Prickle";
ArrayManagerEn["ATTACK326"] = "Nano Molecule";
ArrayManagerEn["ATTACK327"] = "Steel Kick";
ArrayManagerEn["ATTACK328"] = "Rusty Hook";
ArrayManagerEn["ATTACK329"] = "Ingot";
ArrayManagerEn["ATTACK330"] = "Sharp Razor";
ArrayManagerEn["ATTACK331"] = "Molecular Reactor";
ArrayManagerEn["ATTACK332"] = "Iron Whip";
ArrayManagerEn["ATTACK333"] = "Biologic Blow";
ArrayManagerEn["ATTACK334"] = "Organic Kick";
ArrayManagerEn["ATTACK335"] = "Metallic Stones";
ArrayManagerEn["ATTACK336"] = "Molecular Commutation";
ArrayManagerEn["ATTACK337"] = "Rusty Pin";
ArrayManagerEn["ATTACK338"] = "Metallic Barb";
ArrayManagerEn["ATTACK339"] = "Dark Genome";
ArrayManagerEn["ATTACK340"] = "Mechanic Implant";
ArrayManagerEn["ATTACK341"] = "Crush";
ArrayManagerEn["ATTACK342"] = "Molten Lead";
ArrayManagerEn["ATTACK343"] = "Ultra Crash";
ArrayManagerEn["ATTACK344"] = "Metallic Crash";
ArrayManagerEn["ATTACK345"] = "Cellular Division";
ArrayManagerEn["ATTACK346"] = "Steel Claw";
ArrayManagerEn["ATTACK347"] = "Genetic Expression";
ArrayManagerEn["ATTACK348"] = "Bioenergy";
ArrayManagerEn["ATTACK349"] = "Titanium Clap";
ArrayManagerEn["ATTACK350"] = "Bionic Arm";
ArrayManagerEn["ATTACK351"] = "Cellular Explosion";
ArrayManagerEn["ATTACK352"] = "Metabolic Punch";
ArrayManagerEn["ATTACK353"] = "Extra Fist";
ArrayManagerEn["ATTACK354"] = "Massive Implantation";
ArrayManagerEn["ATTACK355"] = "Hyper Blow";
ArrayManagerEn["ATTACK356"] = "Catalytic Bite";
ArrayManagerEn["ATTACK357"] = "Punching Enzymes";
ArrayManagerEn["ATTACK358"] = "Incendiary Nut";
ArrayManagerEn["ATTACK359"] = "Bio-mass";
ArrayManagerEn["ATTACK360"] = "High Flight";
ArrayManagerEn["ATTACK361"] = "Marine Wave";
ArrayManagerEn["ATTACK362"] = "Air Gust";
ArrayManagerEn["ATTACK363"] = "Thorn Cloud";
ArrayManagerEn["ATTACK364"] = "Detachment";
ArrayManagerEn["ATTACK365"] = "Rock Rain";
ArrayManagerEn["ATTACK366"] = "Toxic Substance";
ArrayManagerEn["ATTACK367"] = "Fatal Dose";
ArrayManagerEn["ATTACK368"] = "Toxic Explosion";
ArrayManagerEn["ATTACK369"] = "Tainted Blow";
ArrayManagerEn["ATTACK370"] = "Burst of Stings";
ArrayManagerEn["ATTACK371"] = "Flutter";
ArrayManagerEn["ATTACK372"] = "Whirlwind of Grubs";
ArrayManagerEn["ATTACK373"] = "Wind Razors";
ArrayManagerEn["ATTACK374"] = "Pure Air";
ArrayManagerEn["ATTACK375"] = "Clap";
ArrayManagerEn["ATTACK376"] = "Breathing";
ArrayManagerEn["ATTACK377"] = "Igneous Block";
ArrayManagerEn["ATTACK378"] = "Shifting Land";
ArrayManagerEn["ATTACK379"] = "Blinding Sand";
// ATTACK380 is the last attack key; ATTACK381 and above return null.
ArrayManagerEn["ATTACK380"] = "Volcanic Wall";

// OBJECT_DESCRIPTION_n and OBJECT_TITLE_n describe and name the same object number n; 13 is
// "Cherry", with "This fruit recovers 30 PS of a Pet.". Descriptions 1 to 6 belong to the six
// ocarinas, and each lists one more letter than the last, from three for 1 up to eight for 6.
ArrayManagerEn["OBJECT_DESCRIPTION_1"] = "With this Ocarina you can hunt pets using the letters A, S and D.";
ArrayManagerEn["OBJECT_DESCRIPTION_2"] = "With this Ocarina you can hunt pets using the letters A, S, D and F";
ArrayManagerEn["OBJECT_DESCRIPTION_3"] = "With this Ocarina you can hunt pets using the letters A,S,D,F and H.";
ArrayManagerEn["OBJECT_DESCRIPTION_4"] = "With this Ocarina you can hunt pets using the letters A,S,D,F,H and J.";
ArrayManagerEn["OBJECT_DESCRIPTION_5"] = "With this Ocarina you can hunt pets using the letters A,S,D,F,H,J and K.";
ArrayManagerEn["OBJECT_DESCRIPTION_6"] = "With this Ocarina you can hunt pets using the letters A,S,D,F,H,J,K and L.";
// Descriptions 7 to 11 are the state cures, in the order Frozen, Poisoned, Paralyzed, burnt,
// asleep. They match OBJECT_TITLE_7 to 11 but not the STAT1 to STAT5 order.
ArrayManagerEn["OBJECT_DESCRIPTION_7"] = "This potion cures a Frozen pet.";
ArrayManagerEn["OBJECT_DESCRIPTION_8"] = "This potion cures a Poisoned pet.";
ArrayManagerEn["OBJECT_DESCRIPTION_9"] = "This potion cures a Paralyzed pet.";
// Descriptions 10 and 11, like 14 and 15, begin with a space that is part of the value.
ArrayManagerEn["OBJECT_DESCRIPTION_10"] = " This potion cures a burnt pet.";
ArrayManagerEn["OBJECT_DESCRIPTION_11"] = " This potion wakes up an asleep pet.";
ArrayManagerEn["OBJECT_DESCRIPTION_12"] = "Life Gem relives a pet with all the PS and without a Condition.";
// The recovery amounts 30, 100 and 200 in descriptions 13 to 15 are literal text and change only
// by editing these values.
ArrayManagerEn["OBJECT_DESCRIPTION_13"] = "This fruit recovers 30 PS of a Pet.";
ArrayManagerEn["OBJECT_DESCRIPTION_14"] = " This fruit recovers 100 PS of a Pet.";
ArrayManagerEn["OBJECT_DESCRIPTION_15"] = " This fruit recovers 200 PS of a Pet.";
ArrayManagerEn["OBJECT_DESCRIPTION_16"] = "This potion recovers all the PS of a Pet and cures all the conditions.";
// Descriptions 17 to 23 pair with OBJECT_TITLE_17 to 23, and in the same order with the message
// keys Ataque+ through Hongo. Each says the stat rises by one point.
ArrayManagerEn["OBJECT_DESCRIPTION_17"] = "This element increases a Pet’s attack in 1 point.";
ArrayManagerEn["OBJECT_DESCRIPTION_18"] = "This element increases a Pet’s defense in 1 point.";
ArrayManagerEn["OBJECT_DESCRIPTION_19"] = "This element increases a Pet’s speed in 1 point.";
ArrayManagerEn["OBJECT_DESCRIPTION_20"] = "This element increases a Pet’s special attack in 1 point.";
ArrayManagerEn["OBJECT_DESCRIPTION_21"] = "This element increases a Pet’s special defense in 1 point.";
ArrayManagerEn["OBJECT_DESCRIPTION_22"] = "This element increases a Pet’s health in 1 point.";
ArrayManagerEn["OBJECT_DESCRIPTION_23"] = "This element increases a Pet’s level in 1 point.";
// From 24 on, several descriptions hold a name instead of an explanation. The description and
// title families are filled separately and can hold different wording for the same number: 28 is
// "Evolution Rock" as a description but "Volcanic Rock" as a title.
ArrayManagerEn["OBJECT_DESCRIPTION_24"] = "Afinity Sphere";
ArrayManagerEn["OBJECT_DESCRIPTION_25"] = "Afinity Sphere x3";
ArrayManagerEn["OBJECT_DESCRIPTION_26"] = "Afinity Sphere x5";
ArrayManagerEn["OBJECT_DESCRIPTION_27"] = "Cure Spher";
ArrayManagerEn["OBJECT_DESCRIPTION_28"] = "Evolution Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_29"] = "Ray Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_30"] = "Bramble Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_31"] = "Breeze Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_32"] = "Frozen Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_33"] = "Buried Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_34"] = "Kick Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_35"] = "Wind Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_36"] = "Poison Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_37"] = "UltraRock";
ArrayManagerEn["OBJECT_DESCRIPTION_38"] = "Espiritual Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_39"] = "Golden Rock";
ArrayManagerEn["OBJECT_DESCRIPTION_40"] = "Chip";
ArrayManagerEn["OBJECT_DESCRIPTION_41"] = "Larva Rock";
// Descriptions 42 to 89 are each added with an empty value, so the keys exist: ContainsKey returns
// true and the indexer returns that empty string rather than null. A reader that substitutes other
// text only on null will not do so for these numbers.
ArrayManagerEn["OBJECT_DESCRIPTION_42"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_43"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_44"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_45"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_46"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_47"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_48"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_49"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_50"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_51"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_52"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_53"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_54"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_55"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_56"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_57"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_58"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_59"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_60"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_61"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_62"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_63"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_64"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_65"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_66"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_67"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_68"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_69"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_70"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_71"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_72"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_73"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_74"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_75"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_76"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_77"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_78"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_79"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_80"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_81"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_82"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_83"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_84"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_85"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_86"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_87"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_88"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_89"] = "";
// Descriptions 90 to 114 form five blocks of five, one per stat, in the order attack, special
// attack, special defense, defense, speed.
ArrayManagerEn["OBJECT_DESCRIPTION_90"] = "Reductor Ataque";
ArrayManagerEn["OBJECT_DESCRIPTION_91"] = "Reductor Ataque 20";
ArrayManagerEn["OBJECT_DESCRIPTION_92"] = "Reductor Ataque 30";
ArrayManagerEn["OBJECT_DESCRIPTION_93"] = "Reductor Ataque 40";
ArrayManagerEn["OBJECT_DESCRIPTION_94"] = "Reductor Ataque 50";
ArrayManagerEn["OBJECT_DESCRIPTION_95"] = "Reductor Ataque Especial 10";
ArrayManagerEn["OBJECT_DESCRIPTION_96"] = "Reductor Ataque Especial 20";
ArrayManagerEn["OBJECT_DESCRIPTION_97"] = "Reductor Ataque Especial 30";
ArrayManagerEn["OBJECT_DESCRIPTION_98"] = "Reductor Ataque Especial 40";
ArrayManagerEn["OBJECT_DESCRIPTION_99"] = "Reductor Ataque Especial 50";
ArrayManagerEn["OBJECT_DESCRIPTION_100"] = "Reductor Defensa Especial 10";
ArrayManagerEn["OBJECT_DESCRIPTION_101"] = "Reductor Defensa Especial 20";
ArrayManagerEn["OBJECT_DESCRIPTION_102"] = "Reductor Defensa Especial 30";
ArrayManagerEn["OBJECT_DESCRIPTION_103"] = "Reductor Defensa Especial 40";
ArrayManagerEn["OBJECT_DESCRIPTION_104"] = "Reductor Defensa Especial 50";
ArrayManagerEn["OBJECT_DESCRIPTION_105"] = "Reductor Defensa 10";
ArrayManagerEn["OBJECT_DESCRIPTION_106"] = "Reductor Defensa 20";
ArrayManagerEn["OBJECT_DESCRIPTION_107"] = "Reductor Defensa 30";
ArrayManagerEn["OBJECT_DESCRIPTION_108"] = "Reductor Defensa 40";
ArrayManagerEn["OBJECT_DESCRIPTION_109"] = "Reductor Defensa 50";
ArrayManagerEn["OBJECT_DESCRIPTION_110"] = "Reductor Velocidad 10";
ArrayManagerEn["OBJECT_DESCRIPTION_111"] = "Reductor Velocidad 20";
ArrayManagerEn["OBJECT_DESCRIPTION_112"] = "Reductor Velocidad 30";
ArrayManagerEn["OBJECT_DESCRIPTION_113"] = "Reductor Velocidad 40";
ArrayManagerEn["OBJECT_DESCRIPTION_114"] = "Reductor Velocidad 50";
// Descriptions 115 to 164 form ten blocks of five, some running upward and some downward: 115 to
// 119 go from 10 to 50 and 120 to 124 from 50 to 10. No single formula turns a number into its
// percentage; 117 reads 30% as the third of an upward block, and 132 also reads 30% as the third
// of a downward one.
ArrayManagerEn["OBJECT_DESCRIPTION_115"] = "Congelar + 10%";
ArrayManagerEn["OBJECT_DESCRIPTION_116"] = "Congelar + 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_117"] = "Congelar + 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_118"] = "Congelar + 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_119"] = "Congelar + 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_120"] = "Congelar - 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_121"] = "Congelar - 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_122"] = "Congelar - 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_123"] = "Congelar - 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_124"] = "Congelar - 10%";
ArrayManagerEn["OBJECT_DESCRIPTION_125"] = "Dormir + 10%";
ArrayManagerEn["OBJECT_DESCRIPTION_126"] = "Dormir + 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_127"] = "Dormir + 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_128"] = "Dormir + 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_129"] = "Dormir + 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_130"] = "Envenenar + 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_131"] = "Envenenar + 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_132"] = "Envenenar + 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_133"] = "Envenenar + 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_134"] = "Envenenar + 10%";
ArrayManagerEn["OBJECT_DESCRIPTION_135"] = "Paralizar + 10%";
ArrayManagerEn["OBJECT_DESCRIPTION_136"] = "Paralizar + 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_137"] = "Paralizar + 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_138"] = "Paralizar + 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_139"] = "Paralizar + 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_140"] = "Quemar + 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_141"] = "Quemar + 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_142"] = "Quemar + 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_143"] = "Quemar + 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_144"] = "Quemar + 10%";
// Blocks 145 to 149 and 150 to 154 hold the same five Quemar texts, one ascending and one
// descending, so two object numbers share each text. The titles under those numbers differ: 145 is
// "Water Jewel" and 150 is "Gold Figure".
ArrayManagerEn["OBJECT_DESCRIPTION_145"] = "Quemar - 10%";
ArrayManagerEn["OBJECT_DESCRIPTION_146"] = "Quemar - 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_147"] = "Quemar - 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_148"] = "Quemar - 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_149"] = "Quemar - 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_150"] = "Quemar - 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_151"] = "Quemar - 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_152"] = "Quemar - 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_153"] = "Quemar - 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_154"] = "Quemar - 10%";
ArrayManagerEn["OBJECT_DESCRIPTION_155"] = "Envenenar - 10%";
ArrayManagerEn["OBJECT_DESCRIPTION_156"] = "Envenenar - 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_157"] = "Envenenar - 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_158"] = "Envenenar - 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_159"] = "Envenenar - 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_160"] = "Dormir - 50%";
ArrayManagerEn["OBJECT_DESCRIPTION_161"] = "Dormir - 40%";
ArrayManagerEn["OBJECT_DESCRIPTION_162"] = "Dormir - 30%";
ArrayManagerEn["OBJECT_DESCRIPTION_163"] = "Dormir - 20%";
ArrayManagerEn["OBJECT_DESCRIPTION_164"] = "Dormir - 10%";
// This is where the type blocks described at TYPES1 begin: four steps per type from Normal to
// Espiritual, plus first (165 to 232), then minus (233 to 300). The type words here differ from
// TYPES (Ground, Fighting, Espiritual), but the order is the same.
ArrayManagerEn["OBJECT_DESCRIPTION_165"] = "Pote.AT. Normal  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_166"] = "Pote.AT. Normal  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_167"] = "Pote.AT. Normal  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_168"] = "Pote.AT. Normal  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_169"] = "Pote.AT. Fire  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_170"] = "Pote.AT. Fire  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_171"] = "Pote.AT. Fire  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_172"] = "Pote.AT. Fire  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_173"] = "Pote.AT. Water  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_174"] = "Pote.AT. Water  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_175"] = "Pote.AT. Water  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_176"] = "Pote.AT. Water  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_177"] = "Pote.AT. Electric  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_178"] = "Pote.AT. Electric  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_179"] = "Pote.AT. Electric  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_180"] = "Pote.AT. Electric  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_181"] = "Pote.AT. Grass  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_182"] = "Pote.AT. Grass  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_183"] = "Pote.AT. Grass  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_184"] = "Pote.AT. Grass  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_185"] = "Pote.AT. Ice +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_186"] = "Pote.AT. Ice+20%";
ArrayManagerEn["OBJECT_DESCRIPTION_187"] = "Pote.AT. Ice +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_188"] = "Pote.AT. Ice +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_189"] = "Pote.AT. Ground +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_190"] = "Pote.AT. Ground +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_191"] = "Pote.AT. Ground +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_192"] = "Pote.AT. Ground +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_193"] = "Pote.AT. Fighting  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_194"] = "Pote.AT. Fighting  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_195"] = "Pote.AT. Fighting  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_196"] = "Pote.AT. Fighting  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_197"] = "Pote.AT. Air  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_198"] = "Pote.AT. Air  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_199"] = "Pote.AT. Air  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_200"] = "Pote.AT. Air  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_201"] = "Pote.AT. Bug  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_202"] = "Pote.AT. Bug  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_203"] = "Pote.AT. Bug  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_204"] = "Pote.AT. Bug  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_205"] = "Pote.AT. Rock  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_206"] = "Pote.AT. Rock  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_207"] = "Pote.AT. Rock  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_208"] = "Pote.AT. Rock  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_209"] = "Pote.AT. Psychic  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_210"] = "Pote.AT. Psychic  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_211"] = "Pote.AT. Psychic  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_212"] = "Pote.AT. Psychic  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_213"] = "Pote.AT. Poison  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_214"] = "Pote.AT. Poison  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_215"] = "Pote.AT. Poison  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_216"] = "Pote.AT. Poison  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_217"] = "Pote.AT. Bionic  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_218"] = "Pote.AT. Bionic  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_219"] = "Pote.AT. Bionic  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_220"] = "Pote.AT. Bionic  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_221"] = "Pote.AT. Robot  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_222"] = "Pote.AT. Robot  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_223"] = "Pote.AT. Robot  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_224"] = "Pote.AT. Robot  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_225"] = "Pote.AT. Metal  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_226"] = "Pote.AT. Metal  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_227"] = "Pote.AT. Metal  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_228"] = "Pote.AT. Metal  +40%";
ArrayManagerEn["OBJECT_DESCRIPTION_229"] = "Pote.AT. Espiritual  +10%";
ArrayManagerEn["OBJECT_DESCRIPTION_230"] = "Pote.AT. Espiritual  +20%";
ArrayManagerEn["OBJECT_DESCRIPTION_231"] = "Pote.AT. Espiritual  +30%";
ArrayManagerEn["OBJECT_DESCRIPTION_232"] = "Pote.AT. Espiritual  +40%";
// The minus blocks mirror the plus blocks with the same type order, offset by 68 (17 types times 4
// steps): 165 Normal +10% corresponds to 233 Normal -10%.
ArrayManagerEn["OBJECT_DESCRIPTION_233"] = "Pote.AT. Normal  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_234"] = "Pote.AT. Normal  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_235"] = "Pote.AT. Normal  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_236"] = "Pote.AT. Normal  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_237"] = "Pote.AT. Fire  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_238"] = "Pote.AT. Fire  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_239"] = "Pote.AT. Fire  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_240"] = "Pote.AT. Fire  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_241"] = "Pote.AT. Water  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_242"] = "Pote.AT. Water  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_243"] = "Pote.AT. Water  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_244"] = "Pote.AT. Water  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_245"] = "Pote.AT. Electric  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_246"] = "Pote.AT. Electric  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_247"] = "Pote.AT. Electric  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_248"] = "Pote.AT. Electric  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_249"] = "Pote.AT. Grass  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_250"] = "Pote.AT. Grass  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_251"] = "Pote.AT. Grass  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_252"] = "Pote.AT. Grass  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_253"] = "Pote.AT. Ice  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_254"] = "Pote.AT. Ice  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_255"] = "Pote.AT. Ice  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_256"] = "Pote.AT. Ice  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_257"] = "Pote.AT. Ground -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_258"] = "Pote.AT. Ground -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_259"] = "Pote.AT. Ground -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_260"] = "Pote.AT. Ground -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_261"] = "Pote.AT. Fighting  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_262"] = "Pote.AT. Fighting  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_263"] = "Pote.AT. Fighting  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_264"] = "Pote.AT. Fighting  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_265"] = "Pote.AT. Air  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_266"] = "Pote.AT. Air  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_267"] = "Pote.AT. Air  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_268"] = "Pote.AT. Air  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_269"] = "Pote.AT. Bug  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_270"] = "Pote.AT. Bug  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_271"] = "Pote.AT. Bug  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_272"] = "Pote.AT. Bug  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_273"] = "Pote.AT. Rock  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_274"] = "Pote.AT. Rock  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_275"] = "Pote.AT. Rock  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_276"] = "Pote.AT. Rock  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_277"] = "Pote.AT. Psychic  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_278"] = "Pote.AT. Psychic  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_279"] = "Pote.AT. Psychic  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_280"] = "Pote.AT. Psychic  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_281"] = "Pote.AT. Poison  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_282"] = "Pote.AT. Poison  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_283"] = "Pote.AT. Poison  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_284"] = "Pote.AT. Poison  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_285"] = "Pote.AT. Bionic  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_286"] = "Pote.AT. Bionic  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_287"] = "Pote.AT. Bionic  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_288"] = "Pote.AT. Bionic  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_289"] = "Pote.AT. Robot  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_290"] = "Pote.AT. Robot  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_291"] = "Pote.AT. Robot  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_292"] = "Pote.AT. Robot  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_293"] = "Pote.AT. Metal  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_294"] = "Pote.AT. Metal  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_295"] = "Pote.AT. Metal  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_296"] = "Pote.AT. Metal  -40%";
ArrayManagerEn["OBJECT_DESCRIPTION_297"] = "Pote.AT. Espiritual  -10%";
ArrayManagerEn["OBJECT_DESCRIPTION_298"] = "Pote.AT. Espiritual  -20%";
ArrayManagerEn["OBJECT_DESCRIPTION_299"] = "Pote.AT. Espiritual  -30%";
ArrayManagerEn["OBJECT_DESCRIPTION_300"] = "Pote.AT. Espiritual  -40%";
// Description 301 is added empty while title 301 is "Royal Belt". 302 is "Drums" in both families.
ArrayManagerEn["OBJECT_DESCRIPTION_301"] = "";
ArrayManagerEn["OBJECT_DESCRIPTION_302"] = "Drums";
// Descriptions 303 to 322 describe creatures whose names are the titles under the same numbers:
// 303's title "Gecteis" goes with "Fire + Water Pet with 4 Stages.".
ArrayManagerEn["OBJECT_DESCRIPTION_303"] = "Fire + Water Pet with 4 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_304"] = "Fire + Rock Terapet with 4 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_305"] = "Ice + Psychic Terapet with 4 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_306"] = "Bug + Electric Terapet with 4 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_307"] = "Ice + Normal Terapet with 2 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_308"] = "Fire + Fighting Terapet with 3 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_309"] = "Electric + Psychic Terapet with 3 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_310"] = "Robot + Poison Terapet with 2 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_311"] = "Grass + Rock Terapet with 4 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_312"] = "Water + Psychic Terapet with 3 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_313"] = "Psychic + Grass Terapet with 3 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_314"] = "Robot + Water Terapet with 3 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_315"] = "A Terapet very strong with 4 evolutions of the type Fire-Rock.";
ArrayManagerEn["OBJECT_DESCRIPTION_316"] = "The unique Terapet that be Double Espiritual pet, very powerful Terapet.";
ArrayManagerEn["OBJECT_DESCRIPTION_317"] = "A very strange Terapet of Bionic - Robot types.";
ArrayManagerEn["OBJECT_DESCRIPTION_318"] = "An  Espiritual -Psychic Terapet with 3 Stages.";
ArrayManagerEn["OBJECT_DESCRIPTION_319"] = "A Robotic Electric Terapet that have a radio in the back.";
ArrayManagerEn["OBJECT_DESCRIPTION_320"] = "A very strong Terapet of Fire - Metal category.";
ArrayManagerEn["OBJECT_DESCRIPTION_321"] = "Although is still in the egg, it will be one of the strongest Terapets.";
ArrayManagerEn["OBJECT_DESCRIPTION_322"] = "A Terapet with very powerful electric atacks!";



// OBJECT_TITLE_1 to OBJECT_TITLE_322 are contiguous. The next titles are 703 to 707, so every
// number from 323 to 702 returns null.
ArrayManagerEn["OBJECT_TITLE_1"] = "Amateur Ocarina";
ArrayManagerEn["OBJECT_TITLE_2"] = "Vip Amateur Ocarina";
ArrayManagerEn["OBJECT_TITLE_3"] = "Intermediate Ocarina";
ArrayManagerEn["OBJECT_TITLE_4"] = "Vip Intermediate Ocarina";
ArrayManagerEn["OBJECT_TITLE_5"] = "Expert Ocarina";
ArrayManagerEn["OBJECT_TITLE_6"] = "Vip Expert Ocarina";
ArrayManagerEn["OBJECT_TITLE_7"] = "Frozen Potion";
ArrayManagerEn["OBJECT_TITLE_8"] = "Poisoned Potion";
ArrayManagerEn["OBJECT_TITLE_9"] = "Paralysed Potion";
ArrayManagerEn["OBJECT_TITLE_10"] = "Burnt Potion";
ArrayManagerEn["OBJECT_TITLE_11"] = "Asleep Potion";
ArrayManagerEn["OBJECT_TITLE_12"] = "Life Gem";
ArrayManagerEn["OBJECT_TITLE_13"] = "Cherry";
ArrayManagerEn["OBJECT_TITLE_14"] = "Banana";
ArrayManagerEn["OBJECT_TITLE_15"] = "Watermelon";
ArrayManagerEn["OBJECT_TITLE_16"] = "Start Potion";
ArrayManagerEn["OBJECT_TITLE_17"] = "Attack+";
ArrayManagerEn["OBJECT_TITLE_18"] = "Defense+";
ArrayManagerEn["OBJECT_TITLE_19"] = "Speed+";
ArrayManagerEn["OBJECT_TITLE_20"] = "Sp Attack+";
ArrayManagerEn["OBJECT_TITLE_21"] = "Sp Defense+";
ArrayManagerEn["OBJECT_TITLE_22"] = "Health+";
ArrayManagerEn["OBJECT_TITLE_23"] = "Fungus";
ArrayManagerEn["OBJECT_TITLE_24"] = "Affinity Sphere";
ArrayManagerEn["OBJECT_TITLE_25"] = "Affinity Sphere x3";
ArrayManagerEn["OBJECT_TITLE_26"] = "Affinity Sphere x5";
ArrayManagerEn["OBJECT_TITLE_27"] = "Healing Sphere";
ArrayManagerEn["OBJECT_TITLE_28"] = "Volcanic Rock";
ArrayManagerEn["OBJECT_TITLE_29"] = "Ray Rock";
ArrayManagerEn["OBJECT_TITLE_30"] = "Bramble Rock";
ArrayManagerEn["OBJECT_TITLE_31"] = "Breeze Rock";
ArrayManagerEn["OBJECT_TITLE_32"] = "Frozen Rock";
ArrayManagerEn["OBJECT_TITLE_33"] = "Buried Rock";
ArrayManagerEn["OBJECT_TITLE_34"] = "Kick Rock";
ArrayManagerEn["OBJECT_TITLE_35"] = "Wind Rock";
ArrayManagerEn["OBJECT_TITLE_36"] = "Poison Rock";
ArrayManagerEn["OBJECT_TITLE_37"] = "UltraRock";
ArrayManagerEn["OBJECT_TITLE_38"] = "Spiritual Rock";
ArrayManagerEn["OBJECT_TITLE_39"] = "Golden Rock";
ArrayManagerEn["OBJECT_TITLE_40"] = "Chip";
ArrayManagerEn["OBJECT_TITLE_41"] = "Larva Rock";
ArrayManagerEn["OBJECT_TITLE_42"] = "Sharp Ring";
ArrayManagerEn["OBJECT_TITLE_43"] = "Stone Walking Stick";
ArrayManagerEn["OBJECT_TITLE_44"] = "Majestic Hat";
ArrayManagerEn["OBJECT_TITLE_45"] = "Dark Ball";
ArrayManagerEn["OBJECT_TITLE_46"] = "Bracelet of Power";
ArrayManagerEn["OBJECT_TITLE_47"] = "Magic Scale";
ArrayManagerEn["OBJECT_TITLE_48"] = "Hybrid Ring";
ArrayManagerEn["OBJECT_TITLE_49"] = "Old Ball";
ArrayManagerEn["OBJECT_TITLE_50"] = "Shiny Ball";
ArrayManagerEn["OBJECT_TITLE_51"] = "Magic Walking Stick";
ArrayManagerEn["OBJECT_TITLE_52"] = "Glove of Power";
ArrayManagerEn["OBJECT_TITLE_53"] = "Rusty Dagger";
ArrayManagerEn["OBJECT_TITLE_54"] = "Energy Dart";
ArrayManagerEn["OBJECT_TITLE_55"] = "Bronze Sickle";
ArrayManagerEn["OBJECT_TITLE_56"] = "Double Saber";
ArrayManagerEn["OBJECT_TITLE_57"] = "Eternal Large Sword";
ArrayManagerEn["OBJECT_TITLE_58"] = "Long Lance";
ArrayManagerEn["OBJECT_TITLE_59"] = "Royal Dagger";
ArrayManagerEn["OBJECT_TITLE_60"] = "Golden Sickle";
ArrayManagerEn["OBJECT_TITLE_61"] = "Cursed Sword";
ArrayManagerEn["OBJECT_TITLE_62"] = "Bewitched Armor";
ArrayManagerEn["OBJECT_TITLE_63"] = "Shiny Breastplate";
ArrayManagerEn["OBJECT_TITLE_64"] = "Luminous Shield";
ArrayManagerEn["OBJECT_TITLE_65"] = "Strange Glove";
ArrayManagerEn["OBJECT_TITLE_66"] = "Old Armor";
ArrayManagerEn["OBJECT_TITLE_67"] = "Old Shield";
ArrayManagerEn["OBJECT_TITLE_68"] = "Leather Belt";
ArrayManagerEn["OBJECT_TITLE_69"] = "Holy Gauntlet";
ArrayManagerEn["OBJECT_TITLE_70"] = "Protective Cape";
ArrayManagerEn["OBJECT_TITLE_71"] = "Guarding Cloak";
ArrayManagerEn["OBJECT_TITLE_72"] = "Coat of Mail";
ArrayManagerEn["OBJECT_TITLE_73"] = "Magic Mirror";
ArrayManagerEn["OBJECT_TITLE_74"] = "Golden Cape";
ArrayManagerEn["OBJECT_TITLE_75"] = "Protective Sphere";
ArrayManagerEn["OBJECT_TITLE_76"] = "Mystic Shield";
ArrayManagerEn["OBJECT_TITLE_77"] = "Magnificent Cloak";
ArrayManagerEn["OBJECT_TITLE_78"] = "Armored Sphere";
ArrayManagerEn["OBJECT_TITLE_79"] = "Divine Cape";
ArrayManagerEn["OBJECT_TITLE_80"] = "Terason Cloud";
ArrayManagerEn["OBJECT_TITLE_81"] = "Light Boot";
ArrayManagerEn["OBJECT_TITLE_82"] = "Dragon Footstep";
ArrayManagerEn["OBJECT_TITLE_83"] = "Ice Crown";
ArrayManagerEn["OBJECT_TITLE_84"] = "Swift Scale";
ArrayManagerEn["OBJECT_TITLE_85"] = "Temporary Ring";
ArrayManagerEn["OBJECT_TITLE_86"] = "Silver Needle";
ArrayManagerEn["OBJECT_TITLE_87"] = "Sphere of Sparks";
ArrayManagerEn["OBJECT_TITLE_88"] = "Mystic Boot";
ArrayManagerEn["OBJECT_TITLE_89"] = "Bewitched Ash";
ArrayManagerEn["OBJECT_TITLE_90"] = "Rigid Chains";
ArrayManagerEn["OBJECT_TITLE_91"] = "Sollow Medallion";
ArrayManagerEn["OBJECT_TITLE_92"] = "Mechanical Clamp";
ArrayManagerEn["OBJECT_TITLE_93"] = "Blinding Light";
ArrayManagerEn["OBJECT_TITLE_94"] = "Dark Star";
ArrayManagerEn["OBJECT_TITLE_95"] = "Steel Tear";
ArrayManagerEn["OBJECT_TITLE_96"] = "Frozen Note";
ArrayManagerEn["OBJECT_TITLE_97"] = "Pyramid of Light";
ArrayManagerEn["OBJECT_TITLE_98"] = "Volcanic Ring";
ArrayManagerEn["OBJECT_TITLE_99"] = "Sun Wheel";
ArrayManagerEn["OBJECT_TITLE_100"] = "Toxic Jewel";
ArrayManagerEn["OBJECT_TITLE_101"] = "Electric Branch";
ArrayManagerEn["OBJECT_TITLE_102"] = "Lyric Flower";
ArrayManagerEn["OBJECT_TITLE_103"] = "Stone Belt";
ArrayManagerEn["OBJECT_TITLE_104"] = "Moon Harp";
ArrayManagerEn["OBJECT_TITLE_105"] = "Tera Ruin";
ArrayManagerEn["OBJECT_TITLE_106"] = "Sonic Spinning Top";
ArrayManagerEn["OBJECT_TITLE_107"] = "Wounded Leaf";
ArrayManagerEn["OBJECT_TITLE_108"] = "Glass Plate";
ArrayManagerEn["OBJECT_TITLE_109"] = "Cursed Glass";
ArrayManagerEn["OBJECT_TITLE_110"] = "Light Strip";
ArrayManagerEn["OBJECT_TITLE_111"] = "Enlightened Disc";
ArrayManagerEn["OBJECT_TITLE_112"] = "Cracked Wheel";
ArrayManagerEn["OBJECT_TITLE_113"] = "Evil Mole";
// The tab characters after the semicolon on some statements in this block are outside the string
// literal and do not affect the stored text.
ArrayManagerEn["OBJECT_TITLE_114"] = "Old watch";	
ArrayManagerEn["OBJECT_TITLE_115"] = "Ice Bucket";
ArrayManagerEn["OBJECT_TITLE_116"] = "Snow Bomb";
ArrayManagerEn["OBJECT_TITLE_117"] = "Frozen Water";		
// OBJECT_TITLE_118 keeps two trailing spaces inside its quotes, and they are part of the value.
ArrayManagerEn["OBJECT_TITLE_118"] = "Double Stalactite  ";
ArrayManagerEn["OBJECT_TITLE_119"] = "Refrigerating Bucket";
ArrayManagerEn["OBJECT_TITLE_120"] = "Heat Ring";
ArrayManagerEn["OBJECT_TITLE_121"] = "Circle of Candles";
ArrayManagerEn["OBJECT_TITLE_122"] = "Thermal Sphere";
ArrayManagerEn["OBJECT_TITLE_123"] = "Thermal Cane";
ArrayManagerEn["OBJECT_TITLE_124"] = "Burning Water";		
ArrayManagerEn["OBJECT_TITLE_125"] = "Hypnotic Bucket";
ArrayManagerEn["OBJECT_TITLE_126"] = "Blinding Dust";
ArrayManagerEn["OBJECT_TITLE_127"] = "Relaxing Box";
ArrayManagerEn["OBJECT_TITLE_128"] = "Sleep Diamond";
ArrayManagerEn["OBJECT_TITLE_129"] = "Silence Horn";		
ArrayManagerEn["OBJECT_TITLE_130"] = "Toxic Tongue";
ArrayManagerEn["OBJECT_TITLE_131"] = "Bitter Fruit";
ArrayManagerEn["OBJECT_TITLE_132"] = "Lethal Thorn";
ArrayManagerEn["OBJECT_TITLE_133"] = "Poisonous Dust";
ArrayManagerEn["OBJECT_TITLE_134"] = "Noxious Dart";	
ArrayManagerEn["OBJECT_TITLE_135"] = "Mental Button";
ArrayManagerEn["OBJECT_TITLE_136"] = "Temporary Bracelet";
ArrayManagerEn["OBJECT_TITLE_137"] = "Blocking Net";
ArrayManagerEn["OBJECT_TITLE_138"] = "Paralyzing Necklace";
ArrayManagerEn["OBJECT_TITLE_139"] = "Reducing Ring";	
ArrayManagerEn["OBJECT_TITLE_140"] = "Lava Diamond";
ArrayManagerEn["OBJECT_TITLE_141"] = "Fossilized Flame";
ArrayManagerEn["OBJECT_TITLE_142"] = "Cord of Fire";
ArrayManagerEn["OBJECT_TITLE_143"] = "Dragon Embers";
ArrayManagerEn["OBJECT_TITLE_144"] = "Burning Ruby";	
ArrayManagerEn["OBJECT_TITLE_145"] = "Water Jewel";
ArrayManagerEn["OBJECT_TITLE_146"] = "Miraculous Trunk";
ArrayManagerEn["OBJECT_TITLE_147"] = "Divine Bugle";
ArrayManagerEn["OBJECT_TITLE_148"] = "Water Dart";
ArrayManagerEn["OBJECT_TITLE_149"] = "Thorn Conch";	
ArrayManagerEn["OBJECT_TITLE_150"] = "Gold Figure";
ArrayManagerEn["OBJECT_TITLE_151"] = "Luminous Crown";
ArrayManagerEn["OBJECT_TITLE_152"] = "Crystalline Bell";
ArrayManagerEn["OBJECT_TITLE_153"] = "Shell Necklace";
ArrayManagerEn["OBJECT_TITLE_154"] = "Bitter Flower";	
ArrayManagerEn["OBJECT_TITLE_155"] = "Light Petal";
ArrayManagerEn["OBJECT_TITLE_156"] = "Isolation Sphere";
ArrayManagerEn["OBJECT_TITLE_157"] = "Mystic Vitamin";
ArrayManagerEn["OBJECT_TITLE_158"] = "Miraculous Berry";
ArrayManagerEn["OBJECT_TITLE_159"] = "Holy Vaccine";	
ArrayManagerEn["OBJECT_TITLE_160"] = "Yawn Remover";
ArrayManagerEn["OBJECT_TITLE_161"] = "Leather Dream Hunter";
ArrayManagerEn["OBJECT_TITLE_162"] = "Old Alarm Clock";
ArrayManagerEn["OBJECT_TITLE_163"] = "Dream Box";
ArrayManagerEn["OBJECT_TITLE_164"] = "Radiant Whistle";
ArrayManagerEn["OBJECT_TITLE_165"] = "Bronze Arrow";
ArrayManagerEn["OBJECT_TITLE_166"] = "Silver Arrow";
ArrayManagerEn["OBJECT_TITLE_167"] = "Gold Arrow";
ArrayManagerEn["OBJECT_TITLE_168"] = "Light Arrow";
ArrayManagerEn["OBJECT_TITLE_169"] = "Mythical Torch";
ArrayManagerEn["OBJECT_TITLE_170"] = "Plasma Torch";
ArrayManagerEn["OBJECT_TITLE_171"] = "Mechanical Torch";
ArrayManagerEn["OBJECT_TITLE_172"] = "Volcanic Torch";
ArrayManagerEn["OBJECT_TITLE_173"] = "Cold Drop";
ArrayManagerEn["OBJECT_TITLE_174"] = "Water Drop";
ArrayManagerEn["OBJECT_TITLE_175"] = "Dewdrop";
ArrayManagerEn["OBJECT_TITLE_176"] = "Rain Drop";
ArrayManagerEn["OBJECT_TITLE_177"] = "Moon Ray";
ArrayManagerEn["OBJECT_TITLE_178"] = "Sun Ray";
ArrayManagerEn["OBJECT_TITLE_179"] = "Electrostatic Ray";
ArrayManagerEn["OBJECT_TITLE_180"] = "Ion Ray";
ArrayManagerEn["OBJECT_TITLE_181"] = "Life Seed";
ArrayManagerEn["OBJECT_TITLE_182"] = "Exotic Seed";
ArrayManagerEn["OBJECT_TITLE_183"] = "Moon Seed";
ArrayManagerEn["OBJECT_TITLE_184"] = "Sun Seed";
ArrayManagerEn["OBJECT_TITLE_185"] = "Ancient Flake";
ArrayManagerEn["OBJECT_TITLE_186"] = "Wood Flake";
ArrayManagerEn["OBJECT_TITLE_187"] = "Metal Flake";
ArrayManagerEn["OBJECT_TITLE_188"] = "Sapphire Flake";
ArrayManagerEn["OBJECT_TITLE_189"] = "Dark Soil";
ArrayManagerEn["OBJECT_TITLE_190"] = "Diamond Soil";
ArrayManagerEn["OBJECT_TITLE_191"] = "Metal Soil";
ArrayManagerEn["OBJECT_TITLE_192"] = "Radiant Soil";
ArrayManagerEn["OBJECT_TITLE_193"] = "Leather Mitts";
ArrayManagerEn["OBJECT_TITLE_194"] = "Cube Mitts";
ArrayManagerEn["OBJECT_TITLE_195"] = "Metal Mitts";
ArrayManagerEn["OBJECT_TITLE_196"] = "Supreme Mitts";
ArrayManagerEn["OBJECT_TITLE_197"] = "Sand Feather";
ArrayManagerEn["OBJECT_TITLE_198"] = "Lead Feather";
ArrayManagerEn["OBJECT_TITLE_199"] = "Holy Feather";
ArrayManagerEn["OBJECT_TITLE_200"] = "Miraculous Feather";
ArrayManagerEn["OBJECT_TITLE_201"] = "Slender Sting";
ArrayManagerEn["OBJECT_TITLE_202"] = "Sharp Sting";
ArrayManagerEn["OBJECT_TITLE_203"] = "Mystic Sting";
ArrayManagerEn["OBJECT_TITLE_204"] = "Golden Sting";
ArrayManagerEn["OBJECT_TITLE_205"] = "Glorious Gem";
ArrayManagerEn["OBJECT_TITLE_206"] = "Prodigious Gem";
// OBJECT_TITLE_205 and OBJECT_TITLE_207 both hold "Glorious Gem", so two object numbers show the
// same name and a lookup from name to number is ambiguous.
ArrayManagerEn["OBJECT_TITLE_207"] = "Glorious Gem";
ArrayManagerEn["OBJECT_TITLE_208"] = "Hexagonal Gem";
ArrayManagerEn["OBJECT_TITLE_209"] = "Mechanical Pendulum";
ArrayManagerEn["OBJECT_TITLE_210"] = "Ivory Pendulum";
ArrayManagerEn["OBJECT_TITLE_211"] = "Shiny Pendulum";
ArrayManagerEn["OBJECT_TITLE_212"] = "Dark Pendulum";
ArrayManagerEn["OBJECT_TITLE_213"] = "Sky-Blue Tusk";
ArrayManagerEn["OBJECT_TITLE_214"] = "Poisonous Tusk";
ArrayManagerEn["OBJECT_TITLE_215"] = "Stone Tusk";
ArrayManagerEn["OBJECT_TITLE_216"] = "Royal Tusk";
ArrayManagerEn["OBJECT_TITLE_217"] = "Prehistoric Nut";
ArrayManagerEn["OBJECT_TITLE_218"] = "Diamond Nut";
ArrayManagerEn["OBJECT_TITLE_219"] = "Dusty Nut";
ArrayManagerEn["OBJECT_TITLE_220"] = "Hybrid Nut";
ArrayManagerEn["OBJECT_TITLE_221"] = "Rusty Gear Assembly";
ArrayManagerEn["OBJECT_TITLE_222"] = "Simple Gear Assembly";
ArrayManagerEn["OBJECT_TITLE_223"] = "Double Gear Assembly";
ArrayManagerEn["OBJECT_TITLE_224"] = "Triple Gear Assembly";
ArrayManagerEn["OBJECT_TITLE_225"] = "Holographic Plate";
ArrayManagerEn["OBJECT_TITLE_226"] = "Armored Plate";
ArrayManagerEn["OBJECT_TITLE_227"] = "Enchanted Plate";
ArrayManagerEn["OBJECT_TITLE_228"] = "Magnetic Plate";
ArrayManagerEn["OBJECT_TITLE_229"] = "Spiritual Pearl";
ArrayManagerEn["OBJECT_TITLE_230"] = "Space Pearl";
ArrayManagerEn["OBJECT_TITLE_231"] = "Glass Pearl";
ArrayManagerEn["OBJECT_TITLE_232"] = "Mysterious Pearl";
ArrayManagerEn["OBJECT_TITLE_233"] = "Arcane Earring";
ArrayManagerEn["OBJECT_TITLE_234"] = "Bone Earring";
ArrayManagerEn["OBJECT_TITLE_235"] = "Spiral Earring";
ArrayManagerEn["OBJECT_TITLE_236"] = "Ancient Earring";
ArrayManagerEn["OBJECT_TITLE_237"] = "Dark Glass";
ArrayManagerEn["OBJECT_TITLE_238"] = "Sapphire Glass";
ArrayManagerEn["OBJECT_TITLE_239"] = "Silicon Glass";
ArrayManagerEn["OBJECT_TITLE_240"] = "Frozen Glass";
ArrayManagerEn["OBJECT_TITLE_241"] = "Thermal Jug";
ArrayManagerEn["OBJECT_TITLE_242"] = "Bronze Jug";
ArrayManagerEn["OBJECT_TITLE_243"] = "Silver Jug";
ArrayManagerEn["OBJECT_TITLE_244"] = "Gold Jug";
ArrayManagerEn["OBJECT_TITLE_245"] = "Resistant Medal";
ArrayManagerEn["OBJECT_TITLE_246"] = "Singular Medal";
ArrayManagerEn["OBJECT_TITLE_247"] = "Garish Medal";
ArrayManagerEn["OBJECT_TITLE_248"] = "Original Medal";
ArrayManagerEn["OBJECT_TITLE_249"] = "Hypnotic Poison";
ArrayManagerEn["OBJECT_TITLE_250"] = "Toxic Poison";
ArrayManagerEn["OBJECT_TITLE_251"] = "Plant Poison";
ArrayManagerEn["OBJECT_TITLE_252"] = "Lethal Poison";
ArrayManagerEn["OBJECT_TITLE_253"] = "Noble Trident";
ArrayManagerEn["OBJECT_TITLE_254"] = "Dark Trident";
ArrayManagerEn["OBJECT_TITLE_255"] = "Old Trident";
ArrayManagerEn["OBJECT_TITLE_256"] = "Magic Trident";
ArrayManagerEn["OBJECT_TITLE_257"] = "Bronze Propeller";
ArrayManagerEn["OBJECT_TITLE_258"] = "Golden Propeller";
ArrayManagerEn["OBJECT_TITLE_259"] = "Radial Propeller";
ArrayManagerEn["OBJECT_TITLE_260"] = "Spiral Propeller";
ArrayManagerEn["OBJECT_TITLE_261"] = "Basic Helmet";
ArrayManagerEn["OBJECT_TITLE_262"] = "Modular Helmet";
ArrayManagerEn["OBJECT_TITLE_263"] = "Mechanical Helmet";
ArrayManagerEn["OBJECT_TITLE_264"] = "Ionic Helmet";
ArrayManagerEn["OBJECT_TITLE_265"] = "Damaged Capsule";
ArrayManagerEn["OBJECT_TITLE_266"] = "Fluorescent Capsule";
ArrayManagerEn["OBJECT_TITLE_267"] = "Iron Capsule";
ArrayManagerEn["OBJECT_TITLE_268"] = "Cursed Capsule";
ArrayManagerEn["OBJECT_TITLE_269"] = "Armored Amber";
ArrayManagerEn["OBJECT_TITLE_270"] = "Shiny Amber";
ArrayManagerEn["OBJECT_TITLE_271"] = "Silver Amber";
ArrayManagerEn["OBJECT_TITLE_272"] = "Golden Amber";
ArrayManagerEn["OBJECT_TITLE_273"] = "Purified Fossil";
ArrayManagerEn["OBJECT_TITLE_274"] = "Emerald Fossil";
ArrayManagerEn["OBJECT_TITLE_275"] = "Contaminated Fossil";
ArrayManagerEn["OBJECT_TITLE_276"] = "Supreme Fossil";
ArrayManagerEn["OBJECT_TITLE_277"] = "Protective Amulet";
ArrayManagerEn["OBJECT_TITLE_278"] = "Dark Amulet";
ArrayManagerEn["OBJECT_TITLE_279"] = "Old Amulet";
ArrayManagerEn["OBJECT_TITLE_280"] = "Luminous Amulet";
ArrayManagerEn["OBJECT_TITLE_281"] = "Light Spore";
ArrayManagerEn["OBJECT_TITLE_282"] = "Shiny Spore";
ArrayManagerEn["OBJECT_TITLE_283"] = "Healing Spore";
ArrayManagerEn["OBJECT_TITLE_284"] = "Dark Spore";
ArrayManagerEn["OBJECT_TITLE_285"] = "Heavy Battery";
ArrayManagerEn["OBJECT_TITLE_286"] = "Miraculous Battery";
ArrayManagerEn["OBJECT_TITLE_287"] = "Eternal Battery";
ArrayManagerEn["OBJECT_TITLE_288"] = "Radioactive Battery";
ArrayManagerEn["OBJECT_TITLE_289"] = "Pure Root";
ArrayManagerEn["OBJECT_TITLE_290"] = "Diamond Root";
ArrayManagerEn["OBJECT_TITLE_291"] = "Drilling Root";
ArrayManagerEn["OBJECT_TITLE_292"] = "Constrictive Root";
ArrayManagerEn["OBJECT_TITLE_293"] = "Induced Magnet";
ArrayManagerEn["OBJECT_TITLE_294"] = "Star Magnet";
ArrayManagerEn["OBJECT_TITLE_295"] = "Triple Magnet";
ArrayManagerEn["OBJECT_TITLE_296"] = "Energy Magnet";
ArrayManagerEn["OBJECT_TITLE_297"] = "Holy Seal";
ArrayManagerEn["OBJECT_TITLE_298"] = "Star Seal";
ArrayManagerEn["OBJECT_TITLE_299"] = "Celestial Seal";
ArrayManagerEn["OBJECT_TITLE_300"] = "Dark Seal";
ArrayManagerEn["OBJECT_TITLE_301"] = "Royal Belt";
// OBJECT_TITLE_302 "Drums" matches description 302. From 303 on, the titles are creature names
// paired with descriptions 303 to 322.
ArrayManagerEn["OBJECT_TITLE_302"] = "Drums";
ArrayManagerEn["OBJECT_TITLE_303"] = "Gecteis";
ArrayManagerEn["OBJECT_TITLE_304"] = "Whalip";
ArrayManagerEn["OBJECT_TITLE_305"] = "Zegos";
ArrayManagerEn["OBJECT_TITLE_306"] = "Secket";
ArrayManagerEn["OBJECT_TITLE_307"] = "Bluicemam";
ArrayManagerEn["OBJECT_TITLE_308"] = "Orahebon";
ArrayManagerEn["OBJECT_TITLE_309"] = "Electrask";
ArrayManagerEn["OBJECT_TITLE_310"] = "Scread";
ArrayManagerEn["OBJECT_TITLE_311"] = "Tenderplox";
ArrayManagerEn["OBJECT_TITLE_312"] = "Spatri";
ArrayManagerEn["OBJECT_TITLE_313"] = "Kervolv"; 
ArrayManagerEn["OBJECT_TITLE_314"] = "Subwabot";
ArrayManagerEn["OBJECT_TITLE_315"] = "Sumgo";
ArrayManagerEn["OBJECT_TITLE_316"] = "Yanyin";
ArrayManagerEn["OBJECT_TITLE_317"] = "Borbinic";
ArrayManagerEn["OBJECT_TITLE_318"] = "Maskarum";
ArrayManagerEn["OBJECT_TITLE_319"] = "Wavior";
ArrayManagerEn["OBJECT_TITLE_320"] = "Matcorf";
ArrayManagerEn["OBJECT_TITLE_321"] = "Chikgreeg";
ArrayManagerEn["OBJECT_TITLE_322"] = "Senbrian";
// MasTrofeos sits between the title families. Its position in the method has no bearing on the
// table, since keys are unordered.
ArrayManagerEn["MasTrofeos"] = "You need more multiplayer trophies. Win Battles in Multiplayer Mode to win Multiplayer trophies";

// Huevos heads the egg titles. The eggs use numbers 703 to 707, which have no description entries,
// so OBJECT_DESCRIPTION_703 returns null.
ArrayManagerEn["Huevos"] = "Eggs";
// The five egg titles run from Common Egg to Strange Egg under consecutive numbers.
ArrayManagerEn["OBJECT_TITLE_703"] = "Common Egg";
ArrayManagerEn["OBJECT_TITLE_704"] = "Uncommon Egg";
ArrayManagerEn["OBJECT_TITLE_705"] = "Rage Egg";
ArrayManagerEn["OBJECT_TITLE_706"] = "Ultrarare Egg";
ArrayManagerEn["OBJECT_TITLE_707"] = "Strange Egg";
// Rareza0 to Rareza5 are numbered from 0, unlike STAT, TYPES, ZONA and ATTACK, which start at 1.
// Code that loops over more than one family has to use each family's own starting number.
ArrayManagerEn["Rareza0"] = "Common";
ArrayManagerEn["Rareza1"] = "Uncommon";
ArrayManagerEn["Rareza2"] = "Rare";
ArrayManagerEn["Rareza3"] = "Ultrarare";
ArrayManagerEn["Rareza4"] = "Spiritual";
ArrayManagerEn["Rareza5"] = "Special";
// NoTienePetEventoTipo takes #TIPO1# and #TIPO2#. With the TYPES2 and TYPES3 texts it gives "You
// dont have any creature of the types Fire or Water for play in the event. ...". It is the last
// key written before the method ends.
ArrayManagerEn["NoTienePetEventoTipo"] = "You dont have any creature of the types #TIPO1# or #TIPO2# for play in the event. Catch a minimum of one and come back.";
}
}
