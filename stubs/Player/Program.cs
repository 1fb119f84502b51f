// Stands in for the Unity player: loads the scene, runs the frame loop and takes the player's
// input as typed commands, one a line, printing what the screen shows after each.
//   <handler>          a tap on a shown button that sends this message to mainController (Buttons)
//   wait <seconds>     lets the game run
//   trigger <script>   OnTriggerEnter on the object carrying that script
//   collide <script>   OnCollisionEnter on the object carrying that script
//   swipe <x1> <y1> <x2> <y2> [bend]   a finger down at (x1, y1), moved over a few frames, up at
//                      (x2, y2) (screen pixels from the lower left); the path's middle off the
//                      straight line by bend pixels, to the left of its way (right if negative)
//   swipe2 <x1> <y1> <x2> <y2> [bend]   the same with two fingers side by side
//   dpad <dx> <dy>     a drag on the d-pad by (dx, dy) pixels from its centre
//   quit               ends the program (so does the end of input, or the game quitting)
using System;
using System.Globalization;
using UnityEngine;

namespace Player
{
	public static class Program
	{
		const float StartSeconds = 2;

		public static int Main()
		{
			Console.OutputEncoding = System.Text.Encoding.UTF8;
			mainScreenController controller = Scene.Build();
			int errorsSeen = 0;
			Engine.Run(StartSeconds);
			Print(controller, ref errorsSeen);

			string line;
			while (!Engine.QuitRequested && (line = Console.ReadLine()) != null) {
				line = line.Trim();
				if (line.Length == 0)
					continue;
				Console.WriteLine("> " + line);
				string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				string verb = words[0];
				string arg = words.Length > 1 ? words[1] : null;
				if (verb == "quit")
					break;
				if (verb == "wait") {
					float seconds;
					if (arg == null || !float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) || seconds < 0) {
						Console.WriteLine("error: wait takes a number of seconds");
						continue;
					}
					Engine.Run(seconds);
				} else if (verb == "trigger" || verb == "collide") {
					GameObject target = arg == null ? null : ObjectCarrying(arg);
					if (target == null) {
						Console.WriteLine("error: no object carries a script named " + (arg ?? "(none)"));
						continue;
					}
					target.SendMessage(verb == "trigger" ? "OnTriggerEnter" : "OnCollisionEnter");
					Engine.Run(Engine.FrameTime);
				} else if (verb == "swipe" || verb == "swipe2" || verb == "dpad") {
					int count = verb == "dpad" ? 2 : 4;
					float[] values = new float[count + 1];
					bool ok = words.Length == count + 1 || verb != "dpad" && words.Length == count + 2;
					for (int i = 0; ok && i < words.Length - 1; i++)
						ok = float.TryParse(words[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]);
					if (!ok) {
						Console.WriteLine(verb == "dpad" ? "error: dpad takes dx dy in pixels" : "error: " + verb + " takes x1 y1 x2 y2 [bend] in pixels");
						continue;
					}
					int frames = verb == "dpad" ? Touches.DPad(values[0], values[1]) : Touches.Swipe(values[0], values[1], values[2], values[3], values[4], verb == "swipe2" ? 2 : 1);
					// One frame more: the game's input routines act on the frame after the finger lifts.
					Engine.Run((frames + 1) * Engine.FrameTime);
				} else {
					string error = words.Length > 1 ? "error: unknown command: " + line : Press(controller, verb);
					if (error != null) {
						Console.WriteLine(error);
						continue;
					}
				}
				Print(controller, ref errorsSeen);
			}
			return 0;
		}

		static void Print(mainScreenController controller, ref int errorsSeen)
		{
			Console.Write(ScreenText.Describe(controller));
			for (; errorsSeen < Engine.Errors.Count; errorsSeen++) {
				Exception e = Engine.Errors[errorsSeen];
				Console.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
			}
			if (Engine.QuitRequested)
				Console.WriteLine("(the game quit)");
		}

		// Also the tests' press: a tap on a shown button that sends this handler, then one frame.
		// Returns null, or the error when no active button sends it (and then nothing happens).
		public static string Press(mainScreenController controller, string handler)
		{
			for (int i = 0; i < Buttons.Sends.GetLength(0); i++) {
				if (Buttons.Sends[i, 1] != handler || !Scene.Field(controller, Buttons.Sends[i, 0]).active)
					continue;
				controller.gameObject.SendMessage(handler);
				Engine.Run(Engine.FrameTime);
				return null;
			}
			return "error: no button on screen sends " + handler;
		}

		// Also the tests' trigger and collide: the same object the command reaches.
		public static GameObject ObjectCarrying(string script)
		{
			Type type = typeof(mainScreenController).Assembly.GetType(script);
			if (type is null || !typeof(MonoBehaviour).IsAssignableFrom(type))
				return null;
			foreach (GameObject g in Engine.SceneObjects)
				if (!(g.GetComponent(type) is null))
					return g;
			return null;
		}
	}
}
