/*
 * Tests check three things: text round-trips through TableReader, enemy and item records survive a
 * write and read-back in a temporary ROM-sized file, and the item ownership setters change only
 * their own bits. Each record test pulls a record, changes fields, writes it, then reads it into a
 * fresh object. Names longer than 24 characters come back cut to 24. Ids 231 and 254 yield -1,
 * while 230 and 253 yield 1.
 */
using System;
using System.IO;
using EarthBoundShuffler;
using Xunit;

namespace EarthBoundShuffler.Tests
{
    public class TableReaderTests
    {
        [Fact]
        public void EncodesTextAndReadsItBack()
        {
            // The table is loaded from a relative path, so this test depends on the working
            // directory holding table.txt.
            TableReader t = new TableReader("table.txt");
            // '#' is not in the table and is dropped; a zero byte ends the encoded text.
            Assert.Equal(new byte[] { 0x71, 0x92, 0x50, 0x61, 0x00 }, t.StringToHex("Ab #1"));
            Assert.Null(t.StringToHex(""));

            string path = Path.GetTempFileName();
            try
            {
                // 0x01 has no entry in the table, so reading drops it too.
                File.WriteAllBytes(path, new byte[] { 0xFF, 0x71, 0x01, 0x92, 0x50, 0x61, 0x00, 0x71 });
                // Reading from position 1 skips the leading 0xFF, and the zero byte stops the read
                // before the trailing 0x71.
                using (FileStream f = new FileStream(path, FileMode.Open))
                    Assert.Equal("Ab 1", t.GetLine(f, ref t, 1));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }

    public class RecordTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own temporary file.
        /// </summary>
        private readonly string path = Path.GetTempFileName();
        private readonly FileStream rom;
        private TableReader t = new TableReader("table.txt");

        public RecordTests()
        {
            rom = new FileStream(path, FileMode.Open);
            // This length places the enemy and item record offsets used below inside the file.
            rom.SetLength(0x160000);
        }

        public void Dispose()
        {
            rom.Close();
            File.Delete(path);
        }

        [Fact]
        public void EnemyRecordIsWrittenAndReadBack()
        {
            Enemy e = new Enemy();
            e.id = 230;
            // Pulling first fills the fields this test leaves alone, so the following write stores
            // a complete record.
            e.PullFromROM(rom, ref t);
            e.name = "Abcdefghijklmnopqrstuvwxyz";
            e.gfxIn = 110;
            e.exp = 123456789;
            e.actions[3] = 277;
            e.mirrorSuccessRate = 9;
            e.WriteToROM(rom, ref t);

            Enemy back = new Enemy();
            back.id = 230;
            Assert.Equal(1, back.PullFromROM(rom, ref t));
            // The 26-letter name is stored as its first 24 characters.
            Assert.Equal("Abcdefghijklmnopqrstuvwx", back.name);
            Assert.Equal(110, back.gfxIn);
            Assert.Equal(123456789, back.exp);
            Assert.Equal(277, back.actions[3]);
            Assert.Equal(9, back.mirrorSuccessRate);

            Enemy outOfRange = new Enemy();
            outOfRange.id = 231;
            Assert.Equal(-1, outOfRange.PullFromROM(rom, ref t));
            Assert.Null(outOfRange.name);
        }

        [Fact]
        public void ItemRecordIsWrittenAndReadBack()
        {
            Item i = new Item();
            i.id = 253;
            i.PullFromROM(rom, ref t);
            i.name = "Big Bad Carrot Key Of Doom";
            i.type = (int)Item.ItemTypes.Condiment;
            i.cost = 65535;
            i.helpAddress = 0x00C51234;
            i.WriteToROM(rom, ref t);

            Item back = new Item();
            back.id = 253;
            Assert.Equal(1, back.PullFromROM(rom, ref t));
            Assert.Equal("Big Bad Carrot Key Of Do", back.name);
            // Condiment converts to 40.
            Assert.Equal(40, back.type);
            Assert.Equal(65535, back.cost);
            Assert.Equal(0x00C51234, back.helpAddress);

            Item outOfRange = new Item();
            outOfRange.id = 254;
            Assert.Equal(-1, outOfRange.PullFromROM(rom, ref t));
        }
    }

    public class OwnershipTests
    {
        [Fact]
        public void SettersSetAndClearOnlyTheirBits()
        {
            Item i = new Item();
            // 0x1F sets the low five bits, and transformation is 0x10. Clearing it twice checks
            // that the setter does not toggle.
            i.ownership = 0x1F;
            i.setTransformation(false);
            Assert.Equal(0x0F, i.ownership);
            i.setTransformation(false);
            Assert.Equal(0x0F, i.ownership);
            i.setTransformation(true);
            Assert.Equal(0x1F, i.ownership);

            i.setPaula(false);
            Assert.False(i.getPaula());
            Assert.True(i.getNess() && i.getJeff() && i.getPoo() && i.getTransformation());
            i.setPaula(true);
            Assert.Equal(0x1F, i.ownership);

            // One-use drives both top bits, as setOwnership does.
            i.setOneUse(true);
            // 0xDF is 0x1F with both top bits (0xC0) added.
            Assert.Equal(0xDF, i.ownership);
            i.setOneUse(false);
            Assert.Equal(0x1F, i.ownership);
        }
    }
}
