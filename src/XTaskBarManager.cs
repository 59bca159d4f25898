using UnityEngine;

/// <summary>
/// The task bar: opens the WPA2 cracker window and shows or hides its task bar button.
/// </summary>
public class XTaskBarManager : MonoBehaviour {

	public GameObject XWifiCracker2Window;
	public GameObject XTaskBarWifiCracker2Button;

	/// <summary>
	/// Showing the window runs its OnEnable, which sets the cracking speed.
	/// </summary>
	public void XTaskBarWifiCracker2()
	{
		// Showing a window that is already shown does nothing, because OnEnable runs only on the
		// change from hidden.
		XWifiCracker2Window.SetActive(true);
	}

	public void XTaskBarWifiCracker2Start()
	{
		XTaskBarWifiCracker2Button.SetActive(true);
	}

	public void XTaskBarWifiCracker2Stop()
	{
		XTaskBarWifiCracker2Button.SetActive(false);
	}
}
