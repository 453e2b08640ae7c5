/*
 * Renames every item with an id from 1 through 253 in a ROM opened as a FileStream, and can also
 * change its stats and transformation setting. RandomizeItemStuff reads each item through a
 * TableReader and lets RandomizeItemStats alter it when that box is checked. It then builds a name
 * from an adjective list and a noun list, chosen first by a fixed set of item ids and otherwise by
 * the item's type and its strength, special, extraPower and character flags, and writes the item
 * back. Weapons are named by SetWeapon, using a style per wielder group that is fixed or, with
 * rndWeapons checked, drawn once per run. Naming repeats until textLength reports at most 71
 * characters.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.IO;

namespace EarthBoundShuffler
{
  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window
  {
    /// <summary>
    /// Items are handled one at a time, in ascending id order. Each item is read, optionally
    /// re-statted, named, optionally stripped of its transformation, and written back before the
    /// next id is read. The word arrays below are rebuilt on every call and are only read, never
    /// changed. Every pick uses the single Random passed in, so the adjective and noun draws follow
    /// each other in the order the branches run.
    /// </summary>
    private void RandomizeItemStuff(FileStream f, ref TableReader t, ref Random rnd)
    {
      // Second word for Food and PartyFood items that are not strength 1, after either a running
      // adjective or a food adjective, and for id 226 after a luck adjective. "Meatloaf" is listed
      // twice, so it comes up at twice the rate of any single entry.
      string[] foodNouns = { "Cookie", "Muffin", "Brownie", "Donut", "Puff", "Turnover", "Potato", "Spud", "Pretzel", "Coleslaw",
                       "Burger", "Steak", "Meatloaf", "Burrito", "Taco", "Egg", "Lunch", "Dinner", "Breakfast", "Take-out",
                       "Pasta", "Noodles", "Ramen", "Ziti" , "Soba", "Lasagna", "Pizza", "Pie", "Pot Pie", "Special", "Croissant",
                       "Quiche", "Bearclaw", "Roll", "Bread", "Toast", "Banana", "Apple", "Pear", "Orange", "Peach", "Kiwi", "Sandwich",
                       "Sub", "Panini", "Pastry", "Calzone", "Jerky", "Meat", "Beef", "Chicken", "Sausage", "Beef Stick", "Ice Cream",
                       "Salad", "Fries", "Tofu", "Croquette", "Jelly", "Cheese", "Hot Dog", "Popsicle", "Tomato", "Platter", "Cereal",
                       "Rice", "Hash Browns", "Lard", "Pancake", "Cheesesteak", "Gruel", "Porridge", "Granola", "Dumpling", "Meatloaf",
                       "Ice Pop", "Icee", "Slushie"};

      // These nouns are used only for items of the two food types whose strength byte is
      // exactly 1, always together with the magic adjectives.
      string[] sweetNouns = { "Caramel", "Candy", "Mint", "Truffle", "Strudel", "Tart", "Treat", "Cake", "Pudding", "Gelatin", "Pie",
                       "Ice Cream" };
      // Second word for every Drink item. Both the strength 1 branch and the plain branch use this
      // list; only the adjective list differs between them.
      string[] drinkNouns = { "Drink", "Soda", "Pop", "Cola", "Coffee", "Tea", "Soup", "Gumbo", "Juice", "Water", "Lemonade" };

      // Paired with foodAdjectives for every Condiment item that no id check has claimed. "Pepper"
      // appears twice, which doubles its odds.
      string[] condimentNouns = { "Parsley", "Ketchup", "Mustard", "Delisause", "Relish", "Salt", "Pepper", "Salsa", "Chili", "Hot Sauce", "Oil",
                      "Cream", "Syrup", "Vinegar", "Sauce", "Soy Sauce", "Sesame Oil", "Chutney", "Wasabi" , "Dressing", "Sugar",
                      "Cocoa", "Pepper" };

      // Both Body branches share this noun list. extraPower only decides whether the adjective
      // comes from bodyAdjectives or royalAdjectives.
      string[] bodyNouns = { "Pendant", "Charm", "Shirt", "Coat", "Hoodie", "Scarf", "Armor", "Talisman", "Amulet", "Cloak", "Cape" };

      // Used for Arm items whose extraPower is 128 or more. It matches armNouns except that "Slap
      // Bracelet" and "Wristband" replace "Bracer".
      string[] strongArmNouns = { "Bracelet", "Band", "Armlet", "Vambrace", "Watch", "Bangle", "Slap Bracelet", "Wristband" };
      // Used for Arm items with extraPower below 128, always after a royal adjective.
      string[] armNouns = { "Bracelet", "Band", "Armlet", "Vambrace", "Watch", "Bangle", "Bracer" };
      // Used for Head items with extraPower of 128 or more, unless the Paula-only test has already
      // picked ribbonNouns.
      string[] strongHeadNouns = { "Hat", "Cap", "Coin", "Dime", "Gem", "Rupee", "Dollar", "Quarter", "Belt", "Medal", "Pin", "Ring", "Orb", "Helmet" };
      // Chosen for any Head item whose only set wearer flag among Ness, Paula, Jeff and Poo is
      // Paula. That test comes before the extraPower check, so extraPower plays no part for these
      // items.
      string[] ribbonNouns = { "Ribbon", "Barette", "Tiara", "Bow", "Hairclip", "Scrunchie", "Bonnet" };
      // Fallback nouns for Head items that are not Paula-only and have extraPower below 128. They
      // are paired with royalAdjectives.
      string[] crownNouns = { "Diadem", "Crown", "Halo", "Bandana", "Laurel" };
      // Second word for every Badge-type item not already claimed by an id check.
      string[] badgeNouns = { "Badge", "Emblem", "Stamp", "Pin", "Insignia", "Button" };
      // Second word for every TeddyBear-type item not already claimed by an id check.
      string[] plushNouns = { "Plush", "Teddy Bear", "Stuffed Toy", "Sock Monkey", "Pillow Pet" };
      // These nouns are paired with the broken adjectives for every item of type BrokenItem that
      // no earlier index check has already claimed.
      string[] brokenItemNouns = {  "Machine", "Item", "Harmonica", "Gadget", "Thingy", "Doodad", "Antenna", "Laser", "Air Gun", "Cannon", "Bazooka",
                         "Iron", "Pipe", "Tube", "Spray Can", "Trumpet", "Radio", "Phone", "Microwave", "Keyboard", "Device", "Hanger",
                         "Lightbulb", "Toilet", "Oven", "Gameboy", "Guitar", "Engine", "Boombox", "Toy", "Laptop", "Gizmo", "Sprocket", "Clock",
                         "Watch", "Concept", "Headset", "Flashlight", "Dreams", "Remote", "Drone", "Alarm", "Calculator",
                         "Tool", "Gun", "Goods", "Computer", "Game", "Fragment" };

      // Only id 104 uses this list, after a gum adjective.
      string[] gumNouns = { "Gum", "Chew" };
      // Shared by ids 125 and 178, both with ticketAdjectives.
      string[] ticketNouns = { "Pass", "Ticket", "Token", "Coupon", "Permit", "Receipt", "Voucher" };
      // Only id 127 uses this list.
      string[] towelNouns = { "Towel", "Towelette", "Cloth" };
      // Shared by ids 128 and 129, both with herbAdjectives.
      string[] herbNouns = { "Herb", "Essence", "Medicine", "Spice", "Wort", "Sage" };
      // Used for id 130, after a revival adjective.
      string[] hornNouns = { "Horn", "Cornucopia", "Cup", "Chalice", "Grail", "Relic" };
      // Used for id 131 with counterPsiAdjectives.
      string[] counterPsiNouns = { "Unit", "Device", "Machine", "Special", "Gun", "Emitter" };

      // Used for id 132 with shieldKillerAdjectives.
      string[] shieldKillerNouns = { "Killer" , "Stealer", "Wiper", "Destroyer", "Eliminator", "Remover", "Eater" };
      // Shared by ids 133 and 134.
      string[] launcherNouns = { "Bazooka", "Launcher", "Shooter", "Emitter" };
      // Shared by ids 135 and 136 with hpSuckerAdjectives.
      string[] hpSuckerNouns = { "Sucker", "Eater", "Drainer", "Stealer", "Thief", "Licker", "Grapper", "Taker" };
      // Shared by five ids with three adjective lists. Ids 137 and 149 take insecticide
      // adjectives, ids 150 and 151 take rust adjectives, and id 161 takes defense adjectives.
      string[] sprayNouns = { "Spray", "Aerosol", "Sprayer", "Duster" };
      // Second word for id 138, after a slime adjective, and for id 139, after a yogurt adjective.
      string[] generatorNouns = { "Generator", "Dispenser", "Emitter", "Creator", "Producer", "Ejector", "Gun", "Sprayer" };
      // Used only for id 140. Id 143 shares rulerAdjectives but ends with the fixed word
      // "Protractor" instead.
      string[] rulerNouns = { "Ruler", "Measure", "Yardstick" };
      // Second word for id 141, where a snake noun comes first, and for id 160, where a dragon
      // adjective comes first.
      string[] bagNouns = { "Bag", "Sack", "Satchel", "Bundle", "Backpack" };
      // Shared by ids 142 and 155 with whipAdjectives.
      string[] whipNouns = { "Wrap", "Strap", "Lash", "Whip", "Chain" };
      // Shared by ids 144, 145 and 146.
      string[] rocketNouns = { "Rocket", "Missile", "Grenade", "Firework", "Torpedo" };
      // Shared by ids 147 and 148 with bombAdjectives.
      string[] bombNouns = { "Bomb", "Grenade", "Mine", "Explosive", "IED", "Plastique", "TNT", "Molotov" };
      // Used for id 152, after a stinky adjective.
      string[] clothingNouns = { "Socks", "Shoes", "Underpants", "Shirt" };
      // Used for id 153.
      string[] beetleNouns = { "Beetle", "Roach", "Stink Bug", "Bug", "Bee", "Wasp" };
      // Used for id 154.
      string[] toothbrushNouns = { "Toothbrush", "Brush", "Floss" };
      // Used for id 156.
      string[] curseNouns = { "Curse", "Spell", "Magic", "Hex", "Jinx", "Plague" };
      // Used for id 157, after a defense adjective.
      string[] showerNouns = { "Shower", "Spray", "Shield", "Cover", "Bath" };
      // Second word for ids 158, 167 and 179. Each of those ids has its own adjective list:
      // mother, school and kids.
      string[] letterNouns = { "Letter", "Memo", "Note", "Postcard" };
      // Second word for ids 113 through 117 and for id 159. Ids 114 and 159 share gutsAdjectives,
      // and each of the other ids has its own adjective list.
      string[] capsuleNouns = { "Capsule", "Pill", "Medicine", "Supplement", "Tablet", "Tab", "Pellet", "Lozenge" };
      // Used for id 162, after a pig adjective.
      string[] noseNouns = { "Nose", "Snout", "Muzzle" };
      // Used for id 163, after a sale adjective.
      string[] signNouns = { "Sign", "Post", "Notice", "Placard", "Board" };
      // Used for id 164, after a shyness adjective.
      string[] bookNouns = { "Book", "Pamphlet", "Tome", "Booklet", "Essay", "Magazine", "Folio", "Text" };
      // Used for id 165, after a picture adjective.
      string[] postcardNouns = { "Postcard", "Picture", "Image", "Engraving", "Photo" };
      // Used for id 166, after a king adjective.
      string[] fruitNouns = { "Banana", "Apple", "Pear", "Raisin", "Kiwi", "Lemon", "Lime", "Avacado", "Plantain", "Berry", "Mango" };
      // Used for id 168, after a young adjective.
      string[] chickNouns = { "Chick", "Duckling", "Tadpole", "Gosling" };
      // Used for id 169, after an adult adjective.
      string[] chickenNouns = { "Chicken", "Duck", "Frog", "Toad", "Rooster", "Goose" };
      // Used for id 172, after a keyMachine adjective.
      string[] machineNouns = { "Machine", "Device", "Doohicky", "Gadget", "Tool", "Apparatus", "Instrument", "Implement", "Widget", "Engine", "Mechanism" };
      // Used for id 173, after a temporary adjective.
      string[] goodsNouns = { "Goods", "Items", "Stuff", "Junk" };
      // Used for id 174, after a zombie adjective.
      string[] trapNouns = { "Paper", "Glue", "Trap", "Tape" };
      // Used for id 175, after a hawk adjective.
      string[] eyeNouns = { "Eye", "Mirror", "Gem", "Glass", "Artifact" };
      // Used for id 176.
      string[] bicycleNouns = { "Bicycle", "Bike", "Cycle", "Unicycle", "Vehicle" };
      // Used for id 177.
      string[] cardNouns = { "Chip", "Debit", "ATM Card", "Bank Card", "Card", "Plastic", "PCI" };
      // Shared by ids 180, 182 and 208, always after a money adjective.
      string[] moneyNouns = { "Bills", "Gold", "Diamonds", "Gems", "Emeralds", "Rubies", "Cash", "Money", "Dollars", "Euros", "Francs", "Pesos" };
      // Used for id 183, after a signed adjective.
      string[] autographNouns = { "Banana", "Toilet", "Sink", "Trash", "Sock", "Pencil", "Tissue", "Napkin", "Brick", "Comic", "Sticky Note", "Wrapper" };
      // Second word for id 184, after a pencil adjective, and for id 210, after an eraser
      // adjective.
      string[] eraserNouns = { "Eraser", "Remover", "Cleaner", "Eliminator", "Melter", "Solvent", "Eater", "Slicer", "Dissolver" };
      // Used for id 185, after a hieroglyph adjective.
      string[] copyNouns = { "Copy", "Duplicate", "Photocopy", "Pamphlet", "Photo", "Picture" };
      // Shared by ids 186 and 250.
      string[] collectibleNouns = { "Meteorite", "Gold" , "Comics", "Stamp", "Artifact", "Collectible", "Token", "Item", "Rock", "Stone", "Coral", "Fossil" };
      // Shared by ids 187 and 206.
      string[] keepsakeNouns = { "Socks", "Contacts", "Item", "Memento", "Heirloom", "Jewelry", "Antique", "Inheritance", "Keepsake", "Relic", "Trophy", "Memorial" };
      // Used for id 188.
      string[] bandageNouns = { "Hand-aid", "Band-aid", "Bandage", "Medical Strip", "Gauze" };
      // Used for id 195.
      string[] neutralizerNouns = { "Neutralizer", "Undoer", "Reseter", "Eraser", "Cleaner" };
      // Used for id 196, after a sound-stone adjective.
      string[] stoneNouns = { "Stone", "Coral", "Fossil", "Gem", "Recorder", "Rock", "Jewel" };
      // Used for id 197, after an exit adjective.
      string[] rodentNouns = { "Mouse", "Rat", "Gerbil", "Rodent", "Chinchilla", "Mole", "Cavy", "Capybara", "Squirrel", "Chipmunk", "Marmot", "Dormouse", "Beaver", "Gopher", "Hamster", "Vole", "Lemming", "Shrew" };
      // Serves two roles. It supplies the first word of the name for id 141, before a bag noun,
      // and the second word for ids 199 and 200, after a snake adjective.
      string[] snakeNouns = { "Snake" , "Viper", "Python", "Cobra", "Rattler", "Adder", "Asp", "Taipan", "Krait", "Mamba", "Bushmaster" };
      // Used for id 201, after a brain adjective.
      string[] focusStoneNouns = { "Stone", "Focus", "Rock", "Fossil", "Shell", "Coral", "Ioun", "Crystal" };
      // Used for id 203, after a movie adjective.
      string[] relaxantNouns = { "Relaxant", "Calmer", "Recreation", "Entertainment" };
      // Used for id 204, after a music adjective.
      string[] musicBoxNouns = { "Suporma", "Music Box", "Ode Machine", "Singbox", "MP3 Player" };
      // Used for id 209, after a monkey adjective.
      string[] loveNouns = { "Love", "Appreciation", "Friendship", "Joy", "Happiness", "Kiss", "Call", "Fondness" };
      // Used for id 211, after a kraut adjective.
      string[] krautNouns = { "Tendakraut", "Sauerkraut", "Sourkraut", "Cabbage", "Bigos", "Natto", "Limburger", "Lutefisk", "Doenjang", "Durian" };
      // Used for id 252, after a revival adjective.
      string[] noodleNouns = { "Lifenoodle", "Noodle", "Ramen", "Liferamen", "Lifesoup" };
      // Used for id 193, after a meteor adjective.
      string[] fragmentNouns = { "Piece", "Fragment", "Shard", "Part", "Splinter", "Extraction" };
      // Second word for id 111, after a cold adjective, and for id 112, after a poison adjective.
      string[] remedyNouns = { "Remedy", "Cure", "Panacea", "Fix", "Cleanse", "Heal", "Medicine", "Repair", "Salve", "Potion", "Elixir", "Drug", "Antidote", "Aid" };
      // Used for Food and PartyFood items whose strength is not 1 and whose special is 0 or less,
      // and for every Condiment item. Several entries repeat, such as "Tasty", "Crunchy", "Sour"
      // and "Burnt", and each extra copy raises that word's odds.
      string[] foodAdjectives = { "Instant", "Microwavable", "Warm", "Chilled", "Ham", "Beef", "Beefy", "Plain", "Bland", "Old", "Ancient", "Fresh", "Boiled", "Mammoth", "Big City", "Super Sized", "Jumbo", "Squiddy", "Large", "Small", "Fun-sized", "Luxury", "Cheap", "Piggy", "Chicken", "Rice", "Potato", "Veggie", "Trout", "Nut", "Kraken", "Protein", "Gluten-free", "Royal", "Nutty", "Spicy", "Rotten", "Moldy", "Aged", "Peculiar", "Odd", "Chocolate", "Vanilla", "Tofurky", "Hot", "Cold", "New", "Classic", "1000-year", "Mushroom", "Bean", "Sweet", "Sour", "Salty", "Mild", "Horse", "Fruit", "Exotic", "Brand-name", "Sugar", "Unfortunate", "Cheese", "Dehydrated", "Tasty", "Lemon", "Raw", "Tropical", "Gross", "Fizzy", "Crunchy", "Putrid", "Nostalgic", "Light", "Diet", "Fatty", "Burnt", "Adult", "Grilled", "Greasy", "Giant", "Smelly", "Yummy", "Tasty", "Mini", "Flakey", "Watery", "Wet", "Weak", "Best", "Thick", "Milky", "Soupy", "Drippy", "Soggy", "Mealy", "Strong", "Smooth", "Vegan", "Frozen", "Slimy", "Pungent", "Local", "Crunchy", "Deli", "Chewy", "Dry", "Moist", "Stale", "Tough", "Meaty", "Stuffed", "Bitter", "Sour", "Crispy", "Juicy", "Fruity", "Burnt", "Gritty", "Seasoned", "Baked", "Fried", "Grilled", "Ripe", "Lumpy", "Chunky", "Day-old", "Spoiled", "Powdery", "Chilled", "Reheated", "Refried", "Hawaiian", "Oriental", "Western", "Bland", "Fishy", "Cheap", "Rich", "Monster", "Puny", "Space", "Stellar", "Cosmic", "Onion", "Curry", "Chili", "Monkey", "Goopy", "Gooey", "Custard" };
      // Used for Drink items whose strength is not 1. Entries such as "Bottle of" and "Can of"
      // read as a phrase before the noun; for example, "Can of" followed by drinkNouns index 3
      // gives "Can of Cola".
      string[] drinkAdjectives = { "Instant", "Bottle of", "Can of", "Warm", "Chilled", "Beefy", "Plain", "Bland", "Old", "Ancient", "Fresh", "Mammoth", "Big City", "Super Sized", "Jumbo", "Large", "Small", "Fun-sized", "Luxury", "Cheap", "Trout", "Protein", "Gluten-free", "Royal", "Spicy", "Aged", "Peculiar", "Odd", "Chocolate", "Vanilla", "Hot", "Cold", "New", "Classic", "Sweet", "Sour", "Salty", "Mild", "Fruit", "Exotic", "Brand-name", "Sugar", "Unfortunate", "Cheese", "Dehydrated", "Tasty", "Lemon", "Raw", "Tropical", "Cherry", "Berry", "Gross", "Fizzy", "Crunchy", "Putrid", "Nostalgic", "Light", "Diet", "Fatty", "Adult", "Greasy", "Giant", "Smelly", "Yummy", "Tasty", "Tangy", "Mini", "Flakey", "Watery", "Wet", "Weak", "Best", "Thick", "Milky", "Soupy", "Drippy", "Soggy", "Mealy", "Strong", "Smooth", "Vegan", "Frozen", "Slimy", "Pungent", "Local", "Crunchy", "Deli", "Chewy", "Dry", "Moist", "Stale", "Tough", "Meaty", "Stuffed", "Bitter", "Sour", "Crispy", "Juicy", "Fruity", "Burnt", "Gritty", "Seasoned", "Lumpy", "Chunky", "Day-old", "Spoiled", "Powdery", "Chilled", "Reheated", "Hawaiian", "Oriental", "Western", "Bland", "Fishy", "Cheap", "Rich", "Monster", "Puny", "Space", "Stellar", "Cosmic", "Onion", "Curry", "Chili", "Monkey", "Goopy", "Gooey" };

      // Shared by Food, PartyFood and Drink items whose strength is exactly 1. Food and PartyFood
      // items pair it with sweetNouns, and Drink items pair it with drinkNouns.
      string[] magicFoodAdjectives = { "Magic", "Mystic", "Mystical", "Psychic", "Crystal", "Mana", "Candy", "Fruity", "Lemon", "Apple", "Lime", "Pear", "Peach", "Unplain", "Eldrich", "Fresh", "Hand-made", "Potato", "Royal", "Regal", "Kingly", "Spicy", "Aged", "Chocolate", "Vanilla", "Luxury", "Mythic", "Exotic", "Tropical", "Pineapple", "Pure", "Wizard", "Sorcerer", "Enchanting", "Divine", "Runic", "Mysterious", "Mystery", "Spooky", "Special" };

      // Used only for Body items whose extraPower is 128 or more. Words such as "Heavy", "Flimsy",
      // "Floppy" and "Clever" appear twice, so they are drawn more often.
      string[] bodyAdjectives = { "Mini-Mini", "Flea", "Mosquito", "Fly", "Bantam", "Feather", "Pumice", "Heavy", "Thud", "Runaway 5", "Rubber", "Aloha", "Souvenir", "Crystal", "Earth", "Fire", "Flame", "Goddess", "Great", "Night", "Sea", "Star", "Travel", "Real", "Fake", "Toy", "Important", "Ultimate", "Magicant", "Legendary", "Amazing", "Good", "Better", "Best", "Friend", "Reinforced", "Mystical", "Fresh", "Very Good", "Funny", "Silly", "Vigor", "Space", "Cosmic", "Clever", "Master", "Ordinary",
                        "Durable", "Pointy", "Nail", "Light", "Heavy", "Flimsy", "Holy", "Cursed", "Mystery", "Secret", "Monster", "Big", "Super", "Large", "Small", "Medium", "Floppy", "Bendy", "Red", "Yellow", "Blue", "Black", "Green", "Gold", "Silver", "Mega",
                        "Famous", "Graceful", "Radical", "Childish", "Snobbish", "Gross", "Humorous", "Fanciful", "Pathetic", "Dusty", "Freaky", "Chilly", "Stormy", "Humid", "Dizzy", "Hyper", "Jittery", "Dreary", "Horrid", "Delicate", "Flawless",
                        "Flawed", "Sullied", "Stained", "Painted", "Greasy", "Lousy", "Murky", "Majestic", "Robust", "Stylish", "Ghastly", "Plain", "Unnatural", "Defunct", "Wasted", "Broken", "Damaged", "Clever", "Nimble", "Sassy", "Dense", "Dull", "Foolish",
                        "Thrifty", "Brittle", "Flimsy", "Fleshy", "Bitter", "Peppy", "Bulky", "Swollen", "Victory", "Decrepit", "New", "Old", "Classic", "Flaming", "Scalding", "Soggy", "Damp", "Searing", "Sizzling", "Smoking", "Tropical", "Spoiled", "Hard",
                        "Soft", "Floppy", "Droopy", "Rigid", "Cursed", "Mystery", "Secret", "Monster", "Space", "Stellar", "Cosmic", "Cheap", "Puny", "Rich", "Kid's", "Adult's", "Professional" };

      // Used only for Arm items whose extraPower is 128 or more.
      string[] strongArmAdjectives = { "Cheap", "Cherub's", "Copper", "Diamond", "Goddess", "Gold", "Pixie's", "Platinum", "Silver", "Capricorn", "Aquarius", "Pisces", "Aries",
                       "Taurus", "Gemini", "Cancer", "Leo", "Virgo", "Libra", "Scorpio", "Saggitarius", "Runaway 5", "Awesome", "Real", "Fake", "Toy",
                       "Important", "Ultimate", "Magicant", "Legendary", "Amazing", "Good", "Better", "Best", "Friend", "Reinforced", "Mystical", "Fresh",
                       "Very Good", "Funny", "Silly", "Vigor", "Space", "Cosmic", "Clever", "Master", "Ordinary", "Durable", "Pointy", "Nail", "Light",
                       "Heavy", "Flimsy", "Holy", "Cursed", "Mystery", "Secret", "Monster", "Big", "Super", "Large", "Small", "Medium", "Floppy",
                       "Bendy", "Red", "Yellow", "Blue", "Black", "Green", "Gold", "Silver", "Mega", "Famous", "Graceful", "Radical", "Childish",
                       "Snobbish", "Gross", "Humorous", "Fanciful", "Pathetic", "Dusty", "Freaky", "Chilly", "Stormy", "Humid", "Dizzy", "Hyper",
                       "Jittery", "Dreary", "Horrid", "Delicate", "Flawless", "Flawed", "Sullied", "Stained", "Painted", "Greasy", "Lousy", "Murky",
                       "Majestic", "Robust", "Stylish", "Ghastly", "Plain", "Unnatural", "Defunct", "Wasted", "Broken", "Damaged", "Clever", "Nimble",
                       "Sassy", "Dense", "Dull", "Foolish", "Thrifty", "Brittle", "Flimsy", "Fleshy", "Bitter", "Peppy", "Bulky", "Swollen", "Victory",
                       "Decrepit", "New", "Old", "Classic", "Flaming", "Scalding", "Soggy", "Damp", "Searing", "Sizzling", "Smoking", "Tropical", "Spoiled",
                       "Hard", "Soft", "Floppy", "Droopy", "Rigid", "Cursed", "Mystery", "Secret", "Monster", "Space", "Stellar", "Cosmic", "Cheap", "Puny",
                       "Rich", "Kid's", "Adult's", "Professional" };

      // Used by two Head branches: Paula-only items, with ribbonNouns, and other items with
      // extraPower of 128 or more, with strongHeadNouns.
      string[] headAdjectives = { "Baseball", "Charm", "Defense", "Silence", "Stillness", "Serenity", "Slumber", "Goddess", "Hard", "Holmes", "Mr.",
                       "Mr. Saturn", "Shiny", "Souvenir", "Talisman", "Real", "Fake", "Toy", "Important", "Ultimate", "Magicant", "Legendary",
                       "Amazing", "Good", "Better", "Best", "Friend", "Reinforced", "Mystical", "Fresh", "Very Good", "Funny", "Silly", "Vigor",
                       "Space", "Cosmic", "Clever", "Master", "Ordinary", "Durable", "Pointy", "Nail", "Light", "Heavy", "Flimsy", "Holy", "Cursed",
                       "Mystery", "Secret", "Monster", "Big", "Super", "Large", "Small", "Medium", "Floppy", "Bendy", "Red", "Yellow", "Blue",
                       "Black", "Green", "Gold", "Silver", "Mega", "Famous", "Graceful", "Radical", "Childish", "Snobbish", "Gross", "Humorous",
                       "Fanciful", "Pathetic", "Dusty", "Freaky", "Chilly", "Stormy", "Humid", "Dizzy", "Hyper", "Jittery", "Dreary", "Horrid",
                       "Delicate", "Flawless", "Flawed", "Sullied", "Stained", "Painted", "Greasy", "Lousy", "Murky", "Majestic", "Robust", "Stylish",
                       "Ghastly", "Plain", "Unnatural", "Defunct", "Wasted", "Broken", "Damaged", "Clever", "Nimble", "Sassy", "Dense", "Dull",
                       "Foolish", "Thrifty", "Brittle", "Flimsy", "Fleshy", "Bitter", "Peppy", "Bulky", "Swollen", "Victory", "Decrepit", "New",
                       "Old", "Classic", "Flaming", "Scalding", "Soggy", "Damp", "Searing", "Sizzling", "Smoking", "Tropical", "Spoiled", "Hard",
                       "Soft", "Floppy", "Droopy", "Rigid", "Cursed", "Mystery", "Secret", "Monster", "Space", "Stellar", "Cosmic", "Cheap", "Puny",
                       "Rich", "Kid's", "Adult's", "Professional" };

      // Shared fallback for Body, Arm and Head items with extraPower below 128. Head items use it
      // only when they are not Paula-only. "Sovereign" and "Legendary" each appear twice.
      string[] royalAdjectives = { "Royal", "Fated", "Divine", "Heavenly", "Legendary", "Heirloom", "Kingly", "Dignified", "Illustrious", "Imperial",
                       "Magnificent", "Noble", "Stately", "August", "High", "Ruling", "Sovereign", "Superior", "Worthy", "Authorative", "Sovereign",
                       "Grandiose", "Honorable", "Lofty", "Majestic", "Regal", "Resplendent", "Splendid", "Superb", "Supreme", "Holy", "Mystery",
                       "Gold", "Silver", "Diamond", "Bedazzled", "Important", "Magicant", "Iron", "Fine", "Reigning", "Plastic", "Legendary", "Ultimate" };

      // Used for every Badge-type item.
      string[] badgeAdjectives = { "Franklin", "Tesla", "Lightning", "Storm", "Weather", "Thunder", "Electric", "Power", "Reflective", "Courage", "Shiny", "Mini" };

      // Used for every TeddyBear-type item.
      string[] plushAdjectives = { "Plush", "Soft", "Cuddly", "Comfy", "Huggable", "Super", "Weaponized", "Hugtastic", "Lumpy", "Calm", "Chic", "Designer", "Name-brand", "Deluxe",
                       "Friendly", "Best-Friend", "Bear", "Grizzly", "Unbearable", "Amazing", "Used", "Slightly Used", "Gently Used", "Well Used", "Well Loved",
                       "Raggety", "Thread-bare", "Silly", "Ordinary", "Durable", "Rough", "Heavy", "Brown", "Red", "Soft", "Super", "Super Plush" };

      // Holds 22 entries and is drawn only for id 104.
      string[] gumAdjectives = { "Bubble", "Balloon", "Chewing", "Bubbly", "Bazooka", "Off-brand", "Brand-name", "Minty", "Ham", "Pink", "Green", "Comic", "Black Jack",
                       "Rubber", "Spruce", "Paraffin", "Little Red", "Xylatol", "Fruity", "Juicy", "Breath", "Smile" };

      // Used for id 105. The second word is always the fixed "Honey" rather than a drawn noun.
      string[] honeyAdjectives = { "Fly", "Ant", "Beetle", "Bug", "Worm", "Stinky", "Rock", "Human", "Spicy" };

      // Shared by ids 125 and 178.
      string[] ticketAdjectives = { "Backstage", "Show", "Paper", "Premium", "Special", "Music", "Theater", "Exciting", "Important", "Big", "Small", "Pricey", "Expensive", "Cheap", "Gold", "Plain", "New", "Old", "Mystery" };

      // Used for id 127.
      string[] towelAdjectives = { "Wet", "Soggy", "Sopping", "Sunburn", "Sunscreen", "Desert", "Beach", "Damp", "Clean" };

      // Shared by ids 128 and 129.
      string[] herbAdjectives = { "Secret", "Refreshing", "Healthy", "Holistic", "Magic", "Crystal", "Healing", "Life", "Minty", "Fresh", "Kava", "Medicinal", "Medical", "Dried", "Potent", "Weak", "Soggy", "Chamomile", "Essential", "Aloe", "Bitter", "Sweet" };

      // Used for id 130, with hornNouns, and for id 252, with noodleNouns.
      string[] revivalAdjectives = { "Life", "Healing", "Revival", "Resurrection", "Holy", "Divine", "Mighty", "Majestic", "Healthy", "Tasty", "Special", "Great", "Amazing", "Mediocre", "Survival", "Awakening", "Spicy", "Royal", "Mystic", "Herb", "Unnatural", "Peppy", "New", "Old", "Classic", "Classy", "Tropical", "Mystery", "Secret" };

      // Used for id 131.
      string[] counterPsiAdjectives = { "Counter-PSI", "Mundanity", "Silence", "Distracting", "Countering" };

      // Used for id 132.
      string[] shieldKillerAdjectives = { "Shield", "Protection", "Defense", "Armor" };

      // Shared by ids 133 and 134.
      string[] launcherAdjectives = { "Heavy", "Super", "Weak", "Strong", "Exploding", "Explosive", "Powerful", "Hunting", "Bionic", "Deluxe", "Ultimate", "Legendary", "Amazing", "Magic", "High-tech", "Space", "Cosmic", "Cosmo", "Clever", "Master", "Ordinary", "Holy", "Cursed", "Mystery", "Repeating", "Semi-Auto", "Belt-fed", "Famous", "Graceful", "Dusty", "Flawed", "Flawless", "Hyper", "Majestic", "Stylish", "Plain", "Damaged", "Battle", "Brittle", "Bulky" };

      // Shared by ids 135 and 136.
      string[] hpSuckerAdjectives = { "HP", "Health", "Life", "Wellness", "Hit Point", "Happiness", "Vigor", "Condition", "Strength", "Durability", "Energy", "Fortitude", "Power", "Toughness", "Vitality" };

      // Shared by ids 137 and 149, both ending in a spray noun.
      string[] insecticideAdjectives = { "Exterminator", "Xterminator", "Bug", "Insect", "Infestation", "Creepy Crawler", "Wiggler", "X-Bug", "Insecticide", "Fumigation", "Pesticide",
                       "Larvacide", "DDT", "Lindane", "Malathion", "Rotenone" };

      // Used for id 138.
      string[] slimeAdjectives = { "Slime", "Goop", "Gunk", "Goo", "Plasma", "Mucus", "Mud", "Web", "Webbing", "Slurry", "Guck", "Muck", "Ooze", "Sludge", "Slop" };

      // Used for id 139.
      string[] yogurtAdjectives = { "Yogurt", "Food", "Treat", "Classy", "Dessert" };

      // Used for id 140, with rulerNouns, and for id 143, which always ends with "Protractor".
      string[] rulerAdjectives = { "Straight", "Crooked", "Bent", "Fine", "Long", "Short", "Metric", "Imperial", "Fancy", "Classy", "Misaligned", "Accurate", "Inaccurate", "Colorful", "Red", "Blue", "Green", "White", "Wood", "Plastic", "Rubber", "High-end", "Cheap", "Expensive", "Name-brand" };

      // Shared by ids 142 and 155.
      string[] whipAdjectives = { "Mummy", "Bag", "Leather", "Cloth", "Metal", "Sticky", "Red", "Yellow", "Orange", "Blue", "Green", "Purple", "Cyan", "Indigo", "Violet", "White", "Black", "Rainbow", "Tube", "Wire", "Crafted", "Poor", "Good", "Very Good", "Best", "So-So", "Amazing", "Trick", "Fun", "Adult", "Professional", "Handbag", "Silly", "Decorative", "Collector's", "Hand-made", "Sharp", "Unsafe", "Safety", "Nerf", "Foam", "Toy", "Durable", "One-use", "Disposable", "Monster", "Cursed", "Big", "Small", "Model", "Imitation", "Makeshift" };

      // Shared by ids 144 to 146.
      string[] rocketAdjectives = { "Heavy", "Explosive", "Super", "Military", "Paramilitary", "Home-made", "Strong", "Guided", "Cluster", "Model", "Toy", "Ballistic", "Fly-by-wire", "Tactical", "Weak", "Fragile", "Power", "Bionic", "Cybernetic", "Wi-Fi", "Hunting", "Friendly", "Plastic", "Metal", "Patriotic", "Deluxe", "Ultimate", "Mega", "Legendary", "Magic", "High-tech", "Special", "Space", "Cosmic", "Low-tech", "Jury-rigged", "Potent", "Ordinary", "Holy", "Cursed", "Mystery", "Repeating", "Famous", "Flawed", "Flawless", "Plain", "Damaged", "Battle", "Combat" };

      // Shared by ids 147 and 148. It differs from rocketAdjectives only in "Shrapnel",
      // "Incendiary" and "Fragmentation".
      string[] bombAdjectives = { "Heavy", "Explosive", "Super", "Military", "Paramilitary", "Home-made", "Strong", "Shrapnel", "Cluster", "Model", "Toy", "Incendiary", "Fragmentation", "Tactical", "Weak", "Fragile", "Power", "Bionic", "Cybernetic", "Wi-Fi", "Hunting", "Friendly", "Plastic", "Metal", "Patriotic", "Deluxe", "Ultimate", "Mega", "Legendary", "Magic", "High-tech", "Special", "Space", "Cosmic", "Low-tech", "Jury-rigged", "Potent", "Ordinary", "Holy", "Cursed", "Mystery", "Repeating", "Famous", "Flawed", "Flawless", "Plain", "Damaged", "Battle", "Combat" };

      // Shared by ids 150 and 151, both ending in a spray noun.
      string[] rustAdjectives = { "Rust", "Corrosion", "Corrosive", "Salt Water", "Oxidizing", "Humidity", "Water", "Patination", "Tarnishing", "Anti-metal", "Metal", "Deironizing" };

      // Used for id 152.
      string[] stinkyAdjectives = { "Dirty", "Smelly", "Stinky", "Ripe", "Gross", "Pungent", "Fetid", "Foul", "Funky", "Rancid", "Evil", "Malodorous", "Putrid", "Reeking" };

      // Used for id 153.
      string[] beetleAdjectives = { "Stag", "Flying", "Winged", "Reconstructed", "Cyborg", "Holy", "Magic", "Smelly", "Friendly" };

      // Used for id 154.
      string[] toothbrushAdjectives = { "Dental", "Orthodontic", "Shiny", "Clean", "Dirty", "Plastic", "Worn", "Distracting", "Electric", "Powered", "Combat" };

      // Used for id 156.
      string[] curseAdjectives = { "Pharaoh's", "King's", "Scaraba's", "Magic", "Witch's", "Evil", "Cursed", "Vile", "Ancient", "Mystic", "Magical", "Enchanted", "Royal" };

      // Used for id 157, with showerNouns, and for id 161, with sprayNouns.
      string[] defenseAdjectives = { "Defense", "Shield", "Protection", "Wall", "Strength", "Toughness" };

      // Used for id 158.
      string[] motherAdjectives = { "Mom's", "Mother's", "Parent's", "Maternal" };

      // Shared by ids 114 and 159, both ending in a capsule noun.
      string[] gutsAdjectives = { "Guts", "Critical", "Tenacity", "Courage", "Fight" };

      // Used for id 160.
      string[] dragonAdjectives = { "Dragon", "Dragonite", "Kraken", "Hydra", "Terrasque", "Drake", "Draconic", "Bahamut", "Tiamat", "Behemoth", "Leviathan", "Jabberwocky", "Wyrm" };

      // Used for id 162.
      string[] pigAdjectives = { "Piggy", "Pig", "Truffle", "Hog", "Porky", "Porcine" };

      // Used for id 163.
      string[] saleAdjectives = { "For Sale", "Sale", "Yard Sale", "Mobile Store" };

      // Used for id 164.
      string[] shynessAdjectives = { "Shyness", "Psychology", "Extroversion", "Talkative", "Self-Help" };

      // Used for id 165.
      string[] pictureAdjectives = { "Picture", "Photo", "Scenic", "Picturesque", "Bland", "Unimpressive", "Shiny", "Exciting", "Hand-drawn", "Friendly" };

      // Used for id 166.
      string[] kingAdjectives = { "Royal", "Regal", "Kingly", "High", "Monarch", "Noble", "Imperial", "Stately" };

      // Used for id 167.
      string[] schoolAdjectives = { "Academy", "School", "Winters", "Tony's", "Friend's", "Childhood" };

      // Used for id 168. It differs from adultAdjectives only in its opening entries.
      string[] youngAdjectives = { "Young", "Youthful", "Baby", "Adolescent", "Heavy", "Light", "Warm", "Cold", "Hard", "Soft",  "Lead", "Gold", "Bouncy", "Cyborg",
                       "Reconstructed", "Bionic", "Modified", "Fresh", "Mystical", "Funny", "Silly", "Space", "Cosmic", "Clever", "Master", "Ordinary",
                       "Durable", "Holy", "Sainted", "Cursed", "Evil", "Mystery", "Monster", "Small", "Big", "Snobbish" };

      // Used for id 169.
      string[] adultAdjectives = { "Adult", "Grown", "Old", "Heavy", "Light", "Warm", "Cold", "Hard", "Soft",  "Lead", "Gold", "Bouncy", "Cyborg", "Reconstructed", "Bionic",
                       "Modified", "Fresh", "Mystical", "Funny", "Silly", "Space", "Cosmic", "Clever", "Master", "Ordinary", "Durable", "Holy", "Sainted",
                       "Cursed", "Evil", "Mystery", "Monster", "Small", "Big", "Snobbish" };

      // Shared by ids 170 and 171. The name always ends with the fixed word "Key". "Iron" is
      // listed twice.
      string[] keyAdjectives = { "Shack", "Shed", "Cabin", "Rusty", "Bent", "Ordinary", "Traditional", "Lead", "Iron", "Red", "Blue", "Yellow", "Green", "Skull", "Cut",
                       "Chubb", "Lever", "Tumbler", "Dimple", "Skeleton", "Card", "Magnetic", "Door", "Tiny", "Lock", "Iron", "Steel", "Rusted", "Heavy",
                       "Electronic", "Large", "Small", "Medium", "Floppy", "Rigged", "Brittle", "Tarnished", "Burnished", "Painted", "Copper", "Bronze",
                       "Brass", "Silver", "Gold", "Aluminum", "Twisted", "Dull" };

      // Used for id 172.
      string[] keyMachineAdjectives = { "Bad Key", "Master Key", "Key", "Key Generator", "Lock Picking", "Lock Eating", "Lockpass", "Lost Key", "Missing Key" };

      // Used for id 173.
      string[] temporaryAdjectives = { "Temporary", "Dummy", "Nonpermanent", "Transient", "Hidden" };

      // Used for id 174.
      string[] zombieAdjectives = { "Zombie", "Ghost", "Undead", "Creep", "Haunted", "Ghoul", "Ghast", "Revenant", "Lich", "Draugr", "Specter", "Wight", "Poltergeist", "Wraith" };

      // Used for id 175.
      string[] hawkAdjectives = { "Hawk", "Eagle", "Crystal", "Glass", "Bird" };

      // Used for id 176.
      string[] bicycleAdjectives = { "Red", "Silver", "Blue", "Jolly", "Belled", "Children's", "Adult", "Sports", "BMX", "Stunt", "Mountain", "Road", "Touring", "Racing", "Track", "Lugged", "Wooden", "Plastic" };

      // Used for id 177.
      string[] cardAdjectives = { "Gold", "Platinum", "Black", "Red", "Shiny", "Clean", "Plastic", "Usable", "Fancy", "Ordinary", "Normal", "Plain", "Card-like", "Valuable" };

      // Used for id 179.
      string[] kidsAdjectives = { "Kids", "Childrens", "Students", "Preschoolers", "Young", "Kiddy" };

      // Used for id 181. The name always ends with the fixed word "Phone".
      string[] phoneAdjectives = { "Receiver", "Cellular", "Satellite", "Listening", "One-way", "Reception", "Portable", "Mobile", "Smart", "Dumb", "Clever", "Radio", "Remote" };

      // Used for id 183.
      string[] signedAdjectives = { "Signed", "Autographed", "Endorsed", "Inscribed", "Authorized", "Promotional", "Collector's" };

      // Used for id 184. "Pencil" is listed twice, so it is drawn at twice the rate of the other
      // entries.
      string[] pencilAdjectives = { "Pencil", "Pen", "Writing", "Quill", "Stylus", "Pencil" };

      // Used for id 185.
      string[] hieroglyphAdjectives = { "Hieroglyph", "Iconograph", "Writing", "Painting", "Drawing", "Symbol", "Logograph" };

      // Shared by ids 180, 182 and 208. Entries such as "Wad of" read as a phrase before the money
      // noun.
      string[] moneyAdjectives = { "Wad of", "Pile of", "Bag of", "Sack of", "Silver", "Gold", "Platinum", "Space", "Cosmic", "Valuable", "Expensive", "Pricey", "Noble", "Royal", "Famous", "Mythic", "Popular", "Exciting", "Worthy" };

      // Shared by ids 186 and 250.
      string[] collectibleAdjectives = { "Silver", "Gold", "Platinum", "Limited-Edition", "Collectible", "Space", "Cosmic", "Valuable", "Expensive", "Pricey", "Noble", "Royal", "Famous", "Mythic", "Popular", "Exciting", "Worthy", "Ultimate" };

      // Shared by ids 187 and 206.
      string[] keepsakeAdjectives = { "Historical", "Personal", "Remembered", "Silver", "Gold", "Special", "Collectable", "Heirloom", "Family", "Beloved", "Antique", "Familiar", "Worm", "Ragged" };

      // Used for id 188. "Flimsy" and "Cheap" each appear twice.
      string[] bandageAdjectives = { "Hand-made", "Sticky", "Healing", "Healthy", "Cheap", "Dull", "Flimsy", "Thrifty", "Flimsy", "New", "Knit", "Plastic", "Woolen", "Cheap" };

      // Used for id 192. The name always ends with the fixed word "Key".
      string[] towerKeyAdjectives = { "Tower", "Giant", "Dungeon", "Building", "Stone", "Scaraba", "Desert", "Forlorn", "Rusted", "Old", "Ancient", "Large", "Heavy", "Cast-Iron", "Aged", "Traditional", "Lead" };

      // Used for id 193.
      string[] meteorAdjectives = { "Meteor", "Meteorite", "Meteoroid", "Asteroid", "Space Rock", "Space", "Cosmic", "Stellar", "Comet", "Star", "Radiant", "Siderite" };

      // Used for id 195.
      string[] neutralizerAdjectives = { "Technical", "High-Tech", "Status", "Buff", "Bonus", "Magical", "Psychic", "Power", "Powered", "Advanced", "Primitive", "Jury-rigged", "Scrapped", "Created", "Rebuilt", "Repaired", "Working", "Functional", "Clean" };

      // Used for id 196.
      string[] soundStoneAdjectives = { "Sound", "Music", "Memory", "Recording", "Dream", "Space", "Cosmic", "Magic", "Mystic", "Mystical", "Magical", "Magicant", "Bequeathed", "World-saving", "World", "Your", "Sanctuary", "History" };

      // Used for id 197.
      string[] exitAdjectives = { "Exit", "Escape", "Fleeing", "Running", "Egress", "Retreat", "Withdrawal", "Exodus", "Child", "Young", "Son" };

      // Shared by ids 199 and 200.
      string[] snakeAdjectives = { "Biting", "Mighty Bitey", "Snakey", "Coil", "Happy", "Green", "Lesser", "Unhappy" };

      // Used for id 201.
      string[] brainAdjectives = { "Brain", "Psychic", "Thinking", "Helpful", "Concentration", "Thought", "Focus", "Awareness", "Intent", "Contemplation", "Meditation", "Rumination", "Enlightenment" };

      // Used for id 202. The name always ends with the fixed word "Map".
      string[] mapAdjectives = { "Town", "Local", "City", "Village", "Eagleland", "Road", "Large", "Lost", "Borrowed" };

      // Used for id 203.
      string[] movieAdjectives = { "Video", "Movie", "Picture", "Film", "Cinema" };

      // Used for id 204.
      string[] musicAdjectives = { "Musical", "Spectacular", "Ultimate", "Orange", "Non-Apple", "Melodious", "Fantastic", "Unbeatable", "Memorable", "Indispensable", "Essential", "Authoritative", "Required", "Mandatory", "Important", "Traditional", "Entertaining" };

      // Used for id 205. The name always ends with the fixed word "Key".
      string[] lockerKeyAdjectives = { "Locker", "Bent", "Damaged", "Cubby", "Safe", "Storage", "Twisted", "Lost", "Broken", "Angled", "Flawed", "Blemished", "Busted", "Dented" };

      // Used for id 209.
      string[] monkeyAdjectives = { "Monkey", "Chimp", "Ape", "Gorilla", "Baboon", "Lemur" };

      // Used for id 210.
      string[] eraserAdjectives = { "Eraser", "Art Gum", "Deinker" };

      // Used for id 211.
      string[] krautAdjectives = { "Smelly", "Stinky", "Fragrant", "Tasty", "Yucky", "Yummy", "Famous", "Tenda", "Gumi", "Gross", "Pleasant", "Unpleasant", "Old", "Fresh", "Warm", "Chilled", "Plain", "Jumbo", "Salted", "Cheap", "Luxury", "Healthy", "Protein", "Peculiar" };

      // Shared by id 226, with foodNouns, and id 117, with capsuleNouns.
      string[] luckAdjectives = { "Lucky", "Fortune", "Fortunate", "Auspicious", "Chancy", "Roulette", "Random", "Fate", "Destiny", "Chance", "Unlikely" };

      // Used for id 253. The name always ends with the fixed word "Key".
      string[] carrotKeyAdjectives = { "Carrot", "Lettuce", "Ruffage", "Rabbit", "Statue", "Hare", "Bunny" };

      // Used for id 113.
      string[] smartAdjectives = { "Smart", "IQ", "Brain", "Smarts", "Bookish", "Learning", "Clever", "Brainy" };

      // Used for id 115.
      string[] speedAdjectives = { "Speed", "Haste", "Quick", "Hyper", "Run", "Celerity" };

      // Used for id 116.
      string[] vitalityAdjectives = { "Vitality", "Health", "Toughness", "Life", "Endurance" };

      // Used for Food and PartyFood items whose special is above 0 and whose strength is not 1.
      string[] runningAdjectives = { "Skip", "Sprint", "Sprinting", "Skipping", "Run", "Running", "Marathon", "Triathalon", "Jogging", "Jog", "Speed", "Quick", "Hurry", "Quickening", "Hurried", "Fast", "Faster", "Dash", "Dashing", "Rush", "Rushing", "Rushin'", "Scurry", "Race", "Trot", "Gallop", "Gallopin'", "Canter", "Haste" };

      // Used for id 111.
      string[] coldAdjectives = { "Cold", "Flu", "Illness", "Sickness", "Cough", "Sneeze", "Disease", "Virus" };

      // Used for id 112.
      string[] poisonAdjectives = { "Poison", "Toxin", "Venom", "Bane" };

      string[] brokenAdjectives = { "Broken", "Damaged", "Fractured", "Failing", "Busted", "Cracked", "Defective", "Mangled" };

      // Each slot maps a wielder group to a style index in SetWeapon. Slot 0 is Ness and Paula on
      // a BashWeapon, slot 1 is Ness and Paula on a ShootWeapon, slot 2 is Ness without Paula,
      // slot 3 is Paula without Ness, slot 4 is Jeff with neither, and slot 5 is any other weapon.
      // Left as is, the groups get styles 0 through 5 in order.
      int[] weaponStyles = { 0, 1, 2, 3, 4, 5 };

      // IsChecked is a nullable bool. Comparing it with true treats an unset box the same as an
      // unchecked one.
      if (rndWeapons.IsChecked == true)
      {
        // The styles are drawn once, before the item loop. Every weapon in the same group
        // therefore shares one style for the whole run.
        for (int slot = 0; slot < 6; slot++)
        {
          // rnd.Next(0, 10) yields 0 to 9, which matches the ten noun lists in SetWeapon. Slots
          // are drawn independently, so two groups can land on the same style. For example, draws
          // of 9 and 9 for slots 0 and 1 give both Ness and Paula groups hammer names.
          weaponStyles[slot] = rnd.Next(0, 10);
        }
      }

      // The loop covers ids 1 through 253. Id 0 and ids from 254 up are never read or written
      // here.
      for (int itemId = 1; itemId < 254; ++itemId)
      {
        // A fresh Item each pass keeps the fields of one item from carrying over into the next.
        Item item = new Item();
        item.id = itemId;
        // Reading must come first, because the naming branches below choose their lists from the
        // type, strength, special, extraPower and character flags loaded here.
        item.PullFromROM(f,ref t);
        // Stats are randomized before naming. Any change RandomizeItemStats makes to strength,
        // special, extraPower or the character flags therefore changes which name list the item
        // gets.
        if (rndItemStats.IsChecked == true) RandomizeItemStats(ref item, ref rnd);

        // The body always runs at least once and is repeated, with fresh draws, while the name is
        // longer than 71 characters. An item that matches no branch keeps the name read from the
        // ROM, and only that name's length decides whether the loop ends.
        do
        {
          // These ids are tested first. Because the loop ascends, item 226 has already been
          // renamed and written by the time ids 227 to 231 are reached, so reading it from the ROM
          // again gives them the name stored by that earlier write.
          if (item.id >= 227 && item.id <= 231)
          {
            Item sourceItem = new Item();
            sourceItem.id = 226;
            sourceItem.PullFromROM(f,ref t);
            item.name = sourceItem.name;
          }
          else if (item.id == 104)
          {
            // Within each expression, the adjective index is drawn before the noun index, so each
            // two-word name uses two draws in that order. With 22 adjectives and 2 nouns, draws of
            // 0 and 1 give "Bubble Chew".
            item.name = gumAdjectives[rnd.Next(0, gumAdjectives.Count())] + " " + gumNouns[rnd.Next(0, gumNouns.Count())];
          }
          else if (item.id == 105)
          {
            // Only one draw is made here. An index of 4 picks "Worm", giving "Worm Honey".
            item.name = honeyAdjectives[rnd.Next(0, honeyAdjectives.Count())] + " Honey";
          }
          else if (item.id == 111)
          {
            item.name = coldAdjectives[rnd.Next(0, coldAdjectives.Count())] + " " + remedyNouns[rnd.Next(0, remedyNouns.Count())];
          }
          else if (item.id == 112)
          {
            item.name = poisonAdjectives[rnd.Next(0, poisonAdjectives.Count())] + " " + remedyNouns[rnd.Next(0, remedyNouns.Count())];
          }
          else if (item.id == 125 || item.id == 178)
          {
            // The id checks are all distinct and all come before the type checks. An id listed
            // here is renamed from its own lists whatever its type.
            item.name = ticketAdjectives[rnd.Next(0, ticketAdjectives.Count())] + " " + ticketNouns[rnd.Next(0, ticketNouns.Count())];
          }
          else if (item.id == 127)
          {
            item.name = towelAdjectives[rnd.Next(0, towelAdjectives.Count())] + " " + towelNouns[rnd.Next(0, towelNouns.Count())];
          }
          else if (item.id == 128 || item.id == 129)
          {
            item.name = herbAdjectives[rnd.Next(0, herbAdjectives.Count())] + " " + herbNouns[rnd.Next(0, herbNouns.Count())];
          }
          else if (item.id == 130)
          {
            item.name = revivalAdjectives[rnd.Next(0, revivalAdjectives.Count())] + " " + hornNouns[rnd.Next(0, hornNouns.Count())];
          }
          else if (item.id == 131)
          {
            item.name = counterPsiAdjectives[rnd.Next(0, counterPsiAdjectives.Count())] + " " + counterPsiNouns[rnd.Next(0, counterPsiNouns.Count())];
          }
          else if (item.id == 132)
          {
            item.name = shieldKillerAdjectives[rnd.Next(0, shieldKillerAdjectives.Count())] + " " + shieldKillerNouns[rnd.Next(0, shieldKillerNouns.Count())];
          }
          else if (item.id == 133 || item.id == 134)
          {
            item.name = launcherAdjectives[rnd.Next(0, launcherAdjectives.Count())] + " " + launcherNouns[rnd.Next(0, launcherNouns.Count())];
          }
          else if (item.id == 135 || item.id == 136)
          {
            item.name = hpSuckerAdjectives[rnd.Next(0, hpSuckerAdjectives.Count())] + " " + hpSuckerNouns[rnd.Next(0, hpSuckerNouns.Count())];
          }
          else if (item.id == 137 || item.id == 149)
          {
            item.name = insecticideAdjectives[rnd.Next(0, insecticideAdjectives.Count())] + " " + sprayNouns[rnd.Next(0, sprayNouns.Count())];
          }
          else if (item.id == 138)
          {
            item.name = slimeAdjectives[rnd.Next(0, slimeAdjectives.Count())] + " " + generatorNouns[rnd.Next(0, generatorNouns.Count())];
          }
          else if (item.id == 139)
          {
            item.name = yogurtAdjectives[rnd.Next(0, yogurtAdjectives.Count())] + " " + generatorNouns[rnd.Next(0, generatorNouns.Count())];
          }
          else if (item.id == 140)
          {
            item.name = rulerAdjectives[rnd.Next(0, rulerAdjectives.Count())] + " " + rulerNouns[rnd.Next(0, rulerNouns.Count())];
          }
          else if (item.id == 141)
          {
            // Both words are nouns. For example, snakeNouns index 3 and bagNouns index 2 give
            // "Cobra Satchel".
            item.name = snakeNouns[rnd.Next(0, snakeNouns.Count())] + " " + bagNouns[rnd.Next(0, bagNouns.Count())];
          }
          else if (item.id == 142 || item.id == 155)
          {
            item.name = whipAdjectives[rnd.Next(0, whipAdjectives.Count())] + " " + whipNouns[rnd.Next(0, whipNouns.Count())];
          }
          else if (item.id == 143)
          {
            // Only the adjective is drawn. The noun is always "Protractor".
            item.name = rulerAdjectives[rnd.Next(0, rulerAdjectives.Count())] + " Protractor";
          }
          else if (item.id == 144 || item.id == 145 || item.id == 146)
          {
            item.name = rocketAdjectives[rnd.Next(0, rocketAdjectives.Count())] + " " + rocketNouns[rnd.Next(0, rocketNouns.Count())];
          }
          else if (item.id == 147 || item.id == 148)
          {
            item.name = bombAdjectives[rnd.Next(0, bombAdjectives.Count())] + " " + bombNouns[rnd.Next(0, bombNouns.Count())];
          }
          else if (item.id == 150 || item.id == 151)
          {
            item.name = rustAdjectives[rnd.Next(0, rustAdjectives.Count())] + " " + sprayNouns[rnd.Next(0, sprayNouns.Count())];
          }
          else if (item.id == 152)
          {
            item.name = stinkyAdjectives[rnd.Next(0, stinkyAdjectives.Count())] + " " + clothingNouns[rnd.Next(0, clothingNouns.Count())];
          }
          else if (item.id == 153)
          {
            item.name = beetleAdjectives[rnd.Next(0, beetleAdjectives.Count())] + " " + beetleNouns[rnd.Next(0, beetleNouns.Count())];
          }
          else if (item.id == 154)
          {
            item.name = toothbrushAdjectives[rnd.Next(0, toothbrushAdjectives.Count())] + " " + toothbrushNouns[rnd.Next(0, toothbrushNouns.Count())];
          }
          else if (item.id == 156)
          {
            item.name = curseAdjectives[rnd.Next(0, curseAdjectives.Count())] + " " + curseNouns[rnd.Next(0, curseNouns.Count())];
          }
          else if (item.id == 157)
          {
            item.name = defenseAdjectives[rnd.Next(0, defenseAdjectives.Count())] + " " + showerNouns[rnd.Next(0, showerNouns.Count())];
          }
          else if (item.id == 158)
          {
            item.name = motherAdjectives[rnd.Next(0, motherAdjectives.Count())] + " " + letterNouns[rnd.Next(0, letterNouns.Count())];
          }
          else if (item.id == 159 || item.id == 114)
          {
            // Id 114 sits in this branch rather than beside ids 113 and 115 to 117. Since ids are
            // unique, where an id check sits in the chain does not change its result.
            item.name = gutsAdjectives[rnd.Next(0, gutsAdjectives.Count())] + " " + capsuleNouns[rnd.Next(0, capsuleNouns.Count())];
          }
          else if (item.id == 160)
          {
            item.name = dragonAdjectives[rnd.Next(0, dragonAdjectives.Count())] + " " + bagNouns[rnd.Next(0, bagNouns.Count())];
          }
          else if (item.id == 161)
          {
            item.name = defenseAdjectives[rnd.Next(0, defenseAdjectives.Count())] + " " + sprayNouns[rnd.Next(0, sprayNouns.Count())];
          }
          else if (item.id == 162)
          {
            item.name = pigAdjectives[rnd.Next(0, pigAdjectives.Count())] + " " + noseNouns[rnd.Next(0, noseNouns.Count())];
          }
          else if (item.id == 163)
          {
            item.name = saleAdjectives[rnd.Next(0, saleAdjectives.Count())] + " " + signNouns[rnd.Next(0, signNouns.Count())];
          }
          else if (item.id == 164)
          {
            item.name = shynessAdjectives[rnd.Next(0, shynessAdjectives.Count())] + " " + bookNouns[rnd.Next(0, bookNouns.Count())];
          }
          else if (item.id == 165)
          {
            item.name = pictureAdjectives[rnd.Next(0, pictureAdjectives.Count())] + " " + postcardNouns[rnd.Next(0, postcardNouns.Count())];
          }
          else if (item.id == 166)
          {
            item.name = kingAdjectives[rnd.Next(0, kingAdjectives.Count())] + " " + fruitNouns[rnd.Next(0, fruitNouns.Count())];
          }
          else if (item.id == 167)
          {
            item.name = schoolAdjectives[rnd.Next(0, schoolAdjectives.Count())] + " " + letterNouns[rnd.Next(0, letterNouns.Count())];
          }
          else if (item.id == 168)
          {
            item.name = youngAdjectives[rnd.Next(0, youngAdjectives.Count())] + " " + chickNouns[rnd.Next(0, chickNouns.Count())];
          }
          else if (item.id == 169)
          {
            item.name = adultAdjectives[rnd.Next(0, adultAdjectives.Count())] + " " + chickenNouns[rnd.Next(0, chickenNouns.Count())];
          }
          else if (item.id == 170 || item.id == 171)
          {
            // Ids 170 and 171 draw independently, so the two can end up with different key names.
            item.name = keyAdjectives[rnd.Next(0, keyAdjectives.Count())] + " Key";
          }
          else if (item.id == 172)
          {
            item.name = keyMachineAdjectives[rnd.Next(0, keyMachineAdjectives.Count())] + " " + machineNouns[rnd.Next(0, machineNouns.Count())];
          }
          else if (item.id == 173)
          {
            item.name = temporaryAdjectives[rnd.Next(0, temporaryAdjectives.Count())] + " " + goodsNouns[rnd.Next(0, goodsNouns.Count())];
          }
          else if (item.id == 174)
          {
            item.name = zombieAdjectives[rnd.Next(0, zombieAdjectives.Count())] + " " + trapNouns[rnd.Next(0, trapNouns.Count())];
          }
          else if (item.id == 175)
          {
            item.name = hawkAdjectives[rnd.Next(0, hawkAdjectives.Count())] + " " + eyeNouns[rnd.Next(0, eyeNouns.Count())];
          }
          else if (item.id == 176)
          {
            item.name = bicycleAdjectives[rnd.Next(0, bicycleAdjectives.Count())] + " " + bicycleNouns[rnd.Next(0, bicycleNouns.Count())];
          }
          else if (item.id == 177)
          {
            item.name = cardAdjectives[rnd.Next(0, cardAdjectives.Count())] + " " + cardNouns[rnd.Next(0, cardNouns.Count())];
          }
          else if (item.id == 179)
          {
            item.name = kidsAdjectives[rnd.Next(0, kidsAdjectives.Count())] + " " + letterNouns[rnd.Next(0, letterNouns.Count())];
          }
          else if (item.id == 180 || item.id == 182 || item.id == 208)
          {
            // For example, adjective index 0 and noun index 6 give "Wad of Cash".
            item.name = moneyAdjectives[rnd.Next(0, moneyAdjectives.Count())] + " " + moneyNouns[rnd.Next(0, moneyNouns.Count())];
          }
          else if (item.id == 181)
          {
            item.name = phoneAdjectives[rnd.Next(0, phoneAdjectives.Count())] + " Phone";
          }
          else if (item.id == 183)
          {
            item.name = signedAdjectives[rnd.Next(0, signedAdjectives.Count())] + " " + autographNouns[rnd.Next(0, autographNouns.Count())];
          }
          else if (item.id == 184)
          {
            item.name = pencilAdjectives[rnd.Next(0, pencilAdjectives.Count())] + " " + eraserNouns[rnd.Next(0, eraserNouns.Count())];
          }
          else if (item.id == 185)
          {
            item.name = hieroglyphAdjectives[rnd.Next(0, hieroglyphAdjectives.Count())] + " " + copyNouns[rnd.Next(0, copyNouns.Count())];
          }
          else if (item.id == 186 || item.id == 250)
          {
            item.name = collectibleAdjectives[rnd.Next(0, collectibleAdjectives.Count())] + " " + collectibleNouns[rnd.Next(0, collectibleNouns.Count())];
          }
          else if (item.id == 187 || item.id == 206)
          {
            item.name = keepsakeAdjectives[rnd.Next(0, keepsakeAdjectives.Count())] + " " + keepsakeNouns[rnd.Next(0, keepsakeNouns.Count())];
		      }
          else if (item.id == 188)
          {
            item.name = bandageAdjectives[rnd.Next(0, bandageAdjectives.Count())] + " " + bandageNouns[rnd.Next(0, bandageNouns.Count())];
          }
          else if (item.id == 192)
          {
            item.name = towerKeyAdjectives[rnd.Next(0, towerKeyAdjectives.Count())] + " Key";
          }
          else if (item.id == 193)
          {
            item.name = meteorAdjectives[rnd.Next(0, meteorAdjectives.Count())] + " " + fragmentNouns[rnd.Next(0, fragmentNouns.Count())];
          }
          else if (item.id == 195)
          {
            item.name = neutralizerAdjectives[rnd.Next(0, neutralizerAdjectives.Count())] + " " + neutralizerNouns[rnd.Next(0, neutralizerNouns.Count())];
          }
          else if (item.id == 196)
          {
            item.name = soundStoneAdjectives[rnd.Next(0, soundStoneAdjectives.Count())] + " " + stoneNouns[rnd.Next(0, stoneNouns.Count())];
          }
          else if (item.id == 197)
          {
            item.name = exitAdjectives[rnd.Next(0, exitAdjectives.Count())] + " " + rodentNouns[rnd.Next(0, rodentNouns.Count())];
          }
          else if (item.id == 199 || item.id == 200)
          {
            item.name = snakeAdjectives[rnd.Next(0, snakeAdjectives.Count())] + " " + snakeNouns[rnd.Next(0, snakeNouns.Count())];
          }
          else if (item.id == 201)
          {
            item.name = brainAdjectives[rnd.Next(0, brainAdjectives.Count())] + " " + focusStoneNouns[rnd.Next(0, focusStoneNouns.Count())];
          }
          else if (item.id == 202)
          {
            item.name = mapAdjectives[rnd.Next(0, mapAdjectives.Count())] + " Map";
          }
          else if (item.id == 203)
          {
            item.name = movieAdjectives[rnd.Next(0, movieAdjectives.Count())] + " " + relaxantNouns[rnd.Next(0, relaxantNouns.Count())];
          }
          else if (item.id == 204)
          {
            item.name = musicAdjectives[rnd.Next(0, musicAdjectives.Count())] + " " + musicBoxNouns[rnd.Next(0, musicBoxNouns.Count())];
          }
          else if (item.id == 205)
          {
            item.name = lockerKeyAdjectives[rnd.Next(0, lockerKeyAdjectives.Count())] + " Key";
          }
          else if (item.id == 209)
          {
            item.name = monkeyAdjectives[rnd.Next(0, monkeyAdjectives.Count())] + " " + loveNouns[rnd.Next(0, loveNouns.Count())];
          }
          else if (item.id == 210)
          {
            item.name = eraserAdjectives[rnd.Next(0, eraserAdjectives.Count())] + " " + eraserNouns[rnd.Next(0, eraserNouns.Count())];
          }
          else if (item.id == 211)
          {
            item.name = krautAdjectives[rnd.Next(0, krautAdjectives.Count())] + " " + krautNouns[rnd.Next(0, krautNouns.Count())];
          }
          else if (item.id == 226)
          {
            // Ids 227 to 231 later copy whatever name this branch produces.
            item.name = luckAdjectives[rnd.Next(0, luckAdjectives.Count())] + " " + foodNouns[rnd.Next(0, foodNouns.Count())];
          }
          else if (item.id == 252)
          {
            item.name = revivalAdjectives[rnd.Next(0, revivalAdjectives.Count())] + " " + noodleNouns[rnd.Next(0, noodleNouns.Count())];
          }
          else if (item.id == 253)
          {
            item.name = carrotKeyAdjectives[rnd.Next(0, carrotKeyAdjectives.Count())] + " Key";
          }
          else if (item.id == 113)
          {
            item.name = smartAdjectives[rnd.Next(0, smartAdjectives.Count())] + " " + capsuleNouns[rnd.Next(0, capsuleNouns.Count())];
          }
          else if (item.id == 115)
          {
            item.name = speedAdjectives[rnd.Next(0, speedAdjectives.Count())] + " " + capsuleNouns[rnd.Next(0, capsuleNouns.Count())];
          }
          else if (item.id == 116)
          {
            item.name = vitalityAdjectives[rnd.Next(0, vitalityAdjectives.Count())] + " " + capsuleNouns[rnd.Next(0, capsuleNouns.Count())];
          }
          else if (item.id == 117)
          {
            item.name = luckAdjectives[rnd.Next(0, luckAdjectives.Count())] + " " + capsuleNouns[rnd.Next(0, capsuleNouns.Count())];
          }
          else if (item.type == (byte)Item.ItemTypes.Food
              || item.type == (byte)Item.ItemTypes.PartyFood)
          {
            // Strength 1 is checked before special. An item with strength 1 and special 5 still
            // gets a magic adjective and a sweet noun.
            if (item.strength == 1)
            {
              item.name = magicFoodAdjectives[rnd.Next(0, magicFoodAdjectives.Count())] + " " + sweetNouns[rnd.Next(0, sweetNouns.Count())];
            }
            else if (item.special > 0)
            {
              item.name = runningAdjectives[rnd.Next(0, runningAdjectives.Count())] + " " + foodNouns[rnd.Next(0, foodNouns.Count())];
            }
            else
            {
              item.name = foodAdjectives[rnd.Next(0, foodAdjectives.Count())] + " " + foodNouns[rnd.Next(0, foodNouns.Count())];
            }
          }
          else if (item.type == (byte)Item.ItemTypes.Drink)
          {
            // The strength test mirrors the one for food, but drinks have no special-based branch.
            if (item.strength == 1)
            {
              item.name = magicFoodAdjectives[rnd.Next(0, magicFoodAdjectives.Count())] + " " + drinkNouns[rnd.Next(0, drinkNouns.Count())];
            }
            else
            {
              item.name = drinkAdjectives[rnd.Next(0, drinkAdjectives.Count())] + " " + drinkNouns[rnd.Next(0, drinkNouns.Count())];
            }
          }
          else if (item.type == (byte)Item.ItemTypes.Condiment)
          {
            // Condiments share the food adjectives and take their own nouns.
            item.name = foodAdjectives[rnd.Next(0, foodAdjectives.Count())] + " " + condimentNouns[rnd.Next(0, condimentNouns.Count())];
          }
          else if (item.type == (byte)Item.ItemTypes.BashWeapon || item.type == (byte)Item.ItemTypes.ShootWeapon)
          {
            // The type test separates the two Ness and Paula slots. A BashWeapon uses slot 0 and a
            // ShootWeapon uses slot 1.
            if (item.getNess() && item.getPaula() && item.type == (byte)Item.ItemTypes.BashWeapon)
            {
		          SetWeapon(ref item, weaponStyles[0], ref rnd);
            }
            else if (item.getNess() && item.getPaula() && item.type == (byte)Item.ItemTypes.ShootWeapon)
            {
	            SetWeapon(ref item, weaponStyles[1], ref rnd);
            }
            else if (item.getNess())
            {
              // Reached only when Ness is set but Paula is not, since both type cases for Ness
              // with Paula are caught above. Jeff's flag does not matter here.
              SetWeapon(ref item, weaponStyles[2], ref rnd);
            }
            else if (item.getPaula())
            {
              // Here Paula is set and Ness is not.
              SetWeapon(ref item, weaponStyles[3], ref rnd);
            }
            else if (item.getJeff())
            {
              // Reached only when neither Ness nor Paula is set.
              SetWeapon(ref item, weaponStyles[4], ref rnd);
            }
            else
            {
              // Catches weapons with none of the Ness, Paula or Jeff flags set. With the default
              // styles they are named from the sword list.
              SetWeapon(ref item, weaponStyles[5], ref rnd);
            }
          }
          else if (item.type == (byte)Item.ItemTypes.Body)
          {
            // extraPower decides between the two adjective lists. A value of 200 uses
            // bodyAdjectives, while 127 uses royalAdjectives.
            if (item.extraPower >= 128)
            {
              item.name = bodyAdjectives[rnd.Next(0, bodyAdjectives.Count())] + " " + bodyNouns[rnd.Next(0, bodyNouns.Count())];
            }
            else
            {
              item.name = royalAdjectives[rnd.Next(0, royalAdjectives.Count())] + " " + bodyNouns[rnd.Next(0, bodyNouns.Count())];
            }
          }
          else if (item.type == (byte)Item.ItemTypes.Arm)
          {
            if (item.extraPower >= 128)
            {
              item.name = strongArmAdjectives[rnd.Next(0, strongArmAdjectives.Count())] + " " + strongArmNouns[rnd.Next(0, strongArmNouns.Count())];
            }
            else
            {
              item.name = royalAdjectives[rnd.Next(0, royalAdjectives.Count())] + " " + armNouns[rnd.Next(0, armNouns.Count())];
            }
          }
          else if (item.type == (byte)Item.ItemTypes.Head)
          {
            // Paula-only means Paula is set and Ness, Jeff and Poo are all clear. A head item with
            // Paula and Poo both set fails this test and falls through to the extraPower check.
            if (item.getPaula() && !item.getNess() && !item.getJeff() && !item.getPoo())
            {
              item.name = headAdjectives[rnd.Next(0, headAdjectives.Count())] + " " + ribbonNouns[rnd.Next(0, ribbonNouns.Count())];
            }
            else if (item.extraPower >= 128)
            {
              item.name = headAdjectives[rnd.Next(0, headAdjectives.Count())] + " " + strongHeadNouns[rnd.Next(0, strongHeadNouns.Count())];
            }
            else
            {
              item.name = royalAdjectives[rnd.Next(0, royalAdjectives.Count())] + " " + crownNouns[rnd.Next(0, crownNouns.Count())];
            }
          }
          else if (item.type == (byte)Item.ItemTypes.Badge)
          {
            item.name = badgeAdjectives[rnd.Next(0, badgeAdjectives.Count())] + " " + badgeNouns[rnd.Next(0, badgeNouns.Count())];
          }
          else if (item.type == (byte)Item.ItemTypes.TeddyBear)
          {
            item.name = plushAdjectives[rnd.Next(0, plushAdjectives.Count())] + " " + plushNouns[rnd.Next(0, plushNouns.Count())];
          }
          else if (item.type == (byte)Item.ItemTypes.BrokenItem)
          {
            // BrokenItem is the last type checked. Any other type that no id check claimed leaves
            // the ROM name unchanged.
            item.name = brokenAdjectives[rnd.Next(0, brokenAdjectives.Count())] + " " + brokenItemNouns[rnd.Next(0, brokenItemNouns.Count())];
          }
        } while (textLength(item.name) > 71);

      // This runs after naming and before the write, so the change to the transformation setting
      // is part of what WriteToROM stores.
      if (rndTransform.IsChecked == true)
      {
        item.setTransformation(false);
      }

        // Each id from 1 to 253 is written once per call, whether or not any branch renamed it.
        item.WriteToROM(f,ref t);
      }
    }

    /// <summary>
    /// Returns the length of a name in characters, 0 for an empty name.
    /// </summary>
    private int textLength(string name)
    {
      // A null or empty name counts as 0 characters. That passes the 71-character test in
      // RandomizeItemStuff and ends its retry loop.
      return String.IsNullOrEmpty(name) ? 0 : name.Length;
    }

    /// <summary>
    /// Names a weapon with a random adjective and a noun from the list of its style: 0 yo-yos,
    /// 1 slingshots, 2 bats, 3 frying pans, 4 guns, 5 swords, 6 beams, 7 clubs, 8 wands and
    /// 9 hammers. Nothing else on the item changes.
    /// </summary>
    private void SetWeapon(ref Item item, int style, ref Random rnd)
    {
      string[] yoyoNouns = { "Yo-yo", "Yoyo", "Spinner", "Returner", "String Top" };
      string[] slingshotNouns = { "Slingshot", "Sling", "Catapult", "Flinger", "Pea Shooter" };
      string[] batNouns = { "Bat", "Slugger", "Stick", "Paddle", "Swatter" };
      string[] panNouns = { "Frying Pan", "Pan", "Skillet", "Wok", "Griddle" };
      string[] gunNouns = { "Gun", "Pistol", "Blaster", "Ray Gun", "Revolver" };
      string[] swordNouns = { "Sword", "Blade", "Saber", "Katana", "Cutlass" };
      string[] beamNouns = { "Beam", "Ray", "Laser", "Zapper", "Emitter" };
      string[] clubNouns = { "Club", "Cudgel", "Bludgeon", "Baton", "Mace" };
      string[] wandNouns = { "Wand", "Rod", "Scepter", "Staff", "Twig" };
      string[] hammerNouns = { "Hammer", "Mallet", "Gavel", "Sledge", "Maul" };
      // Each list's position equals its style number, so styleNouns[5] is swordNouns. The styles
      // that RandomizeItemStuff passes are either 0 to 5 or drawn from 0 to 9, which covers all
      // ten positions.
      string[][] styleNouns = { yoyoNouns, slingshotNouns, batNouns, panNouns, gunNouns, swordNouns, beamNouns, clubNouns, wandNouns, hammerNouns };

      string[] nouns = styleNouns[style];
      // C# evaluates left to right, so GetRandomAdjective is called on rnd before the noun index
      // is drawn. The 71-character limit is checked by the caller's loop, not here.
      item.name = GetRandomAdjective(ref rnd) + " " + nouns[rnd.Next(0, nouns.Count())];
    }
  }
}
