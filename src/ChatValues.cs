/*
 * Holds the chat's fixed strings and its saved player settings in one static class. Fixed text
 * sits in static fields: PlayerPrefs key names, status phrases, colour tags, name pools,
 * per-chapter icon lists, and profile and away texts. Accessor methods and properties read and
 * write PlayerPrefs under those keys and fall back to a default when a key has never been saved.
 * The remaining members are pure helpers: an enum-to-string switch for icons, two chapter-index
 * switches, a quadratic easing curve, conversions between Color and six-hex-digit strings, and a
 * random integer that skips one value. The only state is the static fields and PlayerPrefs itself,
 * so no call order is needed, and a value passed to a setter is seen at once by the matching
 * getter.
 */
using UnityEngine;
using System;

/// <summary>
/// Every member is static, so the class is never instantiated and its fields are shared by every
/// caller in the process.
/// </summary>
public static class ChatValues
{
	/// <summary>
	/// These strings are the PlayerPrefs keys read and written further down. They are plain mutable
	/// static fields rather than constants, so assigning one at runtime redirects every later read
	/// and write. Editing a literal leaves any previously saved value under the old key, where the
	/// getters no longer look.
	/// </summary>
	public static string PlayerNameKey = "PlayerNameKey";
	public static string PlayerScreennameKey = "PlayerScreennameKey";
	public static string PlayerIconKey = "PlayerIconKey";
	public static string BackgroundColorKey = "BackgroundColorKey";
	public static string TextColorKey = "TextColorKey";

	/// <summary>
	/// Within this class the key is used only by GetCurrentLevel and SetCurrentLevel, which treat a
	/// missing entry as 0.
	/// </summary>
	public static string CurrentLevelKey = "CurrentLevelKey";
	
	/// <summary>
	/// A fixed screen name kept as a public static field, so any caller can read it or replace it
	/// for every other caller.
	/// </summary>
	public static string OtherUsername = "emerly35";
	
	
	/// <summary>
	/// Private keys for per-chapter choices, reachable only through the Chapter properties below.
	/// Those properties store booleans as 1 or 0 and numeric choices as raw ints. The key text, not
	/// the property name, identifies the saved value.
	/// </summary>
	private static string Chapter1DislikesColdplayKey = "Chapter1DislikesColdplayKey";
	private static string Chapter1TypeOfSchoolKey = "Chapter1TypeOfSchoolKey";
	private static string Chapter1DidPromiseKey = "Chapter1DidPromiseKey";
	private static string Chapter1WentToPartyKey = "Chapter1WentToPartyKey";
	private static string Chapter2ActivityKey = "Chapter2ActivityKey";
	private static string Chapter2QuestionKey = "Chapter2QuestionKey";
	private static string Chapter3EmilyVisitKey = "Chapter3EmilyVisitKey";
	private static string Chapter3EmmaDecisionKey = "Chapter3EmmaDecisionKey";
	private static string Chapter3BoundariesKey = "Chapter3BoundariesKey";
	private static string Chapter3WeekendKey = "Chapter3WeekendKey";
	private static string Chapter3WillDrinkKey = "Chapter3WillDrinkKey";
	private static string Chapter3RejectReasonKey = "Chapter3RejectReasonKey";
	private static string Chapter4PlayerTalkEmilyKey = "Chapter4PlayerTalkEmilyKey";
	private static string Chapter4TypeOfExcuseKey = "Chapter4TypeOfExcuseKey";
	private static string Chapter4PlayerLikesEmmaKey = "Chapter4PlayerLikesEmmaKey";
	
	
	/// <summary>
	/// Plain prompt strings with no colour tags, unlike most of the text fields below.
	/// </summary>
	public static string InstructionsTyping = "press keys to type the message";
	public static string InstructionsSending = "press enter to send the message";
	
	/// <summary>
	/// These phrases start with the verb and carry no leading space or name, so code that joins a
	/// name in front must add its own separator.
	/// </summary>
	public static string AwayText = "is away";
	public static string SignOutText = "has signed out";
	public static string SignInText = "has signed in";
	
	/// <summary>
	/// Opening colour tags only, six hex digits in brackets with no closing part. This is the same
	/// tag form used throughout the profile texts below, where each coloured run is paired with
	/// [-].
	/// </summary>
	public static string PlayerBBCode = "[F20000]";
	public static string OtherBBCode = "[0000F2]";
	public static string TextBBCode = "[000000]";
	
	/// <summary>
	/// Six hex digits with no brackets or hash sign. This is the form ColorFromHex parses and
	/// HexFromColor produces.
	/// </summary>
	public static string DisabledTextColor = "696862";
	
	/// <summary>
	/// A public array of first names. Only the reference is static; the elements stay writable, so
	/// a caller that overwrites an entry changes it for every other caller.
	/// </summary>
	public static string[] PlayerNames =
	{
		"Dave",
		"Mike",
		"Calvin",
		"Trevor",
		"Ziba",
		"Jenna",
		"Alex",
		"Alix",
		"Julia",
		"Itay",
		"Kyle",
		"Eric",
		"Erin",
        "Carrie",
		"Michael",
		"Devin",
		"Josh",
		"Richie",
		"Billy",
		"Ethan",
		"Colin",
		"Chris",
		"Aidan",
		"Pub",
		"Nern",
		"Gabe",
		"Nate",
        "Patrick",
        "Leah",
        "Sara",
        "Sloane",
        "Zoey",
        "Naomi",
        "Nicole",
        "Jamie",
        "Rachel",
        "Adri",
        "Sarah",
        "Jen",
        "Kristen",
        "John",
        "Lisa",
        "Will",
        "Hilary",
        "Pam"
	};
	
	/// <summary>
	/// The screen-name pool is much longer than PlayerNames and is unrelated to it by index. An
	/// index that is valid here can be out of range for that array.
	/// </summary>
	public static string[] ScreenNames =
	{
		"rebz34",
		"2mnyquestion",
		"notsoserious",
		"neodaedalus",
		"DaphyDill12",
		"DrAGONMaX",
		"Cl0cKw0Rk",
		"ZipLok",
		"FluffyDice",
		"xBlackRosex",
		"PastaHippo73",
		"LilR3bL",
		"CapnRobot",
		"JazzKat87",
		"AwkwardMan",
		"FrogGirl",
        "ColbertFTW",
        "Sh1zNit1707",
        "Arctco",
        "KampnKid47",
        "Trellos65",
        "Brococoleez",
        "theanimal3737",
        "DGTL3005",
        "Moozick",
        "Vanill7",
        "vindiola911",
        "zhakeR",
        "oogaboogacvm",
        "Protophant",
        "dontpanicx3",
        "willoneill3",
        "PetriCoRe07",
        "HJTenchi",
        "raygank2",
        "deaco2000",
        "Kocobe",
        "blekdar",
        "hentaiphd",
        "sensemmett",
        "zweaponz",
        "KGagman12",
        "Livnpink122",
        "cybrpunknut",
        "muddy9494",
        "SengirV000",
        "AuraBoltFF",
        "Porkstrbatr",
        "jtpup0",
        "ShrugLife08",
        "BttsMCBtts",
        "FuzzyBubbls",
        "BackupGenie",
        "Freeze1453",
        "icey4479",
        "Hi7ch",
        "bsugeoprncs",
        "blackouthrt",
        "DigitalSam",
        "G5Unit91",
        "xXDR0IDXx",
        "freek13",
        "LoW",
        "FaAaK",
        "Botan",
		"Ferron",
		"MandoAlorus",
		"SuKLeT",
		"Norbez",
		"JitSlayer1",
		"freedmfghtr",
		"fruityrose",
		"Tridek2",
		"wilfre0",
		"Dankin451",
		"MWdodo",
		"Blam146",
		"mospinispin",
		"LegitPotato",
		"KaKaina",
		"Magiatrix",
		"jollytea",
		"TulseLuper",
		"Dirge89",
		"skUdle",
		"ZombieFX",
		"Ishtar",
		"jordan5554",
		"trintheottr",
		"EthralTaunt",
		"MorcCrafak",
		"SnipeX",
		"MathEquals5",
		"Xcenoxyzs",
		"l33tpotato",
		"sprsonic123",
		"SphieEevee",
		"ZodiacX",
		"ShirioHane",
		"LordofCuccos",
		"CapriSCOURGE",
		"LadyEveL",
		"RGarrettGmr",
		"MartinEden",
		"Hexaphobia",
		"tdogg72893",
		"evilguy55",
		"TrueElroy",
		"buddinmonkey",
		"monkeykingjo",
		"awesomealec",
		"grbeast",
		"ipodgregio",
		"boomerdachef",
		"tp4me1188",
		"electracat",
		"farias",
		"Botan",
		"elfb0y",
		"itsokogg",
		"nwspapertaxi",
		"ZipHiFi",
		"peachykeeny",
		"Sacae89",
		"MitchyD",
		"mcfc1st"
	};
	
	/// <summary>
	/// Each chapter icon list holds twelve entries, with a blank line splitting a group of four
	/// from a group of eight. Every member in all five lists has its own case in
	/// GetSpriteNameForBuddyIcon, so each one resolves to a non-empty string.
	/// </summary>
	public static BuddyIconType[] Chapter1PlayerBuddyIcons =
	{
		BuddyIconType.LogoWhite,
		BuddyIconType.LogoBlack,
		BuddyIconType.LogoBlue,
		BuddyIconType.LogoGreen,
		
		BuddyIconType.DaysLater,
		BuddyIconType.TheRing,
		BuddyIconType.HarryPotter,
		BuddyIconType.LordoftheRings,
		BuddyIconType.Blink182,
		BuddyIconType.RedHotChiliPeppers,
		BuddyIconType.Eminem,
		BuddyIconType.Avril
	};
	
	/// <summary>
	/// Same twelve-entry shape as the first list. No member appears in more than one of the five
	/// chapter lists.
	/// </summary>
	public static BuddyIconType[] Chapter2PlayerBuddyIcons =
	{
		BuddyIconType.Dog,
		BuddyIconType.Cat,
		BuddyIconType.Koala,
		BuddyIconType.Monkey,
		
		BuddyIconType.Matrix,
		BuddyIconType.Nemo,
		BuddyIconType.Pirates,
		BuddyIconType.KillBill,
		BuddyIconType.Beyonce,
		BuddyIconType.Britney,
		BuddyIconType.FiftyCent,
		BuddyIconType.LinkinPark
	};
	
	/// <summary>
	/// Like the other chapter lists, this is a writable array shared by every caller.
	/// </summary>
	public static BuddyIconType[] Chapter3PlayerBuddyIcons =
	{
		BuddyIconType.Panda,
		BuddyIconType.Bear,
		BuddyIconType.Rabbit,
		BuddyIconType.Tiger,
		
		BuddyIconType.Incredibles,
		BuddyIconType.EternalSunshine,
		BuddyIconType.MeanGirls,
		BuddyIconType.Saw,
		BuddyIconType.Usher,
		BuddyIconType.EminemEncore,
		BuddyIconType.BlackEyedPeas,
		BuddyIconType.GreenDay
	};
	
	/// <summary>
	/// The fourth of the five lists, with the same four-then-eight grouping.
	/// </summary>
	public static BuddyIconType[] Chapter4PlayerBuddyIcons =
	{
		BuddyIconType.Frog,
		BuddyIconType.Pig,
		BuddyIconType.Hamster,
		BuddyIconType.Octopus,
		
		BuddyIconType.WeddingCrashers,
		BuddyIconType.VForVendetta,
		BuddyIconType.Batman,
		BuddyIconType.SinCity,
		BuddyIconType.Coldplay,
		BuddyIconType.SystemOfADown,
		BuddyIconType.Gorillaz,
		BuddyIconType.MariahCarey
	};
	
	/// <summary>
	/// The last list, giving five chapter icon arrays in all, the same count as the valid indices
	/// of GetYearForChapterIndex.
	/// </summary>
	public static BuddyIconType[] Chapter5PlayerBuddyIcons =
	{
		BuddyIconType.Elephant,
		BuddyIconType.Snake,
		BuddyIconType.Whale,
		BuddyIconType.Penguin,
		
		BuddyIconType.ThreeHundred,
		BuddyIconType.Borat,
		BuddyIconType.Cars,
		BuddyIconType.HighSchoolMusical,
		BuddyIconType.RedHotChiliPeppers2,
		BuddyIconType.GnarlesBarkley,
		BuddyIconType.JustinTimberlake,
		BuddyIconType.DanielPowter
	};
	
	/// <summary>
	/// Fixed screen names for the scripted contacts. Like the other fields they are mutable statics
	/// rather than constants.
	/// </summary>
	public static string JulieUsername = "xXjules21Xx";
	public static string TravisUsername = "TravisDaMan";
	public static string BradUsername = "BradDarko23";
	public static string EmmaUsername = "emmagem64";
	public static string MikeUsername = "ExciteMike";
	
	//2002
	public static string Script1BuddyInfo =
		"[25F6F4]we live in a beautiful world. [-]\n" +
		"[FF40B9]yeah we do,[-]\n" +
		"[25F6F4]yeah we do.[-]\n" +
		"[FF40B9]~ coldplay ~[-]\n" +
		"\n" +
		"[FDFF69]why fear death, just because you know the song will end is that any reason not to listen. xXx[-]";
	
	/// <summary>
	/// Contains a {0} composite-format slot, so this text must go through string.Format or an
	/// equivalent before it is shown. Any literal brace later added to it would then need doubling
	/// to avoid a FormatException.
	/// </summary>
	public static string Script2BuddyInfo =
		"[FFEF72]my heart is bursting,\n" +
		"in your perfect eyes,\n" +
		"as [-][74C6FF]blue[-][FFEF72] as [-][74C6FF]oceans[-][FFEF72],\n" +
		"and as [-][B6FFFC]pure[-][FFEF72] as [-][B6FFFC]skies[-][FFEF72].\n" +
		"xx [-]Snow Patrol[FFEF72] xx[-]\n" +
		"\n" +
		"[FF9FF8]you make me laugh even when i don't want to smile.\n" +
		"{0}.[-]";
	
	/// <summary>
	/// Profile texts like this one mix \n line breaks with bracketed six-hex-digit colour tags, and
	/// each coloured run is paired with a [-]. When editing, keep every opening tag matched with
	/// its [-].
	/// </summary>
	public static string Script3BuddyInfo =
		"[FFEC56]our [-][FFD146]time[-][FFEC56] is running out,\n" +
		"you can't [-][FFD146]push it [-][FFEC56]underground,\n" +
		"you can't [-][FFD146]stop it [-][FFEC56]screaming out.\n" +
		"~ Muse[-]\n" +
		"\n" +
		"[56D5FF]sometimes the deepest scars,\n" +
		"are the one's no one can see.[-]\n" +
		"\n" +
		"[1A386D]I'm trying.[-]";
	
	public static string Script4BuddyInfo =
		"[56D5FF]you may tire of me,\n" +
		"as our december [-][1C90F5]sun is setting,[-]\n" +
		"[56D5FF]because I'm not who I used to be.[-]\n" +
		"[1C90F5]Death Cab[-]\n" +
		"\n" +
		"[FFF571]love is watching someone die,\n" +
		"so who's going to watch you die?[-]\n" +
		"\n" +
		"[311140]I don't want your help.[-]";
	
	public static string Script5BuddyInfo =
		"[1C90F5]It's hard to [-][56D5FF]argue when,[-]\n" +
		"[1C90F5]You won't [-][56D5FF]stop making sense,[-]\n" +
		"[1C90F5]But my tongue still misbehaves,\n" +
		"And it keeps digging my own grave.[-]\n" +
		"\n" +
		"[A211D6]We'll walk from this dark room,\n" +
		"For the last time.[-]\n" +
		"\n" +
		"[0A6480]The past is just that.[-]";
	
	//FOR DAY 1 CHAPTER 1
	public static string Script1JulieInfo =
		"[54FFF1]and if i ever got a [-][AF54FF]second chance,[-]\n" +
		"[54FFF1]id still ask her to [-][AF54FF]d[-][FF67E2]a[-][AF54FF]n[-][FF67E2]c[-][AF54FF]e,[-]\n" +
		"[54FFF1]because she[-] [FF67E2]kept[-] [AF54FF]me[-] [FF67E2]waiting.[-]\n" +
		"[54FFF1]xX[-] blink 182 [54FFF1]Xx[-]\n" +
		"\n" +
		"                  [F4FF38]Live Fast,[-]\n" +
		"                [50FF38]Laugh Often,[-]\n" +
		"                  [AF54FF]Love Hard.[-]";
	
	/// <summary>
	/// The [000000] opening here is the same tag as TextBBCode. Lines between the blank \n lines
	/// belong to whichever tag is open on them.
	/// </summary>
	public static string Script1TravisInfo =
		"[000000]bomb ass party this weekend\n" +
		"whole class is invited \n" +
		"mi casa - byob[-]\n" +
		"\n" +
		"[FF352B]ladies please.[-]\n" +
		"\n" +
		"[0017D4]u cant stop the waves,\n" +
		"but u can learn to surf.[-]";
		
	/// <summary>
	/// The middle lines sit between closed runs and have no tag of their own. Only the first run
	/// and the last line carry colour.
	/// </summary>
	public static string Script1BradInfo =
		"[FF2727]The dreams in which Im dying,\n" +
		"are the best I've ever had.[-]\n" +
		"\n" +
		"Eating seeds\n" +
		"as a pastime activity,\n" +
		"The toxicity\n" +
		"of our city, of our city.\n" +
		"\n" +
		"[443838]28:06:42:12[-]";
	
	/// <summary>
	/// Away lines follow the same per-script naming as the Info texts but hold no colour tags and
	/// no line breaks.
	/// </summary>
	public static string Script1JulieAway = "travs party; hit up the cell";
	public static string Script1TravisAway = "epic party tnght";
	public static string Script1BradAway = "playing guitar";
	
	
	//FOR DAY 2 CHAPTER 1
	public static string Script2TravisInfoNoEmily =
		"single ;]";
	
	/// <summary>
	/// Neither this string nor the one above carries a colour tag or a format slot.
	/// </summary>
	public static string Script2TravisInfoWithEmily =
		"my girl em ;]";
	
	//2003
	public static string Script2TravisInfo =
		"[000000]surf club\n" +
		"thurs. 7-9\n" +
		"2nd floor SAU[-]\n" +
		"\n" +
		"[C91F1F]{0}[-]\n" +
		"\n" +
		"[0017D4]life's a wave,\n" +
		"catch it.\n" +
		"love you dad[-]";
		
	/// <summary>
	/// This string and the next have \n line breaks but no colour tags.
	/// </summary>
	public static string Script2BradInfoNoEmily =
		"All I want to do, is be more like me,\n" +
		"and be less like you. - LP";
	
	public static string Script2BradInfoWithEmily =
		"10.07.02\n" +
		"em :]";
	
	/// <summary>
	/// The {0} slot sits inside its own colour tag, so text formatted into it takes that colour
	/// unless it opens tags of its own.
	/// </summary>
	public static string Script2BradInfo =
		"[000000]Mistakes and Regrets\n" +
		"Guitarist\n" +
		"\n" +
		"Come see us perform\n" +
		"The Coffee Hut\n" +
		"Tues. at 8[-]\n" +
		"\n" +
		"[711717]{0}[-]";
	
	/// <summary>
	/// Some tags here open straight after a [-] on the same line, so the colour change happens
	/// mid-line before the following \n.
	/// </summary>
	public static string Script2JulieInfo =
		"[FFED00]girls dont like boys\n" +
		"girls like cars&money\n" +
		"boys will laugh at girls\n" +
		"when theyre not funny[-]\n" +
		"\n" +
		"[28FF00]xXx[-][000000]\n" +
		"lets get drunk\n" +
		"&make ur gf jealous[-]\n" +
		"[28FF00]xXx[-]";
	
	public static string Script2EmmaInfo =
		"[02F5FF]Big black boots, \n" +
		"long brown hair,\n" +
		"She's so sweet with \n" +
		"her[-] [F278FF]get back[-] [02F5ff]stare.\n" +
		"- Jet[-]\n" +
		"\n" +
		"[00FF21]Don't live in the past,\n" +
		"or you'll miss the present.[-]";
	
	/// <summary>
	/// A single coloured run covers the whole text, closed only at the very end.
	/// </summary>
	public static string Script2MikeInfo =
		"[FFFFFF]hmm if i had to pick some lyrics to describe myself i think theyd most likely be:\n" +
		"\n" +
		"hey... ya, hey ya, hey... ya, hey ya, hey... ya, hey ya, hey... ya, hey ya. (oh oh)\n" +
		"- outkast\n" +
		"\n" +
		":p[-]";
	
	/// <summary>
	/// Another group of plain away lines with no tags.
	/// </summary>
	public static string Script2JulieAway = "you only live once";
	public static string Script2TravisAway = "hang ten dudes";
	public static string Script2BradAway = "M&R band practice";
	
	//FOR DAY 3 CHAPTER 1
	public static string Script3MikeInfo =
		"let's get ill, that's the deal.\n" +
		"at the gate we bring the bud top drill.\n" +
		"let's get retarded in ha,\n" +
		"let's get retarded in here.\n" +
		"- black eyed peas\n" +
		"\n" +
		"\n" +
		"[FDFA86]don't sweat the[-] [FF6767]small stuff.[-]\n" +
		"[FDFA86]...and it's all[-] [FF6767]small stuff.[-]";
	
	public static string Script3JulieInfo =
		"[FFF549]dont tell me who i should be,\n" +
		"dont try to tell me whats right 4 me,\n" +
		"so shut up, shut up, shut up,\n" +
		"dont wanna hear it.\n" +
		"- simple plan -[-]\n" +
		"\n" +
		"[EF5AFF]alex <3[-]\n" +
		"[5AE4FF]now and forever[-]";
	
	public static string Script3EmmaInfo =
		"[0095FF]light up, light up,\n" +
		"as if you have a [-][204FFD]choice,[-]\n" +
		"[0095FF]even if you cannot hear my [-][204FFD]voice,[-]\n" +
		"[0095FF]I'll be right beside you dear.\n" +
		"~[-][204FFD] run - snow patrol [-][0095FF]~[-]\n" +
		"\n" +
		"[FD53FF]figuring it out,\n" +
		"one day at a time.[-]";
	
	public static string Script3BradInfo =
		"[F00000]Mistakes and Regrets\n" +
		"Singer and Guitarist[-]\n" +
		"\n" +
		"DRUMMER WANTED\n" +
		"auditions - my dorm\n" +
		"weds. at 6\n" +
		"\n" +
		"[711717]I walk this empty street,\n" +
		"on the boulevard of broken dreams.[-]";
	
	public static string Script3TravisInfo =
		"[000000]surf club sign ups\n" +
		"this week only[-]\n" +
		"\n" +
		"[263B9E]you cant stop the waves,\n" +
		"but you can learn to surf.[-]\n" +
		"\n" +
		"\n" +
		"[8D8D8D]forever with me\n" +
		"love you dad[-]";
	
	
	/// <summary>
	/// Away lines for this script. As with the others, the field name pattern is the only link
	/// between a status line and its profile text.
	/// </summary>
	public static string Script3EmmaAway = "don't panic.";
	public static string Script3JulieAway = "chillin in brett's dorm";
	public static string Script3BradAway = "band meeting";
	public static string Script3TravisAway = "it's a beautiful world";
	
	
	//2004
	
	//FOR DAY 1 CHAPTER 2 
	public static string Script4BradInfo =
		"[C30000]Mistakes and Regrets\n" +
		"Singer, Guitarist, Bassist, Drummer[-]\n" +
		"\n" +
		"[000000]fuck you guys.\n" +
		"I'll just do it myself.\n" +
		"you're not this fucking band.[-]\n" +
		"\n" +
		"[711717]Dancing in the desert,\n" +
		"blowing up the sunshine.[-]";
	
	/// <summary>
	/// Multi-line texts are built by + concatenation of string literals. The compiler folds them
	/// into one constant string, so the joins cost nothing at runtime.
	/// </summary>
	public static string Script4TravisInfo =
		"[000000]tell me that you're alright,\n" +
		"yeah, everything is alright.[-]\n" +
		"\n" +
		"\n" +
		"[263B9E]eight years ago,\n" +
		"and it still feels like yesterday,\n" +
		"the pain only gets worse.[-]\n" +
		"\n" +
		"[5CA0FF]I miss you dad.[-]";
	
	public static string Script4JulieInfo =
		"[-][5AFFFF]am i [-][33C4FF]more than u bargained for yeah\n" +
		"ive been dying to tell u\n" +
		"anything [-][5AFFFF]u want[-][33C4FF] to hear\n" +
		"cause thats just who i am [-][5AFFFF]this week[-][33C4FF]\n" +
		"xX fall out [-][5AFFFF]boy[-][33C4FF] Xx[-]\n" +
		"\n" +
		"[FFF549]my one and only[-]\n" +
		"[EF5AFF]steve <3[-]";
	
	public static string Script4MikeInfo = 
		"[000000]Entrepreneurs Club\n" +
		"The Innovation Center\n" +
		"tues. 6-10[-]\n" +
		"\n" +
		"\n" +
		"[7C7C7C]And all I wanna hear, \n" +
		"is the message beep.\n" +
		"My dreams, they've got to kiss me,\n" +
		"'cause I don't get sleep, no.[-]";
	
	public static string Script4EmmaInfo =
		"[E545FF]lights will guide you home,\n" +
		"and ignite your bones,\n" +
		"I will try to fix you.\n" +
		"[-][53F1FF]- coldplay -[-]\n" +
		"\n" +
		"[FFF23C]people change,\n" +
		"memories don't.[-]\n" +
		"\n" +
		"[002390]lower your eyelids to die with the sun[-]";
	
	/// <summary>
	/// Plain away lines again, with no colour tags or format slots.
	/// </summary>
	public static string Script4BradAway = "every practice is band practice";
	public static string Script4TravisAway = "everything is just fine.";
	public static string Script4JulieAway = "hanging out with dave";
	public static string Script4EmmaAway = "Seaglopur.";
	
	//FOR DAY 2 CHAPTER 2
	public static string Script5BradWithEmilyInfo =
		"[C30000]Guitarist\n" +
		"Looking for a band[-]\n" +
		"\n" +
		"to those I've wronged,\n" +
		"let's play one more song.\n" +
		"\n" +
		"[711717]I just want to break you down so badly, in the worst way.\n" +
		"- Taking Back Sunday[-]";
	
	/// <summary>
	/// This text and its pair are complete strings with no {0} slot, so choosing between them is
	/// left entirely to the caller.
	/// </summary>
	public static string Script5BradNoEmilyInfo =
		"[C30000]Mistakes and Regrets\n" +
		"Singer, Guitarist, Drummer[-]\n" +
		"\n" +
		"The Manhole\n" +
		"saturday at 7\n" +
		"\n" +
		"[711717]I can't escape this hell.\n" +
		"So many times I've tried.\n" +
		"But I'm still caged inside.[-]";
	
	/// <summary>
	/// A second pair of complete variant texts, again without any format slot.
	/// </summary>
	public static string Script5TravisWithEmilyInfo =
		"[6DD5FF]We'll carry on, We'll carry on,\n" +
		"And though you're dead and gone,\n" +
		"Your memory will carry on.[-]\n" +
		"\n" +
		"[40A8FF]Under your skin feels like home,\n" +
		"Electric shocks on aching bones.[-]\n" +
		"\n" +
		"\n" +
		"[3A61D0]Rest In Peace Dad[-]";
	
	public static string Script5TravisNoEmilyInfo =
		"[6DD5FF]When I was a young boy,\n" +
		"My father took me into the city\n" +
		"To see a marching band.[-]\n" +
		"\n" +
		"\n" +
		"[40A8FF]just can't do it anymore,\n" +
		"I need to get away.[-]\n" +
		"\n" +
		"[3A61D0]RIP Dad[-]";
	
	/// <summary>
	/// The escaped \" sequences put literal quotation marks into the text.
	/// </summary>
	public static string Script5MikeInfo =
		"[000000]Innovator & Entrepreneur\n" +
		"\n" +
		"\n" +
		"President of Synergy Applications\n" +
		"\"Make your business work for you.\"\n" +
		"\n" +
		"\n" +
		"It's not about ideas.\n" +
		"It's about making ideas happen.[-]";
	
	public static string Script5EmmaInfo =
		"[FCFF27]this ship is taking me far away,\n" +
		"far away from the memories,\n" +
		"of people who care if I live or die.\n" +
		"- muse[-]\n" +
		"\n" +
		"[27EDFF]life is [-][4DFF7A]too short[-] [27EDFF]to wait.[-]\n" +
		"\n" +
		"[A327FF]This is the time of your life,\n" +
		"but you just can't tell.[-]";
	
	public static string Script5JulieInfo =
		"[000000]im stuck in a coma,\n" +
		"stuck in a never ending sleep,\n" +
		"some day i will wake up,\n" +
		"and realize i made up everything.\n" +
		"- Senses Fail\n" +
		"\n" +
		"i just really need,\n" +
		"to take some time,\n" +
		"and find myself.[-]";
	
	/// <summary>
	/// The last group of away lines. It has five entries, one more than the previous group.
	/// </summary>
	public static string Script5JulieAway = "i am not my mistakes.";
	public static string Script5EmmaAway = "you look good on the dancefloor.";
	public static string Script5MikeAway = "interview practice";
	public static string Script5TravisAway = "California rest in peace.";
	public static string Script5BradAway = "rosetta stoned";
	
	/// <summary>
	/// Returns the saved name, or a fixed default name when PlayerNameKey has never been set.
	/// Nothing in this class writes that key, so any saving happens outside it.
	/// </summary>
	public static string GetPlayerName()
	{
		return PlayerPrefs.GetString(PlayerNameKey, "Dave");
	}
	
	/// <summary>
	/// Same pattern as GetPlayerName, falling back to a fixed default screen name when
	/// PlayerScreennameKey is absent.
	/// </summary>
	public static string GetPlayerUsername()
	{
		return PlayerPrefs.GetString(PlayerScreennameKey, "undecided1492");
	}

	/// <summary>
	/// Casts the stored int straight back to the enum. A missing key yields whichever member has
	/// value 0. A stored number that matches no member still comes back as an enum value without
	/// error, and GetSpriteNameForBuddyIcon then maps it to string.Empty.
	/// </summary>
	public static BuddyIconType GetPlayerBuddyIcon()
	{
		return (BuddyIconType) PlayerPrefs.GetInt(PlayerIconKey, 0);
	}
	
	/// <summary>
	/// Stores the enum's underlying int, so renumbering or reordering BuddyIconType members changes
	/// what an already saved icon reads back as.
	/// </summary>
	public static void SetPlayerBuddyIcon(BuddyIconType icon)
	{
		PlayerPrefs.SetInt(PlayerIconKey, (int) icon);
	}
	
	/// <summary>
	/// Stored as a six-hex-digit string, defaulting to FFFFFF (every channel at 255). The setter
	/// stores any string unchecked, and ColorFromHex throws if given one shorter than six
	/// characters or with non-hex digits.
	/// </summary>
	public static string PlayerBackgroundColor
	{
		get
		{
			return PlayerPrefs.GetString(BackgroundColorKey, "FFFFFF");
		}
		
		set
		{
			PlayerPrefs.SetString(BackgroundColorKey, value);
		}
	}
	
	/// <summary>
	/// Same storage rule as PlayerBackgroundColor, but the default 000000 puts every channel at 0.
	/// </summary>
	public static string PlayerTextColor
	{
		get
		{
			return PlayerPrefs.GetString(TextColorKey, "000000");
		}

		set
		{
			PlayerPrefs.SetString(TextColorKey, value);
		}
	}
	
	/// <summary>
	/// Defaults to 0 when never saved. Any int, negative ones included, round-trips unchanged
	/// through SetCurrentLevel.
	/// </summary>
	public static int GetCurrentLevel()
	{
		return PlayerPrefs.GetInt(CurrentLevelKey, 0);
	}
	
	public static void SetCurrentLevel(int level)
	{
		PlayerPrefs.SetInt(CurrentLevelKey, level);
	}
	
	/// <summary>
	/// Booleans are kept as ints: the setter writes 1 or 0 and the getter tests == 1. A missing key
	/// therefore reads false, and any other stored number, say 2, also reads false. Every bool
	/// property below follows this rule.
	/// </summary>
	public static bool Chapter1DislikesColdplay
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter1DislikesColdplayKey, 0) == 1;
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter1DislikesColdplayKey, value ? 1 : 0);
		}
	}
	
	/// <summary>
	/// Numeric choices are stored raw with 0 as the default, so a stored 0 cannot be told apart
	/// from a choice never made. Nothing here limits the range, and the other int properties below
	/// work the same way.
	/// </summary>
	public static int Chapter1TypeOfSchool
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter1TypeOfSchoolKey, 0);
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter1TypeOfSchoolKey, value);
		}
	}
	
	public static bool Chapter1DidPromise
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter1DidPromiseKey, 0) == 1;
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter1DidPromiseKey, value ? 1 : 0);
		}
	}
	
	public static bool Chapter1WentToParty
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter1WentToPartyKey, 0) == 1;
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter1WentToPartyKey, value ? 1 : 0);
		}
	}
	
	/// <summary>
	/// The property and its key are worded differently. Renaming the property leaves saved data
	/// intact, but changing the key literal orphans it.
	/// </summary>
	public static int Chapter2TypeOfActivity
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter2ActivityKey, 0);
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter2ActivityKey, value);
		}
	}
	
	public static int Chapter2TypeOfQuestion
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter2QuestionKey, 0);
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter2QuestionKey, value);
		}
	}
	
	/// <summary>
	/// Reads false both on a fresh save and after an explicit false, since the setter writes 0 for
	/// false.
	/// </summary>
	public static bool Chapter3EmilyVisited
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter3EmilyVisitKey, 0) == 1;
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter3EmilyVisitKey, value ? 1 : 0);
		}
	}
	
	/// <summary>
	/// Any int is accepted, so the meaning of each value has to be agreed by the code that sets and
	/// reads it.
	/// </summary>
	public static int Chapter3EmmaDecision
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter3EmmaDecisionKey, 0);
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter3EmmaDecisionKey, value);
		}
	}
	
	public static bool Chapter3EstablishedBoundaries
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter3BoundariesKey, 0) == 1;
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter3BoundariesKey, value ? 1 : 0);
		}
	}
	
	/// <summary>
	/// Like the other int choices, a missing key and a stored 0 give the same result.
	/// </summary>
	public static int Chapter3TypeOfWeekend
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter3WeekendKey, 0);
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter3WeekendKey, value);
		}
	}
	
	public static bool Chapter3WillDrinkTogether
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter3WillDrinkKey, 0) == 1;
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter3WillDrinkKey, value ? 1 : 0);
		}
	}
	
	public static int Chapter3TypeRejectReasoning
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter3RejectReasonKey, 0);
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter3RejectReasonKey, value);
		}
	}
	
	/// <summary>
	/// These setters only call PlayerPrefs.SetInt. Unity writes PlayerPrefs to disk on a normal
	/// quit or when PlayerPrefs.Save is called, and none of these setters call Save.
	/// </summary>
	public static bool Chapter4PlayerTalkedToEmily
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter4PlayerTalkEmilyKey, 0) == 1;
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter4PlayerTalkEmilyKey, value ? 1 : 0);
		}
	}
	
	public static int Chapter4TypeOfExcuse
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter4TypeOfExcuseKey, 0);
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter4TypeOfExcuseKey, value);
		}
	}
	
	public static bool Chapter4PlayerLikesEmma
	{
		get
		{
			return PlayerPrefs.GetInt(Chapter4PlayerLikesEmmaKey, 0) == 1;
		}
		
		set
		{
			PlayerPrefs.SetInt(Chapter4PlayerLikesEmmaKey, value ? 1 : 0);
		}
	}
	
	/// <summary>
	/// Maps each listed enum member to a fixed string through one switch. A member with no case,
	/// including one produced by casting an unknown int, matches nothing and returns the empty
	/// string that name starts as.
	/// </summary>
	public static string GetSpriteNameForBuddyIcon(BuddyIconType type)
	{
		// Starting from string.Empty means an unmatched member yields an empty string rather than
		// null.
		string name = string.Empty;
		
		// The order of the cases has no effect on the result, because a switch on an enum goes
		// straight to the matching label. The grouping comments below are only for reading.
		switch (type)
		{
			//emily
			case BuddyIconType.EmilyColdplay:
			{
				name = "buddyicon_coldplay";
				break;
			}
			
			case BuddyIconType.EmilySnowPatrol:
			{
				name = "buddyicon_snowpatrol";
				break;
			}
			
			case BuddyIconType.EmilyMuse:
			{
				name = "buddyicon_muse";
				break;
			}
			
			case BuddyIconType.EmilyDeathCab:
			{
				name = "buddyicon_deathcab";
				break;
			}
			
			case BuddyIconType.EmilySnowPatrol2:
			{
				name = "buddyicon_eyesopen";
				break;
			}
			
			//player
			//Day1
			case BuddyIconType.Blink182:
			{
				name = "buddyicon_blink182";
				break;
			}
			
			case BuddyIconType.RedHotChiliPeppers:
			{
				name = "buddyicon_rhcp";
				break;
			}
			
			case BuddyIconType.Eminem:
			{
				name = "buddyicon_eminem";
				break;
			}
			
			case BuddyIconType.Avril:
			{
				name = "buddyicon_avril";
				break;
			}
			
			//Day2
			case BuddyIconType.HarryPotter:
			{
				name = "buddyicon_harrypotter";
				break;
			}
			
			case BuddyIconType.LordoftheRings:
			{
				name = "buddyicon_lotr";
				break;			
			}
			
			case BuddyIconType.DaysLater:
			{
				name = "buddyicon_28dayslater";
				break;
			}
			
			case BuddyIconType.TheRing:
			{
				name = "buddyicon_thering";
				break;
			}
			
			//Extra
			case BuddyIconType.LogoWhite:
			{
				name = "buddyicon_logo1";
				break;
			}
			
			case BuddyIconType.LogoBlack:
			{
				name = "buddyicon_logo2";
				break;
			}
			
			case BuddyIconType.LogoBlue:
			{
				name = "buddyicon_logo3";
				break;
			}
			
			case BuddyIconType.LogoGreen:
			{
				name = "buddyicon_logo4";
				break;
			}
			
			//2003
			//Day1
			
			case BuddyIconType.Dog:
			{
				name = "buddyicon_dog";
				break;
			}
			
			case BuddyIconType.Cat:
			{
				name = "buddyicon_cat";
				break;
			}
			
			case BuddyIconType.Monkey:
			{
				name = "buddyicon_monkey";
				break;
			}
			
			case BuddyIconType.Koala:
			{
				name = "buddyicon_koala";
				break;
			}
			
			//Day2
			case BuddyIconType.Matrix:
			{
				name = "buddyicon_matrix";
				break;
			}
			
			case BuddyIconType.Nemo:
			{
				name = "buddyicon_nemo";
				break;
			}
			
			case BuddyIconType.Pirates:
			{
				name = "buddyicon_pirates";
				break;
			}
			
			case BuddyIconType.KillBill:
			{
				name = "buddyicon_killbill";
				break;
			}
			
			//Day3
			case BuddyIconType.Beyonce:
			{
				name = "buddyicon_beyonce";
				break;
			}
			
			case BuddyIconType.Britney:
			{
				name = "buddyicon_britney";
				break;
			}
			
			case BuddyIconType.FiftyCent:
			{
				name = "buddyicon_50cent";
				break;
			}
			
			case BuddyIconType.LinkinPark:
			{
				name = "buddyicon_linkinpark";
				break;
			}
			
			//2004
			//Day1
			case BuddyIconType.Bear:
			{
				name = "buddyicon_bear";
				break;
			}
			
			case BuddyIconType.Tiger:
			{
				name = "buddyicon_tiger";
				break;
			}
			
			case BuddyIconType.Panda:
			{
				name = "buddyicon_panda";
				break;
			}
			
			case BuddyIconType.Rabbit:
			{
				name = "buddyicon_rabbit";
				break;
			}
			
			//Day2
			case BuddyIconType.Saw:
			{
				name = "buddyicon_saw";
				break;
			}
			
			case BuddyIconType.MeanGirls:
			{
				name = "buddyicon_meangirls";
				break;
			}
			
			case BuddyIconType.EternalSunshine:
			{
				name = "buddyicon_eternalsunshine";
				break;
			}
			
			case BuddyIconType.Incredibles:
			{
				name = "buddyicon_incredibles";
				break;
			}
			
			case BuddyIconType.GreenDay:
			{
				name = "buddyicon_greenday";
				break;
			}
			
			//Day3
			case BuddyIconType.BlackEyedPeas:
			{
				name = "buddyicon_tbep";
				break;
			}
			
			case BuddyIconType.EminemEncore:
			{
				name = "buddyicon_encore";
				break;
			}
			
			case BuddyIconType.Usher:
			{
				name = "buddyicon_usher";
				break;
			}
			
			//2005
			//Day1
			
			case BuddyIconType.Frog:
			{
				name = "buddyicon_frog";
				break;
			}
			
			case BuddyIconType.Pig:
			{
				name = "buddyicon_pig";
				break;
			}
			
			case BuddyIconType.Hamster:
			{
				name = "buddyicon_hamster";
				break;
			}
			
			case BuddyIconType.Octopus:
			{
				name = "buddyicon_octupus";
				break;
			}
			
			//Day2
			
			case BuddyIconType.Gorillaz:
			{
				name = "buddyicon_gorillaz";
				break;
			}
			
			case BuddyIconType.SystemOfADown:
			{
				name = "buddyicon_soad";
				break;
			}
			
			case BuddyIconType.Coldplay:
			{
				name = "buddyicon_coldplayxy";
				break;
			}
			
			case BuddyIconType.MariahCarey:
			{
				name = "buddyicon_mariahcarey";
				break;
			}
			
			//Day3
			
			case BuddyIconType.Batman:
			{
				name = "buddyicon_batman";
				break;
			}
			
			case BuddyIconType.VForVendetta:
			{
				name = "buddyicon_vforvendetta";
				break;
			}
			
			case BuddyIconType.WeddingCrashers:
			{
				name = "buddyicon_weddingcrashers";
				break;
			}
			
			case BuddyIconType.SinCity:
			{
				name = "buddyicon_sincity";
				break;
			}
			
			//2006
			//Day1
			
			case BuddyIconType.Elephant:
			{
				name = "buddyicon_elephant";
				break;
			}
			
			case BuddyIconType.Snake:
			{
				name = "buddyicon_snake";
				break;
			}
			
			case BuddyIconType.Whale:
			{
				name = "buddyicon_whale";
				break;
			}
			
			case BuddyIconType.Penguin:
			{
				name = "buddyicon_penguin";
				break;
			}
			
			//Day2
			
			case BuddyIconType.RedHotChiliPeppers2:
			{
				name = "buddyicon_rhcp2";
				break;
			}
			
			case BuddyIconType.JustinTimberlake:
			{
				name = "buddyicon_jt";
				break;
			}
			
			case BuddyIconType.GnarlesBarkley:
			{
				name = "buddyicon_gb";
				break;
			}
			
			case BuddyIconType.DanielPowter:
			{
				name = "buddyicon_dp";
				break;
			}
			
			//Day3
			case BuddyIconType.ThreeHundred:
			{
				name = "buddyicon_300";
				break;
			}
			
			case BuddyIconType.Borat:
			{
				name = "buddyicon_borat";
				break;
			}
			
			case BuddyIconType.Cars:
			{
				name = "buddyicon_cars";
				break;
			}
			
			case BuddyIconType.HighSchoolMusical:
			{
				name = "buddyicon_highschoolmusical";
				break;
			}
			
			//Secret
			//for Emily
			case BuddyIconType.SecretEmily:
			{
				// Returns the same string as the first case in this switch, so two members resolve
				// to one name.
				name = "buddyicon_coldplay";
				break;
			}

			//Julie
			case BuddyIconType.SecretJulie:
			{
				// Each Secret member from here on maps to a name with a sec_ segment. None of them
				// appears in the five chapter icon arrays.
				name = "buddyicon_sec_julie";
				break;
			}

			//Travis
			case BuddyIconType.SecretTravis:
			{
				name = "buddyicon_sec_travis";
				break;
			}

			//Brad
			case BuddyIconType.SecretBrad:
			{
				name = "buddyicon_sec_brad";
				break;
			}

			//RobotLovesKitty
			case BuddyIconType.SecretRobotLovesKitty:
			{
				name = "buddyicon_sec_kitty";
				break;
			}

			//HJTenchi
			case BuddyIconType.SecretHJTenchi:
			{
				name = "buddyicon_sec_hjtenchi";
				break;
			}

			//ChilledChaos
			case BuddyIconType.SecretChilledChaos:
			{
				name = "buddyicon_sec_chaos";
				break;
			}

			//Kappa
			case BuddyIconType.SecretKappa:
			{
				name = "buddyicon_sec_kappa";
				break;
			}

			//Isaac
			case BuddyIconType.SecretIsaac:
			{
				name = "buddyicon_sec_isaac";
				break;
			}

			//Zelda
			case BuddyIconType.SecretZelda:
			{
				name = "buddyicon_sec_zelda";
				break;
			}

			//Minecraft
			case BuddyIconType.SecretMinecraft:
			{
				name = "buddyicon_sec_minecraft";
				break;
			}

			//Halflife
			case BuddyIconType.SecretHalflife:
			{
				name = "buddyicon_sec_halflife";
				break;
			}

			//Fallout
			case BuddyIconType.SecretFallout:
			{
				name = "buddyicon_sec_vault111";
				break;
			}

			//Borderlands
			case BuddyIconType.SecretBorderlands:
			{
				name = "buddyicon_sec_borderlands";
				break;
			}

			//Bioshock
			case BuddyIconType.SecretBioshock:
			{
				name = "buddyicon_sec_bioshock";
				break;
			}

			//Dota
			case BuddyIconType.SecretDota:
			{
				name = "buddyicon_sec_dota";
				break;
			}

			//Cibele
			case BuddyIconType.SecretCibele:
			{
				name = "buddyicon_sec_cibele";
				break;
			}

			//Sunlight
			case BuddyIconType.SecretSunlight:
			{
				name = "buddyicon_sec_sunlight";
				break;
			}

			//WalkingDead
			case BuddyIconType.SecretWalkingDead:
			{
				name = "buddyicon_sec_walkingdead";
				break;
			}

			//Stanley
			case BuddyIconType.SecretStanley:
			{
				name = "buddyicon_sec_stanley";
				break;
			}

			//Dodgeball
			case BuddyIconType.SecretDodgeball:
			{
				name = "buddyicon_sec_dodgeball";
				break;
			}

			//Elegy
			case BuddyIconType.SecretElegy:
			{
				name = "buddyicon_sec_elegy";
				break;
			}

			//JobSim
			case BuddyIconType.SecretJobSim:
			{
				name = "buddyicon_sec_jobsim";
				break;
			}

			//Mushroom11
			case BuddyIconType.SecretMushroom11:
			{
				name = "buddyicon_sec_mushroom11";
				break;
			}

			//Grimecraft
			case BuddyIconType.SecretGrimecraft:
			{
				name = "buddyicon_sec_grimecraft";
				break;
			}

			//Radiohead
			case BuddyIconType.SecretRadiohead:
			{
				name = "buddyicon_sec_radiohead";
				break;
			}

			//NIN
			case BuddyIconType.SecretNIN:
			{
				name = "buddyicon_sec_nin";
				break;
			}

			//DFA1979
			case BuddyIconType.SecretDFA1979:
			{
				name = "buddyicon_sec_dfa";
				break;
			}

			//Prodigy
			case BuddyIconType.SecretProdigy:
			{
				name = "buddyicon_sec_prodigy";
				break;
			}

			//DaftPunk
			case BuddyIconType.SecretDaftPunk:
			{
				name = "buddyicon_sec_daftpunk";
				break;
			}

			//Interpol:
			case BuddyIconType.SecretInterpol:
			{
				name = "buddyicon_sec_interpol";
				break;
			}

			//Strokes
			case BuddyIconType.SecretStrokes:
			{
				name = "buddyicon_sec_strokes";
				break;
			}

			//ModestMouse
			case BuddyIconType.SecretModestMouse:
			{
				name = "buddyicon_sec_modestmouse";
				break;
			}

			//SnowPatrol
			case BuddyIconType.SecretSnowPatrol:
			{
				name = "buddyicon_sec_snowpatrol";
				break;
			}

			//ArcadeFire
			case BuddyIconType.SecretArcadeFire:
			{
				name = "buddyicon_sec_arcadefire";
				break;
			}

			//SigurRos
			case BuddyIconType.SecretSigurRos:
			{
				name = "buddyicon_sec_sigurros";
				break;
			}

			//FNAF
			case BuddyIconType.SecretFNAF:
			{
				name = "buddyicon_sec_fnaf";
				break;
			}

			//ElderScrolls
			case BuddyIconType.SecretElderScrolls:
			{
				name = "buddyicon_sec_elderscrolls";
				break;
			}

			//HotlineMiami
			case BuddyIconType.SecretHotlineMiami:
			{
				name = "buddyicon_sec_hotlinemiami";
				break;
			}

			//Undertale
			case BuddyIconType.SecretUndertale:
			{
				name = "buddyicon_sec_undertale";
				break;
			}

			//Crash
			case BuddyIconType.SecretCrash:
			{
				name = "buddyicon_sec_crash";
				break;
			}

			//KingdomHearts
			case BuddyIconType.SecretKingdomHearts:
			{
				name = "buddyicon_sec_kingdomhearts";
				break;
			}

			//KindaFunny
			case BuddyIconType.SecretKindaFunny:
			{
				name = "buddyicon_sec_kindafunny";
				break;
			}

			//JackSepticEye
			case BuddyIconType.SecretJackSepticEye:
			{
				name = "buddyicon_sec_jacksepticeye";
				break;
			}

			//Doge
			case BuddyIconType.SecretDoge:
			{
				name = "buddyicon_sec_doge";
				break;
			}

			//Kreygasm
			case BuddyIconType.SecretKreygasm:
			{
				name = "buddyicon_sec_kreygasm";
				break;
			}

			//Pokemon
			case BuddyIconType.SecretPokemon:
			{
				name = "buddyicon_sec_pokemon";
				break;
			}

			//DeathCab
			case BuddyIconType.SecretDeathCab:
			{
				name = "buddyicon_sec_deathcab";
				break;
			}

		}
		
		// Every case reaches this line through its break. Unmatched members reach it still holding
		// the initial empty string.
		return name;
	}
	
	//GetYear for ChapterIndex
	public static string GetYearForChapterIndex(int index)
	{
		// Valid indices are 0 through 4. Any other index, including a negative one, gets a literal
		// error text rather than an exception, so a caller that needs to detect a bad index must
		// compare against that text.
		switch(index)
		{
			case 0:
			return "2002";
			
			case 1:
			return "2003";
			
			case 2:
			return "2004";
			
			case 3:
			return "2005";
			
			case 4:
			return "2006";
			
			default:
			return "ERROR";
		}
	}
	
	public static string GetInfoForChapterIndex(int index)
	{
		// Uses the same 0 through 4 range as GetYearForChapterIndex, so one index gives matching
		// entries from both methods. Each valid result is two lines joined by \n. An out-of-range
		// index returns a different fallback text from the year method's.
		switch(index)
		{
			case 0:
			return "Senior Year\nHigh School";
			
			case 1:
			return "Freshmen Year\nCollege";			
			
			case 2:
			return "Sophomore Year\nCollege";
			
			case 3:
			return "Junior Year\nCollege";
			
			case 4:
			return "Senior Year\nCollege";
			
			default:
			return "Oops";
		}
	}
	
	/// <summary>
	/// This is a symmetric quadratic curve over 0..1, slow at both ends and fastest at 0.5.
	/// Worked values: 0 gives 0, 0.25 gives 0.125, 0.5 gives 0.5, 0.75 gives 0.875
	/// and 1 gives 1. Inputs outside 0..1 are not clamped.
	/// </summary>
	public static float QuadEaseInOut(float factor)
	{
	    // Doubling maps the first half of the input, 0 to 0.5, onto 0 to 1, so the first branch
	    // can apply a plain square.
	    factor *= 2f;
	    if (factor < 1)
	    {
	       // Ease-in half. For example, 0.25 doubles to 0.5, and 0.5 * 0.5 * 0.5 gives 0.125.
	       return 0.5f * factor * factor;
	    }
	    else
	    {
	       // Shifts the second half back so it starts at 0. For example, 0.75 doubles to 1.5 and
	       // becomes 0.5 here.
	       factor--;
	       // Mirror of the first half. With f = 0.5, f * (f - 2) is -0.75; subtracting 1 gives
	       // -1.75, and -0.5 times that is 0.875. At f = 0 this gives 0.5 and at f = 1 it gives 1,
	       // so the two branches meet at the midpoint. An input of 2 doubles to 4, f becomes 3,
	       // and the result falls to -1.
	       return -0.5f * (factor *(factor - 2f)  - 1f);
	    }
	}
	
	/// <summary>
	/// Scales each channel to 0..255 and truncates rather than rounds, so 0.5 becomes 127 (7F), not
	/// 128. Alpha is dropped. X2 gives at least two uppercase digits, so a channel above 1, such as
	/// 2.0 giving 510, produces 1FE and a longer string.
	/// </summary>
	public static string HexFromColor(Color color)
	{
		return ((int)(color.r * 255)).ToString("X2") + 
			((int)(color.g * 255)).ToString("X2") + 
			((int)(color.b * 255)).ToString("X2");
	}
	
	/// <summary>
	/// Reads characters 0-1, 2-3 and 4-5 as red, green and blue and ignores anything after them, so
	/// an eight-digit string loses its last pair. A leading hash sign shifts every pair and fails
	/// to parse. Fewer than six characters throws from Substring, and a non-hex pair throws from
	/// Int32.Parse. Lowercase digits are accepted. Example: FF8000 gives r = 1, g = 128/255 ≈ 0.502
	/// and b = 0, with alpha always 1.
	/// </summary>
	public static Color ColorFromHex(string hex)
	{
		return new Color()
		{
			r = System.Int32.Parse(hex.Substring(0,2), System.Globalization.NumberStyles.HexNumber) / 255.0f,
			g = System.Int32.Parse(hex.Substring(2,2), System.Globalization.NumberStyles.HexNumber) / 255.0f,
			b = System.Int32.Parse(hex.Substring(4,2), System.Globalization.NumberStyles.HexNumber) / 255.0f,
			a = 1.0f
		};
	}
	
	/// <summary>
	/// Divides each int by 255 as a float. Values are not clamped, so 510 gives 2.0. Alpha is fixed
	/// at 1.
	/// </summary>
	public static Color ColorFromRGB(int r, int g, int b)
	{
		return new Color(r / 255.0f, g / 255.0f, b / 255.0f, 1.0f);
	}
	
	/// <summary>
	/// Draws from UnityEngine.Random.Range(int, int), whose upper bound is exclusive, so
	/// RandomInt(0, 3, 1) returns 0 or 2. The default -1 only has an effect when -1 lies inside the
	/// range.
	/// </summary>
	public static int RandomInt(int low, int high, int excluding = -1)
	{
		// Seeding number with excluding forces at least one draw. If every value in [low, high)
		// equals excluding, as in RandomInt(5, 6, 5), the loop never ends, so callers must leave
		// at least one other value in the range.
		int number = excluding;
		while (number == excluding)
			number = UnityEngine.Random.Range(low, high);
		
		return number;
	}
}
