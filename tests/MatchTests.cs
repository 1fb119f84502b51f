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
}
