// Stand-in for the Unity engine, not Unity itself: PlayerPrefs kept in a plain key=value file, so
// that progress outlives the program. The file is the one that the environment variable
// PLAYER_PREFS_FILE names, else playerprefs.txt in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string loadedPath;

		static string Path
		{
			get { return Environment.GetEnvironmentVariable("PLAYER_PREFS_FILE") ?? "playerprefs.txt"; }
		}

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null || loadedPath != Path)
				{
					loadedPath = Path;
					values = new Dictionary<string, string>();
					if (File.Exists(loadedPath))
					{
						foreach (string line in File.ReadAllLines(loadedPath))
						{
							int split = line.IndexOf('=');
							if (split > 0)
								values[line.Substring(0, split)] = line.Substring(split + 1);
						}
					}
				}
				return values;
			}
		}

		static void Save()
		{
			File.WriteAllLines(loadedPath, values.Select(kv => kv.Key + "=" + kv.Value));
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return Values.TryGetValue(key, out string value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
			Save();
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Values.TryGetValue(key, out string value) && int.TryParse(value, out int number) ? number : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}

		public static void DeleteAll()
		{
			Values.Clear();
			Save();
		}
	}
}
