/*
 * Builds one shared lookup table from string keys to display text, much of it German, filled in a
 * single pass by CargaIdiomas; until that method has run the table is empty and every read gives
 * null. Keys come in three kinds: fixed interface labels, message templates whose '#'-wrapped
 * tokens the reader swaps for live values, and numbered series such as ZONA, TYPES, ATTACK,
 * Historia and OBJECT_TITLE that a reader reaches by joining a prefix with a number. Nothing in
 * the class touches instance fields, so all state lives in the static table and every part of the
 * process sees the same entries.
 */
using UnityEngine;
using System.Collections;
using System.Linq;

/// <summary>
/// Static holder for the German string table; nothing here reads instance state, so the component
/// only needs to exist so that other code can reach the static members.
/// </summary>
public class GermanLocalization : MonoBehaviour {

	/// <summary>
	/// Empty constructor: creating the component adds nothing to ArrayManagerDe, so a scene that
	/// only holds this component still has an empty table until something calls CargaIdiomas.
	/// </summary>
	public GermanLocalization()
	{
	}
	/// <summary>
	/// Shared by every caller and never cleared. Calling CargaIdiomas again writes the same keys
	/// over themselves without removing anything, so extra keys added elsewhere survive a reload.
	/// Reading a key that was never assigned gives null from a Hashtable rather than throwing, so
	/// callers must handle a missing entry.
	/// </summary>
	public static Hashtable ArrayManagerDe = new Hashtable();
	
	/// <summary>
	/// Fills ArrayManagerDe with every German entry. All writes go through the indexer, which adds
	/// a new key or replaces an existing one, so a key repeated further down takes the value of its
	/// last assignment. Keys compare case-sensitively as plain strings; a lookup must match the
	/// exact spelling, including "+", spaces and odd spellings such as "InfoeEquip".
	/// </summary>
	public static void CargaIdiomas ()
	{
		// TYPE_TITLE_1..7 are spread through the method (160–163, 292–293); insertion order does
		// not matter to a Hashtable, only the key text does.
		ArrayManagerDe ["TYPE_TITLE_1"] = "Okarinas";
		// Tokens wrapped in '#' (#Estado#, #Cantidad#, #Tipo#, #Que#) are placeholders that
		// callers replace by text search. They must be kept byte for byte in any new translation,
		// or the substitution silently leaves the token on screen.
		ArrayManagerDe ["PotenciadorEstados"] = "Erhöht die Chance von #Estado# in dem Feind durch #Cantidad#%";
		// The Potenciador/Reductor pairs share their tokens: #Estado#, #Tipo# or #Que# names what
		// is affected, and #Cantidad# carries the number, with the percent sign already in the
		// text. Filling #Cantidad# with 15 gives '... durch 15%', so the value supplied must be a
		// bare number without its own '%', or the result shows '15%%'.
		ArrayManagerDe ["ReductorEstados"] = "Verringert die Chance #Estado# zu sein durch #Cantidad#%";	
		// In both Ataques entries #Tipo# stands directly before the word 'Typ', so the substituted
		// name is followed by ' Typ' and should be a plain type word with no trailing 'Typ' of its
		// own.
		ArrayManagerDe ["PotenciadorAtaques"] = "Erhöht die Kraft von #Tipo# Typ Angriffe durch #Cantidad#%";
		ArrayManagerDe ["ReductorAtaques"] = "Verringert die Kraft von #Tipo# Typ Angriffen gegen dich durch #Cantidad#%";
		// PotenciadorCaracteristicas and ReductorCaracteristicas are distinct from the shorter
		// name-only key PotenciadorCaracter set near the end of the method; a lookup for one never
		// returns the other, because keys match only on their full text.
		ArrayManagerDe ["PotenciadorCaracteristicas"] = "Erhöht #Que# durch #Cantidad#%";
		ArrayManagerDe ["ReductorCaracteristicas"] = "Verringert Feinde #Que# durch #Cantidad#%";
		// This value is replaced at line 428, which assigns "Evolucion" again; the later value is
		// the one that stays in the table.
		ArrayManagerDe ["Evolucion"] = "Evolutions Objekt";

		// IntroHistoria1..5 are consecutive, so code that walks them by number finds no gap.
		ArrayManagerDe ["IntroHistoria1"] = "In einer Welt voll von wunderschönen und gefährlichen Terapets";
		ArrayManagerDe ["IntroHistoria2"] = "Menschen haben gelert Terapets dank der Terapetskugeln zu zähmen";
		ArrayManagerDe ["IntroHistoria3"] = "Es gibt eine sehr alte Legende die besagt, wenn der Mond eine helle blaue Farbe hat.";
		ArrayManagerDe ["IntroHistoria4"] = "Der seelenlose Terapets, Cryoniss , wird in seinem Ancestral Gefängnis aufwachen.";
		// IntroHistoria5 is the last of the intro series; a loop that counts upward from 1 and
		// stops at the first null reads exactly five entries.
		ArrayManagerDe ["IntroHistoria5"] = "um alles in dieser Welt zu zerstören, alles wird zerstört sein.";
	
		// A fixed instruction with no token; the amulet to choose is not named in the text.
		ArrayManagerDe ["ComoCapturarAmuletos"] = "Wähle das Amulett was du nutzen willst.";
		// The leading space in these two values is part of the stored string and is shown with it.
		ArrayManagerDe["HaCapturado"]=" #PetName# wurde gefangen!";
		// HaEscapado pairs with HaCapturado: both carry #PetName# and the same leading space, so
		// the same token replacement fits either outcome of a capture attempt.
		ArrayManagerDe["HaEscapado"]=" #PetName# ist der Gefangennahme entflohen!";
		
		// 'Consejo' is only the heading; the tips themselves are Consejo1..Consejo3. A random pick
		// over the tips has to draw from 1 to 3 inclusive, because 'Consejo0' and 'Consejo4' are
		// never assigned and read back as null.
		ArrayManagerDe ["Consejo"] = "Tip";
		ArrayManagerDe ["Consejo1"] = "Schwäche die Kreaturen bevor du das Amulett nutzt.";
		ArrayManagerDe ["Consejo2"] = "Lähme oder betäube die Kreaturen bevor du das Amulett nutzt.";
		ArrayManagerDe ["Consejo3"] = "Du findest kostenlose Amuletts wenn du durch die Länder wanderst oder den Store besuchst.";
		
		// A complete sentence with no token; the number of diamonds involved is not part of the
		// text.
		ArrayManagerDe ["NoMasAnuncios"] = "Diamanten kaufen, und Sie werden nicht sehen, mehr Anzeigen";
		
		// Index 0 maps to Monday and 6 to Sunday, so a caller that uses a Sunday-first day number
		// would need to convert it before building the key.
		ArrayManagerDe ["DiaDeLaSemana0"] = "Montag";
		ArrayManagerDe ["DiaDeLaSemana1"] = "Tuesday";
		ArrayManagerDe ["DiaDeLaSemana2"] = "Mittwoch";
		ArrayManagerDe ["DiaDeLaSemana3"] = "Donnerstag";
		ArrayManagerDe ["DiaDeLaSemana4"] = "Freitag";
		ArrayManagerDe ["DiaDeLaSemana5"] = "Saturday";
		// With .NET's DayOfWeek, Sunday is 0, which here would select 'Montag'; one mapping onto
		// this Monday-first numbering is (n + 6) % 7, which turns Sunday 0 into 6 and Monday 1
		// into 0.
		ArrayManagerDe ["DiaDeLaSemana6"] = "Sonntag";
		
		// Solo, CierraEn and AbreEn are short fragments with no tokens; any count or time shown
		// next to them is added by the reader, not inserted into the stored text.
		ArrayManagerDe ["Solo"] = "Nur";
		ArrayManagerDe ["CierraEn"] = "ZU IN";
		ArrayManagerDe ["AbreEn"] = "OPEN IN";
		ArrayManagerDe ["ENTER"] = "ENTER";
		
		// Short stat codes used as keys; they are separate entries from the "+" keys at 166–172
		// and from the ATTACK names.
		ArrayManagerDe ["VE"] = "Velocity";
		// The abbreviation keys VE, AT, DF, PS, AT_EXP and DF_EXP are short codes, so a key built
		// by code has to use exactly these forms, including the underscore in the two special
		// variants; 'ATEXP' or 'at' finds nothing.
		ArrayManagerDe ["AT"] = "Attack";
		ArrayManagerDe ["DF"] = "Verteidigung";
		ArrayManagerDe ["PS"] = "Gesundheit";
		ArrayManagerDe ["AT_EXP"] = "Special Attack";
		ArrayManagerDe ["DF_EXP"] = "Spezial-Verteidigung";
	
		// #VICTORIASMULTIJUGADOR# is one placeholder, kept in upper case; the replacement must use
		// the same case.
		ArrayManagerDe ["MinimoCopas"] = "Denn an diesem Turnier teilzunehmen, benötigen Sie eine Mindest #VICTORIASMULTIJUGADOR# Siege in Multiplayer.";
		// The mode labels AventuraMode, MultiPlayerMode and ExtremeMode use mixed-case key text;
		// 'Multiplayermode' or any other casing misses them, since Hashtable compares string keys
		// by exact characters.
		ArrayManagerDe ["AventuraMode"] = "Abenteuer"; 
		ArrayManagerDe ["MultiPlayerMode"] = "MultiPlayer";
		ArrayManagerDe ["ExtremeMode"] = "Extreme Turnier";
		
		ArrayManagerDe ["Premios"] = "Geschenke";
	
		// EventoCerrado is one sentence covering both the closed and the already-won case; the
		// text does not say which of the two applies.
		ArrayManagerDe ["EventoCerrado"] = "Zu spät Diese Veranstaltung geschlossen ist oder man es gewonnen hat..";
		ArrayManagerDe ["VictoriasSeguidas"] = "Konsekutiv Siegen";
		ArrayManagerDe ["TorneoAbierto"] = "MultiPlayer Turnier geöffnet!";
		// The reward amount is written into the text itself rather than held in a token, so
		// changing the reward elsewhere leaves this line unchanged until it is edited here too.
		ArrayManagerDe ["GanaHasta"] = "Verdienen Sie bis zu 1000 Diamanten!";
		// The placeholder is spelled #NumVicotrias#; the calling code has to search for that exact
		// spelling, and correcting it here alone would stop the substitution.
		ArrayManagerDe ["NoPuedesEntrarFaltaVictorias"] = "Du kannst diesen Bereich nicht betreten, du brauchst #NumVicotrias# mehr Siege.";
		// #NumMascotas# is spelled differently from the pet-count tokens in PetsLibreria
		// (#NumberPet#, #TotalPet#); each key needs the token written in its own string.
		ArrayManagerDe ["NoPuedesEntrarFaltaPets"] = "Du kannst diesen Bereich nicht betreten, du brauchst #NumMascotas# Pets.";
		// NoPuedesEntrarSinOcarina and NoPuedesEntrarSinNingunaOcarina, set much further down, are
		// separate keys; each is reached only through its own exact name.
		ArrayManagerDe ["NoPuedesEntrarSinOcarina"] = "Es ist sehr gefährlich ohne ocarinas zu fangen. Falls du jetzt gewinnst bekommst du deinen ersten ocarina.";

		ArrayManagerDe ["NoMochilaMultiplayer"] = "Du kannst den Rucksack im Multiplayer Modus benutzen.";
		ArrayManagerDe ["Conecta"] = "wird verbunden";
		
		ArrayManagerDe ["Gratis"] = "Hole kostenlose Diamanten";
		
		// Hashtable hands values back as object, so a reader casts them:
		// (string)ArrayManagerDe["Si"] yields "Ja", while a key that was never set yields null,
		// and casting that null to string also gives null rather than throwing.
		ArrayManagerDe ["Si"] = "Ja";
		ArrayManagerDe ["No"] = "Nein";
		ArrayManagerDe ["Salvar"] = "Speichern";
		ArrayManagerDe ["Cancelar"] = "Löschen";
		// Aceptar and Atras are generic button labels reused by many dialogs; changing one changes
		// every dialog that reads it.
		ArrayManagerDe ["Aceptar"] = "OK";
		ArrayManagerDe ["Atras"] = "Zurück";
		ArrayManagerDe ["Comprar"] = "Kaufen";
		ArrayManagerDe ["UsarObjeto"] = "Benutze Okjekt";
		// Victoria and Derrota are the result words; HubVictorias, HubDerrotas and HubCombates are
		// separate keys for the counter labels.
		ArrayManagerDe ["Victoria"] = "Sieg";
		ArrayManagerDe ["HubDerrotas"] = "Niederlage";
		
		// HubDerrotas and Derrota hold the same text under two keys, so a change to one label does
		// not carry over to the other.
		ArrayManagerDe ["Derrota"] = "Niederlage";
		// TienesObjeto, SiTienePet and NoTienePet are plain sentences; none of them carries a
		// token naming the item or creature.
		ArrayManagerDe ["TienesObjeto"] = "Du hast dieses Objekt schon";
		ArrayManagerDe ["SiTienePet"] = "Du hast diesen Pet schon";
		ArrayManagerDe ["NoTienePet"] = "Du hast dieses Pet noch nicht";
		// EsperaCompra is a single word with no token and no trailing space.
		ArrayManagerDe ["EsperaCompra"] = "kaufen";
		// #Objeto# and #Precio# appear in both purchase messages; only the currency word differs
		// between them.
		ArrayManagerDe ["ObjetoComprado"] = "Du hast #Objeto# gekauft für #Precio# TeraCoins";
		// With #Objeto# replaced by 'Banana' and #Precio# by '40', this key reads 'Du hast Banana
		// gekauft für 40 Diamonds'; ObjetoComprado gives the same sentence ending in its own
		// currency word.
		ArrayManagerDe ["ObjetoCompradoDiamantes"] = "Du hast #Objeto# gekauft für #Precio# Diamonds";
		// Several placeholders in one string; each must be replaced on its own, and each token may
		// appear only in the form written here.
		ArrayManagerDe ["EntraNuevoPet"] = "Ein neuer #PetName# für Level: #PetLevel# ist zur Schlacht gekommen";
		// Two count tokens: replacing #NumberPet# with 12 and #TotalPet# with 150 produces 'Du
		// hast 12 Pets von 150.'
		ArrayManagerDe ["PetsLibreria"] = "Du hast #NumberPet# Pets von #TotalPet#.";
		// Revivir, Curado, NoEfectoAtaque, MasExp and Muerto all use #PetName#, but NoCazarMuerto
		// uses #PetName1#; a replacement of '#PetName#' does not match '#PetName1#', because the
		// character after 'PetName' is '1', not '#'.
		ArrayManagerDe ["Revivir"] = "#PetName# lebt wieder";
		ArrayManagerDe ["Curado"] = "#PetName# wurde geheilt";		
		// #PetName# sits between 'Der' and 'Angriff', so the name is read as part of the noun
		// phrase with no added punctuation.
		ArrayManagerDe ["NoEfectoAtaque"] = "Der #PetName# Angriff hat nicht geklappt";
		// Four placeholders; #RestPs# sits last and #AttackName# in the middle, so word order in a
		// new translation can change as long as every token stays.
		ArrayManagerDe ["EnviaAtake"] = "#PetName# benutzt #AttackName# mit Kraft: #AttackPower# und nimmt #RestPs# weg";
		// The full stop and trailing space let a following sentence be appended straight after the
		// attack line.
		ArrayManagerDe ["UsaAtake"] = "#PetName# benutzt #AttackName#. ";
		// This variant ends with 'und' and no space, unlike UsaAtake, so appended text runs
		// straight onto 'und' unless it begins with a space itself.
		ArrayManagerDe ["UsaAtakePreHistory"] = "#PetName# benutzt #AttackName# und";
		// The placeholder here is #AttackStado#, unlike the other battle lines.
		ArrayManagerDe ["NotCanAttack"] = "#PetName# kann diesen #AttackStado# nicht angreiffen. ";
		// #exp# is lower case, unlike the other tokens in the battle lines; a case-sensitive
		// search for '#Exp#' or '#EXP#' would leave it unreplaced.
		ArrayManagerDe ["MasExp"] = "#PetName# gewinnt #exp# Erfahrung.";
		// The trailing space is kept so that text appended by the caller is separated from the
		// label.
		ArrayManagerDe ["NuevoNivel"] = "Neuer Level ";
		
	
		
		ArrayManagerDe ["ReiniciarJuego"] = "Spiel neu starten";
		// ReiniciarJuego is the restart label and Seguro its confirmation; despite its general key
		// name, Seguro holds only the restart question.
		ArrayManagerDe ["Seguro"] = "Bist du sicher das du das Spiel neu starten willst.";
		// NoCazarModoLucha, NoCazarEstaZona and NoCazarMuerto are three separate refusal messages
		// for capture, each reached by its own key.
		ArrayManagerDe["NoCazarModoLucha"] = "Du kannst im Kampfmodus nicht fangen.";
	
		
		// #QUE# and #CUANTO# are upper case in these two entries, unlike the mixed-case tokens
		// elsewhere.
		ArrayManagerDe["HaAumentado"] = "hat seine #QUE# to #CUANTO# erhöht.";
		// HaReducido starts with a lower-case verb and has no name token, so any subject has to be
		// text placed in front of it; with #QUE# = 'Verteidigung' and #CUANTO# = '8' it reads 'hat
		// seine Verteidigung auf 8 verringert.'
		ArrayManagerDe["HaReducido"] = "hat seine #QUE# auf #CUANTO# verringert.";
		// A long fixed sentence with no token; the turn indicator it describes is not referenced
		// by key.
		ArrayManagerDe ["EsperaTuTurno"]="Warte auf deine Rückkehr um den Rucksack zu nutzen. Du weißt das du an der Reihe ist, sobald der Angriffsknopf aktiviert ist.";
		ArrayManagerDe ["SELECT_PET"]="Wähle dein Pet";
		// HubVictorias and HubCombates are bare labels; the counts shown with them are not inside
		// these strings.
		ArrayManagerDe ["HubVictorias"]="Siege";
		ArrayManagerDe ["HubCombates"]="Kämpfe";
		ArrayManagerDe ["TodosPetsCurados"]="Alle deine Pets sind geheilt.";
		ArrayManagerDe ["Vacio"]="Leer";
		// MascotaMuerta and YaEstaBatalla are fixed sentences naming no creature, unlike Muerto,
		// which carries #PetName#.
		ArrayManagerDe ["MascotaMuerta"]="Dieses Pet ist geschwächt.";
		ArrayManagerDe ["YaEstaBatalla"]="Dieses Pet ist in der Schlacht.";
		// #Dinero# here stands before 'Diamanten', while AlertDinero puts the same token before
		// 'TeraCoins'; the token does not tell which currency it is, only the surrounding words
		// do.
		ArrayManagerDe ["CurarPetConDinero"]="Heile dein Pet jetzt für #Dinero# Diamanten.";
		// Shortage messages are split by currency: NoTienesDinero and NoTienesDiamantes;
		// NoTienesDineroCambia further down adds an exchange offer with its own two tokens.
		ArrayManagerDe ["NoTienesDinero"]="Du hast nicht genug TeraCoins.";
		ArrayManagerDe ["NoTienesDiamantes"]="Du hast nicht genug Diamanten.";
		// The value is only the placeholder followed by a space.
		ArrayManagerDe ["AlertDinero_2"]="#Dinero# ";
		// AlertDinero is the full sentence and AlertDinero_2 the bare token plus a space; both
		// need the same #Dinero# replacement, so 250 gives 'You have obtained 250 TeraCoins.' and
		// '250 '.
		ArrayManagerDe ["AlertDinero"]="You have obtained #Dinero# TeraCoins.";
		ArrayManagerDe ["TeraCoins"]="TeraCoins";
		ArrayManagerDe ["Diamantes"]="Diamanten";
		ArrayManagerDe ["CurarYa"]="JETZT heilen!";
		ArrayManagerDe ["CurarPorTiempo"]="ALLE heilen";
		// CurarYa and CurarAhora differ only by the exclamation mark; CurarPorTiempo, between
		// them, is the heal-all label.
		ArrayManagerDe ["CurarAhora"]="JETZT heilen";
		ArrayManagerDe ["MasTeraCoins"]="Mehr TeraCoins beziehen";
		ArrayManagerDe ["MasDiamantes"]="Mehr Diamanten beziehen";

		// Each kind of unlock heading (attack, evolution, shop object, zone, object) has its own
		// Titulo key, and the values are stored already in capitals; adding a new kind of unlock
		// heading means adding a new key.
		ArrayManagerDe ["NewAttackTitulo"]="NEUER ANGRIFF";
		ArrayManagerDe ["NewEvolutionTitulo"]="NEUE ENTWICKLUNG";
		ArrayManagerDe ["NewObjectShopTitulo"]="FREIGEGEBENES OBJEKT IM LADEN";
		ArrayManagerDe ["NewZoneTitulo"]="NEUER BEREICH";
		ArrayManagerDe ["NewObjectTitulo"]="NEUES OBJEKT";
		ArrayManagerDe ["MochilaPetsTitulo"]="WÄHLE PET";
		ArrayManagerDe ["MochilaObjectTitulo"]="WÄHLE OBJEKT";

		ArrayManagerDe ["InfoeEquip"]="INFO";
		
		// This key is all lower case, unlike nearly every other key, so a lookup written with
		// capitals misses it and returns null.
		ArrayManagerDe ["terapetscatched"]="Herausforderung erreicht";

		// The key is spelled 'PurchaseSucces'; lookups have to use exactly that spelling, since
		// the table matches whole key strings.
		ArrayManagerDe ["PurchaseSucces"]="Erfolgreich gekauft";
		ArrayManagerDe ["PurchaseError"]="Fehler während des Kaufs";
		ArrayManagerDe ["PurchaseCancel"]="Gelöschter Kauf";
		// TYPE_TITLE_2..5; TYPE_TITLE_6 and 7 are assigned at 292–293.
		ArrayManagerDe ["TYPE_TITLE_2"]="Im Spiel";
		// TYPE_TITLE_1..7 are each set once across the method, so a loop over 1..7 finds every
		// heading, while TYPE_TITLE_0 and TYPE_TITLE_8 read back as null.
		ArrayManagerDe ["TYPE_TITLE_3"]="Nicht im Spiel";
		ArrayManagerDe ["TYPE_TITLE_4"]="Terapets";
		ArrayManagerDe ["TYPE_TITLE_5"]="Bereichschlüssel";
		 
		 
		// These keys contain '+', which is part of the key text itself.
		ArrayManagerDe ["Ataque+"]="Du hast deinen Angriff erhöht auf: #Valor#";
		// The stat-up messages share one token, #Valor#; replacing it with 27 here gives 'Du hast
		// deine Verteidigung erhöht auf: 27'. Velocidad+ has a space before its colon, which stays
		// in the output.
		ArrayManagerDe ["Defensa+"]="Du hast deine Verteidigung erhöht auf: #Valor#";
		ArrayManagerDe ["Velocidad+"]="Du hast deine Geschwindigkeit erhöht auf : #Valor#";
		ArrayManagerDe ["AtaqueSp+"]="Du hast deine Spezialangriffe erhöht auf: #Valor#";
		ArrayManagerDe ["DefensaSp+"]="Du hast deine Spezielverteidigung erhöht auf: #Valor#";
		// The items these messages describe (OBJECT_TITLE_17..23) are stored under different keys,
		// so renaming an item does not change these texts, and nothing in the table links the two.
		ArrayManagerDe ["Salud+"]="Du hast deine Gesundheit erhöht auf: #Valor#";
		// Keyed "Hongo" rather than with a "+" suffix like its neighbours; lookups must use this
		// name.
		ArrayManagerDe ["Hongo"]="Du hast deinen Level erhöht auf: #Valor#";
		
		// A fixed refusal with no zone token; the zone is not named in the text.
		ArrayManagerDe ["NoCazarEstaZona"]="In diesem Bereich ist jagen verboten.";
		
		// TituloTuto and DescripcionTutorial keys are split across this block and 301–311;
		// together they cover 0..17 for titles and 0..17 for descriptions, and assignment order
		// does not matter.
		ArrayManagerDe ["TituloTuto_0"]="Einstellungen";
		// TituloTuto_n and DescripcionTutorial_n pair by their shared number; for n = 4 the title
		// 'Krankenhaus' goes with the description about healing.
		ArrayManagerDe ["TituloTuto_1"]="Laden";
		ArrayManagerDe ["TituloTuto_2"]="TERALAND";
		ArrayManagerDe ["TituloTuto_3"]="Mannschaft";
		ArrayManagerDe ["TituloTuto_4"]="Krankenhaus";
		ArrayManagerDe ["TituloTuto_5"]="Sporthalle";
		
		// Titles 6, 7, 8 and 17 are set further down, after the sharing strings, so this block by
		// itself jumps from 5 to 9.
		ArrayManagerDe ["TituloTuto_9"]="Affinität.";
		ArrayManagerDe ["TituloTuto_10"]="Leben.";
		ArrayManagerDe ["TituloTuto_11"]="Erfahrung.";
		ArrayManagerDe ["TituloTuto_12"]="Level.";
		ArrayManagerDe ["TituloTuto_13"]="Mannschaft.";
		ArrayManagerDe ["TituloTuto_14"]="Rucksack.";
		ArrayManagerDe ["TituloTuto_15"]="Angriffe.";
		ArrayManagerDe ["TituloTuto_16"]="Fang.";
		
		// ValoraRate is the rating prompt; its two answers are stored as NoRate and SiRate further
		// down.
		ArrayManagerDe ["ValoraRate"]="Bewerte uns mit 5 Sternen und bekomme ein erstaunliches Geschenk!";
		
		// Descriptions 2, 6, 7, 8, 16 and 17 come later in the method; in this block the numbers
		// skip 2 and 6..8.
		ArrayManagerDe ["DescripcionTutorial_0"]="Du kannst die Spieleinstellungen hier ändern.";
		ArrayManagerDe ["DescripcionTutorial_1"]="Das ist der Laden in dem du Dinge für das Spiel kaufen kannst.";
		ArrayManagerDe ["DescripcionTutorial_3"]="In diesem Bereich kannst du deine Mannschaft mit deinen Lieblingspets kreieren.";
		// The value is stored exactly as written, including its spelling.
		ArrayManagerDe ["DescripcionTutorial_4"]="Du kannst deine Pets hier wann immer es nöt5ig ist heilen.";
		ArrayManagerDe ["DescripcionTutorial_5"]="Du kannst mit deinen Freunden in der Sporthalle kämpfen.";
		
		ArrayManagerDe ["DescripcionTutorial_9"]="Die Affinität ist die Verbindung mit deinen Pets. Wenn du aufhörst mit ihnen zu spielen wird die Verbindung schwächer, und deine Angriffe werden jedesmal schwächer.";
		ArrayManagerDe ["DescripcionTutorial_10"]="Das ist die Lebensleiste, es zeigt an wieviel Leben noch in denem Pet ist.";
		ArrayManagerDe ["DescripcionTutorial_11"]="Die Erfahrung zeigt den Fortschritt in dem Petlevel an, wenn die Leiste voll ist wird dein Pet in den nächsten Level aufsteigen.";
		ArrayManagerDe ["DescripcionTutorial_12"]="Das ist der Level deines Pets.";
		ArrayManagerDe ["DescripcionTutorial_13"]="Hier drücken, wenn du mehr als ein Pet hast, möchtest du in den Kampf einsteigen.";
		ArrayManagerDe ["DescripcionTutorial_14"]="Alle Objekte werden im Rucksack aufbewahrt, und du kannst sie in der Mitte des Kampfes nutzen.";
		// The count of five attacks is literal text, so it does not follow any change to how many
		// attacks a creature can hold.
		ArrayManagerDe ["DescripcionTutorial_15"]="wenn du diesen Knopf drückst, kannst du die 5 möglichen Angriffe deines Pets sehen.";
		
		// A fixed sentence with no token; it does not say which creature failed to flee.
		ArrayManagerDe ["NoEscapar"]="Du hast deine Chance zur Flucht verloren.";
		
			
		// STAT1..5 start at 1; there is no STAT0 in this table.
		ArrayManagerDe ["STAT1"]="Gefroren";
		// STAT numbers map one condition each: 1 frozen, 2 asleep, 3 poisoned, 4 paralysed, 5
		// burnt. The cure potions OBJECT_TITLE_7..11 list the same conditions in another order
		// (frozen, poisoned, paralysed, burnt, asleep), so a STAT number plus a fixed offset does
		// not give the matching potion id.
		ArrayManagerDe ["STAT2"]="Schlafend";
		ArrayManagerDe ["STAT3"]="Vergiftet";
		ArrayManagerDe ["STAT4"]="Gelähmt";
		ArrayManagerDe ["STAT5"]="Verbrannt";
		
		// NoRate is the decline answer and SiRate the accept answer for the ValoraRate prompt.
		ArrayManagerDe ["NoRate"]="Nein Danke";
		ArrayManagerDe ["SiRate"]="Bewerte";
		
		// The settings labels TxtSonidos, TxtEfectos and TxtIdioma carry no tokens and no trailing
		// punctuation.
		ArrayManagerDe ["TxtSonidos"]="Klang";
		ArrayManagerDe ["TxtEfectos"]="Effekte";
		ArrayManagerDe ["TxtIdioma"]="Sprache";
		
		// Explorar and Luchar are one-word action labels.
		ArrayManagerDe ["Explorar"]="Erkunden";
		ArrayManagerDe ["Luchar"]="Kampf";
		// SeguroVender, SeguroComprar, ComprarPet and VenderPet are each assigned twice, here and
		// again at 230–234; the values at 230–234 are the ones left in the table.
		ArrayManagerDe ["SeguroVender"]="Estas Seguro de querer vender este krieger?";
		ArrayManagerDe ["SeguroComprar"]="Estas Seguro de querer comprar este krieger?";
		ArrayManagerDe ["ComprarPet"]="Comprar pet";
		ArrayManagerDe ["VenderPet"]="Vender pet";
		// These assignments replace the values written at 226–229.
		ArrayManagerDe ["SeguroVender"]="Bist du sicher das du diesen Terapets verkaufen willst?";
		ArrayManagerDe ["SeguroComprar"]="Bist du sicher das du diesen Terapets kaufen willst?";
		// SeguroVenderObjeto is the object variant of the sell question and, unlike its two
		// neighbours, is assigned only once.
		ArrayManagerDe ["SeguroVenderObjeto"]="Bist du sicher das du dieses Objekt verkaufen willst?";
		ArrayManagerDe ["ComprarPet"]="Kaufe Pet";
		ArrayManagerDe ["VenderPet"]="Verkaufe Pet";
		// VenderObjetos and ComprarObjetos pair with VenderPet and ComprarPet as the sell and buy
		// labels for each kind of goods.
		ArrayManagerDe ["VenderObjetos"]="Verkaufe Objekte";
		ArrayManagerDe ["ComprarObjetos"]="Kaufe Objekte";
		ArrayManagerDe ["Pets"]="Pets";
		ArrayManagerDe ["Zonas"]="Zonen";
		ArrayManagerDe ["Ataques"]="Angriffe";
		ArrayManagerDe ["Tipos"]="Typen";
		ArrayManagerDe ["Nombre"]="Name";
		ArrayManagerDe ["Poder"]="Kraft";
		// The key 'Estado' is a plain label and has nothing to do with the #Estado# token inside
		// PotenciadorEstados; looking up this key does not fill that token. The same holds for
		// 'Que' and 'Tipo' here and 'Cantidad' further down.
		ArrayManagerDe ["Estado"]="Land";
		ArrayManagerDe ["Quien"]="Wer";
		ArrayManagerDe ["Que"]="Was";
		ArrayManagerDe ["Nivel"]="Level";
		ArrayManagerDe ["Tipo"]="Typ";
		// #Zona# is title-case here, while the publishing strings below use #ZONA#; each caller's
		// token must match its own key's spelling.
		ArrayManagerDe ["Mercado"]="Markt #Zona#";
		// Usuario, Precio, Terapet and Estilo are single-word field labels.
		ArrayManagerDe ["Usuario"]="Nutzer";
		ArrayManagerDe ["Precio"]="Preis";
		ArrayManagerDe ["Terapet"]="Terapets";
		ArrayManagerDe ["Estilo"]="Stil";
		// A yes/no question with no token; the chosen creature is not named in it.
		ArrayManagerDe ["SeguroSeleccionarPet"]="Bist du sicher das du diesen Terapets wählen willst?";
		
		
		// EnviarRegalo, Publicar, JugarSolo and Invitar are social prompt texts with no tokens.
		ArrayManagerDe ["EnviarRegalo"]="Schicke dieses Geschenk deinen Freunden";
		ArrayManagerDe ["Publicar"]="Veröffentlichen";
		ArrayManagerDe ["JugarSolo"]="Alleine spielen ist langweilig";
		ArrayManagerDe ["Invitar"]="Lade deine Freunde ein";
		
		// The HaCapturado, SubirNivel, Evolucion, NuevaZona and Enemigo groups each come as
		// Titulo, SubTitulo and Descripcion; building a key from a group name plus one of those
		// three suffixes finds all fifteen.
		ArrayManagerDe ["HaCapturadoTitulo"]="Ich habe einen neuen Terapets gefangen.";
		// #Jugador# and #NombrePet# are shared by the capture, level-up and evolution messages
		// that follow.
		ArrayManagerDe ["HaCapturadoSubTitulo"]="#Jugador# hat einen #NombrePet# gefangen.";
		// #NombreZona# is the zone token for this group, while NuevaZona uses #ZonaNueva# and the
		// publishing strings use #ZONA#; each needs its own replacement.
		ArrayManagerDe ["HaCapturadoDescripcion"]="#Jugador# hat einen #NombrePet# in #NombreZona# gefunden und gehört jetzt zu deiner Mannschaft.";
		
		ArrayManagerDe ["SubirNivelTitulo"]="My #NombrePet# ist zum nächsten Level aufgestiegen.";
		// With #NombrePet# = 'X', #Jugador# = 'P1' and #NumeroNivel# = 12, this reads 'Der X von
		// P1 ist zum Level 12 aufgestiegen.'
		ArrayManagerDe ["SubirNivelSubTitulo"]="Der #NombrePet# von #Jugador# ist zum Level #NumeroNivel# aufgestiegen.";
		// The character after #Jugador# is a typographic apostrophe, so the inserted name is
		// followed directly by '’s'.
		ArrayManagerDe ["SubirNivelDescripcion"]="#Jugador#’s Bemühungen sind bemerkenswert, sein #NombrePet# ist zum Level #NumeroNivel# aufgestiegen.";
		
		// The title names only the old creature through #NombrePetAntiguo#; the new form appears
		// only from SubTitulo onward.
		ArrayManagerDe ["EvolucionTitulo"]="My #NombrePetAntiguo# hat sich entwickelt.";
		ArrayManagerDe ["EvolucionSubTitulo"]="Der #NombrePetAntiguo# von #Jugador# hat sich zum #NombrePetNuevo# entwickelt.";
		// Uses both #NombrePetAntiguo# and #NombrePetNuevo#; both must be substituted.
		ArrayManagerDe ["EvolucionDescripcion"]="Etwas aussergewöhnliches ist geschehen, der #NombrePetAntiguo# von #Jugador# hat sich entwickelt und jetzt einen #NombrePetNuevo#.";
		
		// NuevaZonaTitulo has no token; SubTitulo and Descripcion both need #Jugador# and
		// #ZonaNueva#.
		ArrayManagerDe ["NuevaZonaTitulo"]="Ich ging durch die Zone.";
		ArrayManagerDe ["NuevaZonaSubTitulo"]="#Jugador# ist in #ZonaNueva# angekommen.";
		ArrayManagerDe ["NuevaZonaDescripcion"]="Es sah wie einlanger Weg aus aber #Jugador# ist schon in #ZonaNueva# angekommen";
		
		// In the Enemigo group only #Jugador# is a token; the defeated enemy is not named anywhere
		// in the text.
		ArrayManagerDe ["EnemigoTitulo"]="Ein weiterer Sieg.";
		ArrayManagerDe ["EnemigoSubTitulo"]="#Jugador# hat gerade seinen letzten Feind besiegt.";
		ArrayManagerDe ["EnemigoDescripcion"]="Es war eine sehr intensive Schlacht, aber am Ende hat #Jugador# seinen letzten Feind besiegt";
		
		// #NumeroAmigos# here and #NumAmigos# in ZonasAmigos are different tokens for the same
		// kind of count; filling one does not touch the other.
		ArrayManagerDe ["DesbloquearInfo"]="Du brauchst #NumeroAmigos# Freunde um diesen Bereich zu betreten.";
		
		ArrayManagerDe ["Muerto"]="#PetName# ist geschwächt.";
		// #PetName1# occurs only in this key, so a helper that replaces '#PetName#' alone leaves
		// this token on screen.
		ArrayManagerDe ["NoCazarMuerto"]="Du kannst einen geschwächten #PetName1# nicht jagen.";
		// Saltar and Siguiente are the skip and next labels used in sequences of screens.
		ArrayManagerDe ["Saltar"]="Überspringe";
		ArrayManagerDe ["Siguiente"]="Nächste";
		
		// The escaped quotes put literal double quotes around the substituted #TipoCompra# value.
		ArrayManagerDe["CompraEstilo"]="Bist du sicher das du \"#TipoCompra#\" für #NumeroDiamantes# Diamanten kaufen willst?";
		
		// CambioPersonaje and CambioPet title the two customisation screens; Personalizar, further
		// down, is a separate, shorter label.
		ArrayManagerDe["CambioPersonaje"]="Character Personalization";
		ArrayManagerDe["CambioPet"]="Terapets Personalisierung";
		ArrayManagerDe ["TYPE_TITLE_6"] = "Ausstattungsfähig";
		ArrayManagerDe ["TYPE_TITLE_7"] = "Angriffe";
		
		// Quitar and Desconocido are one-word labels and are assigned once each.
		ArrayManagerDe ["Quitar"] = "entfernen";
		// "Cambiar" is assigned again at 376, which replaces this value.
		ArrayManagerDe ["Cambiar"] = "ändern";
		ArrayManagerDe ["Desconocido"] = "unbekannt";
		
		// "\n" is a real line break in the stored text, so the message is shown on two lines.
		ArrayManagerDe ["AlertaEquiparBatalla"] = "Du kannst Objekte im Bereich Teraland oder in einem Laden finden\nTo statte deinen Terapets mit einem Objekt aus, gehe zu der Sektion Ausrüstung im Menü.";
		
		ArrayManagerDe ["TituloTuto_6"] = "Personalisierer";
		ArrayManagerDe ["TituloTuto_7"] = "Informationscenter";
		ArrayManagerDe ["TituloTuto_8"] = "Forum";
		// With this title the tutorial titles reach 17; DescripcionTutorial_17 is set a few
		// entries further down.
		ArrayManagerDe ["TituloTuto_17"] = "Kamera";
		
		ArrayManagerDe ["DescripcionTutorial_2"] = "Das ist der Hauptteil der Terapets, du kannst hier Teraland erkunden, mit anderen Pets oder Nutzern zu kämpfen, und Pets fangen um deine eigene Mannschaft zu kreieren.";
		ArrayManagerDe ["DescripcionTutorial_6"] = "In dem Personalisierer hast du die Möglichkeit deinen eigenen Charakterstil zu personalisieren.";
		ArrayManagerDe ["DescripcionTutorial_7"] = "Im Information Center wirst du alle strategischen Informationen finden, die du brauchst um alle Terapets zu finden und deine eigene Mannschaft zu kreieren..";
		ArrayManagerDe ["DescripcionTutorial_8"] = "Im Forum wirst du die Gemeinde unserer Nutzer finden, wo du Informationen über Terapets teilen kannst.";
		ArrayManagerDe ["DescripcionTutorial_16"] = "Drücke hier um ein Pet zu fangen (nur wilde Pets).";
		ArrayManagerDe ["DescripcionTutorial_17"] = "mit der Kamera hast du die Möglichkeit zu jeder Zeit im Kampf Bilder machen.";
		
		// A fixed sentence; it names no attack and no point count.
		ArrayManagerDe ["NoTienesPP"] = "You don’t have enough points to use this Attack. You can cure your pet at the Hospital";
		ArrayManagerDe ["Nuevo"] = "New";
		ArrayManagerDe ["EnBatalla"] = "in the Battle";
		
		// FBSi/FBNo, IFBSi/IFBNo and PFBSi/PFBNo are the answer pairs for three prompts (playing
		// with friends, inviting them, sharing); the Si entry holds the affirmative choice in each
		// pair.
		ArrayManagerDe ["FBSi"] = "Play with Friends";
		ArrayManagerDe ["FBNo"] = "Play Alone";
		ArrayManagerDe ["IFBSi"] = "Invite Friends";
		ArrayManagerDe ["IFBNo"] = "Don’t Invite Friends";
		ArrayManagerDe ["PFBSi"] = "Share";
		ArrayManagerDe ["PFBNo"] = "Skip";
		ArrayManagerDe ["EquiparObjeto"] = "Equip Object";
		ArrayManagerDe ["Objeto"] = "object";
		ArrayManagerDe ["Descripcion"] = "description";
		// The key 'Cantidad' is a label; it is unrelated to the #Cantidad# token inside the
		// Potenciador and Reductor strings.
		ArrayManagerDe ["Cantidad"] = "Amount";
		
		// The share prompts PublicarAtaque, PublicarEvolucion, PublicarCapturar, PublicarObjeto,
		// PublicarPantalla and PublicarNuevaZona carry no tokens; the post text itself is stored
		// under the PublicarTitulo, PublicarDescripcion and PublicarAccion keys.
		ArrayManagerDe ["PublicarAtaque"]="Do you want to share this new Attack on your Wall?";
		ArrayManagerDe ["PublicarEvolucion"]="Do you want to share this Evolution on your Wall?";
		ArrayManagerDe ["PublicarCapturar"]="Do you want to share this new krieger on your Wall?";
		ArrayManagerDe ["PublicarObjeto"]="Do you want to share this new Object on your Wall?";
		// PublicarPantalla is the only share prompt without a PublicarTitulo/PublicarDescripcion
		// pair; CapturaPantalla is the label for the same feature.
		ArrayManagerDe ["PublicarPantalla"]="Do you want to share this Screenshot on your Wall?";
		
		ArrayManagerDe ["CapturaPantalla"]="Screenshot"; 
		ArrayManagerDe ["Tienda"]="Shop";
		ArrayManagerDe ["NoPuedesVenderPet"] = "It’s very dangerous to run out of Terapets.";
		
		// Publishing keys are PublicarTitulo, PublicarDescripcion and PublicarAccion each followed
		// by one of NuevoAtaque, NuevoObjeto, NuevoPet, NuevoEvolucion or NuevoZona; all fifteen
		// are set. The suffix is 'NuevoZona', so the 'NuevaZona' spelling of the other group does
		// not reach these.
		ArrayManagerDe ["PublicarTituloNuevoAtaque"]="New Attack in Terapets 2.";
		// #TERAPET#, #ATAQUE#, #LEVEL#, #OBJETO#, #ZONA# and #DESCRIPTION# are upper case in the
		// publishing group.
		ArrayManagerDe ["PublicarDescripcionNuevoAtaque"]="#TERAPET# has learnt the #ATAQUE# Attack in level #LEVEL#.";
		
		ArrayManagerDe ["PublicarTituloNuevoObjeto"]="New Object in Terapets 2.";
		// The template puts its own full stop after #DESCRIPTION#, so inserted text should not end
		// with one; with #OBJETO# = 'Banana' and #DESCRIPTION# = 'Heals 100 PS' it reads 'I have
		// obtained the Banana object. Heals 100 PS.'
		ArrayManagerDe ["PublicarDescripcionNuevoObjeto"]="I have obtained the #OBJETO# object. #DESCRIPTION#.";
		
		ArrayManagerDe ["PublicarTituloNuevoPet"]="I have captured a new krieger!";
		// The level token comes before the creature token: level 12, creature 'X' and zone 'Snow
		// Zone' give 'I have captured a Level 12 X in Snow Zone.'
		ArrayManagerDe ["PublicarDescripcionNuevoPet"]="I have captured a Level #LEVEL# #TERAPET# in #ZONA#.";
		
		// Title and description both contain the upper-case creature token, so replacing it in
		// only one string leaves the raw token in the other.
		ArrayManagerDe ["PublicarTituloNuevoEvolucion"]="My krieger has evolved into a #TERAPET#";
		ArrayManagerDe ["PublicarDescripcionNuevoEvolucion"]="My krieger has evolved into a level #LEVEL# #TERAPET#.";
		
		// Any count in this invitation text is literal and is not filled from a token.
		ArrayManagerDe ["InvitacionesTexto"]="Terapets 2: Capture more than 303 Terapets and make them evolve.";
		
		ArrayManagerDe ["ZonasAmigos"]="For acces to this section you need #NumAmigos# friends.";
		// A fixed sentence shown when publishing needs a connection; it carries no token.
		ArrayManagerDe ["DebesEstarConectado"]="You need be connected to facebook for publish.";
		
		ArrayManagerDe ["PublicarNuevaZona"]="Do you want to share this new Zone on your Wall??";
		ArrayManagerDe ["PublicarTituloNuevoZona"] = "He descubierto Zona #ZONA#";
		ArrayManagerDe ["PublicarDescripcionNuevoZona"] = "Acabo de entrar en #ZONA# después de vencer al enemigo final.";
		
		// Each PublicarAccion string holds exactly one upper-case token naming what was gained;
		// with #ZONA# = 'Snow Zone' the zone action reads 'Discover this Snow Zone'.
		ArrayManagerDe ["PublicarAccionNuevoEvolucion"] = "Evolve to #TERAPET#";
		ArrayManagerDe ["PublicarAccionNuevoAtaque"] = "Learn #ATAQUE#";
		ArrayManagerDe ["PublicarAccionNuevoPet"] = "Catch #TERAPET#";
		ArrayManagerDe ["PublicarAccionNuevoObjeto"] = "Find an #OBJETO#";
		ArrayManagerDe ["PublicarAccionNuevoZona"] = "Discover this #ZONA#";
		
		// Oferta and Antiguo are short shop tags with no tokens.
		ArrayManagerDe ["Oferta"]="Offer";
		ArrayManagerDe ["Antiguo"]="Old";
		ArrayManagerDe ["ConsigueAcceso"]="Acces to new sections and publish your progress";
		ArrayManagerDe ["MasNiveles"]="Coming Soon: In the next Update we will add new Levels. BELMERIO GAMES TEAM.";
		
		// SoloGratis is separate from Gratis, which holds the longer free-diamonds text.
		ArrayManagerDe ["SoloGratis"]="Free";
		
		// ComoCapturar heads the capture-help text; CapturarInmediatamente is the label of the
		// alternative choice beside it.
		ArrayManagerDe ["ComoCapturar"]="How to Capture this krieger?";
		ArrayManagerDe ["CapturarInmediatamente"]="Capture Inmediatelly";
		// #DIAMANTES# and #TERACOINS# are upper case, although the single-currency messages use
		// #Dinero#; with 5 and 500 the question ends '... change 5 diamonds for 500 Teracoins?'
		ArrayManagerDe ["NoTienesDineroCambia"]="You not have sufficient Teracoins. Do you like to change #DIAMANTES# diamonds for #TERACOINS# Teracoins?";
		
		// Replaces the value set for "Cambiar" at line 296.
		ArrayManagerDe ["Cambiar"]="Change"; 
		
		
		// "\t" is a real tab character at the start of the stored text.
		ArrayManagerDe ["Notificacion1"] = "\tHelp the Terapets to recover her melodies!";
		// Notificacion2..4 have no leading whitespace; a random pick over 1..4 reaches all four
		// texts, while 0 or 5 gives null.
		ArrayManagerDe ["Notificacion2"] = "Are you losing Affinity with your Terapets!";
		ArrayManagerDe ["Notificacion3"] = "Every Day that you not train with your Terapets, the lose Affinity!";
		ArrayManagerDe ["Notificacion4"] = "All the Terapets need your help! Help Us!";
		ArrayManagerDe ["Train"] = "Train your Terapets";
		
		// A fixed sentence; the daily bonus amount is not part of it.
		ArrayManagerDe ["VuelveCadaDia"] = "If you come back every day , you will create a link wit your Terapets, affinity increase and become more powerful!";
		
		ArrayManagerDe ["VuelveCadaDia2"] = "Diary Reward.";
		// VuelveCadaDia3 ends with a space and VuelveCadaDia4 starts mid-sentence, so joined in
		// the order 3 then 4 they read as one line; VuelveCadaDia2 is a separate heading.
		ArrayManagerDe ["VuelveCadaDia3"] = "Come Back Every 24 Hours ";
		ArrayManagerDe ["VuelveCadaDia4"] = "for get a Daily Reward!";
		
		ArrayManagerDe ["GanasAfinidad"] = "Win Affinity fighting with your Terapets Daily!";
		
		ArrayManagerDe ["Enhorabuena"] = "Congratulations!";
		
		// Pago1..Pago6 are six pack names; amounts and prices are not part of these strings.
		ArrayManagerDe ["Pago1"] = "Few Diamonds";
		ArrayManagerDe ["Pago2"] = "Stack of Diamonds";
		ArrayManagerDe ["Pago3"] = "Bag of Diamonds";
		ArrayManagerDe ["Pago4"] = "Sack of Diamonds";
		ArrayManagerDe ["Pago5"] = "Fortune of Diamonds";
		ArrayManagerDe ["Pago6"] = "Diamond Mountain";
		
		// Personalizar, IrAlHospital and CuraInmediata are button labels with no tokens.
		ArrayManagerDe ["Personalizar"] = "Customize";
		ArrayManagerDe ["IrAlHospital"] = "Go to Hospital";
		ArrayManagerDe ["CuraInmediata"] = "Instant Cure";
		
		// This key contains a space, so callers must look it up with the space included.
		ArrayManagerDe["Incoming Skills"] = "Incoming Skills";
		
		// NoMasEvoluciones and NoHayMasAtaques are fixed texts for the case where nothing further
		// is left to show.
		ArrayManagerDe["NoMasEvoluciones"] = "No more evolutions";
		ArrayManagerDe["NoHayMasAtaques"] = "No more attacks";
	
		// Download messages come as DownloadTitulo n and DownloadDescripcion n for n = 1..4; only
		// DownloadTitulo3 carries a token (#ZONA#), and all eight values are stored in capitals.
		ArrayManagerDe ["DownloadTitulo1"] = "DOWNLOAD REQUIRED";
		ArrayManagerDe ["DownloadDescripcion1"] = "YOU NEED TO DOWNLOAD THE NEW MAPS IN ORDER TO KEEP PLAYING TERAPETS.";
		
		ArrayManagerDe ["DownloadTitulo2"] = "DOWNLOAD COMPLETED";
		ArrayManagerDe ["DownloadDescripcion2"] = "DOWNLOAD COMPLETED SUCCESFULLY, YOU CAN CONTINUE PLAYING.";
		
		ArrayManagerDe ["DownloadTitulo3"] = "DOWNLOADING ZONE #ZONA#";
		ArrayManagerDe ["DownloadDescripcion3"] = "DO NOT DISCONNECT FROM THE INTERNET NOR SHUT DOWN YOUR CELL PHONE UNTIL IT IS COMPLETED. IT MAY TAKE SEVERAL MINUTES. BUT IT WILL BE WORTH IT.";
		
		ArrayManagerDe ["DownloadTitulo4"] = "ERROR DONWLOADING";
		ArrayManagerDe ["DownloadDescripcion4"] = "TO KEEP PLAYING YOU NEED TO DOWNLOAD THE NEW MAPS. CONNECT TO THE INTERNET AND CLICK HERE TO TRY AGAIN.";
		
		// 'Items' is its own key and does not share a value with 'Objeto' or 'Huevos'.
		ArrayManagerDe ["Items"] = "Objects";
		
		// These three are short names for the enhancer kinds and carry no tokens, unlike the
		// Potenciador keys at the top of the method, which are full sentences with #Cantidad#.
		ArrayManagerDe ["PotenciadorAtaques2"] = "Atacks Enhancer";
		ArrayManagerDe["PotenciadorEstados2"]="States Enhancer";
		ArrayManagerDe["PotenciadorCaracter"]="Features Enhancer";
		// Second assignment of "Evolucion"; it replaces the value set at line 26.
		ArrayManagerDe["Evolucion"]="Evolution";
		
		// A fixed refusal; the zone that was not visited is not named in it.
		ArrayManagerDe["NoVolar"]="You can't come back to a zone you've never visited";
		// The key is spelled 'BielleteAvion'; lookups must use exactly this spelling.
		ArrayManagerDe["BielleteAvion"]="Airplane Ticket";
		// VolarA uses the same #ZONA# token as the publishing strings; filled with ZONA8's value
		// it reads 'Fly to Thermal Lake'.
		ArrayManagerDe["VolarA"]="Fly to #ZONA#";
		
		// HoyDia and Dia are labels only; the day number shown with them is not inside the text.
		ArrayManagerDe["HoyDia"]="Today - Day";
		ArrayManagerDe["Dia"]="Day";
		
		// Two assignments share this line; both run, in order.
		ArrayManagerDe["AceptarIntercambio"]=" Stimmst du diesem Austausch zu? ";ArrayManagerDe ["CapturarOcarina"]="Fange die okarina";
		// A fixed explanation with no token; the ocarina kind that is missing is not named.
		ArrayManagerDe ["NoTienesOcarina"]="Falls du diese Art von okarinas nicht hast, kannst du es im Laden oder auf der Karte finden.";
		ArrayManagerDe ["NoPuedesEntrarSinNingunaOcarina"]="Capturing without using an ocarina is really dangerous, you will receive your first ocarina when you graduate from Tera School.";
		
		// PuertaAbierta and PuertaCerrada are the two door texts; PuertaCerrada keeps the space
		// before its question mark.
		ArrayManagerDe["PuertaAbierta"]="Die Tür öffnete";
		ArrayManagerDe["PuertaCerrada"]="Die Tür ist verschlossen, wo ist der Schlüssel ?";
		ArrayManagerDe["Dragones"]="Terapets";
		
		// Historia keys are read by number; the sequence has gaps (61–64 are never assigned), so
		// code walking them must stop or skip where a key is absent.
		ArrayManagerDe["Historia1"]="Hiya, do you know if those strange musical pets called Terapets live here?";
		ArrayManagerDe["Historia2"]="I’ve found this Ocarina in Tera School and I’ve been told I can capture them to create my own team.";
		ArrayManagerDe["Historia3"]="Did you listen to the news this morning? Besides the 13 types of Terapets we all know, rumor has it that there are probably 4 additional types, isn’t it incredible?";
		ArrayManagerDe["Historia4"]="Did you know all the Terapets have their own melody? Can I listen to your Terapet’s melody? What? You don’t know how it works?.";
		// This entry ends with a space and continues in Historia6; the same split appears at
		// 455/456, 459/460, 477/478, 479/480, 484/485, 497/498, so the pairs are meant to be read
		// together.
		ArrayManagerDe["Historia5"]="There are different types of ocarinas, when a wild Terapet attacks you and you play its melody correctly, it will stay with you forever, but don’t forget to weaken it first so that ";
		// Historia6 starts with a lower-case word because it continues Historia5; shown alone it
		// begins mid-sentence.
		ArrayManagerDe["Historia6"]="it’s easier to capture.";
		ArrayManagerDe["Historia7"]="Here you have an amateur ocarina.";
		
		ArrayManagerDe["Historia8"]="But hurry up and create your own team, because a lot of strange things are happening in Tera City lately, a lot of Terapets are missing, and nobody knows anything about it.";
		ArrayManagerDe["Historia9"]="Hey you! I’ve heard you are researching into something, don’t know what it is, but you better not get mixed up in grown-up stuff! Or else you’ll have to deal with me and my robot team.";
		// Historia10 ends mid-sentence with a trailing space and Historia11 carries the rest, so
		// the two are shown in order with no separator added.
		ArrayManagerDe["Historia10"]="Nooo!! How could this happen? I understimated you as I thought I could defeat you, but, anyway, watch out, there are way stronger people who have more info ";
		ArrayManagerDe["Historia11"]="than I do. A few days ago I was told that I could equip the Terapets with objects to make them stronger.";
		ArrayManagerDe["Historia12"]="I think you are unaware of how intelligentand strong the doctor is, so you betterstop meddling.";
		ArrayManagerDe["Historia13"]="You won’t be able to stop our scientists’ research, so you bettergo back home.";
		// Historia14 and Historia15 form another split pair, joined at 'this time you will face'.
		ArrayManagerDe["Historia14"]="We have been warning you for a long time,now you will have to deal with me and the new experiments of the doctor, Don’t be so sure that I amas weak as my colleagues, this time ";
		ArrayManagerDe["Historia15"]="you will face robotic types, they are bionic!";
		ArrayManagerDe["Historia16"]="Damn, it can’t be possible, you got lucky this time as these are the doctor’s first experiments, however be alert because in Ice City some extremely strong people are waiting for you, you are going to get what's coming to you.";
		ArrayManagerDe["Historia17"]="What a surprise, it’s you again. Did you get to see any spiritual-type Terapet? I’ve heard they arevery strange and strong.";
		ArrayManagerDe["Historia18"]="You’ve become very strong since the last time we fought. I think I will stay here to train my Terapets and become even stronger.";
		ArrayManagerDe["Historia19"]="So it’s you who’s getting into  our researches, huh? So now say what you have against my Terapets to my face.";
		ArrayManagerDe["Historia20"]="Noo!! You and your damn Terapets won’t get to stop our genetic experiments with Terapets, we don’t care if it hurts them or not, we will achieve our aims and we are going to start with the ice Terapets in the Ice Cave!";
		ArrayManagerDe["Historia21"]="Long time no see, do you know the difference between the robotic and bionic types? The robotic ones are completely artificial and the bionic ones are partly-real Terapets that have been improved with robotic parts.";
		ArrayManagerDe["Historia22"]="Let’s see how much we have improved, ok?";
		ArrayManagerDe["Historia23"]="Hey, have you heard anything about some scientists who are doing something with the Terapets’ melodies? I don’t know exactly what they want to achieve, but it doesn’t look good there are a few in Ice Cave.";
		ArrayManagerDe["Historia24"]="You!! Who do you think you are, to meddlein our experiments?";
		ArrayManagerDe["Historia25"]="My name is Robin and I have Ice-Robotic type Terapets.";
		ArrayManagerDe["Historia26"]="Now it’s my turn, I’m his brother, Roland, and my Terapets are ice-bionic type. You won’t defeat the two of us!";
		ArrayManagerDe["Historia27"]="But... But... How did you manage to defeat the two of us? Do you also have the doctor’s Terapets? Otherwise, I don’t understand.";
		ArrayManagerDe["Historia28"]="When we capture the spiritual Terapet that lives in Snow Zone and after it’s shaped by the doctor, we’ll defeat you.";
		ArrayManagerDe["Historia29"]="How did you manage to reach the depths of this cave? The rock type Terapets hide in here because they eat all the stones in this dark and cold cave.";
		ArrayManagerDe["Historia30"]="I hope you have captured the spiritual Terapet if not, you’re going to have a really bad time in Purple Swamp";
		ArrayManagerDe["Historia31"]="Hello! I was waiting for you, I’ve been told you would come here, I hope you’ve brought some antidote because our favourite Terapets are the poison type ones, if they poison, they will cause damages even after the attack.";
		// Historia32 runs on into Historia33, joined at 'genetically modifying some of the'.
		ArrayManagerDe["Historia32"]="The doctor has given to me this fantastic Terapet that is twice as toxic as the others, so it doesn’t matter if you win, because I’m going to poison all your Terapets, and the doctor is in Purple City genetically modifying ";
		ArrayManagerDe["Historia33"]="some of the Terapets we’ve sent him so that the poisoning effect lasts longer and gets to be more lethal.";
		// Historia34 continues in Historia35, joined at 'that will allow him'.
		ArrayManagerDe["Historia34"]="Were you looking for the doctor? Well, I’m afraid that you are late, the Doctor has just left for the Orange Route, he received a call saying that they have found some extremely powerful Terapets, that will ";
		ArrayManagerDe["Historia35"]="allow him to copy them and create stronger robotic type Terapets!";
		ArrayManagerDe["Historia36"]="Now I’m going to show you one of his best creations, so you can see how good he’s getting at doing experiments.";
		ArrayManagerDe["Historia37"]="If you keep on doing this, the doctor will decide to do experiments with those beautiful Terapets you have.";
		ArrayManagerDe["Historia38"]="Maybe I can get some of your Terapets and join them together with the Orange Route strange Terapets.";
		// Historia39 continues in Historia40, joined at 'for his research'.
		ArrayManagerDe["Historia39"]="The bug type Terapets in this zone are fabulous, the doctor has asked us to capture as many specimens as we can for ";
		ArrayManagerDe["Historia40"]="his research, you will never get to stop him because his laboratory is very far away from Teraland!";
		ArrayManagerDe["Historia41"]="Damn it! I spoke too much.";
		ArrayManagerDe["Historia42"]="Well, it’s ok, because I’ll defeat you right now.";
		ArrayManagerDe["Historia43"]="Although you have defeated me, I’m not going to tell you how to go to the laboratory, and my colleagues from Volcano Zone will reduce you to ashes! In addition, we will be able to take many more Terapets away in one go with our vehicles.";
		ArrayManagerDe["Historia44"]="Hahahaha, it doesn’t matter how many of us you defeat, you will never know how to use the Doctor’s spaceship, even if you learn how you don’t know how to get there either, so move away or you’ll have to deal with me.";
		
		ArrayManagerDe["Historia45"]="Ok, you have asked for it... Now you will relish the power of genetically modifiedfire!.";
		ArrayManagerDe["Historia46"]="This can’t be happening to me, I’m sure it’s a dream, I can’t believe I’ve lost a fight with my powerful Terapets, but this is not over.";
		ArrayManagerDe["Historia47"]="You have a long way ahead of you, even if you get to arrive at the end, I doubt that you’ll find the spaceship.";
		ArrayManagerDe["Historia48"]="Hey, halt!! So you think you can defeat all my colleagues just like that?";
		ArrayManagerDe["Historia49"]="The doctor has just sent me this super strong fire type Terapet, I’ve never lost a fight with it.";
		ArrayManagerDe["Historia50"]="Ahhh!! How annoying! Well, it doesn’t matter my Terapets weren’t in good shape today and I don’t think that a mere individual from a planet like this may ever get to step on ours.";
		// Historia51 continues in Historia52, joined at 'from time to time.'
		ArrayManagerDe["Historia51"]="And even if you arrive to Thermal Lake and discover where the spaceship is, it would be of no use to you, we’ve already extracted genetic information from some of the special Terapets that come out from time ";
		ArrayManagerDe["Historia52"]="to time. You won’t find any, only 1 out of 100 come out and they are stronger than the rest of their species.";
		ArrayManagerDe["Historia53"]="Do you think that you could have arrived before the spaceship lifted off with those tiny legs you have? How innocent you are...";
		ArrayManagerDe["Historia54"]="Even if you had achieved it, in our planet you wouldn’t last long, we have been capturing and modifying Terapets for too long, our Terapets could eat yours for breakfast.";
		ArrayManagerDe["Historia55"]="But I think you have really upset our doctor, if he finds you, he won’t have mercy on you, the same way he doesn’t have mercy on any of all those stupid Terapets.";
		// Historia56 and 57 also end with a space but are complete sentences, so a trailing space
		// alone does not mark a split pair.
		ArrayManagerDe["Historia56"]="You are about to enter Tera School, but we need to test your strength first, get ready to fight me. ";
		ArrayManagerDe["Historia57"]="When you graduate from Tera School you will obtain your first ocarina, train hard because it won’t be easy. ";
		
		
		// Historia58 ends with an ellipsis and a space, and 59 begins with a capital, so they read
		// as separate lines.
		ArrayManagerDe["Historia58"]="Have you heard of certain scientist lately? I know him, he’s one of the best scientists I’ve ever seen, he’s fabulous, wonderful, amazing, magnificent... ";
		ArrayManagerDe["Historia59"]="Shall we fight? ";
		// Historia60 is the last number before the gap; a reader counting up from 1 and stopping
		// at the first null never reaches Historia65..127.
		ArrayManagerDe["Historia60"]="You have wonderful Terapets. we could obtain a lot of qualities from them. ";
		// The numbering jumps from 60 to 65 here.
		ArrayManagerDe["Historia65"]="I can't allow you to get near our ship. I use a 4 Terapets team!";
		ArrayManagerDe["Historia66"]="I hope that you, at least, get lost in the desertof the Yellow Route!";
		ArrayManagerDe["Historia67"]="How did you get out of the maze? Do you have a GPS?";
		ArrayManagerDe["Historia68"]="Never has a human being gotten to our planet. And you won't be the first!";
		ArrayManagerDe["Historia69"]="Now that you found out about our secret entranceto the ship, you won't get out of here alive.";
		ArrayManagerDe["Historia70"]="NOOO! I will lose my Terapets because of you! We will meet again and you will pay me back!!";
		ArrayManagerDe["Historia71"]="Do you want to see our planet? There is nothing you can do there!You need the expert ocarine to capture such strong Terapets.";
		ArrayManagerDe["Historia72"]="Hmmm... You do it alright. Here is the expert ocarine so then I can stea... I'm sorry, I was thinking out loud.";
		ArrayManagerDe["Historia73"]="You're gonna love the New Terapets from Bionic Planet. You will see the wonderful science in all its splendor! ";
		ArrayManagerDe["Historia74"]="There's nothing better for us to feel like God than to playwith species' genetics! Although only brilliant minds can pull it off! ";
		ArrayManagerDe["Historia75"]="Come and admire my creation! Don't forget to catch all the Terapets you can get!Which will be mine shortly! ... I mean yours, I meant to say yours";
		ArrayManagerDe["Historia76"]="The doctor never ceases to amaze me.First, he let's you get in, offers you an occarin,and now he sends me to beat you!";
		ArrayManagerDe["Historia77"]="The doctor must have known I couldn't beat you! I wonder what plan he had in mind this time.He never ever lets things at chance.";
		ArrayManagerDe["Historia78"]="What I'd really like would be for you to suffer at theBiopsychic Woods! A human can only get crazy there.";
		ArrayManagerDe["Historia79"]="Who is interrupting my genetic studies? Now you will see the psychic power optimizedby biogenetics!";
		ArrayManagerDe["Historia80"]="No way! Psychic Terapets are strong againstthe categories fire, water, combat, bionic and spiritualI never ever leave anything at chance.";
		ArrayManagerDe["Historia81"]="And Bionic Terapets are strong against all categories except Normal, Spiritual and Psychic!It was the perfect mix!.";
		ArrayManagerDe["Historia82"]="On top of everything, the doctor told me that although he let you inyou eould never investigate our factory laboratory!Now they've taken away my Terapets because of you.";
		ArrayManagerDe["Historia83"]="What are you nagging here about? You're hurting my employers' productivity! And in here we work by results!";
		ArrayManagerDe["Historia84"]="Bring me my 5 Terapets right away! ";
		ArrayManagerDe["Historia85"]="Do you have a job?How would you like to train our bionic Terapets?";
		ArrayManagerDe["Historia86"]="Ok. Be careful, some of our creations have evolvedon their one at RoboJungle!It's the place in the entire planet where there are more Wild Terapets.";
		ArrayManagerDe["Historia87"]="DKFLJL... ? WERWTFGDS...";
		ArrayManagerDe["Historia88"]="Again! STOP upset MORE our Terapets!  When you came to planet, all wrong";
		ArrayManagerDe["Historia89"]="You're not one of them!";
		ArrayManagerDe["Historia90"]="Help us kick out scientists planet. They destroy all planet. Thank you.";
		ArrayManagerDe["Historia91"]="Next for the test!";
		ArrayManagerDe["Historia92"]="Is it you? If you're human!  Almost anyone passes this test, and certainly no one with a screw on their body!  ";
		ArrayManagerDe["Historia93"]="Here is your prize for passing the test!";
		ArrayManagerDe["Historia94"]="It's the Afinity x 5 sphere! The highest afinity attack anyone can get with its Terapets! ";
		ArrayManagerDe["Historia95"]="Now I'm heading to the Crystal Mine to make sure no one passes the test again. There are the strongest Terapets of the entire galaxy. ";
		ArrayManagerDe["Historia96"]="There is nothing stronger that the mine's diamonds!I will crush you!";
		ArrayManagerDe["Historia97"]="I wasn't counting with other variables other than strenght! I still have a lot to learn.";
		ArrayManagerDe["Historia98"]="The doctor is waiting for you, I will let you know you're on your way to the farm so he can cut you into pieces! ";
		ArrayManagerDe["Historia99"]="Here is where we create the existing Terapets, but genetically modified.";
		ArrayManagerDe["Historia100"]="This way we can make them stronger and experiment. Wait a moment!. ";
		ArrayManagerDe["Historia101"]="You're not a scientist! Get out of here! ";
		
		ArrayManagerDe["Historia102"]="How can you beat me, I know all of each Terapet's strongness and weekness. ";
		ArrayManagerDe["Historia103"]="We're not leaving this planet, we need the Terapets' music to give energy to our ships and war machines.";
		ArrayManagerDe["Historia104"]="We are like a virus going from planet to planet, draining out all of its resources and then finishing it.";
		
		ArrayManagerDe["Historia105"]="Well, anyway, you'll get lost in the maze! Good luck, you'll need it.";
		ArrayManagerDe["Historia106"]="You follow my sign to get out maze! Well done! ";
		ArrayManagerDe["Historia107"]="Me want see if you ready fight doctor. ";
		
		ArrayManagerDe["Historia108"]="You be ready! ";
		ArrayManagerDe["Historia109"]="Careful doctor have very strong experiences! Go General Headquarters";
		
		ArrayManagerDe["Historia110"]="I'm the doctor's right arm, and he sent me to steal those Terapets you got with your occarine. ";
		ArrayManagerDe["Historia111"]="Give me all of your terapets and your occarine, before I send you back to your lousy planet!";
		ArrayManagerDe["Historia112"]="Do you think you won me by chance? The doctor knows everything!";
		ArrayManagerDe["Historia113"]="He controles every possible possibilities! He has an optimized brain with com 10.000 processers! ";
		ArrayManagerDe["Historia114"]="Moving on! Go towards your end! ";
		
		ArrayManagerDe["Historia115"]="Well, you're finally here! As usual, my plan comes together perfectly!";
		ArrayManagerDe["Historia116"]="That one you chose in the begining! Your favourite! That's the one we need. ";
		ArrayManagerDe["Historia117"]="For some odd reason we can make them stronger but we can't improve the afinity bond. ";
		ArrayManagerDe["Historia118"]="Those disgusting Terapets only have afinity with humans! . ";
		ArrayManagerDe["Historia119"]="How well you've trained him! And how much Afinity! Thank you! Give it to me now!";
		ArrayManagerDe["Historia120"]="NOOOOOOOOOOOOOOOOOO, this wasn't how I planned! I don't get it!";
		
		// Historia121..123 form one closing scene; after the double write of 122 the numbers still
		// run 121, 122, 123 without a gap.
		ArrayManagerDe["Historia121"]="How can this be? The plan went out perfectly, you brought me a terapet full of afinity!";
		// Historia122 is assigned twice; the next line replaces this value, so only that one
		// remains.
		ArrayManagerDe["Historia122"]="You've traveled to another planet, following my plans and now I was beat down!";
		// Replaces the Historia122 value set on the line above.
		ArrayManagerDe["Historia122"]="I can't process that much information! My circuits are burning! NOOOOOOOOOOOOOOO";
		ArrayManagerDe["Historia123"]="It can't be!!!!!!!!!!!! Overload! BUMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMM";
		
		ArrayManagerDe["Historia124"]="Great! You help a lot bionics";
		ArrayManagerDe["Historia125"]="Thank you, thank you so much! You can take bionic Terapets to Masters Cup on Earth";
		ArrayManagerDe["Historia126"]="Show Terapets power to our human friends!";
		// Historia127 is the highest number set; any higher number reads back as null.
		ArrayManagerDe["Historia127"]="Bye! ";
		
		// TYPES1..17 start at 1 with no TYPES0.
		ArrayManagerDe["TYPES1"] = "Normal";
		// TYPES runs Normal, Fire, Water, Electric, Grass, Ice, Earth, Fight, Air, Bug, Rock,
		// Psychic, Poison, Bionic, Robot, Metal, Spiritual; the attack-boost descriptions 165..300
		// list the types in this same order.
		ArrayManagerDe["TYPES2"] = "Fire";
		ArrayManagerDe["TYPES3"] = "Water";
		ArrayManagerDe["TYPES4"] = "Electric";
		ArrayManagerDe["TYPES5"] = "Grass";
		ArrayManagerDe["TYPES6"] = "Ice";
		ArrayManagerDe["TYPES7"] = "Earth";
		ArrayManagerDe["TYPES8"] = "Fight";
		ArrayManagerDe["TYPES9"] = "Air";
		ArrayManagerDe["TYPES10"] = "Bug";
		ArrayManagerDe["TYPES11"] = "Rock";
		ArrayManagerDe["TYPES12"] = "Psychic";
		ArrayManagerDe["TYPES13"] = "Poison";
		ArrayManagerDe["TYPES14"] = "Bionic";
		ArrayManagerDe["TYPES15"] = "Robot";
		ArrayManagerDe["TYPES16"] = "Metal";
		// TYPES17 is the last type, so seventeen type names exist and 'TYPES18' reads back as
		// null.
		ArrayManagerDe["TYPES17"] = "Spiritual";
		
		// ZONA keys are written out of numeric order; the table is keyed by text, so the order of
		// these lines has no effect. ZONA1..33 are all assigned once.
		ArrayManagerDe["ZONA11"] = "Arrow";
		ArrayManagerDe["ZONA23"] = "Bionic Planet";
		ArrayManagerDe["ZONA12"] = "Biopsychic Woods";
		ArrayManagerDe["ZONA29"] = "Factory";
		ArrayManagerDe["ZONA13"] = "RoboJungle";
		ArrayManagerDe["ZONA24"] = "Training Centre";
		ArrayManagerDe["ZONA14"] = "Crystal Mine";
		ArrayManagerDe["ZONA15"] = "Farm";
		ArrayManagerDe["ZONA25"] = "Maze";
		ArrayManagerDe["ZONA16"] = "Artificial Hill";
		ArrayManagerDe["ZONA17"] = "General Headquarters";
		ArrayManagerDe["ZONA30"] = "First Area";
		// A zone key is 'ZONA' plus its number, so 5 builds 'ZONA5', which reads 'Frozen Cave';
		// finding a zone here means searching for the key, because the lines are not in numeric
		// order.
		ArrayManagerDe["ZONA1"] = "Tera School";
		ArrayManagerDe["ZONA2"] = "Tera City";
		ArrayManagerDe["ZONA3"] = "Blue Forest";
		ArrayManagerDe["ZONA4"] = "Blue Island";
		ArrayManagerDe["ZONA19"] = "Ice City";
		ArrayManagerDe["ZONA5"] = "Frozen Cave";
		ArrayManagerDe["ZONA20"] = "Purple Marsh";
		ArrayManagerDe["ZONA6"] = "Purple City";
		ArrayManagerDe["ZONA28"] = "Orange Route";
		ArrayManagerDe["ZONA7"] = "Vulcanic area";
		ArrayManagerDe["ZONA21"] = "Fire Route";
		ArrayManagerDe["ZONA8"] = "Thermal Lake";
		ArrayManagerDe["ZONA27"] = "Safari Tera";
		ArrayManagerDe["ZONA9"] = "Frix City";
		ArrayManagerDe["ZONA22"] = "Yellow Route";
		ArrayManagerDe["ZONA10"] = "Electric Central";
		ArrayManagerDe["ZONA18"] = "100 Tera Cups";
		ArrayManagerDe["ZONA26"] = "Masters Cup";
		ArrayManagerDe["ZONA31"] = "Blue Island Cave";
		ArrayManagerDe["ZONA32"] = "Snow Zone";
		// ZONA33 is the highest zone number; 'ZONA34' or 'ZONA0' read back as null.
		ArrayManagerDe["ZONA33"] = "Ice City Subterrain";
		
		// ATTACK1..380 are assigned once each and without gaps; several names repeat across
		// different ids (for example 96/99, 36/158, 162/231), so a name does not identify a single
		// attack.
		ArrayManagerDe["ATTACK1"] = "Spark"; 
		// Attack names are reached as 'ATTACK' plus an id; id 2 gives 'Spark Circle'. The ids here
		// are the only link from a number to a name.
		ArrayManagerDe["ATTACK2"] = "Spark Circle"; 
		ArrayManagerDe["ATTACK3"] = "Jet Fire"; 
		ArrayManagerDe["ATTACK4"] = "Flame Ray"; 
		ArrayManagerDe["ATTACK5"] = "Fire Ray"; 
		ArrayManagerDe["ATTACK6"] = "Solar Ray"; 
		ArrayManagerDe["ATTACK7"] = "Flame Explosion"; 
		ArrayManagerDe["ATTACK8"] = "Solar Explosion"; 
		ArrayManagerDe["ATTACK9"] = "Volcanic Explosion"; 
		ArrayManagerDe["ATTACK10"] = "Helios Soul"; 
		ArrayManagerDe["ATTACK11"] = "Lava Ray"; 
		ArrayManagerDe["ATTACK12"] = "Fire Stroke"; 
		ArrayManagerDe["ATTACK13"] = "Fire Kick"; 
		ArrayManagerDe["ATTACK14"] = "Incendiary"; 
		ArrayManagerDe["ATTACK15"] = "Magma Cannon"; 
		ArrayManagerDe["ATTACK16"] = "Dragon Breath"; 
		ArrayManagerDe["ATTACK17"] = "Prewarming"; 
		ArrayManagerDe["ATTACK18"] = "Warming"; 
		ArrayManagerDe["ATTACK19"] = "Gasoline"; 
		ArrayManagerDe["ATTACK20"] = "Greenhouse Effect"; 
		ArrayManagerDe["ATTACK21"] = "Desert sun"; 
		ArrayManagerDe["ATTACK22"] = "Equatorial Sun"; 
		ArrayManagerDe["ATTACK23"] = "Summer Heat"; 
		ArrayManagerDe["ATTACK24"] = "Global Warming"; 
		ArrayManagerDe["ATTACK25"] = "Spontaneous Combustion"; 
		ArrayManagerDe["ATTACK26"] = "Bubbles"; 
		ArrayManagerDe["ATTACK27"] = "Splash"; 
		ArrayManagerDe["ATTACK28"] = "Flapping Fins";
		ArrayManagerDe["ATTACK29"] = "Sonar"; 
		ArrayManagerDe["ATTACK30"] = "Water Ray"; 
		ArrayManagerDe["ATTACK31"] = "Hail"; 
		ArrayManagerDe["ATTACK32"] = "Sponge attack"; 
		ArrayManagerDe["ATTACK33"] = "Hydropulse"; 
		ArrayManagerDe["ATTACK34"] = "Water Jet"; 
		ArrayManagerDe["ATTACK35"] = "Ultrasound"; 
		ArrayManagerDe["ATTACK36"] = "Storm"; 
		ArrayManagerDe["ATTACK37"] = "HyperWater"; 
		ArrayManagerDe["ATTACK38"] = "Soul of Poseidon"; 
		ArrayManagerDe["ATTACK39"] = "Ultratrident"; 
		ArrayManagerDe["ATTACK40"] = "Typhoon"; 
		ArrayManagerDe["ATTACK41"] = "Seaquake"; 
		ArrayManagerDe["ATTACK42"] = "Neptune implosion"; 
		ArrayManagerDe["ATTACK43"] = "Immersion"; 
		ArrayManagerDe["ATTACK44"] = "Rain"; 
		ArrayManagerDe["ATTACK45"] = "Swim"; 
		ArrayManagerDe["ATTACK46"] = "Condensation";
		ArrayManagerDe["ATTACK47"] = "Hydrolysis"; 
		ArrayManagerDe["ATTACK48"] = "Wet";
		ArrayManagerDe["ATTACK49"] = "Humidify";
		ArrayManagerDe["ATTACK50"] = "Water Spin"; 
		ArrayManagerDe["ATTACK51"] = "Water Ground"; 
		ArrayManagerDe["ATTACK52"] = "Electric Spark"; 
		ArrayManagerDe["ATTACK53"] = "Electric punch"; 
		ArrayManagerDe["ATTACK54"] = "BioRay"; 
		ArrayManagerDe["ATTACK55"] = "Electric Wind"; 
		ArrayManagerDe["ATTACK56"] = "Electric kick"; 
		ArrayManagerDe["ATTACK57"] = "Spark Spin"; 
		ArrayManagerDe["ATTACK58"] = "Volt tackle"; 
		ArrayManagerDe["ATTACK59"] = "Electrovolt"; 
		ArrayManagerDe["ATTACK60"] = "Electrical Storm"; 
		ArrayManagerDe["ATTACK61"] = "Megathunder"; 
		ArrayManagerDe["ATTACK62"] = "Ray explosion"; 
		ArrayManagerDe["ATTACK63"] = "Zeus Thunderbolt"; 
		ArrayManagerDe["ATTACK64"] = "Thor Hammer"; 
		ArrayManagerDe["ATTACK65"] = "Electric Generator"; 
		ArrayManagerDe["ATTACK66"] = "Alternating Current"; 
		ArrayManagerDe["ATTACK67"] = "Recharge"; 
		ArrayManagerDe["ATTACK68"] = "Conductivity"; 
		ArrayManagerDe["ATTACK69"] = "Petal Attack"; 
		ArrayManagerDe["ATTACK70"] = "Leaf Attack"; 
		ArrayManagerDe["ATTACK71"] = "Razor Leaf"; 
		ArrayManagerDe["ATTACK72"] = "Seed Attack"; 
		ArrayManagerDe["ATTACK73"] = "Fast Spore"; 
		ArrayManagerDe["ATTACK74"] = "Ecoattack"; 
		ArrayManagerDe["ATTACK75"] = "Seed plasma"; 
		ArrayManagerDe["ATTACK76"] = "Leaf Ray"; 
		ArrayManagerDe["ATTACK77"] = "Green Storm"; 
		ArrayManagerDe["ATTACK78"] = "Fufluns Caos"; 
		ArrayManagerDe["ATTACK79"] = "Stun Spore"; 
		ArrayManagerDe["ATTACK80"] = "Sleep Powder"; 
		ArrayManagerDe["ATTACK81"] = "Green Soul"; 
		ArrayManagerDe["ATTACK82"] = "Wrath of gaia"; 
		ArrayManagerDe["ATTACK83"] = "Mother Earth"; 
		ArrayManagerDe["ATTACK84"] = "Gaia"; 
		ArrayManagerDe["ATTACK85"] = "Deep root"; 
		ArrayManagerDe["ATTACK86"] = "Photosynthesis"; 
		ArrayManagerDe["ATTACK87"] = "Spore Dance"; 
		ArrayManagerDe["ATTACK88"] = "Green Dance"; 
		ArrayManagerDe["ATTACK89"] = "Ice cube"; 
		ArrayManagerDe["ATTACK90"] = "Ice Kick"; 
		ArrayManagerDe["ATTACK91"] = "Cooler"; 
		ArrayManagerDe["ATTACK92"] = "Ice Picks"; 
		ArrayManagerDe["ATTACK93"] = "Polar Attack"; 
		ArrayManagerDe["ATTACK94"] = "Cold Spike"; 
		ArrayManagerDe["ATTACK95"] = "cold Punch"; 
		// ATTACK96 and ATTACK99 both read 'Freezer', so the shown name cannot tell the two attacks
		// apart.
		ArrayManagerDe["ATTACK96"] = "Freezer"; 
		ArrayManagerDe["ATTACK97"] = "Ice beam"; 
		ArrayManagerDe["ATTACK98"] = "Frozen Breath"; 
		ArrayManagerDe["ATTACK99"] = "Freezer"; 
		ArrayManagerDe["ATTACK100"] = "Ice storm"; 
		ArrayManagerDe["ATTACK101"] = "Cold Fury"; 
		ArrayManagerDe["ATTACK102"] = "Ultrafreezing"; 
		ArrayManagerDe["ATTACK103"] = "Hibernate"; 
		ArrayManagerDe["ATTACK104"] = "Cool"; 
		ArrayManagerDe["ATTACK105"] = "Winter"; 
		ArrayManagerDe["ATTACK106"] = "Glacier winter"; 
		ArrayManagerDe["ATTACK107"] = "Polar Circle"; 
		ArrayManagerDe["ATTACK108"] = "Nilfheim"; 
		ArrayManagerDe["ATTACK109"] = "Ground Punch"; 
		ArrayManagerDe["ATTACK110"] = "Bury"; 
		ArrayManagerDe["ATTACK111"] = "Sand Bomb"; 
		ArrayManagerDe["ATTACK112"] = "Ground Kick"; 
		ArrayManagerDe["ATTACK113"] = "Sandstorm"; 
		ArrayManagerDe["ATTACK114"] = "Cone Attack"; 
		ArrayManagerDe["ATTACK115"] = "Sand Ray"; 
		ArrayManagerDe["ATTACK116"] = "Mud Shot"; 
		ArrayManagerDe["ATTACK117"] = "Quicksand"; 
		ArrayManagerDe["ATTACK118"] = "Sand Shot"; 
		ArrayManagerDe["ATTACK119"] = "Ground Ray"; 
		ArrayManagerDe["ATTACK120"] = "Ground Bomb"; 
		ArrayManagerDe["ATTACK121"] = "Earthquake"; 
		ArrayManagerDe["ATTACK122"] = "Earth Glory"; 
		ArrayManagerDe["ATTACK123"] = "Sand blast"; 
		ArrayManagerDe["ATTACK124"] = "Jab Punch"; 
		ArrayManagerDe["ATTACK125"] = "Low kick"; 
		ArrayManagerDe["ATTACK126"] = "Cross Punch"; 
		ArrayManagerDe["ATTACK127"] = "Middle kick"; 
		ArrayManagerDe["ATTACK128"] = "Side kick"; 
		ArrayManagerDe["ATTACK129"] = "Uppercut"; 
		ArrayManagerDe["ATTACK130"] = "Arm Lock"; 
		ArrayManagerDe["ATTACK131"] = "High Kick"; 
		ArrayManagerDe["ATTACK132"] = "Head Lock"; 
		ArrayManagerDe["ATTACK133"] = "Hook"; 
		ArrayManagerDe["ATTACK134"] = "Front kick"; 
		ArrayManagerDe["ATTACK135"] = "Hook kick"; 
		ArrayManagerDe["ATTACK136"] = "Axe kick"; 
		ArrayManagerDe["ATTACK137"] = "Butterfly kick"; 
		ArrayManagerDe["ATTACK138"] = "Choke Hold"; 
		ArrayManagerDe["ATTACK139"] = "Ball Kick"; 
		ArrayManagerDe["ATTACK140"] = "Submission"; 
		ArrayManagerDe["ATTACK141"] = "Qi Focusion"; 
		ArrayManagerDe["ATTACK142"] = "Concentration"; 
		ArrayManagerDe["ATTACK143"] = "Training"; 
		ArrayManagerDe["ATTACK144"] = "Real Training"; 
		ArrayManagerDe["ATTACK145"] = "Biomechanic"; 
		ArrayManagerDe["ATTACK146"] = "Breeze"; 
		ArrayManagerDe["ATTACK147"] = "Cloud attack"; 
		ArrayManagerDe["ATTACK148"] = "Snort"; 
		ArrayManagerDe["ATTACK149"] = "Air"; 
		ArrayManagerDe["ATTACK150"] = "Wind"; 
		ArrayManagerDe["ATTACK151"] = "Wing attack"; 
		ArrayManagerDe["ATTACK152"] = "Air attack"; 
		ArrayManagerDe["ATTACK153"] = "Free fall"; 
		ArrayManagerDe["ATTACK154"] = "Blizzard"; 
		ArrayManagerDe["ATTACK155"] = "Sharp wind"; 
		ArrayManagerDe["ATTACK156"] = "Ultrawind"; 
		ArrayManagerDe["ATTACK157"] = "Vertical attack"; 
		// 'Storm' repeats the name of ATTACK36.
		ArrayManagerDe["ATTACK158"] = "Storm"; 
		ArrayManagerDe["ATTACK159"] = "Hurricane"; 
		ArrayManagerDe["ATTACK160"] = "Wrath of Eolo"; 
		ArrayManagerDe["ATTACK161"] = "Hawkeye"; 
		ArrayManagerDe["ATTACK162"] = "Spin"; 
		ArrayManagerDe["ATTACK163"] = "Flap"; 
		ArrayManagerDe["ATTACK164"] = "Glide"; 
		ArrayManagerDe["ATTACK165"] = "Bite"; 
		ArrayManagerDe["ATTACK166"] = "Cutter Leg"; 
		ArrayManagerDe["ATTACK167"] = "Allergy"; 
		ArrayManagerDe["ATTACK168"] = "Inject"; 
		ArrayManagerDe["ATTACK169"] = "Spider web"; 
		ArrayManagerDe["ATTACK170"] = "Cutter"; 
		ArrayManagerDe["ATTACK171"] = "Deep horn"; 
		ArrayManagerDe["ATTACK172"] = "Bug Bite"; 
		ArrayManagerDe["ATTACK173"] = "Ultra cut"; 
		ArrayManagerDe["ATTACK174"] = "Mega Bite"; 
		ArrayManagerDe["ATTACK175"] = "Hyper Bite"; 
		ArrayManagerDe["ATTACK176"] = "Cocoon"; 
		ArrayManagerDe["ATTACK177"] = "Suck"; 
		ArrayManagerDe["ATTACK178"] = "Rock dust"; 
		ArrayManagerDe["ATTACK179"] = "Stone Attack"; 
		ArrayManagerDe["ATTACK180"] = "BiRock"; 
		ArrayManagerDe["ATTACK181"] = "Rock Attack"; 
		ArrayManagerDe["ATTACK182"] = "Throws rocks"; 
		ArrayManagerDe["ATTACK183"] = "Rock pump"; 
		ArrayManagerDe["ATTACK184"] = "Turning Stone"; 
		ArrayManagerDe["ATTACK185"] = "Stone Edge"; 
		ArrayManagerDe["ATTACK186"] = "Rock explosion"; 
		ArrayManagerDe["ATTACK187"] = "Ultrarock"; 
		ArrayManagerDe["ATTACK188"] = "Rock slide"; 
		ArrayManagerDe["ATTACK189"] = "Implosion"; 
		ArrayManagerDe["ATTACK190"] = "Rock God"; 
		ArrayManagerDe["ATTACK191"] = "Diamond missile"; 
		ArrayManagerDe["ATTACK192"] = "Stonehenge"; 
		ArrayManagerDe["ATTACK193"] = "Fortress"; 
		ArrayManagerDe["ATTACK194"] = "Shadow"; 
		ArrayManagerDe["ATTACK195"] = "Quartz"; 
		ArrayManagerDe["ATTACK196"] = "Diamond"; 
		ArrayManagerDe["ATTACK197"] = "Granite"; 
		ArrayManagerDe["ATTACK198"] = "Marble"; 
		ArrayManagerDe["ATTACK199"] = "Thought"; 
		ArrayManagerDe["ATTACK200"] = "Brainwave"; 
		ArrayManagerDe["ATTACK201"] = "Invasive Thought"; 
		ArrayManagerDe["ATTACK202"] = "Telepathy"; 
		ArrayManagerDe["ATTACK203"] = "Psychic Attack"; 
		ArrayManagerDe["ATTACK204"] = "Physical Beam"; 
		ArrayManagerDe["ATTACK205"] = "Mental Pressure"; 
		ArrayManagerDe["ATTACK206"] = "Telekinesis"; 
		ArrayManagerDe["ATTACK207"] = "Mental fissure"; 
		ArrayManagerDe["ATTACK208"] = "Emotional Attack"; 
		ArrayManagerDe["ATTACK209"] = "Dark Thoughts"; 
		ArrayManagerDe["ATTACK210"] = "Vital Wave"; 
		ArrayManagerDe["ATTACK211"] = "Psychic Beam"; 
		ArrayManagerDe["ATTACK212"] = "Cerebral Parasite"; 
		ArrayManagerDe["ATTACK213"] = "Introinspection"; 
		ArrayManagerDe["ATTACK214"] = "Bad Energy"; 
		ArrayManagerDe["ATTACK215"] = "Teleportation"; 
		ArrayManagerDe["ATTACK216"] = "Peck"; 
		ArrayManagerDe["ATTACK217"] = "Lick"; 
		ArrayManagerDe["ATTACK218"] = "Saliva"; 
		ArrayManagerDe["ATTACK219"] = "Poison"; 
		ArrayManagerDe["ATTACK220"] = "Semilethal Dose"; 
		ArrayManagerDe["ATTACK221"] = "Paralyzing"; 
		ArrayManagerDe["ATTACK222"] = "Deadly poison"; 
		ArrayManagerDe["ATTACK223"] = "Lethal Dose"; 
		ArrayManagerDe["ATTACK224"] = "Toxic Beam"; 
		ArrayManagerDe["ATTACK225"] = "Neurotoxin"; 
		ArrayManagerDe["ATTACK226"] = "Rot"; 
		ArrayManagerDe["ATTACK227"] = "Arsenic"; 
		ArrayManagerDe["ATTACK228"] = "Cry"; 
		ArrayManagerDe["ATTACK229"] = "Shock"; 
		ArrayManagerDe["ATTACK230"] = "First Attack"; 
		ArrayManagerDe["ATTACK231"] = "Spin"; 
		ArrayManagerDe["ATTACK232"] = "Punch"; 
		ArrayManagerDe["ATTACK233"] = "Mixer"; 
		ArrayManagerDe["ATTACK234"] = "Somersault"; 
		ArrayManagerDe["ATTACK235"] = "Double Attack"; 
		ArrayManagerDe["ATTACK236"] = "Dual Shock"; 
		ArrayManagerDe["ATTACK237"] = "Tail whip"; 
		ArrayManagerDe["ATTACK238"] = "Catch enemy"; 
		ArrayManagerDe["ATTACK239"] = "Knee"; 
		ArrayManagerDe["ATTACK240"] = "Head injury"; 
		ArrayManagerDe["ATTACK241"] = "Invisible Attack"; 
		ArrayManagerDe["ATTACK242"] = "Military Attack"; 
		ArrayManagerDe["ATTACK243"] = "Spit Up"; 
		ArrayManagerDe["ATTACK244"] = "Head Attack"; 
		ArrayManagerDe["ATTACK245"] = "Kick"; 
		ArrayManagerDe["ATTACK246"] = "Fury"; 
		ArrayManagerDe["ATTACK247"] = "Hyper Shock"; 
		ArrayManagerDe["ATTACK248"] = "Elbow"; 
		ArrayManagerDe["ATTACK249"] = "Ultrashock"; 
		ArrayManagerDe["ATTACK250"] = "Serious Injury"; 
		ArrayManagerDe["ATTACK251"] = "Destruction Punch"; 
		ArrayManagerDe["ATTACK252"] = "UltraSpin"; 
		ArrayManagerDe["ATTACK253"] = "Guillotine"; 
		ArrayManagerDe["ATTACK254"] = "Instinct"; 
		ArrayManagerDe["ATTACK255"] = "Fervor"; 
		ArrayManagerDe["ATTACK256"] = "Honor"; 
		ArrayManagerDe["ATTACK257"] = "Enthusiasm"; 
		ArrayManagerDe["ATTACK258"] = "Camouflage"; 
		ArrayManagerDe["ATTACK259"] = "Lion Heart"; 
		ArrayManagerDe["ATTACK260"] = "Zig Zag"; 
		ArrayManagerDe["ATTACK261"] = "Tie"; 
		ArrayManagerDe["ATTACK262"] = "Short Circuit"; 
		ArrayManagerDe["ATTACK263"] = "Heavy Fist"; 
		ArrayManagerDe["ATTACK264"] = "Android Kick"; 
		ArrayManagerDe["ATTACK265"] = "Faint Voice"; 
		ArrayManagerDe["ATTACK266"] = "Automaton Blow"; 
		ArrayManagerDe["ATTACK267"] = "Spiritual Tear"; 
		ArrayManagerDe["ATTACK268"] = "Burst of Hooks"; 
		ArrayManagerDe["ATTACK269"] = "Robotized Block"; 
		ArrayManagerDe["ATTACK270"] = "Impartiality"; 
		ArrayManagerDe["ATTACK271"] = "Knock-down Mechanism"; 
		ArrayManagerDe["ATTACK272"] = "Vital Soul"; 
		ArrayManagerDe["ATTACK273"] = "Dark Bomb"; 
		ArrayManagerDe["ATTACK274"] = "Centralized Blow"; 
		ArrayManagerDe["ATTACK275"] = "Evil Cannon"; 
		ArrayManagerDe["ATTACK276"] = "Mysterious Shadow"; 
		ArrayManagerDe["ATTACK277"] = "Mechanic Whip"; 
		ArrayManagerDe["ATTACK278"] = "Manual Pressure"; 
		ArrayManagerDe["ATTACK279"] = "Terminal Silence"; 
		ArrayManagerDe["ATTACK280"] = "Armored Knee"; 
		ArrayManagerDe["ATTACK281"] = "Robotic Clap"; 
		ArrayManagerDe["ATTACK282"] = "Robotic Portrait"; 
		ArrayManagerDe["ATTACK283"] = "Darkness"; 
		ArrayManagerDe["ATTACK284"] = "Sweet Sparkle"; 
		ArrayManagerDe["ATTACK285"] = "Appearance"; 
		ArrayManagerDe["ATTACK286"] = "Automatic Punch"; 
		ArrayManagerDe["ATTACK287"] = "Ancestor"; 
		ArrayManagerDe["ATTACK288"] = "Android Explosion"; 
		ArrayManagerDe["ATTACK289"] = "Intergalactic Blow"; 
		ArrayManagerDe["ATTACK290"] = "Divine Spike"; 
		ArrayManagerDe["ATTACK291"] = "Meditation"; 
		ArrayManagerDe["ATTACK292"] = "Sincronization"; 
		ArrayManagerDe["ATTACK293"] = "Courage Sword"; 
		ArrayManagerDe["ATTACK294"] = "Connection"; 
		ArrayManagerDe["ATTACK295"] = "Seduction"; 
		ArrayManagerDe["ATTACK296"] = "Spell"; 
		ArrayManagerDe["ATTACK297"] = "Rigid Defense"; 
		ArrayManagerDe["ATTACK298"] = "Spare Part"; 
		ArrayManagerDe["ATTACK299"] = "Own"; 
		ArrayManagerDe["ATTACK300"] = "Invisible Fist"; 
		ArrayManagerDe["ATTACK301"] = "Pressure Point"; 
		ArrayManagerDe["ATTACK302"] = "Physical Scanner"; 
		ArrayManagerDe["ATTACK303"] = "Release Magic"; 
		ArrayManagerDe["ATTACK304"] = "Crushing"; 
		ArrayManagerDe["ATTACK305"] = "Heroic Attack"; 
		ArrayManagerDe["ATTACK306"] = "Perfect Spell"; 
		ArrayManagerDe["ATTACK307"] = "Press"; 
		ArrayManagerDe["ATTACK308"] = "Self-propelled"; 
		// ATTACK309's value ends in a space, so a comparison against 'Driving Force' without it
		// fails, and centred text shifts by one character.
		ArrayManagerDe["ATTACK309"] = "Driving Force "; 
		ArrayManagerDe["ATTACK310"] = "Mechanic Generator"; 
		ArrayManagerDe["ATTACK311"] = "Calibrate"; 
		ArrayManagerDe["ATTACK312"] = "Rust Storm"; 
		ArrayManagerDe["ATTACK313"] = "Steel Wall"; 
		ArrayManagerDe["ATTACK314"] = "Grease"; 
		ArrayManagerDe["ATTACK315"] = "Forge"; 
		ArrayManagerDe["ATTACK316"] = "Resistence"; 
		ArrayManagerDe["ATTACK317"] = "Centrifuge"; 
		ArrayManagerDe["ATTACK318"] = "Genetic Mutation"; 
		ArrayManagerDe["ATTACK319"] = "Bellyflop"; 
		ArrayManagerDe["ATTACK320"] = "Lead Weight"; 
		ArrayManagerDe["ATTACK321"] = "Mechanic Regeneration"; 
		ArrayManagerDe["ATTACK322"] = "Sonic Blow"; 
		ArrayManagerDe["ATTACK323"] = "Biotic Fist"; 
		ArrayManagerDe["ATTACK324"] = "Iron Rain"; 
		ArrayManagerDe["ATTACK325"] = "Iron Prickle"; 
		ArrayManagerDe["ATTACK326"] = "Nano Molecule"; 
		ArrayManagerDe["ATTACK327"] = "Steel Kick"; 
		ArrayManagerDe["ATTACK328"] = "Rusty Hook"; 
		ArrayManagerDe["ATTACK329"] = "Ingot"; 
		ArrayManagerDe["ATTACK330"] = "Sharp Razor"; 
		ArrayManagerDe["ATTACK331"] = "Molecular Reactor"; 
		ArrayManagerDe["ATTACK332"] = "Iron Whip"; 
		ArrayManagerDe["ATTACK333"] = "Biologic Blow"; 
		ArrayManagerDe["ATTACK334"] = "Organic Kick"; 
		ArrayManagerDe["ATTACK335"] = "Metallic Stones"; 
		ArrayManagerDe["ATTACK336"] = "Molecular Commutation"; 
		ArrayManagerDe["ATTACK337"] = "Rusty Pin"; 
		ArrayManagerDe["ATTACK338"] = "Metallic Barb"; 
		ArrayManagerDe["ATTACK339"] = "Dark Genome"; 
		ArrayManagerDe["ATTACK340"] = "Mechanic Implant"; 
		ArrayManagerDe["ATTACK341"] = "Crush"; 
		ArrayManagerDe["ATTACK342"] = "Molten Lead"; 
		ArrayManagerDe["ATTACK343"] = "Ultra Crash"; 
		ArrayManagerDe["ATTACK344"] = "Metallic Crash"; 
		ArrayManagerDe["ATTACK345"] = "Cellular Division"; 
		ArrayManagerDe["ATTACK346"] = "Steel Claw"; 
		ArrayManagerDe["ATTACK347"] = "Genetic Expression"; 
		ArrayManagerDe["ATTACK348"] = "Bioenergy"; 
		ArrayManagerDe["ATTACK349"] = "Titanium Clap"; 
		ArrayManagerDe["ATTACK350"] = "Bionic Arm"; 
		ArrayManagerDe["ATTACK351"] = "Cellular Explosion"; 
		ArrayManagerDe["ATTACK352"] = "Metabolic Punch"; 
		ArrayManagerDe["ATTACK353"] = "Extra Fist"; 
		ArrayManagerDe["ATTACK354"] = "Massive Implantation"; 
		ArrayManagerDe["ATTACK355"] = "Hyper Blow"; 
		ArrayManagerDe["ATTACK356"] = "Catalytic Bite"; 
		ArrayManagerDe["ATTACK357"] = "Punching Enzymes"; 
		ArrayManagerDe["ATTACK358"] = "Incendiary Nut"; 
		ArrayManagerDe["ATTACK359"] = "Bio-mass"; 
		ArrayManagerDe["ATTACK360"] = "High Flight"; 
		ArrayManagerDe["ATTACK361"] = "Marine Wave"; 
		ArrayManagerDe["ATTACK362"] = "Air Gust"; 
		ArrayManagerDe["ATTACK363"] = "Thorn Cloud"; 
		ArrayManagerDe["ATTACK364"] = "Detachment"; 
		ArrayManagerDe["ATTACK365"] = "Rock Rain"; 
		ArrayManagerDe["ATTACK366"] = "Toxic Substance"; 
		ArrayManagerDe["ATTACK367"] = "Fatal Dose"; 
		ArrayManagerDe["ATTACK368"] = "Toxic Explosion"; 
		ArrayManagerDe["ATTACK369"] = "Tainted Blow"; 
		ArrayManagerDe["ATTACK370"] = "Burst of Stings"; 
		ArrayManagerDe["ATTACK371"] = "Flutter"; 
		ArrayManagerDe["ATTACK372"] = "Whirlwind of Grubs"; 
		ArrayManagerDe["ATTACK373"] = "Wind Razors"; 
		ArrayManagerDe["ATTACK374"] = "Pure Air"; 
		ArrayManagerDe["ATTACK375"] = "Clap"; 
		ArrayManagerDe["ATTACK376"] = "Breathing"; 
		ArrayManagerDe["ATTACK377"] = "Igneous Block"; 
		ArrayManagerDe["ATTACK378"] = "Shifting Land"; 
		ArrayManagerDe["ATTACK379"] = "Blinding Sand"; 
		// ATTACK380 is the highest id; 'ATTACK381' is never set and reads back as null.
		ArrayManagerDe["ATTACK380"] = "Volcanic Wall"; 
		
		// OBJECT_DESCRIPTION ids match OBJECT_TITLE ids below; each description belongs to the
		// title with the same number.
		ArrayManagerDe["OBJECT_DESCRIPTION_1"] = "With this Ocarina you can hunt pets using the letters A, S and D.";
		// The ocarina descriptions grow by one letter per id: A, S, D, then F, H, J, K and L are
		// added in turn, so the description for id n lists n + 2 letters (id 4 lists six).
		ArrayManagerDe["OBJECT_DESCRIPTION_2"] = "With this Ocarina you can hunt pets using the letters A, S, D and F"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_3"] = "With this Ocarina you can hunt pets using the letters A,S,D,F and H."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_4"] = "With this Ocarina you can hunt pets using the letters A,S,D,F,H and J."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_5"] = "With this Ocarina you can hunt pets using the letters A,S,D,F,H,J and K."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_6"] = "With this Ocarina you can hunt pets using the letters A,S,D,F,H,J,K and L."; 
		// Cure potions 7..11 line up by id with OBJECT_TITLE_7..11, Frozen Potion through Asleep
		// Potion.
		ArrayManagerDe["OBJECT_DESCRIPTION_7"] = "This potion cures a Frozen pet."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_8"] = "This potion cures a Poisoned pet."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_9"] = "This potion cures a Paralyzed pet."; 
		// Descriptions 10, 11, 14 and 15 begin with a space, which stays in the displayed text.
		ArrayManagerDe["OBJECT_DESCRIPTION_10"] = " This potion cures a burnt pet."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_11"] = " This potion wakes up an asleep pet."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_12"] = "Life Gem relives a pet with all the PS and without a Condition."; 
		// The recovery amounts of the fruit descriptions 13..15 (30, 100, 200 PS) are literal text
		// and are not filled from any token.
		ArrayManagerDe["OBJECT_DESCRIPTION_13"] = "This fruit recovers 30 PS of a Pet."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_14"] = " This fruit recovers 100 PS of a Pet."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_15"] = " This fruit recovers 200 PS of a Pet."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_16"] = "This potion recovers all the PS of a Pet and cures all the conditions."; 
		// Ids 17..23 follow the stat messages Ataque+, Defensa+, Velocidad+, AtaqueSp+,
		// DefensaSp+, Salud+ and Hongo in the same order: attack, defense, speed, special attack,
		// special defense, health, level.
		ArrayManagerDe["OBJECT_DESCRIPTION_17"] = "This element increases a Pet’s attack in 1 point."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_18"] = "This element increases a Pet’s defense in 1 point."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_19"] = "This element increases a Pet’s speed in 1 point."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_20"] = "This element increases a Pet’s special attack in 1 point."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_21"] = "This element increases a Pet’s special defense in 1 point."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_22"] = "This element increases a Pet’s health in 1 point."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_23"] = "This element increases a Pet’s level in 1 point."; 
		// From 24 to 41 the descriptions are short names rather than sentences, mostly the same
		// text as the title with the same id.
		ArrayManagerDe["OBJECT_DESCRIPTION_24"] = "Afinity Sphere"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_25"] = "Afinity Sphere x3"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_26"] = "Afinity Sphere x5"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_27"] = "Cure Spher"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_28"] = "Evolution Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_29"] = "Ray Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_30"] = "Bramble Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_31"] = "Breeze Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_32"] = "Frozen Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_33"] = "Buried Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_34"] = "Kick Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_35"] = "Wind Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_36"] = "Poison Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_37"] = "UltraRock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_38"] = "Espiritual Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_39"] = "Golden Rock"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_40"] = "Chip"; 
		ArrayManagerDe["OBJECT_DESCRIPTION_41"] = "Larva Rock";
		// Ids 42..89 and 301 are assigned explicitly, so those keys exist in the table rather than
		// being missing.
		ArrayManagerDe["OBJECT_DESCRIPTION_42"] = "";
		// A lookup for ids 42..89 returns a zero-length string rather than null, so a reader that
		// only tests for null shows a blank description for them.
		ArrayManagerDe["OBJECT_DESCRIPTION_43"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_44"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_45"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_46"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_47"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_48"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_49"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_50"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_51"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_52"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_53"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_54"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_55"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_56"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_57"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_58"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_59"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_60"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_61"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_62"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_63"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_64"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_65"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_66"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_67"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_68"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_69"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_70"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_71"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_72"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_73"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_74"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_75"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_76"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_77"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_78"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_79"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_80"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_81"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_82"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_83"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_84"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_85"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_86"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_87"] = "";
		ArrayManagerDe["OBJECT_DESCRIPTION_88"] = "";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_89"] = "";
		
		// Groups of five steps per effect; the ascending or descending order of the percentages
		// differs between groups, so the id alone does not say the step size.
		ArrayManagerDe["OBJECT_DESCRIPTION_90"] = "Reductor Ataque";
		// The reductor groups come in fives: 90..94 attack, 95..99 special attack, 100..104
		// special defense, 105..109 defense, 110..114 speed. Apart from id 90, whose text has no
		// number, the n-th id of a group carries 10·n; 97 is third in 95..99 and reads 30.
		ArrayManagerDe["OBJECT_DESCRIPTION_91"] = "Reductor Ataque 20";
		ArrayManagerDe["OBJECT_DESCRIPTION_92"] = "Reductor Ataque 30";
		ArrayManagerDe["OBJECT_DESCRIPTION_93"] = "Reductor Ataque 40";
		ArrayManagerDe["OBJECT_DESCRIPTION_94"] = "Reductor Ataque 50";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_95"] = "Reductor Ataque Especial 10";
		ArrayManagerDe["OBJECT_DESCRIPTION_96"] = "Reductor Ataque Especial 20";
		ArrayManagerDe["OBJECT_DESCRIPTION_97"] = "Reductor Ataque Especial 30";
		ArrayManagerDe["OBJECT_DESCRIPTION_98"] = "Reductor Ataque Especial 40";
		ArrayManagerDe["OBJECT_DESCRIPTION_99"] = "Reductor Ataque Especial 50";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_100"] = "Reductor Defensa Especial 10";
		ArrayManagerDe["OBJECT_DESCRIPTION_101"] = "Reductor Defensa Especial 20";
		ArrayManagerDe["OBJECT_DESCRIPTION_102"] = "Reductor Defensa Especial 30";
		ArrayManagerDe["OBJECT_DESCRIPTION_103"] = "Reductor Defensa Especial 40";
		ArrayManagerDe["OBJECT_DESCRIPTION_104"] = "Reductor Defensa Especial 50";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_105"] = "Reductor Defensa 10";
		ArrayManagerDe["OBJECT_DESCRIPTION_106"] = "Reductor Defensa 20";
		ArrayManagerDe["OBJECT_DESCRIPTION_107"] = "Reductor Defensa 30";
		ArrayManagerDe["OBJECT_DESCRIPTION_108"] = "Reductor Defensa 40";
		ArrayManagerDe["OBJECT_DESCRIPTION_109"] = "Reductor Defensa 50";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_110"] = "Reductor Velocidad 10";
		ArrayManagerDe["OBJECT_DESCRIPTION_111"] = "Reductor Velocidad 20";
		ArrayManagerDe["OBJECT_DESCRIPTION_112"] = "Reductor Velocidad 30";
		ArrayManagerDe["OBJECT_DESCRIPTION_113"] = "Reductor Velocidad 40";
		ArrayManagerDe["OBJECT_DESCRIPTION_114"] = "Reductor Velocidad 50";
		
		// Ids 115..164 are status groups of five, and their direction varies: Congelar + at
		// 115..119 rises from 10% to 50%, while Congelar - at 120..124 falls from 50% to 10%, so
		// 120 means -50%, not -10%.
		ArrayManagerDe["OBJECT_DESCRIPTION_115"] = "Congelar + 10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_116"] = "Congelar + 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_117"] = "Congelar + 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_118"] = "Congelar + 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_119"] = "Congelar + 50%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_120"] = "Congelar - 50%";
		ArrayManagerDe["OBJECT_DESCRIPTION_121"] = "Congelar - 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_122"] = "Congelar - 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_123"] = "Congelar - 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_124"] = "Congelar - 10%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_125"] = "Dormir + 10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_126"] = "Dormir + 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_127"] = "Dormir + 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_128"] = "Dormir + 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_129"] = "Dormir + 50%";
		
		// Envenenar + runs downward: 130 is +50% and 134 is +10%, the reverse of the Dormir +
		// group before it.
		ArrayManagerDe["OBJECT_DESCRIPTION_130"] = "Envenenar + 50%";
		ArrayManagerDe["OBJECT_DESCRIPTION_131"] = "Envenenar + 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_132"] = "Envenenar + 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_133"] = "Envenenar + 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_134"] = "Envenenar + 10%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_135"] = "Paralizar + 10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_136"] = "Paralizar + 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_137"] = "Paralizar + 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_138"] = "Paralizar + 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_139"] = "Paralizar + 50%";
		
		// Quemar + also runs downward, with 140 at +50% and 144 at +10%.
		ArrayManagerDe["OBJECT_DESCRIPTION_140"] = "Quemar + 50%";
		ArrayManagerDe["OBJECT_DESCRIPTION_141"] = "Quemar + 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_142"] = "Quemar + 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_143"] = "Quemar + 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_144"] = "Quemar + 10%";
		
		// Quemar - appears in two groups, 145..149 rising from -10% and 150..154 falling from
		// -50%, so ids 145 and 154 both read 'Quemar - 10%'.
		ArrayManagerDe["OBJECT_DESCRIPTION_145"] = "Quemar - 10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_146"] = "Quemar - 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_147"] = "Quemar - 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_148"] = "Quemar - 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_149"] = "Quemar - 50%";
		
		// Ids 150..154 hold the same values as 149..145 in reverse order.
		ArrayManagerDe["OBJECT_DESCRIPTION_150"] = "Quemar - 50%";
		ArrayManagerDe["OBJECT_DESCRIPTION_151"] = "Quemar - 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_152"] = "Quemar - 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_153"] = "Quemar - 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_154"] = "Quemar - 10%";
		
		// Envenenar - rises: 155 is -10% and 159 is -50%.
		ArrayManagerDe["OBJECT_DESCRIPTION_155"] = "Envenenar - 10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_156"] = "Envenenar - 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_157"] = "Envenenar - 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_158"] = "Envenenar - 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_159"] = "Envenenar - 50%";
		
		// Dormir - falls: 160 is -50% and 164 is -10%.
		ArrayManagerDe["OBJECT_DESCRIPTION_160"] = "Dormir - 50%";
		ArrayManagerDe["OBJECT_DESCRIPTION_161"] = "Dormir - 40%";
		ArrayManagerDe["OBJECT_DESCRIPTION_162"] = "Dormir - 30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_163"] = "Dormir - 20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_164"] = "Dormir - 10%";
		
		// From here the groups are four steps each (10–40%), one group per type: the raises first,
		// then the matching reductions from 233.
		ArrayManagerDe["OBJECT_DESCRIPTION_165"] = "Pote.AT. Normal  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_166"] = "Pote.AT. Normal  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_167"] = "Pote.AT. Normal  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_168"] = "Pote.AT. Normal  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_169"] = "Pote.AT. Fire  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_170"] = "Pote.AT. Fire  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_171"] = "Pote.AT. Fire  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_172"] = "Pote.AT. Fire  +40%";
	
		// With seventeen types of four steps each, a raise id is 165 + 4·(t−1) + (s−1) for type
		// number t in TYPES order and step s (1 = 10%); water is t = 3, so s = 2 gives 174, which
		// reads '+20%'.
		ArrayManagerDe["OBJECT_DESCRIPTION_173"] = "Pote.AT. Water  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_174"] = "Pote.AT. Water  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_175"] = "Pote.AT. Water  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_176"] = "Pote.AT. Water  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_177"] = "Pote.AT. Electric  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_178"] = "Pote.AT. Electric  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_179"] = "Pote.AT. Electric  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_180"] = "Pote.AT. Electric  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_181"] = "Pote.AT. Grass  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_182"] = "Pote.AT. Grass  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_183"] = "Pote.AT. Grass  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_184"] = "Pote.AT. Grass  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_185"] = "Pote.AT. Ice +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_186"] = "Pote.AT. Ice+20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_187"] = "Pote.AT. Ice +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_188"] = "Pote.AT. Ice +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_189"] = "Pote.AT. Ground +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_190"] = "Pote.AT. Ground +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_191"] = "Pote.AT. Ground +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_192"] = "Pote.AT. Ground +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_193"] = "Pote.AT. Fighting  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_194"] = "Pote.AT. Fighting  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_195"] = "Pote.AT. Fighting  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_196"] = "Pote.AT. Fighting  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_197"] = "Pote.AT. Air  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_198"] = "Pote.AT. Air  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_199"] = "Pote.AT. Air  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_200"] = "Pote.AT. Air  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_201"] = "Pote.AT. Bug  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_202"] = "Pote.AT. Bug  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_203"] = "Pote.AT. Bug  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_204"] = "Pote.AT. Bug  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_205"] = "Pote.AT. Rock  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_206"] = "Pote.AT. Rock  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_207"] = "Pote.AT. Rock  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_208"] = "Pote.AT. Rock  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_209"] = "Pote.AT. Psychic  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_210"] = "Pote.AT. Psychic  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_211"] = "Pote.AT. Psychic  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_212"] = "Pote.AT. Psychic  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_213"] = "Pote.AT. Poison  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_214"] = "Pote.AT. Poison  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_215"] = "Pote.AT. Poison  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_216"] = "Pote.AT. Poison  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_217"] = "Pote.AT. Bionic  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_218"] = "Pote.AT. Bionic  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_219"] = "Pote.AT. Bionic  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_220"] = "Pote.AT. Bionic  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_221"] = "Pote.AT. Robot  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_222"] = "Pote.AT. Robot  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_223"] = "Pote.AT. Robot  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_224"] = "Pote.AT. Robot  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_225"] = "Pote.AT. Metal  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_226"] = "Pote.AT. Metal  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_227"] = "Pote.AT. Metal  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_228"] = "Pote.AT. Metal  +40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_229"] = "Pote.AT. Espiritual  +10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_230"] = "Pote.AT. Espiritual  +20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_231"] = "Pote.AT. Espiritual  +30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_232"] = "Pote.AT. Espiritual  +40%";
		
		// Each reduction sits 68 ids after the matching raise: 233 = 165 + 68 for the first Normal
		// step, and water +20% at 174 pairs with water -20% at 242.
		ArrayManagerDe["OBJECT_DESCRIPTION_233"] = "Pote.AT. Normal  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_234"] = "Pote.AT. Normal  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_235"] = "Pote.AT. Normal  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_236"] = "Pote.AT. Normal  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_237"] = "Pote.AT. Fire  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_238"] = "Pote.AT. Fire  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_239"] = "Pote.AT. Fire  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_240"] = "Pote.AT. Fire  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_241"] = "Pote.AT. Water  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_242"] = "Pote.AT. Water  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_243"] = "Pote.AT. Water  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_244"] = "Pote.AT. Water  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_245"] = "Pote.AT. Electric  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_246"] = "Pote.AT. Electric  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_247"] = "Pote.AT. Electric  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_248"] = "Pote.AT. Electric  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_249"] = "Pote.AT. Grass  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_250"] = "Pote.AT. Grass  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_251"] = "Pote.AT. Grass  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_252"] = "Pote.AT. Grass  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_253"] = "Pote.AT. Ice  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_254"] = "Pote.AT. Ice  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_255"] = "Pote.AT. Ice  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_256"] = "Pote.AT. Ice  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_257"] = "Pote.AT. Ground -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_258"] = "Pote.AT. Ground -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_259"] = "Pote.AT. Ground -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_260"] = "Pote.AT. Ground -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_261"] = "Pote.AT. Fighting  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_262"] = "Pote.AT. Fighting  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_263"] = "Pote.AT. Fighting  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_264"] = "Pote.AT. Fighting  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_265"] = "Pote.AT. Air  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_266"] = "Pote.AT. Air  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_267"] = "Pote.AT. Air  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_268"] = "Pote.AT. Air  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_269"] = "Pote.AT. Bug  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_270"] = "Pote.AT. Bug  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_271"] = "Pote.AT. Bug  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_272"] = "Pote.AT. Bug  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_273"] = "Pote.AT. Rock  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_274"] = "Pote.AT. Rock  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_275"] = "Pote.AT. Rock  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_276"] = "Pote.AT. Rock  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_277"] = "Pote.AT. Psychic  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_278"] = "Pote.AT. Psychic  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_279"] = "Pote.AT. Psychic  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_280"] = "Pote.AT. Psychic  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_281"] = "Pote.AT. Poison  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_282"] = "Pote.AT. Poison  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_283"] = "Pote.AT. Poison  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_284"] = "Pote.AT. Poison  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_285"] = "Pote.AT. Bionic  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_286"] = "Pote.AT. Bionic  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_287"] = "Pote.AT. Bionic  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_288"] = "Pote.AT. Bionic  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_289"] = "Pote.AT. Robot  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_290"] = "Pote.AT. Robot  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_291"] = "Pote.AT. Robot  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_292"] = "Pote.AT. Robot  -40%";
		
		ArrayManagerDe["OBJECT_DESCRIPTION_293"] = "Pote.AT. Metal  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_294"] = "Pote.AT. Metal  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_295"] = "Pote.AT. Metal  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_296"] = "Pote.AT. Metal  -40%";
		
		// The spiritual type, t = 17, closes the reductions: 165 + 4·16 + 68 = 297 for its -10%
		// step.
		ArrayManagerDe["OBJECT_DESCRIPTION_297"] = "Pote.AT. Espiritual  -10%";
		ArrayManagerDe["OBJECT_DESCRIPTION_298"] = "Pote.AT. Espiritual  -20%";
		ArrayManagerDe["OBJECT_DESCRIPTION_299"] = "Pote.AT. Espiritual  -30%";
		ArrayManagerDe["OBJECT_DESCRIPTION_300"] = "Pote.AT. Espiritual  -40%";
		
		// Id 301 is another zero-length entry, between the boost groups and the named items.
		ArrayManagerDe["OBJECT_DESCRIPTION_301"] = "";
		// Description 302 holds the same word as OBJECT_TITLE_302.
		ArrayManagerDe["OBJECT_DESCRIPTION_302"] = "Drums";
		// 303..322 describe creatures, matched to the names at OBJECT_TITLE_303..322.
		ArrayManagerDe["OBJECT_DESCRIPTION_303"] = "Fire + Water Pet with 4 Stages."; 
		// Descriptions 303..314 state two types and a stage count; 315..322 are free sentences
		// instead.
		ArrayManagerDe["OBJECT_DESCRIPTION_304"] = "Fire + Rock Terapet with 4 Stages."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_305"] = "Ice + Psychic Terapet with 4 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_306"] = "Bug + Electric Terapet with 4 Stages."; 
		ArrayManagerDe["OBJECT_DESCRIPTION_307"] = "Ice + Normal Terapet with 2 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_308"] = "Fire + Fighting Terapet with 3 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_309"] = "Electric + Psychic Terapet with 3 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_310"] = "Robot + Poison Terapet with 2 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_311"] = "Grass + Rock Terapet with 4 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_312"] = "Water + Psychic Terapet with 3 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_313"] = "Psychic + Grass Terapet with 3 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_314"] = "Robot + Water Terapet with 3 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_315"] = "A Terapet very strong with 4 evolutions of the type Fire-Rock.";
		ArrayManagerDe["OBJECT_DESCRIPTION_316"] = "The unique Terapet that be Double Espiritual pet, very powerful Terapet.";
		ArrayManagerDe["OBJECT_DESCRIPTION_317"] = "A very strange Terapet of Bionic - Robot types.";
		ArrayManagerDe["OBJECT_DESCRIPTION_318"] = "An  Espiritual -Psychic Terapet with 3 Stages.";
		ArrayManagerDe["OBJECT_DESCRIPTION_319"] = "A Robotic Electric Terapet that have a radio in the back.";
		ArrayManagerDe["OBJECT_DESCRIPTION_320"] = "A very strong Terapet of Fire - Metal category.";
		ArrayManagerDe["OBJECT_DESCRIPTION_321"] = "Although is still in the egg, it will be one of the strongest Terapets.";
		ArrayManagerDe["OBJECT_DESCRIPTION_322"] = "A Terapet with very powerful electric atacks!";
			
		// OBJECT_TITLE 1..322 are assigned once each; the egg entries continue at 703..707 with no
		// keys in between.
		ArrayManagerDe["OBJECT_TITLE_1"] = "Amateur Ocarina"; 
		// Ocarina titles 1..6 alternate tiers: odd ids are plain and even ids are Vip, across
		// three levels (Amateur, Intermediate, Expert).
		ArrayManagerDe["OBJECT_TITLE_2"] = "Vip Amateur Ocarina"; 
		ArrayManagerDe["OBJECT_TITLE_3"] = "Intermediate Ocarina"; 
		ArrayManagerDe["OBJECT_TITLE_4"] = "Vip Intermediate Ocarina"; 
		ArrayManagerDe["OBJECT_TITLE_5"] = "Expert Ocarina"; 
		ArrayManagerDe["OBJECT_TITLE_6"] = "Vip Expert Ocarina"; 
		ArrayManagerDe["OBJECT_TITLE_7"] = "Frozen Potion";
		ArrayManagerDe["OBJECT_TITLE_8"] = "Poisoned Potion"; 
		ArrayManagerDe["OBJECT_TITLE_9"] = "Paralysed Potion"; 
		ArrayManagerDe["OBJECT_TITLE_10"] = "Burnt Potion"; 
		ArrayManagerDe["OBJECT_TITLE_11"] = "Asleep Potion"; 
		ArrayManagerDe["OBJECT_TITLE_12"] = "Life Gem"; 
		ArrayManagerDe["OBJECT_TITLE_13"] = "Cherry"; 
		ArrayManagerDe["OBJECT_TITLE_14"] = "Banana"; 
		ArrayManagerDe["OBJECT_TITLE_15"] = "Watermelon"; 
		ArrayManagerDe["OBJECT_TITLE_16"] = "Start Potion"; 
		// Titles 17..22 end in '+' like the message keys Ataque+ and the rest, but here the '+' is
		// in the value; the key is always OBJECT_TITLE_n.
		ArrayManagerDe["OBJECT_TITLE_17"] = "Attack+"; 
		ArrayManagerDe["OBJECT_TITLE_18"] = "Defense+"; 
		ArrayManagerDe["OBJECT_TITLE_19"] = "Speed+"; 
		ArrayManagerDe["OBJECT_TITLE_20"] = "Sp Attack+"; 
		ArrayManagerDe["OBJECT_TITLE_21"] = "Sp Defense+"; 
		ArrayManagerDe["OBJECT_TITLE_22"] = "Health+"; 
		// Fungus at 23 matches the 'Hongo' message only by meaning; no entry in the table links
		// the two keys.
		ArrayManagerDe["OBJECT_TITLE_23"] = "Fungus"; 
		ArrayManagerDe["OBJECT_TITLE_24"] = "Affinity Sphere"; 
		ArrayManagerDe["OBJECT_TITLE_25"] = "Affinity Sphere x3"; 
		ArrayManagerDe["OBJECT_TITLE_26"] = "Affinity Sphere x5"; 
		ArrayManagerDe["OBJECT_TITLE_27"] = "Healing Sphere"; 
		ArrayManagerDe["OBJECT_TITLE_28"] = "Volcanic Rock"; 
		ArrayManagerDe["OBJECT_TITLE_29"] = "Ray Rock"; 
		ArrayManagerDe["OBJECT_TITLE_30"] = "Bramble Rock"; 
		ArrayManagerDe["OBJECT_TITLE_31"] = "Breeze Rock"; 
		ArrayManagerDe["OBJECT_TITLE_32"] = "Frozen Rock"; 
		ArrayManagerDe["OBJECT_TITLE_33"] = "Buried Rock"; 
		ArrayManagerDe["OBJECT_TITLE_34"] = "Kick Rock"; 
		ArrayManagerDe["OBJECT_TITLE_35"] = "Wind Rock"; 
		ArrayManagerDe["OBJECT_TITLE_36"] = "Poison Rock";
		ArrayManagerDe["OBJECT_TITLE_37"] = "UltraRock"; 
		ArrayManagerDe["OBJECT_TITLE_38"] = "Spiritual Rock"; 
		ArrayManagerDe["OBJECT_TITLE_39"] = "Golden Rock"; 
		ArrayManagerDe["OBJECT_TITLE_40"] = "Chip"; 
		ArrayManagerDe["OBJECT_TITLE_41"] = "Larva Rock";
		// Titles 42..89 are named equipment whose descriptions are all zero-length, so only the
		// title gives any text for them.
		ArrayManagerDe["OBJECT_TITLE_42"] = "Sharp Ring";
		ArrayManagerDe["OBJECT_TITLE_43"] = "Stone Walking Stick"; 
		ArrayManagerDe["OBJECT_TITLE_44"] = "Majestic Hat"; 
		ArrayManagerDe["OBJECT_TITLE_45"] = "Dark Ball"; 
		ArrayManagerDe["OBJECT_TITLE_46"] = "Bracelet of Power"; 
		ArrayManagerDe["OBJECT_TITLE_47"] = "Magic Scale"; 
		ArrayManagerDe["OBJECT_TITLE_48"] = "Hybrid Ring"; 
		ArrayManagerDe["OBJECT_TITLE_49"] = "Old Ball"; 
		ArrayManagerDe["OBJECT_TITLE_50"] = "Shiny Ball"; 
		ArrayManagerDe["OBJECT_TITLE_51"] = "Magic Walking Stick"; 
		ArrayManagerDe["OBJECT_TITLE_52"] = "Glove of Power"; 
		ArrayManagerDe["OBJECT_TITLE_53"] = "Rusty Dagger"; 
		ArrayManagerDe["OBJECT_TITLE_54"] = "Energy Dart"; 
		ArrayManagerDe["OBJECT_TITLE_55"] = "Bronze Sickle"; 
		ArrayManagerDe["OBJECT_TITLE_56"] = "Double Saber"; 
		ArrayManagerDe["OBJECT_TITLE_57"] = "Eternal Large Sword"; 
		ArrayManagerDe["OBJECT_TITLE_58"] = "Long Lance"; 
		ArrayManagerDe["OBJECT_TITLE_59"] = "Royal Dagger"; 
		ArrayManagerDe["OBJECT_TITLE_60"] = "Golden Sickle"; 
		ArrayManagerDe["OBJECT_TITLE_61"] = "Cursed Sword"; 
		ArrayManagerDe["OBJECT_TITLE_62"] = "Bewitched Armor"; 
		ArrayManagerDe["OBJECT_TITLE_63"] = "Shiny Breastplate"; 
		ArrayManagerDe["OBJECT_TITLE_64"] = "Luminous Shield"; 
		ArrayManagerDe["OBJECT_TITLE_65"] = "Strange Glove"; 
		ArrayManagerDe["OBJECT_TITLE_66"] = "Old Armor"; 
		ArrayManagerDe["OBJECT_TITLE_67"] = "Old Shield"; 
		ArrayManagerDe["OBJECT_TITLE_68"] = "Leather Belt"; 
		ArrayManagerDe["OBJECT_TITLE_69"] = "Holy Gauntlet"; 
		ArrayManagerDe["OBJECT_TITLE_70"] = "Protective Cape"; 
		ArrayManagerDe["OBJECT_TITLE_71"] = "Guarding Cloak"; 
		ArrayManagerDe["OBJECT_TITLE_72"] = "Coat of Mail"; 
		ArrayManagerDe["OBJECT_TITLE_73"] = "Magic Mirror"; 
		ArrayManagerDe["OBJECT_TITLE_74"] = "Golden Cape"; 
		ArrayManagerDe["OBJECT_TITLE_75"] = "Protective Sphere"; 
		ArrayManagerDe["OBJECT_TITLE_76"] = "Mystic Shield"; 
		ArrayManagerDe["OBJECT_TITLE_77"] = "Magnificent Cloak"; 
		ArrayManagerDe["OBJECT_TITLE_78"] = "Armored Sphere"; 
		ArrayManagerDe["OBJECT_TITLE_79"] = "Divine Cape"; 
		ArrayManagerDe["OBJECT_TITLE_80"] = "Terason Cloud"; 
		ArrayManagerDe["OBJECT_TITLE_81"] = "Light Boot"; 
		ArrayManagerDe["OBJECT_TITLE_82"] = "Dragon Footstep"; 
		ArrayManagerDe["OBJECT_TITLE_83"] = "Ice Crown"; 
		ArrayManagerDe["OBJECT_TITLE_84"] = "Swift Scale"; 
		ArrayManagerDe["OBJECT_TITLE_85"] = "Temporary Ring"; 
		ArrayManagerDe["OBJECT_TITLE_86"] = "Silver Needle"; 
		ArrayManagerDe["OBJECT_TITLE_87"] = "Sphere of Sparks"; 
		ArrayManagerDe["OBJECT_TITLE_88"] = "Mystic Boot"; 
		ArrayManagerDe["OBJECT_TITLE_89"] = "Bewitched Ash"; 
		// From 90 on, the titles name the items whose effects the descriptions give; title 97
		// 'Pyramid of Light' pairs with description 97 'Reductor Ataque Especial 30'.
		ArrayManagerDe["OBJECT_TITLE_90"] = "Rigid Chains"; 
		ArrayManagerDe["OBJECT_TITLE_91"] = "Sollow Medallion"; 
		ArrayManagerDe["OBJECT_TITLE_92"] = "Mechanical Clamp"; 
		ArrayManagerDe["OBJECT_TITLE_93"] = "Blinding Light"; 
		ArrayManagerDe["OBJECT_TITLE_94"] = "Dark Star"; 
		ArrayManagerDe["OBJECT_TITLE_95"] = "Steel Tear"; 
		ArrayManagerDe["OBJECT_TITLE_96"] = "Frozen Note"; 
		ArrayManagerDe["OBJECT_TITLE_97"] = "Pyramid of Light"; 
		ArrayManagerDe["OBJECT_TITLE_98"] = "Volcanic Ring"; 
		ArrayManagerDe["OBJECT_TITLE_99"] = "Sun Wheel"; 
		ArrayManagerDe["OBJECT_TITLE_100"] = "Toxic Jewel"; 
		ArrayManagerDe["OBJECT_TITLE_101"] = "Electric Branch"; 
		ArrayManagerDe["OBJECT_TITLE_102"] = "Lyric Flower"; 
		ArrayManagerDe["OBJECT_TITLE_103"] = "Stone Belt"; 
		ArrayManagerDe["OBJECT_TITLE_104"] = "Moon Harp"; 
		ArrayManagerDe["OBJECT_TITLE_105"] = "Tera Ruin"; 
		ArrayManagerDe["OBJECT_TITLE_106"] = "Sonic Spinning Top"; 
		ArrayManagerDe["OBJECT_TITLE_107"] = "Wounded Leaf"; 
		ArrayManagerDe["OBJECT_TITLE_108"] = "Glass Plate"; 
		ArrayManagerDe["OBJECT_TITLE_109"] = "Cursed Glass"; 
		ArrayManagerDe["OBJECT_TITLE_110"] = "Light Strip"; 
		ArrayManagerDe["OBJECT_TITLE_111"] = "Enlightened Disc"; 
		ArrayManagerDe["OBJECT_TITLE_112"] = "Cracked Wheel"; 
		ArrayManagerDe["OBJECT_TITLE_113"] = "Evil Mole"; 
		ArrayManagerDe["OBJECT_TITLE_114"] = "Old watch"; 
		ArrayManagerDe["OBJECT_TITLE_115"] = "Ice Bucket"; 
		ArrayManagerDe["OBJECT_TITLE_116"] = "Snow Bomb";
		ArrayManagerDe["OBJECT_TITLE_117"] = "Frozen Water";
		// The value ends in two spaces, which stay in the displayed name and in any string
		// comparison.
		ArrayManagerDe["OBJECT_TITLE_118"] = "Double Stalactite  "; 
		ArrayManagerDe["OBJECT_TITLE_119"] = "Refrigerating Bucket"; 
		ArrayManagerDe["OBJECT_TITLE_120"] = "Heat Ring"; 
		ArrayManagerDe["OBJECT_TITLE_121"] = "Circle of Candles"; 
		ArrayManagerDe["OBJECT_TITLE_122"] = "Thermal Sphere"; 
		ArrayManagerDe["OBJECT_TITLE_123"] = "Thermal Cane"; 
		ArrayManagerDe["OBJECT_TITLE_124"] = "Burning Water";
		ArrayManagerDe["OBJECT_TITLE_125"] = "Hypnotic Bucket"; 
		ArrayManagerDe["OBJECT_TITLE_126"] = "Blinding Dust";
		ArrayManagerDe["OBJECT_TITLE_127"] = "Relaxing Box";
		ArrayManagerDe["OBJECT_TITLE_128"] = "Sleep Diamond";
		ArrayManagerDe["OBJECT_TITLE_129"] = "Silence Horn";
		ArrayManagerDe["OBJECT_TITLE_130"] = "Toxic Tongue";
		ArrayManagerDe["OBJECT_TITLE_131"] = "Bitter Fruit";
		ArrayManagerDe["OBJECT_TITLE_132"] = "Lethal Thorn";
		ArrayManagerDe["OBJECT_TITLE_133"] = "Poisonous Dust";
		ArrayManagerDe["OBJECT_TITLE_134"] = "Noxious Dart";
		ArrayManagerDe["OBJECT_TITLE_135"] = "Mental Button";
		ArrayManagerDe["OBJECT_TITLE_136"] = "Temporary Bracelet";
		ArrayManagerDe["OBJECT_TITLE_137"] = "Blocking Net";
		ArrayManagerDe["OBJECT_TITLE_138"] = "Paralyzing Necklace";
		ArrayManagerDe["OBJECT_TITLE_139"] = "Reducing Ring";
		ArrayManagerDe["OBJECT_TITLE_140"] = "Lava Diamond";
		ArrayManagerDe["OBJECT_TITLE_141"] = "Fossilized Flame";
		ArrayManagerDe["OBJECT_TITLE_142"] = "Cord of Fire";
		ArrayManagerDe["OBJECT_TITLE_143"] = "Dragon Embers";
		ArrayManagerDe["OBJECT_TITLE_144"] = "Burning Ruby";
		ArrayManagerDe["OBJECT_TITLE_145"] = "Water Jewel";
		ArrayManagerDe["OBJECT_TITLE_146"] = "Miraculous Trunk";
		ArrayManagerDe["OBJECT_TITLE_147"] = "Divine Bugle";
		ArrayManagerDe["OBJECT_TITLE_148"] = "Water Dart";
		ArrayManagerDe["OBJECT_TITLE_149"] = "Thorn Conch";
		ArrayManagerDe["OBJECT_TITLE_150"] = "Gold Figure";
		ArrayManagerDe["OBJECT_TITLE_151"] = "Luminous Crown";
		ArrayManagerDe["OBJECT_TITLE_152"] = "Crystalline Bell";
		ArrayManagerDe["OBJECT_TITLE_153"] = "Shell Necklace";
		ArrayManagerDe["OBJECT_TITLE_154"] = "Bitter Flower";
		ArrayManagerDe["OBJECT_TITLE_155"] = "Light Petal";
		ArrayManagerDe["OBJECT_TITLE_156"] = "Isolation Sphere";
		ArrayManagerDe["OBJECT_TITLE_157"] = "Mystic Vitamin";
		ArrayManagerDe["OBJECT_TITLE_158"] = "Miraculous Berry";
		ArrayManagerDe["OBJECT_TITLE_159"] = "Holy Vaccine";
		ArrayManagerDe["OBJECT_TITLE_160"] = "Yawn Remover";
		ArrayManagerDe["OBJECT_TITLE_161"] = "Leather Dream Hunter";
		ArrayManagerDe["OBJECT_TITLE_162"] = "Old Alarm Clock";
		ArrayManagerDe["OBJECT_TITLE_163"] = "Dream Box";
		ArrayManagerDe["OBJECT_TITLE_164"] = "Radiant Whistle";
		// Title 165 'Bronze Arrow' pairs with description 165 'Pote.AT. Normal +10%'; the arrows
		// 165..168 follow the four steps of the Normal boost.
		ArrayManagerDe["OBJECT_TITLE_165"] = "Bronze Arrow";
		ArrayManagerDe["OBJECT_TITLE_166"] = "Silver Arrow";
		ArrayManagerDe["OBJECT_TITLE_167"] = "Gold Arrow";
		ArrayManagerDe["OBJECT_TITLE_168"] = "Light Arrow";
		ArrayManagerDe["OBJECT_TITLE_169"] = "Mythical Torch";
		ArrayManagerDe["OBJECT_TITLE_170"] = "Plasma Torch";
		ArrayManagerDe["OBJECT_TITLE_171"] = "Mechanical Torch";
		ArrayManagerDe["OBJECT_TITLE_172"] = "Volcanic Torch";
		ArrayManagerDe["OBJECT_TITLE_173"] = "Cold Drop";
		ArrayManagerDe["OBJECT_TITLE_174"] = "Water Drop";
		ArrayManagerDe["OBJECT_TITLE_175"] = "Dewdrop";
		ArrayManagerDe["OBJECT_TITLE_176"] = "Rain Drop";
		ArrayManagerDe["OBJECT_TITLE_177"] = "Moon Ray";
		ArrayManagerDe["OBJECT_TITLE_178"] = "Sun Ray";
		ArrayManagerDe["OBJECT_TITLE_179"] = "Electrostatic Ray";
		ArrayManagerDe["OBJECT_TITLE_180"] = "Ion Ray";
		ArrayManagerDe["OBJECT_TITLE_181"] = "Life Seed";
		ArrayManagerDe["OBJECT_TITLE_182"] = "Exotic Seed";
		ArrayManagerDe["OBJECT_TITLE_183"] = "Moon Seed";
		ArrayManagerDe["OBJECT_TITLE_184"] = "Sun Seed";
		ArrayManagerDe["OBJECT_TITLE_185"] = "Ancient Flake";
		ArrayManagerDe["OBJECT_TITLE_186"] = "Wood Flake";
		ArrayManagerDe["OBJECT_TITLE_187"] = "Metal Flake";
		ArrayManagerDe["OBJECT_TITLE_188"] = "Sapphire Flake";
		ArrayManagerDe["OBJECT_TITLE_189"] = "Dark Soil";
		ArrayManagerDe["OBJECT_TITLE_190"] = "Diamond Soil";
		ArrayManagerDe["OBJECT_TITLE_191"] = "Metal Soil";
		ArrayManagerDe["OBJECT_TITLE_192"] = "Radiant Soil";
		ArrayManagerDe["OBJECT_TITLE_193"] = "Leather Mitts";
		ArrayManagerDe["OBJECT_TITLE_194"] = "Cube Mitts";
		ArrayManagerDe["OBJECT_TITLE_195"] = "Metal Mitts";
		ArrayManagerDe["OBJECT_TITLE_196"] = "Supreme Mitts";
		ArrayManagerDe["OBJECT_TITLE_197"] = "Sand Feather";
		ArrayManagerDe["OBJECT_TITLE_198"] = "Lead Feather";
		ArrayManagerDe["OBJECT_TITLE_199"] = "Holy Feather";
		ArrayManagerDe["OBJECT_TITLE_200"] = "Miraculous Feather";
		ArrayManagerDe["OBJECT_TITLE_201"] = "Slender Sting";
		ArrayManagerDe["OBJECT_TITLE_202"] = "Sharp Sting";
		ArrayManagerDe["OBJECT_TITLE_203"] = "Mystic Sting";
		ArrayManagerDe["OBJECT_TITLE_204"] = "Golden Sting";
		ArrayManagerDe["OBJECT_TITLE_205"] = "Glorious Gem";
		ArrayManagerDe["OBJECT_TITLE_206"] = "Prodigious Gem";
		// Holds the same text as OBJECT_TITLE_205, so two ids show the same name.
		ArrayManagerDe["OBJECT_TITLE_207"] = "Glorious Gem";
		ArrayManagerDe["OBJECT_TITLE_208"] = "Hexagonal Gem";
		ArrayManagerDe["OBJECT_TITLE_209"] = "Mechanical Pendulum";
		ArrayManagerDe["OBJECT_TITLE_210"] = "Ivory Pendulum";
		ArrayManagerDe["OBJECT_TITLE_211"] = "Shiny Pendulum";
		ArrayManagerDe["OBJECT_TITLE_212"] = "Dark Pendulum";
		ArrayManagerDe["OBJECT_TITLE_213"] = "Sky-Blue Tusk";
		ArrayManagerDe["OBJECT_TITLE_214"] = "Poisonous Tusk";
		ArrayManagerDe["OBJECT_TITLE_215"] = "Stone Tusk";
		ArrayManagerDe["OBJECT_TITLE_216"] = "Royal Tusk";
		ArrayManagerDe["OBJECT_TITLE_217"] = "Prehistoric Nut";
		ArrayManagerDe["OBJECT_TITLE_218"] = "Diamond Nut";
		ArrayManagerDe["OBJECT_TITLE_219"] = "Dusty Nut";
		ArrayManagerDe["OBJECT_TITLE_220"] = "Hybrid Nut";
		ArrayManagerDe["OBJECT_TITLE_221"] = "Rusty Gear Assembly";
		ArrayManagerDe["OBJECT_TITLE_222"] = "Simple Gear Assembly";
		ArrayManagerDe["OBJECT_TITLE_223"] = "Double Gear Assembly";
		ArrayManagerDe["OBJECT_TITLE_224"] = "Triple Gear Assembly";
		ArrayManagerDe["OBJECT_TITLE_225"] = "Holographic Plate";
		ArrayManagerDe["OBJECT_TITLE_226"] = "Armored Plate";
		ArrayManagerDe["OBJECT_TITLE_227"] = "Enchanted Plate";
		ArrayManagerDe["OBJECT_TITLE_228"] = "Magnetic Plate";
		ArrayManagerDe["OBJECT_TITLE_229"] = "Spiritual Pearl";
		ArrayManagerDe["OBJECT_TITLE_230"] = "Space Pearl";
		ArrayManagerDe["OBJECT_TITLE_231"] = "Glass Pearl";
		ArrayManagerDe["OBJECT_TITLE_232"] = "Mysterious Pearl";
		ArrayManagerDe["OBJECT_TITLE_233"] = "Arcane Earring";
		ArrayManagerDe["OBJECT_TITLE_234"] = "Bone Earring";
		ArrayManagerDe["OBJECT_TITLE_235"] = "Spiral Earring";
		ArrayManagerDe["OBJECT_TITLE_236"] = "Ancient Earring";
		ArrayManagerDe["OBJECT_TITLE_237"] = "Dark Glass";
		ArrayManagerDe["OBJECT_TITLE_238"] = "Sapphire Glass";
		ArrayManagerDe["OBJECT_TITLE_239"] = "Silicon Glass";
		ArrayManagerDe["OBJECT_TITLE_240"] = "Frozen Glass";
		ArrayManagerDe["OBJECT_TITLE_241"] = "Thermal Jug";
		ArrayManagerDe["OBJECT_TITLE_242"] = "Bronze Jug";
		ArrayManagerDe["OBJECT_TITLE_243"] = "Silver Jug";
		ArrayManagerDe["OBJECT_TITLE_244"] = "Gold Jug";
		ArrayManagerDe["OBJECT_TITLE_245"] = "Resistant Medal";
		ArrayManagerDe["OBJECT_TITLE_246"] = "Singular Medal";
		ArrayManagerDe["OBJECT_TITLE_247"] = "Garish Medal";
		ArrayManagerDe["OBJECT_TITLE_248"] = "Original Medal";
		ArrayManagerDe["OBJECT_TITLE_249"] = "Hypnotic Poison";
		ArrayManagerDe["OBJECT_TITLE_250"] = "Toxic Poison";
		ArrayManagerDe["OBJECT_TITLE_251"] = "Plant Poison";
		ArrayManagerDe["OBJECT_TITLE_252"] = "Lethal Poison";
		ArrayManagerDe["OBJECT_TITLE_253"] = "Noble Trident";
		ArrayManagerDe["OBJECT_TITLE_254"] = "Dark Trident";
		ArrayManagerDe["OBJECT_TITLE_255"] = "Old Trident";
		ArrayManagerDe["OBJECT_TITLE_256"] = "Magic Trident";
		ArrayManagerDe["OBJECT_TITLE_257"] = "Bronze Propeller";
		ArrayManagerDe["OBJECT_TITLE_258"] = "Golden Propeller";
		ArrayManagerDe["OBJECT_TITLE_259"] = "Radial Propeller";
		ArrayManagerDe["OBJECT_TITLE_260"] = "Spiral Propeller";
		ArrayManagerDe["OBJECT_TITLE_261"] = "Basic Helmet";
		ArrayManagerDe["OBJECT_TITLE_262"] = "Modular Helmet";
		ArrayManagerDe["OBJECT_TITLE_263"] = "Mechanical Helmet";
		ArrayManagerDe["OBJECT_TITLE_264"] = "Ionic Helmet";
		ArrayManagerDe["OBJECT_TITLE_265"] = "Damaged Capsule";
		ArrayManagerDe["OBJECT_TITLE_266"] = "Fluorescent Capsule";
		ArrayManagerDe["OBJECT_TITLE_267"] = "Iron Capsule";
		ArrayManagerDe["OBJECT_TITLE_268"] = "Cursed Capsule";
		ArrayManagerDe["OBJECT_TITLE_269"] = "Armored Amber";
		ArrayManagerDe["OBJECT_TITLE_270"] = "Shiny Amber";
		ArrayManagerDe["OBJECT_TITLE_271"] = "Silver Amber";
		ArrayManagerDe["OBJECT_TITLE_272"] = "Golden Amber";
		ArrayManagerDe["OBJECT_TITLE_273"] = "Purified Fossil";
		ArrayManagerDe["OBJECT_TITLE_274"] = "Emerald Fossil";
		ArrayManagerDe["OBJECT_TITLE_275"] = "Contaminated Fossil";
		ArrayManagerDe["OBJECT_TITLE_276"] = "Supreme Fossil";
		ArrayManagerDe["OBJECT_TITLE_277"] = "Protective Amulet";
		ArrayManagerDe["OBJECT_TITLE_278"] = "Dark Amulet";
		ArrayManagerDe["OBJECT_TITLE_279"] = "Old Amulet";
		ArrayManagerDe["OBJECT_TITLE_280"] = "Luminous Amulet";
		ArrayManagerDe["OBJECT_TITLE_281"] = "Light Spore";
		ArrayManagerDe["OBJECT_TITLE_282"] = "Shiny Spore";
		ArrayManagerDe["OBJECT_TITLE_283"] = "Healing Spore";
		ArrayManagerDe["OBJECT_TITLE_284"] = "Dark Spore";
		ArrayManagerDe["OBJECT_TITLE_285"] = "Heavy Battery";
		ArrayManagerDe["OBJECT_TITLE_286"] = "Miraculous Battery";
		ArrayManagerDe["OBJECT_TITLE_287"] = "Eternal Battery";
		ArrayManagerDe["OBJECT_TITLE_288"] = "Radioactive Battery";
		ArrayManagerDe["OBJECT_TITLE_289"] = "Pure Root";
		ArrayManagerDe["OBJECT_TITLE_290"] = "Diamond Root";
		ArrayManagerDe["OBJECT_TITLE_291"] = "Drilling Root";
		ArrayManagerDe["OBJECT_TITLE_292"] = "Constrictive Root";
		ArrayManagerDe["OBJECT_TITLE_293"] = "Induced Magnet";
		ArrayManagerDe["OBJECT_TITLE_294"] = "Star Magnet";
		ArrayManagerDe["OBJECT_TITLE_295"] = "Triple Magnet";
		ArrayManagerDe["OBJECT_TITLE_296"] = "Energy Magnet";
		ArrayManagerDe["OBJECT_TITLE_297"] = "Holy Seal";
		ArrayManagerDe["OBJECT_TITLE_298"] = "Star Seal";
		ArrayManagerDe["OBJECT_TITLE_299"] = "Celestial Seal";
		ArrayManagerDe["OBJECT_TITLE_300"] = "Dark Seal";
		ArrayManagerDe["OBJECT_TITLE_301"] = "Royal Belt";
		// Title and description 302 hold the same single word.
		ArrayManagerDe["OBJECT_TITLE_302"] = "Drums";
		
		// Titles 303..322 are creature names; the descriptions with the same ids give their types
		// or a short sentence.
		ArrayManagerDe["OBJECT_TITLE_303"] = "Gecteis"; 
		ArrayManagerDe["OBJECT_TITLE_304"] = "Whalip"; 
		ArrayManagerDe["OBJECT_TITLE_305"] = "Zegos"; 
		ArrayManagerDe["OBJECT_TITLE_306"] = "Secket"; 
		ArrayManagerDe["OBJECT_TITLE_307"] = "Bluicemam"; 
		ArrayManagerDe["OBJECT_TITLE_308"] = "Orahebon"; 
		ArrayManagerDe["OBJECT_TITLE_309"] = "Electrask"; 
		ArrayManagerDe["OBJECT_TITLE_310"] = "Scread"; 
		ArrayManagerDe["OBJECT_TITLE_311"] = "Tenderplox"; 
		ArrayManagerDe["OBJECT_TITLE_312"] = "Spatri"; 
		ArrayManagerDe["OBJECT_TITLE_313"] = "Kervolv"; 
		ArrayManagerDe["OBJECT_TITLE_314"] = "Subwabot"; 
		ArrayManagerDe["OBJECT_TITLE_315"] = "Sumgo"; 
		ArrayManagerDe["OBJECT_TITLE_316"] = "Yanyin"; 
		ArrayManagerDe["OBJECT_TITLE_317"] = "Borbinic"; 
		ArrayManagerDe["OBJECT_TITLE_318"] = "Maskarum"; 
		ArrayManagerDe["OBJECT_TITLE_319"] = "Wavior"; 
		ArrayManagerDe["OBJECT_TITLE_320"] = "Matcorf"; 
		ArrayManagerDe["OBJECT_TITLE_321"] = "Chikgreeg"; 
		// OBJECT_TITLE_322 is the last title before the jump to 703.
		ArrayManagerDe["OBJECT_TITLE_322"] = "Senbrian"; 
		
		// A fixed message with no token for how many trophies are still needed.
		ArrayManagerDe["MasTrofeos"] = "You need more multiplayer trophies. Win Battles in Multiplayer Mode to win Multiplayer trophies";
		
		// 'Huevos' is the heading for the egg entries OBJECT_TITLE_703..707.
		ArrayManagerDe["Huevos"]="Eier";
		// The egg titles use ids 703..707; code that builds these keys must use these numbers, not
		// follow on from 322.
		ArrayManagerDe["OBJECT_TITLE_703"]="Common Ei";
		ArrayManagerDe["OBJECT_TITLE_704"]="Gelegentlich Ei";
		ArrayManagerDe["OBJECT_TITLE_705"]="Rage Ei";
		ArrayManagerDe["OBJECT_TITLE_706"]="Ultrarare Ei";
		ArrayManagerDe["OBJECT_TITLE_707"]="Seltsame Ei";
		
		// Rareza0..5 start at 0, unlike STAT and TYPES, which start at 1.
		ArrayManagerDe["Rareza0"]="Common";
		// Six rarity names for ids 0..5 stand against five egg titles; the table does not link an
		// egg id to a rarity number.
		ArrayManagerDe["Rareza1"]="Gelegentlich";
		ArrayManagerDe["Rareza2"]="Seltene";
		ArrayManagerDe["Rareza3"]="Ultrarare";
		ArrayManagerDe["Rareza4"]="Spiritual";
		// Rareza5 is the highest rarity id; 'Rareza6' reads back as null.
		ArrayManagerDe["Rareza5"]="Special";
		
		// #TIPO1# and #TIPO2# both need substituting.
		ArrayManagerDe["NoTienePetEventoTipo"]="Sie müssen nicht jede Kreatur der Typen  #TIPO1# or #TIPO2# für das Spiel in der Veranstaltung. Fangen Sie ein Minimum von einem und kommen zurück";
	}
}
