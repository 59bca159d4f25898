// Stand-in for the engine's Color, assets, sound and animation. There is no sound device or
// renderer: what would play is printed.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Color : IEquatable<Color>
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red => new Color(1, 0, 0, 1);
		public static Color white => new Color(1, 1, 1, 1);
		public static Color green => new Color(0, 1, 0, 1);
		public static Color yellow => new Color(1, 0.92f, 0.016f, 1);

		public bool Equals(Color other) => r == other.r && g == other.g && b == other.b && a == other.a;
		public override bool Equals(object other) => other is Color color && Equals(color);
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
		/// <summary>
		/// The comparison is exact here; Unity compares colors with a small tolerance.
		/// </summary>
		public static bool operator ==(Color left, Color right) => left.Equals(right);
		public static bool operator !=(Color left, Color right) => !left.Equals(right);
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
	}

	public sealed class Sprite : Object { }

	public sealed class AudioClip : Object { }

	/// <summary>Plays its clip when it is enabled, as the engine's play-on-awake does.</summary>
	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;

		void OnEnable()
		{
			if (clip != null)
				Console.WriteLine(gameObject.name + " plays " + clip.name);
		}

		public void Stop() => Console.WriteLine(gameObject.name + " stops " + clip?.name);

		/// <summary>
		/// The volume is ignored here; Unity scales the one-shot by it.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volume) => Console.WriteLine(gameObject.name + " plays " + clip.name + " once");
	}

	public sealed class Animation : Component
	{
		public void Play(string animation) => Console.WriteLine(gameObject.name + " plays animation " + animation);
	}

	public sealed class CanvasGroup : Component
	{
		public float alpha = 1;
	}
}
