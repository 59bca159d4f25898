using UnityEngine;

/// <summary>
/// The desktop: its icons, the store window, the widget panel's state, the secondary program
/// windows and the desktop music.
/// </summary>
public class XDesktopScript : MonoBehaviour {

	public GameObject XStoreHolder;
	/// <summary>
	/// True while the widget panel is slid out.
	/// </summary>
	public bool XWidgetsPanelOnOff;
	public GameObject XDesktopIcons;
	public GameObject[] XSecondaryPrograms;
	public AudioSource XDesktopMusic;

	/// <summary>
	/// True hides the desktop icons, false shows them again.
	/// </summary>
	public void XHideDesktopIcons(bool XHide)
	{
		XDesktopIcons.SetActive(!XHide);
	}

	/// <summary>
	/// Closes every secondary program window listed in the scene.
	/// </summary>
	public void XClearSecondaryPrograms()
	{
		// Every entry must be set, since a null entry throws; windows left out of the list stay as
		// they are.
		foreach (GameObject XProgram in XSecondaryPrograms)
		{
			XProgram.SetActive(false);
		}
	}

	public void XStopMusic()
	{
		XDesktopMusic.Stop();
	}
}
