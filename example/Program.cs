using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: does the engine's part for the game's scripts. It loads the intro scene with the
/// save file given, runs the player loop at 60 frames a second of game time, delivers the player's
/// actions read from standard input, one a line and each followed by a frame, and writes the save
/// at the end.
/// </summary>
public static class Program {

	public static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: dotnet run --project example -- SAVEFILE < ACTIONS");
			return 2;
		}
		Scenes.Start(args[0]);
		// One frame before any input, so the intro's Start and its first Update run before the
		// first line is read.
		PlayerLoop.Frame();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			// Blank lines and lines starting with # are skipped and take no frame.
			if (line == "" || line.StartsWith("#"))
				continue;
			// A wait runs its own frames and no extra one, so "wait 0.5" runs 30 frames.
			if (line.StartsWith("wait "))
			{
				PlayerLoop.Wait(float.Parse(line.Substring(5), CultureInfo.InvariantCulture));
				continue;
			}
			if (line.StartsWith("show "))
				Show(line.Substring(5));
			else
				Act(line);
			// Every show or action line is followed by a frame, so a scene it requests is loaded
			// before the next line is read.
			PlayerLoop.Frame();
		}
		PlayerPrefs.Save();
		return 0;
	}

	/// <summary>
	/// OBJECT.Method [ARG] clicks: the public method of the object, or of its component that has it.
	/// OBJECT.member=VALUE sets a public field or property of its component, as the inspector does.
	/// </summary>
	static void Act(string line)
	{
		int dot = line.IndexOf('.');
		GameObject target = dot > 0 ? PlayerLoop.Named(line.Substring(0, dot)) : null;
		if (target == null)
		{
			Console.WriteLine("No object for: " + line);
			return;
		}
		string action = line.Substring(dot + 1);
		int equals = action.IndexOf('=');
		// Everything after the first space is the single argument, so "XDeskTop.XHideDesktopIcons
		// true" calls that method with "true".
		string[] call = action.Split(' ', 2);
		string member = equals > 0 ? action.Substring(0, equals) : call[0];
		// The object itself is tried first, then its components in the order they were added; the
		// first one that has the member wins.
		foreach (object part in new object[] { target }.Concat(target.GetComponents<Component>()))
		{
			var type = part.GetType();
			// Any "=" makes the line an assignment, even an "=" inside a method's argument.
			if (equals > 0 && (type.GetField(member) != null || type.GetProperty(member) != null))
			{
				PlayerLoop.Run(() => Assign(part, member, action.Substring(equals + 1)));
				return;
			}
			var method = type.GetMethods().FirstOrDefault(m => m.Name == member && m.GetParameters().Length == call.Length - 1);
			if (equals < 0 && method != null)
			{
				PlayerLoop.Run(() => method.Invoke(part, method.GetParameters().Select(p => Convert.ChangeType(call[1], p.ParameterType, CultureInfo.InvariantCulture)).ToArray()));
				return;
			}
		}
		Console.WriteLine("No member " + member + " on " + target.name);
	}

	static void Assign(object part, string member, string value)
	{
		var field = part.GetType().GetField(member);
		var property = part.GetType().GetProperty(member);
		Type type = field != null ? field.FieldType : property.PropertyType;
		// Only types that Convert.ChangeType handles, such as numbers, bools and strings, can be
		// set; any other type throws inside Run, which prints the exception.
		object converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		if (field != null)
			field.SetValue(part, converted);
		else
			property.SetValue(part, converted);
	}

	/// <summary>
	/// One line: whether the object is shown, and what its UI parts hold.
	/// </summary>
	static void Show(string name)
	{
		GameObject shown = PlayerLoop.Named(name);
		if (shown == null)
		{
			Console.WriteLine("No object named " + name);
			return;
		}
		string line = name + ": " + (shown.activeInHierarchy ? "shown" : "hidden");
		foreach (Component part in shown.GetComponents<Component>())
		{
			line += part switch
			{
				Text text => FormattableString.Invariant($", text \"{text.text.Replace("\n", "\\n")}\" {text.color}"),
				Button button => FormattableString.Invariant($", interactable {button.interactable}"),
				Image image => FormattableString.Invariant($", image {image.color} sprite {(image.sprite != null ? image.sprite.name : "none")}"),
				Scrollbar scrollbar => FormattableString.Invariant($", value {scrollbar.value}"),
				CanvasGroup group => FormattableString.Invariant($", alpha {group.alpha}"),
				_ => "",
			};
		}
		Console.WriteLine(line);
	}
}
