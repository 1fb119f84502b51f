// Stands in for the scene's button objects: each object the code shows as a button (by the
// controller's field that holds it) and the message a tap on it sends to mainController, as the
// screen that shows it waits for that handler. Plug-in callbacks (billing, alerts, ads) are no
// buttons: they come only through the stand-ins' events.
namespace Player
{
	public static class Buttons
	{
		public static readonly string[,] Sends =
		{
			// The intro (launchIntro).
			{ "rallyButtonHiRes", "instantPlay" }, { "careerButtonHiRes", "career" },
			{ "optionsTitleHiRes", "optionsScreen" }, { "languageButton", "languageSelect" },
			{ "proShopButton", "openProShop" }, { "proShopButtonTranslated", "openProShop" },
			// Back on every menu screen, and from the pause menu to the match (goBackOnce).
			{ "goBackSpriteHiRes", "goBackOnce" },
			// Quick play (launchInstantPlay).
			{ "instantBeginnerButtonHiRes", "instantBeginner" },
			{ "instantIntermediateButtonHiRes", "instantIntermediate" },
			{ "instantAdvancedButtonHiRes", "instantAdvanced" },
			// Options, its reset question, the help pages (launchOptionScreen, resetGameInitiate).
			{ "helpScreenButtonHiRes", "helpScreen" }, { "creditsButtonHiRes", "creditsScreen" },
			{ "resetGameButtonHiRes", "resetGameInitiate" }, { "prefsButtonHiRes", "gamePrefs" },
			{ "exitAppButton", "exitApp" },
			{ "resetYesButtonHiRes", "resetYesFunction" }, { "resetNoButtonHiRes", "resetNoFunction" },
			{ "helpScreen2ButtonHiRes", "helpScreen2" }, { "helpScreen1ButtonHiRes", "backToHelp1" },
			{ "playFromInstructionsHiRes", "playMatchFromInstructions" },
			// The settings of the prefs screen and the pause menu (launchGamePrefs, pauseGame).
			{ "bounceMarkerButtonHiRes", "bounceMarker" }, { "runModeButtonHiRes", "runMode" },
			{ "difficultySettingButton", "difficultySetting" }, { "cameraAngleButton", "switchCameraAngle" },
			// In a level: the pause button, and the pause menu's instructions pages and exit.
			{ "optionsSpriteHiRes", "pauseGame" },
			{ "instructionsButtonHiRes", "instructions" }, { "instructions2ButtonHiRes", "instructions2" },
			{ "instructions1ButtonHiRes", "instructions1" }, { "exitButtonHiRes", "exitToIntro" },
			// The language select (launchLanguageSelect).
			{ "englishButton", "english" }, { "japaneseButton", "japanese" }, { "koreanButton", "korean" },
			{ "frenchButton", "french" }, { "chineseButton", "chinese" }, { "spanishButton", "spanish" },
			{ "germanButton", "german" },
			// The pro shop (launchProShop).
			{ "buyNowButton", "buyNow" }, { "restorePurchasesButton", "restorePurchases" },
			// The career home, the tournament draw and the training page (launchCareerHome,
			// launchTournament, trainingPage, the select* handlers, a failed drill).
			{ "competeButtonHiRes", "compete" }, { "trainingButtonHiRes", "training" },
			{ "playMatchButtonHiRes", "playMatch" }, { "continueMatchButtonHiRes", "continueMatch" },
			{ "speedTrainingHiRes", "selectSpeed" }, { "powerTrainingHiRes", "selectPower" },
			{ "topspinTrainingHiRes", "selectTopspin" }, { "serveTrainingHiRes", "selectServe" },
			{ "accuracyTrainingHiRes", "selectAccuracy" }, { "trainButtonHiRes", "trainNow" },
			{ "trainingYesButtonHiRes", "trainingYesFunction" }, { "trainingNoButtonHiRes", "trainingNoFunction" },
			// A match: the shot and move buttons, the replay question, a line-call challenge (the
			// camera: "When you see the camera, tap to challenge call").
			{ "flatShotButton", "flatShot" }, { "topspinShotButton", "topspinShot" },
			{ "moveLeftButtonHiRes", "moveLeft" }, { "moveRightButtonHiRes", "moveRight" },
			{ "replayMatchYesButtonHiRes", "replayMatchYes" }, { "replayMatchNoButtonHiRes", "replayMatchNo" },
			{ "challengeYesHiRes", "challengeYes" }, { "challengeNoHiRes", "challengeNo" },
			{ "cameraSpriteHiRes", "challengeYes" },
		};
	}
}
