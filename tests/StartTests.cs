using UnityEngine;
using Xunit;

// The start, through the player's Scene builder with a temporary PLAYERPREFS_DIR.
public class StartTests : PlayerTestBase
{
	[Fact]
	public void FirstStartShowsTheIntroMenu()
	{
		mainScreenController game = Start();
		string screen = Player.ScreenText.Describe(game);

		Assert.Empty(Engine.Errors);
		// The lite build on a first run: rally, options, language and the pro shop's upgrade
		// button; career stays hidden until the game is bought.
		Assert.True(game.rallyButtonHiRes.active);
		Assert.True(game.optionsTitleHiRes.active);
		Assert.True(game.languageButton.active);
		Assert.True(game.proShopButton.active);
		Assert.False(game.careerButtonHiRes.active);
		Assert.Contains("rallyButtonHiRes", screen);
		Assert.Contains("proShopButton", screen);
		Assert.Contains("text textBoxText: Sample Studio 2011", screen);
		// A first run has ranking 0, which plays the second soundtrack.
		Assert.Contains("music: tallboy_b", screen);
	}

	[Fact]
	public void SecondStartKeepsWhatTheFirstSaved()
	{
		mainScreenController first = Start();
		first.playerRanking = 120;
		first.saveGame();

		mainScreenController second = Start();

		Assert.NotSame(first, second);
		Assert.Equal(120, second.playerRanking);
		// A ranking above 1 plays the first soundtrack.
		Assert.Contains("music: tallboy_a", Player.ScreenText.Describe(second));
		Assert.Empty(Engine.Errors);
	}
}
