/*
 * Builds the Italian text table: one static Hashtable from string ids to display strings, filled
 * by a single static method that runs a long sequence of assignments from top to bottom. Other
 * code gets text by key. Many values hold #Name# markers meant to be replaced before display, so
 * the key spellings and the marker spellings together are the contract with whatever reads this
 * table. The table is shared state for the whole run, and loading only adds or overwrites entries,
 * never removes them, so a second call leaves the same contents. Before the method has run, or for
 * any key it never sets, the Hashtable indexer returns null rather than throwing.
 */
using UnityEngine;

public partial class ItalianLanguageLoader : MonoBehaviour {
	/// <summary>
	/// Being static and public, there is one table for the whole run, shared by every instance of
	/// this component and reachable without one. Any code can also write to it, and the last write
	/// to a key wins. Keys are compared with ordinary string equality, which is case-sensitive, so
	/// "ENTER" and "Enter" are different keys. Values are stored as object, so readers cast them
	/// back to string. The initializer creates an empty table once. CargaIdiomas fills it, and
	/// nothing here ever clears it.
	/// </summary>
	public static System.Collections.Hashtable ArrayManagerIt = new System.Collections.Hashtable();

	/// <summary>
	/// Fills the Italian table in one pass, one assignment per key. Statements run top to bottom.
	/// If the same key is assigned twice, the later line decides what the table holds afterwards,
	/// so moving lines can change what is shown.
	/// </summary>
	public static void CargaIdiomas(){

		// TYPE OF HINTS
		ArrayManagerIt["TYPE_TITLE_1"]="Ocarine";

		// #Estado# and #Cantidad# are tokens replaced at display time. Keep them spelled exactly
		// as here, because the code doing the replacement matches on the literal text. For
		// example, "#Cantidad#" becomes 20 and yields "... di 20%".
		ArrayManagerIt["PotenciadorEstados"]="Aumenta le chance di #Estado# nel nemico di #Cantidad#%";
		// Mirror of PotenciadorEstados with the same two markers, but here the sentence is about
		// the player's own chance of taking the status. For example, if #Estado# were filled with
		// the STAT3 text and #Cantidad# with 15, the value would read "Diminuisci le chance di
		// essere Avvelenato di 15%".
		ArrayManagerIt["ReductorEstados"]="Diminuisci le chance di essere #Estado# di #Cantidad#%";

		// #Tipo# receives a type name and #Cantidad# a number. The trailing % is literal text, so
		// the number substituted must not carry its own percent sign.
		ArrayManagerIt["PotenciadorAtaques"]="Aumenta il potere di #Tipo# tipi di attacchi di #Cantidad#% volte";
		// Uses the same #Tipo# and #Cantidad# pair as PotenciadorAtaques, so one replacement step
		// can serve both keys. With #Tipo# set to the TYPES2 text and #Cantidad# to 10, the start
		// reads "Diminuisci il potere di Fuoco tipi di attacchi".
		ArrayManagerIt["ReductorAtaques"]="Diminuisci il potere di #Tipo# tipi di attacchi sofferti da voi di #Cantidad#% volte";

		// #Que# is filled with a stat label, such as one of the VE/AT/DF/PS entries further down.
		ArrayManagerIt["PotenciadorCaracteristicas"]="Aumenta #Que# di #Cantidad#% volte";
		// Uses the same markers as PotenciadorCaracteristicas. Tracing one case: #Que# set to the
		// DF value and #Cantidad# set to 10 gives "Diminuisci il Difesa del nemico di 10% volte".
		// The article stays as stored whatever label is inserted.
		ArrayManagerIt["ReductorCaracteristicas"]="Diminuisci il #Que# del nemico di #Cantidad#% volte";
		
		// This key is assigned again in the 3.8 block, and that later line is what the table holds
		// after this method.
		ArrayManagerIt["Evolucion"]="Oggetto dell'Evoluzione";
		
		// The intro is split into five keys, IntroHistoria1 to IntroHistoria5. Each key holds one
		// line of the intro text.
		ArrayManagerIt["IntroHistoria1"]="In un mondo pieno di Terapets bellissimi e pericolosi";
		// The intro lines are independent entries, so a reader walking them by number builds
		// "IntroHistoria" + i for i from 1 to 5. IntroHistoria0 and IntroHistoria6 are not set, so
		// an index outside that range gets null.
		ArrayManagerIt["IntroHistoria2"]="Gli Uomini hanno imparato ad addomesticarli grazie ai Globi dei Terapets";
		ArrayManagerIt["IntroHistoria3"]="C'e una legenda molto vecchia che dice che, quando la luna ha un intenso colore blu.";
		ArrayManagerIt["IntroHistoria4"]="Il drago senza anima, Cryoniss , si risveglierà dalla sua prigione ancestrale.";
        // This is the last intro key. A sixth line would need a new IntroHistoria6 entry here, and
        // a reader that stops at 5 would not show it.
        ArrayManagerIt["IntroHistoria5"]="Per distruggere tutto in questo mondo, tutto sara distrutto.";

		// Plain prompt with no markers, so it can be shown exactly as looked up, with no
		// replacement step.
		ArrayManagerIt["ComoCapturarAmuletos"]="Scegliete l'amuleto che desiderate utilizzare.";
		// The leading space is part of the value. Keep it if the text is concatenated after
		// another string.
		ArrayManagerIt["HaCapturado"]=" #PetName# è stato catturato!";
		// Same leading space and #PetName# token as HaCapturado.
		ArrayManagerIt["HaEscapado"]=" #PetName# è sfuggito alla cattura!";

		// Title for the numbered tips that follow. The tips are separate keys rather than one
		// list, so the count of three exists only in the key names Consejo1 to Consejo3. Consejo4
		// returns null.
		ArrayManagerIt["Consejo"]="Consiglio";
		// Consejo1 to Consejo3 are numbered tips paired with the "Consejo" title above.
		ArrayManagerIt["Consejo1"]="Indebolite le creature prima di utilizzare l'amuleto.";
		// Each tip is stored as one sentence with no markers. Changing the wording is safe, but
		// the key name must stay the same.
		ArrayManagerIt["Consejo2"]="Paralizzate o stordite le creature prima di utilizzare l'amuleto.";
		ArrayManagerIt["Consejo3"]="Troverete amuleti gratuiti vagando sulle terre o nei magazzini.";

		// No markers. Entries without markers can be reworded freely without touching any code,
		// unlike the marker-bearing entries above.
		ArrayManagerIt["NoMasAnuncios"]="Diamanti comprano e non vedrete più annunci";

        // Calendario
		ArrayManagerIt["DiaDeLaSemana0"]="Lunedi";
		// The weekday index starts at 0 with the Monday text, so 0 to 6 runs from Monday to
		// Sunday. This differs from System.DayOfWeek, where 0 is Sunday. A DayOfWeek value needs
		// shifting with ((int)day + 6) % 7: Sunday 0 becomes 6 (Domenica), and Wednesday 3 becomes
		// 2 (Mercoledì).
		ArrayManagerIt["DiaDeLaSemana1"]="Martedì";
		ArrayManagerIt["DiaDeLaSemana2"]="Mercoledì";
		ArrayManagerIt["DiaDeLaSemana3"]="Giovedi";
		ArrayManagerIt["DiaDeLaSemana4"]="Venerdì";
		ArrayManagerIt["DiaDeLaSemana5"]="Sabato";
		// There are seven weekday keys in all. DiaDeLaSemana7 is not set, so an index of 7 gets
		// null.
		ArrayManagerIt["DiaDeLaSemana6"]="Domenica";
		
        // Short standalone labels that are reused across screens.
        ArrayManagerIt["solo"]="Solo";
		// Neither CierraEn nor AbreEn carries a marker, so any time or date shown with them cannot
		// be placed inside the stored text. It has to sit beside it.
		ArrayManagerIt["CierraEn"]="IN CLOSE";
        ArrayManagerIt["AbreEn"]="Apri in";
		// Here the value is the same text as the key, so on screen a correct lookup looks the same
		// as printing the key. Only a null result would reveal a missing entry.
		ArrayManagerIt["ENTER"]="ENTER";

		// Stat labels keyed by short codes. AT_EXP and DF_EXP are the special variants of AT and
		// DF.
		ArrayManagerIt["VE"]="Velocità";
		// The keys here are two-letter stat codes. Renaming a code key such as AT breaks every
		// lookup that builds that string. Changing only the value just changes the text shown.
		ArrayManagerIt["AT"]="Attack";
		ArrayManagerIt["DF"]="Difesa";
		ArrayManagerIt["PS"]="Salute";
		// The special variants are keyed as the base code plus "_EXP", so AT becomes AT_EXP and DF
		// becomes DF_EXP. There is no VE_EXP or PS_EXP entry, so building the suffix for those
		// codes gets null.
		ArrayManagerIt["AT_EXP"]="Attacco Speciale";
		ArrayManagerIt["DF_EXP"]="Difesa Speciale";

		// #VICTORIASMULTIJUGADOR# is the token for the required multiplayer win count.
		ArrayManagerIt["MinimoCopas"]="Per partecipare al torneo, è necessario almeno  vince #VICTORIASMULTIJUGADOR# Multigiocatore.";
		// The MultiPlayerMode word also appears as literal text inside MinimoCopas and
		// TorneoAbierto. These are separate keys, so renaming the mode here leaves those sentences
		// unchanged.
		ArrayManagerIt["AventuraMode"]="Avventura";
		ArrayManagerIt["MultiPlayerMode"]="Multigiocatore";
		ArrayManagerIt["ExtremeMode"]="Torneo Estremo";
		ArrayManagerIt["Premios"]="Premi";

		// This message and the tournament labels around it carry no markers, so each is shown
		// whole, as stored.
		ArrayManagerIt["EventoCerrado"]="Troppo Tardi L'evento ha già chiuso o è passato ..";
		ArrayManagerIt["VictoriasSeguidas"]="Vittorie Consecutiva";
		ArrayManagerIt["TorneoAbierto"]="Apre il torneo Multigiocatore";
		// The number 1000 is literal text, not a token. Changing the reward amount elsewhere does
		// not update this label.
		ArrayManagerIt["GanaHasta"]="1000 Guadagna fino ai diamanti";

		// The token is spelled #NumVicotrias#. The replacing code must use this exact spelling, or
		// the token shows up raw.
		ArrayManagerIt["NoPuedesEntrarFaltaVictorias"]="Non puoi accedere a quest'area perchè hai bisogno di #NumVicotrias# vittorie in più.";
		// #NumMascotas# takes the number of creatures still needed.
		ArrayManagerIt["NoPuedesEntrarFaltaPets"]="Non puoi accedere a quest'area perchè hai bisogno di #NumMascotas# drago.";
        // Unlike the two entry-barrier keys above it, this one has no marker, so no number is
        // inserted. The text is fixed.
        ArrayManagerIt["NoPuedesEntrarSinOcarina"]="E' molto pericoloso conquistare senza ocarine. Dopo aver vinto la tua prima lotta riceverai un'ocarina.";
		// Fixed message with no markers. Its key is the only link to the code that shows it.
		ArrayManagerIt["NoMochilaMultiplayer"]="Non puoi usare lo zaino nella modalità Multiplayer.";

		ArrayManagerIt["Conecta"]="Connessione";
		// Gratis is a phrase here. SoloGratis, set later, holds the single word under a different
		// key, so the two never collide.
		ArrayManagerIt["Gratis"]="Ottieni diamanti gratis";

		// Generic dialog labels. Because keys are case-sensitive, "SI" or "si" would not find the
		// Si entry. Each label is looked up by its exact key.
		ArrayManagerIt["Si"]="Si";
		ArrayManagerIt["No"]="No";
		ArrayManagerIt["Salvar"]="Salva";
		ArrayManagerIt["Cancelar"]="Cancella";
		ArrayManagerIt["Aceptar"]="OK";
		ArrayManagerIt["Atras"]="Indietro";
		ArrayManagerIt["Comprar"]="Acquista";
		ArrayManagerIt["UsarObjeto"]="Usa Oggetto";
		// Victoria and Derrota are the single-result words, and HubVictorias and HubDerrotas are
		// the counter labels. HubDerrotas is set here while HubVictorias comes further down.
		// Hashtable entries have no order, so that placement has no effect.
		ArrayManagerIt["Victoria"]="Vittoria";
		ArrayManagerIt["HubDerrotas"]="Sconfitte";
		ArrayManagerIt["Derrota"]="Sconfitto";
		
		// SiTienePet and NoTienePet are the two sides of an ownership message. Each is its own
		// key, so both must exist for either case to show text.
		ArrayManagerIt["TienesObjeto"]="Possiedi ancora questo oggetto";
		ArrayManagerIt["SiTienePet"]="Possiedi ancora questo cucciolo";
		ArrayManagerIt["NoTienePet"]="Non possiedi più questo cucciolo";
		ArrayManagerIt["EsperaCompra"]="Acquisto";
		// #Objeto# and #Precio# are tokens. The currency word is fixed text, so this key covers
		// TeraCoins purchases only.
		ArrayManagerIt["ObjetoComprado"]="Hai comprato #Objeto# per #Precio# TeraCoins";
		// Diamond-priced counterpart of ObjetoComprado, with the same tokens.
		ArrayManagerIt["ObjetoCompradoDiamantes"]="Hai comprato #Objeto# per #Precio# Diamanti";

		
		// Two tokens in one string: #PetName# and #PetLevel#.
		ArrayManagerIt["EntraNuevoPet"]="Nuovo #PetName# di livello: #PetLevel# è entrato in battaglia";
		// #NumberPet# of #TotalPet#. For example, 12 and 279 give "Possiedi 12 cuccioli su 279."
		ArrayManagerIt["Petslibrary"]="Possiedi #NumberPet# cuccioli su #TotalPet#.";
		// #PetName# is the one marker shared by Revivir, Curado, NoEfectoAtaque and Muerto. For
		// example, with #PetName# set to the PETNAME1 value, this entry reads "Plynx è di nuovo
		// vivo".
		ArrayManagerIt["Revivir"]="#PetName# è di nuovo vivo";
		ArrayManagerIt["Curado"]="#PetName# è stato curato";
		ArrayManagerIt["NoEfectoAtaque"]="L'attacco di #PetName# non ha funzionato";
		// Four tokens: #PetName#, #AttackName#, #AttackPower# and #RestPs#. All four must be
		// replaced or the raw markers remain.
		ArrayManagerIt["EnviaAtake"]="#PetName# usa #AttackName# con il potere: #AttackPower# è ha bisogno di #RestPs#";
		// The trailing space lets a further sentence be appended directly after this one.
		ArrayManagerIt["UsaAtake"]="#PetName# usa #AttackName#. ";
		// Ends in "e " so a following clause can be concatenated to it.
		ArrayManagerIt["UsaAtakePreHistory"]="#PetName# usa #AttackName# e ";
		// The trailing space allows appending. #AttackStado# receives a status text.
		ArrayManagerIt["NotCanAttack"]="#PetName# non può attaccare #AttackStado#. ";
		
		// #exp# is lowercase. Token matching is by literal text, so the case must match the
		// replacing code.
		ArrayManagerIt["MasExp"]="#PetName# vince #exp# prova.";
		// Ends with a space and has no marker, so a level number can be appended directly.
		// Appending 12 gives "Nuovo livello 12".
		ArrayManagerIt["NuevoNivel"]="Nuovo livello ";
		ArrayManagerIt["ReiniciarJuego"]="Ricomincia gioco";
		ArrayManagerIt["Seguro"]="Sei sicuro di voler ricominciare il gioco.";
		ArrayManagerIt["NoCazarModoLucha"]="Non puoi conquistare nella Modalità combattimento.";

		// Starts without a subject, so it is meant to follow a creature name. #QUE# and #CUANTO#
		// are uppercase tokens.
		ArrayManagerIt["HaAumentado"]="ha incrementato i suoi #QUE# a #CUANTO#.";
		// Same shape and tokens as HaAumentado.
		ArrayManagerIt["HaReducido"]="ha ridotto i suoi #QUE# a #CUANTO#.";
		
		// A long single-line message with no \n. Unlike AlertaEquiparBatalla, any line wrapping
		// depends on the label that shows it, not on the stored text.
		ArrayManagerIt["EsperaTuTurno"]="Aspetta il tuo turno per usaro lo zaino. Saprai quando è il tuo turno nel momento in cui i bottoni d'attacco verranno attivati.";
		ArrayManagerIt["SELECT_PET"]="Seleziona il tuo cucciolo";
		ArrayManagerIt["HubVictorias"]="Vittorie";
		ArrayManagerIt["HubCombates"]="Combattimenti";

		// These healing and battle-state messages carry no markers and are shown as stored.
		ArrayManagerIt["TodosPetsCurados"]="Tutti i tuoi cuccioli sono stati curati.";
		ArrayManagerIt["Vacio"]="Vuoto";
		ArrayManagerIt["MascotaMuerta"]="Questo cucciolo è indebolito.";
		ArrayManagerIt["YaEstaBatalla"]="Questo cucciolo è in battaglia.";
		// #Dinero# is the diamond cost of healing.
		ArrayManagerIt["CurarPetConDinero"]="Cura subiti i tuoi cuccioli per #Dinero# Diamanti.";
		// There is one shortage message per currency: TeraCoins here and Diamanti in the next key.
		// Neither carries a marker for the currency, so the caller must choose the key by
		// currency.
		ArrayManagerIt["NoTienesDinero"]="Non possiedi abbastanza TeraCoins.";
		ArrayManagerIt["NoTienesDiamantes"]="Non possiedi abbastanza Diamanti.";
		// Contains only the token and a space, so the amount can be shown on its own.
		ArrayManagerIt["AlertDinero_2"]="#Dinero# ";
		// The #Dinero# token is shared with CurarPetConDinero and AlertDinero_2.
		ArrayManagerIt["AlertDinero"]="Hai ottenuto #Dinero# TeraCoins.";
		// Bare currency names. The TeraCoins value matches its key exactly, while Diamantes maps
		// to the Italian Diamanti.
		ArrayManagerIt["TeraCoins"]="TeraCoins";
		ArrayManagerIt["Diamantes"]="Diamanti";
		// CurarYa and CurarAhora differ only by the exclamation mark, and CurarPorTiempo is a
		// third label. Each key stays tied to its own use, so editing one does not touch the
		// others.
		ArrayManagerIt["CurarYa"]="Cura ora!";
		ArrayManagerIt["CurarPorTiempo"]="Cura tutti";
		ArrayManagerIt["CurarAhora"]="Cura ora";
		ArrayManagerIt["MasTeraCoins"]="Ottieni più TeraCoins";
		ArrayManagerIt["MasDiamantes"]="Ottieni più Diamanti";
		
		
		// Title strings in capitals, shown as popup headers.
		ArrayManagerIt["NewAttackTitulo"]="NUOVO ATTACCO";
		// Popup headers are stored already in capitals. No case conversion happens here, so a
		// lowercase edit would show in lowercase.
		ArrayManagerIt["NewEvolutionTitulo"]="NUOVA EVOLUZIONE";
		ArrayManagerIt["NewObjectShopTitulo"]="OGGETTI SBLOCCATI NEL NEGOZIO";
		ArrayManagerIt["NewZoneTitulo"]="NUOVA AREA";
		ArrayManagerIt["NewObjectTitulo"]="NUOVO OGGETTO";
		ArrayManagerIt["MochilaPetsTitulo"]="SELEZIONA CUCCIOLO";
		ArrayManagerIt["MochilaObjectTitulo"]="SELEZIONE OGGETTO";

		// The key is spelled InfoeEquip. A lookup with any other spelling, such as InfoEquip, gets
		// null.
		ArrayManagerIt["InfoeEquip"]="INFO";

		// This key is all lowercase. Because lookups are case-sensitive, a key built as
		// "TerapetsCatched" would miss it.
		ArrayManagerIt["terapetscatched"]="Sfida vinta";
		
		// Three purchase outcomes: success, error and cancel. They carry no markers, so no product
		// or price is inserted. For that, ObjetoComprado and ObjetoCompradoDiamantes above hold
		// #Objeto# and #Precio#.
		ArrayManagerIt["PurchaseSucces"]="Acquistato con successo";
		ArrayManagerIt["PurchaseError"]="Errore durante l'acquisto";
		ArrayManagerIt["PurchaseCancel"]="Acquisto cancellato";
		
		// TYPE_TITLE_1 is set at the top of the method, and TYPE_TITLE_6/7 in the 2.1 block.
		// Together they make one numbered series.
		ArrayManagerIt["TYPE_TITLE_2"]="In Gioco";
		// The word stored in TYPE_TITLE_4 also appears as literal text inside many other values in
		// this table. Each copy is independent, so editing it here leaves the rest unchanged.
		ArrayManagerIt["TYPE_TITLE_3"]="Fuori Gioco";
		ArrayManagerIt["TYPE_TITLE_4"]="drago";
		ArrayManagerIt["TYPE_TITLE_5"]="Zone Chiave";
		
		// #Valor# is the new stat value after an item is used. The keys contain '+', so lookups
		// must use the same exact string.
		ArrayManagerIt["Ataque+"]="HAI INCREMENTATO I TUOI ATTACCHI A: #Valor#";
		// Defensa+ and the keys below follow the same single-marker form as Ataque+. Example: with
		// #Valor# = 42, Defensa+ reads "HAI INCREMENTATO LA TUA DIFESA A: 42". The number is
		// inserted as given, with no formatting here.
		ArrayManagerIt["Defensa+"]="HAI INCREMENTATO LA TUA DIFESA A: #Valor#";
		ArrayManagerIt["Velocidad+"]="HAI INCREMENTATO LA TUA VELOCITA' A: #Valor#";
		ArrayManagerIt["AtaqueSp+"]="HAI INCREMENTATO I TUOI ATTACCHI SPECIALI A: #Valor#";
		ArrayManagerIt["DefensaSp+"]="HAI INCREMENTATO LA TUA DIFESA SPECIALE A: #Valor#";
		ArrayManagerIt["Salud+"]="HAI INCREMENTATO LA TUA SALUTE A: #Valor#";
		// Hongo uses the same #Valor# pattern, for the level instead of a stat.
		ArrayManagerIt["Hongo"]="HAI INCREMENTATO IL TUO LIVELLO A: #Valor#";
		
		// Fixed message with no markers.
		ArrayManagerIt["NoCazarEstaZona"]="La caccia è vietata in quest'area.";
		
		// Tutorial titles are looked up by number. Keys 6, 7, 8 and 17 are set later in the 2.1
		// block, and out-of-order lines here do not matter because each key is independent.
		ArrayManagerIt["TituloTuto_0"]="Impostazioni";
		ArrayManagerIt["TituloTuto_1"]="Negozio";
		// The value is in capitals while its neighbours are not. Values are shown as stored, with
		// no case change in this method.
		ArrayManagerIt["TituloTuto_2"]="TERALAND";
		ArrayManagerIt["TituloTuto_3"]="Team";
		ArrayManagerIt["TituloTuto_4"]="Ospedale";
		ArrayManagerIt["TituloTuto_5"]="Colosseo";
		// Titles 9 to 16 end with a period and titles 0 to 5 do not. The text is used exactly as
		// written, so trailing punctuation differs by index.
		ArrayManagerIt["TituloTuto_9"]="Affinità.";
		ArrayManagerIt["TituloTuto_10"]="Vita.";
		ArrayManagerIt["TituloTuto_11"]="Esperienza.";
		ArrayManagerIt["TituloTuto_13"]="Team.";
		ArrayManagerIt["TituloTuto_12"]="Livello.";
		ArrayManagerIt["TituloTuto_15"]="Attacco.";
		ArrayManagerIt["TituloTuto_14"]="Zaino.";
		ArrayManagerIt["TituloTuto_16"]="Cattura.";

		// Descriptions pair with TituloTuto_n by the same index n. DescripcionTutorial_2 and _6 to
		// _8 and _17 appear in the 2.1 block.
		ArrayManagerIt["DescripcionTutorial_0"]="Puoi cambiare le impostazioni del gioco qui.";
		ArrayManagerIt["DescripcionTutorial_1"]="Questo è il negozio in cui puoi comprare oggetti per il gioco.";
		ArrayManagerIt["DescripcionTutorial_3"]="In quest'area puoi creare il tuo team con i cuccioli preferiti.";
		ArrayManagerIt["DescripcionTutorial_4"]="Qui puoi curare i tuoi cuccioli ogni volta che lo necessitano.";
		ArrayManagerIt["DescripcionTutorial_5"]="Puoi trovare i tuoi amici al colosseo.";
		// This value ends with a space after its last sentence. The space is part of the stored
		// text.
		ArrayManagerIt["DescripcionTutorial_9"]="L'affinità è il rapporto che hai con il tuo cucciolo. Se smetti di giocarci, l'affinità sarà più debole e  gli attacchi lo renderanno sempre più debole. ";
		ArrayManagerIt["DescripcionTutorial_10"]="Questo è il livello della vita, mostra quanta vita è rimasta ai tuoi cuccioli.";
		ArrayManagerIt["DescripcionTutorial_11"]="L'esperienza mostra il  progresso del livello del tuo cucciolo, quando la barra si riempie, il cucciolo passerà al livello successivo.";
		ArrayManagerIt["DescripcionTutorial_13"]="Clicca qui quando, possiedi più di un cucciolo e decidi di cambiarlo durante una battaglia.";
		ArrayManagerIt["DescripcionTutorial_12"]="Questo è il livello del tuo cucciolo.";
		// The number 5 in this description is literal text. It is not read from any attack data.
		ArrayManagerIt["DescripcionTutorial_15"]="Usando questi bottoni puoi vedere i 5 possibili attacchi del tuo cucciolo.";
		ArrayManagerIt["DescripcionTutorial_14"]="Tutti gli oggetti verranno conservati nello zaino e potrai usarli durante le battaglie.";
		// This key is assigned again in the 2.1 block, and that later text is what remains after
		// this method.
		ArrayManagerIt["DescripcionTutorial_16"]="Premi qui per provare a catturare i cuccioli, ma solo nella modalità Esplorazione.";
		
		ArrayManagerIt["NoEscapar"]="NON HAI PIU' POSSIBILITA' DI SCAPPARE.";
		
		// Status names are numbered 1 to 5, not from 0.
		ArrayManagerIt["STAT1"]="Ghiacciato";
		// With the 1-based numbering, a zero-based status number needs one added. Used directly,
		// index 0 would look up STAT0, which is not set and gives null. Index 4, meant as the
		// fifth status, would show the STAT4 text Paralizzato instead of Bruciato.
		ArrayManagerIt["STAT2"]="Addormentato";
		ArrayManagerIt["STAT3"]="Avvelenato";
		ArrayManagerIt["STAT4"]="Paralizzato";
		ArrayManagerIt["STAT5"]="Bruciato";

		// A decline label and an accept label kept under separate keys. Neither has a marker.
		ArrayManagerIt["NoRate"]="No grazie";
		ArrayManagerIt["SiRate"]="Vota";
		
		// Settings labels. TxtIdioma itself comes from this table, so it shows in Italian only
		// once this loader has filled the table.
		ArrayManagerIt["TxtSonidos"]="Suono";
		ArrayManagerIt["TxtEfectos"]="Effetti";
		ArrayManagerIt["TxtIdioma"]="Lingue";
		

		// Two mode verbs with no markers. Explorar and Luchar are independent entries.
		ArrayManagerIt["Explorar"]="Esplora";
		ArrayManagerIt["Luchar"]="Combatti";
		
		/* ---------------------------- NOMBRES DE LOS PETS ------------------------------------------*/
		ArrayManagerIt["PETNAME1"]="Plynx";
		ArrayManagerIt["PETNAME2"]="Plonx";
		ArrayManagerIt["PETNAME3"]="Plunx";
		// Nearby ids often share a stem, such as Plynx, Plonx and Plunx at 1 to 3. The table
		// stores each name on its own and records no link between ids.
		ArrayManagerIt["PETNAME4"]="Ducktoise";
		ArrayManagerIt["PETNAME5"]="Duckthor";
		ArrayManagerIt["PETNAME6"]="Duckwolf";
		ArrayManagerIt["PETNAME7"]="Rayfly";
		ArrayManagerIt["PETNAME8"]="Thunderfly";
		ArrayManagerIt["PETNAME9"]="Thundervolt";
		ArrayManagerIt["PETNAME10"]="Invifish";
		ArrayManagerIt["PETNAME11"]="Invisiren";
		ArrayManagerIt["PETNAME12"]="Inviwhale";
		ArrayManagerIt["PETNAME13"]="Krav";
		ArrayManagerIt["PETNAME14"]="Kraver";
		ArrayManagerIt["PETNAME15"]="Kravion";
		ArrayManagerIt["PETNAME16"]="Lavin";
		ArrayManagerIt["PETNAME17"]="Lavont";
		ArrayManagerIt["PETNAME18"]="Lavatrion";
		ArrayManagerIt["PETNAME19"]="Trumpcue";
		ArrayManagerIt["PETNAME20"]="Trumpcano";
		ArrayManagerIt["PETNAME21"]="Molen";
		ArrayManagerIt["PETNAME22"]="Molant";
		ArrayManagerIt["PETNAME23"]="Warlox";
		ArrayManagerIt["PETNAME24"]="Poibug";
		ArrayManagerIt["PETNAME25"]="Electrowolf";
		ArrayManagerIt["PETNAME26"]="Raywolf";
		ArrayManagerIt["PETNAME27"]="Squidod";
		ArrayManagerIt["PETNAME28"]="Squidont";
		ArrayManagerIt["PETNAME29"]="Squidink";
		ArrayManagerIt["PETNAME30"]="Flakent";
		ArrayManagerIt["PETNAME31"]="Hailent";
		ArrayManagerIt["PETNAME32"]="Snowent";
		ArrayManagerIt["PETNAME33"]="Icent";
		ArrayManagerIt["PETNAME34"]="FireCat";
		ArrayManagerIt["PETNAME35"]="Lavacat";
		ArrayManagerIt["PETNAME36"]="Pyrocat";
		ArrayManagerIt["PETNAME37"]="Crabbin";
		ArrayManagerIt["PETNAME38"]="Crabbord";
		ArrayManagerIt["PETNAME39"]="Crabbeld";
		ArrayManagerIt["PETNAME40"]="Frox";
		ArrayManagerIt["PETNAME41"]="Think";
		ArrayManagerIt["PETNAME42"]="Sonix";
		ArrayManagerIt["PETNAME43"]="Sonther";
		ArrayManagerIt["PETNAME44"]="Bigfoot";
		ArrayManagerIt["PETNAME45"]="Kebunt";
		ArrayManagerIt["PETNAME46"]="Killbunt";
		ArrayManagerIt["PETNAME47"]="Chubbyn";
		ArrayManagerIt["PETNAME48"]="Poisonat";
		ArrayManagerIt["PETNAME49"]="Poisoniger";
		ArrayManagerIt["PETNAME50"]="Tother";
		ArrayManagerIt["PETNAME51"]="Abaddon";
		ArrayManagerIt["PETNAME52"]="Lucifer";
		ArrayManagerIt["PETNAME53"]="Pryscut";
		ArrayManagerIt["PETNAME54"]="Djinn";
		ArrayManagerIt["PETNAME55"]="Corneous";
		ArrayManagerIt["PETNAME56"]="Bullit";
		ArrayManagerIt["PETNAME57"]="Bullitron";
		ArrayManagerIt["PETNAME58"]="Bullitoso";
		ArrayManagerIt["PETNAME59"]="Powerbull";
		ArrayManagerIt["PETNAME60"]="Trikson";
		ArrayManagerIt["PETNAME61"]="Triksanam";
		ArrayManagerIt["PETNAME62"]="Triksorita";
		ArrayManagerIt["PETNAME63"]="Triksipa";
		ArrayManagerIt["PETNAME64"]="Morax";
		ArrayManagerIt["PETNAME65"]="Moloch";
		ArrayManagerIt["PETNAME66"]="Nergal";
		ArrayManagerIt["PETNAME67"]="Paimon";
		ArrayManagerIt["PETNAME68"]="Allienator";
		ArrayManagerIt["PETNAME69"]="Fairay";
		ArrayManagerIt["PETNAME70"]="Wiguison";
		ArrayManagerIt["PETNAME71"]="Wiguikai";
		ArrayManagerIt["PETNAME72"]="Dump";
		ArrayManagerIt["PETNAME73"]="Dumpon";
		ArrayManagerIt["PETNAME74"]="Furydentulous";
		ArrayManagerIt["PETNAME75"]="Furydestro";
		ArrayManagerIt["PETNAME76"]="MentalShrimp";
		ArrayManagerIt["PETNAME77"]="Treelem";
		ArrayManagerIt["PETNAME78"]="Forestem";
		ArrayManagerIt["PETNAME79"]="Sroth";
		ArrayManagerIt["PETNAME80"]="Ghostileo";
		ArrayManagerIt["PETNAME81"]="Ghostila";
		ArrayManagerIt["PETNAME82"]="Ghostipo";
		ArrayManagerIt["PETNAME83"]="Sloth";
		ArrayManagerIt["PETNAME84"]="Slothent";
		ArrayManagerIt["PETNAME85"]="Punchbot";
		ArrayManagerIt["PETNAME86"]="Beeter";
		ArrayManagerIt["PETNAME87"]="Beetum";
		ArrayManagerIt["PETNAME88"]="Hyperbeet";
		ArrayManagerIt["PETNAME89"]="Angy";
		ArrayManagerIt["PETNAME90"]="Archangy";
		ArrayManagerIt["PETNAME91"]="Seraphy";
		ArrayManagerIt["PETNAME92"]="Kappa";
		ArrayManagerIt["PETNAME93"]="Quakeson";
		ArrayManagerIt["PETNAME94"]="Quakesonium";
		ArrayManagerIt["PETNAME95"]="Torbirds";
		ArrayManagerIt["PETNAME96"]="Carnivotus";
		ArrayManagerIt["PETNAME97"]="Carniton";
		ArrayManagerIt["PETNAME98"]="Terradon";
		ArrayManagerIt["PETNAME99"]="Terrasaurus";
		ArrayManagerIt["PETNAME100"]="IceSnapper";
		ArrayManagerIt["PETNAME101"]="Icewaver";
		ArrayManagerIt["PETNAME102"]="Icebiter";
		ArrayManagerIt["PETNAME103"]="Firesalamander";
		ArrayManagerIt["PETNAME104"]="Pyromander";
		ArrayManagerIt["PETNAME105"]="Mongost";
		ArrayManagerIt["PETNAME106"]="Arondight";
		ArrayManagerIt["PETNAME107"]="Aranruth";
		ArrayManagerIt["PETNAME108"]="Balmung";
		ArrayManagerIt["PETNAME109"]="Excalibur";
		ArrayManagerIt["PETNAME110"]="Stelt";
		ArrayManagerIt["PETNAME111"]="Stellon";
		ArrayManagerIt["PETNAME112"]="Stellerium";
		ArrayManagerIt["PETNAME113"]="Monkrok";
		ArrayManagerIt["PETNAME114"]="Monkound";
		ArrayManagerIt["PETNAME115"]="Monkain";
		ArrayManagerIt["PETNAME116"]="Macewalker";
		ArrayManagerIt["PETNAME117"]="Jackalope";
		ArrayManagerIt["PETNAME118"]="Jackalopont";
		ArrayManagerIt["PETNAME119"]="Gulpor";
		ArrayManagerIt["PETNAME120"]="Gullin";
		ArrayManagerIt["PETNAME121"]="Gulandor";
		ArrayManagerIt["PETNAME122"]="Gapler";
		ArrayManagerIt["PETNAME123"]="Gaplont";
		ArrayManagerIt["PETNAME124"]="Froste";
		ArrayManagerIt["PETNAME125"]="Frostallion";
		ArrayManagerIt["PETNAME126"]="Flamerse";
		ArrayManagerIt["PETNAME127"]="Flamellion";
		ArrayManagerIt["PETNAME128"]="Rarse";
		ArrayManagerIt["PETNAME129"]="Rallion";
		ArrayManagerIt["PETNAME130"]="Redbear";
		ArrayManagerIt["PETNAME131"]="Flamebear";
		ArrayManagerIt["PETNAME132"]="Pyrobear";
		ArrayManagerIt["PETNAME133"]="Devillizard";
		ArrayManagerIt["PETNAME134"]="Eyemaw";
		ArrayManagerIt["PETNAME135"]="Cnidorito";
		ArrayManagerIt["PETNAME136"]="Cnidochic";
		ArrayManagerIt["PETNAME137"]="Cnidoking";
		ArrayManagerIt["PETNAME138"]="Cangryn";
		ArrayManagerIt["PETNAME139"]="Cangrost";
		ArrayManagerIt["PETNAME140"]="Octyn";
		ArrayManagerIt["PETNAME141"]="Octrust";
		ArrayManagerIt["PETNAME142"]="Seedlum";
		ArrayManagerIt["PETNAME143"]="Seedsaurus";
		ArrayManagerIt["PETNAME144"]="Bhuink";
		ArrayManagerIt["PETNAME145"]="Caspin";
		ArrayManagerIt["PETNAME146"]="Casplord";
		ArrayManagerIt["PETNAME147"]="Stikcbug";
		ArrayManagerIt["PETNAME148"]="Stikcbuerg";
		ArrayManagerIt["PETNAME149"]="Phintim";
		ArrayManagerIt["PETNAME150"]="Phinkor";
		ArrayManagerIt["PETNAME151"]="Plumel";
		ArrayManagerIt["PETNAME152"]="Sion";
		ArrayManagerIt["PETNAME153"]="Wilion";
		ArrayManagerIt["PETNAME154"]="Wiger";
		ArrayManagerIt["PETNAME155"]="Gasot";
		ArrayManagerIt["PETNAME156"]="Gasfior";
		ArrayManagerIt["PETNAME157"]="Rocklum";
		ArrayManagerIt["PETNAME158"]="Rocktrust";
		ArrayManagerIt["PETNAME159"]="Craray";
		ArrayManagerIt["PETNAME160"]="Craring";
		ArrayManagerIt["PETNAME161"]="Ringo";
		ArrayManagerIt["PETNAME162"]="Rinft";
		ArrayManagerIt["PETNAME163"]="Drack";
		ArrayManagerIt["PETNAME164"]="Drucksir";
		ArrayManagerIt["PETNAME165"]="Dodo";
		ArrayManagerIt["PETNAME166"]="Dodork";
		ArrayManagerIt["PETNAME167"]="Flunki";
		ArrayManagerIt["PETNAME168"]="Flunkir";
		ArrayManagerIt["PETNAME169"]="Flunkist";
		ArrayManagerIt["PETNAME170"]="Flunkyor";
		ArrayManagerIt["PETNAME171"]="Flunking";
		ArrayManagerIt["PETNAME172"]="Kull";
		ArrayManagerIt["PETNAME173"]="Nousyer";
		ArrayManagerIt["PETNAME174"]="Tauruis";
		ArrayManagerIt["PETNAME175"]="Bubblin";
		ArrayManagerIt["PETNAME176"]="Malares";
		ArrayManagerIt["PETNAME177"]="Malar";
		ArrayManagerIt["PETNAME178"]="Malant";
		ArrayManagerIt["PETNAME179"]="Malice";
		ArrayManagerIt["PETNAME180"]="Malkick";
		ArrayManagerIt["PETNAME181"]="Malair";
		ArrayManagerIt["PETNAME182"]="Malquick";
		ArrayManagerIt["PETNAME183"]="Opticual";
		ArrayManagerIt["PETNAME184"]="Anubis";
		ArrayManagerIt["PETNAME185"]="Gemill";
		ArrayManagerIt["PETNAME186"]="Zafirunt";
		ArrayManagerIt["PETNAME187"]="Aslen";
		ArrayManagerIt["PETNAME188"]="Keitris";
		ArrayManagerIt["PETNAME189"]="Amebu";
		ArrayManagerIt["PETNAME190"]="Rabrick";
		ArrayManagerIt["PETNAME191"]="Kyrbint";
		ArrayManagerIt["PETNAME192"]="Krat";
		ArrayManagerIt["PETNAME193"]="Krant";
		ArrayManagerIt["PETNAME194"]="Krick";
		ArrayManagerIt["PETNAME195"]="Kruost";
		ArrayManagerIt["PETNAME196"]="Kristos";
		ArrayManagerIt["PETNAME197"]="Kratos";
		ArrayManagerIt["PETNAME198"]="Krake";
		ArrayManagerIt["PETNAME199"]="Fruke";
		ArrayManagerIt["PETNAME200"]="Pokerin";
		ArrayManagerIt["PETNAME201"]="Unifoke";
		ArrayManagerIt["PETNAME202"]="Inshuck";
		ArrayManagerIt["PETNAME203"]="Durint";
		ArrayManagerIt["PETNAME204"]="Ore";
		ArrayManagerIt["PETNAME205"]="Tribalt";
		ArrayManagerIt["PETNAME206"]="Bagter";
		ArrayManagerIt["PETNAME207"]="Faurus";
		ArrayManagerIt["PETNAME208"]="Corlion";
		ArrayManagerIt["PETNAME209"]="Robotius";
		ArrayManagerIt["PETNAME210"]="Sunint";
		ArrayManagerIt["PETNAME211"]="Moonint";
		ArrayManagerIt["PETNAME212"]="Ninjrass";
		ArrayManagerIt["PETNAME213"]="Klinch";
		ArrayManagerIt["PETNAME214"]="Klinchu";
		ArrayManagerIt["PETNAME215"]="Klinkir";
		ArrayManagerIt["PETNAME216"]="Klinkunt";
		ArrayManagerIt["PETNAME217"]="Klinkey";
		ArrayManagerIt["PETNAME218"]="Patree";
		ArrayManagerIt["PETNAME219"]="Bichix";
		ArrayManagerIt["PETNAME220"]="Carculus";
		ArrayManagerIt["PETNAME221"]="Cronlent";
		ArrayManagerIt["PETNAME222"]="Bitaurus";
		ArrayManagerIt["PETNAME223"]="Blaint";
		ArrayManagerIt["PETNAME224"]="Psunch";
		ArrayManagerIt["PETNAME225"]="Flice";
		ArrayManagerIt["PETNAME226"]="Snall";
		ArrayManagerIt["PETNAME227"]="Asat";
		ArrayManagerIt["PETNAME228"]="Flok";
		ArrayManagerIt["PETNAME229"]="Astronice";
		ArrayManagerIt["PETNAME230"]="Boreas";
		ArrayManagerIt["PETNAME231"]="Boreal";
		ArrayManagerIt["PETNAME232"]="Boreast";
		ArrayManagerIt["PETNAME233"]="Boreork";
		ArrayManagerIt["PETNAME234"]="Virus";
		ArrayManagerIt["PETNAME235"]="Hack";
		ArrayManagerIt["PETNAME236"]="Xploit";
		ArrayManagerIt["PETNAME237"]="Trojan";
		ArrayManagerIt["PETNAME238"]="Mehteh";
		ArrayManagerIt["PETNAME239"]="Dzuteh";
		ArrayManagerIt["PETNAME240"]="Migoi";
		ArrayManagerIt["PETNAME241"]="Mirka";
		// Names may mix upper and lower case inside, as KangAdmi and JoBran do. The text is shown
		// exactly as stored.
		ArrayManagerIt["PETNAME242"]="KangAdmi";
		ArrayManagerIt["PETNAME243"]="JoBran";
		ArrayManagerIt["PETNAME244"]="Hefesto";
		ArrayManagerIt["PETNAME245"]="Hefestium";
		ArrayManagerIt["PETNAME246"]="Hefes";
		ArrayManagerIt["PETNAME247"]="Hefesthink";
		ArrayManagerIt["PETNAME248"]="Flum";
		ArrayManagerIt["PETNAME249"]="Snope";
		ArrayManagerIt["PETNAME250"]="Astroskate";
		ArrayManagerIt["PETNAME251"]="Tik";
		ArrayManagerIt["PETNAME252"]="Tak";
		ArrayManagerIt["PETNAME253"]="Tok";
		ArrayManagerIt["PETNAME254"]="Genie";
		ArrayManagerIt["PETNAME255"]="Jinni";
		ArrayManagerIt["PETNAME256"]="Dhin";
		ArrayManagerIt["PETNAME257"]="Fishuk";
		ArrayManagerIt["PETNAME258"]="Rockot";
		ArrayManagerIt["PETNAME259"]="Rockotik";
		ArrayManagerIt["PETNAME260"]="Ricck";
		ArrayManagerIt["PETNAME261"]="Roccjar";
		ArrayManagerIt["PETNAME262"]="Transrock";
		ArrayManagerIt["PETNAME263"]="Rotree";
		ArrayManagerIt["PETNAME264"]="Maskrok";
		ArrayManagerIt["PETNAME265"]="Burx";
		ArrayManagerIt["PETNAME266"]="Dandelion";
		ArrayManagerIt["PETNAME267"]="Masker";
		ArrayManagerIt["PETNAME268"]="Oruquid";
		ArrayManagerIt["PETNAME269"]="Skyhorse";
		ArrayManagerIt["PETNAME270"]="Mmarx";
		ArrayManagerIt["PETNAME271"]="Phrassy";
		ArrayManagerIt["PETNAME272"]="Octkrill";
		ArrayManagerIt["PETNAME273"]="Stikctrist";
		ArrayManagerIt["PETNAME274"]="Phinklest";
		ArrayManagerIt["PETNAME275"]="Phinthios";
		ArrayManagerIt["PETNAME276"]="Wistak";
		ArrayManagerIt["PETNAME277"]="Gaslord";
		ArrayManagerIt["PETNAME278"]="Dodler";
		// PETNAME279 is the last name. A creature 280 would need a new PETNAME280 line here. The
		// total in Petslibrary comes in through its #TotalPet# marker, not from this table.
		ArrayManagerIt["PETNAME279"]="Rabub";

		// Challenge ranks are DESAFIO1 to DESAFIO26. The first ten use one naming scheme, and 11
		// to 26 use belt and dan ranks.
		ArrayManagerIt["DESAFIO1"]="drago APPRENTICE";
		// Each rank is read whole by its key, so a rank's wording, including word order, can
		// change without touching code.
		ArrayManagerIt["DESAFIO2"]="ROOKIE drago";
		ArrayManagerIt["DESAFIO3"]="BEGINNER drago";
		ArrayManagerIt["DESAFIO4"]="Base drago";
		ArrayManagerIt["DESAFIO5"]="PROFESSIONAL drago";
		ArrayManagerIt["DESAFIO6"]="INSTRUCTOR drago";
		ArrayManagerIt["DESAFIO7"]="EXPERT drago";
		ArrayManagerIt["DESAFIO8"]="CHAMPION drago";
		// DESAFIO9 is a single word, while its neighbours pair a rank word with a shared word.
		// Lookup is by key only, so this does not affect how it is read.
		ArrayManagerIt["DESAFIO9"]="TERAMASTER";
		ArrayManagerIt["DESAFIO10"]="LEGENDARY drago";

		// From 11 the ranks are belt colours, and 17 to 26 are the Dan grades. In those grades the
		// number in the text is the key number minus 16: DESAFIO20 shows "4 DAN" and DESAFIO26
		// shows "10 DAN".
		ArrayManagerIt["DESAFIO11"]="CINTURA GIALLA";
		ArrayManagerIt["DESAFIO12"]="CINTURA ARANCIONE";
		ArrayManagerIt["DESAFIO13"]="CINTURA VERDE";
		ArrayManagerIt["DESAFIO14"]="CINTURA BLU";
		ArrayManagerIt["DESAFIO15"]="CINTURA MARRONE";
		ArrayManagerIt["DESAFIO16"]="CINTURA NERA";
		// The Dan texts keep a digit followed by DAN. The digit is literal, so reordering keys
		// would not renumber the text.
		ArrayManagerIt["DESAFIO17"]="1 DAN";
		ArrayManagerIt["DESAFIO18"]="2 DAN";
		ArrayManagerIt["DESAFIO19"]="3 DAN";
		ArrayManagerIt["DESAFIO20"]="4 DAN";
		ArrayManagerIt["DESAFIO21"]="5 DAN";
		ArrayManagerIt["DESAFIO22"]="6 DAN";
		ArrayManagerIt["DESAFIO23"]="7 DAN";
		ArrayManagerIt["DESAFIO24"]="8 DAN";
		ArrayManagerIt["DESAFIO25"]="9 DAN";
		ArrayManagerIt["DESAFIO26"]="10 DAN";

		// SeguroVender and SeguroComprar are assigned again a few lines below. Only those later
		// values remain.
		ArrayManagerIt["SeguroVender"]="Estas Seguro de querer vender este Terapet?";
		ArrayManagerIt["SeguroComprar"]="Estas Seguro de querer comprar este Terapet?";

		// ComprarPet and VenderPet are also overwritten below, so these values do not survive the
		// method.
		ArrayManagerIt["ComprarPet"]="Comprar pet";
		ArrayManagerIt["VenderPet"]="Vender pet";

		// These Italian values replace the two entries set just above.
		ArrayManagerIt["SeguroVender"]="Sei sicuro di voler vendere questo Terapet?";
		ArrayManagerIt["SeguroComprar"]="Sei sicuro di voler comprare questo Terapet?";
		// SeguroVenderObjeto is new here and is not overwritten. Only the two pet keys just above
		// replace earlier values.
		ArrayManagerIt["SeguroVenderObjeto"]="Sei sicuro di voler vendere questo Oggetto?";
		
		// These replace the earlier ComprarPet and VenderPet entries.
		ArrayManagerIt["ComprarPet"]="Compra cucciolo";
		ArrayManagerIt["VenderPet"]="Vendi cucciolo";
		// The keys use a plural form while the values are singular. Code must match the key
		// string, so the plural spelling is what matters.
		ArrayManagerIt["VenderObjetos"]="Vendi Oggetto";
		ArrayManagerIt["ComprarObjetos"]="Compra Oggetto";
		
		// Lowercase single words, likely used as column or filter labels.
		ArrayManagerIt["Pets"]="cuccioli";
		ArrayManagerIt["Zonas"]="zone";
		ArrayManagerIt["Ataques"]="attacchi";
		ArrayManagerIt["Tipos"]="tipi";
		ArrayManagerIt["Nombre"]="nome";
		ArrayManagerIt["Poder"]="potere";
		ArrayManagerIt["Estado"]="stato";
		ArrayManagerIt["Quien"]="chi";
		// The key Que holds a plain word. It is not the #Que# marker used inside
		// PotenciadorCaracteristicas: a marker is text inside a value, not a key, so the two never
		// interact.
		ArrayManagerIt["Que"]="cosa";
		ArrayManagerIt["Nivel"]="livello";
		// Likewise, the key Tipo is unrelated to the #Tipo# marker inside PotenciadorAtaques and
		// ReductorAtaques.
		ArrayManagerIt["Tipo"]="tipo";

		// #Zona# is replaced with a zone name.
		ArrayManagerIt["Mercado"]="Mercato #Zona#";
		ArrayManagerIt["Usuario"]="Giocatore";
		ArrayManagerIt["Precio"]="Prezzo";
		// The key is singular and the value plural. Terapetnes in the 4.3 block holds the same
		// text under another key, so the two can drift apart if only one is edited.
		ArrayManagerIt["Terapet"]="Terapets";
		ArrayManagerIt["Estilo"]="Stile";
		// Fixed confirmation text with no markers.
		ArrayManagerIt["SeguroSeleccionarPet"]="Sei sicuro di voler selezione questo Terapets?";
		
		// Sharing and invite labels with no markers.
		ArrayManagerIt["EnviarRegalo"]="Invia questo regalo a un tuo amico";
		ArrayManagerIt["Publicar"]="Pubblica";
		ArrayManagerIt["JugarSolo"]="Giocare è noioso";
		ArrayManagerIt["Invitar"]="Invita i tuoi amici";
		
		// Title of the capture share set. It has no marker, while the subtitle and description
		// below add #Jugador#, #NombrePet# and #NombreZona#.
		ArrayManagerIt["HaCapturadoTitulo"]="Ho catturato un nuovo drago.";
		// #Jugador# is the player and #NombrePet# the creature. The whole share group uses these
		// token names.
		ArrayManagerIt["HaCapturadoSubTitulo"]="#Jugador# ha catturato un #NombrePet#.";
		// Adds the #NombreZona# token.
		ArrayManagerIt["HaCapturadoDescripcion"]="#Jugador# ha trovato un #NombrePet# in #NombreZona# e ora fa parte del suo team.";
		// Uses only #NombrePet#. The level appears in the subtitle and description through
		// #NumeroNivel#. Example: with #NombrePet# = Krav and #NumeroNivel# = 15, the subtitle
		// below reads "Il Krav di #Jugador# è salito al livello 15." until #Jugador# is also
		// replaced.
		ArrayManagerIt["SubirNivelTitulo"]="Il mio #NombrePet# è salito di livello.";
		// Adds #NumeroNivel# for the level reached.
		ArrayManagerIt["SubirNivelSubTitulo"]="Il #NombrePet# di #Jugador# è salito al livello #NumeroNivel#.";
		ArrayManagerIt["SubirNivelDescripcion"]="Lo sforzo di #Jugador# si nota, il suo #NombrePet# è salito al livello #NumeroNivel#.";
		// Uses only the before-name. With #NombrePetAntiguo# = Krav this reads "Il mio Krav si è
		// evoluto." Only the subtitle and description below also need #NombrePetNuevo#, for
		// example Kraver.
		ArrayManagerIt["EvolucionTitulo"]="Il mio #NombrePetAntiguo# si è evoluto.";
		// Evolution keys use two creature tokens: #NombrePetAntiguo# for before and
		// #NombrePetNuevo# for after.
		ArrayManagerIt["EvolucionSubTitulo"]="Il #NombrePetAntiguo# di #Jugador# si è evoluto a #NombrePetNuevo#.";
		// Carries three markers: #NombrePetAntiguo#, #Jugador# and #NombrePetNuevo#. Any one left
		// unreplaced appears raw in the sentence.
		ArrayManagerIt["EvolucionDescripcion"]="E' successo qualcosa di sorprendente, il #NombrePetAntiguo# di #Jugador# si è evoluto e ora ha un #NombrePetNuevo#.";
		// No marker. The subtitle and description add #ZonaNueva#, a different marker name from
		// the #ZONA# used by the Publicar, download and flight keys, so the same zone value must
		// be supplied under both names.
		ArrayManagerIt["NuevaZonaTitulo"]="Ha cambiato zona.";
		// #ZonaNueva# is the zone entered.
		ArrayManagerIt["NuevaZonaSubTitulo"]="#Jugador# è arrivato a #ZonaNueva#.";
		// Unlike the subtitle, this value has no final period. Text is shown as stored.
		ArrayManagerIt["NuevaZonaDescripcion"]="Sembrava un lungo cammino ma #Jugador# è già arrivato a #ZonaNueva#";
		// The Enemigo set carries only #Jugador#. There is no enemy-name marker, so the defeated
		// opponent cannot appear in these texts.
		ArrayManagerIt["EnemigoTitulo"]="Una vittoria in più.";
		ArrayManagerIt["EnemigoSubTitulo"]="#Jugador# ha appena sconfitto un nemico.";
		ArrayManagerIt["EnemigoDescripcion"]="E' stata una battaglia molto intensa ma alla fine #Jugador# ha sconfitto il nemico";

		// #NumeroAmigos# is the number of friends required.
		ArrayManagerIt["DesbloquearInfo"]="Hai bisogno di #NumeroAmigos# amici per accedere a questa sezione.";

		// Uses #PetName#, while NoCazarMuerto just below uses #PetName1#, so one replacement pass
		// with only #PetName# leaves the second key's marker raw.
		ArrayManagerIt["Muerto"]="#PetName# è debilitato.";
		// The token here is #PetName1#, not #PetName#. The replacing code must use this exact
		// name.
		ArrayManagerIt["NoCazarMuerto"]="Non puoi cacciare un #PetName1# debilitato.";

		// Navigation labels with no markers.
		ArrayManagerIt["Saltar"]="Omettere";
		ArrayManagerIt["Siguiente"]="Seguente";
		// The escaped quotes put the purchased style name in double quotes. The tokens are
		// #TipoCompra# and #NumeroDiamantes#.
		ArrayManagerIt["CompraEstilo"]="Sei sicuro di voler comprare \"#TipoCompra#\" per #NumeroDiamantes# Diamanti?";

		// 2.1 IDIOMAS

		ArrayManagerIt["CambioPersonaje"]="Personalizzazione del personaggio";
		// The 2.1 block adds keys and also overwrites DescripcionTutorial_16.
		ArrayManagerIt["CambioPet"]="Personalizzazione del drago";
		// These finish the TYPE_TITLE series at 7. TYPE_TITLE_8 is not set and gives null.
		ArrayManagerIt["TYPE_TITLE_6"]="Accessoriato";
		// Holds the same word as the Ataques key, but under a different key, so each can change
		// alone.
		ArrayManagerIt["TYPE_TITLE_7"]="attacchi";
		
		
		// A lowercase verb, stored and shown in lowercase.
		ArrayManagerIt["Quitar"]="rimuovere";
		// This key is set again in the 3.1 block, and the later value is what remains.
		ArrayManagerIt["Cambiar"]="cambiare";
		// Fallback-style word with no markers.
		ArrayManagerIt["Desconocido"]="sconosciuto";
		
		// \n is a real line break inside the value, so the popup shows two lines.
		ArrayManagerIt["AlertaEquiparBatalla"]="Puoi trovare gli oggetti in giro per Teraland o nel negozio.\nPer fornire di un oggetto il tuo drago vai alla sezione Equipaggiamento del menu.";


		// These four fill the indices left open in the earlier tutorial titles. After this block
		// every TituloTuto index from 0 to 17 is set.
		ArrayManagerIt["TituloTuto_6"]="Il Personalizzatore";
		ArrayManagerIt["TituloTuto_7"]="Il Centro d'Informazione";
		ArrayManagerIt["TituloTuto_8"]="Il Forum";
		ArrayManagerIt["TituloTuto_17"]="La Fotocamera";

		// Together with the earlier list, the descriptions set here make every DescripcionTutorial
		// index from 0 to 17 present, so each title index has a matching description.
		ArrayManagerIt["DescripcionTutorial_2"]="Questa è la parte principale di drago, qui potrai esplorare Teraland combattere contro altri cuccioli o giocatori e catturare cuccioli per formare il tuo team.";
		ArrayManagerIt["DescripcionTutorial_6"]="Nel personalizzatore potrai personalizzare lo stile del tuo personaggio.";
		ArrayManagerIt["DescripcionTutorial_7"]="Nel centro d'informazione potrai trovare tutte le informazioni strategiche di cui hai bisogno per trovare tutti i drago e creare il tuo team.";
		ArrayManagerIt["DescripcionTutorial_8"]="Nel forum troverai la nostra comunità di giocatori e potrai condividere informazioni sui drago.";
		// Replaces the DescripcionTutorial_16 text assigned earlier in this method.
		ArrayManagerIt["DescripcionTutorial_16"]="Cliccando qui potrai provare a catturare il cucciolo, ma funziona solo con i cuccioli selvaggi.";
		ArrayManagerIt["DescripcionTutorial_17"]="Con la fotocamera potrai fare foto in qualsiasi momento del combattimento.";

		// Fixed message with no markers.
		ArrayManagerIt["NoTienesPP"]="Non hai più punti per usare questo attacco, curalo nell'Ospedale";

		ArrayManagerIt["Nuevo"]="Nuovo";
		ArrayManagerIt["EnBatalla"]="nella Battaglia";

		// 2.2
		
		ArrayManagerIt["FBSi"]="Gioca con amici";
		ArrayManagerIt["FBNo"]="Gioca solo";
		
		ArrayManagerIt["IFBSi"]="Invita amici";
		ArrayManagerIt["IFBNo"]="Non invitare";

		ArrayManagerIt["PFBSi"]="Condividi";
		ArrayManagerIt["PFBNo"]="Ometti";
		
		// Item-panel labels. The ones below are plain words under their own keys.
		ArrayManagerIt["EquiparObjeto"]="Prendi Oggetto";
		ArrayManagerIt["Objeto"]="Oggetto";
		ArrayManagerIt["Descripcion"]="Descrizione";
		// Cantidad here is a key holding a plain word. It has nothing to do with the #Cantidad#
		// marker inside PotenciadorEstados and the other booster texts.
		ArrayManagerIt["Cantidad"]="Quantità";

		// Each Publicar question names one kind of event and carries no marker. The event's
		// specifics appear only in the matching PublicarDescripcion text.
		ArrayManagerIt["PublicarAtaque"]="Vuoi condividere questo nuovo Attacco?";
		ArrayManagerIt["PublicarEvolucion"]="Vuoi condividere questa Evoluzione?";
		ArrayManagerIt["PublicarCapturar"]="Vuoi condividere questo nuovo drago?";
		ArrayManagerIt["PublicarObjeto"]="Vuoi condividere questo nuovo Oggetto?";
		ArrayManagerIt["PublicarPantalla"]="Vuoi condividere questa Schermata?";

		ArrayManagerIt["CapturaPantalla"]="Copia Schermata";
		
		// Same text as TituloTuto_1 under another key. Editing one leaves the other unchanged.
		ArrayManagerIt["Tienda"]="Negozio";
		
		ArrayManagerIt["NoPuedesVenderPet"]="E' molto pericoloso rimanere senza drago.";
		
		// The digit in this title is literal text, not a marker.
		ArrayManagerIt["PublicarTituloNuevoAtaque"]="Nuovo attacco a drago 2.";
		// #TERAPET#, #ATAQUE# and #LEVEL# are uppercase tokens, used throughout the Publicar
		// group.
		ArrayManagerIt["PublicarDescripcionNuevoAtaque"]="#TERAPET# ha imparato l'attacco #ATAQUE# nel livello #LEVEL#.";
		ArrayManagerIt["PublicarTituloNuevoObjeto"]="Nuovo oggetto a drago 2.";
		// #OBJETO# and #DESCRIPTION# are both replaced. The literal ". " separates them.
		ArrayManagerIt["PublicarDescripcionNuevoObjeto"]="Ho ottenuto l'oggetto #OBJETO#. #DESCRIPTION#.";
		ArrayManagerIt["PublicarTituloNuevoPet"]="Ho catturato un nuovo drago!";
		// #ZONA# is reused by the zone, flight and download keys.
		ArrayManagerIt["PublicarDescripcionNuevoPet"]="Ho catturato un #TERAPET# di Livello #LEVEL# a #ZONA#.";
		// Unlike the other Publicar titles, this one carries #TERAPET#, so it must go through
		// replacement too. With #TERAPET# = Lavont it reads "Il mio drago si è avoluto in Lavont".
		ArrayManagerIt["PublicarTituloNuevoEvolucion"]="Il mio drago si è avoluto in #TERAPET#";
		// Adds #LEVEL#. With #TERAPET# = Lavont and #LEVEL# = 16, the text ends "in Lavont nel
		// livello 16."
		ArrayManagerIt["PublicarDescripcionNuevoEvolucion"]="Il mio drago si è evoluto in #TERAPET# nel livello #LEVEL#.";
		
		// The number 303 is fixed text, not derived from the PETNAME count.
		ArrayManagerIt["InvitacionesTexto"]="drago 2: Cattura più di 303 drago e falli evolvere.";
		
		// #NumAmigos# differs from #NumeroAmigos# in DesbloquearInfo. Each key needs its own token
		// name.
		ArrayManagerIt["ZonasAmigos"]="For acces to this section you need #NumAmigos# friends.";
		
		ArrayManagerIt["DebesEstarConectado"]="You need be connected to facebook for publish.";
		
		ArrayManagerIt["PublicarNuevaZona"]="Do you want to share this new Zone on your Wall??";
		// The zone title and description both use #ZONA#. If filled with the ZONA3 value, the
		// title reads "He descubierto Zona Foresta Blu".
		ArrayManagerIt["PublicarTituloNuevoZona"]="He descubierto Zona #ZONA#";
		ArrayManagerIt["PublicarDescripcionNuevoZona"]="Acabo de entrar en #ZONA# después de vencer al enemigo final.";

		// Short action labels, each with one token matching its Publicar group.
		ArrayManagerIt["PublicarAccionNuevoEvolucion"]="Evolve to #TERAPET#";
		ArrayManagerIt["PublicarAccionNuevoAtaque"]="Learn #ATAQUE#";
		ArrayManagerIt["PublicarAccionNuevoPet"]="Catch #TERAPET#";
		// #OBJETO# has the same marker name as in PublicarDescripcionNuovoObjeto, so one
		// replacement value serves both keys.
		ArrayManagerIt["PublicarAccionNuevoObjeto"]="Find an #OBJETO#";
		// Uses #ZONA#, like the zone title and description, VolarA and DownloadTitulo3, so the
		// same zone name fills all of them.
		ArrayManagerIt["PublicarAccionNuevoZona"]="Discover this #ZONA#";

		// 2.3 IDIOMAS

		ArrayManagerIt["Oferta"]="Offer";
		ArrayManagerIt["Antiguo"]="Old";

		ArrayManagerIt["ConsigueAcceso"]="Acces to new sections and publish your progress";

		// The whole message is literal text with no markers.
		ArrayManagerIt["MasNiveles"]="Coming Soon: In the next Update we will add new Levels. BELMERIO GAMES TEAM.";

		// SoloGratis holds the single word, while Gratis above holds a longer phrase under a
		// different key.
		ArrayManagerIt["SoloGratis"]="Gratis";
		
		// 3.1 idiomas
		
		ArrayManagerIt["ComoCapturar"]="¿Come acquisire questa drago?";
		ArrayManagerIt["CapturarInmediatamente"]="Capture inmediatelly";
		// #DIAMANTES# and #TERACOINS# are both numbers filled in at display time.
		ArrayManagerIt["NoTienesDineroCambia"]="Non ci sono sufficienti Teracoins. Ti piace cambiare #DIAMANTES# diamanti per #TERACOINS# Teracoins?";
		// This second assignment is the one left in the table after the method runs.
		ArrayManagerIt["Cambiar"]="Modifica";
		
		// Four notification texts numbered 1 to 4. A reader picking one by number must stay within
		// 1 to 4, because Notificacion0 and Notificacion5 are not set.
		ArrayManagerIt["Notificacion1"]="Aiuta i drago di recuperare le sue melodie!";
		ArrayManagerIt["Notificacion2"]="Stai perdendo di affinita  con i tuoi drago!";
		ArrayManagerIt["Notificacion3"]="Ogni giorno che non si allena con i vostri drago, il perdono affinita !";
		ArrayManagerIt["Notificacion4"]="Tutte le drago bisogno del vostro aiuto! Aiutaci! ";
		// The key is an English word while the value is Italian text. Only the key string matters
		// to lookups.
		ArrayManagerIt["Train"]="Allena i tuoi drago";
		
		ArrayManagerIt["VuelveCadaDia"]="Se torni ogni giorno, verra  creato un link ai tuoi spirito drago, aumento affinita  e diventare piu potente!";
		ArrayManagerIt["VuelveCadaDia2"]="Diario Ricompensa";
		// VuelveCadaDia3 ends with a space and VuelveCadaDia4 reads as its continuation. If the
		// two are joined into one sentence, that space keeps the words apart.
		ArrayManagerIt["VuelveCadaDia3"]="Come Back Ogni 24 ore ";
		ArrayManagerIt["VuelveCadaDia4"]="per ottenere una ricompensa Diario!";
		ArrayManagerIt["GanasAfinidad"]="Win affinita  combattere con i tuoi drago Daily!";
		ArrayManagerIt["Enhorabuena"]="Congratulazioni!";
		
		// Pago1 to Pago6 are shop pack names, in order by index.
		ArrayManagerIt["Pago1"]="Diamanti Pochi";
		ArrayManagerIt["Pago2"]="Pila di Diamanti";
		ArrayManagerIt["Pago3"]="Borsa di Diamanti";
		ArrayManagerIt["Pago4"]="Sacco di Diamanti";
		ArrayManagerIt["Pago5"]="Fortune di Diamanti";
		// Pago6 is the last pack name. Pago0 and Pago7 are not set and give null.
		ArrayManagerIt["Pago6"]="Diamanti Mountain";
		

		
		// 3.3
		
		ArrayManagerIt["Personalizar"]="Personalizzare";
		// Hospital labels with no markers.
		ArrayManagerIt["IrAlHospital"]="Vai a Ospedale";
		ArrayManagerIt["CuraInmediata"]="Cura Istantanea";
		// This key contains a space. Lookups must pass the string exactly, space included.
		ArrayManagerIt["Incoming Skills"]="Abilità Prossimi";
		
		// This value ends with a space, which is part of the stored text.
		ArrayManagerIt["NoMasEvoluciones"]="Niente più Evoluzioni ";
		ArrayManagerIt["NoHayMasAtaques"]="Niente più attacchi";
		
		// The figure 5 in this text is literal, not a marker.
		ArrayManagerIt["ValoraRate"]="Classificaci con 5 stelle e riceverai un regalo fantastico!";
		
		
		// 3.5 DOWNLOADS
		ArrayManagerIt["DownloadTitulo1"]="DOWNLOAD NECESSARIO";
		// DownloadTitulo n pairs with DownloadDescripcion n by the same n, from 1 to 4. Only
		// DownloadTitulo3 carries a marker, #ZONA#.
		ArrayManagerIt["DownloadDescripcion1"]="SI DEVONO SCARICARE DELLE NUOVE MAPPE PER CONTINUARE A GIOCARE A drago.";
		ArrayManagerIt["DownloadTitulo2"]="DOWNLOAD TERMINATO";
		ArrayManagerIt["DownloadDescripcion2"]="DOWNLOAD TERMINATO CORRETTAMENTE, PUOI CONTINUARE A GIOCARE.";
		// Example: with #ZONA# set to the ZONA5 value, this reads "DOWNLOAD ZONA Grotta
		// Ghiacciata". The title is in capitals, but the inserted zone name keeps its stored case.
		ArrayManagerIt["DownloadTitulo3"]="DOWNLOAD ZONA #ZONA#";
		ArrayManagerIt["DownloadDescripcion3"]="NON DISCONNETTERTI DA INTERNET O SPEGNERE IL TELEFONO FINO AL TERMINE. PUO' IMPIEGARE VARI MINUTI MA NE VARRA' LA PENA.";
		ArrayManagerIt["DownloadTitulo4"]="ERRORE DI DOWNLOAD";
		ArrayManagerIt["DownloadDescripcion4"]="PER CONTINUARE A GIOCARE DEVI SCARICARE NUOVE MAPPE. CONNETTITI A INTERNET E CLICCA QUI PER RIPROVARE.";
		
		// 3.8
		ArrayManagerIt["Items"]="Oggetti";
		// These short names differ from PotenciadorAtaques and PotenciadorEstados, which are
		// longer sentences with markers. The 2 suffix, or the shortened PotenciadorCaracter, is
		// what keeps the keys apart from those entries.
		ArrayManagerIt["PotenciadorAtaques2"]="Potenziatore Attacchi";
		ArrayManagerIt["PotenciadorEstados2"]="Potenziatore Stati";
		ArrayManagerIt["PotenciadorCaracter"]="Potenziatore Caratteristiche";
		// Overwrites the earlier "Evolucion" value.
		ArrayManagerIt["Evolucion"]="Evoluzione";
		
		// 4.1
		ArrayManagerIt["NoVolar"]="Non puoi volare a una zona che non hai mai visitato";
		// The key is spelled BielleteAvion. Lookups must use this exact spelling.
		ArrayManagerIt["BielleteAvion"]="Biglietto Aereo";
		// #ZONA# takes the destination zone name.
		ArrayManagerIt["VolarA"]="Volare a #ZONA#";
		
		// 4.2
		ArrayManagerIt["HoyDia"]="Oggi - Giorno";
		ArrayManagerIt["Dia"]="Giorno";
		
		// 4.3
        ArrayManagerIt["AceptarIntercambio"] = " Accetti questo scambio? ";
        ArrayManagerIt["CapturarOcarina"]="Cattura con l'aiuto delle ocarine";
        ArrayManagerIt["NoTienesOcarina"]="Se non hai questo tipo di ocarina , le puoi comprare nel negozio o trovarle nelle mappe.";
        // This is a separate key from NoPuedesEntrarSinOcarina, set earlier. The two hold
        // different wording and both stay in the table.
        ArrayManagerIt["NoPuedesEntrarSinNingunaOcarina"]="E' molto pericoloso catturare senza ocarine, riceverai la tua prima ocarine quando ti diplomerai alla TeraSchool.";
        ArrayManagerIt["PuertaAbierta"]="La porta si aprì";
        // Contains an inverted question mark as stored text.
        ArrayManagerIt["PuertaCerrada"]="La porta è chiusa ¿ Dove si trova la chiave ?";
        ArrayManagerIt["Terapetnes"]="Terapets";
        // Historia keys are story lines. Several dialogue lines are split across two consecutive
        // keys, such as 5/6, 10/11, 14/15 and 32/33, so they are shown as a sequence.
        ArrayManagerIt["Historia1"]="Hey tu, sai se è qui che vivono questistrani cuccioli musicali chiamati Terapet?";
        // Each story line is looked up on its own by building "Historia" + n. Two consecutive keys
        // holding one exchange are linked only by their numbers.
        ArrayManagerIt["Historia2"]="Ho trovato questa Ocarina nella TeraSchool e mi hanno detto che posso catturarli performare il mio team.";
        // The figures 13 and 4 are literal story text. They add up to 17, the number of TYPES keys
        // further down, but nothing in the code links them.
        ArrayManagerIt["Historia3"]="Hai ascoltato le notizie questa settimana? A parte i 13 tipi di terapet che tutti conosciamo si dice che probabilmente ne esistano4 tipi in più, non è incredibile?";
        ArrayManagerIt["Historia4"]="Sapevi che tutti i Terapet hanno la propriamelodia? Posso ascoltare quella del tuo Terapet?Non sai come funzione?.";
        ArrayManagerIt["Historia5"]="Esistono diversi tipi di ocarina, quando ti attacca un Terapet selvaggio e suoni la sua melodiacorrettamente, questo rimarrà con te per sempre, ma non dimenticare di debilitarlo prima, affinché sia";
        ArrayManagerIt["Historia6"]="più facile catturarlo.";
        ArrayManagerIt["Historia7"]="Prendi questa ocarina principiante.";
        ArrayManagerIt["Historia8"]="Ma fai in fretta nel formare il tuo team, perchéultimamente stanno succedendo cosa molto strane aTeraCity, stanno scomparendo molti Terapet, e nessuno sa niente.";
        ArrayManagerIt["Historia9"]="Eh tu! Mi hanno detto che stai investigandosu qualcosa che nemmeno conosci, sarà meglio che nonti metta in cosa più grandi di te! Se non vuoivedertela con gente come me e il mio team robotico.";
        ArrayManagerIt["Historia10"]="Nooo!!! Come è potuto succedere questo? Ti hosottovalutato e credevo di poterti vincere, ad ogni modo, fai molta attenzione, c'è gente molto più forte e istruita ";
        ArrayManagerIt["Historia11"]="di me. L'altro giorno mi dissero che potevofornire degli oggetti ai terapet per renderli più forti.";
        ArrayManagerIt["Historia12"]="Credo tu non sia cosciente dell'intelligenzae forza del dottore, è meglio se nonti intrometti più.";
        ArrayManagerIt["Historia13"]="Non fermerai la ricerca deinostri scienziati, quindi sarà meglio chetorni a casa.";
        ArrayManagerIt["Historia14"]="Ti abbiamo avvisato per molto tempo,ora te la vedrai con me e i nuoviesperimenti del dottore, non pensare siadebole come i miei compagni, questa volta non ";
        ArrayManagerIt["Historia15"]="affronterai tipi robotici, questi sono Bionici!.";
        // Place names inside story text are literal. Renaming a zone in the ZONA keys does not
        // update them.
        ArrayManagerIt["Historia16"]="Maledizione, no non può essere, questa volta ai avutofortuna perché sono i primi esperimentidel dottore, ma non rilassarti troppo, ad Ice City ti aspetta gente molto forte,vedrai.";
        ArrayManagerIt["Historia17"]="Che sorpresa, di nuovo tu! Sei riuscito a vederequalche Terapet di tipo spirituale? Dicono sianomolto strani e forti!.";
        ArrayManagerIt["Historia18"]="Sei diventato molto forte dall'ultima volta che abbiamolottato, Credo di rimanere qui perallenare i miei Terapet e diventare ancora piùforte.";
        ArrayManagerIt["Historia19"]="Allora sei tu colui che si sta intromettendo nellenostre ricerche? Vediamo cos'hai da dire ora contro i miei Terapet.";
        ArrayManagerIt["Historia20"]="Noo!!! Né tu é i tuoi felici Terapet potretefermare i nostri esperimenti genetici con i terapet e non ci importa se gli facciamo del male, otterremo ciò che vogliamo e ora è il momento dicominciare con i Terapet di ghiaccio di Ice Cave!";
        ArrayManagerIt["Historia21"]="Era tanto tempo che non ti vedevo, saila differenza tra i tipi robotici e quellibionici? Quelli robotici sono totalmenteartificiali mentre quelli bionici sono in parte Terapetreali ma migliorati con elementi robotici.";
        ArrayManagerIt["Historia22"]="Vediamo come siamo migliorati!";
        ArrayManagerIt["Historia23"]="Hai sentito dire di alcuni scienziatiche tramano qualcosa con le melodie dei terapet?, Non so esattamente ciò che voglionoottenere, ma tutto ciò non mi sembraaffidabile, ad Ice Cave ce ne sono parecchi.";
        ArrayManagerIt["Historia24"]="Tu!!! Chi ti credi di essereper intromettertinei nostri esperimenti?";
        ArrayManagerIt["Historia25"]="Io sono Robin e posseggo Terapet di tipoGhiaccio-Robotico.";
        ArrayManagerIt["Historia26"]="Ora è il mio turno, io sono suo fratello Roland e i miei sono di tipo Ghiaccio-Bionico, e non potrai vincere contro di noi!!!.";
        ArrayManagerIt["Historia27"]="Ma... ma... ma... come ci sei riuscito controentrambi? anche tu hai i Terapet del dottore? altrimenti, non capisco.";
        ArrayManagerIt["Historia28"]="Una volta ottenuto il Terapet spirituale chevive nella Snow Zone e messo nelle mani deldottore, finiremo con te.";
        ArrayManagerIt["Historia29"]="Come sei riuscito ad arrivare fino alla fine di questa grotta? Qui sinascondono i Terapet di tipo roccia giacché sialimentano di tutte le pietre di questa scurae fredda roccia.";
        ArrayManagerIt["Historia30"]="Spero tu abbia potuto catturare il Terapet spirituale, perché altrimenti vivrai una bruttaesperienza a Purple Swamp";
        ArrayManagerIt["Historia31"]="Ciao! Ti stavo aspettando, mi hanno detto chesaresti venuto, spero tu abbia portato qualche antidoto perché i Terapet di tipo velenosono i nostri preferiti, se avvelenanocausano danni anche dopo il loro attacco.";
        ArrayManagerIt["Historia32"]="Il dottore mi ha regalato questo fantasticoterapet che è tossico il doppio deglialtri, quindi non è importante che tu vinca, perché avvelenerò tutti i tuoi Terapet, e il dottore è a Purple City per modificare ";
        ArrayManagerIt["Historia33"]="geneticamente alcuni dei Terapet che gliabbiamo inviato affinché l'effettodell'avvelenamento duri più tempo e sia più letale.";
        // Historia34 ends with a trailing space and continues in Historia35, which is another
        // split pair besides those already listed.
        ArrayManagerIt["Historia34"]="Cercavi il dottore? Allora mi sa chearrivi tardi, perché il dottore se n'è appena andatoa Orange Route, lo hanno chiamato perché hannotrovato dei Terapet molto potenti, quindi ";
        ArrayManagerIt["Historia35"]="potrà copiarli per creare dei Terapet di tiporobotico più forti!";
        ArrayManagerIt["Historia36"]="Adesso ti mostrerò uno delle sue miglioricreazioni, così potrai notare il talentoche possiede nel fare esperimenti.";
        ArrayManagerIt["Historia37"]="Se continui il dottore non avrà alcunproblema nel fare esperimenti su questi tuoi Terapetcosì dolci che possiedi.";
        ArrayManagerIt["Historia38"]="Potrebbe prendere parte dei tuoi Terapet e unirli a quelli così strani di Orange Route.";
        // Historia39 ends mid-sentence and continues in Historia40. Historia41 and Historia42
        // below form another consecutive pair.
        ArrayManagerIt["Historia39"]="Che meraviglia di Terpet di tipo insetto ci sonoin questa zona, il dottore ci ha chiesto dicatturare più esemplari possibili per";
        ArrayManagerIt["Historia40"]="la sua ricerca, e non potrai mai fermarloperché il suo laboratorio è molto lontano dateraland!!.";
        ArrayManagerIt["Historia41"]="Dannazione!! Mi hai fatto già parlare più di ciò che dovevo.";
        ArrayManagerIt["Historia42"]="Ma non importa, perché con te me la vedrò, in questo stesso istante.";
        ArrayManagerIt["Historia43"]="Anche se hai vinto, non ti dirò comearrivare al laboratorio, i miei compagni diVolcano Zone ti renderanno cenere! Inoltre, con i nostri veicoli potrai portarci moltipiù Terapet tutti in un colpo.";
        ArrayManagerIt["Historia44"]="Hahahaha, non importa assolutamente su quantidi noi potrai vincere, mai sapraiusare la nave del Dottore, anche se ci riuscirainon sarai mai capace di arrivare fino a lì, quindifatti da parte o te la dovrai vedere con me.";
        ArrayManagerIt["Historia45"]="Bene, te la sei cercata... Ora proverai il potere del fuoco alteratogeneticamente!.";
        ArrayManagerIt["Historia46"]="Non può essere, sono certo siaun sogno, non posso credere di aver persocombattimento con i miei potenti Terapet, ma noncredere che finirà così.";
        ArrayManagerIt["Historia47"]="Hai ancora molta strada da fare, anche anche riuscendo ad arrivare fino alla fine, dubito cheriuscirai a trovare la nave.";
        ArrayManagerIt["Historia48"]="Alt! Credi di poter distruggeretutti i miei compagni in questo modo?.";
        ArrayManagerIt["Historia49"]="Il Dottore mi ha appena inviato questo Terapet di tipo fuoco, che mi ha aiutato avincere tutti i combattimenti.";
        ArrayManagerIt["Historia50"]="Arrrggg! Che rabbia!!, bene bene, non importa, oggi i miei Terapet non erano in forma e noncredo che un semplice individuo di un pianetacome questo possa arrivare a vincere sul nostro.";
        ArrayManagerIt["Historia51"]="Anche se arriverai fino a Thermal Lake e scoprirai dov'è la nave, non ti serviràa niente, siamo già riusciti ad estrarreinformazioni genetiche da alcuni deiTerapets speciali che escono di tanto in tanto";
        // The "1 su 100" figure is literal text, not a rate read from the game data.
        ArrayManagerIt["Historia52"]="Non ne troverai nessuno, ne esce unosu 100 e sono più forti del resto della lorospecie.";
        ArrayManagerIt["Historia53"]="Credi che con queste zampetteriuscirai ad arrivare prima che lanave parta? che sciocco...";
        ArrayManagerIt["Historia54"]="Anche se ci fossi riuscito, sul nostropianeta non dureresti nemmeno un secondo, è datroppo tempo che stiamo catturando e modificandoi terapet, i tuoi sarebbero solo una merendinaper loro.";
        ArrayManagerIt["Historia55"]="Ma credo tu abbia fatto arrabbiare molto ildottore e quando ti incontrerà non avrà alcuna clemenzacon te, e non l'avrà nemmeno con tutti questistupidi Terapet.";
        // Historia56 and Historia57 end with a space, which is part of the stored text.
        ArrayManagerIt["Historia56"]="Stai per entrare nella Tera School, ma prima dobbiamo mettere alla prova la tuaforza, preparati a lottare contro di me. ";
        ArrayManagerIt["Historia57"]="Quando ti diplomerai nella Tera School otterrai la tuaprima ocarina, allenati bene perché nonsarà facile. ";
        ArrayManagerIt["Historia58"]="Hai sentito parlare di uno scienziato ultimamente? io lo conosco ed è uno dei miglioriscienziati che abbia mai visto, è favoloso, meraviglioso, splendido, magnifico... ";
        ArrayManagerIt["Historia59"]="E se lottiamo? ";
        // Historia60 is the last key before the numbering gap. A loop counting up from 1 that
        // stops at the first missing key would end here and never reach Historia65.
        ArrayManagerIt["Historia60"]="Hai dei Terapet magnifici. potremmo ottenere molte qualità da loro. ";
        // Numbering jumps from Historia60 to Historia65. Code reading these keys must not assume
        // every index exists.
        ArrayManagerIt["Historia65"]="Non posso permetterti di raggiungere la nostra nave. Io uso un team di 4 Terapets!";
        // From Historia65 onward the keys run without further gaps up to Historia127.
        ArrayManagerIt["Historia66"]="Spero che almeno ti perda nel deserto del Percorso Giallo!";
        ArrayManagerIt["Historia67"]="Come sei riuscito ad uscire dal labirinto? Hai un GPS?";
        ArrayManagerIt["Historia68"]="Nessun umano è mai riuscito a raggiungere il nostro pianeta. E tu non sarai il primo!";
        ArrayManagerIt["Historia69"]="Ora che hai scoperto la nostra entrata segreta alla nave, non uscirai vivo da qui.";
        ArrayManagerIt["Historia70"]="NOOO! Perderò i miei Terapets per colpa tua! Ci rivedremo e te la farò pagare!!";
        ArrayManagerIt["Historia71"]="Vuoi vedere il nostro pianeta? Non potrai fare niente lì! Hai bisogno dell'ocarina esperta per catturare dei Terapets così forti.";
        ArrayManagerIt["Historia72"]="Ummm... niente male. Eccoti l'ocarina esperta così poi potrò rub... Scusa stavo pensando ad alta voce.";
        ArrayManagerIt["Historia73"]="Ti piaceranno i nuovi terapets del Pianeta Bionico. Vedrai la meravigliosa scienza in tutto il suo splendore! ";
        ArrayManagerIt["Historia74"]="Per sentirsi Dio non c'è niente di meglio che giocare con la genetica delle specie! Anche se solo noi menti brillanti possiamo farlo! ";
        ArrayManagerIt["Historia75"]="Vieni a vedere la mia creazione! Non dimenticarti di catturare tutti i Terapets possibili! Che poi saranno miei! ... Cioè tuoi, volevo dire tuoi!! ";
        ArrayManagerIt["Historia76"]="Il dottore non smette mai di sorprendermi.  Prima ti lascia passare, ti regala un'ocarina, e adesso mi incoraggia a vincerti";
        ArrayManagerIt["Historia77"]="Il dottore sapeva che non potevo vincerti! Mi intriga il piano che ha in mente questa volta. Non lascia mai niente al caso.";
        ArrayManagerIt["Historia78"]="Probabilmente ciò che voleva era che soffrissi nel Bosco Biopsichico! Un essere umano può solo impazzire in quel posto.";
        // Historia79 and each key from Historia82 to Historia127 begin with a space, and
        // Historia112 begins with two. These spaces are stored text.
        ArrayManagerIt["Historia79"]=" Chi interrompe i miei studi genetici ?  Adesso vedrai qual è il potere psichico ottimizzato  con la biogenetica!";
        // The type matchups named in this line are literal text. They are not read from the TYPES
        // keys or any type table, so changing the matchups elsewhere does not update it.
        ArrayManagerIt["Historia80"]="Non può essere! I Terapets psichici sono forti contro i tipi fuoco, acqua, lotta, bionico e spirituale Non lascia mai niente al caso.";
        ArrayManagerIt["Historia81"]="E i Terapets bionici sono forti contro  tutti i tipi tranne Normale, Spirituale e Psichico! E' un mix perfetto!.";
        ArrayManagerIt["Historia82"]=" Inoltre il dottore mi disse che nonostante ti avesse lasciato passare  Per nessuna ragione avresti dovuto avere a che fare con il laboratorio! Adesso mi toglieranno i Terapets per colpa tua.";
        ArrayManagerIt["Historia83"]=" Cosa ci fai qui a disturbare ?  Sta diminuendo la produttività dei miei operai!  E qui tutto funziona in base ai risultati!";
        ArrayManagerIt["Historia84"]=" Portatemi immediatamente i miei 5 Terapets! ";
        ArrayManagerIt["Historia85"]=" Lavori ? Ti piacerebbe lavorare come allenatore dei nostri Terapets Bionici ?";
        ArrayManagerIt["Historia86"]=" Ok. Fai attenzione, alcune delle nostre creazioni si sono evolute  per conto loro nella RoboSelva!  E' il luogo dove ci sono più Terapets Selvaggi in tutto il pianeta.";
        ArrayManagerIt["Historia87"]=" DKFLJL... ?  WERWTFGDS...";
        ArrayManagerIt["Historia88"]=" Ancora! Voi NON disturbare PIU' nostri Terapets!   Voi arrivare al pianeta, tutto male  ";
        ArrayManagerIt["Historia89"]=" Tu non essere uno di loro!";
        ArrayManagerIt["Historia90"]=" Aiuta noi cacciare scienziati pianeta.  Loro distruggere pianeta intero.  Grazie.";
        ArrayManagerIt["Historia91"]=" Il prossimo per l'esame!";
        ArrayManagerIt["Historia92"]=" E tu? Sei un umano!   Quasi nessuno supera questo esame! E nessuno che non abbia qualche vite nel corpo!  ";
        ArrayManagerIt["Historia93"]=" Questo è il tuo premio per aver superato l'esame!";
        ArrayManagerIt["Historia94"]=" E' la Sfera di Affinità x 5! Il massimo attacco di affinità che si può ottenere con i Terapets! ";
        ArrayManagerIt["Historia95"]=" Adesso me ne vado alla Miniera di Cristallo affinché nessuno più riesca a superarer l'esame.  Lì ci sono i Terapets più forti di tutta la galassia. ";
        ArrayManagerIt["Historia96"]=" Non c'è niente di più forte dei diamanti della miniera! Ti massacro!";
        ArrayManagerIt["Historia97"]=" Non consideravo che c'era dell'altro oltre alla forza! Ci sono molte cose da imparare.";
        ArrayManagerIt["Historia98"]=" Il dottore ti sta aspettando, l'avviserò che stai per partire dalla fattoria così ti farà a pezzi! ";
        ArrayManagerIt["Historia99"]=" Qui è dove creiamo Terapets modificati geneticamente. ";
        ArrayManagerIt["Historia100"]=" In modo da renderli più forti e continuare le sperimentazioni. Aspetta un attimo!. ";
        ArrayManagerIt["Historia101"]=" Tu non sei uno scienziato! Fuori da qui! ";
        ArrayManagerIt["Historia102"]=" Come puoi vincermi, conosco forze e debolezze di ogni Terapet. ";
        ArrayManagerIt["Historia103"]=" Non ce ne andremo da questo pianeta, abbiamo bisogno della musica dei Terapets per dare energia alle nostre navi e macchine da guerra.";
        ArrayManagerIt["Historia104"]=" Siamo come un virus che va da pianeta a pianeta sfruttando le sue energie e poi annientandolo.";
        ArrayManagerIt["Historia105"]=" Comunque ti perderai nel labirinto! Buona fortuna, ne avrai bisogno.";
        ArrayManagerIt["Historia106"]=" Tu seguire mio segnale per uscire labirinto! Fatto bene! ";
        ArrayManagerIt["Historia107"]=" Io volere vedere se tu pronto lottare contro dottore. ";
        ArrayManagerIt["Historia108"]=" Tu pronto! ";
        ArrayManagerIt["Historia109"]=" Attenzione dottore fare esperimenti molto potenti! Vai quartiere generale ";
        ArrayManagerIt["Historia110"]=" Sono il braccio destro del dottore e mi ha mandato a rubarti questi Terapets che hai ottenuto con la sua ocarina. ";
        ArrayManagerIt["Historia111"]=" Dammi tutti i tuoi Terapet e l'ocarina, prima che ti rispedisca al tuo pianeta schifoso! ";
        ArrayManagerIt["Historia112"]="  Credi che sia una casualità che mi vinci? Il dottore sa tutto!";
        // "10.000" uses a dot as the thousands separator inside literal text. It is never parsed
        // as a number.
        ArrayManagerIt["Historia113"]=" Controlla tutte le possibilità possibili! Ha un cervello ottimizzato con 10.000 processori! ";
        ArrayManagerIt["Historia114"]=" Avanti! E' la tua fine! ";
        ArrayManagerIt["Historia115"]=" Bene, finalmente sei arrivato! Come sempre il mio piano si compie alla perfezione! ";
        ArrayManagerIt["Historia116"]=" Quello che hai preso appena iniziato! Il tuo preferito! Questo è quello che vogliamo. ";
        ArrayManagerIt["Historia117"]=" Per qualche strana ragione possiamo renderlo più forte ma non possiamo migliorare il vincolo di affinità. ";
        ArrayManagerIt["Historia118"]=" Questi Terapets schifosi creano affinità solamente con gli umani! . ";
        ArrayManagerIt["Historia119"]=" Me lo hai allenato benissimo! E quanta affinità! Grazie! Dammelo subito!!";
        ArrayManagerIt["Historia120"]=" NOOOOOOOOOOOOOOOOOO, questo non era nel mio piano! Non capisco!!";
        ArrayManagerIt["Historia121"]=" Com'è possibile? Il piano è riuscito perfettamente, mi hai portato un Terapet pieno di affinità!";
        ArrayManagerIt["Historia122"]=" Hai viaggiato fino a un altro pianeta, seguendo i miei piani e ora sono stato sconfitto!";
        // Historia122 is assigned twice in a row, and only this second text remains.
        ArrayManagerIt["Historia122"]=" Non posso processare così tante informazioni! Mi ardono i circuiti! NOOOOOOOOOOOOOOO";
        ArrayManagerIt["Historia123"]=" Non può essere!!!!!!!!!!!!Sovraccarica! PUMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMMM";
        ArrayManagerIt["Historia124"]=" Bene! Tu aiutare molto gente bionica!";
        ArrayManagerIt["Historia125"]=" Grazie, molte grazie! Tu potere portare Terapets Bionici a Masters Cup su Terra";
        ArrayManagerIt["Historia126"]=" Dimostrare nostri poteri Terapets a amici umani!";
        // Last story key. A new line would go in as Historia128.
        ArrayManagerIt["Historia127"]=" Addio! ";
        // Types are indexed 1 to 17.
        ArrayManagerIt["TYPES1"]="Normal";
        // TYPES n gives the type label by a 1-based index, so a zero-based type number t needs key
        // TYPES(t+1): t = 5 gives TYPES6, which is Ghiaccio.
        ArrayManagerIt["TYPES2"]="Fuoco";
        ArrayManagerIt["TYPES3"]="Acqua";
        ArrayManagerIt["TYPES4"]="Elettricità";
        ArrayManagerIt["TYPES5"]="Erba";
        ArrayManagerIt["TYPES6"]="Ghiaccio";
        ArrayManagerIt["TYPES7"]="Terra";
        ArrayManagerIt["TYPES8"]="Lotta";
        ArrayManagerIt["TYPES9"]="Aria";
        ArrayManagerIt["TYPES10"]="Insetto";
        ArrayManagerIt["TYPES11"]="Roccia";
        ArrayManagerIt["TYPES12"]="Psiche";
        ArrayManagerIt["TYPES13"]="Veleno";
        // The booster descriptions further down list types in this same order, under English
        // names. So TYPES6 (Ghiaccio) matches the Ice group, and TYPES14 (Bionico) matches the
        // Bionic group.
        ArrayManagerIt["TYPES14"]="Bionico";
        ArrayManagerIt["TYPES15"]="Robot";
        ArrayManagerIt["TYPES16"]="Metallo";
        // TYPES17 is the last type. TYPES0 and TYPES18 are not set and give null.
        ArrayManagerIt["TYPES17"]="Spirituale";
        // Zone keys are not written in numeric order. Each key stands alone, so order here has no
        // effect, and ids 1 to 33 are all present.
        ArrayManagerIt["ZONA11"]="Navetta";
        ArrayManagerIt["ZONA23"]="Pianeta Bionico";
        ArrayManagerIt["ZONA12"]="Bosco Biopsichico";
        ArrayManagerIt["ZONA29"]="Fabbrica";
        ArrayManagerIt["ZONA13"]="RoboSelva";
        ArrayManagerIt["ZONA24"]="Centro di Allenamento";
        ArrayManagerIt["ZONA14"]="Miniera di Cristallo";
        ArrayManagerIt["ZONA15"]="Fattoria";
        ArrayManagerIt["ZONA25"]="Labirinto";
        ArrayManagerIt["ZONA16"]="Collina Artificiale";
        ArrayManagerIt["ZONA17"]="Quartiere Generale";
        ArrayManagerIt["ZONA30"]="Prima Area";
        // Each zone name is found by building "ZONA" + id, whatever line it sits on. ZONA18 and
        // ZONA26 hold cup names rather than places, but they are read in the same way.
        ArrayManagerIt["ZONA1"]="Tera Scuola";
        ArrayManagerIt["ZONA2"]="Tera Città";
        ArrayManagerIt["ZONA3"]="Foresta Blu";
        ArrayManagerIt["ZONA4"]="Isola Blu";
        ArrayManagerIt["ZONA19"]="Città del Ghiaccio";
        ArrayManagerIt["ZONA5"]="Grotta Ghiacciata";
        ArrayManagerIt["ZONA20"]="Palude Viola";
        ArrayManagerIt["ZONA6"]="Città Viola";
        ArrayManagerIt["ZONA28"]="Strada Arancione";
        ArrayManagerIt["ZONA7"]="Area Vulcanica";
        ArrayManagerIt["ZONA21"]="Strada del Fuoco";
        ArrayManagerIt["ZONA8"]="Lago Termale";
        ArrayManagerIt["ZONA27"]="Safari Tera";
        ArrayManagerIt["ZONA9"]="Città Frix";
        ArrayManagerIt["ZONA22"]="Strada Gialla";
        ArrayManagerIt["ZONA10"]="Centrale Elettrica";
        // The 100 is literal text inside the name.
        ArrayManagerIt["ZONA18"]="100 Tera Cups";
        ArrayManagerIt["ZONA26"]="Master Cup";
        ArrayManagerIt["ZONA31"]="Blue Island Cave";
        ArrayManagerIt["ZONA32"]="Snow Zone";
        // ZONA33 is the highest zone id. ZONA0 and ZONA34 are not set.
        ArrayManagerIt["ZONA33"]="Ice City Subterrain";
        // Attack names are keyed ATTACK1 to ATTACK380. Some different ids share the same text,
        // such as ATTACK94 and ATTACK104.
        ArrayManagerIt["ATTACK1"]="Scintilla";
        // Neighbouring ids share a theme, such as fire words from ATTACK1. The table records no
        // type for an attack, though, so an attack's type cannot be read from here.
        ArrayManagerIt["ATTACK2"]="Cerchio di scintille";
        ArrayManagerIt["ATTACK3"]="Getto di Fuoco";
        ArrayManagerIt["ATTACK4"]="Fiamma";
        ArrayManagerIt["ATTACK5"]="Fuoco";
        ArrayManagerIt["ATTACK6"]="Raggio Solare";
        ArrayManagerIt["ATTACK7"]="Esplosione di Fiamma";
        ArrayManagerIt["ATTACK8"]="Esplosione Solare";
        ArrayManagerIt["ATTACK9"]="Esplosione Vulcanica";
        ArrayManagerIt["ATTACK10"]="Anima Helios";
        ArrayManagerIt["ATTACK11"]="Raggio di Lava";
        ArrayManagerIt["ATTACK12"]="Colpo di Fuoco";
        ArrayManagerIt["ATTACK13"]="Calcio di Fuoco";
        ArrayManagerIt["ATTACK14"]="Incendiario";
        ArrayManagerIt["ATTACK15"]="Canone di Magma";
        ArrayManagerIt["ATTACK16"]="Respiro del Dragone";
        ArrayManagerIt["ATTACK17"]="Pre-Riscaldamento";
        ArrayManagerIt["ATTACK18"]="Riscaldamento";
        ArrayManagerIt["ATTACK19"]="Benzina";
        ArrayManagerIt["ATTACK20"]="Effetto Serra";
        ArrayManagerIt["ATTACK21"]="Sole del Deserto";
        ArrayManagerIt["ATTACK22"]="Sole Equatoriale";
        ArrayManagerIt["ATTACK23"]="Caldo Estivo";
        ArrayManagerIt["ATTACK24"]="Riscaldamento Globale";
        ArrayManagerIt["ATTACK25"]="Combustione Spontanea";
        ArrayManagerIt["ATTACK26"]="Bolle";
        ArrayManagerIt["ATTACK27"]="Splash";
        ArrayManagerIt["ATTACK28"]="Pinne Agitate";
        ArrayManagerIt["ATTACK29"]="Sonar";
        ArrayManagerIt["ATTACK30"]="Raggio d'Acqua";
        ArrayManagerIt["ATTACK31"]="Grandine";
        ArrayManagerIt["ATTACK32"]="Attacco Spugna";
        ArrayManagerIt["ATTACK33"]="Idropulsione";
        ArrayManagerIt["ATTACK34"]="Getto d'acqua";
        ArrayManagerIt["ATTACK35"]="Ultrasuono";
        ArrayManagerIt["ATTACK36"]="Tempesta";
        ArrayManagerIt["ATTACK37"]="HyperWater";
        ArrayManagerIt["ATTACK38"]="Anima di Poseidone";
        ArrayManagerIt["ATTACK39"]="Ultratridente";
        ArrayManagerIt["ATTACK40"]="Tifone";
        ArrayManagerIt["ATTACK41"]="Maremoto";
        ArrayManagerIt["ATTACK42"]="Implosione di Nettuno";
        ArrayManagerIt["ATTACK43"]="Immersione";
        ArrayManagerIt["ATTACK44"]="Pioggia";
        ArrayManagerIt["ATTACK45"]="Nioto";
        ArrayManagerIt["ATTACK46"]="Condensazione";
        ArrayManagerIt["ATTACK47"]="Hidrolisi";
        ArrayManagerIt["ATTACK48"]="Bagnato";
        ArrayManagerIt["ATTACK49"]="Umidificazione";
        ArrayManagerIt["ATTACK50"]="Tornado d'acqua";
        ArrayManagerIt["ATTACK51"]="Acqua di falda";
        ArrayManagerIt["ATTACK52"]="Scintilla elettrica";
        ArrayManagerIt["ATTACK53"]="Pugno elettrico";
        ArrayManagerIt["ATTACK54"]="BioRay";
        ArrayManagerIt["ATTACK55"]="Vento elettrico";
        ArrayManagerIt["ATTACK56"]="Calcio Elettrico";
        ArrayManagerIt["ATTACK57"]="Vortice di Scintilla";
        ArrayManagerIt["ATTACK58"]="Caricamento volt";
        ArrayManagerIt["ATTACK59"]="Elettrovolt";
        ArrayManagerIt["ATTACK60"]="Tempesta Elettrica";
        ArrayManagerIt["ATTACK61"]="Megatuono";
        ArrayManagerIt["ATTACK62"]="Esplosione di Raggio";
        ArrayManagerIt["ATTACK63"]="Fulmine di Zeus";
        ArrayManagerIt["ATTACK64"]="Martello di Thor";
        ArrayManagerIt["ATTACK65"]="Generatore elettrico";
        ArrayManagerIt["ATTACK66"]="Corrente alternata";
        ArrayManagerIt["ATTACK67"]="Ricarica";
        ArrayManagerIt["ATTACK68"]="Conduttività";
        ArrayManagerIt["ATTACK69"]="Attaco di Petali";
        ArrayManagerIt["ATTACK70"]="Attacco di foglie";
        ArrayManagerIt["ATTACK71"]="Foglia Rasoio";
        ArrayManagerIt["ATTACK72"]="Attacco di Seme";
        ArrayManagerIt["ATTACK73"]="Spora Veloce";
        ArrayManagerIt["ATTACK74"]="Ecoattacco";
        ArrayManagerIt["ATTACK75"]="Plasma di seme";
        ArrayManagerIt["ATTACK76"]="Raggio di foglia";
        ArrayManagerIt["ATTACK77"]="Tempesta verde";
        ArrayManagerIt["ATTACK78"]="Caos Fuflun";
        ArrayManagerIt["ATTACK79"]="Paralizzante";
        ArrayManagerIt["ATTACK80"]="Polvere Sonnifero";
        ArrayManagerIt["ATTACK81"]="Anima Verde";
        ArrayManagerIt["ATTACK82"]="Ira di Gaia";
        ArrayManagerIt["ATTACK83"]="Madre Terra";
        ArrayManagerIt["ATTACK84"]="Gaia";
        ArrayManagerIt["ATTACK85"]="Radice profonda";
        ArrayManagerIt["ATTACK86"]="Fotosintesi";
        ArrayManagerIt["ATTACK87"]="Danza delle spore";
        ArrayManagerIt["ATTACK88"]="Danza verde";
        ArrayManagerIt["ATTACK89"]="Cubetto di ghiaccio";
        ArrayManagerIt["ATTACK90"]="Calcio di ghiaccio";
        ArrayManagerIt["ATTACK91"]="Refrigeratore";
        ArrayManagerIt["ATTACK92"]="Rompighiaccio";
        ArrayManagerIt["ATTACK93"]="Attacco Polare";
        ArrayManagerIt["ATTACK94"]="Freddo";
        ArrayManagerIt["ATTACK95"]="pugno di freddo";
        ArrayManagerIt["ATTACK96"]="Congelante";
        ArrayManagerIt["ATTACK97"]="raggio di ghiaccio";
        ArrayManagerIt["ATTACK98"]="Respiro congelato";
        // Same text as ATTACK96. Each id is its own key, so the two stay separate entries and
        // changing one does not change the other.
        ArrayManagerIt["ATTACK99"]="Congelante";
        ArrayManagerIt["ATTACK100"]="Tempesta di ghiaccio";
        ArrayManagerIt["ATTACK101"]="Furia di ghiaccio";
        ArrayManagerIt["ATTACK102"]="Ultracongelante";
        ArrayManagerIt["ATTACK103"]="Ibernante";
        ArrayManagerIt["ATTACK104"]="Freddo";
        ArrayManagerIt["ATTACK105"]="Inverno";
        ArrayManagerIt["ATTACK106"]="Ghiacciaio invernale";
        ArrayManagerIt["ATTACK107"]="Circolo Polare";
        ArrayManagerIt["ATTACK108"]="Nilfheim";
        ArrayManagerIt["ATTACK109"]="Pugno di terra";
        ArrayManagerIt["ATTACK110"]="Seppellire";
        ArrayManagerIt["ATTACK111"]="Bomba di sabbia";
        ArrayManagerIt["ATTACK112"]="Calcio di terra";
        ArrayManagerIt["ATTACK113"]="Tempesta di sabbia";
        ArrayManagerIt["ATTACK114"]="Attacco di Pigne";
        ArrayManagerIt["ATTACK115"]="Raggio di sabbia";
        ArrayManagerIt["ATTACK116"]="Colpo di fango";
        ArrayManagerIt["ATTACK117"]="Sabbie mobili";
        ArrayManagerIt["ATTACK118"]="Colpo di sabbia";
        ArrayManagerIt["ATTACK119"]="Raggio di terra";
        ArrayManagerIt["ATTACK120"]="Bomba di terra";
        ArrayManagerIt["ATTACK121"]="Terremoto";
        ArrayManagerIt["ATTACK122"]="Gloria terrestre";
        ArrayManagerIt["ATTACK123"]="Esplosione di sabbia";
        ArrayManagerIt["ATTACK124"]="Pugno";
        ArrayManagerIt["ATTACK125"]="Calcio basso";
        ArrayManagerIt["ATTACK126"]="Pugno a croce";
        ArrayManagerIt["ATTACK127"]="Calcio medio";
        ArrayManagerIt["ATTACK128"]="calcio angolare";
        ArrayManagerIt["ATTACK129"]="Montante";
        ArrayManagerIt["ATTACK130"]="Blocco del braccio";
        ArrayManagerIt["ATTACK131"]="Calcio alto";
        ArrayManagerIt["ATTACK132"]="Blocco della testa";
        ArrayManagerIt["ATTACK133"]="Gancio";
        ArrayManagerIt["ATTACK134"]="Calcio frontale";
        ArrayManagerIt["ATTACK135"]="Calcio";
        ArrayManagerIt["ATTACK136"]="Calcio ad ascia";
        ArrayManagerIt["ATTACK137"]="Calcio a farfalla";
        ArrayManagerIt["ATTACK138"]="Morsa soffocante";
        ArrayManagerIt["ATTACK139"]="Calcio a palla";
        ArrayManagerIt["ATTACK140"]="Sottomissione";
        ArrayManagerIt["ATTACK141"]="Qi Focusion";
        ArrayManagerIt["ATTACK142"]="Concentrazione";
        ArrayManagerIt["ATTACK143"]="Allenamento";
        ArrayManagerIt["ATTACK144"]="Allenamento Vero";
        ArrayManagerIt["ATTACK145"]="Biomeccanica";
        ArrayManagerIt["ATTACK146"]="Brezza";
        ArrayManagerIt["ATTACK147"]="Attacco di nuvola";
        ArrayManagerIt["ATTACK148"]="Sbuffo";
        ArrayManagerIt["ATTACK149"]="Aria";
        ArrayManagerIt["ATTACK150"]="Vento";
        ArrayManagerIt["ATTACK151"]="Attacco di vento";
        ArrayManagerIt["ATTACK152"]="Attacco d'aria";
        ArrayManagerIt["ATTACK153"]="Caduta libera";
        ArrayManagerIt["ATTACK154"]="Bufera di neve";
        ArrayManagerIt["ATTACK155"]="Vento Tagliente";
        ArrayManagerIt["ATTACK156"]="Ultra vento";
        ArrayManagerIt["ATTACK157"]="Attacco verticale";
        // Same text as ATTACK36, and kept as a separate entry.
        ArrayManagerIt["ATTACK158"]="Tempesta";
        ArrayManagerIt["ATTACK159"]="Uragano";
        ArrayManagerIt["ATTACK160"]="Ira di Eolo";
        ArrayManagerIt["ATTACK161"]="Occhio di falco";
        ArrayManagerIt["ATTACK162"]="Giro";
        ArrayManagerIt["ATTACK163"]="Sbattito";
        ArrayManagerIt["ATTACK164"]="Planata";
        ArrayManagerIt["ATTACK165"]="Morso";
        ArrayManagerIt["ATTACK166"]="Gambe taglierina";
        ArrayManagerIt["ATTACK167"]="Allergia";
        ArrayManagerIt["ATTACK168"]="Iniezione";
        ArrayManagerIt["ATTACK169"]="Ragnatela";
        ArrayManagerIt["ATTACK170"]="Taglierina";
        ArrayManagerIt["ATTACK171"]="Corno";
        ArrayManagerIt["ATTACK172"]="Morso di insetto";
        ArrayManagerIt["ATTACK173"]="Ultra taglio";
        ArrayManagerIt["ATTACK174"]="Mega morso";
        ArrayManagerIt["ATTACK175"]="Hiper morso";
        ArrayManagerIt["ATTACK176"]="Bozzolo";
        ArrayManagerIt["ATTACK177"]="Risucchio";
        ArrayManagerIt["ATTACK178"]="Polvere di roccia";
        ArrayManagerIt["ATTACK179"]="Attacco di pietra";
        ArrayManagerIt["ATTACK180"]="BiRoccia";
        ArrayManagerIt["ATTACK181"]="Attacco di roccia";
        ArrayManagerIt["ATTACK182"]="Lancio di rocce";
        ArrayManagerIt["ATTACK183"]="Pompa rocce";
        ArrayManagerIt["ATTACK184"]="Pietra rotante";
        ArrayManagerIt["ATTACK185"]="Angolo di pietra";
        ArrayManagerIt["ATTACK186"]="Esplosione di roccia";
        ArrayManagerIt["ATTACK187"]="Ultra roccia";
        ArrayManagerIt["ATTACK188"]="Costone di roccia";
        ArrayManagerIt["ATTACK189"]="Implosione";
        ArrayManagerIt["ATTACK190"]="Dio Pietra";
        ArrayManagerIt["ATTACK191"]="Missile di diamante";
        ArrayManagerIt["ATTACK192"]="Stonehenge";
        ArrayManagerIt["ATTACK193"]="Fortezza";
        ArrayManagerIt["ATTACK194"]="Ombra";
        ArrayManagerIt["ATTACK195"]="Quarzo";
        ArrayManagerIt["ATTACK196"]="Diamante";
        ArrayManagerIt["ATTACK197"]="Granito";
        ArrayManagerIt["ATTACK198"]="Marmo";
        ArrayManagerIt["ATTACK199"]="Pensiero";
        ArrayManagerIt["ATTACK200"]="Onda cerebrale";
        ArrayManagerIt["ATTACK201"]="Pensiero invasivo";
        ArrayManagerIt["ATTACK202"]="Telepatia";
        ArrayManagerIt["ATTACK203"]="Attacco psichico";
        ArrayManagerIt["ATTACK204"]="Raggio psichico";
        ArrayManagerIt["ATTACK205"]="Pressione mentale";
        ArrayManagerIt["ATTACK206"]="Telekinesi";
        ArrayManagerIt["ATTACK207"]="Fessura mentale";
        ArrayManagerIt["ATTACK208"]="Attacco emozionale";
        ArrayManagerIt["ATTACK209"]="Pensieri oscuri";
        ArrayManagerIt["ATTACK210"]="Onda vitale";
        // Same text as ATTACK204. Lookup by text cannot tell which id it came from.
        ArrayManagerIt["ATTACK211"]="Raggio psichico";
        ArrayManagerIt["ATTACK212"]="Parassita cerebrale";
        ArrayManagerIt["ATTACK213"]="Introspezione";
        ArrayManagerIt["ATTACK214"]="Energia negativa";
        ArrayManagerIt["ATTACK215"]="Teletrasporto";
        ArrayManagerIt["ATTACK216"]="Colpo di becco";
        ArrayManagerIt["ATTACK217"]="Leccata";
        ArrayManagerIt["ATTACK218"]="Saliva";
        ArrayManagerIt["ATTACK219"]="Veleno";
        ArrayManagerIt["ATTACK220"]="Dose semiletale";
        // Same text as ATTACK79.
        ArrayManagerIt["ATTACK221"]="Paralizzante";
        ArrayManagerIt["ATTACK222"]="Veleno mortale";
        ArrayManagerIt["ATTACK223"]="Dose letale";
        ArrayManagerIt["ATTACK224"]="Raggio tossico";
        ArrayManagerIt["ATTACK225"]="Neurotossina";
        ArrayManagerIt["ATTACK226"]="Decomposizione";
        ArrayManagerIt["ATTACK227"]="Arsenico";
        ArrayManagerIt["ATTACK228"]="Pianto";
        ArrayManagerIt["ATTACK229"]="Shock";
        ArrayManagerIt["ATTACK230"]="Primo attacco";
        // Same text as ATTACK162, and ATTACK232 on the next line matches ATTACK124.
        ArrayManagerIt["ATTACK231"]="Giro";
        ArrayManagerIt["ATTACK232"]="Pugno";
        ArrayManagerIt["ATTACK233"]="Mixer";
        ArrayManagerIt["ATTACK234"]="Salto mortale";
        ArrayManagerIt["ATTACK235"]="Doppio attacco";
        ArrayManagerIt["ATTACK236"]="Dual Shock";
        ArrayManagerIt["ATTACK237"]="Frustata di coda";
        ArrayManagerIt["ATTACK238"]="Cattura il nemico";
        ArrayManagerIt["ATTACK239"]="Ginocchio";
        ArrayManagerIt["ATTACK240"]="Ferita alla testa";
        ArrayManagerIt["ATTACK241"]="Attacco invisibile";
        ArrayManagerIt["ATTACK242"]="Attacco militare";
        ArrayManagerIt["ATTACK243"]="Sputa";
        ArrayManagerIt["ATTACK244"]="Attacco di testa";
        // Same text as ATTACK135.
        ArrayManagerIt["ATTACK245"]="Calcio";
        ArrayManagerIt["ATTACK246"]="Furia";
        ArrayManagerIt["ATTACK247"]="Iper Shock";
        ArrayManagerIt["ATTACK248"]="Gomito";
        ArrayManagerIt["ATTACK249"]="Ultrashock";
        ArrayManagerIt["ATTACK250"]="Ferita seria";
        ArrayManagerIt["ATTACK251"]="Pugno ditruttivo";
        ArrayManagerIt["ATTACK252"]="Ultragiro";
        ArrayManagerIt["ATTACK253"]="Ghigliottina";
        ArrayManagerIt["ATTACK254"]="Istinto";
        ArrayManagerIt["ATTACK255"]="Fervore";
        ArrayManagerIt["ATTACK256"]="Onore";
        ArrayManagerIt["ATTACK257"]="Entusiasmo";
        ArrayManagerIt["ATTACK258"]="Camuffamento";
        ArrayManagerIt["ATTACK259"]="Cuore di leone";
        ArrayManagerIt["ATTACK260"]="Zig Zag";
        ArrayManagerIt["ATTACK261"]="Affinità";
        ArrayManagerIt["ATTACK262"]="Cortocircuito";
        ArrayManagerIt["ATTACK263"]="Pugno Pesante";
        ArrayManagerIt["ATTACK264"]="Calcio Androide";
        ArrayManagerIt["ATTACK265"]="Voce Tenue";
        ArrayManagerIt["ATTACK266"]="Colpo Automata";
        ArrayManagerIt["ATTACK267"]="Lacrima Spirituale";
        ArrayManagerIt["ATTACK268"]="Raffica di Pugni";
        ArrayManagerIt["ATTACK269"]="Placcaggio Robotizzato";
        ArrayManagerIt["ATTACK270"]="Imparzialità";
        // The value ends with a space, which is kept as part of the name.
        ArrayManagerIt["ATTACK271"]="Meccanismo di Demolizione ";
        ArrayManagerIt["ATTACK272"]="Anima Vitale";
        ArrayManagerIt["ATTACK273"]="Bomba Oscura";
        ArrayManagerIt["ATTACK274"]="Colpo Centralizzato";
        ArrayManagerIt["ATTACK275"]="Cannone del Male";
        ArrayManagerIt["ATTACK276"]="Ombra Misteriosa";
        ArrayManagerIt["ATTACK277"]="Frusta Meccanica";
        ArrayManagerIt["ATTACK278"]="Pressione Manuale";
        ArrayManagerIt["ATTACK279"]="Silenzio Terminale";
        ArrayManagerIt["ATTACK280"]="Ginocchio Blindato";
        ArrayManagerIt["ATTACK281"]="Manata Robotica";
        ArrayManagerIt["ATTACK282"]="Ritratto Robot";
        ArrayManagerIt["ATTACK283"]="Tenebra";
        ArrayManagerIt["ATTACK284"]="Flash Dolce";
        ArrayManagerIt["ATTACK285"]="Apparizione";
        ArrayManagerIt["ATTACK286"]="Pugno Automatico";
        ArrayManagerIt["ATTACK287"]="Antenato";
        ArrayManagerIt["ATTACK288"]="Esplosione Androide";
        ArrayManagerIt["ATTACK289"]="Colpo Intergalattico";
        ArrayManagerIt["ATTACK290"]="Spiga Divina";
        ArrayManagerIt["ATTACK291"]="Meditazione";
        ArrayManagerIt["ATTACK292"]="Sincronizzazione";
        ArrayManagerIt["ATTACK293"]="Spada di Valore";
        ArrayManagerIt["ATTACK294"]="Connessione";
        ArrayManagerIt["ATTACK295"]="Seduzione";
        ArrayManagerIt["ATTACK296"]="Incanto";
        ArrayManagerIt["ATTACK297"]="Difesa Rigida";
        ArrayManagerIt["ATTACK298"]="Ricambio";
        ArrayManagerIt["ATTACK299"]="Possedere";
        ArrayManagerIt["ATTACK300"]="Pugno Invisibile";
        ArrayManagerIt["ATTACK301"]="Punto di Pressione";
        ArrayManagerIt["ATTACK302"]="Scanner Fisico";
        ArrayManagerIt["ATTACK303"]="Libera Magia";
        ArrayManagerIt["ATTACK304"]="Schiacciamento";
        ArrayManagerIt["ATTACK305"]="Attacco Eroico";
        ArrayManagerIt["ATTACK306"]="Esorcismo Perfetto";
        ArrayManagerIt["ATTACK307"]="Pressare";
        ArrayManagerIt["ATTACK308"]="Autopropulsione";
        ArrayManagerIt["ATTACK309"]="Alfiere";
        ArrayManagerIt["ATTACK310"]="Generatore Meccanico";
        ArrayManagerIt["ATTACK311"]="Calibrare";
        ArrayManagerIt["ATTACK312"]="Tormenta di Ossido";
        ArrayManagerIt["ATTACK313"]="Muro di Acero";
        ArrayManagerIt["ATTACK314"]="Lubrificare";
        ArrayManagerIt["ATTACK315"]="Forgiare";
        ArrayManagerIt["ATTACK316"]="Resistenza";
        ArrayManagerIt["ATTACK317"]="Centrifugare";
        ArrayManagerIt["ATTACK318"]="Mutazione Genetica";
        ArrayManagerIt["ATTACK319"]="Gaffe";
        ArrayManagerIt["ATTACK320"]="Peso Piombo";
        ArrayManagerIt["ATTACK321"]="Regenerazione Meccanica";
        ArrayManagerIt["ATTACK322"]="Colpo Musicale";
        ArrayManagerIt["ATTACK323"]="Pugno Biotico";
        ArrayManagerIt["ATTACK324"]="Pioggia di Ferro";
        ArrayManagerIt["ATTACK325"]="Spiedo di Ferro";
        ArrayManagerIt["ATTACK326"]="NanoMolecola";
        ArrayManagerIt["ATTACK327"]="Calcio di Acciaio";
        ArrayManagerIt["ATTACK328"]="Gancio Ossidato";
        ArrayManagerIt["ATTACK329"]="Bevuta";
        ArrayManagerIt["ATTACK330"]="Coltello Affilato";
        ArrayManagerIt["ATTACK331"]="Reattore Molecolare";
        ArrayManagerIt["ATTACK332"]="Frusta di Ferro";
        ArrayManagerIt["ATTACK333"]="Colpo Biologico";
        ArrayManagerIt["ATTACK334"]="Calcio Organico";
        ArrayManagerIt["ATTACK335"]="Pietre Metalliche";
        ArrayManagerIt["ATTACK336"]="Commutazione Molecolare";
        ArrayManagerIt["ATTACK337"]="Ago Ossidato";
        ArrayManagerIt["ATTACK338"]="Denti Metallici";
        ArrayManagerIt["ATTACK339"]="Genoma Oscuro";
        ArrayManagerIt["ATTACK340"]="Impianto Meccanico";
        ArrayManagerIt["ATTACK341"]="Schiacciare";
        ArrayManagerIt["ATTACK342"]="Piombo Fuso";
        ArrayManagerIt["ATTACK343"]="UltraScontro";
        ArrayManagerIt["ATTACK344"]="Scontro Metallico";
        ArrayManagerIt["ATTACK345"]="Divisione Cellulare";
        ArrayManagerIt["ATTACK346"]="Artiglio d'Acciaio";
        ArrayManagerIt["ATTACK347"]="Espressione Genetica";
        ArrayManagerIt["ATTACK348"]="BioEnergia";
        ArrayManagerIt["ATTACK349"]="Paccca di Titanio";
        ArrayManagerIt["ATTACK350"]="BraccioBionico";
        ArrayManagerIt["ATTACK351"]="Esplosione Cellulare";
        ArrayManagerIt["ATTACK352"]="Pugno Metabolico";
        ArrayManagerIt["ATTACK353"]="Pugno Extra";
        ArrayManagerIt["ATTACK354"]="Instaurazione Massiva";
        ArrayManagerIt["ATTACK355"]="HiperColpo";
        ArrayManagerIt["ATTACK356"]="Morso Catalizzatore";
        ArrayManagerIt["ATTACK357"]="Enzimi Battenti";
        ArrayManagerIt["ATTACK358"]="Torcia Incendiaria";
        ArrayManagerIt["ATTACK359"]="Biomassa";
        ArrayManagerIt["ATTACK360"]="Volo Alto";
        ArrayManagerIt["ATTACK361"]="Onda Marina";
        ArrayManagerIt["ATTACK362"]="Raffica d'Arie";
        ArrayManagerIt["ATTACK363"]="Nube di Spine";
        ArrayManagerIt["ATTACK364"]="Smottamento";
        ArrayManagerIt["ATTACK365"]="Pioggia di Rocce";
        ArrayManagerIt["ATTACK366"]="Sostanza Tossica";
        ArrayManagerIt["ATTACK367"]="Dosi Mortale";
        ArrayManagerIt["ATTACK368"]="Esplosione Tossica";
        ArrayManagerIt["ATTACK369"]="Colpo Contaminato";
        ArrayManagerIt["ATTACK370"]="Raffica di Pungiglioni";
        ArrayManagerIt["ATTACK371"]="Volteggiare";
        ArrayManagerIt["ATTACK372"]="Acquazzone di Larve";
        ArrayManagerIt["ATTACK373"]="Coltelli di Vento";
        ArrayManagerIt["ATTACK374"]="Aria Pura";
        ArrayManagerIt["ATTACK375"]="Pacca";
        ArrayManagerIt["ATTACK376"]="Respirazione";
        ArrayManagerIt["ATTACK377"]="Placcaggio igneo";
        // Differs from ATTACK117 only in the case of one letter. Both are stored as given, and
        // only the key tells them apart.
        ArrayManagerIt["ATTACK378"]="Sabbie Mobili";
        ArrayManagerIt["ATTACK379"]="Sabbia Accecante";
        // Last attack key. Any id outside 1 to 380 builds a key that is not set and gives null.
        ArrayManagerIt["ATTACK380"]="Parete Vulcanica";
        // OBJECT_DESCRIPTION_n and OBJECT_TITLE_n share the same item id n.
        ArrayManagerIt["OBJECT_DESCRIPTION_1"]="Con questa Ocarina puoi cacciare i cuccioli usando i tasti A, S e D.";
        // Descriptions 1 to 6 list the letters each ocarina uses, one more per id: 3 letters at id
        // 1 up to 8 at id 6. The letters are literal text, not read from any key binding.
        ArrayManagerIt["OBJECT_DESCRIPTION_2"]="Con questa Ocarina puoi cacciare i cuccioli usando le lettere A, S, D ed F";
        ArrayManagerIt["OBJECT_DESCRIPTION_3"]="Con questa Ocarina puoi cacciare i cuccioli usando le lettere A,S,D,F ed H.";
        ArrayManagerIt["OBJECT_DESCRIPTION_4"]="Con questa Ocarina puoi cacciare i cuccioli usando le lettere A,S,D,F,H e J.";
        ArrayManagerIt["OBJECT_DESCRIPTION_5"]="Con questa Ocarina puoi cacciare i cuccioli usando le lettere A,S,D,F,H,J e K.";
        ArrayManagerIt["OBJECT_DESCRIPTION_6"]="Con questa Ocarina puoi cacciare i cuccioli usando le lettere A,S,D,F,H,J,K ed L.";
        // Descriptions 7 to 11 each cure one status, in the order frozen, poisoned, paralyzed,
        // burned, asleep. STAT1 to STAT5 run frozen, asleep, poisoned, paralyzed, burned, so an
        // item id cannot be turned into a STAT index by a fixed offset.
        ArrayManagerIt["OBJECT_DESCRIPTION_7"]="Questa posizione cura i cuccioli congelati.";
        ArrayManagerIt["OBJECT_DESCRIPTION_8"]="Questa pozione cura i cuccioli avvelenati.";
        ArrayManagerIt["OBJECT_DESCRIPTION_9"]="Questa pozione cura i cuccioli paralizzati.";
        // Descriptions 10, 11, 14 and 15 begin with a space, which is part of the stored text.
        ArrayManagerIt["OBJECT_DESCRIPTION_10"]=" Questa pozione cura i cuccioli bruciati.";
        ArrayManagerIt["OBJECT_DESCRIPTION_11"]=" Questa pozione svegliai cuccioli addormentati.";
        ArrayManagerIt["OBJECT_DESCRIPTION_12"]="La Gemma Vitale resuscita i cuccioli con tutti i PS e senza malattie.";
        // The PS figures 30, 100 and 200 in descriptions 13 to 15 are literal text, not markers.
        ArrayManagerIt["OBJECT_DESCRIPTION_13"]="Questo frutto recupera 30 PS di un cucciolo.";
        ArrayManagerIt["OBJECT_DESCRIPTION_14"]=" Questo frutto recupera 100 PS di un cucciolo.";
        ArrayManagerIt["OBJECT_DESCRIPTION_15"]=" Questo frutto recupera 200 PS di un cucciolo.";
        ArrayManagerIt["OBJECT_DESCRIPTION_16"]="Questa pozione recupera tutti i PS di un cucciolo e cura da ogni malattia.";
        // Descriptions 17 to 23 each name a +1 to one stat. The matching result messages are the
        // Ataque+ to Salud+ keys and Hongo near the top, which show the new value through #Valor#.
        ArrayManagerIt["OBJECT_DESCRIPTION_17"]="Questo elemento accresce l'attacco di un cucciolo di 1 punto.";
        ArrayManagerIt["OBJECT_DESCRIPTION_18"]="Questo elemento accresce la difesa di un cucciolo di 1 punto.";
        ArrayManagerIt["OBJECT_DESCRIPTION_19"]="Questo elemento accresce la velocità di un cucciolo di 1 punto.";
        ArrayManagerIt["OBJECT_DESCRIPTION_20"]="Questo elemento accresce l'attacco speciale di un cucciolo di 1 punto.";
        ArrayManagerIt["OBJECT_DESCRIPTION_21"]="Questo elemento accresce la difesa speciale di un cucciolo di 1 punto.";
        ArrayManagerIt["OBJECT_DESCRIPTION_22"]="Questo elemento accresce la salute di un cucciolo di 1 punto.";
        ArrayManagerIt["OBJECT_DESCRIPTION_23"]="Questo elemento accresce il livello di un cucciolo di 1 punto.";
        // From 24 the descriptions are short names rather than sentences, and several match the
        // title stored under the same id.
        ArrayManagerIt["OBJECT_DESCRIPTION_24"]="Sfera d'affinità";
        ArrayManagerIt["OBJECT_DESCRIPTION_25"]="Sfera d'affinità x3";
        ArrayManagerIt["OBJECT_DESCRIPTION_26"]="Sfera d'affinità x5";
        ArrayManagerIt["OBJECT_DESCRIPTION_27"]="Cure";
        ArrayManagerIt["OBJECT_DESCRIPTION_28"]="Evolution Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_29"]="Ray Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_30"]="Bramble Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_31"]="Breeze Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_32"]="Frozen Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_33"]="Buried Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_34"]="Kick Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_35"]="Wind Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_36"]="Poison Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_37"]="UltraRock";
        ArrayManagerIt["OBJECT_DESCRIPTION_38"]="Espiritual Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_39"]="Golden Rock";
        ArrayManagerIt["OBJECT_DESCRIPTION_40"]="Chip";
        ArrayManagerIt["OBJECT_DESCRIPTION_41"]="Larva Rock";
        // Ids 42 to 89 hold string.Empty, so a lookup finds the key but gets an empty description.
        ArrayManagerIt["OBJECT_DESCRIPTION_42"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_43"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_44"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_45"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_46"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_47"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_48"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_49"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_50"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_51"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_52"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_53"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_54"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_55"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_56"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_57"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_58"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_59"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_60"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_61"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_62"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_63"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_64"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_65"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_66"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_67"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_68"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_69"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_70"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_71"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_72"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_73"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_74"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_75"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_76"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_77"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_78"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_79"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_80"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_81"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_82"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_83"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_84"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_85"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_86"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_87"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_88"]=(string.Empty);
        ArrayManagerIt["OBJECT_DESCRIPTION_89"]=(string.Empty);
        // Descriptions 90 to 114 form five groups of five reducers. For ids 95 to 114 the figure
        // is 10 times the position in the group: 107 sits third in the group starting at 105, so
        // it reads "Reductor Defensa 30".
        ArrayManagerIt["OBJECT_DESCRIPTION_90"]="Reductor Ataque";
        ArrayManagerIt["OBJECT_DESCRIPTION_91"]="Reductor Ataque 20";
        ArrayManagerIt["OBJECT_DESCRIPTION_92"]="Reductor Ataque 30";
        ArrayManagerIt["OBJECT_DESCRIPTION_93"]="Reductor Ataque 40";
        ArrayManagerIt["OBJECT_DESCRIPTION_94"]="Reductor Ataque 50";

        ArrayManagerIt["OBJECT_DESCRIPTION_95"]="Reductor Ataque Especial 10";
        ArrayManagerIt["OBJECT_DESCRIPTION_96"]="Reductor Ataque Especial 20";
        ArrayManagerIt["OBJECT_DESCRIPTION_97"]="Reductor Ataque Especial 30";
        ArrayManagerIt["OBJECT_DESCRIPTION_98"]="Reductor Ataque Especial 40";
        ArrayManagerIt["OBJECT_DESCRIPTION_99"]="Reductor Ataque Especial 50";

        ArrayManagerIt["OBJECT_DESCRIPTION_100"]="Reductor Defensa Especial 10";
        ArrayManagerIt["OBJECT_DESCRIPTION_101"]="Reductor Defensa Especial 20";
        ArrayManagerIt["OBJECT_DESCRIPTION_102"]="Reductor Defensa Especial 30";
        ArrayManagerIt["OBJECT_DESCRIPTION_103"]="Reductor Defensa Especial 40";
        ArrayManagerIt["OBJECT_DESCRIPTION_104"]="Reductor Defensa Especial 50";

        ArrayManagerIt["OBJECT_DESCRIPTION_105"]="Reductor Defensa 10";
        ArrayManagerIt["OBJECT_DESCRIPTION_106"]="Reductor Defensa 20";
        ArrayManagerIt["OBJECT_DESCRIPTION_107"]="Reductor Defensa 30";
        ArrayManagerIt["OBJECT_DESCRIPTION_108"]="Reductor Defensa 40";
        ArrayManagerIt["OBJECT_DESCRIPTION_109"]="Reductor Defensa 50";

        ArrayManagerIt["OBJECT_DESCRIPTION_110"]="Reductor Velocidad 10";
        ArrayManagerIt["OBJECT_DESCRIPTION_111"]="Reductor Velocidad 20";
        ArrayManagerIt["OBJECT_DESCRIPTION_112"]="Reductor Velocidad 30";
        ArrayManagerIt["OBJECT_DESCRIPTION_113"]="Reductor Velocidad 40";
        ArrayManagerIt["OBJECT_DESCRIPTION_114"]="Reductor Velocidad 50";

        // Within each block of five, the percent runs up or down depending on the block. The id
        // order does not follow a single direction.
        ArrayManagerIt["OBJECT_DESCRIPTION_115"]="Congelar + 10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_116"]="Congelar + 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_117"]="Congelar + 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_118"]="Congelar + 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_119"]="Congelar + 50%";

        // The percent cannot be worked out from an id's position in its group alone: 120 holds
        // -50% but 145 holds -10%.
        ArrayManagerIt["OBJECT_DESCRIPTION_120"]="Congelar - 50%";
        ArrayManagerIt["OBJECT_DESCRIPTION_121"]="Congelar - 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_122"]="Congelar - 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_123"]="Congelar - 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_124"]="Congelar - 10%";

        // Status item groups: Congelar 115 to 124, Dormir 125 to 129 and 160 to 164, Envenenar 130
        // to 134 and 155 to 159, Paralizar 135 to 139 with no minus group here, and Quemar 140 to
        // 154.
        ArrayManagerIt["OBJECT_DESCRIPTION_125"]="Dormir + 10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_126"]="Dormir + 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_127"]="Dormir + 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_128"]="Dormir + 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_129"]="Dormir + 50%";

        ArrayManagerIt["OBJECT_DESCRIPTION_130"]="Envenenar + 50%";
        ArrayManagerIt["OBJECT_DESCRIPTION_131"]="Envenenar + 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_132"]="Envenenar + 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_133"]="Envenenar + 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_134"]="Envenenar + 10%";

        ArrayManagerIt["OBJECT_DESCRIPTION_135"]="Paralizar + 10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_136"]="Paralizar + 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_137"]="Paralizar + 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_138"]="Paralizar + 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_139"]="Paralizar + 50%";

        ArrayManagerIt["OBJECT_DESCRIPTION_140"]="Quemar + 50%";
        ArrayManagerIt["OBJECT_DESCRIPTION_141"]="Quemar + 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_142"]="Quemar + 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_143"]="Quemar + 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_144"]="Quemar + 10%";

        ArrayManagerIt["OBJECT_DESCRIPTION_145"]="Quemar - 10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_146"]="Quemar - 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_147"]="Quemar - 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_148"]="Quemar - 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_149"]="Quemar - 50%";

        // Ids 150 to 154 repeat the text of 140 to 144. Each id is still its own key.
        ArrayManagerIt["OBJECT_DESCRIPTION_150"]="Quemar - 50%";
        // Going by the values, 150 to 154 hold the same five "Quemar -" texts as 145 to 149 in
        // reverse order, so 149 and 150 both read "Quemar - 50%".
        ArrayManagerIt["OBJECT_DESCRIPTION_151"]="Quemar - 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_152"]="Quemar - 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_153"]="Quemar - 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_154"]="Quemar - 10%";

        // This minus group runs from 10 up to 50, while the Envenenar plus group at 130 to 134 ran
        // from 50 down to 10.
        ArrayManagerIt["OBJECT_DESCRIPTION_155"]="Envenenar - 10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_156"]="Envenenar - 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_157"]="Envenenar - 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_158"]="Envenenar - 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_159"]="Envenenar - 50%";

        // This minus group runs from 50 down to 10, the reverse of the Dormir plus group at 125 to
        // 129.
        ArrayManagerIt["OBJECT_DESCRIPTION_160"]="Dormir - 50%";
        ArrayManagerIt["OBJECT_DESCRIPTION_161"]="Dormir - 40%";
        ArrayManagerIt["OBJECT_DESCRIPTION_162"]="Dormir - 30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_163"]="Dormir - 20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_164"]="Dormir - 10%";

        // Type boosters come in groups of four ids, +10% to +40%, one group per type from Normal
        // to Espiritual, covering ids 165 to 232.
        ArrayManagerIt["OBJECT_DESCRIPTION_165"]="Pote.AT. Normal  +10%";
        // The id for a boost is 165 + 4×(t−1) + p/10 − 1, where t is the TYPES index and p the
        // percent. For Ice, t = 6 and p = 30: 165 + 20 + 2 = 187, which matches the line below.
        ArrayManagerIt["OBJECT_DESCRIPTION_166"]="Pote.AT. Normal  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_167"]="Pote.AT. Normal  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_168"]="Pote.AT. Normal  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_169"]="Pote.AT. Fire  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_170"]="Pote.AT. Fire  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_171"]="Pote.AT. Fire  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_172"]="Pote.AT. Fire  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_173"]="Pote.AT. Water  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_174"]="Pote.AT. Water  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_175"]="Pote.AT. Water  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_176"]="Pote.AT. Water  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_177"]="Pote.AT. Electric  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_178"]="Pote.AT. Electric  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_179"]="Pote.AT. Electric  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_180"]="Pote.AT. Electric  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_181"]="Pote.AT. Grass  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_182"]="Pote.AT. Grass  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_183"]="Pote.AT. Grass  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_184"]="Pote.AT. Grass  +40%";

        // The Ice group starts at 185, which is 165 + 4×5 for TYPES6.
        ArrayManagerIt["OBJECT_DESCRIPTION_185"]="Pote.AT. Ice +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_186"]="Pote.AT. Ice+20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_187"]="Pote.AT. Ice +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_188"]="Pote.AT. Ice +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_189"]="Pote.AT. Ground +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_190"]="Pote.AT. Ground +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_191"]="Pote.AT. Ground +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_192"]="Pote.AT. Ground +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_193"]="Pote.AT. Fighting  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_194"]="Pote.AT. Fighting  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_195"]="Pote.AT. Fighting  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_196"]="Pote.AT. Fighting  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_197"]="Pote.AT. Air  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_198"]="Pote.AT. Air  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_199"]="Pote.AT. Air  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_200"]="Pote.AT. Air  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_201"]="Pote.AT. Bug  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_202"]="Pote.AT. Bug  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_203"]="Pote.AT. Bug  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_204"]="Pote.AT. Bug  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_205"]="Pote.AT. Rock  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_206"]="Pote.AT. Rock  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_207"]="Pote.AT. Rock  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_208"]="Pote.AT. Rock  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_209"]="Pote.AT. Psychic  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_210"]="Pote.AT. Psychic  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_211"]="Pote.AT. Psychic  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_212"]="Pote.AT. Psychic  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_213"]="Pote.AT. Poison  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_214"]="Pote.AT. Poison  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_215"]="Pote.AT. Poison  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_216"]="Pote.AT. Poison  +40%";

        
        // The Bionic group starts at 217, which is 165 + 4×13 for TYPES14.
        ArrayManagerIt["OBJECT_DESCRIPTION_217"]="Pote.AT. Bionic  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_218"]="Pote.AT. Bionic  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_219"]="Pote.AT. Bionic  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_220"]="Pote.AT. Bionic  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_221"]="Pote.AT. Robot  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_222"]="Pote.AT. Robot  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_223"]="Pote.AT. Robot  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_224"]="Pote.AT. Robot  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_225"]="Pote.AT. Metal  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_226"]="Pote.AT. Metal  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_227"]="Pote.AT. Metal  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_228"]="Pote.AT. Metal  +40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_229"]="Pote.AT. Espiritual  +10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_230"]="Pote.AT. Espiritual  +20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_231"]="Pote.AT. Espiritual  +30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_232"]="Pote.AT. Espiritual  +40%";


        // The reducing groups, ids 233 to 300, mirror the type order of ids 165 to 232 with
        // negative percents.
        ArrayManagerIt["OBJECT_DESCRIPTION_233"]="Pote.AT. Normal  -10%";
        // The reducing ids follow 233 + 4×(t−1) + p/10 − 1. For Psychic, t = 12 and p = 10: 233 +
        // 44 + 0 = 277, as set below.
        ArrayManagerIt["OBJECT_DESCRIPTION_234"]="Pote.AT. Normal  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_235"]="Pote.AT. Normal  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_236"]="Pote.AT. Normal  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_237"]="Pote.AT. Fire  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_238"]="Pote.AT. Fire  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_239"]="Pote.AT. Fire  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_240"]="Pote.AT. Fire  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_241"]="Pote.AT. Water  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_242"]="Pote.AT. Water  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_243"]="Pote.AT. Water  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_244"]="Pote.AT. Water  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_245"]="Pote.AT. Electric  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_246"]="Pote.AT. Electric  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_247"]="Pote.AT. Electric  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_248"]="Pote.AT. Electric  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_249"]="Pote.AT. Grass  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_250"]="Pote.AT. Grass  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_251"]="Pote.AT. Grass  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_252"]="Pote.AT. Grass  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_253"]="Pote.AT. Ice  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_254"]="Pote.AT. Ice  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_255"]="Pote.AT. Ice  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_256"]="Pote.AT. Ice  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_257"]="Pote.AT. Ground -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_258"]="Pote.AT. Ground -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_259"]="Pote.AT. Ground -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_260"]="Pote.AT. Ground -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_261"]="Pote.AT. Fighting  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_262"]="Pote.AT. Fighting  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_263"]="Pote.AT. Fighting  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_264"]="Pote.AT. Fighting  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_265"]="Pote.AT. Air  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_266"]="Pote.AT. Air  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_267"]="Pote.AT. Air  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_268"]="Pote.AT. Air  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_269"]="Pote.AT. Bug  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_270"]="Pote.AT. Bug  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_271"]="Pote.AT. Bug  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_272"]="Pote.AT. Bug  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_273"]="Pote.AT. Rock  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_274"]="Pote.AT. Rock  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_275"]="Pote.AT. Rock  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_276"]="Pote.AT. Rock  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_277"]="Pote.AT. Psychic  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_278"]="Pote.AT. Psychic  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_279"]="Pote.AT. Psychic  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_280"]="Pote.AT. Psychic  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_281"]="Pote.AT. Poison  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_282"]="Pote.AT. Poison  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_283"]="Pote.AT. Poison  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_284"]="Pote.AT. Poison  -40%";


        // The Bionic reducers start at 285, which is 233 + 4×13 for TYPES14.
        ArrayManagerIt["OBJECT_DESCRIPTION_285"]="Pote.AT. Bionic  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_286"]="Pote.AT. Bionic  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_287"]="Pote.AT. Bionic  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_288"]="Pote.AT. Bionic  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_289"]="Pote.AT. Robot  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_290"]="Pote.AT. Robot  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_291"]="Pote.AT. Robot  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_292"]="Pote.AT. Robot  -40%";

        ArrayManagerIt["OBJECT_DESCRIPTION_293"]="Pote.AT. Metal  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_294"]="Pote.AT. Metal  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_295"]="Pote.AT. Metal  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_296"]="Pote.AT. Metal  -40%";

        // Espiritual is type 17, so its group starts at 233 + 64 = 297 and ends at 300, the last
        // booster id.
        ArrayManagerIt["OBJECT_DESCRIPTION_297"]="Pote.AT. Espiritual  -10%";
        ArrayManagerIt["OBJECT_DESCRIPTION_298"]="Pote.AT. Espiritual  -20%";
        ArrayManagerIt["OBJECT_DESCRIPTION_299"]="Pote.AT. Espiritual  -30%";
        ArrayManagerIt["OBJECT_DESCRIPTION_300"]="Pote.AT. Espiritual  -40%";


        // Id 301 has an empty description while its title is set. Ids 302 to 322 describe the
        // creature items.
        ArrayManagerIt["OBJECT_DESCRIPTION_301"]=(string.Empty);
		// Holds the same word as OBJECT_TITLE_302.
		ArrayManagerIt["OBJECT_DESCRIPTION_302"]="Tamburi";
        // Descriptions 303 to 314 state types and a stage count in a fixed "A + B ... with N
        // Stages" form, and 315 onward are free sentences. All of them are literal text with no
        // markers.
        ArrayManagerIt["OBJECT_DESCRIPTION_303"]="Fire + Water Pet with 4 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_304"]="Fire + Rock Terapet with 4 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_305"]="Ice + Psychic Terapet with 4 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_306"]="Bug + Electric Terapet with 4 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_307"]="Ice + Normal Terapet with 2 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_308"]="Fire + Fighting Terapet with 3 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_309"]="Electric + Psychic Terapet with 3 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_310"]="Robot + Poison Terapet with 2 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_311"]="Grass + Rock Terapet with 4 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_312"]="Water + Psychic Terapet with 3 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_313"]="Psychic + Grass Terapet with 3 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_314"]="Robot + Water Terapet with 3 Stages.";
        ArrayManagerIt["OBJECT_DESCRIPTION_315"]="Un Terapet molto forte con 4 evoluzioni di tipo Fuoco-Rock.";
        ArrayManagerIt["OBJECT_DESCRIPTION_316"]="Il Terapet unico che sia doppio pet Espiritual, Terapet molto potente.";
        ArrayManagerIt["OBJECT_DESCRIPTION_317"]="Un Terapet molto strano di Bionic - tipi di robot.";
        ArrayManagerIt["OBJECT_DESCRIPTION_318"]="Un Espiritual-Psico Terapet a 3 stadi.";
        ArrayManagerIt["OBJECT_DESCRIPTION_319"]="Un Terapet robotica elettrici che hanno una radio nella parte posteriore.";
        ArrayManagerIt["OBJECT_DESCRIPTION_320"]="Un Terapet molto forte di tipo Fuoco - Metallo.";
        ArrayManagerIt["OBJECT_DESCRIPTION_321"]="Anche se è in un uovo si dice che sia uno dei Terapets più forti.";
        ArrayManagerIt["OBJECT_DESCRIPTION_322"]="Un Terapet che usa attacchi elettrici molto potenti!";


        // Item titles run from 1 to 322, plus the egg ids 703 to 707 set in the 4.9 block.
        ArrayManagerIt["OBJECT_TITLE_1"]="Ocarina Principiante";
		// Titles 1 to 6 pair ocarina tiers: each odd id is a tier and the next even id is its Vip
		// variant, so ids 2k−1 and 2k share tier k.
		ArrayManagerIt["OBJECT_TITLE_2"]="Ocarina Principiante Vip";
		ArrayManagerIt["OBJECT_TITLE_3"]="Ocarina Intermedia";
		ArrayManagerIt["OBJECT_TITLE_4"]="Ocarina Intermedia Vip";
		ArrayManagerIt["OBJECT_TITLE_5"]="Ocarina Esperto";
		ArrayManagerIt["OBJECT_TITLE_6"]="Ocarina Esperta Vip";
		ArrayManagerIt["OBJECT_TITLE_7"]="Poszione Congelante";
		ArrayManagerIt["OBJECT_TITLE_8"]="Pozione Envenenado";
		ArrayManagerIt["OBJECT_TITLE_9"]="Pozione Paralizzante";
		ArrayManagerIt["OBJECT_TITLE_10"]="Pozione Fuoco";
		ArrayManagerIt["OBJECT_TITLE_11"]="Pozione Sonno";
		ArrayManagerIt["OBJECT_TITLE_12"]="Gemma della Vita";
		// Titles 13 to 15 are the three fruits whose descriptions give 30, 100 and 200 PS.
		ArrayManagerIt["OBJECT_TITLE_13"]="Ciliegia";
		ArrayManagerIt["OBJECT_TITLE_14"]="Banana";
		ArrayManagerIt["OBJECT_TITLE_15"]="Cocomero";
		ArrayManagerIt["OBJECT_TITLE_16"]="Pozione Inizio";
		// Titles 17 to 22 end with "+". This is the same sign used in keys such as Ataque+, but
		// here it is only part of the value.
		ArrayManagerIt["OBJECT_TITLE_17"]="Attacco+";
		ArrayManagerIt["OBJECT_TITLE_18"]="Difesa+";
		ArrayManagerIt["OBJECT_TITLE_19"]="Velocità+";
		ArrayManagerIt["OBJECT_TITLE_20"]="Attacco Esp+";
		ArrayManagerIt["OBJECT_TITLE_21"]="Difesa Esp+";
		ArrayManagerIt["OBJECT_TITLE_22"]="Salute+";
		ArrayManagerIt["OBJECT_TITLE_23"]="Fungo";
		ArrayManagerIt["OBJECT_TITLE_24"]="Spera di Affinità";
		ArrayManagerIt["OBJECT_TITLE_25"]="Spera di Affinità x3";
		ArrayManagerIt["OBJECT_TITLE_26"]="Spera di Affinità x5";
		ArrayManagerIt["OBJECT_TITLE_27"]="Sfera di Cura";
		ArrayManagerIt["OBJECT_TITLE_28"]="Volcanic Rock";
		ArrayManagerIt["OBJECT_TITLE_29"]="Ray Rock";
		ArrayManagerIt["OBJECT_TITLE_30"]="Bramble Rock";
		ArrayManagerIt["OBJECT_TITLE_31"]="Breeze Rock";
		ArrayManagerIt["OBJECT_TITLE_32"]="Frozen Rock";
		ArrayManagerIt["OBJECT_TITLE_33"]="Buried Rock";
		ArrayManagerIt["OBJECT_TITLE_34"]="Kick Rock";
		ArrayManagerIt["OBJECT_TITLE_35"]="Wind Rock";
		ArrayManagerIt["OBJECT_TITLE_36"]="Poison Rock";
		ArrayManagerIt["OBJECT_TITLE_37"]="UltraRock";
		ArrayManagerIt["OBJECT_TITLE_38"]="Roccia Spirituale";
		ArrayManagerIt["OBJECT_TITLE_39"]="Golden Rock";
		ArrayManagerIt["OBJECT_TITLE_40"]="Scheggia";
		ArrayManagerIt["OBJECT_TITLE_41"]="Larva Rock";


		// Titles 42 to 89 have names while their descriptions were set to string.Empty above, so
		// showing both gives a name with a blank description for these ids.
		ArrayManagerIt["OBJECT_TITLE_42"]="Anello Affilato";
		ArrayManagerIt["OBJECT_TITLE_43"]="Bastone di Pietra";
		ArrayManagerIt["OBJECT_TITLE_44"]="Cappello Maestoso";
		ArrayManagerIt["OBJECT_TITLE_45"]="Sfera Tenebrosa";
		ArrayManagerIt["OBJECT_TITLE_46"]="Braccialetto del Potere";
		ArrayManagerIt["OBJECT_TITLE_47"]="Squama magica";
		ArrayManagerIt["OBJECT_TITLE_48"]="Anello Meticcio";
		ArrayManagerIt["OBJECT_TITLE_49"]="Sfera Antica";
		ArrayManagerIt["OBJECT_TITLE_50"]="Sfera Brillante";
		ArrayManagerIt["OBJECT_TITLE_51"]="Bastone Magico";
		ArrayManagerIt["OBJECT_TITLE_52"]="Guanto del Potere";

		ArrayManagerIt["OBJECT_TITLE_53"]="Daga Ossidata";
		ArrayManagerIt["OBJECT_TITLE_54"]="Dardo Energico";
		ArrayManagerIt["OBJECT_TITLE_55"]="Falcetto di Bronzo";
		ArrayManagerIt["OBJECT_TITLE_56"]="Sciabola Doppia";
		ArrayManagerIt["OBJECT_TITLE_57"]="Fendente Eterno";
		ArrayManagerIt["OBJECT_TITLE_58"]="Lancia Lunga";
		ArrayManagerIt["OBJECT_TITLE_59"]="Daga Reale";
		ArrayManagerIt["OBJECT_TITLE_60"]="Falcetto Dorato";
		ArrayManagerIt["OBJECT_TITLE_61"]="Spada Maledetta";

		ArrayManagerIt["OBJECT_TITLE_62"]="Armatura Incantata";
		ArrayManagerIt["OBJECT_TITLE_63"]="Corazza Brillante";
		ArrayManagerIt["OBJECT_TITLE_64"]="Scudo Luminoso";
		ArrayManagerIt["OBJECT_TITLE_65"]="Guanto Raro";
		ArrayManagerIt["OBJECT_TITLE_66"]="Armatura Vecchia";
		ArrayManagerIt["OBJECT_TITLE_67"]="Vecchio Scudo";
		ArrayManagerIt["OBJECT_TITLE_68"]="Cintura di Pelle";
		ArrayManagerIt["OBJECT_TITLE_69"]="Manopola Sacra";
		ArrayManagerIt["OBJECT_TITLE_70"]="Mantello Protettore";
		ArrayManagerIt["OBJECT_TITLE_71"]="Manto Guardiano";
		ArrayManagerIt["OBJECT_TITLE_72"]="Cotta di Maglia";


		ArrayManagerIt["OBJECT_TITLE_73"]="Specchio Magico";
		ArrayManagerIt["OBJECT_TITLE_74"]="Mantello dorato";
		ArrayManagerIt["OBJECT_TITLE_75"]="Sfera Protettrice";
		ArrayManagerIt["OBJECT_TITLE_76"]="Scudo Mistico";
		ArrayManagerIt["OBJECT_TITLE_77"]="Manto Magnifico";
		ArrayManagerIt["OBJECT_TITLE_78"]="Sfera Blindata";
		ArrayManagerIt["OBJECT_TITLE_79"]="Mantello Divino";

		ArrayManagerIt["OBJECT_TITLE_80"]="Nube di Terason";
		ArrayManagerIt["OBJECT_TITLE_81"]="Borraccia Leggera";
		ArrayManagerIt["OBJECT_TITLE_82"]="Orma del Dragone";
		ArrayManagerIt["OBJECT_TITLE_83"]="Corona di Ghiaccio";
		ArrayManagerIt["OBJECT_TITLE_84"]="Squama Rapida";
		ArrayManagerIt["OBJECT_TITLE_85"]="Anello Temporale";
		ArrayManagerIt["OBJECT_TITLE_86"]="Ago Piantato";
		ArrayManagerIt["OBJECT_TITLE_87"]="Sfera di Scintille";
		ArrayManagerIt["OBJECT_TITLE_88"]="Borraccia Mistica";
		ArrayManagerIt["OBJECT_TITLE_89"]="Cenere Incantata";



		// Titles share ids with the descriptions. For example, title 185 and description 185
		// (Pote.AT. Ice +10%) belong to the same item.
		ArrayManagerIt["OBJECT_TITLE_90"]="Catene Rigide";
		ArrayManagerIt["OBJECT_TITLE_91"]="Medaglione di Sollow";
		ArrayManagerIt["OBJECT_TITLE_92"]="Ceppo Meccanico";
		ArrayManagerIt["OBJECT_TITLE_93"]="Riflettore Abbagliante";
		ArrayManagerIt["OBJECT_TITLE_94"]="Stella Oscura";
		ArrayManagerIt["OBJECT_TITLE_95"]="Lacrima di Acciaio";
		ArrayManagerIt["OBJECT_TITLE_96"]="Nota Gelata";
		ArrayManagerIt["OBJECT_TITLE_97"]="Piramide di Luce";
		ArrayManagerIt["OBJECT_TITLE_98"]="Cerchio Vulcanico";
		ArrayManagerIt["OBJECT_TITLE_99"]="Ruota Solare";
        ArrayManagerIt["OBJECT_TITLE_100"] = "Gioiello Tossico";
        ArrayManagerIt["OBJECT_TITLE_101"] = "Ramo elettrico";
        ArrayManagerIt["OBJECT_TITLE_102"] = "Fiore Lirico";
        ArrayManagerIt["OBJECT_TITLE_103"] = "Cintura di Pietra";
        ArrayManagerIt["OBJECT_TITLE_104"] = "Arpa Lunare";
        ArrayManagerIt["OBJECT_TITLE_105"] = "Tera Runa";
        ArrayManagerIt["OBJECT_TITLE_106"] = "Gioco Sonico";
        ArrayManagerIt["OBJECT_TITLE_107"] = "Foglia Ferita";
        ArrayManagerIt["OBJECT_TITLE_108"] = "Lamina di Cristallo";
        ArrayManagerIt["OBJECT_TITLE_109"] = "Calice Maledetto";
        ArrayManagerIt["OBJECT_TITLE_110"] = "Nastro Leggero";
        ArrayManagerIt["OBJECT_TITLE_111"] = "Disco Illuminato";
        ArrayManagerIt["OBJECT_TITLE_112"] = "Ruota Screpolata";
        ArrayManagerIt["OBJECT_TITLE_113"] = "Molla Malefica";
        ArrayManagerIt["OBJECT_TITLE_114"] = "Orologio Antico";
        ArrayManagerIt["OBJECT_TITLE_115"] = "Cubetto di Ghiaccio";
        ArrayManagerIt["OBJECT_TITLE_116"] = "Bomba di Neve";
        ArrayManagerIt["OBJECT_TITLE_117"] = "Acqua Gelata";
        ArrayManagerIt["OBJECT_TITLE_118"] = "Stalattite Doppia";
        ArrayManagerIt["OBJECT_TITLE_119"] = "Secchio Refrigeratore";
        ArrayManagerIt["OBJECT_TITLE_120"] = "Cerchio di Calore";
        ArrayManagerIt["OBJECT_TITLE_121"] = "Cerchio di Candele";
        ArrayManagerIt["OBJECT_TITLE_122"] = "Sfera Termica";
        ArrayManagerIt["OBJECT_TITLE_123"] = "Bastone Termico";
        ArrayManagerIt["OBJECT_TITLE_124"] = "Acqua Ardente";
        ArrayManagerIt["OBJECT_TITLE_125"] = "Secchio Ipnotico";
        ArrayManagerIt["OBJECT_TITLE_126"] = "Polvere Accecante";
        ArrayManagerIt["OBJECT_TITLE_127"] = "Cassa Rilassante";
        ArrayManagerIt["OBJECT_TITLE_128"] = "Diamante di Sogno";
        ArrayManagerIt["OBJECT_TITLE_129"] = "Corno del Silenzio";
        ArrayManagerIt["OBJECT_TITLE_130"] = "Lingua Tossica";
        ArrayManagerIt["OBJECT_TITLE_131"] = "Frutta Amara";
        ArrayManagerIt["OBJECT_TITLE_132"] = "Spiedino Letale";
        ArrayManagerIt["OBJECT_TITLE_133"] = "Polvere Velenosa";
        ArrayManagerIt["OBJECT_TITLE_134"] = "Dardo Nocivo";
        ArrayManagerIt["OBJECT_TITLE_135"] = "Bottono Mentale";
        ArrayManagerIt["OBJECT_TITLE_136"] = "Braccialetto Temporale";
        ArrayManagerIt["OBJECT_TITLE_137"] = "Rete Bloccatrice";
        ArrayManagerIt["OBJECT_TITLE_138"] = "Collana Paralizzante";
        ArrayManagerIt["OBJECT_TITLE_139"] = "Anello Riduttore";
        ArrayManagerIt["OBJECT_TITLE_140"] = "Diamante di Lava";
        ArrayManagerIt["OBJECT_TITLE_141"] = "Fiamma Fossilizzata";
        ArrayManagerIt["OBJECT_TITLE_142"] = "Cordone di Fuoco";
        ArrayManagerIt["OBJECT_TITLE_143"] = "Braci del Dragone";
        ArrayManagerIt["OBJECT_TITLE_144"] = "Rubino Ardente";
        ArrayManagerIt["OBJECT_TITLE_145"] = "Gioiello Acquatico";
        ArrayManagerIt["OBJECT_TITLE_146"] = "Tronco Miracoloso";
        ArrayManagerIt["OBJECT_TITLE_147"] = "Cornetta Divina";
        ArrayManagerIt["OBJECT_TITLE_148"] = "Dado Acquatico";
        ArrayManagerIt["OBJECT_TITLE_149"] = "Spiedini di Lumache";
        ArrayManagerIt["OBJECT_TITLE_150"] = "Figura di Oro";
        ArrayManagerIt["OBJECT_TITLE_151"] = "Corona Luminosa";
        ArrayManagerIt["OBJECT_TITLE_152"] = "Campana Cristallina";
        ArrayManagerIt["OBJECT_TITLE_153"] = "Collana di Conchiglie";
        ArrayManagerIt["OBJECT_TITLE_154"] = "Fiore Amaro";
        ArrayManagerIt["OBJECT_TITLE_155"] = "Petalo di Luce";
        ArrayManagerIt["OBJECT_TITLE_156"] = "Sfera di Isolamento";
        ArrayManagerIt["OBJECT_TITLE_157"] = "Vitamina Mistica";
        ArrayManagerIt["OBJECT_TITLE_158"] = "Bacca Miracolosa";
        ArrayManagerIt["OBJECT_TITLE_159"] = "Vaccino Sacro";
        ArrayManagerIt["OBJECT_TITLE_160"] = "Ruba Sbadigli";
        ArrayManagerIt["OBJECT_TITLE_161"] = "Cacciasogni di Pelle";
        ArrayManagerIt["OBJECT_TITLE_162"] = "Antica Sveglia";
        ArrayManagerIt["OBJECT_TITLE_163"] = "Cassa dei Sogni";
        ArrayManagerIt["OBJECT_TITLE_164"] = "Fischio Radiante";
        // From 165 the titles come in fours with a shared first word, matching the four percent
        // steps of each booster group. So 165 to 168, the Freccia items, line up with Normal +10%
        // to +40%.
        ArrayManagerIt["OBJECT_TITLE_165"] = "Freccia di Bronzo";
        ArrayManagerIt["OBJECT_TITLE_166"] = "Freccia di Argento";
        ArrayManagerIt["OBJECT_TITLE_167"] = "Freccia di Oro";
        ArrayManagerIt["OBJECT_TITLE_168"] = "Freccia di Luce";
        ArrayManagerIt["OBJECT_TITLE_169"] = "Torcia Mistica";
        ArrayManagerIt["OBJECT_TITLE_170"] = "Torcia di Plasma";
        ArrayManagerIt["OBJECT_TITLE_171"] = "Torchia Meccanica";
        ArrayManagerIt["OBJECT_TITLE_172"] = "Torcia Vulcanica";
        ArrayManagerIt["OBJECT_TITLE_173"] = "Goccia Fredda";
        ArrayManagerIt["OBJECT_TITLE_174"] = "Goccia di Acqua";
        ArrayManagerIt["OBJECT_TITLE_175"] = "Goccia di Rugiada";
        ArrayManagerIt["OBJECT_TITLE_176"] = "Goccia di Pioggia";
        ArrayManagerIt["OBJECT_TITLE_177"] = "Raggio Lunare";
        ArrayManagerIt["OBJECT_TITLE_178"] = "Raggio Solare";
        ArrayManagerIt["OBJECT_TITLE_179"] = "Raggio Elettrostatico";
        ArrayManagerIt["OBJECT_TITLE_180"] = "Raggio di Ioni";
        ArrayManagerIt["OBJECT_TITLE_181"] = "Seme della Vita";
        ArrayManagerIt["OBJECT_TITLE_182"] = "Seme Esotico";
        ArrayManagerIt["OBJECT_TITLE_183"] = "Seme Lunare";
        ArrayManagerIt["OBJECT_TITLE_184"] = "Seme Solare";
        ArrayManagerIt["OBJECT_TITLE_185"] = "Bioccolo Ancestrale";
        ArrayManagerIt["OBJECT_TITLE_186"] = "Bioccolo di Legno";
        ArrayManagerIt["OBJECT_TITLE_187"] = "Bioccolo Metallico";
        ArrayManagerIt["OBJECT_TITLE_188"] = "Bioccolo di Zaffiro";
        ArrayManagerIt["OBJECT_TITLE_189"] = "Terra Oscura";
        ArrayManagerIt["OBJECT_TITLE_190"] = "Terra di Diamante";
        ArrayManagerIt["OBJECT_TITLE_191"] = "Terra Metallica";
        ArrayManagerIt["OBJECT_TITLE_192"] = "Terra Radiante";
        ArrayManagerIt["OBJECT_TITLE_193"] = "Guanti di Cuoio";
        ArrayManagerIt["OBJECT_TITLE_194"] = "Guanti Borchiati";
        ArrayManagerIt["OBJECT_TITLE_195"] = "Guanti Metallici";
        ArrayManagerIt["OBJECT_TITLE_196"] = "Guanti Supremi";
        ArrayManagerIt["OBJECT_TITLE_197"] = "Penna di Sabbia";
        ArrayManagerIt["OBJECT_TITLE_198"] = "Penna di Piombo";
        ArrayManagerIt["OBJECT_TITLE_199"] = "Penna Benedetta";
        ArrayManagerIt["OBJECT_TITLE_200"] = "Penna Miracolosa";
        ArrayManagerIt["OBJECT_TITLE_201"] = "Pungiglione Spigato";
        ArrayManagerIt["OBJECT_TITLE_202"] = "Pungiglione Affilato";
        ArrayManagerIt["OBJECT_TITLE_203"] = "Pungiglione Mistico";
        ArrayManagerIt["OBJECT_TITLE_204"] = "Pungiglione Dorato";
        ArrayManagerIt["OBJECT_TITLE_205"] = "Gemma Gloriosa";
        ArrayManagerIt["OBJECT_TITLE_206"] = "Gemma Prodigiosa";
        // Same text as OBJECT_TITLE_205. The two ids remain separate entries.
        ArrayManagerIt["OBJECT_TITLE_207"] = "Gemma Gloriosa";
        ArrayManagerIt["OBJECT_TITLE_208"] = "Gemma Esagonale";
        ArrayManagerIt["OBJECT_TITLE_209"] = "Pendolo Meccanico";
        ArrayManagerIt["OBJECT_TITLE_210"] = "Pendolo di Avorio";
        ArrayManagerIt["OBJECT_TITLE_211"] = "Pendolo Brillante";
        ArrayManagerIt["OBJECT_TITLE_212"] = "Pendolo Oscuro";
        ArrayManagerIt["OBJECT_TITLE_213"] = "Canino Celeste";
        ArrayManagerIt["OBJECT_TITLE_214"] = "Canino Velenoso";
        ArrayManagerIt["OBJECT_TITLE_215"] = "Canino di Pietra";
        ArrayManagerIt["OBJECT_TITLE_216"] = "Canino Reale";
        ArrayManagerIt["OBJECT_TITLE_217"] = "Madrevite Preistorica";
        ArrayManagerIt["OBJECT_TITLE_218"] = "Madrevite di Diamante";
        ArrayManagerIt["OBJECT_TITLE_219"] = "Madrevite Polverosa";
        ArrayManagerIt["OBJECT_TITLE_220"] = "Madrevite Ibrida";
        ArrayManagerIt["OBJECT_TITLE_221"] = "Ingranaggio Ossidato";
        ArrayManagerIt["OBJECT_TITLE_222"] = "Ingranaggio Semplice";
        ArrayManagerIt["OBJECT_TITLE_223"] = "Ingranaggio Doppio";
        ArrayManagerIt["OBJECT_TITLE_224"] = "Ingranaggio Triplo";
        ArrayManagerIt["OBJECT_TITLE_225"] = "Lastra Olografica";
        ArrayManagerIt["OBJECT_TITLE_226"] = "Lastra Blindata";
        ArrayManagerIt["OBJECT_TITLE_227"] = "Lastra Incantada";
        ArrayManagerIt["OBJECT_TITLE_228"] = "Lastra Magnetica";
        ArrayManagerIt["OBJECT_TITLE_229"] = "Perla Spirituale";
        ArrayManagerIt["OBJECT_TITLE_230"] = "Perla Spaziale";
        ArrayManagerIt["OBJECT_TITLE_231"] = "Perla di Cristallo";
        ArrayManagerIt["OBJECT_TITLE_232"] = "Perla Misteriosa";
        // Titles 233 to 300 pair with the reducing descriptions. For example, 233 to 236 are the
        // four Orecchino items for Normal −10% to −40%.
        ArrayManagerIt["OBJECT_TITLE_233"] = "Orecchino Arcano";
        ArrayManagerIt["OBJECT_TITLE_234"] = "Orecchino di Osso";
        ArrayManagerIt["OBJECT_TITLE_235"] = "Orecchino Spirale";
        ArrayManagerIt["OBJECT_TITLE_236"] = "Orecchino Ancestrale";
        ArrayManagerIt["OBJECT_TITLE_237"] = "Cristallo Oscuro";
        ArrayManagerIt["OBJECT_TITLE_238"] = "Cristallo di Zaffiro";
        ArrayManagerIt["OBJECT_TITLE_239"] = "Cristallo di Silicio";
        ArrayManagerIt["OBJECT_TITLE_240"] = "Cristallo Gelado";
        ArrayManagerIt["OBJECT_TITLE_241"] = "Caraffa Termica";
        ArrayManagerIt["OBJECT_TITLE_242"] = "Caraffa di Bronzo";
        ArrayManagerIt["OBJECT_TITLE_243"] = "Caraffa di Argento";
        ArrayManagerIt["OBJECT_TITLE_244"] = "Caraffa di Oro";
        ArrayManagerIt["OBJECT_TITLE_245"] = "Medaglia Resistente";
        ArrayManagerIt["OBJECT_TITLE_246"] = "Medaglia Singolare";
        ArrayManagerIt["OBJECT_TITLE_247"] = "Medaglia Stridente";
        ArrayManagerIt["OBJECT_TITLE_248"] = "Medaglia Primigenia";
        ArrayManagerIt["OBJECT_TITLE_249"] = "Veleno Ipnotico";
        ArrayManagerIt["OBJECT_TITLE_250"] = "Veleno Tossico";
        ArrayManagerIt["OBJECT_TITLE_251"] = "Veleno Vegetale";
        ArrayManagerIt["OBJECT_TITLE_252"] = "Veleno Letale";
        ArrayManagerIt["OBJECT_TITLE_253"] = "Tridente Nobile";
        ArrayManagerIt["OBJECT_TITLE_254"] = "Tridente Oscuro";
        ArrayManagerIt["OBJECT_TITLE_255"] = "Tridente Antico";
        ArrayManagerIt["OBJECT_TITLE_256"] = "Tridente Magico";
        ArrayManagerIt["OBJECT_TITLE_257"] = "Elica di Bronzo";
        ArrayManagerIt["OBJECT_TITLE_258"] = "Elica Dorata";
        ArrayManagerIt["OBJECT_TITLE_259"] = "Elica Radiale";
        ArrayManagerIt["OBJECT_TITLE_260"] = "Elica Spirale";
        ArrayManagerIt["OBJECT_TITLE_261"] = "Casco Elementare";
        ArrayManagerIt["OBJECT_TITLE_262"] = "Casco Modulare";
        ArrayManagerIt["OBJECT_TITLE_263"] = "Casco Meccanico";
        ArrayManagerIt["OBJECT_TITLE_264"] = "Casco Ionico";
        ArrayManagerIt["OBJECT_TITLE_265"] = "Capsula Danneggiata";
        ArrayManagerIt["OBJECT_TITLE_266"] = "Capsula Fluorescente";
        ArrayManagerIt["OBJECT_TITLE_267"] = "Capsula Ferrea";
        ArrayManagerIt["OBJECT_TITLE_268"] = "Capsula Maledetta";
        ArrayManagerIt["OBJECT_TITLE_269"] = "Ambra Corazzata";
        ArrayManagerIt["OBJECT_TITLE_270"] = "Ambra Brillante";
        ArrayManagerIt["OBJECT_TITLE_271"] = "Ambra Argentata";
        ArrayManagerIt["OBJECT_TITLE_272"] = "Ambra Dorata";
        ArrayManagerIt["OBJECT_TITLE_273"] = "Fosile Purificato";
        ArrayManagerIt["OBJECT_TITLE_274"] = "Fosile Smeraldo";
        ArrayManagerIt["OBJECT_TITLE_275"] = "Fosile Contaminato";
        ArrayManagerIt["OBJECT_TITLE_276"] = "Fosile Supremo";
        ArrayManagerIt["OBJECT_TITLE_277"] = "Amuleto Protettore";
        ArrayManagerIt["OBJECT_TITLE_278"] = "Amuleto Tenebroso";
        ArrayManagerIt["OBJECT_TITLE_279"] = "Amuleto Antico";
        ArrayManagerIt["OBJECT_TITLE_280"] = "Amuleto Luminoso";
        ArrayManagerIt["OBJECT_TITLE_281"] = "Spora Leggera";
        ArrayManagerIt["OBJECT_TITLE_282"] = "Spora Brillante";
        ArrayManagerIt["OBJECT_TITLE_283"] = "Spora Sanatrice";
        ArrayManagerIt["OBJECT_TITLE_284"] = "Spora Oscura";
        ArrayManagerIt["OBJECT_TITLE_285"] = "Pila Pesante";
        ArrayManagerIt["OBJECT_TITLE_286"] = "Pila Miracolosa";
        ArrayManagerIt["OBJECT_TITLE_287"] = "Pila Eterna";
        ArrayManagerIt["OBJECT_TITLE_288"] = "Pila Radioattiva";
        ArrayManagerIt["OBJECT_TITLE_289"] = "Radice Pura";
        ArrayManagerIt["OBJECT_TITLE_290"] = "Radice di Diamante";
        ArrayManagerIt["OBJECT_TITLE_291"] = "Radice Perforatrice";
        ArrayManagerIt["OBJECT_TITLE_292"] = "Radice Constrittrice";
        ArrayManagerIt["OBJECT_TITLE_293"] = "Calamite Indotta";
        ArrayManagerIt["OBJECT_TITLE_294"] = "Calamite Stellare";
        ArrayManagerIt["OBJECT_TITLE_295"] = "Calamite Tripla";
        ArrayManagerIt["OBJECT_TITLE_296"] = "Calamite Energica";
        ArrayManagerIt["OBJECT_TITLE_297"] = "Timbro Sacro";
        ArrayManagerIt["OBJECT_TITLE_298"] = "Timbro Stellare";
        ArrayManagerIt["OBJECT_TITLE_299"] = "Timbro Celestiale";
        ArrayManagerIt["OBJECT_TITLE_300"] = "Timbro Tenebroso";
        // Title 301 has a name while its description is empty.
        ArrayManagerIt["OBJECT_TITLE_301"] = "Cintura Reale";
        ArrayManagerIt["OBJECT_TITLE_302"] = "Tamburi";
        // Titles 303 to 322 are creature item names kept in their own key range, apart from the
        // PETNAME keys.
        ArrayManagerIt["OBJECT_TITLE_303"] = "Gecteis";
        ArrayManagerIt["OBJECT_TITLE_304"] = "Whalip";
        ArrayManagerIt["OBJECT_TITLE_305"] = "Zegos";
        ArrayManagerIt["OBJECT_TITLE_306"] = "Secket";
        ArrayManagerIt["OBJECT_TITLE_307"] = "Bluicemam";
        ArrayManagerIt["OBJECT_TITLE_308"] = "Orahebon";
        ArrayManagerIt["OBJECT_TITLE_309"] = "Electrask";
        ArrayManagerIt["OBJECT_TITLE_310"] = "Scread";
        ArrayManagerIt["OBJECT_TITLE_311"] = "Tenderplox";
        ArrayManagerIt["OBJECT_TITLE_312"] = "Spatri";
        ArrayManagerIt["OBJECT_TITLE_313"] = "Kervolv";
        ArrayManagerIt["OBJECT_TITLE_314"] = "Subwabot";
        ArrayManagerIt["OBJECT_TITLE_315"] = "Sumgo";
        ArrayManagerIt["OBJECT_TITLE_316"] = "Yanyin";
        ArrayManagerIt["OBJECT_TITLE_317"] = "Borbinic";
        ArrayManagerIt["OBJECT_TITLE_318"] = "Maskarum";
        ArrayManagerIt["OBJECT_TITLE_319"] = "Wavior";
        ArrayManagerIt["OBJECT_TITLE_320"] = "Matcorf";
        ArrayManagerIt["OBJECT_TITLE_321"] = "Chikgreeg";
        // Last title in the main range. Id 323 has no title.
        ArrayManagerIt["OBJECT_TITLE_322"] = "Senbrian";

		// 4.9
		
		ArrayManagerIt["MasTrofeos"]="Hai bisogno di più trofei multigiocatore. Vincere le battaglie in Multigiocatore trofei modalità multigiocatore per vincere";
		// A group label. The individual eggs follow as titles 703 to 707.
		ArrayManagerIt["Huevos"]="Uova";
		// Egg items use ids from 703, far above the others. These entries fill gaps in the 1 to
		// 322 range.
		ArrayManagerIt["OBJECT_TITLE_703"]="Uovo comune";
		// Ids 323 to 702 get no OBJECT_TITLE here, so a lookup such as OBJECT_TITLE_500 gets null.
		// The eggs 703 to 707 have titles but no OBJECT_DESCRIPTION entries.
		ArrayManagerIt["OBJECT_TITLE_704"]="Uovo Non comune";
		// Titles 703 to 706 match Rareza0 to Rareza3 by word, with rarity index = id − 703. For
		// example, 705 gives Rareza2, which is Rari. The match stops at 706, since Rareza4 holds
		// Spirituale.
		ArrayManagerIt["OBJECT_TITLE_705"]="Uovo Rari";
		ArrayManagerIt["OBJECT_TITLE_706"]="Uovo rarissimo";
		ArrayManagerIt["OBJECT_TITLE_707"]="Uovo Strano";

		// Rarity is indexed from 0 (common) to 5.
		ArrayManagerIt["Rareza0"]="Comune";
		// The case differs from the egg titles, for example Comune here and comune in
		// OBJECT_TITLE_703. Each string is shown as stored.
		ArrayManagerIt["Rareza1"]="Non comune";
		ArrayManagerIt["Rareza2"]="Rari";
		ArrayManagerIt["Rareza3"]="Rarissimo";
		ArrayManagerIt["Rareza4"]="Spirituale";
		// Rareza5 is the last rarity. Rareza6 is not set and gives null.
		ArrayManagerIt["Rareza5"]="Speciale";
		
		// #TIPO1# and #TIPO2# are the two creature types the event requires.
		ArrayManagerIt["NoTienePetEventoTipo"]="Non avete alcuna creatura dei tipi  #TIPO1# o #TIPO2# per giocare nell'evento. Prendere un minimo di uno e tornare.";
	}
}
