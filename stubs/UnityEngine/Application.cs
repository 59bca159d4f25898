// Stand-in for the engine's Application, SystemLanguage, Debug, Time, Mathf and Random.
using System;
using System.Globalization;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>The scene changes at the end of the current frame.</summary>
		public static void LoadLevel(string name) => PlayerLoop.Request(name);

		/// <summary>The language of the process's culture (LANG), Unknown where it names none.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				var culture = CultureInfo.CurrentUICulture;
				while (!culture.Parent.Equals(CultureInfo.InvariantCulture))
					culture = culture.Parent;
				return Enum.TryParse(culture.EnglishName, out SystemLanguage language) ? language : SystemLanguage.Unknown;
			}
		}
	}

	public enum SystemLanguage
	{
		Arabic, Bulgarian, Catalan, Chinese, ChineseSimplified, ChineseTraditional, Danish, Dutch, English, French,
		German, Indonesian, Italian, Korean, Polish, Portuguese, Romanian, Russian, Spanish, Turkish, Unknown,
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Time
	{
		/// <summary>
		/// This is fixed at 1/60 s, unlike Unity, where it is the measured time of the last frame.
		/// </summary>
		public static float deltaTime => 1f / PlayerLoop.FramesPerSecond;
	}

	public static class Mathf
	{
		public static int FloorToInt(float f) => (int)Math.Floor(f);
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static int seed { set => generator = new System.Random(value); }

		/// <summary>The upper bound is excluded.</summary>
		public static int Range(int min, int max) => generator.Next(min, max);
	}
}
