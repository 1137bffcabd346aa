/// <summary>
/// Builds the game's fixed table of 33 zones in the shared Configuration.Zonas array. Each slot
/// gets a Zona, a run of PetsZona entries in its Pets collection, and a comma-separated ObjetosZona
/// string. Inicializar is static and writes straight into Configuration.NumeroZonas and
/// Configuration.Zonas, so code that reads those fields sees this data only after it has run. A
/// second call replaces the array with a new one. Each slot index equals the first Zona argument,
/// and each Pets index is one less than the first PetsZona argument. ZonesManager.OrdenarZonas is
/// called only after every slot is filled.
/// </summary>
public class ConfigurationZones
{
    #region Constructor and main method

    /// <summary>
    /// Holds no state and does nothing. The table is built only by the static Inicializar, so no
    /// instance is needed to load zones.
    /// </summary>
    public ConfigurationZones()
    {

    }

    /// <summary>
    /// Allocates a fresh Configuration.Zonas array and fills it in one pass, from slot 0 to slot
    /// 33. Any reference to the previous array held elsewhere keeps the old data. Every index
    /// written below must stay below NumeroZonas + 1. An out-of-range write throws
    /// IndexOutOfRangeException and stops the method before OrdenarZonas runs.
    /// </summary>
    public static void Inicializar()
    {
        #region Creacion de Zonas
        // Set before the allocation because the array size on the next line is derived from it.
        // Adding a zone means raising this count first; otherwise a write to Zonas[34] throws.
        Configuration.NumeroZonas = 33;
        // One extra slot lets zone ids serve directly as indexes. With a count of 33 the array has
        // 34 slots, numbered 0 through 33, and Zonas[33] is the last valid one.
        Configuration.Zonas = new Zona[Configuration.NumeroZonas + 1];
        // Slot 0 matches no zone id but still gets a default-constructed Zona. Code that walks the
        // array from index 0 therefore finds an assigned object in every slot, not an empty one.
        Configuration.Zonas[0] = new Zona();

        // The first Zona argument repeats the array index, then comes the name, then four
        // integers. Taken across all 33 zones, the last two integers form pairs that cover 1
        // through 886 end to end, with no gap or overlap. The chain does not follow index order.
        // This zone's 9..24 continues First Zone's 1..8 at index 30 and is followed by Tera City's
        // 25..48. Zones 9, 18 and 26 pass 0, 0 instead.
        Configuration.Zonas[1] = new Zona(1, "Tera School", 1, 0, 9, 24);
        // Pets is filled from index 0, and the first PetsZona argument is always one higher, so
        // Pets[0] carries 1. These writes rely on the Zona constructor having already created a
        // Pets collection large enough for the highest index any zone uses. That index is 27, in
        // Granja.
        Configuration.Zonas[1].Pets[0] = new PetsZona(1, 233, 3, 5, 0, 24, 100);
        Configuration.Zonas[1].Pets[1] = new PetsZona(2, 229, 3, 5, 0, 24, 100);
        Configuration.Zonas[1].Pets[2] = new PetsZona(3, 234, 3, 5, 0, 24, 100);
        Configuration.Zonas[1].Pets[3] = new PetsZona(4, 123, 3, 5, 0, 24, 100);
        // Entries in a zone mostly share the third through sixth arguments and differ in the
        // second and seventh. Here the seventh is 80 while its neighbours pass 100. Across the
        // whole file the seventh argument stays between 5 and 100.
        Configuration.Zonas[1].Pets[4] = new PetsZona(5, 202, 3, 5, 0, 24, 80);
        Configuration.Zonas[1].Pets[5] = new PetsZona(6, 230, 3, 5, 0, 24, 100);
        // The fifth and sixth arguments are 6, 18 here and 18, 06 on the next entry, so the first
        // value can be larger than the second. Most entries pass 0, 24.
        Configuration.Zonas[1].Pets[6] = new PetsZona(7, 19, 3, 5, 6, 18, 50);
        // The literal 06 is read as 6. C# integer literals have no octal form, so a leading zero
        // never changes a value anywhere in this table.
        Configuration.Zonas[1].Pets[7] = new PetsZona(8, 100, 3, 5, 18, 06, 50);
        // Item ids for the zone, written as one string of integers separated by commas with no
        // spaces. The ids are not in ascending order, so a reader cannot rely on any ordering.
        Configuration.Zonas[1].ObjetosZona = "42,52,69,70,89,90,105,115,165,201,13";

        // Tera City's pair, 25..48, starts right after Tera School's 24. Its third argument is 5,
        // against Tera School's 1.
        Configuration.Zonas[2] = new Zona(2, "Tera City", 5, 0, 25, 48);
        Configuration.Zonas[2].Pets[0] = new PetsZona(1, 85, 6, 11, 0, 24, 100);
        Configuration.Zonas[2].Pets[1] = new PetsZona(2, 244, 6, 11, 0, 24, 50);
        Configuration.Zonas[2].Pets[2] = new PetsZona(3, 96, 6, 11, 0, 24, 100);
        Configuration.Zonas[2].Pets[3] = new PetsZona(4, 279, 6, 11, 18, 06, 100);
        // 06 here and 6 on the line above pass the same integer. The padding is cosmetic.
        Configuration.Zonas[2].Pets[4] = new PetsZona(5, 265, 06, 11, 0, 24, 100);
        Configuration.Zonas[2].Pets[5] = new PetsZona(6, 293, 06, 11, 0, 24, 75);
        Configuration.Zonas[2].Pets[6] = new PetsZona(7, 118, 6, 11, 6, 18, 100);
        Configuration.Zonas[2].ObjetosZona = "23,42,43,52,69,71,89,90,100,101,111,125";

        // Blue Forest's pair is 49..80, and the chain continues at Blue Island with 81.
        Configuration.Zonas[3] = new Zona(3, "Blue Forest", 15, 0, 49, 80);
        Configuration.Zonas[3].Pets[0] = new PetsZona(1, 238, 11, 17, 00, 24, 100);
        Configuration.Zonas[3].Pets[1] = new PetsZona(2, 41, 11, 17, 00, 24, 100);
        Configuration.Zonas[3].Pets[2] = new PetsZona(3, 70, 11, 17, 00, 24, 100);
        Configuration.Zonas[3].Pets[3] = new PetsZona(4, 049, 11, 17, 06, 18, 25);
        Configuration.Zonas[3].Pets[4] = new PetsZona(5, 069, 11, 17, 18, 06, 100);
        Configuration.Zonas[3].Pets[5] = new PetsZona(6, 194, 11, 17, 00, 24, 100);
        Configuration.Zonas[3].Pets[6] = new PetsZona(7, 101, 11, 17, 00, 24, 75);
        Configuration.Zonas[3].Pets[7] = new PetsZona(8, 042, 11, 17, 00, 24, 50);
        // The ten-argument form adds three integers. The last one, 60, lies inside this zone's
        // 49..80 pair from the Zona constructor. Almost every nonzero tenth argument in the file
        // falls inside its own zone's pair in the same way. For example, 306 and 307 fall inside
        // Purple City's 279..310.
        Configuration.Zonas[3].Pets[8] = new PetsZona(9, 074, 11, 17, 18, 06, 15, 0, 0, 60);
        // Wherever the eighth and ninth arguments are passed, each is 0 or 1. Entries that stop at
        // seven arguments leave those positions to the PetsZona constructor.
        Configuration.Zonas[3].Pets[9] = new PetsZona(10, 268, 11, 17, 00, 24, 50, 1, 0, 0);
        Configuration.Zonas[3].Pets[10] = new PetsZona(11, 001, 11, 17, 00, 24, 50, 1, 0, 0);
        Configuration.Zonas[3].ObjetosZona = "41,13,21,270,269,201,202,134,133,155,156";

        // Blue Island's pair is 81..108. The next link, 109..125, belongs to Blue Island Cave at
        // index 31 rather than to zone 5.
        Configuration.Zonas[4] = new Zona(4, "Blue Island", 30, 0, 81, 108);
        Configuration.Zonas[4].Pets[0] = new PetsZona(1, 038, 17, 20, 00, 24, 25);
        Configuration.Zonas[4].Pets[1] = new PetsZona(2, 044, 17, 20, 18, 06, 75);
        Configuration.Zonas[4].Pets[2] = new PetsZona(3, 043, 17, 20, 00, 24, 90);
        Configuration.Zonas[4].Pets[3] = new PetsZona(4, 182, 17, 20, 06, 18, 100);
        Configuration.Zonas[4].Pets[4] = new PetsZona(5, 017, 17, 20, 00, 24, 100);
        Configuration.Zonas[4].Pets[5] = new PetsZona(6, 103, 17, 20, 00, 24, 50);
        // This is the only Blue Island entry with 22, 23 as its third and fourth arguments; its
        // neighbours share 17, 20. The zone mixes the seven-, eight- and ten-argument forms.
        Configuration.Zonas[4].Pets[6] = new PetsZona(7, 102, 22, 23, 0, 24, 10, 1);
        Configuration.Zonas[4].Pets[7] = new PetsZona(8, 123, 17, 20, 0, 24, 100);
        Configuration.Zonas[4].Pets[8] = new PetsZona(9, 101, 17, 20, 0, 24, 100);
        Configuration.Zonas[4].Pets[9] = new PetsZona(10, 144, 17, 20, 0, 24, 10, 0, 0, 87);
        Configuration.Zonas[4].Pets[10] = new PetsZona(11, 009, 17, 20, 0, 24, 50, 1);
        Configuration.Zonas[4].Pets[11] = new PetsZona(12, 303, 17, 20, 18, 06, 30, 1);
        Configuration.Zonas[4].Pets[12] = new PetsZona(13, 053, 17, 20, 00, 24, 25, 1);
        // This entry passes 16, 17, which sits just below the 17, 20 pair shared by most of the
        // zone.
        Configuration.Zonas[4].Pets[13] = new PetsZona(14, 258, 16, 17, 00, 24, 25, 1);
        Configuration.Zonas[4].ObjetosZona = "17,43,44,54,53,67,68,72,71,87,88,97,96,174,173,175";

        // Ice Cave's pair, 158..189, follows Volcano Zone's 126..157, even though Volcano Zone
        // sits at index 7.
        Configuration.Zonas[5] = new Zona(5, "Ice Cave", 75, 0, 158, 189);
        Configuration.Zonas[5].Pets[0] = new PetsZona(1, 086, 25, 27, 00, 24, 100);
        Configuration.Zonas[5].Pets[1] = new PetsZona(2, 171, 25, 27, 00, 24, 25);
        Configuration.Zonas[5].Pets[2] = new PetsZona(3, 092, 25, 27, 00, 24, 100);
        Configuration.Zonas[5].Pets[3] = new PetsZona(4, 285, 25, 27, 00, 24, 50);
        Configuration.Zonas[5].Pets[4] = new PetsZona(5, 236, 25, 27, 00, 24, 51);
        Configuration.Zonas[5].Pets[5] = new PetsZona(6, 094, 25, 27, 00, 24, 100);
        // The tenth argument, 178, lies within Ice Cave's 158..189.
        Configuration.Zonas[5].Pets[6] = new PetsZona(7, 168, 25, 27, 18, 06, 58, 0, 0, 178);
        Configuration.Zonas[5].Pets[7] = new PetsZona(8, 272, 25, 27, 00, 24, 50, 1);
        Configuration.Zonas[5].ObjetosZona = "32,14,253,254,185,186,111,96,69,42,45,69,89,90,106";

        // Purple City's 279..310 picks up right after Ice City Subterrain's 247..278 at index 33.
        Configuration.Zonas[6] = new Zona(6, "Purple City", 120, 0, 279, 310);
        Configuration.Zonas[6].Pets[0] = new PetsZona(1, 279, 31, 35, 00, 24, 100);
        Configuration.Zonas[6].Pets[1] = new PetsZona(2, 252, 31, 35, 06, 18, 100);
        Configuration.Zonas[6].Pets[2] = new PetsZona(3, 146, 31, 32, 18, 06, 26);
        Configuration.Zonas[6].Pets[3] = new PetsZona(4, 098, 31, 35, 00, 24, 90);
        // Equal third and fourth arguments (36, 36) are allowed. In every entry of the file the
        // third never exceeds the fourth.
        Configuration.Zonas[6].Pets[4] = new PetsZona(5, 112, 36, 36, 00, 24, 100);
        Configuration.Zonas[6].Pets[5] = new PetsZona(6, 192, 31, 35, 00, 24, 100);
        Configuration.Zonas[6].Pets[6] = new PetsZona(7, 267, 31, 35, 00, 24, 51);
        Configuration.Zonas[6].Pets[7] = new PetsZona(8, 119, 31, 35, 00, 24, 90);
        // 021 and 022 are plain 21 and 22. This line and the next are identical except for the
        // tenth argument, 306 against 307, both inside 279..310. Species 257 repeats the same
        // split on the following two lines.
        Configuration.Zonas[6].Pets[8] = new PetsZona(9, 256, 021, 022, 00, 24, 05, 0, 1, 306);
        Configuration.Zonas[6].Pets[9] = new PetsZona(10, 256, 021, 022, 00, 24, 05, 0, 1, 307);
        Configuration.Zonas[6].Pets[10] = new PetsZona(11, 257, 31, 35, 00, 24, 10, 0, 00, 306);
        Configuration.Zonas[6].Pets[11] = new PetsZona(12, 257, 31, 35, 00, 24, 10, 0, 00, 307);
        Configuration.Zonas[6].Pets[12] = new PetsZona(13, 002, 31, 35, 00, 24, 25, 1, 00, 00);
        Configuration.Zonas[6].Pets[13] = new PetsZona(14, 200, 31, 35, 00, 24, 25, 1, 00, 00);
        Configuration.Zonas[6].ObjetosZona = "14,19,30,45,46,54,55,73,87,98,101,111,155,154,193,202";

        // Volcano Zone has a third argument of 190 and the pair 126..157, which fills the space
        // between Blue Island Cave's 125 and Ice Cave's 158.
        Configuration.Zonas[7] = new Zona(7, "Volcano Zone", 190, 0, 126, 157);
        // Pets[00] is index 0, and the padding has no effect. The first two entries pass tenth
        // arguments of 137 and 147, both within 126..157.
        Configuration.Zonas[7].Pets[00] = new PetsZona(1, 160, 25, 30, 00, 24, 10, 0, 01, 137);
        Configuration.Zonas[7].Pets[01] = new PetsZona(2, 161, 39, 44, 00, 24, 05, 0, 00, 147);
        Configuration.Zonas[7].Pets[02] = new PetsZona(3, 039, 38, 41, 00, 24, 100);
        Configuration.Zonas[7].Pets[03] = new PetsZona(4, 135, 38, 41, 18, 06, 50);
        Configuration.Zonas[7].Pets[04] = new PetsZona(5, 076, 38, 41, 00, 24, 100);
        Configuration.Zonas[7].Pets[05] = new PetsZona(6, 152, 38, 41, 00, 24, 15);
        Configuration.Zonas[7].Pets[06] = new PetsZona(7, 091, 38, 41, 00, 24, 100);
        Configuration.Zonas[7].Pets[07] = new PetsZona(8, 073, 38, 41, 18, 06, 75);
        Configuration.Zonas[7].Pets[08] = new PetsZona(9, 067, 38, 41, 06, 18, 100);
        Configuration.Zonas[7].Pets[09] = new PetsZona(10, 032, 38, 41, 00, 24, 100);
        Configuration.Zonas[7].Pets[10] = new PetsZona(11, 106, 38, 41, 00, 24, 75);
        Configuration.Zonas[7].Pets[11] = new PetsZona(12, 005, 38, 41, 00, 24, 25, 1, 00, 00);
        Configuration.Zonas[7].Pets[12] = new PetsZona(13, 082, 37, 38, 00, 24, 25, 1, 00, 00);
        Configuration.Zonas[7].Pets[13] = new PetsZona(14, 083, 40, 41, 00, 24, 10, 1, 00, 00);
        Configuration.Zonas[7].Pets[14] = new PetsZona(15, 214, 38, 41, 00, 24, 15, 1, 00, 00);
        Configuration.Zonas[7].ObjetosZona = "28,12,45,54,71,87,96,111,144,143,145,146,237,238,206,170,136,101";

        // Thermal lake's pair, 407..438, follows Fire Route's 375..406.
        Configuration.Zonas[8] = new Zona(8, "Thermal lake", 245, 0, 407, 438);
        // Every Thermal lake entry passes all ten arguments, even where the last three are zero.
        Configuration.Zonas[8].Pets[0] = new PetsZona(1, 045, 45, 49, 00, 24, 25, 1, 00, 0);
        Configuration.Zonas[8].Pets[1] = new PetsZona(2, 046, 45, 49, 00, 24, 50, 1, 00, 0);
        Configuration.Zonas[8].Pets[2] = new PetsZona(3, 047, 45, 49, 00, 24, 100, 1, 00, 0);
        Configuration.Zonas[8].Pets[3] = new PetsZona(4, 158, 45, 49, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[8].Pets[4] = new PetsZona(5, 208, 45, 49, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[8].Pets[5] = new PetsZona(6, 320, 45, 49, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[8].Pets[6] = new PetsZona(7, 149, 45, 49, 00, 24, 90, 0, 00, 0);
        Configuration.Zonas[8].Pets[7] = new PetsZona(8, 309, 45, 49, 00, 24, 10, 0, 01, 0);
        Configuration.Zonas[8].Pets[8] = new PetsZona(9, 338, 45, 49, 06, 18, 26, 0, 01, 0);
        // This entry and the next both pass 427 as the tenth argument, inside 407..438. They
        // differ in the fifth through seventh arguments.
        Configuration.Zonas[8].Pets[9] = new PetsZona(10, 232, 45, 49, 00, 24, 50, 0, 00, 427);
        Configuration.Zonas[8].Pets[10] = new PetsZona(11, 239, 45, 49, 18, 06, 20, 0, 00, 427);
        Configuration.Zonas[8].ObjetosZona = "253,270,173,174,175,169,170,171,122,75,76,56,15,14,13,12,10";

        // Frix City passes 9999 as its third argument and 0, 0 as its last pair. No Pets entries
        // are written, so its Pets collection holds only what the Zona constructor put there.
        Configuration.Zonas[9] = new Zona(9, "Frix City", 9999, 0, 0, 0);
        // Assigned here explicitly, so this zone's list is set by Inicializar like every other
        // zone's, just with no ids.
        Configuration.Zonas[9].ObjetosZona = string.Empty;

        // Electric Central's pair, 503..534, follows Yellow Route's 471..502.
        Configuration.Zonas[10] = new Zona(10, "Electric Central", 410, 0, 503, 534);
        // The fifth and sixth arguments are 12, 24 here, a pair no other zone uses apart from
        // Lanzadera's 00, 12. The tenth argument, 529, falls inside 503..534.
        Configuration.Zonas[10].Pets[0] = new PetsZona(1, 288, 3, 5, 12, 24, 30, 0, 1, 529);
        Configuration.Zonas[10].Pets[1] = new PetsZona(2, 13, 60, 63, 0, 24, 100, 1);
        Configuration.Zonas[10].Pets[2] = new PetsZona(3, 14, 60, 63, 0, 24, 100, 1);
        Configuration.Zonas[10].Pets[3] = new PetsZona(4, 15, 60, 63, 0, 24, 100, 1);
        // Species 025 appears twice. This entry pairs levels 35, 40 with a ninth argument of 1;
        // the next pairs 60, 63 with an eighth argument of 1.
        Configuration.Zonas[10].Pets[4] = new PetsZona(5, 025, 35, 40, 0, 24, 100, 0, 1, 0);
        Configuration.Zonas[10].Pets[5] = new PetsZona(6, 025, 60, 63, 0, 24, 100, 1);
        Configuration.Zonas[10].Pets[6] = new PetsZona(7, 026, 60, 63, 0, 24, 100, 1);
        Configuration.Zonas[10].Pets[7] = new PetsZona(8, 065, 60, 63, 0, 24, 90);
        Configuration.Zonas[10].Pets[8] = new PetsZona(9, 107, 60, 63, 0, 24, 100, 1);
        Configuration.Zonas[10].Pets[9] = new PetsZona(10, 105, 30, 35, 0, 24, 100, 0, 1, 0);
        Configuration.Zonas[10].Pets[10] = new PetsZona(11, 185, 60, 63, 06, 18, 100);
        Configuration.Zonas[10].Pets[11] = new PetsZona(12, 242, 60, 63, 00, 24, 29);
        Configuration.Zonas[10].Pets[12] = new PetsZona(13, 267, 60, 63, 00, 24, 100);
        Configuration.Zonas[10].Pets[13] = new PetsZona(14, 341, 60, 63, 00, 24, 90);
        Configuration.Zonas[10].Pets[14] = new PetsZona(15, 342, 60, 63, 00, 24, 100, 1);
        Configuration.Zonas[10].Pets[15] = new PetsZona(16, 080, 60, 63, 18, 06, 100);
        Configuration.Zonas[10].Pets[16] = new PetsZona(17, 284, 60, 63, 00, 24, 100);
        Configuration.Zonas[10].ObjetosZona = "40,29,12,14,11,9,235,218,262,263,199";

        // Lanzadera's pair, 567..598, follows Planeta Bionico's 535..566.
        Configuration.Zonas[11] = new Zona(11, "Lanzadera", 455, 0, 567, 598);
        Configuration.Zonas[11].Pets[0] = new PetsZona(1, 331, 3, 5, 00, 24, 100, 0, 1, 583);
        // This is a nine-argument form: it passes the eighth and ninth values (0, 1) but stops
        // before the tenth.
        Configuration.Zonas[11].Pets[1] = new PetsZona(2, 31, 20, 20, 00, 24, 30, 0, 1);
        Configuration.Zonas[11].Pets[2] = new PetsZona(3, 77, 64, 67, 06, 18, 100);
        Configuration.Zonas[11].Pets[3] = new PetsZona(4, 134, 64, 67, 00, 24, 100);
        Configuration.Zonas[11].Pets[4] = new PetsZona(5, 131, 20, 25, 00, 24, 39, 0, 1);
        Configuration.Zonas[11].Pets[5] = new PetsZona(6, 166, 20, 25, 00, 24, 20, 0, 1);
        Configuration.Zonas[11].Pets[6] = new PetsZona(7, 167, 64, 67, 00, 24, 100);
        Configuration.Zonas[11].Pets[7] = new PetsZona(8, 263, 64, 67, 00, 24, 30, 1);
        Configuration.Zonas[11].Pets[8] = new PetsZona(9, 264, 64, 67, 00, 24, 50, 1);
        // Species 264 repeats the previous entry except for the seventh argument, 05 against 50.
        Configuration.Zonas[11].Pets[9] = new PetsZona(10, 264, 64, 67, 00, 24, 05, 1);
        Configuration.Zonas[11].Pets[10] = new PetsZona(11, 011, 64, 67, 00, 24, 100, 1);
        Configuration.Zonas[11].Pets[11] = new PetsZona(12, 026, 64, 67, 00, 24, 100);
        Configuration.Zonas[11].Pets[12] = new PetsZona(13, 072, 64, 67, 06, 18, 100);
        Configuration.Zonas[11].Pets[13] = new PetsZona(14, 085, 64, 67, 00, 24, 100);
        Configuration.Zonas[11].Pets[14] = new PetsZona(15, 172, 64, 67, 18, 06, 100);
        Configuration.Zonas[11].Pets[15] = new PetsZona(16, 196, 64, 67, 00, 24, 60);
        Configuration.Zonas[11].Pets[16] = new PetsZona(17, 195, 30, 35, 00, 24, 20, 0, 1);
        Configuration.Zonas[11].Pets[17] = new PetsZona(18, 250, 64, 67, 18, 06, 75);
        // The fifth and sixth arguments here are 00, 12, which differs from the zone's 06, 18 and
        // 18, 06 entries.
        Configuration.Zonas[11].Pets[18] = new PetsZona(19, 334, 64, 67, 00, 12, 51);
        Configuration.Zonas[11].ObjetosZona = "12,13,23,35,199,47,66,85,91,153,266,209";

        // Bosque Biopsiquico's pair is 599..630, continuing from Lanzadera's 598.
        Configuration.Zonas[12] = new Zona(12, "Bosque Biopsiquico", 545, 0, 599, 630);
        // 0 and 01 in the ninth position are the same kinds of value as elsewhere, 0 and 1. Every
        // entry in this zone passes all ten arguments.
        Configuration.Zonas[12].Pets[00] = new PetsZona(1, 116, 5, 10, 0, 24, 15, 0, 01, 0);
        Configuration.Zonas[12].Pets[01] = new PetsZona(2, 117, 72, 75, 0, 24, 100, 0, 00, 0);
        Configuration.Zonas[12].Pets[02] = new PetsZona(3, 133, 72, 75, 0, 24, 75, 0, 00, 0);
        Configuration.Zonas[12].Pets[03] = new PetsZona(4, 183, 72, 75, 0, 24, 100, 0, 00, 0);
        Configuration.Zonas[12].Pets[04] = new PetsZona(5, 184, 72, 75, 0, 24, 100, 1, 00, 0);
        Configuration.Zonas[12].Pets[05] = new PetsZona(6, 186, 72, 75, 0, 24, 100, 0, 00, 0);
        Configuration.Zonas[12].Pets[06] = new PetsZona(7, 187, 72, 75, 0, 24, 50, 1, 00, 0);
        Configuration.Zonas[12].Pets[07] = new PetsZona(8, 235, 72, 75, 0, 24, 50, 0, 00, 613);
        Configuration.Zonas[12].Pets[08] = new PetsZona(9, 261, 72, 75, 18, 06, 20, 0, 00, 0);
        Configuration.Zonas[12].Pets[09] = new PetsZona(10, 300, 72, 75, 0, 24, 100, 1, 00, 0);
        Configuration.Zonas[12].Pets[10] = new PetsZona(11, 059, 72, 75, 0, 24, 25, 1, 00, 0);
        Configuration.Zonas[12].Pets[11] = new PetsZona(12, 173, 35, 40, 06, 18, 26, 0, 01, 0);
        Configuration.Zonas[12].Pets[12] = new PetsZona(13, 174, 72, 75, 0, 24, 100, 1, 00, 0);
        // Species 174 appears again after the previous line, with 60, 65 instead of 72, 75 and the
        // eighth and ninth values swapped.
        Configuration.Zonas[12].Pets[13] = new PetsZona(14, 174, 60, 65, 0, 24, 05, 0, 01, 0);
        Configuration.Zonas[12].Pets[14] = new PetsZona(15, 329, 72, 75, 0, 24, 100, 0, 00, 0);
        Configuration.Zonas[12].ObjetosZona = "9,23,22,46,56,66,74,85,96,101,111,126,153,210,211";

        // RoboSelva's pair is 663..694, continuing from Fabrica's 631..662.
        Configuration.Zonas[13] = new Zona(13, "RoboSelva", 650, 0, 663, 694);
        // 690 lies within 663..694. Species 164 recurs on the next line with different third,
        // fourth, seventh and eighth arguments.
        Configuration.Zonas[13].Pets[00] = new PetsZona(1, 164, 50, 60, 00, 24, 100, 0, 1, 690);
        Configuration.Zonas[13].Pets[01] = new PetsZona(2, 164, 80, 83, 00, 24, 10, 1, 00, 0);
        Configuration.Zonas[13].Pets[02] = new PetsZona(3, 198, 80, 83, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[13].Pets[03] = new PetsZona(4, 304, 80, 83, 00, 24, 100, 1, 00, 0);
        Configuration.Zonas[13].Pets[04] = new PetsZona(5, 316, 10, 15, 00, 24, 25, 0, 01, 0);
        Configuration.Zonas[13].Pets[05] = new PetsZona(6, 136, 80, 83, 18, 06, 80, 0, 00, 0);
        Configuration.Zonas[13].Pets[06] = new PetsZona(7, 140, 80, 83, 00, 24, 80, 0, 00, 0);
        Configuration.Zonas[13].Pets[07] = new PetsZona(8, 137, 5, 10, 00, 24, 05, 0, 01, 0);
        Configuration.Zonas[13].Pets[08] = new PetsZona(9, 211, 80, 83, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[13].Pets[09] = new PetsZona(10, 210, 15, 20, 00, 24, 10, 0, 01, 0);
        Configuration.Zonas[13].Pets[10] = new PetsZona(11, 226, 80, 83, 00, 24, 50, 0, 00, 0);
        Configuration.Zonas[13].Pets[11] = new PetsZona(12, 249, 80, 83, 06, 18, 100, 0, 00, 0);
        Configuration.Zonas[13].Pets[12] = new PetsZona(13, 277, 80, 83, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[13].ObjetosZona = "14,15,16,82,97,122,147,157,187,239,298,57,99,146";

        // Mina Cristal's pair is 727..758, continuing from Centro de Entrenamiento's 695..726.
        Configuration.Zonas[14] = new Zona(14, "Mina Cristal", 750, 0, 727, 758);
        // The tenth argument, 745, falls inside 727..758.
        Configuration.Zonas[14].Pets[00] = new PetsZona(1, 205, 87, 89, 00, 24, 100, 0, 0, 745);
        Configuration.Zonas[14].Pets[01] = new PetsZona(2, 095, 87, 89, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[14].Pets[02] = new PetsZona(3, 333, 87, 89, 00, 24, 90, 0, 00, 0);
        Configuration.Zonas[14].Pets[03] = new PetsZona(4, 030, 87, 89, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[14].Pets[04] = new PetsZona(5, 121, 87, 89, 00, 24, 50, 0, 00, 0);
        Configuration.Zonas[14].Pets[05] = new PetsZona(6, 143, 87, 89, 06, 18, 100, 0, 00, 0);
        Configuration.Zonas[14].Pets[06] = new PetsZona(7, 269, 87, 89, 00, 24, 05, 0, 00, 0);
        Configuration.Zonas[14].Pets[07] = new PetsZona(8, 056, 87, 89, 00, 24, 50, 1, 00, 0);
        Configuration.Zonas[14].Pets[08] = new PetsZona(9, 055, 87, 89, 00, 24, 100, 1, 00, 0);
        Configuration.Zonas[14].Pets[09] = new PetsZona(10, 157, 87, 89, 18, 06, 51, 0, 00, 0);
        Configuration.Zonas[14].Pets[10] = new PetsZona(11, 221, 87, 89, 00, 24, 100, 1, 00, 0);
        Configuration.Zonas[14].Pets[11] = new PetsZona(12, 035, 87, 89, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[14].Pets[12] = new PetsZona(13, 343, 87, 89, 00, 24, 100, 0, 00, 0);
        Configuration.Zonas[14].ObjetosZona = "7,8,9,10,11,12,15,64,76,93,97,75,76,49,92,175,215,266,286";

        // Granja has the most entries in the table: 28, written to Pets[0] through Pets[27]. The
        // Pets collection must hold at least that many.
        Configuration.Zonas[15] = new Zona(15, "Granja", 800, 0, 759, 790);
        // The tenth argument, 777, lies within Granja's 759..790.
        Configuration.Zonas[15].Pets[00] = new PetsZona(1, 176, 90, 92, 00, 24, 100, 0, 01, 777);
        Configuration.Zonas[15].Pets[01] = new PetsZona(2, 001, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[02] = new PetsZona(3, 005, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[03] = new PetsZona(4, 009, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[04] = new PetsZona(5, 013, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[05] = new PetsZona(6, 045, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[06] = new PetsZona(7, 049, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[07] = new PetsZona(8, 053, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[08] = new PetsZona(9, 057, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[09] = new PetsZona(10, 061, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[10] = new PetsZona(11, 081, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[11] = new PetsZona(12, 108, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[12] = new PetsZona(13, 122, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[13] = new PetsZona(14, 185, 90, 92, 00, 24, 50, 1, 00, 00);
        Configuration.Zonas[15].Pets[14] = new PetsZona(15, 182, 90, 92, 00, 24, 50, 1, 00, 00);
        Configuration.Zonas[15].Pets[15] = new PetsZona(16, 303, 90, 92, 00, 24, 50, 1, 00, 00);
        Configuration.Zonas[15].Pets[16] = new PetsZona(17, 306, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[17] = new PetsZona(18, 309, 90, 92, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[15].Pets[18] = new PetsZona(19, 090, 90, 92, 18, 06, 50);
        Configuration.Zonas[15].Pets[19] = new PetsZona(20, 097, 90, 92, 00, 24, 90);
        Configuration.Zonas[15].Pets[20] = new PetsZona(21, 126, 90, 92, 00, 24, 80);
        // The last seven Granja entries all pass 10, 15 as the third and fourth arguments and 01
        // as the ninth.
        Configuration.Zonas[15].Pets[21] = new PetsZona(22, 138, 10, 15, 00, 24, 25, 0, 01, 00);
        Configuration.Zonas[15].Pets[22] = new PetsZona(23, 148, 10, 15, 18, 06, 100, 0, 01, 00);
        Configuration.Zonas[15].Pets[23] = new PetsZona(24, 188, 10, 15, 00, 24, 100, 0, 01, 00);
        Configuration.Zonas[15].Pets[24] = new PetsZona(25, 206, 10, 15, 06, 18, 100, 0, 01, 00);
        Configuration.Zonas[15].Pets[25] = new PetsZona(26, 251, 10, 15, 00, 24, 100, 0, 01, 00);
        Configuration.Zonas[15].Pets[26] = new PetsZona(27, 290, 10, 15, 06, 18, 075, 0, 01, 00);
        Configuration.Zonas[15].Pets[27] = new PetsZona(28, 327, 10, 15, 00, 24, 100, 0, 01, 00);
        Configuration.Zonas[15].ObjetosZona = "16,23,48,58,86,93,98,179,196,219,247,272,288,255,223";

        // Colina Artificial's pair is 823..854, continuing from Laberinto's 791..822.
        Configuration.Zonas[16] = new Zona(16, "Colina Artificial", 900, 0, 823, 854);
        // 854 equals the upper end of this zone's pair exactly. Pets[00] and Pets[01] both pass
        // it.
        Configuration.Zonas[16].Pets[00] = new PetsZona(1, 110, 90, 95, 00, 24, 50, 0, 01, 854);
        Configuration.Zonas[16].Pets[01] = new PetsZona(2, 145, 90, 95, 00, 24, 50, 0, 01, 854);
        Configuration.Zonas[16].Pets[02] = new PetsZona(3, 266, 96, 98, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[16].Pets[03] = new PetsZona(4, 088, 96, 98, 00, 24, 100, 0, 00, 00);
        Configuration.Zonas[16].Pets[04] = new PetsZona(5, 130, 96, 98, 00, 24, 90, 0, 00, 00);
        Configuration.Zonas[16].Pets[05] = new PetsZona(6, 271, 96, 98, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[16].Pets[06] = new PetsZona(7, 245, 96, 98, 06, 18, 50, 0, 00, 00);
        Configuration.Zonas[16].Pets[07] = new PetsZona(8, 298, 96, 98, 18, 06, 100, 0, 00, 00);
        Configuration.Zonas[16].Pets[08] = new PetsZona(9, 292, 96, 98, 00, 24, 100, 0, 00, 00);
        Configuration.Zonas[16].Pets[09] = new PetsZona(10, 302, 96, 98, 00, 24, 25, 0, 00, 00);
        Configuration.Zonas[16].Pets[10] = new PetsZona(11, 318, 96, 98, 00, 24, 100, 0, 00, 00);
        Configuration.Zonas[16].Pets[11] = new PetsZona(12, 308, 96, 98, 00, 24, 075, 0, 00, 00);
        Configuration.Zonas[16].Pets[12] = new PetsZona(13, 125, 96, 98, 18, 06, 25);
        Configuration.Zonas[16].Pets[13] = new PetsZona(14, 350, 96, 98, 00, 24, 05, 1);
        Configuration.Zonas[16].Pets[14] = new PetsZona(15, 248, 96, 98, 00, 24, 100);
        Configuration.Zonas[16].ObjetosZona = "23,15,8,60,77,99,113,128,148,195,214,228,248,272,284";

        // Cuartel General's 855..886 is the highest pair in the chain.
        Configuration.Zonas[17] = new Zona(17, "Cuartel General", 950, 0, 855, 886);
        Configuration.Zonas[17].Pets[00] = new PetsZona(1, 332, 95, 100, 00, 24, 25, 0, 01, 9999);
        Configuration.Zonas[17].Pets[01] = new PetsZona(2, 084, 95, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[17].Pets[02] = new PetsZona(3, 012, 95, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[17].Pets[03] = new PetsZona(4, 004, 95, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[17].Pets[04] = new PetsZona(5, 255, 95, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[17].Pets[05] = new PetsZona(6, 016, 95, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[17].Pets[06] = new PetsZona(7, 295, 95, 100, 00, 24, 90, 0, 00, 00);
        Configuration.Zonas[17].Pets[07] = new PetsZona(8, 177, 95, 100, 18, 06, 25);
        Configuration.Zonas[17].Pets[08] = new PetsZona(9, 187, 95, 100, 06, 18, 100);
        Configuration.Zonas[17].Pets[09] = new PetsZona(10, 174, 95, 100, 00, 24, 100);
        Configuration.Zonas[17].Pets[10] = new PetsZona(11, 157, 95, 100, 00, 24, 100);
        Configuration.Zonas[17].Pets[11] = new PetsZona(12, 245, 95, 100, 00, 24, 50);
        Configuration.Zonas[17].Pets[12] = new PetsZona(13, 060, 95, 100, 00, 24, 100, 1);
        Configuration.Zonas[17].Pets[13] = new PetsZona(14, 348, 95, 100, 00, 24, 100, 1);
        Configuration.Zonas[17].ObjetosZona = "12,16,50,61,62,94,119,149,228,180,161,172,130,99,129,140";

        // 01000 is read as 1000, not as an octal value. Like Frix City and Masters Cup, this zone
        // passes 0, 0 as its last pair.
        Configuration.Zonas[18] = new Zona(18, "Tera 100 Cup", 01000, 0, 0, 0);
        // All 21 entries share 100, 100, 00, 24, 100 and an eighth argument of 1. Only the second
        // argument varies.
        Configuration.Zonas[18].Pets[00] = new PetsZona(1, 060, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[01] = new PetsZona(2, 222, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[02] = new PetsZona(3, 216, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[03] = new PetsZona(4, 231, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[04] = new PetsZona(5, 295, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[05] = new PetsZona(6, 332, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[06] = new PetsZona(7, 300, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[07] = new PetsZona(8, 313, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[08] = new PetsZona(9, 210, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[09] = new PetsZona(10, 316, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[10] = new PetsZona(11, 341, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[11] = new PetsZona(12, 213, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[12] = new PetsZona(13, 117, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[13] = new PetsZona(14, 059, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[14] = new PetsZona(15, 085, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[15] = new PetsZona(16, 110, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[16] = new PetsZona(17, 010, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[17] = new PetsZona(18, 062, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[18] = new PetsZona(19, 113, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[19] = new PetsZona(20, 186, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].Pets[20] = new PetsZona(21, 163, 100, 100, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[18].ObjetosZona = "51,50,49,59,60,61,62,63,79,78,77,196,204,212,220,232,288";

        // The fourth argument, 32, opens a run that rises by one per zone up to Fabrica's 42 at
        // index 29. The zones outside that run pass 0.
        Configuration.Zonas[19] = new Zona(19, "Ice City", 50, 32, 215, 246);
        // 001 is read as 1; the padding only lines up the columns.
        Configuration.Zonas[19].Pets[00] = new PetsZona(001, 127, 21, 23, 00, 24, 75);
        Configuration.Zonas[19].Pets[01] = new PetsZona(002, 40, 21, 23, 00, 24, 100);
        Configuration.Zonas[19].Pets[02] = new PetsZona(003, 094, 21, 23, 00, 24, 75);
        Configuration.Zonas[19].Pets[03] = new PetsZona(004, 68, 21, 23, 00, 24, 100);
        Configuration.Zonas[19].Pets[04] = new PetsZona(005, 287, 21, 23, 18, 06, 25);
        Configuration.Zonas[19].Pets[05] = new PetsZona(006, 294, 21, 23, 06, 18, 26);
        Configuration.Zonas[19].Pets[06] = new PetsZona(007, 244, 21, 23, 00, 24, 100);
        Configuration.Zonas[19].Pets[07] = new PetsZona(008, 274, 21, 23, 00, 24, 100);
        // This entry passes 17, 18, below the 21, 23 pair the other Ice City entries share.
        Configuration.Zonas[19].Pets[08] = new PetsZona(009, 57, 17, 18, 00, 24, 40, 1, 00, 00);
        Configuration.Zonas[19].Pets[09] = new PetsZona(010, 58, 21, 23, 00, 24, 50, 1, 00, 00);
        Configuration.Zonas[19].ObjetosZona = "253,185,186,124,115,70,72,86,54,23,32,44,71,92,97";

        // The fourth argument is 33, one above Ice City's. The pair 311..342 follows Purple City's
        // 310.
        Configuration.Zonas[20] = new Zona(20, "Purple Swamp", 95, 33, 311, 342);
        Configuration.Zonas[20].Pets[00] = new PetsZona(001, 099, 29, 31, 00, 24, 20);
        Configuration.Zonas[20].Pets[01] = new PetsZona(002, 296, 29, 31, 00, 24, 50);
        Configuration.Zonas[20].Pets[02] = new PetsZona(003, 119, 29, 31, 00, 24, 80);
        Configuration.Zonas[20].Pets[03] = new PetsZona(004, 299, 29, 31, 00, 24, 100);
        Configuration.Zonas[20].Pets[04] = new PetsZona(005, 79, 29, 31, 06, 18, 100);
        Configuration.Zonas[20].Pets[05] = new PetsZona(006, 275, 29, 31, 18, 06, 100);
        Configuration.Zonas[20].Pets[06] = new PetsZona(007, 75, 29, 31, 00, 24, 80);
        Configuration.Zonas[20].Pets[07] = new PetsZona(008, 29, 29, 31, 00, 24, 100);
        // The tenth argument, 322, falls inside 311..342.
        Configuration.Zonas[20].Pets[08] = new PetsZona(009, 237, 29, 31, 00, 24, 20, 0, 00, 322);
        Configuration.Zonas[20].Pets[09] = new PetsZona(010, 2, 29, 31, 00, 24, 25, 1, 00, 00);
        Configuration.Zonas[20].ObjetosZona = "23,33,41,73,86,102,137,154,169,181,182,197,198,245,246,247,289";

        // The fourth argument is 34, and the pair 375..406 follows Orange Route's 343..374.
        Configuration.Zonas[21] = new Zona(21, "Fire Route", 210, 34, 375, 406);
        Configuration.Zonas[21].Pets[00] = new PetsZona(001, 330, 42, 44, 00, 24, 100, 0, 00, 00);
        Configuration.Zonas[21].Pets[01] = new PetsZona(002, 006, 42, 44, 00, 24, 50, 1, 00, 00);
        // Species 7 passes 44, 44, the upper end of the zone's 42, 44 pair.
        Configuration.Zonas[21].Pets[02] = new PetsZona(003, 7, 44, 44, 00, 24, 20, 1, 00, 00);
        Configuration.Zonas[21].Pets[03] = new PetsZona(004, 128, 42, 44, 18, 06, 100);
        Configuration.Zonas[21].Pets[04] = new PetsZona(005, 104, 42, 44, 00, 24, 75);
        Configuration.Zonas[21].Pets[05] = new PetsZona(006, 122, 42, 44, 00, 24, 50);
        Configuration.Zonas[21].Pets[06] = new PetsZona(007, 124, 42, 44, 00, 24, 50);
        Configuration.Zonas[21].Pets[07] = new PetsZona(008, 297, 42, 44, 00, 24, 100);
        Configuration.Zonas[21].Pets[08] = new PetsZona(009, 32, 42, 44, 06, 18, 100);
        Configuration.Zonas[21].Pets[09] = new PetsZona(010, 067, 42, 44, 00, 24, 75);
        Configuration.Zonas[21].Pets[10] = new PetsZona(011, 083, 42, 44, 00, 24, 100, 1, 0, 0);
        // The tenth argument, 404, falls inside 375..406.
        Configuration.Zonas[21].Pets[11] = new PetsZona(012, 349, 42, 44, 00, 24, 30, 0, 00, 404);
        Configuration.Zonas[21].ObjetosZona = "146,133,123,122,73,74,55,28,45";

        // The fourth argument is 35, and the pair 471..502 follows Tera Safari's 439..470.
        Configuration.Zonas[22] = new Zona(22, "Yellow Route", 355, 35, 471, 502);
        // The tenth argument, 490, falls inside 471..502. The third and fourth arguments are 10,
        // 15 here, while the rest of the zone uses 56, 59.
        Configuration.Zonas[22].Pets[00] = new PetsZona(001, 345, 10, 15, 00, 24, 100, 0, 01, 490);
        Configuration.Zonas[22].Pets[01] = new PetsZona(002, 201, 56, 59, 00, 24, 100);
        Configuration.Zonas[22].Pets[02] = new PetsZona(003, 199, 56, 59, 00, 24, 075);
        Configuration.Zonas[22].Pets[03] = new PetsZona(004, 134, 56, 59, 18, 06, 025);
        Configuration.Zonas[22].Pets[04] = new PetsZona(005, 015, 56, 59, 00, 24, 050);
        Configuration.Zonas[22].Pets[05] = new PetsZona(006, 037, 56, 59, 00, 24, 100);
        Configuration.Zonas[22].Pets[06] = new PetsZona(007, 278, 56, 59, 00, 24, 100);
        Configuration.Zonas[22].Pets[07] = new PetsZona(008, 033, 56, 59, 00, 24, 100);
        Configuration.Zonas[22].Pets[08] = new PetsZona(009, 020, 56, 59, 00, 24, 100);
        Configuration.Zonas[22].Pets[09] = new PetsZona(010, 193, 56, 59, 06, 18, 100);
        Configuration.Zonas[22].ObjetosZona = "163,145,144,15,23,20,35,38,135,134,281,282,257,261,285";

        // The fourth argument is 36, and the pair is 535..566.
        Configuration.Zonas[23] = new Zona(23, "Planeta Bionico", 505, 36, 535, 566);
        // Species 241 appears twice, both times with 555. The two entries differ in the third and
        // fourth arguments and in which of the eighth and ninth values is 1.
        Configuration.Zonas[23].Pets[00] = new PetsZona(001, 241, 25, 30, 00, 24, 100, 0, 01, 555);
        Configuration.Zonas[23].Pets[01] = new PetsZona(002, 241, 68, 71, 00, 24, 100, 1, 00, 555);
        Configuration.Zonas[23].Pets[02] = new PetsZona(003, 153, 68, 71, 00, 24, 90, 0, 00, 00);
        Configuration.Zonas[23].Pets[03] = new PetsZona(004, 169, 68, 71, 00, 24, 100, 0, 00, 00);
        Configuration.Zonas[23].Pets[04] = new PetsZona(005, 301, 68, 71, 06, 18, 100, 0, 00, 00);
        Configuration.Zonas[23].Pets[05] = new PetsZona(006, 286, 68, 71, 00, 24, 50, 0, 00, 00);
        Configuration.Zonas[23].Pets[06] = new PetsZona(007, 175, 68, 71, 00, 24, 100, 0, 00, 00);
        Configuration.Zonas[23].Pets[07] = new PetsZona(008, 179, 68, 71, 18, 6, 75, 0, 00, 00);
        Configuration.Zonas[23].Pets[08] = new PetsZona(009, 162, 68, 71, 00, 24, 100, 0, 00, 00);
        Configuration.Zonas[23].Pets[09] = new PetsZona(010, 165, 68, 71, 00, 24, 90, 0, 00, 00);
        Configuration.Zonas[23].Pets[10] = new PetsZona(011, 180, 68, 71, 00, 24, 26, 0, 00, 00);
        Configuration.Zonas[23].Pets[11] = new PetsZona(012, 151, 35, 40, 06, 18, 10, 0, 01, 00);
        Configuration.Zonas[23].Pets[12] = new PetsZona(013, 147, 68, 71, 00, 24, 100, 0, 00, 00);
        Configuration.Zonas[23].Pets[13] = new PetsZona(014, 170, 68, 71, 18, 6, 100, 0, 00, 00);
        Configuration.Zonas[23].ObjetosZona = "40,39,286,217,48,229,9,15,277,55,53,225,226";

        // The fourth argument is 37, and the pair is 695..726.
        Configuration.Zonas[24] = new Zona(24, "Centro de Entrenamiento", 700, 37, 695, 726);
        // The tenth argument, 715, lies within 695..726.
        Configuration.Zonas[24].Pets[00] = new PetsZona(001, 231, 50, 60, 00, 24, 25, 0, 01, 715);
        Configuration.Zonas[24].Pets[01] = new PetsZona(002, 113, 20, 25, 00, 24, 05, 0, 01, 00);
        Configuration.Zonas[24].Pets[02] = new PetsZona(003, 207, 84, 86, 00, 24, 40, 0, 00, 00);
        Configuration.Zonas[24].Pets[03] = new PetsZona(004, 223, 84, 86, 18, 06, 100);
        Configuration.Zonas[24].Pets[04] = new PetsZona(005, 276, 84, 86, 06, 18, 100);
        Configuration.Zonas[24].Pets[05] = new PetsZona(006, 141, 84, 86, 00, 24, 75);
        Configuration.Zonas[24].Pets[06] = new PetsZona(007, 163, 84, 86, 00, 24, 100);
        Configuration.Zonas[24].Pets[07] = new PetsZona(008, 209, 84, 86, 00, 24, 100);
        Configuration.Zonas[24].Pets[08] = new PetsZona(009, 216, 84, 86, 00, 24, 10, 1);
        Configuration.Zonas[24].Pets[09] = new PetsZona(010, 267, 84, 86, 00, 24, 100);
        Configuration.Zonas[24].Pets[10] = new PetsZona(011, 007, 84, 86, 00, 24, 100, 1);
        Configuration.Zonas[24].Pets[11] = new PetsZona(012, 150, 84, 86, 06, 18, 20);
        Configuration.Zonas[24].Pets[12] = new PetsZona(013, 282, 84, 86, 00, 24, 100);
        Configuration.Zonas[24].Pets[13] = new PetsZona(014, 321, 84, 86, 18, 06, 75);
        Configuration.Zonas[24].ObjetosZona = "34,23,15,47,85,95,155,261,262,263,193,194,195";

        // The fourth argument is 38, and the pair is 791..822.
        Configuration.Zonas[25] = new Zona(25, "Laberinto", 850, 38, 791, 822);
        // The tenth argument, 817, falls inside 791..822.
        Configuration.Zonas[25].Pets[00] = new PetsZona(001, 023, 20, 25, 00, 24, 50, 0, 01, 817);
        Configuration.Zonas[25].Pets[01] = new PetsZona(002, 155, 93, 95, 00, 24, 100);
        Configuration.Zonas[25].Pets[02] = new PetsZona(003, 283, 93, 95, 00, 24, 50);
        Configuration.Zonas[25].Pets[03] = new PetsZona(004, 300, 93, 95, 00, 24, 50);
        Configuration.Zonas[25].Pets[04] = new PetsZona(005, 154, 93, 95, 00, 24, 90);
        Configuration.Zonas[25].Pets[05] = new PetsZona(006, 260, 93, 95, 00, 24, 100, 1);
        Configuration.Zonas[25].Pets[06] = new PetsZona(007, 048, 93, 95, 00, 24, 100, 1);
        Configuration.Zonas[25].Pets[07] = new PetsZona(008, 311, 93, 95, 00, 24, 100, 1);
        Configuration.Zonas[25].Pets[08] = new PetsZona(009, 347, 93, 95, 00, 24, 100, 1);
        Configuration.Zonas[25].Pets[09] = new PetsZona(010, 003, 93, 95, 00, 24, 100, 1);
        Configuration.Zonas[25].Pets[10] = new PetsZona(011, 063, 93, 95, 00, 24, 100, 1);
        Configuration.Zonas[25].Pets[11] = new PetsZona(012, 107, 93, 95, 06, 18, 100);
        Configuration.Zonas[25].Pets[12] = new PetsZona(013, 325, 93, 95, 00, 24, 100);
        // This nine-argument entry sets the ninth value to 01 while keeping the zone's own 93, 95
        // pair.
        Configuration.Zonas[25].Pets[13] = new PetsZona(014, 018, 93, 95, 18, 06, 90, 0, 01);
        Configuration.Zonas[25].Pets[14] = new PetsZona(015, 028, 93, 95, 00, 24, 100);
        Configuration.Zonas[25].Pets[15] = new PetsZona(016, 036, 93, 95, 00, 24, 100);
        Configuration.Zonas[25].Pets[16] = new PetsZona(017, 114, 93, 95, 00, 24, 100);
        Configuration.Zonas[25].Pets[17] = new PetsZona(018, 115, 93, 95, 00, 24, 25);
        Configuration.Zonas[25].ObjetosZona = "23,17,33,59,77,114,141,168,215,227,187,128,273,301,291,266";

        // The fourth argument is 39, and the last pair is 0, 0.
        Configuration.Zonas[26] = new Zona(26, "Masters Cup", 1100, 39, 0, 0);
        // All 19 entries use the eight-argument form with 100, 100, 00, 24, 100 and 1. Only the
        // second argument changes.
        Configuration.Zonas[26].Pets[00] = new PetsZona(001, 060, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[01] = new PetsZona(002, 064, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[02] = new PetsZona(003, 348, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[03] = new PetsZona(004, 222, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[04] = new PetsZona(005, 187, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[05] = new PetsZona(006, 273, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[06] = new PetsZona(007, 216, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[07] = new PetsZona(008, 312, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[08] = new PetsZona(009, 228, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[09] = new PetsZona(010, 288, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[10] = new PetsZona(011, 231, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[11] = new PetsZona(012, 008, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[12] = new PetsZona(013, 177, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[13] = new PetsZona(014, 016, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[14] = new PetsZona(015, 145, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[15] = new PetsZona(016, 255, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[16] = new PetsZona(017, 295, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[17] = new PetsZona(018, 004, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].Pets[18] = new PetsZona(019, 012, 100, 100, 00, 24, 100, 1);
        Configuration.Zonas[26].ObjetosZona = "51,61,62,79,80,94,99,104,114,120";

        // The fourth argument is 40, and the pair is 439..470.
        Configuration.Zonas[27] = new Zona(27, "Tera Safari", 275, 40, 439, 470);
        Configuration.Zonas[27].Pets[00] = new PetsZona(001, 181, 50, 55, 00, 24, 100);
        Configuration.Zonas[27].Pets[01] = new PetsZona(002, 246, 50, 55, 00, 24, 25);
        Configuration.Zonas[27].Pets[02] = new PetsZona(003, 243, 50, 55, 00, 24, 100);
        Configuration.Zonas[27].Pets[03] = new PetsZona(004, 217, 50, 55, 00, 24, 100);
        Configuration.Zonas[27].Pets[04] = new PetsZona(005, 027, 15, 20, 00, 24, 80, 0, 01, 00);
        Configuration.Zonas[27].Pets[05] = new PetsZona(006, 339, 50, 55, 00, 24, 100);
        Configuration.Zonas[27].Pets[06] = new PetsZona(007, 219, 50, 55, 18, 06, 100);
        // Species 306 appears twice. This entry and the next differ in the third through eighth
        // arguments and in the ninth.
        Configuration.Zonas[27].Pets[07] = new PetsZona(008, 306, 50, 55, 00, 24, 100, 1, 00, 00);
        Configuration.Zonas[27].Pets[08] = new PetsZona(009, 306, 15, 18, 06, 18, 100, 0, 01, 00);
        Configuration.Zonas[27].Pets[09] = new PetsZona(010, 319, 50, 55, 00, 24, 048);
        // Pets[010] is index 10, and Pets[011] through Pets[013] are 11 through 13, because C#
        // reads the leading zero as decimal. The first argument 011 is 11 in the same way.
        Configuration.Zonas[27].Pets[010] = new PetsZona(011, 315, 50, 55, 06, 18, 080);
        Configuration.Zonas[27].Pets[011] = new PetsZona(012, 322, 50, 55, 00, 24, 048);
        Configuration.Zonas[27].Pets[012] = new PetsZona(013, 020, 50, 55, 00, 24, 100);
        Configuration.Zonas[27].Pets[013] = new PetsZona(014, 190, 50, 55, 18, 06, 100);
        Configuration.Zonas[27].Pets[14] = new PetsZona(15, 051, 50, 55, 00, 24, 100, 1);
        Configuration.Zonas[27].Pets[15] = new PetsZona(16, 281, 50, 55, 00, 24, 100, 1);
        Configuration.Zonas[27].Pets[16] = new PetsZona(17, 314, 50, 55, 00, 24, 080);
        // This entry and the next share the tenth argument 450, inside 439..470.
        Configuration.Zonas[27].Pets[17] = new PetsZona(18, 108, 15, 20, 00, 24, 100, 0, 01, 450);
        Configuration.Zonas[27].Pets[18] = new PetsZona(19, 109, 35, 40, 00, 24, 100, 0, 01, 450);
        Configuration.Zonas[27].ObjetosZona = "36,14,15,8,116,110,164,166,178,242,265,297,221,33";

        // The fourth argument is 41, and the pair is 343..374.
        Configuration.Zonas[28] = new Zona(28, "Orange Route", 155, 41, 343, 374);
        Configuration.Zonas[28].Pets[00] = new PetsZona(001, 089, 35, 38, 00, 24, 095);
        Configuration.Zonas[28].Pets[01] = new PetsZona(002, 203, 35, 38, 00, 24, 100);
        Configuration.Zonas[28].Pets[02] = new PetsZona(003, 188, 20, 21, 00, 24, 090, 0, 01, 00);
        Configuration.Zonas[28].Pets[03] = new PetsZona(004, 134, 35, 38, 06, 18, 050);
        Configuration.Zonas[28].Pets[04] = new PetsZona(005, 240, 35, 38, 00, 24, 025);
        Configuration.Zonas[28].Pets[05] = new PetsZona(006, 100, 35, 38, 00, 24, 100);
        Configuration.Zonas[28].Pets[06] = new PetsZona(007, 132, 35, 38, 18, 06, 100);
        Configuration.Zonas[28].Pets[07] = new PetsZona(008, 139, 35, 38, 00, 24, 100);
        Configuration.Zonas[28].Pets[08] = new PetsZona(009, 081, 35, 38, 00, 24, 025, 1, 00, 00);
        Configuration.Zonas[28].Pets[09] = new PetsZona(010, 006, 35, 38, 00, 24, 025, 1, 00, 00);
        Configuration.Zonas[28].Pets[10] = new PetsZona(011, 212, 35, 38, 00, 24, 010, 1, 00, 00);
        // The tenth argument, 357, falls inside 343..374.
        Configuration.Zonas[28].Pets[11] = new PetsZona(012, 078, 35, 38, 00, 24, 015, 0, 00, 357);
        Configuration.Zonas[28].ObjetosZona = "10,28,46,52,53,54,87,97,101,126,233,234,125,170,169";

        // The fourth argument is 42, which ends the consecutive run that starts at Ice City. The
        // pair is 631..662.
        Configuration.Zonas[29] = new Zona(29, "Fabrica", 600, 42, 631, 662);
        // Both of the first two entries pass 657, inside 631..662. They differ in their species,
        // in the third through seventh arguments, and in levels 05, 10 against 25, 25.
        Configuration.Zonas[29].Pets[00] = new PetsZona(001, 335, 05, 10, 00, 24, 50, 0, 01, 657);
        Configuration.Zonas[29].Pets[01] = new PetsZona(002, 336, 25, 25, 00, 24, 15, 0, 01, 657);
        Configuration.Zonas[29].Pets[02] = new PetsZona(003, 313, 76, 79, 00, 24, 100);
        Configuration.Zonas[29].Pets[03] = new PetsZona(004, 326, 76, 79, 00, 24, 20);
        Configuration.Zonas[29].Pets[04] = new PetsZona(005, 344, 76, 79, 06, 18, 50);
        Configuration.Zonas[29].Pets[05] = new PetsZona(006, 133, 76, 79, 00, 24, 100);
        Configuration.Zonas[29].Pets[06] = new PetsZona(007, 159, 76, 79, 18, 06, 90);
        Configuration.Zonas[29].Pets[07] = new PetsZona(008, 274, 76, 79, 18, 06, 100);
        Configuration.Zonas[29].Pets[08] = new PetsZona(009, 279, 76, 79, 00, 24, 100);
        Configuration.Zonas[29].Pets[09] = new PetsZona(010, 225, 76, 79, 00, 24, 100, 1);
        Configuration.Zonas[29].Pets[10] = new PetsZona(011, 227, 76, 79, 00, 24, 075, 1);
        Configuration.Zonas[29].Pets[11] = new PetsZona(012, 328, 76, 79, 06, 18, 100);
        Configuration.Zonas[29].Pets[12] = new PetsZona(013, 317, 76, 79, 00, 24, 090);
        Configuration.Zonas[29].Pets[13] = new PetsZona(014, 247, 35, 40, 00, 24, 25, 0, 01, 00);
        Configuration.Zonas[29].ObjetosZona = "12,23,40,57,65,84,131,161,204,228,247,218,217,219";

        // First Zone passes 0 as its third argument. Its pair, 1..8, starts the chain that ends at
        // 886.
        Configuration.Zonas[30] = new Zona(30, "First Zone", 0, 0, 1, 8);
        // Both entries pass 1, 1 as the third and fourth arguments.
        Configuration.Zonas[30].Pets[0] = new PetsZona(1, 233, 1, 1, 0, 24, 100);
        Configuration.Zonas[30].Pets[1] = new PetsZona(2, 229, 1, 1, 0, 24, 100);
        Configuration.Zonas[30].ObjetosZona = "42,52,69,70,89";


        // 031 and 000 are 31 and 0. The pair 109..125 fills the space between Blue Island's 108
        // and Volcano Zone's 126.
        Configuration.Zonas[31] = new Zona(31, "Blue Island Cave", 031, 000, 109, 125);
        Configuration.Zonas[31].Pets[0] = new PetsZona(1, 280, 20, 21, 00, 24, 100);
        Configuration.Zonas[31].Pets[1] = new PetsZona(2, 66, 20, 21, 00, 24, 095);
        Configuration.Zonas[31].Pets[2] = new PetsZona(3, 197, 20, 21, 00, 24, 25);
        Configuration.Zonas[31].Pets[3] = new PetsZona(4, 142, 20, 21, 06, 18, 100);
        Configuration.Zonas[31].Pets[4] = new PetsZona(5, 33, 20, 21, 00, 24, 50);
        Configuration.Zonas[31].Pets[5] = new PetsZona(6, 34, 20, 21, 00, 24, 50);
        Configuration.Zonas[31].Pets[6] = new PetsZona(7, 111, 20, 21, 00, 24, 100);
        Configuration.Zonas[31].Pets[7] = new PetsZona(8, 191, 20, 21, 18, 06, 100);
        // The tenth argument, 118, falls inside 109..125.
        Configuration.Zonas[31].Pets[8] = new PetsZona(9, 289, 20, 21, 00, 24, 15, 0, 00, 118);
        Configuration.Zonas[31].Pets[9] = new PetsZona(10, 13, 20, 21, 00, 24, 25, 1);
        Configuration.Zonas[31].Pets[10] = new PetsZona(11, 259, 20, 21, 00, 24, 25, 1);
        Configuration.Zonas[31].ObjetosZona = "8,23,31,43,44,71,87,96,101,125,135,134,190,193,95";

        // Snow Zone's 190..214 sits between Ice Cave's 189 and Ice City's 215.
        Configuration.Zonas[32] = new Zona(32, "Snow Zone", 76, 00, 190, 214);
        // 029 is 29, matching the other entries' fourth argument.
        Configuration.Zonas[32].Pets[00] = new PetsZona(001, 087, 27, 029, 18, 06, 50);
        Configuration.Zonas[32].Pets[01] = new PetsZona(002, 120, 27, 29, 00, 24, 100);
        Configuration.Zonas[32].Pets[02] = new PetsZona(003, 236, 27, 29, 00, 24, 100);
        Configuration.Zonas[32].Pets[03] = new PetsZona(004, 094, 27, 29, 00, 24, 100);
        Configuration.Zonas[32].Pets[04] = new PetsZona(005, 71, 27, 29, 00, 24, 90);
        Configuration.Zonas[32].Pets[05] = new PetsZona(006, 22, 27, 29, 00, 24, 080);
        Configuration.Zonas[32].Pets[06] = new PetsZona(007, 272, 27, 29, 00, 24, 50, 1);
        Configuration.Zonas[32].ObjetosZona = "14,30,31,32,44,54,67,72,87,92,97,107,197,205,213,233";

        // The pair 247..278 links Ice City's 246 to Purple City's 279.
        Configuration.Zonas[33] = new Zona(33, "Ice City Subterrain", 55, 00, 247, 278);
        Configuration.Zonas[33].Pets[00] = new PetsZona(001, 129, 22, 24, 00, 24, 026);
        Configuration.Zonas[33].Pets[01] = new PetsZona(002, 215, 23, 25, 00, 24, 090);
        Configuration.Zonas[33].Pets[02] = new PetsZona(003, 178, 23, 25, 00, 24, 025);
        Configuration.Zonas[33].Pets[03] = new PetsZona(004, 021, 23, 25, 00, 24, 100);
        Configuration.Zonas[33].Pets[04] = new PetsZona(005, 111, 23, 25, 18, 06, 100);
        Configuration.Zonas[33].Pets[05] = new PetsZona(006, 156, 23, 25, 06, 18, 050);
        Configuration.Zonas[33].Pets[06] = new PetsZona(007, 093, 23, 25, 00, 24, 100);
        Configuration.Zonas[33].Pets[07] = new PetsZona(008, 117, 23, 25, 00, 24, 100);
        // Species 204 appears three times, with tenth arguments 276, 277 and 278. The last of
        // these equals the top of this zone's pair.
        Configuration.Zonas[33].Pets[08] = new PetsZona(009, 204, 23, 25, 00, 24, 15, 0, 00, 276);
        Configuration.Zonas[33].Pets[09] = new PetsZona(010, 204, 23, 25, 00, 24, 15, 0, 00, 277);
        Configuration.Zonas[33].Pets[10] = new PetsZona(011, 204, 23, 25, 00, 24, 15, 0, 00, 278);
        Configuration.Zonas[33].ObjetosZona = "14,70,33,37,69,88,125,135,169,177,185,189,222,233,238,241";

        #endregion

        // Runs only once every slot from 0 to 33 has been assigned, so it receives the finished
        // table. If any assignment above throws, this call is never reached.
        ZonesManager.OrdenarZonas();
    }

    #endregion
}
