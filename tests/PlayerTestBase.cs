using System;
using System.IO;
using System.Linq;
using UnityEngine;

// Shared by the tests that go through the game as the player does: saved settings in a temporary
// PLAYERPREFS_DIR, the scene built by the player's Scene builder, button presses sent by name.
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

	// A button press, as the player sends it: the message by name, then one frame.
	protected static void Press(mainScreenController game, string handler)
	{
		game.gameObject.SendMessage(handler);
		Engine.Run(Engine.FrameTime);
	}

	// Presses, then lets the screen switch finish.
	protected static string PressAndWait(mainScreenController game, string handler, float seconds = 1.5f)
	{
		Press(game, handler);
		Engine.Run(seconds);
		return Player.ScreenText.Describe(game);
	}

	protected static int CountShown(string name)
	{
		return Engine.SceneObjects.Count(g => g.name == name && g.active);
	}
}
