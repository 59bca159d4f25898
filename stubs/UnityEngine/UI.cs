// Stand-in for the engine's UI components and the SceneManagement namespace.
using System;

namespace UnityEngine.UI
{
	public sealed class Text : Component
	{
		public string text = "";
		public Color color = Color.white;
	}

	public sealed class Button : Component
	{
		public bool interactable = true;
	}

	public sealed class Image : Component
	{
		public Color color = Color.white;
		public Sprite sprite;
	}

	public sealed class Scrollbar : Component
	{
		float position;

		/// <summary>Clamped to 0..1, as the engine does.</summary>
		public float value
		{
			get => position;
			set => position = Math.Clamp(value, 0f, 1f);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>The scripts import this namespace and call nothing in it.</summary>
	internal static class SceneManager { }
}
