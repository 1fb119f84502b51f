/*
 * Each test starts the program with Start(), moves through the menus with Press or PressAndWait,
 * and checks the result three ways: lines of Player.ScreenText.Describe, counts of shown clones,
 * and the active flags of the controller's buttons. Calling Start() a second time in the same test
 * begins the program again, so that test checks only what was saved before.
 * IABAndroid.answerPaid(true) must be called before buyNow for the purchase to succeed. Every test
 * ends by requiring Engine.Errors to be empty.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The pro shop of the lite build, from the program's start, through the buttons the player
// presses. The billing stand-in answers as for a user who has not paid unless a test says so.
public class ProShopTests : PlayerTestBase
{
	[Fact]
	public void ProShopOpensFromTheIntroShowsTheOfferAndGoesBack()
	{
		mainScreenController game = Start();
		Assert.Contains("ad banner", Player.ScreenText.Describe(game));

		// PressAndWait returns the screen's text after the press, and the asserts below search
		// that text.
		string screen = PressAndWait(game, "openProShop");
		Assert.Equal(1, CountShown("proShopText(Clone)"));
		Assert.True(game.buyNowButton.active);
		Assert.True(game.restorePurchasesButton.active);
		// The doubled backslash makes the expected text a literal backslash followed by n, so
		// Describe writes line breaks in this escaped form.
		Assert.Contains("text textBoxText: Features:\\n-Unlock Career\\n", screen);
		Assert.Contains("text messageToUser: Purchased Already?  Press Restore.", screen);

		screen = PressAndWait(game, "goBackOnce");
		Assert.Equal(0, CountShown("proShopText(Clone)"));
		Assert.False(game.buyNowButton.active);
		Assert.Equal(1, CountShown("tennisDudeIntro(Clone)"));
		Assert.True(game.proShopButton.active);
		Assert.Contains("text textBoxText: Sample Studio 2011", screen);
		Assert.Contains("ad banner", screen);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void BuyNowByANewUserIsCancelledAndUnlocksNothing()
	{
		mainScreenController game = Start();
		PressAndWait(game, "openProShop");

		// Press does not wait, so the short-lived "Cancelling" notice is read in the same moment;
		// Engine.Run(6) below gives the offer time to come back.
		Press(game, "buyNow");
		string screen = Player.ScreenText.Describe(game);
		Assert.Contains("text textBoxText: Cancelling\\nPurchase...", screen);
		Assert.False(game.fullGameUnlocked);
		Assert.True(game.buyNowButton.active);
		// The offer comes back after the notice.
		Engine.Run(6);
		Assert.Contains("text textBoxText: Features:\\n-Unlock Career\\n", Player.ScreenText.Describe(game));
		Assert.Empty(Engine.Errors);

		// A fresh start after the cancel still shows the ad banner and hides career, so nothing
		// was saved as bought.
		game = Start();
		Assert.False(game.careerButtonHiRes.active);
		Assert.True(game.proShopButton.active);
		Assert.Contains("ad banner", Player.ScreenText.Describe(game));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void RestorePurchasesFindsNothingAndSaysSo()
	{
		mainScreenController game = Start();
		PressAndWait(game, "openProShop");

		Press(game, "restorePurchases");
		Assert.Contains("text textBoxText: Restore\\nfailed\\nto\\ncomplete.", Player.ScreenText.Describe(game));
		Assert.False(game.fullGameUnlocked);
		Assert.True(game.restorePurchasesButton.active);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheIntroRefusesWhatNoShownButtonSendsAndSavesNothing()
	{
		mainScreenController game = Start();
		foreach (string handler in new[] { "purchaseSuccessful", "career", "instantAdvanced" })
			Assert.Equal("error: no button on screen sends " + handler, Player.Program.Press(game, handler));
		// Running two seconds first lets any delayed save happen, so a missing prefs file means
		// the refused presses wrote nothing.
		Engine.Run(2);
		Assert.False(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("PLAYERPREFS_DIR"), "playerprefs.txt")));

		game = Start();
		Assert.False(game.careerButtonHiRes.active);
		Assert.True(game.proShopButton.active);
		Assert.Contains("ad banner", Player.ScreenText.Describe(game));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void APaidPurchaseUnlocksTheCareerAndKeepsItAfterARestart()
	{
		mainScreenController game = Start();
		IABAndroid.answerPaid(true);
		PressAndWait(game, "openProShop");

		Press(game, "buyNow");
		string screen = Player.ScreenText.Describe(game);
		Assert.Contains("text textBoxText: You have\\npurchased\\nthis item.", screen);
		// A paid answer hides the buy button and removes the ad banner at once, before the player
		// leaves the shop.
		Assert.False(game.buyNowButton.active);
		Assert.DoesNotContain("ad banner", screen);

		screen = PressAndWait(game, "goBackOnce");
		Assert.Equal(1, CountShown("tennisDudeIntro(Clone)"));
		Assert.True(game.careerButtonHiRes.active);
		Assert.DoesNotContain("ad banner", screen);
		Assert.Empty(Engine.Errors);

		// The scene load makes the stand-in answer unpaid again: the unlock comes from the save.
		game = Start();
		Assert.True(game.careerButtonHiRes.active);
		Assert.DoesNotContain("ad banner", Player.ScreenText.Describe(game));
		Assert.Empty(Engine.Errors);
	}
}
