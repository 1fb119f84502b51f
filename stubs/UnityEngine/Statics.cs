// Stand-in for the Unity engine: Time, Input (tilt, touches), Screen, Application, RenderSettings and Debug.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get { return (float)Engine.time; } }
		public static float deltaTime { get { return Engine.deltaTime; } }

		// 0 pauses game time; frames still run.
		public static float timeScale
		{
			get { return Engine.timeScale; }
			set { Engine.timeScale = value < 0 ? 0 : value; }
		}
	}

	public enum TouchPhase
	{
		Began, Moved, Stationary, Ended, Canceled
	}

	public struct Touch
	{
		public int fingerId { get; private set; }
		// In screen pixels, (0, 0) at the lower left.
		public Vector2 position { get; private set; }
		public TouchPhase phase { get; private set; }

		// Not in Unity: how the player program and tests make a touch for Input.feed.
		public Touch(int fingerId, Vector2 position, TouchPhase phase) : this()
		{
			this.fingerId = fingerId;
			this.position = position;
			this.phase = phase;
		}
	}

	public static class Input
	{
		static Touch[] frameTouches = new Touch[0];

		// Device tilt; set by the player program or tests.
		public static Vector3 acceleration { get; set; }

		// Not in Unity: the touch screen, fed by the player program or tests. Each entry is the
		// touches of one frame; the engine takes one entry at the start of each frame, and a frame
		// with the queue empty has no touches.
		public static readonly Queue<Touch[]> feed = new Queue<Touch[]>();

		public static int touchCount { get { return frameTouches.Length; } }

		public static Touch GetTouch(int index)
		{
			return frameTouches[index];
		}

		internal static void NextFrame()
		{
			frameTouches = feed.Count > 0 ? feed.Dequeue() : new Touch[0];
		}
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
