using UnityEngine;
using Xunit;

// The in-match menu and line-call challenges, through the buttons the player presses in a quick
// match: the options sprite pauses, the pause menu's buttons lead on from there.
public class PauseTests : PlayerTestBase
{
	[Fact]
	public void PauseFreezesTheMatchAndBackResumesItAsItWas()
	{
		mainScreenController game = Start(7);
		PlayQuickMatch(game, "instantBeginner");
		Serve(0);
		RunUntil(() => !game.pointOn && ReadyToServe(game));
		// 15-0, and the next serve in flight.
		Serve(0);
		Engine.Run(0.2f);
		Assert.True(game.pointOn);
		Vector3 ball = game.tennisBall1Transform.position;

		string screen = PressAndWait(game, "pauseGame", 3);
		Assert.Equal(1, CountShown("pausedText(Clone)"));
		Assert.True(game.instructionsButtonHiRes.active);
		Assert.True(game.exitButtonHiRes.active);
		Assert.False(game.scoreboardGUI.active);
		Assert.Contains("text messageToUser: ON", screen);
		Assert.Contains("text messageToUser2: AUTO", screen);
		// Three seconds on, the ball hangs where it was.
		Assert.Equal(ball, game.tennisBall1Transform.position);
		Assert.True(game.pointOn);

		screen = PressAndWait(game, "goBackOnce", 0);
		Assert.Equal(0, CountShown("pausedText(Clone)"));
		Assert.False(game.instructionsButtonHiRes.active);
		Assert.True(game.optionsSpriteHiRes.active);
		Assert.Contains("text scoreBoardText3: 15\\n0", screen);
		Assert.Contains("text scoreBoardText: p1  -\\nCOM", screen);
		Assert.Equal(1, game.playerPositionsIndex);
		Assert.Equal(1, game.serveIndex);
		// The serve flies on: an ace, 30-0.
		RunUntil(() => !game.pointOn && ReadyToServe(game));
		Assert.Contains("text scoreBoardText3: 30\\n0", Player.ScreenText.Describe(game));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void InstructionsFromThePauseMenuTurnToPageTwoAndBack()
	{
		mainScreenController game = Start(7);
		PlayQuickMatch(game, "instantBeginner");
		Press(game, "pauseGame");

		string screen = PressAndWait(game, "instructions", 0);
		Assert.Equal(1, CountShown("helpScreenText(Clone)"));
		Assert.Equal(0, CountShown("pausedText(Clone)"));
		Assert.False(game.exitButtonHiRes.active);
		Assert.True(game.instructions2ButtonHiRes.active);
		Assert.Equal(1, CountShown("fullBar(Clone)"));
		Assert.Contains("text helpTextGui1: GamePlay: \\n     4 games per match", screen);
		Assert.DoesNotContain("text messageToUser: ON", screen);

		screen = PressAndWait(game, "instructions2", 0);
		Assert.False(game.instructions2ButtonHiRes.active);
		Assert.True(game.instructions1ButtonHiRes.active);
		Assert.Equal(0, CountShown("fullBar(Clone)"));
		Assert.Equal(1, CountShown("1FingerSwipe(Clone)"));
		Assert.Contains("text helpTextGui1: Swipe Shots:", screen);

		screen = PressAndWait(game, "instructions1", 0);
		Assert.True(game.instructions2ButtonHiRes.active);
		Assert.Equal(0, CountShown("1FingerSwipe(Clone)"));
		Assert.Equal(1, CountShown("fullBar(Clone)"));
		Assert.Contains("text helpTextGui1: GamePlay: \\n     4 games per match", screen);

		// Back: the pause menu again, then the match.
		screen = PressAndWait(game, "goBackOnce", 0);
		Assert.Equal(0, CountShown("helpScreenText(Clone)"));
		Assert.Equal(0, CountShown("fullBar(Clone)"));
		Assert.Equal(1, CountShown("pausedText(Clone)"));
		Assert.True(game.exitButtonHiRes.active);
		Assert.False(game.instructions2ButtonHiRes.active);
		Assert.Contains("text messageToUser: ON", screen);

		screen = PressAndWait(game, "goBackOnce", 0);
		Assert.Equal(0, CountShown("pausedText(Clone)"));
		Assert.Contains("text scoreBoardText3: 0\\n0", screen);
		Serve(0);
		RunUntil(() => !game.pointOn && ReadyToServe(game));
		Assert.Contains("text scoreBoardText3: 15\\n0", Player.ScreenText.Describe(game));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ExitFromThePauseMenuLeavesTheMatchForTheIntro()
	{
		mainScreenController game = Start(7);
		PlayQuickMatch(game, "instantBeginner");
		Press(game, "pauseGame");

		string screen = PressAndWait(game, "exitToIntro");
		Assert.False(game.levelLaunched);
		Assert.Equal(0, CountShown("pausedText(Clone)"));
		Assert.Equal(1, CountShown("tennisDudeIntro(Clone)"));
		Assert.True(game.rallyButtonHiRes.active);
		Assert.Contains("text textBoxText: Sample Studio 2011", screen);
		// The banner, as on every intro, and on the quick-play screen after it.
		Assert.Contains("ad banner", screen);
		// Nothing of the match holds the intro's buttons back.
		screen = PressAndWait(game, "instantPlay");
		Assert.Equal(1, CountShown("instantPlayText(Clone)"));
		Assert.Contains("ad banner", screen);
		PressAndWait(game, "openProShop");
		Assert.Equal(1, CountShown("proShopText(Clone)"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheProShopFromThePauseMenuLeavesTheMatchAndGoesBackToTheIntro()
	{
		mainScreenController game = Start(7);
		PlayQuickMatch(game, "instantBeginner");
		Press(game, "pauseGame");

		string screen = PressAndWait(game, "openProShop");
		Assert.False(game.levelLaunched);
		Assert.Equal(0, CountShown("pausedText(Clone)"));
		Assert.Equal(1, CountShown("proShopText(Clone)"));
		Assert.Contains("text messageToUser: Purchased Already?  Press Restore.", screen);

		screen = PressAndWait(game, "goBackOnce");
		Assert.Equal(0, CountShown("proShopText(Clone)"));
		Assert.Equal(1, CountShown("tennisDudeIntro(Clone)"));
		Assert.Contains("text textBoxText: Sample Studio 2011", screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AChallengedCloseCallShowsTheCallAndADeclinedOnePlaysOn()
	{
		// The advanced level, for a player ranked under 50, comes with three challenges; the full
		// game, bought at the pro shop, offers it.
		mainScreenController game = StartUnlocked();
		PlayQuickMatch(game, "instantAdvanced");
		Assert.Contains("text moreGUItext: When you see the camera,\\ntap to challenge call.\\nYou have 3 challenges.", Player.ScreenText.Describe(game));
		RunUntil(() => !game.revealingChallenges);

		// Just wide of the centre line: out, close, and the player is asked.
		Serve(150);
		RunUntil(() => game.serveCalledOut);
		Assert.True(game.wouldLikeSpriteHiRes.active);
		Assert.True(game.challengeYesHiRes.active);
		Assert.True(game.challengeNoHiRes.active);
		Assert.True(game.cameraSpriteHiRes.active);

		Press(game, "challengeYes");
		Assert.True(game.ballIsOutHiRes.active);
		Assert.False(game.ballIsInHiRes.active);
		Assert.False(game.wouldLikeSpriteHiRes.active);
		Assert.Equal(2, game.playerChallenges);
		// The result goes, and the second serve is the player's.
		RunUntil(() => !game.ballIsOutHiRes.active && ReadyToServe(game));
		Assert.Equal(2, game.serveIndex);
		Assert.Contains("text scoreBoardText3: 0\\n0", Player.ScreenText.Describe(game));

		// Out again and close; declined, the double fault stands and play goes on.
		Serve(150);
		RunUntil(() => game.challengeNoHiRes.active);
		Press(game, "challengeNo");
		Assert.False(game.wouldLikeSpriteHiRes.active);
		Assert.False(game.ballIsOutHiRes.active);
		Assert.Equal(2, game.playerChallenges);
		RunUntil(() => game.serveIndex == 1 && ReadyToServe(game));
		Assert.Contains("text scoreBoardText3: 0\\n15", Player.ScreenText.Describe(game));
		Assert.Empty(Engine.Errors);
	}
}
