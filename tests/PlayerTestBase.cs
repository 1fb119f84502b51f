using System;
using System.IO;
using System.Linq;
using UnityEngine;

// Shared by the tests that go through the game as the player does: saved settings in a temporary
// PLAYERPREFS_DIR, the scene built by the player's Scene builder, presses of shown buttons.
public abstract class PlayerTestBase : IDisposable
{
	readonly string prefsDir;
	readonly string oldPrefsDir;

	protected PlayerTestBase()
	{
		prefsDir = Path.Combine(Path.GetTempPath(), "tennis-prefs-" + Guid.NewGuid().ToString("N"));
		oldPrefsDir = Environment.GetEnvironmentVariable("PLAYERPREFS_DIR");
		Environment.SetEnvironmentVariable("PLAYERPREFS_DIR", prefsDir);
	}

	public void Dispose()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_DIR", oldPrefsDir);
		if (Directory.Exists(prefsDir))
			Directory.Delete(prefsDir, true);
	}

	// Starts (or restarts) the program and lets the intro come in.
	protected static mainScreenController Start()
	{
		mainScreenController game = Player.Scene.Build();
		Engine.Run(2.5f);
		return game;
	}

	// A tap on a shown button that sends the handler, as the player's press; fails the test when
	// no such button is on screen.
	protected static void Press(mainScreenController game, string handler)
	{
		string error = Player.Program.Press(game, handler);
		Xunit.Assert.True(error is null, error);
	}

	// Presses, then lets the screen switch finish.
	protected static string PressAndWait(mainScreenController game, string handler, float seconds = 1.5f)
	{
		Press(game, handler);
		Engine.Run(seconds);
		return Player.ScreenText.Describe(game);
	}

	// As the player's trigger command: OnTriggerEnter on the object carrying that script, as the
	// physics engine raises it, then one frame.
	protected static void Trigger(string script)
	{
		Player.Program.ObjectCarrying(script).SendMessage("OnTriggerEnter");
		Engine.Run(Engine.FrameTime);
	}

	protected static int CountShown(string name)
	{
		return Engine.SceneObjects.Count(g => g.name == name && g.active);
	}

	// Starts the program with UnityEngine.Random seeded, so that a match plays the same each time.
	protected static mainScreenController Start(int seed)
	{
		UnityEngine.Random.seed = seed;
		return Start();
	}

	// Starts seeded with the full game bought: the billing stand-in answers this test paid, and
	// the pro shop's Buy Now unlocks the career.
	protected static mainScreenController StartUnlocked()
	{
		mainScreenController game = Start(7);
		IABAndroid.answerPaid(true);
		PressAndWait(game, "openProShop");
		Press(game, "buyNow");
		PressAndWait(game, "goBackOnce");
		return game;
	}

	// From the intro: quick play and the level's button, until the first serve is set up.
	protected static void PlayQuickMatch(mainScreenController game, string level)
	{
		Press(game, "instantPlay");
		Engine.Run(2);
		Press(game, level);
		RunUntil(() => game.levelLaunched && ReadyToServe(game));
	}

	// As the player's swipe and swipe2 commands: the gesture's frames and the one after it.
	protected static void Swipe(float x1, float y1, float x2, float y2, float bend = 0, int fingers = 1)
	{
		Engine.Run((Player.Touches.Swipe(x1, y1, x2, y2, bend, fingers) + 1) * Engine.FrameTime);
	}

	protected static void RunUntil(Func<bool> done, float seconds = 20)
	{
		for (int frame = 0; frame * Engine.FrameTime < seconds && !done(); frame++)
			Engine.Step();
		Xunit.Assert.True(done(), "the game did not get there in " + seconds + " s");
	}

	protected static bool ReadyToServe(mainScreenController game)
	{
		return game.serveMode && !game.tossed;
	}

	// A swipe up tosses the ball; one at full bar, a second later, serves it. The serving swipe
	// leans right by dx pixels: straight up aims at the middle of the box, 300 aims off it.
	protected static void Serve(float dx)
	{
		Swipe(400, 100, 400, 300);
		Engine.Run(0.9f);
		Swipe(400, 100, 400 + dx, 300);
	}
}
