// Stand-in for the engine's PlayerPrefs: typed keys kept in a save file whose path the start gives,
// read when the program starts and written when it ends.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> keys = new Dictionary<string, object>();
		static string file;

		/// <summary>A missing key, or one stored as another type, reads 0.</summary>
		public static int GetInt(string key) => keys.TryGetValue(key, out object value) && value is int number ? number : 0;

		public static float GetFloat(string key) => keys.TryGetValue(key, out object value) && value is float number ? number : 0f;

		public static string GetString(string key) => keys.TryGetValue(key, out object value) && value is string text ? text : "";

		public static void SetInt(string key, int value) => keys[key] = value;

		public static void SetFloat(string key, float value) => keys[key] = value;

		public static void SetString(string key, string value) => keys[key] = value;

		/// <summary>Reads the save file; a missing file is an empty save.</summary>
		public static void Load(string path)
		{
			file = path;
			keys = new Dictionary<string, object>();
			if (!File.Exists(path))
				return;
			var save = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, JsonElement>>>(File.ReadAllText(path));
			foreach (var (type, values) in save)
				foreach (var (key, value) in values)
					keys[key] = type switch
					{
						"Int32" => value.GetInt32(),
						"Single" => value.GetSingle(),
						_ => value.GetString(),
					};
		}

		/// <summary>Writes every key to the save file, grouped by its type.</summary>
		public static void Save()
		{
			// The file is written only by an explicit call here; Unity also writes PlayerPrefs
			// when the application quits.
			var save = keys.GroupBy(k => k.Value.GetType().Name).ToDictionary(g => g.Key, g => g.ToDictionary(k => k.Key, k => k.Value));
			File.WriteAllText(file, JsonSerializer.Serialize(save, new JsonSerializerOptions { WriteIndented = true }));
		}
	}
}
