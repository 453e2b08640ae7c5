/*
 * Reads and writes fixed-size enemy and item records in a ROM image opened as a FileStream, and
 * converts names between game bytes and text through a lookup table. TableReader builds two
 * hashtables from an in-code list of hex=text pairs, reads zero-terminated byte runs as strings
 * and turns strings back into terminated byte arrays. Enemy and Item each work out their record
 * address from id, read every field with a little-endian reader and write the fields back at the
 * same offsets, handling names through a TableReader passed by reference. WriteToROM depends on
 * address, which only PullFromROM sets, so a record is pulled before it is written. MapPaletteData
 * only holds sector, tileset and palette numbers and prints them.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace EarthBoundShuffler
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
	}
	/// <summary>
	/// Two-way lookup between one-byte codes and text. Until a table is loaded, both hashtables are
	/// null and every lookup throws.
	/// </summary>
	public class TableReader
	{
		/// <summary>
		/// Keys are uppercase hex strings without a prefix, such as "51", and values are the text
		/// entries.
		/// </summary>
		private Hashtable htoeEntries;
		/// <summary>
		/// The reverse of htoeEntries. Where two codes share the same text, the code added later
		/// wins.
		/// </summary>
		private Hashtable etohEntries;
		private string tableFilename;

		public TableReader()
		{

		}

		public TableReader(string filename)
		{
			// Loads immediately, so an instance made this way is ready to use. One made with the
			// empty constructor needs LoadTextTable called first.
			LoadTextTable(filename);
		}

		public void LoadTextTable(string filename) // load the table with specified filename
		{
			// The filename is only stored. The pairs come from the array below, and no file is
			// opened.
			tableFilename = filename;
			string[] textTable =
			{
				"50=[_SPACE_]","51=!","52=\"","53=?","54=$","55=%","56=[CENTS]","57='","58=(","59=)",
				"5A=*","5B=+","5C=,","5D=-","5E=.","5F=/","60=0","61=1","62=2","63=3",
				"64=4","65=5","66=6","67=7","68=8","69=9","6A=:","6B=;","6C=\u0081g","6D=[EQUALS]",
				"6E=[DUNNO]","6F=?","70=@","71=A","72=B","73=C","74=D","75=E","76=F","77=G",
				"78=H","79=I","7A=J","7B=K","7C=L","7D=M","7E=N","7F=O","80=P","81=Q",
				"82=R","83=S","84=T","85=U","86=V","87=W","88=X","89=Y","8A=Z","8B=[ALPHA]",
				"8C=[BETA]","8D=[GAMMA]","8E=[SIGMA]","8F=[OMEGA]","90=[TINYSPACE]","91=a","92=b","93=c","94=d","95=e",
				"96=f","97=g","98=h","99=i","9A=j","9B=k","9C=l","9D=m","9E=n","9F=o",
				"A0=p","A1=q","A2=r","A3=s","A4=t","A5=u","A6=v","A7=w","A8=x","A9=y",
				"AA=z","AB={","AC=[MUSICNOTE]","AD=}","AE=~"
			};
			// Both tables are replaced rather than cleared, so calling this again starts fresh.
			htoeEntries = new Hashtable(); // hex to entry hash table
			etohEntries = new Hashtable(); // entry to hex hash table
			string[] tokens;

			foreach (string line in textTable)
			{
				// Each entry splits into its code in tokens[0] and its text in tokens[1].
				tokens = line.Split('=');
				// The placeholder becomes a real space in both directions, so that StringToHex can
				// match the ' ' character in a name.
				if (tokens[1] == "[_SPACE_]") tokens[1] = " ";
				htoeEntries[tokens[0]] = tokens[1];
				// "?" appears under two codes, so after the loop etohEntries["?"] holds the later
				// code, "6F".
				etohEntries[tokens[1]] = tokens[0];
			}
		}

		public string HexToEntry(int hex)
		{
			// {0:X} gives uppercase hex with no padding. For example, 0x9F becomes "9F", which
			// matches the keys, while any value below 0x10 becomes one digit and can never match.
			String hexString = String.Format("{0:X}", hex);
			// A missing key makes the Hashtable indexer return null, and the method passes that
			// null on.
			if (htoeEntries[hexString] != null) return (string)htoeEntries[hexString];
			else return null;
		}

		public int EntryToHex(string entry)
		{
			if (etohEntries[entry] != null)
			{
				// The stored hex text is parsed back into a number, so "6F" returns 111. An
				// unknown entry returns -1.
				return Int32.Parse((string)etohEntries[entry], System.Globalization.NumberStyles.HexNumber);
			}
			else return -1;
		}

		/// <summary>
		/// Reads from loc up to a 0 byte or the end of the stream. The lookups go through t, not
		/// this instance, and the stream is left just past the terminator.
		/// </summary>
		public string GetLine(FileStream f, ref TableReader t, int loc)
		{
			string returnString = "";
			int returnByte = 0;	// a byte to store what's read in from the file
			char[] s = new char[256]; // our string
			
			f.Seek(loc,SeekOrigin.Begin);
			returnByte = f.ReadByte();
			// A 0 byte ends the string and -1 means end of stream, so a run with no terminator
			// stops at the end of the file.
			while (returnByte != 0 && returnByte != -1)
			{
				// Appending null adds nothing, so bytes with no table entry simply vanish from the
				// result.
				returnString += t.HexToEntry(returnByte);
				returnByte = f.ReadByte();
			}
			

			return returnString;
		}
		
		/// <summary>
		/// Produces the byte form that GetLine reads back: mapped codes followed by a single 0.
		/// </summary>
		public byte[] StringToHex (string str)
		{
			ArrayList tempBytes = new ArrayList();
			byte[] tBytes = null;
			int tByte = 0;
			for (int i=0;i<str.Length;i++)
			{
				// Only single characters are looked up, so bracketed multi-character entries can
				// never be produced here, and any unmapped character is dropped.
				tByte = EntryToHex(str[i].ToString());
				if (tByte != -1) tempBytes.Add ((byte)tByte);

			}

			// If nothing mapped, including for an empty string, the method returns null rather
			// than a lone terminator. Callers check for null.
			if (tempBytes.Count > 0)
			{
				int j = 0;
				// For example, two spaces give {0x50, 0x50, 0x00}.
				tBytes = new byte[tempBytes.Count + 1]; // +1 for the 0 at the end
				for (j=0; j<tempBytes.Count; j++)
				{
					tBytes[j] = (byte) tempBytes[j];

				}
				tBytes[j] = 0;
			}
			
			return tBytes;
		}


	}

	/// <summary>
	/// One 94-byte enemy record, with the field order following the byte offsets used in
	/// PullFromROM and WriteToROM.
	/// </summary>
	public class Enemy
	{
		public int address;
		public int id;
		/// <summary>
		/// Read from offset 0. WriteToROM never writes that byte back.
		/// </summary>
		public bool theOn;
		public string name;
		public int sex;
		public int type;
		public int gfxIn;
		public int gfxOut;
		public int runType;
		public int hp;
		public int pp;
		public int exp;
		public int money;
		public int movement;
		public int startTextPointer;
		public int deathTextPointer;
		public int palette;
		public int level;
		public int music;
		public int offense;
		public int defense;
		public int speed;
		public int guts;
		public int luck;
		public int fireWeakness;
		public int freezeWeakness;
		public int flashWeakness;
		public int paralysisWeakness;
		public int hypnosisWeakness;
		public int missRate;
		public int actionOrder;

		/// <summary>
		/// Both arrays are fixed at four slots to match the four 2-byte action words and four
		/// 1-byte arguments in the record.
		/// </summary>
		public int[] actions = new int[4];
		public int[] actionArguments= new int[4];

		public int finalAction;
		public int finalActionArgument;
		public int unknownH;
		public bool cantEscape;
		public int itemFrequency;
		public int item;
		public int status;
		public int deathSound;
		public int row;
		public int maxCall;
		public int mirrorSuccessRate;

		public Enemy()
		{

		}

		public void DisplayInfo()
		{
			System.Console.WriteLine(name);
			System.Console.WriteLine("   ID:      0x{0:X} ({0})", id, id);
			System.Console.WriteLine("   Address: 0x{0:X}", address);
			System.Console.WriteLine("   Out GFX: 0x{0:X}", gfxOut);
			System.Console.WriteLine("   In GFX:  0x{0:X} (Palette: 0x{1:X})", gfxIn, palette);
			System.Console.WriteLine("   HP:      " + hp);
			System.Console.WriteLine("   PP:      " + pp);
			System.Console.WriteLine("   EXP:     " + exp);
			System.Console.WriteLine("   Offense: " + offense);
			System.Console.WriteLine("   Defense: " + defense);
			System.Console.WriteLine();
		}

		public int PullFromROM(FileStream f, ref TableReader t)
		{
			// Valid ids run from 0 to 230. Outside that range the method returns -1 and leaves
			// every field untouched, including address.
			if (id < 0 || id > 230) return -1;

			// Records are 94 bytes long and back to back. For example, id 2 gives 0x159789 + 188 =
			// 0x159845.
			address = 0x159789 + (id * 94);

			theOn = Convert.ToBoolean(GetStat(f, address, 1));
			// The name starts at offset 1. GetLine itself stops only at a 0 byte, and WriteToROM
			// limits the name to 24 characters plus its terminator, which fits offsets 1 to 25.
			name = t.GetLine(f, ref t, address + 1);
			sex = GetStat(f, address + 26, 1);
			type = GetStat(f, address + 27, 1);
			gfxIn = GetStat(f, address + 28, 2);
			gfxOut = GetStat(f, address + 30, 2);

			runType = GetStat(f, address + 32, 1);
			hp = GetStat(f, address + 33, 2);
			pp = GetStat(f, address + 35, 2);
			exp = GetStat(f, address + 37, 4);
			money = GetStat(f, address + 41, 2);
			movement = GetStat(f, address + 43, 2);
			startTextPointer = GetStat(f, address + 45, 4);
			deathTextPointer = GetStat(f, address + 49, 4);
			palette = GetStat(f, address + 53, 1);
			level = GetStat(f, address + 54, 1);
			music = GetStat(f, address + 55, 1);
			offense = GetStat(f, address + 56, 1);

			// Offsets 57 and 59 are neither read nor written, so those bytes keep whatever the ROM
			// already holds.
			defense = GetStat(f, address + 58, 1);
			speed = GetStat(f, address + 60, 1);
			guts = GetStat(f, address + 61, 1);
			luck = GetStat(f, address + 62, 1);
			fireWeakness = GetStat(f, address + 63, 1);
			freezeWeakness = GetStat(f, address + 64, 1);
			flashWeakness = GetStat(f, address + 65, 1);
			paralysisWeakness = GetStat(f, address + 66, 1);
			hypnosisWeakness = GetStat(f, address + 67, 1);
			missRate = GetStat(f, address + 68, 1);
			actionOrder = GetStat(f, address + 69, 1);

			// The four actions sit at offsets 70 to 77 and finalAction at 78, while their one-byte
			// arguments follow at 80 to 84 in the same order.
			actions[0] = GetStat(f, address + 70, 2);
			actions[1] = GetStat(f, address + 72, 2);
			actions[2] = GetStat(f, address + 74, 2);
			actions[3] = GetStat(f, address + 76, 2);

			finalAction = GetStat(f, address + 78, 2);

			actionArguments[0] = GetStat(f, address + 80, 1);
			actionArguments[1] = GetStat(f, address + 81, 1);
			actionArguments[2] = GetStat(f, address + 82, 1);
			actionArguments[3] = GetStat(f, address + 83, 1);

			finalActionArgument = GetStat(f, address + 84, 1);
			unknownH = GetStat(f, address + 85, 1);
			cantEscape = Convert.ToBoolean(GetStat(f, address + 86, 1));
			itemFrequency = GetStat(f, address + 87, 1);
			item = GetStat(f, address + 88, 1);
			status = GetStat(f, address + 89, 1);
			deathSound = GetStat(f, address + 90, 1);
			row = GetStat(f, address + 91, 1);
			maxCall = GetStat(f, address + 92, 1);
			mirrorSuccessRate = GetStat(f, address + 93, 1);
			return 1;
		}

		/// <summary>
		/// Reads length bytes from loc in little-endian order: byte i is shifted left by 8 × i and
		/// ORed in. For example, 0x34 then 0x12 gives 0x1234.
		/// </summary>
		private static int GetStat(FileStream f, int loc, int length)
		{
			int returnByte = 0;
			int returnInt = 0;
			f.Seek(loc, SeekOrigin.Begin);
			for (int i = 0; i < length; i++)
			{
				// At the end of the stream ReadByte returns -1, and ORing that in makes the result
				// negative.
				returnByte = f.ReadByte();
				for (int j = 0; j < i; j++)
				{
					returnByte = returnByte << 8;
				}
				returnInt = returnInt | returnByte;
			}
			return returnInt;
		}

		/// <summary>
		/// Writes every field back at the offset PullFromROM read it from. address must already be
		/// set, and byte 0 is left as it is.
		/// </summary>
		public void WriteToROM(FileStream f, ref TableReader t)
		{
			if (name != null)
			{
				string tString = "";

				// The name is cut to 24 characters so that, with its terminator, it cannot run
				// into offset 26.
				if (name.Length > 24) tString = name.Substring(0, 24);
				else tString = name;

				byte[] nameBytes = t.StringToHex(tString);

				// A name with no mappable characters writes nothing. A shorter name puts its 0
				// earlier, and any old bytes after that terminator stay in place.
				if (nameBytes != null)
				{
					f.Seek(address + 1, SeekOrigin.Begin);
					f.Write(nameBytes, 0, nameBytes.Length);
				}
			}

			PutStat(f, sex, address + 26, 1);
			PutStat(f, type, address + 27, 1);
			PutStat(f, gfxIn, address + 28, 2);
			PutStat(f, gfxOut, address + 30, 2);

			PutStat(f, runType, address + 32, 1);
			PutStat(f, hp, address + 33, 2);
			PutStat(f, pp, address + 35, 2);
			PutStat(f, exp, address + 37, 4);
			PutStat(f, money, address + 41, 2);
			PutStat(f, movement, address + 43, 2);
			PutStat(f, startTextPointer, address + 45, 4);
			PutStat(f, deathTextPointer, address + 49, 4);
			PutStat(f, palette, address + 53, 1);
			PutStat(f, level, address + 54, 1);
			PutStat(f, music, address + 55, 1);
			PutStat(f, offense, address + 56, 1);

			PutStat(f, defense, address + 58, 1);
			PutStat(f, speed, address + 60, 1);
			PutStat(f, guts, address + 61, 1);
			PutStat(f, luck, address + 62, 1);
			PutStat(f, fireWeakness, address + 63, 1);
			PutStat(f, freezeWeakness, address + 64, 1);
			PutStat(f, flashWeakness, address + 65, 1);
			PutStat(f, paralysisWeakness, address + 66, 1);
			PutStat(f, hypnosisWeakness, address + 67, 1);
			PutStat(f, missRate, address + 68, 1);
			PutStat(f, actionOrder, address + 69, 1);

			PutStat(f, actions[0], address + 70, 2);
			PutStat(f, actions[1], address + 72, 2);
			PutStat(f, actions[2], address + 74, 2);
			PutStat(f, actions[3], address + 76, 2);

			PutStat(f, finalAction, address + 78, 2);

			PutStat(f, actionArguments[0], address + 80, 1);
			PutStat(f, actionArguments[1], address + 81, 1);
			PutStat(f, actionArguments[2], address + 82, 1);
			PutStat(f, actionArguments[3], address + 83, 1);

			PutStat(f, finalActionArgument, address + 84, 1);
			PutStat(f, unknownH, address + 85, 1);
			PutStat(f, Convert.ToInt32(cantEscape), address + 86, 1);
			PutStat(f, itemFrequency, address + 87, 1);
			PutStat(f, item, address + 88, 1);
			PutStat(f, status, address + 89, 1);
			PutStat(f, deathSound, address + 90, 1);
			PutStat(f, row, address + 91, 1);
			PutStat(f, maxCall, address + 92, 1);
			PutStat(f, mirrorSuccessRate, address + 93, 1);
		}

		/// <summary>
		/// Writes the low numBytes bytes of stat, lowest first, mirroring GetStat. Higher bytes are
		/// lost: an hp of 70000 (0x11170) written in 2 bytes becomes 0x1170, which is 4464.
		/// </summary>
		public void PutStat(FileStream f, int stat, int loc, int numBytes)
		{
			f.Seek(loc, SeekOrigin.Begin);
			for (int i = 0; i < numBytes; i++)
			{
				int writeByte = (stat >> (i * 8)) & 0x0FF;
				f.WriteByte((byte)writeByte);
			}
		}
	}

	/// <summary>
	/// One 39-byte item record. The ownership byte is a bit field handled by the get and set
	/// methods below.
	/// </summary>
	public class Item
	{
		public int address;
		public int id;
		public string name;
		public int type;
		public int cost;
		public int ownership;
		public int effect;
		public int strength;
		public int extraPowerIncrease;
		public int extraPower;
		public int special;

		/// <summary>
		/// Read from the last four bytes of the record, offsets 35 to 38.
		/// </summary>
		public int helpAddress;

		/// <summary>
		/// The item type byte, offset 25 of an item record. The values are the game's own.
		/// </summary>
		public enum ItemTypes
		{
			Badge = 0,
			TeddyBear = 4,
			BrokenItem = 8,
			BashWeapon = 16,
			ShootWeapon = 17,
			Body = 20,
			Arm = 24,
			Head = 28, // the "other" equipment slot
			Food = 32,
			Drink = 36,
			Condiment = 40,
			PartyFood = 44 // food shared by the whole party
		}

		public Item()
		{

		}

		public void DisplayInfo()
		{
			System.Console.WriteLine(name);
			System.Console.WriteLine("   ID:        0x{0:X} ({0})", id, id);
			System.Console.WriteLine("   Address:   0x{0:X}", address);
			System.Console.WriteLine("   Type:      " + type);
			System.Console.WriteLine("   Cost:      " + cost);
			System.Console.WriteLine("   Ownership: " + ownership);
			System.Console.WriteLine("   Strength:  " + strength);
			System.Console.WriteLine("   EPI:       " + extraPowerIncrease);
			System.Console.WriteLine("   EPW:       " + extraPower);
			System.Console.WriteLine("   Special:   " + special);
		}

		public int PullFromROM(FileStream f, ref TableReader t)
		{
			// Valid ids run from 0 to 253. Out of range, the method returns -1 and address keeps
			// its old value.
			if (id < 0 || id > 253) return -1;

			// For example, id 10 gives 0x155200 + 390 = 0x155386.
			address = 0x155200 + (id * 39);

			// The name starts at offset 0 and the type byte follows at 25, so 24 characters plus
			// the terminator fill offsets 0 to 24 exactly.
			name = t.GetLine(f, ref t, address);
			type = GetStat(f, address + 25, 1);
			cost = GetStat(f, address + 26, 2);
			ownership = GetStat(f, address + 28, 1);
			effect = GetStat(f, address + 29, 2);
			strength = GetStat(f, address + 31, 1);
			extraPowerIncrease = GetStat(f, address + 32, 1);
			extraPower = GetStat(f, address + 33, 1);
			special = GetStat(f, address + 34, 1);
			helpAddress = GetStat(f, address + 35, 4);
			return 1;

		}

		/// <summary>
		/// This is the same little-endian reader as Enemy.GetStat: bytes are ORed in with byte i
		/// shifted by 8 × i.
		/// </summary>
		private static int GetStat(FileStream f, int loc, int length)
		{
			int returnByte = 0;
			int returnInt = 0;
			f.Seek(loc, SeekOrigin.Begin);
			for (int i = 0; i < length; i++)
			{
				returnByte = f.ReadByte();
				for (int j = 0; j < i; j++)
				{
					returnByte = returnByte << 8;
				}
				returnInt = returnInt | returnByte;
			}
			return returnInt;
		}

		/// <summary>
		/// The same write-back order as PullFromROM, except that the name is written at address
		/// itself rather than address + 1.
		/// </summary>
		public void WriteToROM(FileStream f, ref TableReader t)
		{
			if (name != null)
			{
				string tString = "";

				if (name.Length > 24) tString = name.Substring(0, 24);
				else tString = name;

				byte[] nameBytes = t.StringToHex(tString);

				if (nameBytes != null)
				{
					f.Seek(address, SeekOrigin.Begin);
					f.Write(nameBytes, 0, nameBytes.Length);
				}
			}
			

			// Narrowing in PutStat applies here as well: cost keeps only its low 16 bits, and each
			// one-byte field keeps only its low 8.
			PutStat(f, type, address + 25, 1);
			PutStat(f, cost, address + 26, 2);
			PutStat(f, ownership, address + 28, 1);
			PutStat(f, effect, address + 29, 2);
			PutStat(f, strength, address + 31, 1);
			PutStat(f, extraPowerIncrease, address + 32, 1);
			PutStat(f, extraPower, address + 33, 1);
			PutStat(f, special, address + 34, 1);
			PutStat(f, helpAddress, address + 35, 4);

		}

		/// <summary>
		/// This is the same little-endian writer as Enemy.PutStat, writing low byte first.
		/// </summary>
		public void PutStat(FileStream f, int stat, int loc, int numBytes)
		{
			f.Seek(loc, SeekOrigin.Begin);
			for (int i = 0; i < numBytes; i++)
			{
				int writeByte = (stat >> (i * 8)) & 0x0FF;
				f.WriteByte((byte)writeByte);
			}
		}

		/// <summary>
		/// Each getter tests one bit of ownership, from 0x01 for Ness up to 0x80 for getOneUse.
		/// </summary>
		public bool getNess()
		{
			return (ownership & 0x01) != 0;
		}
		public bool getPaula()
		{
			return (ownership & 0x02) != 0;
		}
		public bool getJeff()
		{
			return (ownership & 0x04) != 0;
		}
		public bool getPoo()
		{
			return (ownership & 0x08) != 0;
		}
		public bool getTransformation()
		{
			return (ownership & 0x10) != 0;
		}
		public bool getGiveDisabled()
		{
			return (ownership & 0x20) != 0;
		}
		/// <summary>
		/// Bit 0x40 is also driven by setOneUse and setOwnership whenever oneUse is given.
		/// </summary>
		public bool getUnknownOwnership()
		{
			return (ownership & 0x40) != 0;
		}
		public bool getOneUse()
		{
			return (ownership & 0x80) != 0;
		}
		public void setNess(bool canUse)
		{			
			// Each setter sets its bit when its argument is true and clears it when false, leaving
			// the other ownership bits as they are.
			ownership = canUse ? (ownership | 0x01) : (ownership & ~0x01);
		}
		public void setPaula(bool canUse)
		{			
			ownership = canUse ? (ownership | 0x02) : (ownership & ~0x02);
		}
		public void setJeff(bool canUse)
		{			
			ownership = canUse ? (ownership | 0x04) : (ownership & ~0x04);
		}
		public void setPoo(bool canUse)
		{			
			ownership = canUse ? (ownership | 0x08) : (ownership & ~0x08);
		}
		public void setTransformation(bool canTransform)
		{			
			ownership = canTransform ? (ownership | 0x10) : (ownership & ~0x10);
		}
		public void setGiveDisabled(bool giveDisabled)
		{			
			ownership = giveDisabled ? (ownership | 0x20) : (ownership & ~0x20);
		}
		public void setOneUse(bool oneUse)
		{			
			// Drives both bits 0x40 and 0x80, as setOwnership does.
			ownership = oneUse ? (ownership | 0xC0) : (ownership & ~0xC0);
		}

		/// <summary>
		/// Replaces the whole ownership byte rather than changing single bits, so any bit not
		/// covered by the arguments ends up cleared.
		/// </summary>
		public void setOwnership(bool Ness, bool Paula, bool Jeff, bool Poo, bool Transform, bool giveDisabled, bool oneUse)
		{
			// << binds tighter than |, so each flag is shifted into place before the OR. For
			// example, Ness and Poo alone give 0x09, and adding oneUse gives 0xC9.
			ownership = (Ness ? 1 : 0) | (Paula ? 1 : 0) << 1 | (Jeff ? 1 : 0) << 2 | (Poo ? 1 : 0) << 3 | (Transform ? 1 : 0) << 4 | (giveDisabled ? 1 : 0) << 5 | (oneUse ? 1 : 0) << 6 | (oneUse ? 1 : 0) << 7;
		}
	}



	/// <summary>
	/// Plain data with no ROM access. The arrays start as null and must be assigned before
	/// DisplayInfo is called.
	/// </summary>
	public class MapPaletteData
	{
		public int[] sectors;
		public int tileset;
		public int[] safePalettes;
		public int[] wackyPalettes;
		public int chosenPalette;

		public MapPaletteData()
		{

		}

		/// <summary>
		/// Prints the sectors one per line and both palette lists on single lines. A null array
		/// here throws NullReferenceException.
		/// </summary>
		public void DisplayInfo()
		{
			System.Console.WriteLine("Sectors: ");
			for (int i = 0; i < sectors.Length; i++)
			{
                System.Console.WriteLine("         "+sectors[i]);
			}
            System.Console.WriteLine("Tileset: "+tileset);

            System.Console.WriteLine("Safe Palettes: ");
			for (int i = 0; i < safePalettes.Length; i++)
			{
                System.Console.Write(safePalettes[i]);
                System.Console.Write(' ');
			}
			System.Console.Write('\n');
			
			System.Console.WriteLine("Wacky Palettes: ");
			for (int i = 0; i < wackyPalettes.Length; i++)
			{
                System.Console.Write(wackyPalettes[i]);
                System.Console.Write(' ');
			}
			System.Console.Write('\n');
            System.Console.WriteLine("Chosen Palette: " + chosenPalette);
            // Passing '\n' to WriteLine prints that character and then a line terminator, which
            // leaves a blank line after the output.
            System.Console.WriteLine('\n');
		}
	}
}
