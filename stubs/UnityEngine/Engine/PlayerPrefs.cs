// Stand-in for UnityEngine.PlayerPrefs (Unity engine): kept in PlayerPrefs.txt in the data folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, object> Prefs
		{
			get
			{
				if (prefs == null)
				{
					prefs = new Dictionary<string, object>();
					if (File.Exists(FilePath))
					{
						foreach (string line in File.ReadAllLines(FilePath))
						{
							string[] p = line.Split('\t');
							string v = Uri.UnescapeDataString(p[2]);
							prefs[Uri.UnescapeDataString(p[0])] = p[1] == "i" ? (object)int.Parse(v) : v;
						}
					}
				}
				return prefs;
			}
		}

		public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
		public static int GetInt(string key, int defaultValue = 0) { return Prefs.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { return Prefs.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? string.Empty); }

		public static void DeleteKey(string key)
		{
			Prefs.Remove(key);
			Save();
		}

		/// <summary>
		/// Every change is written to disk at once here, where Unity keeps changes until Save or
		/// quit.
		/// </summary>
		static void Set(string key, object value)
		{
			Prefs[key] = value;
			Save();
		}

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in Prefs)
			{
				lines.Add(Uri.EscapeDataString(kv.Key) + (kv.Value is int ? "\ti\t" : "\ts\t") + Uri.EscapeDataString(kv.Value.ToString()));
			}
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, lines);
		}
	}
}
