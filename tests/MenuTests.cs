/*
 * Drives the main menus the way a player would, using the shared base. Start builds the scene and
 * lets the intro run for 2.5 s, PressAndWait taps a shown button by its handler name and then runs
 * the engine, and CountShown counts active objects by name. Assertions check on-screen text,
 * button visibility and any logged engine errors. Calling Start again inside a test reuses that
 * test's preferences directory, so it simulates a restart that keeps saved settings, while every
 * test gets a fresh directory.
 */
using UnityEngine;
using Xunit;

// The menu screens, from the program's start, through the buttons the player presses.
public class MenuTests : PlayerTestBase
{
	/// <summary>
	/// Each menu test ends by asserting that Engine.Errors is empty, so a screen can look right and
	/// still fail if an error was logged.
	/// </summary>
	[Fact]
	public void QuickPlayScreenOpensAndGoesBack()
	{
		mainScreenController game = Start();

		string screen = PressAndWait(game, "instantPlay");
		// Unity appends "(Clone)" to instantiated prefabs, so these counts track prefab copies,
		// and a count of exactly 1 also catches a screen spawned twice.
		Assert.Equal(1, CountShown("instantPlayText(Clone)"));
		Assert.True(game.instantBeginnerButtonHiRes.active);
		Assert.True(game.goBackSpriteHiRes.active);
		// The lite build offers the other levels in the pro shop.
		Assert.Contains("text messageToUser: Unlock more matches at the Pro Shop.", screen);

		// The same goBackOnce handler is used on every screen, and where it leads depends on the
		// current screen: here it returns to the intro, and from help or credits it returns to the
		// options.
		screen = PressAndWait(game, "goBackOnce");
		Assert.Equal(0, CountShown("instantPlayText(Clone)"));
		Assert.False(game.instantBeginnerButtonHiRes.active);
		Assert.Equal(1, CountShown("tennisDudeIntro(Clone)"));
		Assert.Contains("text textBoxText: Sample Studio 2011", screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void HelpPageOneToPageTwoAndBackToTheOptions()
	{
		mainScreenController game = Start();
		PressAndWait(game, "optionsScreen");

		string screen = PressAndWait(game, "helpScreen");
		Assert.Contains("text helpTextGui1: GamePlay:", screen);
		// The page-two button is the only way forward, and the next steps check that it swaps with
		// the page-one button.
		Assert.True(game.helpScreen2ButtonHiRes.active);

		screen = PressAndWait(game, "helpScreen2");
		Assert.Contains("text helpTextGui1: Swipe Shots:", screen);
		Assert.Equal(1, CountShown("helpScreen2Text(Clone)"));
		Assert.True(game.helpScreen1ButtonHiRes.active);
		Assert.False(game.helpScreen2ButtonHiRes.active);

		screen = PressAndWait(game, "backToHelp1");
		Assert.Contains("text helpTextGui1: GamePlay:", screen);
		Assert.Equal(0, CountShown("helpScreen2Text(Clone)"));
		Assert.False(game.helpScreen1ButtonHiRes.active);

		screen = PressAndWait(game, "goBackOnce");
		Assert.Equal(1, CountShown("optionsScreenText(Clone)"));
		Assert.Equal(0, CountShown("helpScreenText(Clone)"));
		Assert.True(game.helpScreenButtonHiRes.active);
		// The options screen shows no help text at all, so the help label must be removed on the
		// way back, not just hidden behind the options.
		Assert.DoesNotContain("helpTextGui1", screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void CreditsRollAndGoBackToTheOptions()
	{
		mainScreenController game = Start();
		PressAndWait(game, "optionsScreen");

		// Credits get 3 s instead of the default 1.5 s so the credits box and its text have time
		// to appear.
		string screen = PressAndWait(game, "creditsScreen", 3);
		Assert.Equal(1, CountShown("creditsScreenText(Clone)"));
		Assert.Equal(1, CountShown("creditsBoxPrefab(Clone)"));
		Assert.False(game.helpScreenButtonHiRes.active);
		Assert.Contains("text creditsText(Clone): Sample Studio 2011", screen);

		screen = PressAndWait(game, "goBackOnce");
		Assert.DoesNotContain("creditsText(Clone)", screen);
		Assert.Equal(0, CountShown("creditsScreenText(Clone)"));
		Assert.Equal(1, CountShown("optionsScreenText(Clone)"));
		Assert.True(game.creditsButtonHiRes.active);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void GamePrefsTogglesAreSavedAndKeptAfterARestart()
	{
		mainScreenController game = Start();
		PressAndWait(game, "optionsScreen");
		string screen = PressAndWait(game, "gamePrefs");
		Assert.Contains("text messageToUser: ON", screen);
		Assert.Contains("text messageToUser2: AUTO", screen);
		Assert.Contains("text messageToUser3: Med", screen);
		Assert.Contains("text messageToUser4: Above", screen);

		Press(game, "bounceMarker");
		Press(game, "runMode");
		Press(game, "difficultySetting");
		Press(game, "switchCameraAngle");
		// The toggles change their labels in place without a screen switch, so the text is read
		// straight away after the presses without waiting.
		screen = Player.ScreenText.Describe(game);
		Assert.Contains("text messageToUser: OFF", screen);
		Assert.Contains("text messageToUser2: FREE RUN", screen);
		Assert.Contains("text messageToUser3: Hard", screen);
		Assert.Contains("text messageToUser4: Court", screen);
		Assert.Empty(Engine.Errors);

		// Restarting within the test reads the same preferences directory, so the four changed
		// values must come back from the save.
		game = Start();
		PressAndWait(game, "optionsScreen");
		screen = PressAndWait(game, "gamePrefs");
		Assert.Contains("text messageToUser: OFF", screen);
		Assert.Contains("text messageToUser2: FREE RUN", screen);
		Assert.Contains("text messageToUser3: Hard", screen);
		Assert.Contains("text messageToUser4: Court", screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ResetGameNoKeepsTheCareerAndYesResetsIt()
	{
		mainScreenController game = Start();
		// The ranking is saved before the reset so that a later restart can show whether No kept
		// it and Yes overwrote it.
		game.playerRanking = 120;
		game.saveGame();
		PressAndWait(game, "optionsScreen");

		string screen = PressAndWait(game, "resetGameInitiate");
		Assert.True(game.resetYesButtonHiRes.active);
		Assert.Contains("text messageToUser: Resetting Game will also", screen);
		PressAndWait(game, "resetNoFunction");
		Assert.False(game.resetYesButtonHiRes.active);
		Assert.True(game.resetGameButtonHiRes.active);
		// Start() here builds a fresh program from the save, so 120 proves that No wrote nothing.
		Assert.Equal(120, Start().playerRanking);

		game = Start();
		PressAndWait(game, "optionsScreen");
		PressAndWait(game, "resetGameInitiate");
		screen = PressAndWait(game, "resetYesFunction");
		// Yes goes back to the intro with a new career.
		Assert.Equal(1, CountShown("tennisDudeIntro(Clone)"));
		Assert.Contains("text textBoxText: Sample Studio 2011", screen);
		// After Yes, 1000 is the ranking both in memory and in the save, as the next restart
		// shows.
		Assert.Equal(1000, game.playerRanking);
		Assert.Equal(1000, Start().playerRanking);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void FrenchChosenInLanguageSelectLabelsTheGameAndIsKept()
	{
		mainScreenController game = Start();
		PressAndWait(game, "languageSelect");
		Assert.True(game.frenchButton.active);
		Assert.True(game.germanButton.active);
		Assert.Equal(1, CountShown("frenchFlag(Clone)"));

		string screen = PressAndWait(game, "french");
		Assert.Equal(0, CountShown("frenchFlag(Clone)"));
		Assert.False(game.frenchButton.active);
		Assert.Contains("rallyButtonHiRes/rallyFrench", screen);
		Assert.DoesNotContain("rallyButtonHiRes/rallyEnglish", screen);
		Assert.Equal(1, CountShown("languageSelectSprite(Clone)"));

		game = Start();
		// After French is picked and the game restarts, the language is read back from the save as
		// index 3.
		Assert.Equal(3, game.languageIndex);
		Assert.Equal(1, CountShown("languageSelectSprite(Clone)"));
		screen = PressAndWait(game, "instantPlay");
		Assert.Equal(1, CountShown("instantPlayTextFrench(Clone)"));
		Assert.Contains("text messageToUser: Deverrouillez d'autres matches", screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ExitAppEndsTheProgram()
	{
		mainScreenController game = Start();
		PressAndWait(game, "optionsScreen");
		Assert.True(game.exitAppButton.active);

		// Half a second is enough here, because quitting only sets Engine.QuitRequested and no
		// screen comes in.
		PressAndWait(game, "exitApp", 0.5f);
		Assert.True(Engine.QuitRequested);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AHandlerPressedTwiceWhileItsScreenLoadsStartsOneTransition()
	{
		mainScreenController game = Start();

		// SendMessage skips Press's check for a shown button, so both calls arrive before any
		// transition runs and test that the handler guards against re-entry.
		game.gameObject.SendMessage("optionsScreen");
		game.gameObject.SendMessage("optionsScreen");
		Engine.Run(1.5f);

		// One options text and one background prove that the second call did not start a second
		// transition.
		Assert.Equal(1, CountShown("optionsScreenText(Clone)"));
		Assert.Equal(1, CountShown("blueGradientBackground(Clone)"));
		Assert.Empty(Engine.Errors);
	}
}
