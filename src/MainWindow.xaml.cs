/*
 * Builds randomized copies of an EarthBound ROM from a WPF window: the load button checks a chosen
 * file, and the save button passes its path to WorkHorse, which copies it under a new random name
 * and edits only the copy. WorkHorse opens that copy once and passes one read-write FileStream,
 * the TableReader and a single Random through every checked randomizer in a fixed order, so later
 * steps read what earlier ones wrote. Randomizers reach the file through GetValueFromROM and
 * PutValueIntoROM, which seek to a file offset and move little-endian integers, or through Enemy
 * and Item objects that are pulled from the file and written back. Several steps depend on others:
 * shops, presents and transformations draw from the items GetPricedItems finds, renaming reads the
 * battle sprites the enemy step chose, and both door shufflers start from ReadDoors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using System.IO;

namespace EarthBoundShuffler
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Path of the ROM picked by the load button, empty until one is picked. It is set before
        /// the check runs, so after a rejected file it names that file while saving stays disabled.
        /// </summary>
        private string filename = "";
        /// <summary>
        /// Joined with version in the constructor to give the window title "EarthBound Reshuffler
        /// 2.0".
        /// </summary>
        private string programName = "EarthBound Reshuffler";
        private string version = "2.0";
        /// <summary>
        /// WorkHorse sets this when any checked option other than transformations or condiments
        /// runs.
        /// </summary>
        private bool changesMade = false;

        public MainWindow()
        {
            InitializeComponent();
            ProgWindow.Title = programName + " " + version;
        }

        private void loadButton_Click(object sender, RoutedEventArgs e)
        {
            // The filter shows only .smc files, and the title asks for an uncompressed ROM,
            // matching what IsEarthBoundROM is asked to accept.
            OpenFileDialog f = new OpenFileDialog();
            f.Title = "Open uncompressed EarthBound ROM";
            f.FileName = "";
            f.DefaultExt = ".smc";
            f.Filter = "EarthBound ROM|*.smc";
            bool? result = f.ShowDialog();
            // ShowDialog returns a nullable bool; false or null means the dialog was cancelled,
            // and then nothing changes, including the label, the button and filename.
            if (result == true)
            {
                filename = f.FileName;
                // Saving is switched off before the check, so a ROM loaded earlier no longer
                // counts as loaded unless this new file also passes.
                saveButton.IsEnabled = false;
                FileStream input = new FileStream(filename, FileMode.Open, FileAccess.Read);
                // Because of short-circuit evaluation, IsEarthBoundROM is handed the stream only
                // when it can be read.
                if (input.CanRead && IsEarthBoundROM(input))
                {
                    saveButton.IsEnabled = true;
                    loadLabel.Content = "Loaded ROM:\n" + filename;
                }
                else
                    MessageBox.Show("File selected is not an uncompressed, headered EarthBound ROM.", "Error");
                // The stream is closed on both paths. No handle is kept between load and save,
                // because WorkHorse opens the file again itself.
                input.Close();
            }
        }

        private void saveButton_Click(object sender, RoutedEventArgs e)
        {
            // WorkHorse repeats the ROM check on its own, so a file that changed after loading
            // still gets the "Not an EarthBound ROM" answer.
            string message = WorkHorse(filename);
            // The strings compared here must stay identical to the literals WorkHorse returns. Any
            // other text is shown as a success, and that text contains the build title.
            if (saveButton.IsEnabled == false)
                MessageBox.Show("No EarthBound ROM has been loaded.", "Error");
            else if (message == "Not an EarthBound ROM")
                MessageBox.Show("File selected was not an uncompressed, headered EarthBound ROM.", "Error");
            else if (message == "Error")
                MessageBox.Show("An unknown error happened trying to build a new ROM", "Error");
            else
                MessageBox.Show(message, "Success");
        }

        /// <summary>
        /// Builds a new ROM from the file at filename and applies every checked option to the copy.
        /// The source file is only read; all writes go to a fresh file named
        /// EarthBound-&lt;w1&gt;-&lt;w2&gt;.smc in the working directory. It returns "Not an
        /// EarthBound ROM" if the check fails, "Error" if the build fails, and otherwise a success
        /// message that contains the build title.
        /// </summary>
        public string WorkHorse(string filename)
        {
            // Stays "Error" unless every step up to the build title finishes.
            string retVal = "Error";
            FileStream input = null;
            try
            {
                // Created before any file is opened, and then passed by reference to every Enemy
                // and Item read and write of this build.
                TableReader tblEB = new TableReader("table.txt");
                // This one Random drives every choice in the build, including the two name words,
                // and each randomizer receives it so the draws continue one sequence.
                Random r = new Random();
                string w1 = CreateBuildWord(ref r);
                string w2 = CreateBuildWord(ref r);
                // For example, if the words were "Alpha" and "Beta", the copy would be
                // EarthBound-Alpha-Beta.smc and the title "EarthBound: Alpha Beta".
                string buildname = "EarthBound-" + w1 + "-" + w2 + ".smc";
                // The source is opened read-only, so nothing later in the build can write to it.
                input = new FileStream(filename, FileMode.Open, FileAccess.Read);
                if (!input.CanRead || !IsEarthBoundROM(input))
                {
                    // This path returns before the catch block could close the stream, so it
                    // closes the stream itself. No output file has been created yet, so a rejected
                    // ROM leaves nothing behind.
                    input.Close();
                    return "Not an EarthBound ROM";
                }
                else
                {
                    // Rewinds to the start, because CopyTo copies only from the current position
                    // onward and the check may have moved it. Without this the copy could lose its
                    // first bytes.
                    input.Seek(0, SeekOrigin.Begin);
                    // FileMode.CreateNew throws if a file with this name already exists, so an earlier
                    // build is never overwritten. A repeated word pair is reported as an error
                    // instead.
                    FileStream output = new FileStream(buildname, FileMode.CreateNew);
                    // Both streams are closed after the copy, so all copied bytes reach the new
                    // file before it is opened again.
                    input.CopyTo(output);
                    output.Close();
                    input.Close();
                    // FileMode.Open with no access argument opens the file read-write. From here
                    // on, input refers to the copy, and every randomizer reads from and writes to
                    // it.
                    input = new FileStream(buildname, FileMode.Open);

                    if (rndEnemies.IsChecked == true)
                    {
                        changesMade = true;

                        // Enemy ids run from 1 to 230. Each enemy is pulled, changed in memory and
                        // written back before the next one is read.
                        for (int i = 1; i < 231; i++)
                        {
                            Enemy curEnemy = new Enemy();
                            curEnemy.id = i;
                            // The current record is read first because RandomizeStat scales each
                            // stat from its present value.
                            curEnemy.PullFromROM(input, ref tblEB);
                            // Enemy 225 keeps its stats, battle sprite and actions and gets only a
                            // new overworld sprite from 1 to 461.
                            if (i == 225)
                                curEnemy.gfxOut = r.Next(1, 462);
                            else
                                RandomizeEnemyStuff(ref curEnemy, ref r);

                            // For this fixed set of ids, the final action and death text pointer
                            // are set to constants after randomizing, so they override whatever
                            // the pulled record held. Every other enemy keeps its pulled values
                            // for both fields.
                            if (i == 146 || i == 230)
                            {
                                curEnemy.finalAction = 243;
                                curEnemy.deathTextPointer = 15691139;
                            }
                            else if (i == 95 || i == 194)
                            {
                                curEnemy.finalAction = 244;
                                curEnemy.deathTextPointer = 15691121;
                            }
                            else if (i == 141 || i == 204)
                            {
                                curEnemy.finalAction = 0;
                                curEnemy.deathTextPointer = 15691121;
                            }
                            else if (i == 216)
                            {
                                curEnemy.finalAction = 275;
                                curEnemy.deathTextPointer = 13074175;
                            }
                            else if (i == 217)
                            {
                                curEnemy.finalAction = 0;
                                curEnemy.deathTextPointer = 13074175;
                            }
                            else if (i == 34 || i == 218 || i == 219 || i == 221 || i == 229)
                            {
                                curEnemy.finalAction = 0;
                                curEnemy.deathTextPointer = 15691121;
                                if (i == 219)
                                {
                                    // This runs after RandomizeEnemyStuff has filled all four
                                    // actions, so enemy 219 ends with a fixed fourth action and
                                    // three random ones.
                                    curEnemy.actions[3] = 277;
                                }
                            }
                            else if (i == 220)
                            {
                                curEnemy.finalAction = 278;
                                curEnemy.deathTextPointer = 15691121;
                            }
                            // Writes the record back under the same id it was pulled from.
                            curEnemy.WriteToROM(input, ref tblEB);

                        }
                        // Battle backgrounds change only as part of the enemy option.
                        RandomizeEnemyBackgrounds(input, ref r);
                    }

                    if (newPrice.IsChecked == true)
                    {
                        changesMade = true;
                        // Runs before the item, shop, present and transformation steps. Positive
                        // costs stay at 1 or more, so the later GetPricedItems lists hold the same
                        // ids whether or not prices were varied.
                        RandomizeItemPrices(input, ref tblEB, ref r);
                    }

                    if (rndItems.IsChecked == true)
                    {
                        changesMade = true;
                        // When newPrice is also checked, this step sees the prices that were just
                        // varied.
                        RandomizeItemStuff(input, ref tblEB, ref r);
                    }
                    // PrepTransformation runs only when item randomization is off; with items on,
                    // RandomizeTransformations runs right after RandomizeItemStuff without it. The
                    // order of these two blocks therefore matters.
                    if (rndTransform.IsChecked == true)
                    {
                        // IsChecked is a nullable bool, so an indeterminate rndItems box skips the
                        // item step above and also this PrepTransformation call.
                        if (rndItems.IsChecked == false)
                        {
                            PrepTransformation(input, ref tblEB, ref r);
                        }
                        RandomizeTransformations(input, ref tblEB, ref r);
                    }
                    if (rndCondiments.IsChecked == true)
                    {
                        // The condiment list is read from item type bytes as they stand after the
                        // item step.
                        RandomizeCondiments(input, ref tblEB, ref r);
                    }
                    if (rndPresents.IsChecked == true)
                    {
                        changesMade = true;
                        RandomizePresents(input, ref r);
                    }
                    if (rndMusics.IsChecked == true)
                    {
                        changesMade = true;
                        RandomizeWorldMusic(input, ref r);
                    }
                    if (rndNPCs.IsChecked == true)
                    {
                        changesMade = true;
                        RandomizeNPCs(input, ref r);
                    }
                    if (rndPCs.IsChecked == true)
                    {
                        changesMade = true;
                        randomizePCs(input, ref r);
                    }
                    if (rndShops.IsChecked == true)
                    {
                        changesMade = true;
                        RandomizeShops(input, ref tblEB, ref r);
                    }
                    if (rndDoors.IsChecked == true)
                    {
                        changesMade = true;
                        // The reversableDoors box chooses between the paired shuffle, which keeps
                        // doors walkable both ways, and the plain shuffle of all destinations.
                        if (reversableDoors.IsChecked == true)
                            RandomizeDestinations(input, ref r);
                        else
                            oldRandomizeDestinations(input, ref r);
                    }
                    if (rndPalette.IsChecked == true)
                    {
                        changesMade = true;
                        RandomizePalettes(input, ref tblEB, ref r);
                    }
                    if (rndNames.IsChecked == true || fixText.IsChecked == true)
                    {
                        changesMade = true;
                        // This runs after every other option, so it reads the battle sprites the
                        // enemy step wrote and picks nouns that match them.
                        RenameEnemies(input, ref tblEB, ref r);
                    }
                    // The title is written in every build, even one with no options checked, and
                    // it is the last write to the copy.
                    InsertBuildTitle(input, ref tblEB, "EarthBound: " + w1 + " " + w2);
                    // The success text reuses w1 and w2, so the message, file name and in-game
                    // title all name the same build.
                    retVal = "Created new hack called EarthBound: " + w1 + " " + w2;
                    input.Close();
                    return retVal;
                }
            }
            catch (Exception)
            {
                // Any failure, such as a ROM that can no longer be opened or a build name that is
                // already taken, closes the file in use and is reported as an error.
                if (input != null)
                    input.Close();
                return "Error";
            }
        }

        /// <summary>
        /// Returns a stat varied to roughly 80 to 120 percent of its value and clamped to [min,
        /// max]. Convert.ToInt32 rounds to the nearest integer, with ties to even. For example,
        /// stat 100 gives variance 40 and a result of 80 plus 0 to 39, so 80 to 119.
        /// </summary>
        private int RandomizeStat(int stat, int min, int max, ref Random rnd)
        {
            int variance = Convert.ToInt32(stat * .4);
            // Small stats would give a variance of 0, and rnd.Next(0, 0) only returns 0. The floor
            // of 1 keeps the call valid. For stat 1, 0.8 rounds to 1 and the result stays 1.
            if (variance <= 1)
                variance = 1;
            stat = Convert.ToInt32(stat * .8) + rnd.Next(0, variance);
            // The clamp is what keeps a 0 HP or 0 level at the minimum of 1. Stat 0 gives 0 plus
            // Next(0, 1), which is 0, and is then raised to min.
            if (stat < min) stat = min;
            else if (stat > max) stat = max;
            return stat;
        }

        /// <summary>
        /// Varies one enemy in memory; WorkHorse writes it back. Stats stay within what their
        /// fields hold in the record, the battle sprite is one of the game's 110, the overworld
        /// sprite one of 461, and each of the four actions one of the 318 battle actions.
        /// </summary>
        private void RandomizeEnemyStuff(ref Enemy e, ref Random rnd)
        {
            // HP has a minimum of 1, so no randomized enemy can start a battle at 0 HP. PP,
            // experience and money may reach 0.
            e.hp = RandomizeStat(e.hp, 1, 65535, ref rnd);
            e.pp = RandomizeStat(e.pp, 0, 65535, ref rnd);
            e.exp = RandomizeStat(e.exp, 0, int.MaxValue, ref rnd);
            e.money = RandomizeStat(e.money, 0, 65535, ref rnd);
            e.level = RandomizeStat(e.level, 1, 255, ref rnd);
            e.offense = RandomizeStat(e.offense, 0, 255, ref rnd);
            e.defense = RandomizeStat(e.defense, 0, 255, ref rnd);
            e.speed = RandomizeStat(e.speed, 0, 255, ref rnd);
            e.guts = RandomizeStat(e.guts, 0, 255, ref rnd);
            e.luck = RandomizeStat(e.luck, 0, 255, ref rnd);
            // rnd.Next excludes its upper bound, so the battle sprite is 1 to 110 and the
            // overworld sprite 1 to 461. Every battle sprite therefore has a noun list in
            // GetRandomNoun.
            e.gfxIn = rnd.Next(1, 111);
            e.gfxOut = rnd.Next(1, 462);
            // Each of the four actions is drawn on its own, so one enemy can get the same action
            // more than once.
            for (int i = 0; i < 4; i++)
                e.actions[i] = rnd.Next(1, 318);
        }

        /// <summary>
        /// Gives each of the 484 battle groups a random layer 1 background from 1 to 326 and clears
        /// its layer 2, so no battle stacks two background layers.
        /// </summary>
        private void RandomizeEnemyBackgrounds(FileStream f, ref Random rnd)
        {
            for (int i = 0; i < 484; i++)
            {
                // Each battle group has a 4-byte entry: layer 1 in the first 2 bytes and layer 2
                // in the next 2. Group 10, for example, writes layer 1 at 0xBDA9A + 40 = 0xBDAC2.
                PutValueIntoROM(f, rnd.Next(1, 327), 0xBDA9A + (i * 4), 2);
                PutValueIntoROM(f, 0, 0xBDA9A + (i * 4) + 2, 2);
            }
        }

        /// <summary>
        /// Varies the cost of every item that has one. Items that cost nothing, the key and plot
        /// items, stay unsellable.
        /// </summary>
        private void RandomizeItemPrices(FileStream f, ref TableReader t, ref Random rnd)
        {
            // Item ids run from 1 to 253, the same range GetPricedItems and RandomizeCondiments
            // scan.
            for (int id = 1; id < 254; id++)
            {
                Item i = new Item();
                i.id = id;
                i.PullFromROM(f, ref t);
                // An item that costs nothing is not written back at all, so its record is left
                // exactly as it was read.
                if (i.cost > 0)
                {
                    // The minimum of 1 stops a priced item from turning free, which would take it
                    // out of every later GetPricedItems list.
                    i.cost = RandomizeStat(i.cost, 1, 65535, ref rnd);
                    i.WriteToROM(f, ref t);
                }
            }
        }

        /// <summary>
        /// Returns the ids 1 to 253 of the items that cost more than 0. Those that cost nothing
        /// are the key and plot items, which are never handed out or replaced.
        /// </summary>
        private List<int> GetPricedItems(FileStream f)
        {
            List<int> priced = new List<int>();
            for (int id = 1; id < 254; id++)
            {
                // Item records are 39 bytes from 0x155200, with the cost in the 2 bytes at offset
                // 26. Id 1 reads at 0x155200 + 65 = 0x155241. The raw read gives whatever the file
                // holds at the time of the call.
                if (GetValueFromROM(f, 0x155200 + (id * 39) + 26, 2) > 0)
                    priced.Add(id);
            }
            return priced;
        }

        /// <summary>
        /// Fills every stocked slot of the 66 stores, 7 item bytes each, with a random item that
        /// costs more than 0. Empty slots stay empty.
        /// </summary>
        private void RandomizeShops(FileStream f, ref TableReader t, ref Random rnd)
        {
            // The list is built once, before any slot is written, from the costs as they stand at
            // this point in the build.
            List<int> priced = GetPricedItems(f);
            // The stores are scanned as one run of 462 bytes. Slot 9, for example, is byte 2 of
            // store 1.
            for (int slot = 0; slot < 66 * 7; slot++)
            {
                // A zero byte is an empty slot and is left alone. If no item were priced,
                // rnd.Next(0, 0) would return 0, the list index would throw, and WorkHorse would
                // report "Error".
                if (GetValueFromROM(f, 0x1578B2 + slot, 1) != 0)
                    PutValueIntoROM(f, priced[rnd.Next(0, priced.Count)], 0x1578B2 + slot, 1);
            }
        }

        /// <summary>
        /// Gives each of the 44 food entries of the condiment table two random condiments, items of
        /// type Condiment. The food, effect, recovery and run time bytes stay.
        /// </summary>
        private void RandomizeCondiments(FileStream f, ref TableReader t, ref Random rnd)
        {
            List<int> condiments = new List<int>();
            for (int id = 1; id < 254; id++)
            {
                // The type byte sits at offset 25 of the 39-byte item record, one byte before the
                // cost.
                if (GetValueFromROM(f, 0x155200 + (id * 39) + 25, 1) == (int)Item.ItemTypes.Condiment)
                    condiments.Add(id);
            }
            for (int entry = 0; entry < 44; entry++)
            {
                // Condiment entries are 7 bytes from 0x15EC77, and bytes 1 and 2 hold the two
                // condiments. Entry 2 writes at 0x15EC86 and 0x15EC87. The two picks are
                // independent, so both may be the same condiment. An empty list throws and ends as
                // "Error".
                PutValueIntoROM(f, condiments[rnd.Next(0, condiments.Count)], 0x15EC77 + (entry * 7) + 1, 1);
                PutValueIntoROM(f, condiments[rnd.Next(0, condiments.Count)], 0x15EC77 + (entry * 7) + 2, 1);
            }
        }

        /// <summary>
        /// Picks a new item and a new result for each of the 4 timed transformations, both items
        /// that cost more than 0, and sets the transformation flag on both. WorkHorse has cleared
        /// the flag on every item before this runs.
        /// </summary>
        private void RandomizeTransformations(FileStream f, ref TableReader t, ref Random rnd)
        {
            List<int> priced = GetPricedItems(f);
            for (int entry = 0; entry < 4; entry++)
            {
                // Both ids are drawn independently, so an entry can turn an item into itself, and
                // different entries can reuse the same items.
                int[] items = { priced[rnd.Next(0, priced.Count)], priced[rnd.Next(0, priced.Count)] };
                // Entries are 5 bytes from 0x15F6BB, with the item in byte 0 and the result in
                // byte 3. Entry 1 writes at 0x15F6C0 and 0x15F6C3.
                PutValueIntoROM(f, items[0], 0x15F6BB + (entry * 5), 1);
                PutValueIntoROM(f, items[1], 0x15F6BB + (entry * 5) + 3, 1);
                // Each item is read whole, flagged and written back, so its other fields stay as
                // they were. An item drawn twice is simply flagged again.
                foreach (int id in items)
                {
                    Item i = new Item();
                    i.id = id;
                    i.PullFromROM(f, ref t);
                    i.setTransformation(true);
                    i.WriteToROM(f, ref t);
                }
            }
        }

        /// <summary>
        /// Puts a random item that costs more than 0 into every present box that holds such an
        /// item. Boxes with money (contents 0x100 and up) or with an item that costs nothing stay,
        /// so the game can still be finished.
        /// </summary>
        private void RandomizePresents(FileStream f, ref Random rnd)
        {
            List<int> priced = GetPricedItems(f);
            for (int entry = 0; entry < 1584; entry++)
            {
                // Map object entries are 17 bytes from 0xF8B85, the same table RandomizeNPCs and
                // ChangeTPTSprite use. Entry 1 starts at 0xF8B96, and its contents are at 0xF8BA3.
                int loc = 0xF8B85 + (entry * 17);
                int contents = GetValueFromROM(f, loc + 13, 4);
                // Type 2 marks a present box. The box is replaced only when its contents are a
                // priced item id, which rules out money and costless items.
                if (GetValueFromROM(f, loc, 1) == 2 && contents < 0x100 && priced.Contains(contents))
                    PutValueIntoROM(f, priced[rnd.Next(0, priced.Count)], loc + 13, 4);
            }
        }

        /// <summary>
        /// Swaps the musics of the overworld among themselves: every distinct music byte of the
        /// 2560 sectors is paired with one from a shuffle of the same values, so sectors that shared
        /// a music still share one.
        /// </summary>
        private void RandomizeWorldMusic(FileStream f, ref Random rnd)
        {
            int[] musics = new int[2560];
            // One music byte per sector, 2560 bytes in a row from 0x1CD837.
            for (int sector = 0; sector < 2560; sector++)
                musics[sector] = GetValueFromROM(f, 0x1CD837 + sector, 1);
            // Distinct keeps each value's first appearance, in order. shuffled then holds the same
            // values in a new order, so the set of musics used stays the same.
            List<int> distinct = musics.Distinct().ToList();
            List<int> shuffled = new List<int>(distinct);
            Shuffle(shuffled, ref rnd);
            for (int sector = 0; sector < 2560; sector++)
                PutValueIntoROM(f, shuffled[distinct.IndexOf(musics[sector])], 0x1CD837 + sector, 1);
        }

        /// <summary>
        /// Gives every person of the map object table (type 1) a random overworld sprite.
        /// </summary>
        private void RandomizeNPCs(FileStream f, ref Random rnd)
        {
            for (int entry = 0; entry < 1584; entry++)
            {
                // The first byte of each 17-byte entry is its type. Only type 1 entries get a new
                // sprite, drawn from 1 to 461.
                if (GetValueFromROM(f, 0xF8B85 + (entry * 17), 1) == 1)
                    ChangeTPTSprite(f, entry, rnd.Next(1, 462));
            }
        }

        /// <summary>
        /// Gives each of the four party members the whole 16-byte sprite set of an entry drawn from
        /// the 17 of the character graphics table, no entry drawn twice.
        /// </summary>
        private void randomizePCs(FileStream f, ref Random rnd)
        {
            byte[] table = new byte[17 * 16];
            f.Seek(0x3F4B5, SeekOrigin.Begin);
            // The whole 272-byte table is read before any write. Copying entries into slots 0 to 3
            // therefore cannot overwrite an entry that has not yet been copied.
            f.Read(table, 0, table.Length);
            List<int> order = Enumerable.Range(0, 17).ToList();
            Shuffle(order, ref rnd);
            for (int pc = 0; pc < 4; pc++)
            {
                f.Seek(0x3F4B5 + (pc * 16), SeekOrigin.Begin);
                // If order began with 5, member 0 would get bytes 80 to 95 of the saved table.
                // Slots 4 to 16 are never written, and a member can draw its own entry back.
                f.Write(table, order[pc] * 16, 16);
            }
        }

        /// <summary>
        /// Reads every door that leads somewhere (type 2) from the 1280 door lists, one per map
        /// area. Each door is { file offset of its destination record, x, y }, its own position
        /// in tiles. Several doors may share one record.
        /// </summary>
        private List<int[]> ReadDoors(FileStream f)
        {
            List<int[]> doors = new List<int[]>();
            for (int area = 0; area < 1280; area++)
            {
                // The pointer table has 4 bytes per area. Subtracting 0xC00000 and adding the
                // 0x200-byte header turns the stored address into a file offset. For example,
                // 0xCF1234 becomes 0xF1234 + 0x200 = 0xF1434.
                int list = GetValueFromROM(f, 0x100200 + (area * 4), 4) - 0xC00000 + 0x200;
                // Each list starts with a 2-byte door count, and a count of 0 adds nothing.
                int count = GetValueFromROM(f, list, 2);
                for (int d = 0; d < count; d++)
                {
                    // Doors are 5-byte entries after the count: byte 0 is y, byte 1 is x, byte 2
                    // is the type, and bytes 3 and 4 point to the destination record.
                    int door = list + 2 + (d * 5);
                    if (GetValueFromROM(f, door + 2, 1) == 2)
                    {
                        // The record offset is the 2-byte pointer in bank 0xF0000 plus the header.
                        // Areas form a grid 32 wide, each 32 units across. In area 33, x byte 5
                        // and y byte 7 give position (37, 39).
                        doors.Add(new int[] {
                            0xF0000 + GetValueFromROM(f, door + 3, 2) + 0x200,
                            ((area % 32) * 32) + GetValueFromROM(f, door + 1, 1),
                            ((area / 32) * 32) + GetValueFromROM(f, door, 1) });
                    }
                }
            }
            return doors;
        }

        /// <summary>
        /// Shuffles the destinations (Y with direction, X and style, the last 5 bytes) of all door
        /// destination records among them. Text pointers and event flags stay with their records,
        /// so locked doors stay locked.
        /// </summary>
        private void oldRandomizeDestinations(FileStream f, ref Random rnd)
        {
            // Distinct makes a record shared by several doors appear once, so all those doors
            // still go to the same place after the shuffle.
            List<int> records = ReadDoors(f).Select(d => d[0]).Distinct().ToList();
            // Every destination is read before any is written. Writing as it went would lose
            // destinations not yet read. A record can draw its own destination back.
            List<byte[]> destinations = records.Select(r => GetDestination(f, r)).ToList();
            Shuffle(destinations, ref rnd);
            for (int i = 0; i < records.Count; i++)
                PutDestination(f, records[i], destinations[i]);
        }

        /// <summary>
        /// Reads the last 5 bytes of a door destination record: Y with direction, X and style.
        /// </summary>
        private byte[] GetDestination(FileStream f, int record)
        {
            byte[] destination = new byte[5];
            // The first 6 bytes of the record are skipped, so only the 5-byte destination moves,
            // and the bytes before it stay with the record.
            f.Seek(record + 6, SeekOrigin.Begin);
            f.Read(destination, 0, 5);
            return destination;
        }

        /// <summary>
        /// Writes 5 bytes at record + 6, the same slice GetDestination reads. The two are always
        /// used together, so the rest of the record is untouched.
        /// </summary>
        private void PutDestination(FileStream f, int record, byte[] destination)
        {
            f.Seek(record + 6, SeekOrigin.Begin);
            f.Write(destination, 0, 5);
        }

        /// <summary>
        /// Shuffles door destinations so that every door taken can be walked back through. Two
        /// records are a pair when the door nearest to each one's destination, of the doors using
        /// other records, uses the other. The pairs are shuffled, and for two consecutive pairs
        /// (R1, Q1) and (R2, Q2) R1 swaps destinations with R2 and Q1 with Q2, so R1 leads to Q2,
        /// whose door leads back to R1. Unpaired records keep their destination.
        /// </summary>
        private void RandomizeDestinations(FileStream f, ref Random rnd)
        {
            List<int[]> doors = ReadDoors(f);
            // All nearest-door matches are computed from destinations as they are now, before any
            // swap below.
            List<int> records = doors.Select(d => d[0]).Distinct().ToList();
            Dictionary<int, int> nearest = new Dictionary<int, int>();
            foreach (int r in records)
            {
                // The mask keeps the low 14 bits of y and drops the two top bits that hold the
                // direction, so y is compared as a position alone.
                int y = GetValueFromROM(f, r + 6, 2) & 0x3FFF;
                int x = GetValueFromROM(f, r + 8, 2);
                long best = long.MaxValue;
                foreach (int[] d in doors)
                {
                    // The squared distance is computed in long, which orders doors the same way as
                    // the true distance without a square root.
                    long distance = (long)(d[1] - x) * (d[1] - x) + (long)(d[2] - y) * (d[2] - y);
                    // Doors that use the record itself are skipped. Because the comparison is
                    // strict, the first door found in ReadDoors order wins a tie. A record with no
                    // other door gets no entry in nearest.
                    if (d[0] != r && distance < best)
                    {
                        best = distance;
                        nearest[r] = d[0];
                    }
                }
            }
            List<int[]> pairs = new List<int[]>();
            for (int i = 0; i < records.Count; i++)
            {
                int r = records[i];
                // A pair needs each record's nearest to be the other. The index test adds it once,
                // from its earlier member. For example, if A at index 0 and B at index 1 point to
                // each other, (A, B) is added at i = 0 and skipped at i = 1.
                if (nearest.ContainsKey(r) && nearest.ContainsKey(nearest[r]) && nearest[nearest[r]] == r
                    && records.IndexOf(nearest[r]) > i)
                    pairs.Add(new int[] { r, nearest[r] });
            }
            Shuffle(pairs, ref rnd);
            // Pairs are taken two at a time, so with an odd count the last pair after the shuffle
            // keeps its destinations. For [(A,B),(C,D),(E,F)], A swaps with C, B swaps with D, and
            // E and F stay.
            for (int p = 0; p + 1 < pairs.Count; p += 2)
            {
                // Side 0 swaps the first members of the two pairs and side 1 the second members,
                // which is what gives each route its way back.
                for (int side = 0; side < 2; side++)
                {
                    int a = pairs[p][side];
                    int b = pairs[p + 1][side];
                    // a's destination is held in memory before it is overwritten, so b receives
                    // a's former destination.
                    byte[] destination = GetDestination(f, a);
                    PutDestination(f, a, GetDestination(f, b));
                    PutDestination(f, b, destination);
                }
            }
        }

        /// <summary>
        /// Renames every enemy whose battle sprite has a noun list: with rndNames checked to a
        /// random adjective and the noun, otherwise (fixText alone) by putting the noun in place of
        /// the name's last word, so the name matches its sprite again. Others keep their names.
        /// </summary>
        private void RenameEnemies(FileStream f, ref TableReader t, ref Random rnd)
        {
            // Covers the same ids 1 to 230 as the enemy step, with each record read and written
            // one at a time.
            for (int i = 1; i < 231; i++)
            {
                Enemy e = new Enemy();
                e.id = i;
                e.PullFromROM(f, ref t);
                // The noun follows the battle sprite the record holds now, which is the new one
                // when the enemy option ran earlier in the build.
                string noun = GetRandomNoun(e.gfxIn, ref rnd);
                // An empty noun means the sprite has no list, and that record is not written back.
                if (noun != "")
                {
                    if (rndNames.IsChecked == true)
                        e.name = GetRandomAdjective(ref rnd) + " " + noun;
                    else
                        e.name = e.name.Substring(0, e.name.LastIndexOf(' ') + 1) + noun;
                    e.WriteToROM(f, ref t);
                }
            }
        }

        /// <summary>
        /// Puts the items of a list into a random order, each order equally likely.
        /// </summary>
        private void Shuffle<T>(IList<T> list, ref Random rnd)
        {
            // This is the Fisher-Yates shuffle, walking down from the last index. Lists of 0 or 1
            // items are left unchanged.
            for (int i = list.Count - 1; i > 0; i--)
            {
                // j is drawn from 0 to i inclusive, so an item may stay where it is. That is
                // needed for every order to be equally likely.
                int j = rnd.Next(0, i + 1);
                T temp = list[i];
                list[i] = list[j];
                list[j] = temp;
            }
        }

        /// <summary>
        /// Returns a random noun from the comma-separated list for a battle sprite, or "" when
        /// spriteNum is outside 1 to the number of lists. RenameEnemies uses "" to leave a name
        /// alone.
        /// </summary>
        private string GetRandomNoun(int spriteNum, ref Random rnd)
        {
            string retVal = "";

            string[] sprites = new string[]
            {
                "Ant,Antoid,Antant,Formid,Formian,Bug", // ant
                "Dog,Doggie,Puppy,Hound,Canine,Mutt,Pup,Pooch", // dog
                "Frog,Froggy,Frogger,Hopper,Toad,Toadie", // frog
                "Sphere,Ball,Orb,Clump,Globe", // sphere
                "Mushroom,Shroom,Mushmush,Fungus,Stinkhorn,Toadstool,Fungi,Amanita", // mushroom
                "Bomb,TNT,Explosive,Boomer,Grenade,Blaster", // bomb
                "Robot,Robo,Bot,Octopus,Octobot,Android,Octo,Octoid,Droid", // robot
                "Guitar,Mandolin,Instument,Fret,Lute,Axe,Strings", // guitar
                "Ranboob,Artichoke,Plant,Veggie,Plantoid,Cactus", // ranboob
                "Moldyman,Trashman,Garbage,Trash,Hobo,Stinker,Sludge,Muck", // moldyman
                "Shroom,SHROOM,Mush,MUSH,Mushroom,MUSHROOM,Fungus,FUNGUS,Tallshroom",
                "Booka,Lizard,Liz,Zard,Saur,Rex", // booka
                "Shambler,Thingy,Something,Thing,Wooly", // wooly shambler/giygas
                "Wetnosaur,Dinosaur,Dino,Rampager,Chomper,Drago,Dragon", // wetnosaur
                "Art,Picture,Painting,Decoration,Poster,Print,Reproduction,Lithgraph",
                "Crow,Pecker,Bird,Raven,Blackbird", // crow
                "Foppy,Fobby,Boppy,Bloppy,Gloppy,Blobby", // foppy
                "Duck,Mallard,Quacker,Fowl", // duck
                "Bat,Batty,Batter,Sucker,Vampire", // bat
                "Mouse,Rat,Squeaker,Nibbler,Shrew,Ratty", // mouse
                "Kiss,Lips,Smile,Lover,Smooch,Mouth,Smacker", // kissy-kissy
                "Swoosh,Eyes,Shocker,Woosh,Vwoosh,Discharge,Bloosh,Skadoosh,Zapp", // swoosh
                "Petunia,Rafflesia,Flower,Plant,Bloom,Blossom,Daisy", // sacred petunia
                "Flame,Lava,Magma,Magmar,Cinder,Mantle", // magicant lava
                "Snake,Viper,Asp,Cobra,Slither,Serpent,Rattler,Coil", // coil snake
                "Sign,Post,Marker,Warning", // warning sign
                "Kid,Treater,Boy,Creep,Stalker,Creeper,Dweeb,Tricker,Costume",
                "Puppet,Figure,Doll,Moppet,Jerk,Marionette", // master belch, vulnerary dummy, vulmonary mommy
                "Psychic,Psycho,Lunatic,Maniac,Insano,Killer", // psychic
                "Mite,Zap,Cloud,Storm,Thunder,Lightning,Spark,Zippy,Zappy", // storm cloud
                "Fish,Fishman,Dagon,Ichtyoid,Manfish,Gills,Creature", // dagon
                "Hobo,Bum,Man,Theif,Wacko,Crook,Guy,Dude,Burgler", // hobo
                "Painter,Old Man,Cult Leader,Fanatic", // painter
                "Party Man,Partier,Drunk,Drunkard,Wino,Reveler,Wet Blanket,Lush", // partying man
                "Guy,Creep,Local,Stalker,Creeper,Stabber", // mr. spookton
                "Menace,Zapper,Crackle,Skeleton,Shocker", // earth chimera
                "Thug,Stabber,Gangster,Wannabe", // tough guy
                "Tough Guy,Beach Bum,Thug,Surfer", // tough guy dude
                "Storm Bros.,Weathermen,Storm Chasers", // storm bros.
                "Dog,Wolf,Chomper,Howler,Hound,Howler,Barker", // stray dog
                "Kraken,Dragon,Serpent,Myth,Leviathan", // kraken
                "Nemesis,Coward,Neighbor,Kid", // jeff
                "UFO,Saucer,Alien,Visiter,Disc,Weather Balloon,Swamp Gas,Grey",
                "Coffee,Tea,Cappachino,Espresso,Drink,Scalder,Doppio,Guillermo,Ristretto,Latte,Hot Chocolate,Mocha,Decaf", // mobilable tea
                "Molecule,Atom,Model,Science!!!,Quark", // metal slime
                "Record,Music,LP,Vinyl,EP", // zombie record
                "Slug,Bug,Slimer,Snail,Drooler", // slimer
                "Elemental,Ghost,Ghostie,Spirit,Specter,Wraith,Shiner", // darglian
                "UFO,Cute UFO,Cute Disc,Bow Saucer,UFBow", // cute ufo
                "Ghost,Spook,Specter,Wraith,Phantom,Phantasm", // variable ghost
                "Cop,Policeman,Fuzz,Pig,Trooper,Office", // photographing cop
                "Robo,Spinbo,Spinner,Bot,Metal Man,Spindroid", // spinning robo
                "Ghost,Stinker,Gas,Muck,Goober", // dark mass walker
                "Sentry,Guard,Bot,Robot,Droid", // armored sentry
                "Starman,Starman,Alien,Being,Klatu", // starman
                "Rock Man,Rock,Stone,Stone Man", // zap rockman
                "Specter,Flailer,Zorblo,Crusher,Electro", // axed flailing mummy
                "Die,Dice,Piece,Game,Gambler,Chance", // rolling smithereen
                "Hydrant,Splasher,Water Gun,Guzzler,Soaker", // firehydrant
                "Protoplasm,Plasma,Blob,Gook,Pointlessness,Ooze,Slime,Babble,Goo,Gunk,Glop", // pointless core
                "Mook,Alien,Creature,Thing,Spook,Monster,Cthonian,Domook" , // mook
                "Pump,Gas Pump,Fill-er-up", // libery cultist's gas pump
                "Cultist,Follower,Worshiper,Drone,Fanatic", // liberty cultist
                "Yesman,Hoopster,Hoop Kid,Gangster,Hoop Punk,Punk", // yes man
                "Dino,Dinosaur,Chomposaur,Chomper,Biter,Lizard,Beast", // chomposaur
                "Dog,Zombie,Zomwoof,Zomdog,Dead Dog", // zombie dog
                "Asp,Viper,Cobra,Snake,Rattler", // zap viper
                "Eel,Zapper,Squiggle,Fish,Noodle", // zap eel
                "Captain,Sergeant,Boss,Copper,Officer", // officer promah
                "Hieroglyph,Art,Cunieform,Drawing,Graffiti,Scribble,Iconograph", // ancient history
                "Robot,Cleaning Droid,Clumsybot,Clanker,Gearbox,Brainiac", // cleaning robo
                "Zombie,Deadite,Undead,Living Dead,Horror,Ghoul,Ghast,Geist,Cadaver,Corpse,Lich", // zombie
                "Ant,Antman,Giant,Big Ant,Super Ant,Ant Boss,Aaaant,Termite", // giant stitched ant
                "Buffalo,Bison,Land Cow",
                "Plague Rat,Rat!,Fat Rat,Sewer Rat,Mutant Rat", // plague rat of doom
                "Dog,Puppy,Pup,Bow-wow,Diamond,Gem Dog",
                "Arachnid,Spider,Leg Bug,Nope,Crawler,Araneae", // self-destruct spider
                "Mole,Digger,Claw",
                "Mani Mani,Statue,Figure,Sculpture,Figurine,Devil", // mani-mani statue
                "Roach,Bug,Cockroach,Insect,Weevil", // self-destruct roach
                "Noose,Rope,Knot,Tangle", // magic rope
                "Tangoo,Tengu,Spirit,Myth", // tangoo
                "Big Mole,Dig Mole,Third Mole,Mole,Mega Mole,Super Mole,Model Mole,Giant Mole",
                "Crocodile,Dile,Aligator,Gator,Chompy,Swampster,Toothy", // self-destruct alligator
                "Taxi,Taxicab,Uber,Cab,Cabbie,Car,Vehicle,Automobile,Transport", // bent taxi
                "Biter,Tent,Mouth,Face,Boogieman,Squatter,Biter,Teeth,Monster",
                "General,Guardian,Protector,Stone", // sky bridge guardian
                "Sprout,Dirt Pile,Mud,Pile,Sod,Fertilizer",
                "Fly,Buzzer,Bug,Insect,Bugger,Weevil,Bee,Wasp,Hornet", // self-destruct saturn valley wasp
                "Sprout,Seedling,Plant,Sprout,Seedling,Grass,Weed,Plant,Herb",
                "Puke,Vomit,Regurgitation,Blech,Squirt,Blech,Barf,Puke,Wretch,Hurly", // puke snake
                "Skelpion,Scorpion,Scorp,Stinger,Stingy,Poisonbutt", // skelpion
                "Clock,Time,Expression,Timepiece,Watch,Memory",
                "Goat,Billy,Buck",
                "Oak,Tree,Maple,Wood,Pulp",
                "Punk,Pogoist,Pogo Punk,Loser,Kid,Twerp,Dweeb", // pogo punk
                "Frankystein,Killbot,Woodbot,Robot,Bot,Mechastein,Mech", // woodoh bot
                "Belch,Puke,Barf,Vomit,Upchuck,Chunks",
                "Lady,Hag,Wife,Woman,Bag Lady", // mrs. batty
                "Skater,Punk,Thrasher,Boarder,Skateboarder,Kid", // skate punk
                "Cave Boy,Cavemen,Prehistorian,Cromagnon,Neanderthal,Clubber,Ug",
                "Orb,Rock,Boulder,Sphere,Globe,Ego",
                "Wolf,Pup,Dog,Coyote,Dingo,Cub,Critter,Howler", // territorial wolf
                "Bear,Grizzly", // sloped big bear
                "Robot,Gizmo,Processor,Robo", // robo
                "Starman,Starman,Alien,Being,Klatu", // starman
                "Hippie,Nut,Freak,Addict,Vegan,Woodstockian",
                "Evil,Wickedness,Villian,Destruction,Being,Unknown,Outsider", // giygus
                "Worm,Insect,Bug,Caterpillar,Crawler", // battle worm
                "Eye,Cyclops,Beast,Optical,Eyeclops", // titanic eye
            };

            // There are 110 lists, so only sprite numbers 1 to 110 have one. Larger numbers return
            // "".
            if (spriteNum > sprites.Count())
                return retVal;
            else if (spriteNum < 1)
                return retVal;
            else
            {
                // Sprite numbers start at 1 and the array at 0, so sprite 2 uses the second list.
                retVal = sprites[spriteNum - 1];
                string[] words = retVal.Split(',');
                if (words.Count() > 0)
                {
                    // Each entry is equally likely, so a word listed twice in one line, such as
                    // "Starman", comes up twice as often.
                    retVal = words[rnd.Next(0, words.Count())];
                }
                return retVal;
            }
        }

        /// <summary>
        /// Returns one entry of the list at random, each entry equally likely, so an adjective
        /// listed more than once is drawn more often.
        /// </summary>
        private string GetRandomAdjective(ref Random rnd)
        {
            string retVal = "";
            string[] adjectives = new string[]
            {
                "Reconstructed"
                ,"Ravaging"
                ,"Ravishing"
                ,"Monstrous"
                ,"Mimic"
                ,"Metal"
                ,"Mysterious"
                ,"Silent"
                ,"Outstanding"
                ,"Amazing"
                ,"Fantastic"
                ,"Mighty"
                ,"Invincible"
                ,"Farsighted"
                ,"Nearsighted"
                ,"Famous"
                ,"Infamous"
                ,"Unknown"
                ,"Cheerful"
                ,"Melancholy"
                ,"Saddened"
                ,"Livid"
                ,"Enraged"
                ,"Obstinate"
                ,"Exhausted"
                ,"Tired"
                ,"Graceful"
                ,"Tactless"
                ,"Outrageous"
                ,"Truly Outrageous"
                ,"Radical"
                ,"Totally Radical"
                ,"Childish"
                ,"Snobbish"
                ,"Miserly"
                ,"Generous"
                ,"Gregarious"
                ,"Amiable"
                ,"Disgusting"
                ,"Awful"
                ,"Humorous"
                ,"Fanciful"
                ,"Fancy"
                ,"Pathetic"
                ,"Worthless"
                ,"Windy"
                ,"Dusty"
                ,"Annoying"
                ,"Bashful"
                ,"Freaky"
                ,"Chilly"
                ,"Stormy"
                ,"Humid"
                ,"Bountiful"
                ,"Jubilant"
                ,"Irritated"
                ,"Irradiated"
                ,"Patient"
                ,"Dizzy"
                ,"Skeptical"
                ,"Poisonous"
                ,"Venomous"
                ,"Puzzled"
                ,"Perplexed"
                ,"Jovial"
                ,"Hyper"
                ,"Squirrely"
                ,"Jittery"
                ,"Elegant"
                ,"Gleeful"
                ,"Dreary"
                ,"Impish"
                ,"Sneaky"
                ,"Horrid"
                ,"Horrible"
                ,"Terrible"
                ,"Delicate"
                ,"Fragile"
                ,"Flawless"
                ,"Flawed"
                ,"Orderly"
                ,"Stainless"
                ,"Sullied"
                ,"Unsullied"
                ,"Stained"
                ,"Greasy"
                ,"Grimy"
                ,"Lousy"
                ,"Murky"
                ,"Scuzzy"
                ,"Sloppy"
                ,"Unkempt"
                ,"Unsanitary"
                ,"Suave"
                ,"Majestic"
                ,"Dapper"
                ,"Robust"
                ,"Stylish"
                ,"Ghastly"
                ,"Ghostly"
                ,"Broken"
                ,"Grotesque"
                ,"Repugnant"
                ,"Plastic"
                ,"Plain"
                ,"Normal"
                ,"Unremarkable"
                ,"Lanky"
                ,"Chunky"
                ,"Chubby"
                ,"Pockmarked"
                ,"Functioning"
                ,"Defunct"
                ,"Derelict"
                ,"Expired"
                ,"Liquidated"
                ,"Wasted"
                ,"Impatient"
                ,"Patient"
                ,"Alert"
                ,"Clever"
                ,"Nimble"
                ,"Sassy"
                ,"Shrewd"
                ,"Dense"
                ,"Dazed"
                ,"Confused"
                ,"Full"
                ,"Foolish"
                ,"Gullible"
                ,"Irrelevant"
                ,"Simpleminded"
                ,"Unreasonable"
                ,"Reasonable"
                ,"Clownish"
                ,"Super"
                ,"Thrifty"
                ,"Callous"
                ,"Impenetrable"
                ,"Elastic"
                ,"Springy"
                ,"Brittle"
                ,"Flimsy"
                ,"Floppy"
                ,"Fleshy"
                ,"Curious"
                ,"Eccentric"
                ,"Crazy"
                ,"Outlandish"
                ,"Crass"
                ,"Cruel"
                ,"Steadfast"
                ,"Digital"
                ,"Electronic"
                ,"Non-metallic"
                ,"Plastic"
                ,"Imitation"
                ,"Off-brand"
                ,"Name-brand"
                ,"Unimpressive"
                ,"Smelly"
                ,"Stinky"
                ,"Flatulent"
                ,"Mad"
                ,"Absentminded"
                ,"Violent"
                ,"Spiteful"
                ,"Vengeful"
                ,"Passive"
                ,"Active"
                ,"Coiled"
                ,"Runaway"
                ,"Fearsome"
                ,"Fearful"
                ,"Crooked"
                ,"Corrupt"
                ,"Rowdy"
                ,"Angsty"
                ,"Powerful"
                ,"Wimpy"
                ,"Attack"
                ,"Titanic"
                ,"Gigantic"
                ,"Tiny"
                ,"Puny"
                ,"Mini"
                ,"Mobile"
                ,"Cranky"
                ,"Unassuming"
                ,"New Age"
                ,"New Age Retro"
                ,"Li'l"
                ,"Moving"
                ,"Ramblin'"
                ,"Evil"
                ,"Kind"
                ,"Kindhearted"
                ,"Well-meaning"
                ,"Well-intentioned"
                ,"Annoying"
                ,"Old"
                ,"Spinning"
                ,"Whirling"
                ,"Twirling"
                ,"Happy"
                ,"Mondo"
                ,"Mr."
                ,"Ms."
                ,"Mrs."
                ,"Miss"
                ,"Gruff"
                ,"Rude"
                ,"Sarcastic"
                ,"Sardonic"
                ,"Young"
                ,"Youthful"
                ,"Elder"
                ,"Cranky"
                ,"Handsome"
                ,"Urban"
                ,"Suburban"
                ,"Rural"
                ,"Aquatic"
                ,"No Good"
                ,"Slightly Bad"
                ,"Zombie"
                ,"Armored"
                ,"Little"
                ,"Itty-bitty"
                ,"Master"
                ,"Famous"
                ,"Not-so-famous"
                ,"Smilin'"
                ,"Criminal"
                ,"Cute"
                ,"Bad"
                ,"Desert"
                ,"Guardian"
                ,"Crazed"
                ,"Annoying"
                ,"Mystical"
                ,"Psychic"
                ,"Enraged"
                ,"Clumsy"
                ,"Demented"
                ,"Doomed"
                ,"Robo"
                ,"Manual"
                ,"Clockwork"
                ,"Overzealous"
                ,"Tough"
                ,"Beautiful"
                ,"Fierce"
                ,"Military"
                ,"Manly"
                ,"Demonic"
                ,"Hostile"
                ,"Lesser"
                ,"Greater"
                ,"Mild-mannered"
                ,"Atomic"
                ,"Nuclear"
                ,"Deluxe"
                ,"Senior"
                ,"Hyper"
                ,"Carefree"
                ,"Wild"
                ,"Tame"
                ,"Domestic"
                ,"Bionic"
                ,"Ultimate"
                ,"Final"
                ,"Erratic"
                ,"Irregular"
                ,"Nude"
                ,"Annoyed"
                ,"Bitter"
                ,"Sweet"
                ,"Bittersweet"
                ,"Displeased"
                ,"Ill-tempered"
                ,"Ill-mannered"
                ,"Irritable"
                ,"Sulky"
                ,"Complacent"
                ,"Peppy"
                ,"Intoxicated"
                ,"Miserly"
                ,"Grumpy"
                ,"Flavored"
                ,"Obedient"
                ,"Beefy"
                ,"Bulky"
                ,"Burly"
                ,"Heavy"
                ,"Swollen"
                ,"Malnourished"
                ,"Victorious"
                ,"Gentle"
                ,"Thoughtless"
                ,"Thoughtful"
                ,"Considerate"
                ,"Inconsiderate"
                ,"Ancient"
                ,"Decrepit"
                ,"Elderly"
                ,"Elder"
                ,"Expert"
                ,"Experienced"
                ,"Fossilized"
                ,"New-fangled"
                ,"Feverish"
                ,"Flaming"
                ,"Empowered"
                ,"Scalding"
                ,"Scalded"
                ,"Scorching"
                ,"Scorched"
                ,"Searing"
                ,"Sizzled"
                ,"Smoking"
                ,"Sweltering"
                ,"Tropical"
                ,"Greasy"
                ,"Oily"
                ,"Slimy"
                ,"Dehydrated"
                ,"Dry"
                ,"Thirsty"
                ,"Parched"
                ,"Degenerate"
                ,"Decomposing"
                ,"Festering"
                ,"Rancid"
                ,"Spoiled"
                ,"Stereotyped"
                ,"Damaged"
                ,"Dismantled"
                ,"Polluted"
                ,"Educated"
                ,"Uneducated"
                ,"Bite-sized"
                ,"Beneficial"
                ,"Charming"
                ,"Childlike"
                ,"Chivalrous"
                ,"Defective"
                ,"Economical"
                ,"Gilded"
                ,"Embarrassed"
                ,"Elitist"
                ,"Enchanting"
                ,"Enchanted"
                ,"Exotic"
                ,"Quixotic"
                ,"Ambitions"
                ,"Unambitious"
                ,"Dramatic"
                ,"Cynical"
                ,"Jaded"
                ,"Star-crossed"
                ,"Ill-fated"
                ,"Unemployed"
                ,"Unemployable"
                ,"Illegal"
                ,"Edgy"
                ,"Graceful"
                ,"Spooky"
                ,"Festive"
                ,"Flowered"
                ,"Flawless"
                ,"Flawed"
                ,"Fluffy"
                ,"Greedy"
                ,"Hungry"
                ,"Starving"
                ,"Famished"
                ,"Family-friendly"
                ,"Insatiable"
                ,"Honorable"
                ,"Lazy"
                ,"Drowsy"
                ,"Sleepy"
                ,"Insomniac"
                ,"Neglectful"
                ,"Tardy"
                ,"Engaged"
                ,"Married"
                ,"Divorced"
                ,"Separated"
                ,"Widowed"
                ,"Neighborly"
                ,"Nervous"
                ,"Organic"
                ,"Inorganic"
                ,"Lumpy"
                ,"All-natural"
                ,"Artificial"
                ,"Mimetic"
                ,"Merciful"
                ,"Merciless"
                ,"Plucky"
                ,"Quirky"
                ,"Quaint"
                ,"Quizzical"
                ,"Salty"
                ,"Scandalous"
                ,"Secretive"
                ,"Secret"
                ,"Tender"
                ,"Tense"
                ,"Terse"
                ,"Polite"
                ,"Possessive"
                ,"Possessed"
                ,"Responsible"
                ,"Reprehensible"
                ,"Shy"
                ,"Frisky"
                ,"Musical"
                ,"Spicy"
                ,"Homeless"
                ,"Punctual"
                ,"Deadbeat"
                ,"Jealous"
                ,"Dumpy"
                ,"Frumpy"
                ,"Slender"
                ,"Skinny"
                ,"Complicated"
                ,"Simple"
                ,"Everyday"
                ,"Constipated"
                ,"Monster"
                ,"Frugal"
                ,"Cheap"
                ,"Rich"
                ,"Poor"
                ,"Space"
                ,"Foreign"
                ,"Alien"
                ,"Stellar"
                ,"Comic"
                ,"Galactic"
                ,"Intergalactic"
                ,"Gassy"
                ,"Experimental"
                ,"Sick"
                ,"Ill"
                ,"Hairy"
                ,"Sky"
                ,"Ocean"
                ,"Cave"
                ,"Grass"
                ,"Snow"
                ,"Arctic"
                ,"Antarctic"
                ,"Household"
                ,"Forest"
                ,"Swamp"
                ,"Bijou"
                ,"Lake"
                ,"Farm"
                ,"Street"
                ,"Meadow"
                ,"Office"
                ,"Mountain"
                ,"Dungeon"
                ,"Beach"
                ,"Sea"
                ,"Canyon"
                ,"Gorge"
                ,"Gorged"
                ,"Haunted"
                ,"Suspended"
                ,"Trapped"
                ,"Trapper"
                ,"Content"
                ,"Oriental"
                ,"Western"
                ,"Forlorn"
                ,"Forgotten"
                ,"Unwanted"
                ,"Unappreciated"
                ,"Wanted"
                ,"Appreciated"
                ,"Cowboy"
                ,"Dangerous"
                ,"Unsafe"
                ,"Eerie"
                ,"Unsettling"
                ,"Vibrant"
                ,"Gloomy"
                ,"Distempered"
                ,"Mistempted"
                ,"Dreary"
                ,"Weary"
                ,"Quaint"
                ,"Curious"
                ,"Pondering"
                ,"Muttering"
                ,"Bleak"
                ,"Dying"
                ,"Eager"
                ,"Vain"
                ,"Sorrowful"
                ,"Lost"
                ,"Rare"
                ,"Radiant"
                ,"Nameless"
                ,"Silken"
                ,"Uncertain"
                ,"Rustling"
                ,"Thrilled"
                ,"Fantastic"
                ,"Terrifying"
                ,"Hesitating"
                ,"Echoing"
                ,"Murmuring"
                ,"Saintly"
                ,"Beguiling"
                ,"Craven"
                ,"Ghastly"
                ,"Grim"
                ,"Ungainly"
                ,"Feathered"
                ,"Unmerciful"
                ,"Disastrous"
                ,"Gaunt"
                ,"Ominous"
                ,"Perfumed"
                ,"Fanged"
            };
            if(adjectives.Count() > 0)
                retVal = adjectives[rnd.Next(0, adjectives.Count())];
            return retVal;
        }

        /// <summary>
        /// 1018758 is 0xF8B85 + 1. The sprite is therefore the 2 bytes right after the type byte of
        /// the same 17-byte map object entries that RandomizeNPCs and RandomizePresents scan.
        /// </summary>
        private void ChangeTPTSprite(FileStream f, int tptNum, int spriteNum)
        {
            PutValueIntoROM(f, spriteNum, 1018758 + (tptNum * 17), 2);
        }

        /// <summary>
        /// Writes the low numBytes bytes of stat at file offset loc, lowest byte first, and drops
        /// any higher bits. For example, 0x1234 in 2 bytes writes 0x34 then 0x12, and 70000
        /// (0x11170) in 2 bytes writes 0x70, 0x11.
        /// </summary>
        private void PutValueIntoROM(FileStream f, int stat, int loc, int numBytes)
        {
            f.Seek(loc, SeekOrigin.Begin);
            for (int i = 0; i < numBytes; i++)
            {
                // Shifting by 8 per byte and masking with 0xFF picks one byte at a time. A
                // negative stat writes the bytes of its two's complement form.
                int s = (stat >> (i * 8)) & 0xFF;
                f.WriteByte((byte)s);
            }
        }

        /// <summary>
        /// Reads numBytes bytes at file offset loc, lowest byte first, the reverse of
        /// PutValueIntoROM.
        /// </summary>
        private int GetValueFromROM(FileStream f, int loc, int numBytes)
        {
            f.Seek(loc, SeekOrigin.Begin);
            int value = 0;
            for (int i = 0; i < numBytes; i++)
                value |= f.ReadByte() << (i * 8);
            return value;
        }
    }
}
