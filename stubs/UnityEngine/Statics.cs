// Stand-in for the Unity engine: Time, Input, Screen, Application, RenderSettings and Debug.
using System;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get { return (float)Engine.time; } }
		public static float deltaTime { get { return Engine.deltaTime; } }
		public static float fixedDeltaTime { get { return Engine.FrameTime; } }

		// 0 pauses game time; frames still run.
		public static float timeScale
		{
			get { return Engine.timeScale; }
			set { Engine.timeScale = value < 0 ? 0 : value; }
		}
	}

	public static class Input
	{
		// Device tilt; set by the player program or tests.
		public static Vector3 acceleration { get; set; }
	}

	public static class Screen
	{
		public static int width { get; set; } = 800;
		public static int height { get; set; } = 480;
	}

	public static class Application
	{
		public static void Quit()
		{
			Engine.QuitRequested = true;
		}
	}

	public static class RenderSettings
	{
		public static Material skybox { get; set; }
		public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1);
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message is null ? "Null" : message.ToString());
		}
	}
}
