/*
 * Makes a random word for a build name and writes a title string plus fixed byte sequences into an
 * open file stream at hard-coded absolute offsets. CreateBuildWord and InsertBuildTitle share no
 * state and do not call each other, so a caller can pick words with the first and pass any string
 * it builds to the second. InsertBuildTitle relies on TableReader.StringToHex to turn text into
 * bytes and writes that result without checking it. The stream must be open, writable and
 * seekable, and its position is left just past the last byte written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using EarthBoundShuffler;


namespace EarthBoundShuffler
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		/// <summary>
		/// Picks one word uniformly at random from the list below, advancing the caller's Random so
		/// successive calls keep drawing from one sequence. The array is rebuilt on every call.
		/// Several words appear more than once (for example "House", "Lamp", "Mind", "Pizza"), so
		/// those are proportionally more likely to be drawn.
		/// </summary>
		string CreateBuildWord(ref Random rnd)
		{
			string[] SlotMachineWords = new string[] {"Bugs","Fart","Zoom","Boing","Flat","Heavy","Metal","Super","Duper","Green","Yellow","Beefy","Red","Blue","Black","Brown","Purple","Pink","Spotty","Roller","Sink","Guts","Hello","Yummy","Yucky","Gross","Tasty","Sexy","Smelly","Help","Drunk","Fun","Mega","Sun","Moon","Star","Funny","Crazy","Book","Wacky","Boot","Face","Nose","Steak","Fly","Butt","Arm","Leg","Eyes","Fast","Slow","Tall","Short","Strong","Weak","Grunt","Force","Fight","Flea","Escape","House","Roof","Storm","Snow","Rain","Hail","Cloud","Happy","Fluffy","Grief","Sad","Angry","Tree","Bush","Cactus","Water","Beer","Fancy","Wall","Saturn","Pluto","Cat","Dog","Bird","Fish","Pipe","Paper","Ink","Pizza","Taco","Deep","Light","Dark","Bright","Poo","Pokey","Ness","Paula","Jeff","Dude","Guy","Lady","Girl","Lamp","Bed","Fruit","Bat","Bone","Zap","Boom","Boop","Blam","Clop","Zoiff","Mars","Elvis","Rock","Stone","Stuff","Hack","Splat","Poot","Pig","Bacon","Jet","Giygas","Gyiyg","King","Queen","Prince","Solar","Lunar","Summer","Winter","Fall","Spring","Puppy","Socks","Fuzz","Tired","Tire","Wheel","Meow","Woof","Moo","Quack","Fowl","Spawn","Belch","Barf","Puke","Vomit","Radar","Laser","Spray","Hose","Flip","Crash","Crunch","Tipsy","Home","House","Blop","Blob","Squish","Vroom","Gogo","Kick","Punch","Mind","Disk","Burger","Best","Worst","Great","Ugly","Ungood","Few","Many","Zoda","Wart","Koopa","Orb","Dino","Flight","Now","Old","Novel","Greasy","Fatty","Sticky","Never","Always","Okay","Double","Triple","Plus","Bear","Fox","Rabbit","Banana","Apple","Kiwi","Truck","Semi","Pear","Peach","Plum","Potato","Fry","Small","Big","Orange","Kitty","Kitten","Tiger","Straw","Boat","Sail","Sailor","Cake","Sand","Urchin","Ice","Jelly","Lamp","Couch","Onion","Garlic","Mint","Spear","Sphere","Vine","Ghost","Mask","Ship","Piano","Violin","Cello","Harp","Flute","Tuba","Block","Brick","Cup","Table","Food","Cereal","Trash","Cramp","Spoon","Fork","Knife","Plate","Glass","Tundra","Game","Candle","Odor","Diaper","Tooth","Cotton","Jinx","Mouth","Teeth","Hair","Shirt","Sock","Shoe","Pants","Thong","Flip","Flop","Blouse","Top","Bottom","Finger","Toe","Ring","Wig","Upset","Hurt","Pain","Grumpy","Sprout","Seed","Scale","Weight","Print","Primer","Number","Mars","Venus","Ares","Zeus","Kratos","Athena","Hera","Apollo","Titan","Hades","Hermes","Hestia","Chaos","Uranus","Atlus","Helios","Vulcan","April","May","June","July","March","August","Father","Mother","Birth","Death","Flat","Flag","Pop","Love","Soft","Wet","Baby","Dance","Dancer","Deer","Lonely","Dirty","Mind","Night","Day","Heart","Sister","Party","Cool","Cold","Freeze","Stick","Field","Build","Joy","Sorrow","Fear","End","Work","Dream","Wild","Drive","Dull","Hang","Hung","Beat","Bite","Bitten","Walk","Run","Doctor","Who","Auto","Free","Cab","New","Shiny","Critic","Dawn","Dusk","Toad","Horn","Life","Live","Cream","Castle","Tricky","Dove","Cry","Note","Sauce","Chili","Bean","Meaty","Meat","Beef","Stork","City","Jungle","Shoot","Drawer","Closet","Sugar","Sweet","Sour","Bitter","Salty","Creamy","Noon","Park","World","Ladder","Beret","Fez","Bowtie","Hello","Scream","Stab","Fresh","Stale","Warm","Mutiny","River","Dry","Desire","Toy","Box","Holly","Rocky","Rock","Manic","Monday","Sunday","Friday","Guess","Over","Kiss","Money","Cash","Dough","Donut","Sucker","Parade","Cherry","Nice","Mean","Lie","Sign","Time","Pride","Club","Train","Quake","Ballad","Coffee","Thing","Street","Bath","Shower","Toilet","Rug","Neon","Glam","Slam","Song","Pond","Jaguar","Future","Past","Fire","Orion","Joker","Trust","Crush","Lemon","Mister","Bang","Cocoa","Jerk","Trump","Bank","Data","Thief","Link","Mush","Funk","Funky","Round","Wave","Wavey","Bridge","Seven","Melody","Medley","Shake","Boom","Owl","Cape","Little","Pony","Organ","Throat","Bowl","Pearl","Vulgar","Worry","Stress","Spirit","Jaded","Jug","Pushy","Vocal","Math","Jacket","Blood","Hippy","Hipster","Bloody","Lawful","Law","Tongue","Segue","Max","Melt","Melty","Flow","Breed","Open","Close","Closed","Clothes","Gold","Silver","Copper","Bronze","Hero","Jail","Army","War","Trek","Ballet","Poem","Poet","Poetry","Peak","Loose","Color","Alter","Altar","Jump","Jumper","Bump","Bumpy","Pepper","Rush","Butter","Butler","Mug","Moss","Shy","Chilly","Lunch","Dinner","Snack","Groove","Growth","Autumn","Soul","Safe","Plan","Plane","Plain","Friend","Wife","Human","Alien","Body","Style","Guitar","Viola","Banjo","Lute","Drum","Drums","Bass","Cigar","Tail","Tailor","Lyre","Pipe","Tin","Sax","Paint","Aloe","Tan","Lotion","Stove","Oven","Powder","Cooked","Chef","Chief","Paw","Hoof","Claw","Gadget","Brain","Penny","Nickel","Dime","Rupee","Koala","Mole","Peas","Cheese","Rice","Crack","Yarn","Soda","Cola","Pizza","Effort","Pier","Dock","Rod","Bait","Troll","Robin","Hood","Tight","Flame","Post","Office"};

			// Next's upper bound is exclusive, so the index runs from 0 to Count() - 1 and never
			// goes past the end of the array.
			return SlotMachineWords[rnd.Next(0, SlotMachineWords.Count())];
		}

		/// <summary>
		/// Writes a four-byte prefix, the converted title and a two-byte ending at one fixed
		/// offset, then four fixed bytes at a second offset. Nothing checks whether the converted
		/// title fits before the data that follows it.
		/// </summary>
		void InsertBuildTitle(FileStream f, ref TableReader t, string buildNameStr)
		{
			byte[] fHex = t.StringToHex(buildNameStr);

			// Absolute position in the file; the four bytes written next always precede the title
			// text.
			f.Seek(3143671, SeekOrigin.Begin);
            f.WriteByte(0x02);
            f.WriteByte(0x0C);
            f.WriteByte(0x01);
            f.WriteByte(0x27);
            // Writes every byte StringToHex produced, starting right after the four prefix bytes.
            f.Write(fHex, 0, fHex.Count());

            // Steps back one byte so the 0x09 overwrites the last converted byte instead of
            // following it. Example: a 5-byte title fills offsets 3143675 to 3143679. Seeking back
            // puts 0x09 at 3143679 and 0x00 at 3143680. If the title converts to no bytes, the
            // 0x09 overwrites the final prefix byte (0x27) instead.
            f.Seek(-1, SeekOrigin.Current);
            f.WriteByte(0x09);
            f.WriteByte(0x00);


            // Second, unrelated fixed offset; these four bytes are written the same way whatever
            // title was given.
            f.Seek(303268, SeekOrigin.Begin);
            f.WriteByte(0xF7);
            f.WriteByte(0xF5);
            f.WriteByte(0xEF);
            f.WriteByte(0x00);
		}
	}
}
