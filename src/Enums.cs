/// <summary>
/// Enums shared across the chat program: buddy icons, buddy presence, chat message kinds, colour
/// picker targets and secret unlock states. SignIn compares a secret's icon with BuddyIconType.None
/// to decide whether a sign-in unlocked anything, so None must stay the "no icon" value.
/// </summary>
public enum BuddyIconType
{
	None,
	LogoWhite,
	LogoBlack,
	LogoBlue,
	LogoGreen,
	DaysLater,
	TheRing,
	HarryPotter,
	LordoftheRings,
	Blink182,
	RedHotChiliPeppers,
	Eminem,
	Avril,
	Dog,
	Cat,
	Monkey,
	Koala,
	Matrix,
	Nemo,
	Pirates,
	KillBill,
	Beyonce,
	Britney,
	FiftyCent,
	LinkinPark,
	Bear,
	Rabbit,
	Panda,
	Tiger,
	EminemEncore,
	BlackEyedPeas,
	Usher,
	GreenDay,
	MeanGirls,
	EternalSunshine,
	Incredibles,
	Saw,
	Frog,
	Hamster,
	Octopus,
	Pig,
	Gorillaz,
	MariahCarey,
	SystemOfADown,
	Coldplay,
	VForVendetta,
	SinCity,
	WeddingCrashers,
	Batman,
	Elephant,
	Penguin,
	Snake,
	Whale,
	RedHotChiliPeppers2,
	GnarlesBarkley,
	JustinTimberlake,
	DanielPowter,
	HighSchoolMusical,
	ThreeHundred,
	Borat,
	Cars,
	EmilySnowPatrol,
	EmilyColdplay,
	EmilyMuse,
	EmilyDeathCab,
	EmilySnowPatrol2,
	SecretEmily,
	SecretJulie,
	SecretTravis,
	SecretBrad,
	SecretRobotLovesKitty,
	SecretHJTenchi,
	SecretChilledChaos,
	SecretKappa,
	SecretIsaac,
	SecretZelda,
	SecretMinecraft,
	SecretHalflife,
	SecretFallout,
	SecretBorderlands,
	SecretDota,
	SecretBioshock,
	SecretCibele,
	SecretSunlight,
	SecretWalkingDead,
	SecretStanley,
	SecretDodgeball,
	SecretElegy,
	SecretJobSim,
	SecretMushroom11,
	SecretGrimecraft,
	SecretRadiohead,
	SecretNIN,
	SecretDFA1979,
	SecretProdigy,
	SecretDaftPunk,
	SecretInterpol,
	SecretStrokes,
	SecretModestMouse,
	SecretSnowPatrol,
	SecretArcadeFire,
	SecretSigurRos,
	SecretFNAF,
	SecretElderScrolls,
	SecretHotlineMiami,
	SecretUndertale,
	SecretCrash,
	SecretKingdomHearts,
	SecretKindaFunny,
	SecretJackSepticEye,
	SecretDoge,
	SecretKreygasm,
	SecretPokemon,
	SecretDeathCab
}

/// <summary>
/// Presence of a buddy, ordered from Offline (0) through Away (1) to Online (2).
/// </summary>
public enum BuddyStatus
{
	Offline,
	Away,
	Online
}

/// <summary>
/// Each event comes in a Player and an Other form, so even values concern the player and odd values
/// the other side.
/// </summary>
public enum ChatMessageType
{
	PlayerMessage,
	OtherMessage,
	PlayerSignOut,
	OtherSignOut,
	PlayerSignIn,
	OtherSignIn,
	PlayerAway,
	OtherAway
}

/// <summary>
/// Chooses whether the colour picker applies to the text or the background.
/// </summary>
public enum ColorPickerType
{
	TextColor,
	BackColor
}

/// <summary>
/// Ordered from nothing unlocked to every secret unlocked.
/// </summary>
public enum SecretUnlockType
{
	NotUnlocked,
	Unlocked,
	AllUnlocked
}
