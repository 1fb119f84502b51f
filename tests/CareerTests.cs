using System;
using UnityEngine;
using Xunit;

// The career, from the program's start, through the buttons the player presses. The career is
// the full game's: each test makes the billing stand-in answer paid and buys it in the pro shop.
// Matches are played with the player's swipes alone, as the player program types them: aces on
// his serve, and on the AI's a return swiped as the serve is struck that the AI cannot reach.
public class CareerTests : PlayerTestBase
{
	// On the player's serve: a toss and, at full bar, a serve down the middle (an ace) or two wide of
	// the box (a double fault). On the AI's: its serve goes by, or the player returns it for a
	// winner. He swipes as the serve is struck, early enough for the shot timer's full power ("Swipe
	// Early for MAX power!"), and auto-run takes him to the ball. The swipe is short and leans 290
	// pixels away from the AI, right (toward -z) when it served from its deuce court (z 2.6), left
	// from its ad court (z -2.6): setAim aims it 11 past the net, short of the service line (18.2),
	// and 10.9 to that side, in by the sideline (11.2); at full pace it clears the net. The AI reads
	// it three quarters of a second on (aiStrategy) and runs for it from its baseline, but the ball
	// is by before it comes within reach, and bounces twice: the player's point. A serve crossing his
	// baseline too wide for auto-run to chase (ballIntersect) goes by, the AI's point.
	static void PlayPoint(mainScreenController game, bool win)
	{
		if (game.playerPositionsIndex <= 1) {
			for (int serve = 0; serve < (win ? 1 : 2); serve++) {
				RunUntil(() => ReadyToServe(game));
				Serve(win ? 0 : 300);
				RunUntil(() => !game.serveMode);
			}
		} else {
			RunUntil(() => game.pointOn);
			if (win) {
				Swipe(400, 100, game.playerPositionsIndex == 2 ? 690 : 110, 195);
				RunUntil(() => !game.pointOn);
				// Unless the serve was out or out of his reach, his return won the point.
				if (game.numHits > 0) {
					Assert.Equal(1, game.numHits);
					Assert.False(game.playerLostPoint);
				}
			}
		}
		RunUntil(() => ReadyToServe(game));
	}

	// Four games, two clear, win the match (displayScore).
	static bool MatchOver(mainScreenController game)
	{
		return (game.playerGameScore >= 4 || game.aiGameScore >= 4) && Math.Abs(game.playerGameScore - game.aiGameScore) >= 2;
	}

	// Play Match, every point won or lost, until the match is over and its screen gone.
	static void PlayMatch(mainScreenController game, bool win)
	{
		Press(game, "playMatch");
		RunUntil(() => game.levelLaunched && ReadyToServe(game));
		Assert.Contains("text scoreBoardText2: 0\\n0", Player.ScreenText.Describe(game));
		for (int serve = 0; !MatchOver(game); serve++) {
			Assert.True(serve < 40, "the match went on past 40 serves");
			PlayPoint(game, win);
		}
		RunUntil(() => !game.levelLaunched);
		Engine.Run(1.5f);
	}

	[Fact]
	public void CareerHomeOpensFromTheIntroWithRankAndStatusAndGoesBack()
	{
		mainScreenController game = StartUnlocked();
		Assert.True(game.careerButtonHiRes.active);

		string screen = PressAndWait(game, "career");
		Assert.Equal(1, CountShown("careerMan(Clone)"));
		Assert.True(game.competeButtonHiRes.active);
		Assert.True(game.trainingButtonHiRes.active);
		Assert.False(game.proShopButton.active);
		Assert.Contains("text messageToUser: Current Rank: ", screen);
		Assert.Contains("text messageToUser2: 1000", screen);
		Assert.Contains("text messageToUser4: Status:", screen);
		Assert.Contains("text messageToUser3: Challenger", screen);
		Assert.Contains("text textBoxText: Next Tournament:", screen);
		Assert.Contains("text textBoxText3: Training Credits: 2", screen);
		// Nothing was saved yet: a new career, and its greeting.
		Assert.Contains("alert: Welcome to the Cross Court Career!", screen);
		Assert.Equal(1, PlayerPrefs.GetInt("playedCareerYetIndex"));
		Assert.Equal(1000, PlayerPrefs.GetInt("playerRanking"));

		screen = PressAndWait(game, "goBackOnce");
		Assert.Equal(0, CountShown("careerMan(Clone)"));
		Assert.False(game.competeButtonHiRes.active);
		Assert.Equal(1, CountShown("tennisDudeIntro(Clone)"));
		Assert.True(game.careerButtonHiRes.active);
		Assert.DoesNotContain("Current Rank", screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AWonMatchLeadsToTheNextRoundsDrawWithTheRankingRaisedAndARestartKeepsIt()
	{
		mainScreenController game = StartUnlocked();
		PressAndWait(game, "career");

		PressAndWait(game, "compete", 2);
		Assert.Equal(0, CountShown("careerMan(Clone)"));
		Assert.Equal(1, CountShown("tournamentDrawSprite(Clone)"));
		Assert.Equal(1, CountShown("position8(Clone)"));
		Assert.Equal(0, CountShown("semifinalist1(Clone)"));
		Assert.True(game.playMatchButtonHiRes.active);
		Assert.Equal(1, PlayerPrefs.GetInt("isTournamentGoingIndex"));
		Assert.Equal(1, PlayerPrefs.GetInt("tournamentRound"));

		PlayMatch(game, true);
		// The semifinal's draw, the player's opponent one of the pair that met in slots 3 and 4.
		Assert.Equal(1, CountShown("tournamentDrawSprite(Clone)"));
		Assert.Equal(1, CountShown("semifinalist4(Clone)"));
		Assert.Equal(0, CountShown("finalist1(Clone)"));
		Assert.True(game.playMatchButtonHiRes.active);
		Assert.Contains(game.semifinalSlot2AI, new[] { game.drawSlot3AI, game.drawSlot4AI });
		Assert.Equal(game.semifinalSlot2AI, game.aiIndex);
		int ranking = game.playerRanking;
		Assert.InRange(ranking, 721, 750);
		Assert.Equal(ranking, PlayerPrefs.GetInt("playerRanking"));
		Assert.Equal(2, PlayerPrefs.GetInt("tournamentRound"));
		Assert.Empty(Engine.Errors);

		game = Start();
		string screen = PressAndWait(game, "career");
		Assert.Contains("text messageToUser2: " + ranking, screen);
		Assert.Contains("text textBoxText: Current Tournament:\\n    , Semifinal", screen);
		Assert.DoesNotContain("alert:", screen);
		PressAndWait(game, "compete", 2);
		Assert.Equal(1, CountShown("semifinalist1(Clone)"));
		Assert.True(game.playMatchButtonHiRes.active);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void LosingTheSemifinalEndsTheTournamentAndTheRankingFallsToTheSemifinalLosers()
	{
		mainScreenController game = StartUnlocked();
		PressAndWait(game, "career");
		PressAndWait(game, "compete", 2);
		PlayMatch(game, true);
		int ranking = game.playerRanking;

		PlayMatch(game, false);
		// Back on the career home, the tournament over and the next one to come.
		string screen = Player.ScreenText.Describe(game);
		Assert.Equal(1, CountShown("careerMan(Clone)"));
		Assert.Equal(0, CountShown("tournamentDrawSprite(Clone)"));
		Assert.Contains("text textBoxText: Next Tournament:", screen);
		Assert.Equal(0, PlayerPrefs.GetInt("isTournamentGoingIndex"));
		Assert.Equal(0, PlayerPrefs.GetInt("tournamentRound"));
		// decreaseRanking's range for a semifinal lost from a ranking of 300 or more.
		Assert.NotEqual(ranking, game.playerRanking);
		Assert.InRange(game.playerRanking, 500, 748);
		Assert.Equal(game.playerRanking, PlayerPrefs.GetInt("playerRanking"));
		Assert.Contains("text messageToUser2: " + game.playerRanking, screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AMatchLeftAtThreeGamesToLoveIsContinuedAtThreeLoveAfterARestart()
	{
		mainScreenController game = StartUnlocked();
		PressAndWait(game, "career");
		PressAndWait(game, "compete", 2);
		Press(game, "playMatch");
		RunUntil(() => game.levelLaunched && ReadyToServe(game));
		while (game.playerGameScore + game.aiGameScore < 3)
			PlayPoint(game, true);

		game = Start();
		PressAndWait(game, "career");
		PressAndWait(game, "compete", 2);
		Assert.True(game.continueMatchButtonHiRes.active);
		Press(game, "continueMatch");
		RunUntil(() => game.levelLaunched && game.pointOn);
		string screen = Player.ScreenText.Describe(game);
		Assert.Contains("text scoreBoardText2: 3\\n0", screen);
		// Three games played: the AI serves.
		Assert.Contains("text scoreBoardText: p1  \\nCOM-", screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ResetGamePutsTheRankingAndTheDrawBackToANewCareers()
	{
		mainScreenController game = StartUnlocked();
		PressAndWait(game, "career");
		PressAndWait(game, "compete", 2);
		PlayMatch(game, true);
		PressAndWait(game, "goBackOnce");
		Assert.Contains("Semifinal", Player.ScreenText.Describe(game));

		// The options' Reset Game, from the intro.
		PressAndWait(game, "goBackOnce");
		PressAndWait(game, "optionsScreen");
		PressAndWait(game, "resetGameInitiate");
		PressAndWait(game, "resetYesFunction");
		Assert.Equal(1, CountShown("tennisDudeIntro(Clone)"));
		Assert.Equal(1000, PlayerPrefs.GetInt("playerRanking"));
		Assert.Equal(0, PlayerPrefs.GetInt("isTournamentGoingIndex"));
		Assert.Equal(0, PlayerPrefs.GetInt("drawSlot2AI"));
		Assert.Equal(0, PlayerPrefs.GetInt("semifinalSlot2AI"));

		string screen = PressAndWait(game, "career");
		Assert.Contains("alert: Welcome to the Cross Court Career!", screen);
		Assert.Contains("text messageToUser2: 1000", screen);
		Assert.Contains("text textBoxText: Next Tournament:", screen);
		PressAndWait(game, "compete", 2);
		Assert.Equal(1, CountShown("position2(Clone)"));
		Assert.Equal(0, CountShown("semifinalist1(Clone)"));
		Assert.Equal(1, game.tournamentRound);
		Assert.Empty(Engine.Errors);
	}
}
