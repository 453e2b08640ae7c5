/*
 * Chooses a palette for each group of map sectors and writes the result into the ROM file.
 * RandomizePalettes builds a fixed table of entries, each pairing a sector list and a tileset
 * number with a "safe" and a "wacky" list of allowed palette numbers. It picks one palette per
 * entry from whichever list the wackyPalette checkbox selects and logs every choice to debug.txt.
 * It then hands the filled table to WriteMapPalettes, which packs tileset and palette into one
 * byte and puts it at 0x17AA00 plus the sector number for each listed sector. Every palette must
 * be chosen before writing, because chosenPalette starts at -1 and only the selection loop
 * replaces it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;

namespace EarthBoundShuffler
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each entry gets exactly one rnd.Next call, in list order, so for a given generator state
        /// the choices depend on the order of entries; adding or moving an entry shifts every later
        /// pick. The generator belongs to the caller, so its state after return reflects these
        /// calls. The FileStream is only handed to WriteMapPalettes at the very end, so nothing is
        /// written until every entry has a palette.
        /// </summary>
        private void RandomizePalettes(FileStream f, ref TableReader t, ref Random rnd)
        {
            // Opens debug.txt relative to the process's working directory, replacing any existing
            // file of that name. It receives only the progress and choice lines written below.
            StreamWriter s = new StreamWriter("debug.txt");
            // The order of Add calls matters twice: the selection loop draws random numbers in
            // this order, and the writer walks entries in this order. When two entries list the
            // same sector, the one added later decides that sector's final byte.
            IList<MapPaletteData> palettes = new List<MapPaletteData>();

            // Worked byte for this entry: tileset 30 shifted left by 3 is 240, so the safe pick 2
            // gives 242, and the wacky list gives 240, 241 or 242. These go at 0x17AA00 + sector,
            // from 0x17AA00 for sector 0 up to 0x17AA62 for sector 98. The sector numbers come in
            // runs of three whose starts differ by 32 (0, 32, 64, 96).
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 0, 1, 2, 32, 33, 34, 64, 65, 66, 96, 97, 98 },
                tileset = 30,
                safePalettes = new int[] { 2 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1, });

            // chosenPalette = -1 lies outside every list, and the selection loop overwrites it
            // before the write; an entry reaching the writer with -1 would OR to -1 rather than a
            // tileset-based byte. With tileset 1 the byte is 8 plus the palette: safe choices give
            // 8 or 9, wacky ones 8, 9 or 10. Sector 647 in this list is also claimed by a later
            // tileset-0 entry, which overwrites it.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 3, 4, 5, 6, 7, 8, 9, 10, 11, 35, 36, 37, 38, 39, 40, 41, 42, 43, 67, 68, 69, 70, 71, 72, 73, 74, 75, 99, 100, 101, 102, 103, 104, 105, 106, 107, 131, 132, 133, 134, 135, 136, 137, 138, 139, 163, 164, 165, 166, 167, 168, 169, 170, 171, 195, 196, 197, 198, 199, 200, 201, 202, 203, 227, 228, 229, 230, 231, 232, 233, 234, 235, 259, 260, 261, 262, 263, 264, 265, 266, 267, 291, 292, 293, 294, 295, 296, 297, 298, 299, 323, 324, 325, 326, 327, 328, 329, 330, 331, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 384, 385, 386, 387, 388, 389, 390, 391, 392, 393, 394, 395, 416, 417, 418, 419, 420, 421, 422, 423, 424, 425, 426, 427, 448, 449, 450, 451, 452, 453, 454, 455, 456, 457, 458, 459, 480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 517, 518, 519, 549, 550, 551, 581, 582, 583, 613, 614, 615, 646, 647, 677, 678, 708, 709, 710, 740, 741, 742, 772, 773, 774, 804, 805, 806 },
                tileset = 1,
                safePalettes = new int[] { 0, 1 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });

            // Tileset 26 gives a base of 208, so safe picks produce 208 or 210, and the wacky list
            // adds 212. Sector 236 appears twice here; both writes carry the same value, so the
            // duplicate only repeats the write. Sector 525 is listed again by a later tileset-27
            // entry, whose byte replaces this one at 0x17AC0D.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 12, 13, 14, 15, 44, 45, 46, 47, 76, 77, 78, 79, 108, 109, 110, 111, 140, 141, 142, 143, 172, 173, 174, 175, 204, 205, 206, 207, 236, 236, 237, 238, 239, 525, 526, 556, 557, 558, 559, 588, 589, 590, 620, 621, 622, 623, 652, 653, 654, 655, 684, 685, 686, 687, 716, 717, 718, 719, 748, 749, 750, 751 },
                tileset = 26,
                safePalettes = new int[] { 0, 2 },
                wackyPalettes = new int[] { 0, 2, 4 },
                chosenPalette = -1 });

            // Tileset 27 gives 216 plus the palette. Sectors 1562, 1563 and 1564 reappear in a
            // later tileset-30 entry, and 1566 in a later tileset-26 entry, so those four bytes
            // end up with the later entries' values. Only the other sectors here keep a value from
            // 216 to 218.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 16, 17, 18, 48, 49, 50, 80, 81, 82, 112, 113, 114, 128, 129, 130, 144, 145, 146, 160, 161, 162, 176, 177, 178, 192, 193, 194, 209, 224, 225, 226, 241, 256, 257, 258, 288, 289, 290, 1551, 1552, 1561, 1562, 1563, 1564, 1566, 1583, 1584, 1615, 1616, 1647, 1648, 2054, 2086, 2118, 2150 },
                tileset = 27,
                safePalettes = new int[] { 0, 1 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });
            // Tileset 28 times 8 is 224. The single safe palette 1 makes the safe result always
            // 225, while the six wacky options spread it over 224 to 229. Here rnd.Next(0, 6)
            // returns 0 to 5, and the index equals the palette because the wacky list is 0 through
            // 5 in order.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 19, 20, 51, 52, 83, 84, 115, 116 },
                tileset = 28,
                safePalettes = new int[] { 1 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Safe mode fixes this entry at palette 2, byte 74 (9 × 8 + 2). The wacky list starts
            // at 1, so wacky mode gives 73 to 77 and never 72.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 21, 22, 23, 53, 54, 55, 85, 86, 87, 117, 118, 119 },
                tileset = 9,
                safePalettes = new int[] { 2 },
                wackyPalettes = new int[] { 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Tileset 5 gives 40, so safe picks write 41 or 43. Sector 2551, inside the run 2546
            // to 2558, is not in this list; a later tileset-8 entry writes it instead.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 24, 25, 26, 2546, 2547, 2548, 2549, 2550, 2552, 2553, 2554, 2555, 2556, 2557, 2558 },
                tileset = 5,
                safePalettes = new int[] { 1, 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // Safe picks 0, 4 or 7 give 120, 124 or 127 (15 × 8 = 120). With three options,
            // rnd.Next(0, 3) returning 2 selects index 2, palette 7, byte 127.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 27, 28, 59, 60, 62, 63, 158, 159, 187, 188, 222, 286 },
                tileset = 15,
                safePalettes = new int[] { 0, 4, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Base 80 for tileset 10; safe picks 1 or 6 give 81 or 86. The wacky list excludes 0,
            // so 80 is never written in either mode.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 29, 30, 126, 127, 284, 350, 383, 415 },
                tileset = 10,
                safePalettes = new int[] { 1, 6 },
                wackyPalettes = new int[] { 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Palette 7 is the only safe value, so safe mode always writes 143 (17 × 8 + 7). The
            // wacky list skips palette 1.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 31, 61, 91, 92, 123, 124 },
                tileset = 17,
                safePalettes = new int[] { 7 },
                wackyPalettes = new int[] { 0, 2,3,4,5,6,7},
                chosenPalette = -1 });

            // Tileset 6 gives 48 plus the palette, and safe mode allows every wacky value except
            // 2. Sector 533 here is also listed by a later single-sector tileset-11 entry, whose
            // write comes after this one and replaces it.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 56, 57, 58, 88, 89, 90, 120, 121, 122, 153, 154, 185, 186, 217, 218, 249, 250, 273, 274, 275, 276, 277, 278, 279, 281, 282, 313, 314, 345, 346, 377, 378, 409, 410, 441, 442, 473, 474, 505, 506, 533, 534, 535, 568, 569, 570, 600, 601 },
                tileset = 6,
                safePalettes = new int[] { 0, 1, 3, 4, 5, 6 },
                wackyPalettes = new int[] { 0,1,2,3,4,5,6},
                chosenPalette = -1 });

            // Base 128 for tileset 16; safe mode always writes 131 to these five sectors, and
            // wacky mode writes 128 to 131.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 93, 94, 189, 253, 287 },
                tileset = 16,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // A one-sector entry: only offset 0x17AA5F (0x17AA00 + 95) is written, with 88 plus
            // the chosen palette, so 88, 89 or 95 in safe mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 95 },
                tileset = 11,
                safePalettes = new int[] { 0, 1, 7 },
                wackyPalettes = new int[] { 0, 1, 4, 5, 7 },
                chosenPalette = -1 });

            // Safe choices 4 to 7 give 164 to 167; the wacky list lacks only palette 2.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 125 },
                tileset = 20,
                safePalettes = new int[] { 4, 5, 6, 7 },
                wackyPalettes = new int[] { 0, 1, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Same tileset as the first entry, so bytes fall in 240 to 242. Sector 858 is listed
            // again by a later tileset-29 entry, and that later write to 0x17AD5A replaces the one
            // from here.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] {
                    147, 148, 149, 150, 151, 179, 180, 181, 182, 183, 320, 352, 780, 781, 782, 812, 813, 814, 858, 859, 860, 861, 862, 886, 891, 892, 893, 894, 895, 1104, 1168},
                tileset = 30,
                safePalettes = new int[] { 0, 1 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });

            // Each sector here is 32 more than the one before (152, 184, … 312), rather than the
            // runs seen in other lists. Bytes are 8 or 9 in safe mode, 8 to 10 in wacky mode.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 152, 184, 216, 248, 280, 312 },
                tileset = 1,
                safePalettes = new int[] { 0, 1 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });

            // Safe mode always writes 86 (10 × 8 + 6); the wacky list starts at palette 2.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 155, 156, 219, 220 },
                tileset = 10,
                safePalettes = new int[] { 6 },
                wackyPalettes = new int[] { 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe mode always writes 89 at 0x17AA9D; wacky mode gives 88, 89, 92 or 95.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 157 },
                tileset = 11,
                safePalettes = new int[] { 1 },
                wackyPalettes = new int[] { 0, 1, 4, 7 },
                chosenPalette = -1 });

            // Base 192 for tileset 24: safe mode always writes 192, and wacky mode writes 192 or
            // 194.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 190, 191, 255 },
                tileset = 24,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0, 2 },
                chosenPalette = -1 });

            // Tileset 0 leaves the byte equal to the palette number itself. The two lists share no
            // value: safe mode writes 3, while wacky mode writes 0 or 1 and never 3. The sectors
            // step by 32 from 208 to 496.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 208, 240, 272, 304, 336, 368, 400, 432, 464, 496 },
                tileset = 0,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 1 },
                chosenPalette = -1 });

            // Tileset 6, base 48; safe results are 48, 50, 51 or 54.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 210,211,212,213,214,215,242,243,244,245,246,247,305,306,307,308,309,310,311,337,338,339,340,341,342,343,369,370,371,372,373,374,375,401,402,403,404,405,406,407,433,434,435,436,437,438,439,465,466,467,468,469,470,471,497,498,499,500,501,502,503,526,527,528,529,530,531,532,560,561,562,563,564,592,593,594,595,596,624,625,626,632,633},
                tileset = 6,
                safePalettes = new int[] { 0, 2, 3, 6 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6 },
                chosenPalette = -1 });

            // Safe picks 2 or 7 give 90 or 95 for sector 221, at 0x17AADD.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 221 },
                tileset = 11,
                safePalettes = new int[] { 2, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe mode always writes 141 (136 + 5) to these three sectors.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 223, 283, 347 },
                tileset = 17,
                safePalettes = new int[] { 5 },
                wackyPalettes = new int[] { 0, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe picks 3 or 7 give 91 or 95 at 0x17AAFB for sector 251.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 251 },
                tileset = 11,
                safePalettes = new int[] { 3, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Base 96 for tileset 12; safe mode gives 96 or 103.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 252 },
                tileset = 12,
                safePalettes = new int[] { 0, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe palettes 0 to 3 give 96 to 99 for sectors 254, 318 and 380, all three sharing
            // one pick.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 254, 318, 380 },
                tileset = 12,
                safePalettes = new int[] { 0, 1, 2, 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Two widely separated sectors, 316 and 1264, share this entry, so they always receive
            // the same byte in a run: 96, 99 or 100 in safe mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 316, 1264 },
                tileset = 12,
                safePalettes = new int[] { 0, 3, 4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 6, 7 },
                chosenPalette = -1 });

            // Tileset 28, so safe bytes are 225, 227 or 228. The 32 sectors form four-wide runs
            // whose starts go up by 32 from 268 to 492.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 268, 269, 270, 271, 300, 301, 302, 303, 332, 333, 334, 335, 364, 365, 366, 367, 396, 397, 398, 399, 428, 429, 430, 431, 460, 461, 462, 463, 492, 493, 494, 495 },
                tileset = 28,
                safePalettes = new int[] { 1, 3, 4 },
                wackyPalettes = new int[] { 0,1,2,3,4,5},
                chosenPalette = -1 });

            // Safe picks 1, 4 or 7 give 89, 92 or 95 for sector 285.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 285 },
                tileset = 11,
                safePalettes = new int[] { 1,4,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe and wacky lists are identical, so the checkbox does not change the outcome: 88,
            // 89, 92, 93 or 95.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 315 },
                tileset = 11,
                safePalettes = new int[] { 0, 1, 4, 5, 7 },
                wackyPalettes = new int[] { 0, 1, 4, 5, 7 },
                chosenPalette = -1 });

            // Base 200 for tileset 25; safe mode always writes 202.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 317 },
                tileset = 25,
                safePalettes = new int[] { 2 },
                wackyPalettes = new int[] { 0, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe mode always writes 195 (24 × 8 + 3); wacky mode gives 192 to 195.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 319 },
                tileset = 24,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // Tileset 0 again, so the byte is just 0 or 3 in safe mode. The list is not sorted
            // (630 follows 783); order within a list does not matter, because every sector in an
            // entry gets the same value. Sector 851 is also in a later tileset-9 entry, which
            // overwrites 0x17AD53.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 321, 322, 353, 783, 630, 815, 816, 851, 853, 857, 883, 887, 888, 889, 899, 931, 1136, 1200, 1263, 1328, 1392, 1456, 1483, 1484, 1485, 1515, 1516, 1517, 1520, 1547, 1548, 1579, 2126, 2127, 2158, 2159, 2191, 2192, 2223, 2224, 2417, 2449, 2450 },
                tileset = 0,
                safePalettes = new int[] { 0, 3 },
                wackyPalettes = new int[] { 0, 1, 3 },
                chosenPalette = -1 });

            // Safe palettes 0 to 2 give 160 to 162 for sectors 348, 1361 and 1393.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 348, 1361, 1393 },
                tileset = 20,
                safePalettes = new int[] { 0, 1, 2 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe picks give 89, 94 or 95 for sector 349.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 349 },
                tileset = 11,
                safePalettes = new int[] { 1, 6, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe picks 1, 2 or 6 give 201, 202 or 206.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 351 },
                tileset = 25,
                safePalettes = new int[] { 1,2,6 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe mode always writes 207 (25 × 8 + 7).
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 379 },
                tileset = 25,
                safePalettes = new int[] { 7 },
                wackyPalettes = new int[] { 0,3,4,5,6,7 },
                chosenPalette = -1 });

            // Safe mode always writes 203; wacky mode gives 200, 203, 204 or 207.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 381 },
                tileset = 25,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 3, 4, 7 },
                chosenPalette = -1 });

            // Safe picks give 165 to 167 for sectors 382 and 443.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 382, 443 },
                tileset = 20,
                safePalettes = new int[] { 5, 6, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe picks give 124 or 127; wacky mode never picks palette 6.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 411, 413 },
                tileset = 15,
                safePalettes = new int[] { 4,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 7 },
                chosenPalette = -1 });

            // Tileset 22, base 176; safe mode always writes 176.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 412, 414 },
                tileset = 22,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] {0,1,2,3,4 },
                chosenPalette = -1 });

            // Safe mode writes 43. The wacky list never includes 0, so 40 never appears.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 444, 446, 508, 510 },
                tileset = 5,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 1,2,3 },
                chosenPalette = -1 });

            // Base 112 for tileset 14; safe picks give 112, 118 or 119.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 445 },
                tileset = 14,
                safePalettes = new int[] { 0,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Base 152 for tileset 19; safe picks give 153, 154, 156 or 157.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 447, 477, 509 },
                tileset = 19,
                safePalettes = new int[] { 1,2,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Base 184 for tileset 23; safe picks give 185 or 187.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 475, 507 },
                tileset = 23,
                safePalettes = new int[] { 1,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // Safe picks give 176 or 180 for the four sectors, including the separated pair 766
            // and 767.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 476, 478, 766, 767 },
                tileset = 22,
                safePalettes = new int[] { 0, 4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // This one-line form builds the same kind of entry as the multi-line ones; only the
            // layout differs. Sector 479 gets 202 or 206 in safe mode.
            palettes.Add(new MapPaletteData() { sectors = new int[] { 479 }, tileset = 25, safePalettes = new int[] { 2,6 }, wackyPalettes = new int[] { 0, 2, 3, 4, 5, 6, 7 }, chosenPalette = -1 });

            // Sector 539 here is listed later by a tileset-25 entry on its own, so only 511 keeps
            // this entry's tileset-15 byte (120, 123 or 124 in safe mode).
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 511, 539 },
                tileset = 15,
                safePalettes = new int[] { 0, 3, 4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 7 },
                chosenPalette = -1 });

            // Tileset 13, base 104; safe bytes 104 to 106 and wacky bytes 104 to 107.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 512, 513, 514, 515, 544, 545, 546, 547, 576, 577, 578, 579, 608, 609, 610, 611, 641, 642, 643, 644, 672, 673, 674, 675, 704, 705, 706, 707, 736, 737, 738, 739, 768, 769, 770, 771, 800, 801, 802, 803, 832, 833, 834, 835, 863, 864, 865, 866, 896, 897, 898, 928, 929, 930, 960, 961, 962, 963, 992, 993, 994, 995, 1024, 1025, 1026, 1027, 1056, 1057, 1058, 1059, 1088, 1089, 1090, 1091, 1120, 1121, 1122, 1123, 1152, 1153, 1154, 1155, 1184, 1185, 1186, 1187, 1216, 1217, 1218, 1219, 1232, 1247, 1248, 1249, 1250 },
                tileset = 13,
                safePalettes = new int[] { 0, 1, 2 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // Base 232 for tileset 29; safe picks give 232 or 234.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 516, 548, 580, 612 },
                tileset = 29,
                safePalettes = new int[] { 0, 2 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Identical two-element lists: both modes write 64 or 65.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 520, 521, 522, 523, 552, 553, 554, 555 },
                tileset = 8,
                safePalettes = new int[] { 0, 1 },
                wackyPalettes = new int[] { 0, 1 },
                chosenPalette = -1 });

            // Added after the tileset-26 entry that also lists 525, so its 216-based byte is what
            // remains at 0x17AC0D.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 524,525 },
                tileset = 27,
                safePalettes = new int[] { 0, 1, 2 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });

            // Replaces the byte that the earlier tileset-6 entry wrote for sector 533 at 0x17AC15;
            // safe mode always leaves 95 there.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 533 },
                tileset = 11,
                safePalettes = new int[] { 7 },
                wackyPalettes = new int[] { 0, 1, 4, 5, 7 },
                chosenPalette = -1 });

            // Safe picks give 225 or 227 for these twelve sectors.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 536, 537, 571, 572, 603, 604, 637, 1239, 1241, 1272, 1273, 1274 },
                tileset = 28,
                safePalettes = new int[] { 1, 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Safe picks give 112 to 115, 117 or 119; wacky mode allows 112 to 119.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 538, 573, 574, 575, 605, 606, 607 },
                tileset = 14,
                safePalettes = new int[] { 0, 1, 2, 3, 5, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Replaces the earlier tileset-15 value at 0x17AC1B; safe mode always leaves 205.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 539 },
                tileset = 25,
                safePalettes = new int[] { 5 },
                wackyPalettes = new int[] { 0, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Comes later than the tileset-1 entry that also lists 647, so 0x17AC87 ends up 0 or 1
            // in safe mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 584, 585, 586, 587, 616, 617, 618, 619, 647, 648, 649, 650, 651, 679, 680, 681, 682, 683, 711, 712, 713, 714, 715, 743, 744, 745, 746, 747, 775, 776, 777, 778, 779, 807, 808, 809, 810, 811 },
                tileset = 0,
                safePalettes = new int[] { 0,1 },
                wackyPalettes = new int[] { 0,1,3 },
                chosenPalette = -1 });

            // Safe mode always writes 217 (216 + 1); wacky mode writes 216 or 217.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 591, 2065, 2097 },
                tileset = 27,
                safePalettes = new int[] { 1 },
                wackyPalettes = new int[] { 0, 1 },
                chosenPalette = -1 });

            // Safe picks give 208, 209 or 211.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 602, 635, 636 },
                tileset = 26,
                safePalettes = new int[] { 0,1,3},
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 627,628 },
                tileset = 26,
                safePalettes = new int[] { 0, 1, 2, 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Identical lists: 216, 217 or 218 in either mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 629, 631 },
                tileset = 27,
                safePalettes = new int[] { 0,1,2 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });

            // Safe picks give 165 to 167 for sector 638.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 638 },
                tileset = 20,
                safePalettes = new int[] { 5, 6, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Identical lists 0 to 4: 176 to 180 in either mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 639,640,670,671,798,799 },
                tileset = 22,
                safePalettes = new int[] { 0, 1, 2, 3, 4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Both lists hold only palette 2, so the result is always 242 whatever the checkbox
            // says; rnd.Next(0, 1) can only return 0.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 645, 676 },
                tileset = 30,
                safePalettes = new int[] { 2 },
                wackyPalettes = new int[] { 2 },
                chosenPalette = -1 });


            // Single palette 0 in both lists, so every sector here always receives 56 (7 × 8).
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] {
                    656, 657, 658, 659, 660, 661, 662, 663, 664, 665, 666, 667, 668, 669, 688, 689, 690, 691, 692, 693, 694, 695, 696, 697, 698, 699, 700, 701, 720, 721, 722, 723, 724, 725, 726, 727, 728, 729, 730, 731, 732, 733, 752, 753, 754, 755, 756, 757, 758, 759, 760, 761, 762, 763, 764, 765, 784, 785, 786, 787, 788, 789, 790, 791, 792, 793, 794, 795, 796, 797, 817, 818, 819, 820, 821, 822, 823, 824, 825,827,828},
                tileset = 7,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0 },
                chosenPalette = -1 });

            // Safe picks give 185 to 187; wacky mode adds 184.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 702, 703, 734, 735 },
                tileset = 23,
                safePalettes = new int[] { 1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // Safe picks give 208 to 211, and wacky mode adds 212.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 826,829,830,831,847,848 },
                tileset = 26,
                safePalettes = new int[] { 0, 1, 2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Identical lists 0 to 5: 224 to 229 in either mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 836,837,838,839,867,868,869,870,900,901,902,903,932,933,934,935 },
                tileset = 28,
                safePalettes = new int[] { 0, 1, 2, 3, 4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4,5 },
                chosenPalette = -1 });

            // Tileset 4 gives 32 or 33 in either mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 840,841,842,843,844,845,846,871,872,873,874,875,876,877,878,904,905,906,907,908,909,910,911,936,937,938,939,940,941,942,943,968,969,970,971,972,973,974,975,1000,1001,1002,1003,1004,1005,1006,1007,1032,1033,1034,1035,1036,1037,1038,1039,1064,1065,1066,1067,1068,1069,1070,1071,1096,1097,1098,1099,1100,1101,1102,1103,1128,1129,1130,1131,1132,1133,1134,1135,1160,1161,1162,1163,1164,1165,1166,1167,1192,1193,1194,1195,1196,1197,1198,1199,1224,1225,1226,1227,1228,1229,1230,1231,1255,1256,1257,1258,1259,1260,1261,1288,1289,1290,1291,1293,1294,1320,1321,1322,1323,1325,1326 },
                tileset = 4,
                safePalettes = new int[] { 0, 1 },
                wackyPalettes = new int[] { 0, 1 },
                chosenPalette = -1 });

            // Safe mode writes 72 everywhere here, including sector 851, which this later entry
            // takes over from the earlier tileset-0 entry.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 849,850,851,879,880,881,882,912,913,914,915,944,945,946,947,976,977,978,979,1008,1009,1010,1011,1040,1041,1042,1043,1072,1073,1074,1075 },
                tileset = 9,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Safe mode always writes 41; wacky mode gives 40 to 43.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 854,855,856 },
                tileset = 5,
                safePalettes = new int[] { 1 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // Written after the tileset-30 entry that also lists 858, so 0x17AD5A ends as 232 to
            // 235 in safe mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 858 },
                tileset = 29,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0,1,2,3,5 },
                chosenPalette = -1 });

            // Sector 890 alone: 208 to 211 in safe mode.
            palettes.Add(new MapPaletteData() {
            sectors = new int[] { 890 },
                tileset = 26,
                safePalettes = new int[] { 0, 1, 2, 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Safe mode always writes 40; wacky mode gives 40 to 42.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 916,917,918,919,948,949,950,951,980,981,982,983,1012,1013,1014,1015,1044,1046,1047,1076,1077,1078,1079,1107,1108,1110,1111,1112,1139,1140,1141,1142,1143,1144,1171,1172,1173,1174,1175,1176,1203,1204,1206,1207,1208 },
                tileset = 5,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0,1,2 },
                chosenPalette = -1 });

            // Base 24 for tileset 3; safe picks give 26, 27 or 28.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 920,921,922,952,953,954,984,985,986,987,1016,1017,1018,1019,1051,1083,1084,1115,1116,1147,1148 },
                tileset = 3,
                safePalettes = new int[] { 2,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Safe picks give 225 or 229.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 923,955 },
                tileset = 28,
                safePalettes = new int[] { 1,5 },
                wackyPalettes = new int[] { 0,1,2,3,4,5 },
                chosenPalette = -1 });

            // Identical lists: 32 or 33 in either mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 924,925,926,927,956,957,958,959,988,989,990,991,1020,1021,1022,1023,1052,1053,1054,1055,1085,1086,1087,1117,1118,1119,1149,1150,1151,1181,1182,1213,1214 },
                tileset = 4,
                safePalettes = new int[] { 0,1 },
                wackyPalettes = new int[] { 0, 1 },
                chosenPalette = -1 });

            // Both lists hold only 0, so these sectors always get 144 (18 × 8).
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 964,965,966,967,996,997,998,999,1028,1029,1030,1031,1060,1061,1062,1063,1092,1093,1094,1095,1124,1125,1126,1127,1156,1157,1158,1159,1188,1189,1190,1191,1220,1221,1222,1223,1251,1252,1253,1254,1284,1285,1286,1287,1316,1317,1318,1319,1348,1349,1350,1351,1380,1381,1382,1383,1412,1413,1414,1415,1444,1445,1446,1447 },
                tileset = 18,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0 },
                chosenPalette = -1 });

                // Sector 1236 is also in a later tileset-10 entry, which overwrites 0x17AED4; this
                // entry's value remains only for its other six sectors.
                palettes.Add(new MapPaletteData() {
                    sectors = new int[] { 1045, 1236, 1237, 1461, 1462, 1559, 1623 },
                    tileset = 16,
                    safePalettes = new int[] { 0, 1, 3 },
                    wackyPalettes = new int[] { 0, 1, 2, 3 },
                    chosenPalette = -1 });

            // Safe mode always writes 180 (176 + 4).
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1048,1080 },
                tileset = 22,
                safePalettes = new int[] { 4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Safe mode always writes 236 (232 + 4); wacky mode gives 232, 233 or 236.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1049,1050,1081,1082,1113,1114,1145,1146 },
                tileset = 29,
                safePalettes = new int[] { 4 },
                wackyPalettes = new int[] { 0, 1, 4 },
                chosenPalette = -1 });

            // Identical lists 0 to 5: 232 to 237 in either mode.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1105,1106,1137,1138, 1352,1353,1384,1385,1679,1680,1711,1712, 1744,1776,1807,1808,1839,1840,2128,2129,2160,2161, 2193,2225,2256,2257, 2288,2289 },
                tileset = 29,
                safePalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1
            });

            // Safe picks give 153, 155 or 156.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1109,1240,1465 },
                tileset = 19,
                safePalettes = new int[] { 1,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Both lists are {1, 2}, so the byte is 225 or 226.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1169,1170,1201,1202, 1327, 1354,1355,1356,1357, 1386,1387,1388,1389,1391, 1416,1417,1418,1419,1420,1421, 1448,1449,1450,1451,1452,1453,1455, 1519 },
                tileset = 28,
                safePalettes = new int[] { 1, 2 },
                wackyPalettes = new int[] { 1, 2 },
                chosenPalette = -1 });

            // Safe picks give 208, 210 or 211.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1177,1178,1179,1180, 1209,1210,1211,1212 },
                tileset = 26,
                safePalettes = new int[] { 0,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Identical lists 0 to 4: 216 to 220.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1183,1215,1466 },
                tileset = 27,
                safePalettes = new int[] { 0,1,2,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Safe mode always writes 95, at 0x17AEB5.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1205 },
                tileset = 11,
                safePalettes = new int[] { 7 },
                wackyPalettes = new int[] { 0,1,2,3,4,5,6,7},
                chosenPalette = -1 });

            // Sector 1233: 185 to 187 in safe mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1233 },
                tileset = 23,
                safePalettes = new int[] { 1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // Safe picks give 152 to 156; wacky mode adds 157.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1234,1235, 1265,1266 },
                tileset = 19,
                safePalettes = new int[] { 0, 1, 2, 3, 4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Comes later than the tileset-16 entry, so 0x17AED4 for sector 1236 ends with 80 plus
            // this pick, e.g. 83 for palette 3.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1236,1238, 1300,1303, 1364,1367, 1428 },
                tileset = 10,
                safePalettes = new int[] { 0,3,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Both lists are 3 to 5, giving 235 to 237. Sector 1560 here is overwritten by a later
            // tileset-26 entry.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1242,1245,1246, 1275,1278,1279, 1306,1307, 1338,1339, 1369,1370,1373,1374, 1400,1401,1402,1405,1406,1407, 1497, 1529, 1560,1593, 1689,1690,1691,1692, 1721,1722,1723,1724 },
                tileset = 29,
                safePalettes = new int[] { 3,4,5 },
                wackyPalettes = new int[] { 3,4,5 },
                chosenPalette = -1 });

            // Safe picks give 81, 85, 86 or 87.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1243,1244 },
                tileset = 10,
                safePalettes = new int[] { 1,5,6,7 },
                wackyPalettes = new int[] { 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Identical lists: 232 to 235 or 237.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1262 },
                tileset = 29,
                safePalettes = new int[] { 0,1,2,3,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 5 },
                chosenPalette = -1 });

            // Safe mode allows every palette but 4, so bytes 136 to 143 except 140.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1267, 1332, 1396, 1460 },
                tileset = 17,
                safePalettes = new int[] { 0,1,2,3,5,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe picks give 112, 116 or 119.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1268,1269, 1301,1302, 1397,1398, 1429,1430 },
                tileset = 14,
                safePalettes = new int[] { 0,4,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe mode always writes 140.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1270 },
                tileset = 17,
                safePalettes = new int[] { 4 },
                wackyPalettes = new int[] { 0, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1276,1277, 1594,1595 },
                tileset = 28,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Safe picks give 50, 51 or 53, and wacky mode adds 48.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1280,1281,1282,1283, 1312,1313,1314,1315, 1344,1345,1346,1347, 1376,1377,1378,1379, 1408,1409,1410,1411, 1440,1441,1442,1443 },
                tileset = 6,
                safePalettes = new int[] { 2,3,5 },
                wackyPalettes = new int[] { 0,2,3,5 },
                chosenPalette = -1 });

            // Safe picks give 232 or 234.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1292,1324 },
                tileset = 29,
                safePalettes = new int[] { 0,2 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 5 },
                chosenPalette = -1 });

            // Identical lists: 216 or 217.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1295,1359,1423 },
                tileset = 27,
                safePalettes = new int[] { 0,1 },
                wackyPalettes = new int[] { 0, 1 },
                chosenPalette = -1 });

            // Safe picks give 208 to 211 across these 24 sectors.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1296, 1358,1360,1422,1424, 1486, 1580,1581, 1611,1612,1613,1614, 1643,1644,1645,1646, 1675,1676,1677,1678, 1707,1708,1709,1710 },
                tileset = 26,
                safePalettes = new int[] { 0, 1, 2, 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Tileset 21, base 168; safe picks give 169 or 170.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1297,1298,1299, 1329,1330,1331 },
                tileset = 21,
                safePalettes = new int[] { 1,2 },
                wackyPalettes = new int[] { 0, 1, 2, 4 },
                chosenPalette = -1 });

            // Safe mode always writes 240, and this entry overrides the tileset-27 values written
            // earlier for 1562 to 1564.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1304, 1308,1309,1310,1311, 1336,1337, 1342,1343, 1371,1372, 1375, 1403,1404, 1433, 1435,1436,1437,1438, 1467,1468,1469,1470, 1499,1500,1501, 1503, 1531,1532,1533, 1535, 1562,1563,1564,1565, 1567, 1596,1597,1598,1599, 1627,1628,1629,1630,1631, 1657,1658,1659,1660,1661,1662,1663, 1694,1695, 1726,1727, 2049, 2081 },
                tileset = 30,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0,1,2 },
                chosenPalette = -1 });

            // Safe mode always writes 213 (208 + 5). It is written after both the tileset-29 entry
            // holding 1560 and the tileset-27 entry holding 1566, so those two sectors end with
            // this entry's byte.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1305, 1340,1341, 1368, 1432,1434,1439, 1496,1498,1502, 1560,1566, 1624,1626, 1688, 1693, 1725 },
                tileset = 26,
                safePalettes = new int[] { 5 },
                wackyPalettes = new int[] { 0, 2, 5 },
                chosenPalette = -1 });

            // Safe picks give 128 or 131.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1333,1334, 1365,1366 },
                tileset = 16,
                safePalettes = new int[] { 0,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // Safe mode always writes 196; wacky mode gives 192, 194 or 196.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1335, 1399 },
                tileset = 24,
                safePalettes = new int[] { 4 },
                wackyPalettes = new int[] { 0, 2, 4 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1362, 1363, 1394, 1395 },
                tileset = 23,
                safePalettes = new int[] { 1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1390 },
                tileset = 29,
                safePalettes = new int[] { 0,1,2,3,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 5 },
                chosenPalette = -1 });

            // Safe picks give 168, 170 or 172.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1425,1426,1427, 1457,1458,1459, 1489,1490,1491 },
                tileset = 21,
                safePalettes = new int[] { 0,2,4 },
                wackyPalettes = new int[] { 0, 1, 2, 4 },
                chosenPalette = -1 });

            // Safe picks give 83, 86 or 87.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1431 },
                tileset = 10,
                safePalettes = new int[] { 3,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1454 },
                tileset = 29,
                safePalettes = new int[] { 0,1,2,3,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 5 },
                chosenPalette = -1 });

            // Safe mode gives 136 to 141 or 143.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1463,1527,1589,1590 },
                tileset = 17,
                safePalettes = new int[] { 0,1,2,3,4,5,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1464,1528,1530,1592 },
                tileset = 28,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // Safe picks give 83, 86 or 87; the wacky list lacks palette 0.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1471 },
                tileset = 10,
                safePalettes = new int[] { 3,6,7 },
                wackyPalettes = new int[] { 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Tileset 0: bytes 0 or 1 in safe mode, up to 2 in wacky mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1472,1473,1474, 1504,1505,1506, 1536,1537,1538, 1568,1569,1570, 1600,1601,1602, 1632,1633,1634, 1664,1665,1666, 1696,1697,1698,1699, 1728,1729,1730,1731, 1760,1761,1762,1763, 1795, 1827,1828,1829, 1859,1860,1861, 1891,1892, 1923,1924 },
                tileset = 0,
                safePalettes = new int[] { 0,1 },
                wackyPalettes = new int[] { 0,1,2 },
                chosenPalette = -1 });

            // Tileset 2, base 16: safe mode gives 16 or 18. Sector 1635 in this list is replaced
            // by a later tileset-19 entry.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1475,1476,1477,1478,1479,1480,1481,1482, 1507,1508,1509,1510,1511,1512,1513,1514, 1539,1540,1541,1542,1543,1544,1545,1546, 1571,1572,1573,1574,1575,1576,1577,1578, 1603,1604,1605,1606,1607,1608,1609,1610, 1635,1636,1637,1638,1639,1640,1641,1642, 1667,1668,1669,1670,1671,1672,1673,1674, 1700,1701,1702,1703,1704,1705,1706, 1732,1733,1734,1735,1736,1737,1738,1739,1740,1741,1742, 1764,1765,1766,1767,1768,1769,1770,1771,1772,1773,1774, 1796,1797,1798,1799,1800,1801,1802,1803,1804,1805,1806, 1830,1831,1832,1833,1834,1835,1836,1837,1838, 1862,1863,1864,1865, 1893,1894,1895,1896, 1925,1926,1927,1928, 1956,1957,1958,1959, 1987,1988,1989,1990, 2019,2020,2021,2022, 2050,2051,2052,2053, 2082,2083,2084,2085, 2113,2114,2115,2116,2117, 2145,2146,2147,2148,2149, 2177,2178,2179,2180,2181, 2209,2210,2211,2212,2213 },
                tileset = 2,
                safePalettes = new int[] { 0, 2 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1487 },
                tileset = 27,
                safePalettes = new int[] { 0, 1, 2 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });
            // Safe mode always writes 43.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1488 },
                tileset = 5,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            // Safe picks give 96, 97, 99, 101, 102 or 103.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1492 },
                tileset = 12,
                safePalettes = new int[] { 0, 1, 3, 5, 6, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1493,1494, 1525,1526 },
                tileset = 14,
                safePalettes = new int[] { 0, 4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe picks give 80, 81, 86 or 87.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1495 },
                tileset = 10,
                safePalettes = new int[] { 0, 1, 6, 7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe mode writes 75; wacky mode writes 72 or 75.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1518, 1549, 1550, 1582 },
                tileset = 9,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 3 },
                chosenPalette = -1 });
            // Safe mode always writes 161 to these 28 sectors.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1521,1522,1523,1524, 1553,1554,1555,1556, 1585,1586,1587,1588, 1617,1618,1619,1620, 1649,1650,1651,1652, 1681,1682,1683,1684, 1713,1714,1715,1716 },
                tileset = 20,
                safePalettes = new int[] { 1 },
                wackyPalettes = new int[] { 0, 1, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // The trailing comma in the wacky initializer is allowed by C# and adds no element;
            // the list still has five values, 216 to 220 as bytes.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1534 },
                tileset = 27,
                safePalettes = new int[] { 2, 3, 4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, },
                chosenPalette = -1 });
            // Safe picks give 96 or 102.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1557,1558,1591,1621,1622 },
                tileset = 12,
                safePalettes = new int[] { 0, 6 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 5, 6, 7},
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1625 },
                tileset = 22,
                safePalettes = new int[] { 0,4 },
                wackyPalettes = new int[] { 0,1,2,3,4 },
                chosenPalette = -1 });
            // Takes over sector 1635 (0x17B063) from the earlier tileset-2 entry; safe results are
            // 153, 155 or 156.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1635 },
                tileset = 19,
                safePalettes = new int[] { 1,3,4 },
                wackyPalettes = new int[] { 0,1,3,4,5 },
                chosenPalette = -1 });
            // Safe mode gives 120 to 127 except 123.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1654 },
                tileset = 15,
                safePalettes = new int[] { 0,1,2,4,5,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe mode always writes 216.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1655, 1687 },
                tileset = 27,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0,1,2 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1656 },
                tileset = 28,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1685 },
                tileset = 23,
                safePalettes = new int[] { 1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1686 },
                tileset = 14,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe picks give 168 to 170.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1717 },
                tileset = 21,
                safePalettes = new int[] { 0,1,2 },
                wackyPalettes = new int[] { 0, 1, 2, 4 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1718 },
                tileset = 15,
                safePalettes = new int[] { 0,1,2,4,5,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1719 },
                tileset = 21,
                safePalettes = new int[] { 0,1,2,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1720 },
                tileset = 28,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });

            // 80 sectors in runs of eight whose starts are 32 apart; safe mode writes 51 (48 + 3)
            // to each of them.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1745,1746,1747,1748,1749,1750,1751,1752, 1777,1778,1779,1780,1781,1782,1783,1784, 1809,1810,1811,1812,1813,1814,1815,1816, 1841,1842,1843,1844,1845,1846,1847,1848, 1873,1874,1875,1876,1877,1878,1879,1880, 1905,1906,1907,1908,1909,1910,1911,1912, 1937,1938,1939,1940,1941,1942,1943,1944, 1969,1970,1971,1972,1973,1974,1975,1976, 2001,2002,2003,2004,2005,2006,2007,2008, 2033,2034,2035,2036,2037,2038,2039,2040 },
                tileset = 6,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1753,1754,1755,1756, 1785,1786,1787,1788, 1817,1818,1819,1820, 1849,1850,1851,1852, 1881,1882,1883,1884 },
                tileset = 20,
                safePalettes = new int[] { 0,1,2,4,5,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe mode always writes 153; wacky mode gives 152, 153, 157 or 158.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1757,1758,1759 },
                tileset = 19,
                safePalettes = new int[] { 1 },
                wackyPalettes = new int[] { 0,1,5,6 },
                chosenPalette = -1 });
            // Placed out of numeric order relative to its neighbours; only the relative order of
            // entries that share a sector affects the result.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1743, 1775 },
                tileset = 27,
                safePalettes = new int[] { 0,2 },
                wackyPalettes = new int[] { 0,1,2 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1789,1790,1791 },
                tileset = 28,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1792,1793,1794, 1824,1825,1826, 1856,1857,1858, 1888,1889,1890, 1920,1921,1922, 1952,1953,1954, 1984,1985,1986, 2016,2017,2018 },
                tileset = 6,
                safePalettes = new int[] { 2,3,5 },
                wackyPalettes = new int[] { 0,1,2,3,4,5 },
                chosenPalette = -1 });
            // 1821 appears twice, which only writes the same byte twice. Safe bytes are 136, 137,
            // 138, 139, 141 or 143.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1821, 1821,1822 },
                tileset = 17,
                safePalettes = new int[] { 0,1,2,3,5,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe mode always writes 195.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1823 },
                tileset = 24,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0,1,2,3 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1853 },
                tileset = 21,
                safePalettes = new int[] { 0,1,2,3,4 },
                wackyPalettes = new int[] { 0,1,2,3,4 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1854 },
                tileset = 14,
                safePalettes = new int[] { 0,1,2,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Identical lists 0 to 3: 16 to 19.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1866,1867,1868, 1897,1898,1899,1900, 1929,1930,1931,1932, 1961,1962,1963,1964 },
                tileset = 2,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0,1,2,3 },
                chosenPalette = -1 });
            // Safe picks give 16 to 18; wacky mode adds 19.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1869,1870,1871,1872, 1901,1902,1903,1904, 1933,1934,1935,1936, 1965,1966,1967,1968, 1997,1998,1999,2000, 2029,2030,2031,2032, 2061,2062,2063,2064, 2093,2094,2095,2096 },
                tileset = 2,
                safePalettes = new int[] { 0,1,2 },
                wackyPalettes = new int[] { 0,1,2,3 },
                chosenPalette = -1 });
            // Safe mode always writes 129; wacky mode writes 129 or 130.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1885, 1886 },
                tileset = 16,
                safePalettes = new int[] { 1 },
                wackyPalettes = new int[] { 1,2 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1887 },
                tileset = 21,
                safePalettes = new int[] { 0,2,4 },
                wackyPalettes = new int[] { 0,1,2,4 },
                chosenPalette = -1 });
            // Safe mode always writes 158; wacky mode writes 157 or 158.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1913 },
                tileset = 19,
                safePalettes = new int[] { 6 },
                wackyPalettes = new int[] { 5, 6 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1914,1916 },
                tileset = 14,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1915 },
                tileset = 24,
                safePalettes = new int[] { 2 },
                wackyPalettes = new int[] { 0,1,2 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1917 },
                tileset = 21,
                safePalettes = new int[] { 0,2 },
                wackyPalettes = new int[] { 0, 1, 2, 4 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1918 },
                tileset = 12,
                safePalettes = new int[] { 0,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 5, 6, 7 },
                chosenPalette = -1 });
            // Sectors 1945 and 2363 share this entry; safe mode writes 163 to both.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1945, 2363 },
                tileset = 20,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 1, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1946 },
                tileset = 17,
                safePalettes = new int[] { 6 },
                wackyPalettes = new int[] { 0, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1947 },
                tileset = 19,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0, 1, 5 },
                chosenPalette = -1 });
            // Safe picks give 160, 164, 165 or 167.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1948, 1950 },
                tileset = 20,
                safePalettes = new int[] { 0,4,5,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1949 },
                tileset = 5,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1951 },
                tileset = 14,
                safePalettes = new int[] { 0,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1977 },
                tileset = 19,
                safePalettes = new int[] { 1,6 },
                wackyPalettes = new int[] { 0, 1, 5, 6 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1978 },
                tileset = 14,
                safePalettes = new int[] { 0,1,2,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1979 },
                tileset = 12,
                safePalettes = new int[] { 0,2,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1980 },
                tileset = 14,
                safePalettes = new int[] { 0,1,2,3,5,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe mode always writes 152 to sectors 1981 and 2011.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 1981, 2011 },
                tileset = 19,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0,1,4,6 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1982 },
                tileset = 12,
                safePalettes = new int[] { 1,3,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1983 },
                tileset = 5,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1991,1992,1993,1994, 2023,2024,2025,2026, 2055,2056,2057,2058, 2087,2088,2089,2090, 2119,2120,2121,2122, 2151,2152,2153,2154 },
                tileset = 29,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });
            // Safe picks give 48 to 53, and wacky mode adds 54.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 1995,1996, 2027,2028, 2059,2060, 2091,2092 },
                tileset = 6,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5,6 },
                chosenPalette = -1 });
            // Every palette 0 to 7 is allowed in both modes, so the byte ranges over all of 200 to
            // 207.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2009 },
                tileset = 25,
                safePalettes = new int[] { 0,1,2,3,4,5,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe picks give 141 or 142.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2010 },
                tileset = 17,
                safePalettes = new int[] { 5,6 },
                wackyPalettes = new int[] { 0,5,6,7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2012 },
                tileset = 25,
                safePalettes = new int[] { 0,3,4 },
                wackyPalettes = new int[] { 0,3,4,7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2013 },
                tileset = 5,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            // Identical lists without palette 1: 96 or 98 to 103.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2014 },
                tileset = 12,
                safePalettes = new int[] { 0,2,3,4,5,6,7 },
                wackyPalettes = new int[] { 0, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2015 },
                tileset = 14,
                safePalettes = new int[] { 0,1,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe picks give 152, 153 or 157.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2041 },
                tileset = 19,
                safePalettes = new int[] { 0,1,5 },
                wackyPalettes = new int[] { 0, 1, 5, 6 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2042 },
                tileset = 14,
                safePalettes = new int[] { 0,1,2,3,4,5,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2043 },
                tileset = 12,
                safePalettes = new int[] { 0,2,5,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2044 },
                tileset = 14,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2045 },
                tileset = 19,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0, 1, 4, 6 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2046 },
                tileset = 12,
                safePalettes = new int[] { 0,2,4,5,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2047 },
                tileset = 5,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            // Sectors step by 32 from 2048 (0x17B200) to 2496 (0x17B3C0), then 2529 (0x17B3E1);
            // safe mode gives 76 or 77.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2048,2080,2112,2144,2176,2208,2240,2272,2304,2336,2368,2400,2432,2464,2496, 2529 },
                tileset = 9,
                safePalettes = new int[] { 4,5 },
                wackyPalettes = new int[] { 0, 3, 4, 5 },
                chosenPalette = -1 });
            // Tileset 3, base 24: 24 or 25 in either mode.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2066,2067,2068,2069,2070,2071,2072,2073, 2098,2099,2100,2101,2102,2103,2104,2105, 2130,2131,2132,2133,2134,2135,2136,2137, 2162,2163,2164,2165,2166,2167,2168,2169, 2194,2195,2196,2197,2198,2199,2200,2201, 2226,2227,2228,2229,2230,2231,2232,2233, 2258,2259,2260,2261,2262,2263,2264,2265, 2290,2291,2292,2293,2294,2295,2296,2297, 2321,2322,2323,2324,2325,2326,2327,2328,2329, 2353,2354,2355,2356,2357,2358,2359,2360,2361, 2385,2386,2387,2388,2389,2390,2391,2392,2393, 2418,2419,2420,2421,2422,2423, 2451,2452,2453,2454 },
                tileset = 3,
                safePalettes = new int[] { 0, 1 },
                wackyPalettes = new int[] { 0, 1},
                chosenPalette = -1 });

            // Identical lists 0 to 5: 72 to 77.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2074,2075,2078,2079, 2106,2107,2110,2111 },
                tileset = 9,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });
            // Safe picks give 136 or 142.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2076,2077, 2108,2109 },
                tileset = 17,
                safePalettes = new int[] { 0,6 },
                wackyPalettes = new int[] { 0,5,6,7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2123,2124,2125, 2155,2156,2157 },
                tileset = 28,
                safePalettes = new int[] { 1,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5 },
                chosenPalette = -1 });
            // Safe picks give 176, 177, 179 or 180.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2138,2139, 2170,2171 },
                tileset = 22,
                safePalettes = new int[] { 0,1,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });
            // Safe picks give 193 or 194.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2140,2141, 2172,2173 },
                tileset = 24,
                safePalettes = new int[] { 1,2 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });
            // Safe mode always writes 157.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2142,2143 },
                tileset = 19,
                safePalettes = new int[] { 5 },
                wackyPalettes = new int[] { 0, 1, 4, 5 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2174,2175 },
                tileset = 5,
                safePalettes = new int[] { 1 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            // The safe list repeats 4, so the pick is 4 at either index and safe mode always
            // writes 92 (88 + 4). In a longer list, a repeated value would double its chance,
            // since each index is equally likely.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2182,2183 },
                tileset = 11,
                safePalettes = new int[] { 4,4 },
                wackyPalettes = new int[] { 0, 1, 4, 7 },
                chosenPalette = -1 });

            // Always 64 in both modes. 2346 is listed twice (the same byte written twice), and
            // 2551 fills the gap left in the tileset-5 run 2546 to 2558, at 0x17B3F7.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2184,2185,2186,2187,2188,2189,2190, 2215,2216,2217,2218,2219,2220,2221,2222, 2245,2246,2247,2248,2249,2250,2251,2252,2253,2254,2255, 2277,2278,2279,2280,2281,2282,2283,2284,2285,2286,2287, 2308,2309,2310,2311,2312,2313,2314,2315,2316,2317,2318,2319,2320, 2340,2341,2342,2343,2344,2345,2346,2346,2347,2348,2349,2350,2351,2352, 2372,2373,2374,2375,2376,2377,2378,2379,2380,2381,2382,2383,2384, 2404,2405,2406,2407,2408,2409,2410,2411,2412,2413,2415,2416, 2433,2434,2435,2436,2437,2438,2439,2440,2441,2442,2443,2444,2445,2446,2447,2448, 2465,2466,2467,2468,2469,2470,2471,2472,2473,2474,2475,2476,2477,2478,2479,2480,2481,2482,2483,2484,2485,2486, 2497,2498,2499,2500,2501,2502,2503,2504,2505,2506,2507,2508,2509,2510,2511,2512,2513,2514,2515,2516,2517,2518,2519, 2530,2531,2532,2533,2534,2535,2536,2537,2538,2539,2540,2541,2542,2543,2544,2545,2551 },
                tileset = 8,
                safePalettes = new int[] { 0 },
                wackyPalettes = new int[] { 0 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2202,2203,2234,2235 },
                tileset = 23,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });

            // Safe picks give 168, 170 or 172.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2204,2205,2236,2237, 2271,2303,2364,2366 },
                tileset = 21,
                safePalettes = new int[] { 0,2,4 },
                wackyPalettes = new int[] { 0, 1, 2, 4 },
                chosenPalette = -1 });
            // Safe picks give 96, 98, 102 or 103.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2206,2207, 2426,2430 },
                tileset = 12,
                safePalettes = new int[] { 0,2,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 6, 7 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2238 },
                tileset = 17,
                safePalettes = new int[] { 0,1,2,3,4,5,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            // Safe mode always writes 130.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2239 },
                tileset = 16,
                safePalettes = new int[] { 2 },
                wackyPalettes = new int[] { 1,2,3 },
                chosenPalette = -1 });

            // Only palette 4 in both lists: always 212.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2241,2242,2243, 2273,2274,2275, 2305,2306,2307, 2337,2338,2339, 2369,2370,2371, 2401,2402,2403 },
                tileset = 26,
                safePalettes = new int[] { 4 },
                wackyPalettes = new int[] { 4 },
                chosenPalette = -1 });
            // Identical lists: 112, 113 or 115.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2266, 2270, 2331, 2333 },
                tileset = 14,
                safePalettes = new int[] { 0,1,3 },
                wackyPalettes = new int[] { 0, 1, 3 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2267,2268,2269, 2299,2300,2301 },
                tileset = 22,
                safePalettes = new int[] { 0,1,2,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });

            // Safe picks give 168, 170 or 171.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2298 },
                tileset = 21,
                safePalettes = new int[] { 0,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2302 },
                tileset = 23,
                safePalettes = new int[] { 0,2 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            // Safe mode gives 136 to 139, 141 or 143.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2330, 2332, 2334, 2335 },
                tileset = 17,
                safePalettes = new int[] { 0,1,2,3,5,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });

            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2362 },
                tileset = 21,
                safePalettes = new int[] { 0,1,2,3,4 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2365, 2367 },
                tileset = 15,
                safePalettes = new int[] { 0,1,2,4,5,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Identical lists: 176, 178, 179 or 180.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2394,2396,2398, 2458,2460,2462 },
                tileset = 22,
                safePalettes = new int[] { 0,2,3,4 },
                wackyPalettes = new int[] { 0, 2, 3, 4 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2395, 2397 },
                tileset = 23,
                safePalettes = new int[] { 1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            // Safe mode always writes 187 (184 + 3).
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2399 },
                tileset = 23,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            // Same tileset and lists as the first entry, so sector 2424 gets 242 in safe mode.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2424 },
                tileset = 30,
                safePalettes = new int[] { 2 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2425 },
                tileset = 27,
                safePalettes = new int[] { 1 },
                wackyPalettes = new int[] { 0, 1, 2 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2427 },
                tileset = 10,
                safePalettes = new int[] { 2,3,4,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2428, 2492 },
                tileset = 14,
                safePalettes = new int[] { 0,1,2,3,4,5 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Safe picks give 81 or 83 to 87.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2429 },
                tileset = 10,
                safePalettes = new int[] { 1,3,4,5,6,7 },
                wackyPalettes = new int[] { 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2431 },
                tileset = 20,
                safePalettes = new int[] { 1,2,5,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2455,2456,2457, 2487,2488,2489, 2520,2521,2522 },
                tileset = 26,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });
            // Safe mode always writes 204.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2459 },
                tileset = 25,
                safePalettes = new int[] { 4 },
                wackyPalettes = new int[] { 0, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2463 },
                tileset = 24,
                safePalettes = new int[] { 3 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2490 },
                tileset = 12,
                safePalettes = new int[] { 0,2,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 5, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2491 },
                tileset = 10,
                safePalettes = new int[] { 3,4,6,7 },
                wackyPalettes = new int[] { 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // Identical lists 3 to 7: 83 to 87.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2493 },
                tileset = 10,
                safePalettes = new int[] { 3,4,5,6,7 },
                wackyPalettes = new int[] { 3,4,5,6,7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2494 },
                tileset = 12,
                safePalettes = new int[] { 0,2,6,7 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 6, 7 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2495 },
                tileset = 20,
                safePalettes = new int[] { 0,1,2 },
                wackyPalettes = new int[] { 0, 1, 2, 3 },
                chosenPalette = -1 });
            // Identical lists: 216 or 217.
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2523 },
                tileset = 27,
                safePalettes = new int[] { 0,1 },
                wackyPalettes = new int[] { 0, 1 },
                chosenPalette = -1 });
            palettes.Add(new MapPaletteData()
            {
                sectors = new int[] { 2524,2526,2527 },
                tileset = 26,
                safePalettes = new int[] { 0,1,2,3 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4 },
                chosenPalette = -1 });
            // Sector 2559 is the largest listed, so the writes stay between 0x17AA00 and 0x17B3FF
            // (0x17AA00 + 0x9FF). Safe bytes are 200 to 202.
            palettes.Add(new MapPaletteData() {
                sectors = new int[] { 2528, 2559 },
                tileset = 25,
                safePalettes = new int[] { 0,1,2 },
                wackyPalettes = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 },
                chosenPalette = -1 });
            // The count lets the log be checked against the number of Add calls above; each later
            // line names an entry by its index in this list.
            s.WriteLine("Set up palettes with {0} entries.", palettes.Count);
            // One pass over the table in order, and every iteration replaces chosenPalette, so no
            // entry still holds -1 afterwards. An empty list would make rnd.Next(0, 0) return 0
            // and the indexer throw ArgumentOutOfRangeException, stopping before any ROM write.
            for (int i = 0; i < palettes.Count; i++)
            {
                s.WriteLine("Setting up entry {0}", i);
                List<int> palettesToPickFrom;
                // Only an IsChecked of exactly true selects the wacky lists; any other value falls
                // back to the safe lists.
                if (wackyPalette.IsChecked == true)
                {
                    // The array is copied into a new list; the pick only reads it, so the entry's
                    // own arrays are left as they are.
                    palettesToPickFrom = new List<int>(palettes[i].wackyPalettes);
                }
                else
                {
                    palettesToPickFrom = new List<int>(palettes[i].safePalettes);
                }
                // rnd.Next(0, Count) returns an index from 0 to Count − 1 with equal chance, and
                // the palette is the value at that index, not the index itself. Example: safe list
                // {0, 4, 7}, Next returns 1, so chosenPalette becomes 4.
                palettes[i].chosenPalette = palettesToPickFrom[rnd.Next(0, palettesToPickFrom.Count)];
                // Logs the palette number, not the packed byte; the byte is chosenPalette plus
                // tileset × 8.
                s.WriteLine("Selected Palette {0} for entry {1}", palettes[i].chosenPalette, i);
            }
            // This line is logged before any sector is written, and the writer is closed right
            // after it, so the log never records the outcome of the write itself.
            s.WriteLine("Writing Palette data.");
            // write palettes in ROM
            s.Close();
            // Runs only after every entry has a chosen palette; the same list is passed, so the
            // write uses exactly the values that were logged.
            WriteMapPalettes(palettes, f, ref t);
        }

        /// <summary>
        /// Writes each entry's tileset and chosen palette into the map's tileset/palette byte of
        /// every sector it lists: the tileset in the high five bits, the palette in the low three.
        /// </summary>
        private void WriteMapPalettes(IList<MapPaletteData> palettes, FileStream f, ref TableReader t)
        {
            // Entries are processed in list order, and each entry's sectors in array order. A
            // sector shared by two entries is written twice, and the later entry's value is the
            // last one put at that address.
            foreach (MapPaletteData p in palettes)
            {
                // Worked example: tileset 29 with palette 4 gives (29 << 3) | 4 = 232 | 4 = 236,
                // written at 0x17AA00 + 1049 = 0x17AE19. The OR equals tileset × 8 + palette only
                // while the palette stays within 0 to 7; a palette of 8 with tileset 30 would give
                // 248, the same as tileset 31 with palette 0. Tilesets here run 0 to 30, so the
                // largest value is 30 × 8 + 7 = 247, which fits in one byte.
                foreach (int sector in p.sectors)
                    PutValueIntoROM(f, (p.tileset << 3) | p.chosenPalette, 0x17AA00 + sector, 1);
            }
        }
    }
}
