// Stand-in for the Unity engine: assets (AudioClip, AnimationClip, Material, Texture2D, Font),
// Resources (loads blank assets by name from the Resources folder, a prefab with the tag its file
// names) and PlayerPrefs (kept in a file).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		internal AudioClip(string name) { this.name = name; }
	}

	public class AnimationClip : Object
	{
		internal AnimationClip(string name) { this.name = name; }
	}

	public class Material : Object
	{
		internal Material(string name) { this.name = name; }

		public Color color { get; set; } = Color.white;
	}

	public class Texture2D : Object
	{
		internal Texture2D(string name) { this.name = name; }
	}

	public class Font : Object
	{
		internal Font(string name) { this.name = name; }
	}

	public static class Resources
	{
		static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

		internal static void ClearCache()
		{
			cache.Clear();
		}

		// Finds <base>/Resources/<path>.<ext>; the extension gives the asset's type. Null when there is no file.
		public static Object Load(string path)
		{
			Object found;
			if (cache.TryGetValue(path, out found))
				return found;
			string file = FindFile(path);
			string ext = file == null ? null : Path.GetExtension(file).ToLowerInvariant();
			switch (ext) {
				case ".prefab":
					GameObject prefab = new GameObject(path, false);
					prefab.placeholder = true;
					// A blank prefab may say its tag in a line "tag: <name>"; Instantiate's copy keeps it.
					foreach (string line in File.ReadAllLines(file))
						if (line.StartsWith("tag:"))
							prefab.tag = line.Substring(4).Trim();
					found = prefab;
					break;
				case ".wav": found = new AudioClip(path); break;
				case ".anim": found = new AnimationClip(path); break;
				case ".mat": found = new Material(path); break;
				case ".png": found = new Texture2D(path); break;
				case ".ttf": found = new Font(path); break;
				default: return null;
			}
			cache[path] = found;
			return found;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object o = Load(path);
			return !(o is null) && systemTypeInstance.IsInstanceOfType(o) ? o : null;
		}

		public static void UnloadUnusedAssets()
		{
		}

		static string FindFile(string path)
		{
			string root = Path.Combine(AppContext.BaseDirectory, "Resources");
			string dir = Path.GetDirectoryName(Path.Combine(root, path));
			string file = Path.GetFileName(path);
			if (!Directory.Exists(dir) || file.Length == 0)
				return null;
			string loose = null;
			foreach (string f in Directory.GetFiles(dir)) {
				string ext = Path.GetExtension(f).ToLowerInvariant();
				string stem = Path.GetFileNameWithoutExtension(f);
				if (ext != ".prefab" && ext != ".wav" && ext != ".anim" && ext != ".mat" && ext != ".png" && ext != ".ttf")
					continue;
				if (stem == file)
					return f;
				if (loose == null && string.Equals(stem, file, StringComparison.OrdinalIgnoreCase))
					loose = f;
			}
			return loose;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		static string folder;

		static PlayerPrefs()
		{
			Load();
		}

		// Folder from PLAYERPREFS_DIR, else <LocalApplicationData>/tennis; reads playerprefs.txt.
		internal static void Load()
		{
			values.Clear();
			folder = Environment.GetEnvironmentVariable("PLAYERPREFS_DIR");
			if (string.IsNullOrEmpty(folder))
				folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "tennis");
			string file = Path.Combine(folder, "playerprefs.txt");
			if (!File.Exists(file))
				return;
			foreach (string line in File.ReadAllLines(file)) {
				int eq = line.IndexOf('=');
				int v;
				if (eq > 0 && int.TryParse(line.Substring(eq + 1), out v))
					values[line.Substring(0, eq)] = v;
			}
		}

		public static int GetInt(string key)
		{
			int v;
			return values.TryGetValue(key, out v) ? v : 0;
		}

		// Written to the file at once, so the value survives a restart.
		public static void SetInt(string key, int value)
		{
			values[key] = value;
			var lines = new List<string>();
			foreach (var kv in values)
				lines.Add(kv.Key + "=" + kv.Value);
			Directory.CreateDirectory(folder);
			File.WriteAllLines(Path.Combine(folder, "playerprefs.txt"), lines);
		}
	}
}
