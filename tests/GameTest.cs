using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// PlayerPrefs and the loaded scene are shared: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game as the start does, from an empty save, with what is printed captured.
/// </summary>
public abstract class GameTest {

	protected readonly StringWriter Printed = new StringWriter();

	protected GameTest()
	{
		Console.SetOut(Printed);
		Scenes.Start(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json"));
	}

	protected static void LoadDesktop()
	{
		PlayerLoop.Load(Scenes.Desktop);
		PlayerLoop.Frame();
	}

	protected static GameObject Named(string name) => PlayerLoop.Named(name);

	protected static T Script<T>(string name) => Named(name).GetComponent<T>();

	protected static string TextOf(string name) => Named(name).GetComponent<Text>().text;

	protected static bool Shown(string name) => Named(name).activeInHierarchy;

	/// <summary>
	/// The WPA2 cracker opened through the task bar as the browser does, with the selector moved
	/// to the given network.
	/// </summary>
	protected static XWPA2Cracker SelectNetwork(int network)
	{
		Script<XTaskBarManager>("XTaskBarManager").XTaskBarWifiCracker2();
		Script<XTaskBarManager>("XTaskBarManager").XTaskBarWifiCracker2Start();
		XWPA2Cracker cracker = Script<XWPA2Cracker>("XWPA2Cracker");
		cracker.XSelectNetWork();
		for (int step = 1; step < network; step++)
			cracker.XWifiSelectorRight();
		return cracker;
	}
}
