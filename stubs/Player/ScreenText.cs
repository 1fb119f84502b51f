// Stands in for the Unity player's display: what the screen shows, written as text lines.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Player
{
	public static class ScreenText
	{
		static int alertsSeen;

		// Forgets the alerts already reported; Scene.Build calls it, as a new scene has none.
		public static void Reset()
		{
			alertsSeen = 0;
		}

		// The active objects the code showed or created (a child as parent/child), the non-empty
		// GUITexts, a newly opened alert, the ad banner while it shows and the music playing.
		public static string Describe(mainScreenController controller)
		{
			var shown = new List<string>();
			var texts = new List<string>();
			foreach (GameObject g in Engine.SceneObjects) {
				if (IsScenery(g, controller))
					continue;
				if (g.active)
					shown.Add(PathOf(g));
				// Texts count whether or not their object is active: in the scene the text objects
				// were always on, and here they are hidden placeholders the code writes into.
				GUIText gt = g.GetComponent<GUIText>();
				if (!(gt is null) && !string.IsNullOrEmpty(gt.text))
					texts.Add(PathOf(g) + ": " + gt.text.Replace("\n", "\\n"));
			}
			shown.Sort(string.CompareOrdinal);
			texts.Sort(string.CompareOrdinal);

			var sb = new StringBuilder();
			sb.Append("shown: ").Append(string.Join(", ", shown)).Append('\n');
			foreach (string t in texts)
				sb.Append("text ").Append(t).Append('\n');
			if (EtceteraAndroid.alertCount > alertsSeen) {
				alertsSeen = EtceteraAndroid.alertCount;
				sb.Append("alert: ").Append(EtceteraAndroid.alertTitle).Append(" — ").Append(EtceteraAndroid.alertMessage).Append('\n');
			}
			if (AdMobAndroid.bannerShowing)
				sb.Append("ad banner\n");
			GameObject music = controller.soundTrackSource;
			AudioSource source = music == null ? null : music.GetComponent<AudioSource>();
			if (!(source is null) && source.isPlaying && !(source.clip is null))
				sb.Append("music: ").Append(source.clip.name).Append('\n');
			return sb.ToString();
		}

		// The controller's own object, the trigger objects and the power drill's pins are part of
		// the scene, not of what the code shows.
		static bool IsScenery(GameObject g, mainScreenController controller)
		{
			for (Transform t = g.transform; !(t is null); t = t.parent) {
				GameObject root = t.gameObject;
				if (root == controller.gameObject || root == controller.bowlingPin1 || root == controller.bowlingPin2
					|| root == controller.bowlingPin3)
					return true;
				foreach (Type script in Scene.TriggerScripts)
					if (root.name == script.Name && !(root.GetComponent(script) is null))
						return true;
			}
			return false;
		}

		static string PathOf(GameObject g)
		{
			string path = g.name;
			for (Transform p = g.transform.parent; !(p is null); p = p.parent)
				path = p.gameObject.name + "/" + path;
			return path;
		}
	}
}
