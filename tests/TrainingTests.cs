using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The training page and the drills, from the program's start, through the buttons the player
// presses. The career is the full game's, bought in the pro shop (StartUnlocked). What the physics
// engine raises is raised as the player's trigger command does (Trigger): a target reached or hit.
// The power drill's pins are knocked up by the struck ball itself, in the physics stand-in.
public class TrainingTests : PlayerTestBase
{
	static mainScreenController OpenTrainingPage(mainScreenController game)
	{
		PressAndWait(game, "career");
		PressAndWait(game, "training");
		return game;
	}

	// The drill's prompt and "Ready!" (the serve drill has no countdown), then the countdown, until
	// the drill is on. Returns the prompt's screen.
	static string WaitForTheDrill(mainScreenController game)
	{
		RunUntil(() => game.levelLaunched && (game.countdownToStart || game.trainingOn), 15);
		string screen = Player.ScreenText.Describe(game);
		RunUntil(() => game.trainingOn, 5);
		return screen;
	}

	static int SpeedTargetsShown(mainScreenController game)
	{
		return new[] { game.speedTarget1, game.speedTarget2, game.speedTarget3, game.speedTarget4, game.speedTarget5,
			game.speedTarget6, game.speedTarget7, game.speedTarget8, game.speedTarget9 }.Count(t => t.active);
	}

	[Fact]
	public void TheTrainingPageOpensFromTheCareerHomeWithTheCredits()
	{
		mainScreenController game = OpenTrainingPage(StartUnlocked());
		string screen = Player.ScreenText.Describe(game);
		Assert.Equal(0, CountShown("careerMan(Clone)"));
		Assert.False(game.competeButtonHiRes.active);
		Assert.True(game.speedTrainingHiRes.active && game.powerTrainingHiRes.active && game.serveTrainingHiRes.active
			&& game.topspinTrainingHiRes.active && game.accuracyTrainingHiRes.active);
		Assert.False(game.trainButtonHiRes.active);
		// One skill ball a skill below the sixth tier, none of them won yet.
		Assert.Equal(5, CountShown("tennisBallSpriteOffPrefab(Clone)"));
		Assert.Contains("text messageToUser: Select a skill then tap 'Train' below.", screen);
		Assert.Contains("text messageToUser3: Training Credits: 2", screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ADrillTakesACreditOnceThenRepeatsFreeAndWithoutCreditsOnlyAPaidDrillStarts()
	{
		mainScreenController game = OpenTrainingPage(StartUnlocked());
		PressAndWait(game, "selectSpeed");
		Assert.Equal(1, CountShown("1creditParticle(Clone)"));
		Assert.True(game.trainButtonHiRes.active);
		Assert.Contains("text messageToUser2: Tap the court to run to each target.", PressAndWait(game, "trainNow", 3.5f));
		Assert.Equal(1, PlayerPrefs.GetInt("trainingCredits"));
		Assert.Equal(1, PlayerPrefs.GetInt("speedTrainingPaidFor"));

		// The program is left in the drill and started again.
		game = OpenTrainingPage(Start());
		Assert.Contains("text messageToUser3: Training Credits: 1", Player.ScreenText.Describe(game));
		PressAndWait(game, "selectSpeed");
		Assert.Equal(1, CountShown("repeatParticle(Clone)"));
		PressAndWait(game, "selectPower");
		Assert.Equal(0, CountShown("repeatParticle(Clone)"));
		Assert.Equal(1, CountShown("1creditParticle(Clone)"));
		Assert.Contains("text messageToUser2: Take a swipe at the pins!", PressAndWait(game, "trainNow", 3.5f));
		Assert.Equal(0, PlayerPrefs.GetInt("trainingCredits"));

		game = OpenTrainingPage(Start());
		PressAndWait(game, "selectServe");
		string screen = PressAndWait(game, "trainNow");
		Assert.Contains("text messageToUser3: More Credits required for this training", screen);
		Assert.False(game.levelLaunched);
		Assert.Contains("text messageToUser3: Training Credits: 0", PressAndWait(game, "selectSpeed", 3));
		Assert.Equal(1, CountShown("repeatParticle(Clone)"));
		Assert.Contains("text messageToUser2: Tap the court to run to each target.", PressAndWait(game, "trainNow", 3.5f));
		Assert.Equal(0, PlayerPrefs.GetInt("trainingCredits"));
		Assert.Empty(Engine.Errors);
	}

	// Each drill from its start to its win: the count on screen, "Level Up!", the career home, the
	// skill saved, and after a restart the skill's ball lit on the training page.
	[Theory]
	[InlineData("selectSpeed", "playerSpeedSkill")]
	[InlineData("selectPower", "playerPowerSkill")]
	[InlineData("selectServe", "playerServeSkill")]
	[InlineData("selectTopspin", "playerSpinSkill")]
	[InlineData("selectAccuracy", "playerAccuracySkill")]
	public void ADrillCountsItsTargetsOrHitsAndItsWinRaisesTheSkillForGood(string drill, string skill)
	{
		mainScreenController game = OpenTrainingPage(StartUnlocked());
		PressAndWait(game, drill);
		Press(game, "trainNow");
		string screen = WaitForTheDrill(game);
		switch (drill) {
		case "selectSpeed":
			// The player runs to each lit target in turn.
			Assert.Equal(1, SpeedTargetsShown(game));
			for (int target = 1; target <= 8; target++) {
				Trigger("speedTargetTrigger");
				if (target < 8) {
					Assert.Equal(1, SpeedTargetsShown(game));
					Assert.Contains("text messageToUser2: " + (8 - target) + " remain", Player.ScreenText.Describe(game));
				}
				Engine.Run(0.3f);
			}
			break;
		case "selectPower":
			// Three balls off the ball machine, each swiped at a pin (its lean across, its length
			// to bounce just short of the pin), knock the three pins up one by one.
			Assert.True(game.flatSwipeHiRes.active);
			foreach (var (x, y, down) in new (float, float, Func<bool>)[] { (280, 326, () => game.pin1down),
				(320, 347, () => game.pin2down), (240, 347, () => game.pin3down) }) {
				RunUntil(() => game.pointOn && game.isPlayerTurn && game.tennisBall1Active);
				Swipe(400, 100, x, y);
				RunUntil(down, 4);
			}
			break;
		case "selectServe":
			// Five serves into the lit target out of nine.
			Assert.True(game.serveTarget3.active);
			for (int serve = 1; serve <= 5; serve++) {
				RunUntil(() => ReadyToServe(game));
				Serve(0);
				Trigger("serveTargetTrigger");
				if (serve < 5)
					Assert.Contains("text messageToUser: " + (5 - serve) + " targets / " + (10 - serve) + " serves", Player.ScreenText.Describe(game));
				RunUntil(() => ReadyToServe(game) || game.trainingSuccess, 10);
			}
			break;
		case "selectTopspin":
			// Four topspin shots off the ball machine, curved swipes into the two targets by turns.
			for (int target = 1; target <= 4; target++) {
				Assert.True(target % 2 == 1 ? game.serveTarget1.active : game.serveTarget2.active);
				RunUntil(() => game.pointOn && game.isPlayerTurn && game.tennisBall1Active);
				Swipe(400, 100, 420, 300, 60);
				RunUntil(() => !game.isPlayerTurn, 5);
				Assert.True(game.wasTopspinHit);
				Trigger("topspinTargetTrigger");
				if (target < 3)
					Assert.Contains("text messageToUser3: " + (4 - target) + " targets remain.", Player.ScreenText.Describe(game));
			}
			break;
		case "selectAccuracy":
			// A rally with the AI, each of its balls swiped back as it comes, 15 hits kept in play.
			Assert.Contains("text messageToUser2: Keep the ball in play for 15 hits.", screen);
			while (game.numHits < 15) {
				RunUntil(() => game.trainingYesButtonHiRes.active || game.isPlayerTurn && game.tennisBall1Active && game.tennisBall1Transform.position.x < 0, 8);
				Assert.False(game.trainingYesButtonHiRes.active, "the rally ended at " + game.numHits + " hits");
				Swipe(400, 100, 400, 300);
				RunUntil(() => !game.isPlayerTurn, 8);
			}
			Assert.Equal(15, game.numHits);
			break;
		}
		RunUntil(() => game.trainingSuccess, 2);
		Assert.Contains("text messageToUser: Level Up!", Player.ScreenText.Describe(game));
		RunUntil(() => !game.levelLaunched, 5);
		Engine.Run(1.5f);
		Assert.True(game.speedTrainingHiRes.active);
		Assert.False(game.playerCharacterTransform.gameObject.active);
		Assert.Equal(1, PlayerPrefs.GetInt(skill));
		Assert.Equal(1, PlayerPrefs.GetInt("trainingCredits"));
		Assert.Empty(Engine.Errors);

		game = OpenTrainingPage(Start());
		Assert.Equal(1, (int)typeof(mainScreenController).GetField(skill).GetValue(game));
		Assert.Equal(1, CountShown("tennisBallSpriteOnPrefab(Clone)"));
		Assert.Equal(4, CountShown("tennisBallSpriteOffPrefab(Clone)"));
		Assert.Empty(Engine.Errors);
	}

	// In Japanese the topspin drill's prompt for a flat shot is a sprite: one at a time, gone with
	// the prompt's time.
	[Fact]
	public void AFlatShotInTheTopspinDrillShowsOnePromptUntilItsTime()
	{
		mainScreenController game = StartUnlocked();
		PressAndWait(game, "languageSelect");
		PressAndWait(game, "japanese");
		OpenTrainingPage(game);
		PressAndWait(game, "selectTopspin");
		Press(game, "trainNow");
		WaitForTheDrill(game);
		for (int shot = 1; shot <= 2; shot++) {
			RunUntil(() => game.pointOn && game.isPlayerTurn && game.tennisBall1Active);
			Swipe(400, 100, 420, 300);
			RunUntil(() => !game.isPlayerTurn, 5);
			Assert.False(game.wasTopspinHit);
			Trigger("topspinTargetTrigger");
			Assert.Equal(1, CountShown("useTopspinTextJapanese(Clone)"));
		}
		Engine.Run(2.5f);
		Assert.Equal(0, CountShown("useTopspinTextJapanese(Clone)"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void BackFromTheTrainingPageAfterADrillLeadsToTheCareerHomeAndThenTheIntro()
	{
		mainScreenController game = OpenTrainingPage(StartUnlocked());
		PressAndWait(game, "selectSpeed");
		Press(game, "trainNow");
		WaitForTheDrill(game);
		RunUntil(() => game.trainingNoButtonHiRes.active, 31);
		PressAndWait(game, "trainingNoFunction");
		Assert.True(game.speedTrainingHiRes.active && game.goBackSpriteHiRes.active);
		string screen = PressAndWait(game, "goBackOnce");
		Assert.Equal(1, CountShown("careerMan(Clone)"));
		Assert.True(game.competeButtonHiRes.active && game.goBackSpriteHiRes.active);
		Assert.False(game.speedTrainingHiRes.active);
		Assert.Equal(0, CountShown("tennisBallSpriteOffPrefab(Clone)") + CountShown("tennisBallSpriteOnPrefab(Clone)"));
		Assert.Contains("text messageToUser: Current Rank: ", screen);

		PressAndWait(game, "goBackOnce");
		Assert.Equal(0, CountShown("careerMan(Clone)"));
		Assert.Equal(1, CountShown("tennisDudeIntro(Clone)"));
		Assert.True(game.careerButtonHiRes.active);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void SwipesWideOfThePinsLeaveThemStandingAndThePowerDrillFailsAtItsTime()
	{
		mainScreenController game = OpenTrainingPage(StartUnlocked());
		PressAndWait(game, "selectPower");
		Press(game, "trainNow");
		WaitForTheDrill(game);
		// Straight up: down the middle of the court, wide of the pins.
		for (int ball = 1; ball <= 3; ball++) {
			RunUntil(() => game.pointOn && game.isPlayerTurn && game.tennisBall1Active);
			Swipe(400, 100, 400, 347);
			RunUntil(() => !game.isPlayerTurn, 5);
		}
		RunUntil(() => game.trainingYesButtonHiRes.active, 30);
		Assert.Equal(1, CountShown("tryAgainSprite(Clone)"));
		Assert.True(new[] { game.bowlingPin1, game.bowlingPin2, game.bowlingPin3 }.All(pin => pin.transform.position.y == 0));
		Assert.False(game.pin1down || game.pin2down || game.pin3down || game.trainingSuccess);
		Assert.Equal(0, PlayerPrefs.GetInt("playerPowerSkill"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AFailedDrillStartsAgainOnYesAndOnNoTheTrainingPageShows()
	{
		mainScreenController game = OpenTrainingPage(StartUnlocked());
		PressAndWait(game, "selectSpeed");
		Press(game, "trainNow");
		WaitForTheDrill(game);
		Trigger("speedTargetTrigger");
		// The speed drill's 30 seconds run out with one target of eight reached.
		RunUntil(() => game.trainingYesButtonHiRes.active, 31);
		string screen = Player.ScreenText.Describe(game);
		Assert.Equal(1, CountShown("tryAgainSprite(Clone)"));
		Assert.True(game.trainingNoButtonHiRes.active);
		Assert.Equal(0, SpeedTargetsShown(game));
		Assert.DoesNotContain("remain", screen);

		// Yes: the screen fades out to a tip, and the drill starts again from its prompt.
		screen = PressAndWait(game, "trainingYesFunction");
		Assert.False(game.trainingYesButtonHiRes.active || game.trainingNoButtonHiRes.active);
		Assert.Equal(0, CountShown("tryAgainSprite(Clone)"));
		Assert.Contains("text messageToUser: Tip:", screen);
		screen = WaitForTheDrill(game);
		Assert.Contains("text messageToUser2: Tap the court to run to each target.", screen);
		Assert.Contains("text messageToUser: Ready!", screen);
		Assert.Equal(1, SpeedTargetsShown(game));
		Trigger("speedTargetTrigger");
		Assert.Contains("text messageToUser2: 7 remain", Player.ScreenText.Describe(game));
		Assert.Equal(1, PlayerPrefs.GetInt("trainingCredits"));

		// No: the drill's level goes and, through the career home, the training page shows again,
		// the skill not raised.
		RunUntil(() => game.trainingNoButtonHiRes.active, 31);
		screen = PressAndWait(game, "trainingNoFunction");
		Assert.False(game.levelLaunched);
		Assert.True(game.comingFromTraining);
		Assert.Equal(0, CountShown("careerMan(Clone)"));
		Assert.True(game.speedTrainingHiRes.active);
		Assert.Contains("text messageToUser: Select a skill then tap 'Train' below.", screen);
		Assert.False(game.playerCharacterTransform.gameObject.active);
		Assert.Equal(0, CountShown("tryAgainSprite(Clone)"));
		Assert.False(game.trainingYesButtonHiRes.active || game.trainingNoButtonHiRes.active);
		Assert.Equal(0, PlayerPrefs.GetInt("playerSpeedSkill"));
		Assert.Empty(Engine.Errors);
	}
}
