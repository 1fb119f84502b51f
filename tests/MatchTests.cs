using UnityEngine;
using Xunit;

// A quick match as the player joins it: the quick-play screen's level button, then swipes fed
// through the touch screen as the player program's swipe and dpad commands feed them.
public class MatchTests : PlayerTestBase
{
	mainScreenController game;

	// From the intro: quick play, the beginner level, until the first serve is set up.
	void StartBeginnerMatch()
	{
		game = Start(7);
		PlayQuickMatch(game, "instantBeginner");
	}

	bool ReadyToServe()
	{
		return ReadyToServe(game);
	}

	string Screen()
	{
		return Player.ScreenText.Describe(game);
	}

	// The player's serve, then on to the next serve set up.
	void Ace()
	{
		Serve(0);
		RunUntil(() => !game.pointOn && ReadyToServe());
	}

	void DoubleFault()
	{
		Serve(300);
		RunUntil(ReadyToServe);
		Serve(300);
		RunUntil(ReadyToServe);
	}

	[Fact]
	public void BeginnerMatchTwoSwipesServeAndOutServesAreFaults()
	{
		StartBeginnerMatch();
		Assert.Contains("4GameMatch(Clone)", Screen());
		Assert.Contains("text scoreBoardText: p1  -\\nCOM", Screen());
		Assert.Contains("text scoreBoardText3: 0\\n0", Screen());

		// A drag right on the d-pad before the toss steps the player's target along the baseline.
		Engine.Run((Player.Touches.DPad(60, 0) + 1) * Engine.FrameTime);
		Assert.True(game.movingRight);
		Assert.Equal(-3.1f, game.tapPlaneTransform.position.z, 3);

		Swipe(400, 100, 400, 300);
		Assert.True(game.tossed);
		Assert.Contains("tennisBallPrefabIphone(Clone)", Screen());
		Engine.Run(0.9f);
		Swipe(400, 100, 400, 300);
		Assert.True(game.served);
		Assert.True(game.maxServe);
		// In the deuce box across the net: called in, and the point goes on.
		RunUntil(() => !game.needServeCall);
		Assert.True(game.serveIn);
		Assert.True(game.pointOn);
		Assert.InRange(game.ballMarkerPosition.x, 0f, 18.2f);
		Assert.InRange(game.ballMarkerPosition.z, 0f, 11.2f);
		// Nobody returns it: an ace, 15-0, served from the ad court.
		RunUntil(() => !game.pointOn);
		Assert.True(game.ace);
		RunUntil(ReadyToServe);
		Assert.Equal(1, game.playerPositionsIndex);
		Assert.Contains("text scoreBoardText3: 15\\n0", Screen());

		// Aimed off to the right from the ad court, wide of the sideline: a fault, then a second
		// serve.
		Serve(300);
		RunUntil(() => game.serveCalledOut);
		Assert.False(game.pointOn);
		Assert.True(game.ballMarkerPosition.z < -11.2f);
		RunUntil(ReadyToServe);
		Assert.Equal(2, game.serveIndex);
		Assert.Contains("2ndServeMessage(Clone)", Screen());
		Assert.Contains("text scoreBoardText3: 15\\n0", Screen());

		// Out again: a double fault, the AI's point, and the next serve from the deuce court.
		Serve(300);
		RunUntil(ReadyToServe);
		Assert.Equal(0, game.playerPositionsIndex);
		Assert.Equal(1, game.serveIndex);
		Assert.Contains("text scoreBoardText3: 15\\n15", Screen());
		Assert.Contains("text scoreBoardText: p1  -\\nCOM", Screen());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheAIServesItsGameAndItsPointsMoveTheScore()
	{
		StartBeginnerMatch();
		for (int point = 0; point < 4; point++)
			Ace();
		// The player's game; the next is the AI's, served from its deuce court.
		Assert.Contains("text scoreBoardText2: 1\\n0", Screen());
		Assert.Contains("text scoreBoardText: p1  \\nCOM-", Screen());
		Assert.Contains("COMServesMessage(Clone)", Screen());
		Assert.Equal(2, game.playerPositionsIndex);

		// No swipe: the AI tosses and serves by itself, into the player's deuce box.
		RunUntil(() => game.pointOn);
		Assert.True(game.isPlayerTurn);
		Assert.True(game.tennisBall1.rigidbody.velocity.x < 0);
		RunUntil(() => !game.needServeCall);
		Assert.True(game.serveIn);
		// The player does not return it: the AI's point, 0-15, and its serve from the ad court.
		RunUntil(() => !game.pointOn);
		RunUntil(ReadyToServe);
		Assert.Equal(3, game.playerPositionsIndex);
		Assert.Contains("text scoreBoardText3: 0\\n15", Screen());
		Assert.Contains("text scoreBoardText2: 1\\n0", Screen());
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void DeuceAdvantageGameAndTheServerChangesEachGame()
	{
		StartBeginnerMatch();
		Ace();
		Ace();
		Ace();
		DoubleFault();
		DoubleFault();
		DoubleFault();
		// 40-40 is deuce, served from the deuce court.
		Assert.Contains("text scoreBoardText3: 40\\n40", Screen());
		Assert.Contains("deuceMessage(Clone)", Screen());
		Assert.Equal(0, game.playerPositionsIndex);

		// The player's advantage, from the ad court.
		Ace();
		Assert.Contains("text scoreBoardText3: ad\\n40", Screen());
		Assert.Contains("adInMessage(Clone)", Screen());
		Assert.Equal(1, game.playerPositionsIndex);

		// Lost: deuce again.
		DoubleFault();
		Assert.Contains("text scoreBoardText3: 40\\n40", Screen());
		Assert.Equal(0, game.playerPositionsIndex);

		// Two in a row from deuce win the game; the points start again and the AI serves.
		Ace();
		Ace();
		Assert.Contains("text scoreBoardText2: 1\\n0", Screen());
		Assert.Contains("text scoreBoardText3: 0\\n0", Screen());
		Assert.Contains("text scoreBoardText: p1  \\nCOM-", Screen());
		Assert.Equal(2, game.playerPositionsIndex);
		Assert.Empty(Engine.Errors);
	}

	// A ball struck by the AI (its serve once called in) is on its way to the player.
	bool BallComing()
	{
		return game.pointOn && game.isPlayerTurn && !game.needServeCall;
	}

	// The player's serves short of full bar, which the beginner can get to, until the AI returns
	// one: its ball is then on its way to the player.
	void ServeUntilTheAIReturns()
	{
		for (int serve = 0; serve < 8 && game.numHits == 0; serve++) {
			RunUntil(() => ReadyToServe() && game.playerPositionsIndex < 2, 60);
			Swipe(400, 100, 400, 300);
			Engine.Run(0.5f);
			Swipe(400, 100, 400, 300);
			RunUntil(() => game.pointOn);
			RunUntil(() => game.numHits > 0 || !game.pointOn);
		}
		Assert.True(BallComing());
	}

	// The swipe for a ball on its way, straight up by dy pixels; the player runs to it by himself.
	void Return(float dy)
	{
		Swipe(400, 100, 400, 100 + dy);
	}

	// The point played out to the next serve set up.
	void PointOver()
	{
		RunUntil(() => !game.pointOn);
		RunUntil(() => ReadyToServe() || game.changingSides);
	}

	[Fact]
	public void InARallyThePlayerAndTheAIReturnEachOthersBallsUntilOneIsNotReturned()
	{
		StartBeginnerMatch();
		// A step on the d-pad before the serve: the player walks there and stands.
		Engine.Run((Player.Touches.DPad(60, 0) + 1) * Engine.FrameTime);
		RunUntil(() => !game.movingRight);
		Assert.Equal(-3.1f, game.playerCharacterTransform.position.z, 3);
		ServeUntilTheAIReturns();
		Assert.Equal(1, game.numHits);
		int playerPoints = game.playerScore;
		int aiPoints = game.aiScore;

		// The player swipes as the AI's ball comes: the shot timer runs, and the stroke meets the
		// ball in his hitting zone, here raised by the physics as the ball nears him.
		Return(200);
		Assert.True(game.hasSwiped);
		Assert.True(game.enablePowerTimer);
		RunUntil(() => game.tennisBall1Transform.position.x < -10);
		Assert.Equal(1, game.numHits);
		Trigger("triggerHitAllowed");
		Assert.Equal(2, game.numHits);
		Assert.False(game.isPlayerTurn);
		Assert.False(game.enablePowerTimer);
		Assert.True(game.tennisBall1.rigidbody.velocity.x > 0);

		// The AI reads it, runs to it and sends it back.
		RunUntil(() => game.numHits == 3);
		Assert.True(BallComing());
		Assert.True(game.tennisBall1.rigidbody.velocity.x < 0);

		// The player meets this one in his own reach, auto-run taking him there, with topspin
		// from a curved swipe.
		Swipe(400, 100, 400, 300, 60);
		RunUntil(() => game.numHits == 4 || !game.pointOn);
		Assert.Equal(4, game.numHits);
		Assert.True(game.wasTopspinHit);

		// Whoever lets the ball bounce twice loses the point; the score moves on.
		while (game.pointOn) {
			RunUntil(() => BallComing() || !game.pointOn);
			if (game.pointOn) {
				Return(200);
				RunUntil(() => !game.isPlayerTurn || !game.pointOn);
			}
		}
		Assert.True(game.numHits >= 4);
		bool playerLost = game.playerLostPoint;
		PointOver();
		if (playerLost)
			aiPoints++;
		else
			playerPoints++;
		Assert.Equal(playerPoints, game.playerScore);
		Assert.Equal(aiPoints, game.aiScore);
		int[] called = { 0, 15, 30, 40 };
		Assert.Contains("text scoreBoardText3: " + called[playerPoints] + "\\n" + called[aiPoints], Screen());
		Assert.Empty(Engine.Errors);
	}

	// A swipe up at the AI's ball as it comes, bent by bend pixels, with one finger or two, until
	// the stroke meets it.
	void SwipeAtTheAIsBall(float bend, int fingers)
	{
		RunUntil(() => BallComing() && game.tennisBall1.rigidbody.velocity.x < 0);
		int hits = game.numHits;
		Swipe(400, 100, 400, 300, bend, fingers);
		RunUntil(() => game.numHits > hits);
	}

	// The strokes as the help page teaches them: a straight swipe hits flat, a curved one topspin,
	// two fingers up a lob.
	[Fact]
	public void AStraightSwipeHitsFlatACurvedOneTopspinAndTwoFingersUpLob()
	{
		StartBeginnerMatch();
		ServeUntilTheAIReturns();
		SwipeAtTheAIsBall(0, 1);
		Assert.False(game.wasTopspinHit || game.isLob);
		SwipeAtTheAIsBall(60, 1);
		Assert.True(game.wasTopspinHit);
		SwipeAtTheAIsBall(0, 2);
		Assert.True(game.isLob);
		Assert.False(game.wasTopspinHit);
		Assert.Empty(Engine.Errors);
	}

	// At the advanced level (the full game's) a full-bar straight serve clears the net: the point
	// is played, not a let, and the score moves.
	[Fact]
	public void AdvancedFullBarStraightServesArePlayedAndScore()
	{
		game = StartUnlocked();
		PlayQuickMatch(game, "instantAdvanced");
		// The challenge hint stays up for its seven seconds before the first toss.
		RunUntil(() => !game.revealingChallenges);
		for (int point = 0; point < 2; point++) {
			Serve(0);
			RunUntil(() => game.pointOn);
			RunUntil(() => !game.pointOn);
			Assert.False(game.isLet);
			RunUntil(ReadyToServe);
		}
		Assert.DoesNotContain("text scoreBoardText3: 0\\n0", Screen());
		Assert.Empty(Engine.Errors);
	}

	// The side that played the ball last wins the point when it is not returned, and loses it when
	// its ball comes down out or short of the net. A serve over the tape is played again.
	[Fact]
	public void ABallOutOrIntoTheNetLosesThePointAndOneNotReturnedWinsIt()
	{
		StartBeginnerMatch();

		// Long: a swipe up most of the screen aims beyond the baseline; the AI lets it go by, it
		// comes down out, and the AI has the point.
		ServeUntilTheAIReturns();
		int aiPoints = game.aiScore;
		Swipe(400, 50, 400, 430);
		Assert.True(game.activeTargetTransform.position.x > 33.2f);
		RunUntil(() => !game.pointOn);
		Assert.Equal(2, game.numHits);
		Assert.True(game.playerLostPoint);
		Assert.True(game.tennisBall1Transform.position.x > 33.2f);
		Assert.Equal(aiPoints + 1, game.aiScore);
		PointOver();

		// Short: a short swipe drops the ball just over the net, too low to clear it from the
		// baseline; it falls on the player's side, and the AI has the point.
		ServeUntilTheAIReturns();
		aiPoints = game.aiScore;
		Return(60);
		RunUntil(() => !game.pointOn);
		Assert.True(game.netHit);
		Assert.True(game.playerLostPoint);
		Assert.True(game.tennisBall1Transform.position.x < 0);
		Assert.Equal(aiPoints + 1, game.aiScore);
		PointOver();

		// Not returned: the AI's ball bounces twice on the player's side, the AI's point.
		ServeUntilTheAIReturns();
		aiPoints = game.aiScore;
		RunUntil(() => !game.pointOn);
		Assert.False(game.netHit);
		Assert.False(game.ace);
		Assert.True(game.playerLostPoint);
		Assert.Equal(aiPoints + 1, game.aiScore);
		PointOver();

		// A full-bar serve the physics sees brush the tape on its way over: called in, it is a let,
		// served again with the score as it was.
		int playerPoints = game.playerScore;
		aiPoints = game.aiScore;
		RunUntil(() => ReadyToServe() && game.playerPositionsIndex < 2, 60);
		Serve(0);
		RunUntil(() => game.pointOn);
		Trigger("netClearance");
		Assert.True(game.netCord);
		RunUntil(() => !game.needServeCall);
		Assert.True(game.isLet);
		Assert.False(game.pointOn);
		RunUntil(ReadyToServe);
		Assert.Equal(playerPoints, game.playerScore);
		Assert.Equal(aiPoints, game.aiScore);
		Assert.Empty(Engine.Errors);
	}

	// A game the player serves out by aces.
	void HoldServe()
	{
		int games = game.playerGameScore + game.aiGameScore;
		while (game.playerGameScore + game.aiGameScore == games) {
			RunUntil(ReadyToServe);
			Serve(0);
			RunUntil(() => !game.pointOn && (ReadyToServe() || game.changingSides));
		}
	}

	// A game the AI serves, its balls let go.
	void LetTheAIServeItOut()
	{
		int games = game.playerGameScore + game.aiGameScore;
		RunUntil(() => game.playerGameScore + game.aiGameScore > games, 120);
	}

	[Fact]
	public void TheEndsChangeAfterEachOddGame()
	{
		StartBeginnerMatch();
		Assert.False(game.modelsAreRotated);

		// One game played: the screen fades out, the change of ends shows (with the pro shop's
		// offer in the lite game), the court turns round, and the AI's serve comes up as the
		// screen fades in.
		HoldServe();
		Assert.True(game.changingSides);
		RunUntil(() => game.fadeInPlane.active);
		Assert.Equal(0, game.fadeInPlane.renderer.material.color.a, 1);
		RunUntil(() => CountShown("changeOverMessage(Clone)") == 1);
		Assert.Equal(1, game.fadeInPlane.renderer.material.color.a, 2);
		Assert.Contains("text textBoxText: Upgrade today!", Screen());
		Assert.Equal(1, CountShown("careerAdSprite(Clone)"));
		RunUntil(() => !game.changingSides);
		Assert.True(game.modelsAreRotated);
		Assert.Equal(2, game.playerPositionsIndex);
		Assert.True(game.serveMode);
		RunUntil(() => !game.fadeInPlane.active);
		Assert.DoesNotContain("Upgrade today!", Screen());
		Assert.Equal(0, CountShown("careerAdSprite(Clone)"));
		Assert.Contains("text scoreBoardText2: 1\\n0", Screen());

		// Two games: the same ends, the player's serve straight after.
		LetTheAIServeItOut();
		Assert.False(game.changingSides);
		RunUntil(ReadyToServe);
		Assert.True(game.modelsAreRotated);
		Assert.Equal(0, game.playerPositionsIndex);
		Assert.Equal(1, CountShown("changeOverMessage(Clone)"));

		// Three: the ends change back.
		HoldServe();
		Assert.True(game.changingSides);
		RunUntil(() => CountShown("changeOverMessage(Clone)") == 2);
		RunUntil(() => !game.changingSides);
		Assert.False(game.modelsAreRotated);
		Assert.Equal(2, game.playerPositionsIndex);
		RunUntil(() => !game.fadeInPlane.active);
		Assert.Empty(Engine.Errors);
	}

	// A match played to its end by a player who serves wide and lets the AI's balls go: the
	// replay question comes up.
	void LoseTheMatch()
	{
		for (int serve = 0; serve < 80 && !game.replayMatchYesButtonHiRes.active; serve++) {
			RunUntil(() => game.replayMatchYesButtonHiRes.active || (ReadyToServe() && game.playerPositionsIndex < 2 && !game.gameOver), 120);
			if (!game.replayMatchYesButtonHiRes.active)
				Serve(300);
		}
		Assert.True(game.replayMatchYesButtonHiRes.active);
	}

	[Fact]
	public void AWholeMatchEndsWithTheResultAndTheReplayQuestion()
	{
		StartBeginnerMatch();
		LoseTheMatch();
		string screen = Screen();
		Assert.Equal(4, game.aiGameScore);
		Assert.True(game.gameOver);
		Assert.Matches("text messageToUser: COM wins match 4 - [0-2]\\n", screen);
		Assert.Contains("player1Message(Clone)", screen);
		Assert.Contains("lostMessage(Clone)", screen);
		Assert.Contains("replayMatchSprite(Clone)", screen);
		Assert.True(game.replayMatchNoButtonHiRes.active);
		Assert.False(game.optionsSpriteHiRes.active);
		// Nothing plays on behind the question.
		Engine.Run(5);
		Assert.False(game.pointOn);
		Assert.False(game.tossed);

		// Yes: the match again, from no games, the player serving first.
		Press(game, "replayMatchYes");
		Assert.False(game.replayMatchYesButtonHiRes.active);
		RunUntil(() => game.levelLaunched && ReadyToServe());
		screen = Screen();
		Assert.False(game.gameOver);
		Assert.DoesNotContain("replayMatchSprite(Clone)", screen);
		Assert.Contains("text scoreBoardText2: 0\\n0", screen);
		Assert.Contains("text scoreBoardText3: 0\\n0", screen);
		Assert.Contains("text scoreBoardText: p1  -\\nCOM", screen);
		Assert.True(game.playerCharacterTransform.gameObject.active);

		// Played to its end again, no goes back to the quick-play screen, the court gone.
		LoseTheMatch();
		screen = PressAndWait(game, "replayMatchNo", 2);
		Assert.False(game.levelLaunched);
		Assert.True(game.isInstantPlay);
		Assert.True(game.instantBeginnerButtonHiRes.active);
		Assert.Contains("instantPlayText(Clone)", screen);
		Assert.DoesNotContain("scoreBoardText", screen);
		Assert.False(game.playerCharacterTransform.gameObject.active);
		Assert.False(game.simpleAItransform.gameObject.active);
		Assert.False(game.scoreboardGUI.active);
		Assert.Empty(Engine.Errors);
	}
}
