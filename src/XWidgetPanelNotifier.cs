using UnityEngine;

/// <summary>
/// The widget panel's blinkers, one for each saved "new" counter.
/// </summary>
public class XWidgetPanelNotifier : MonoBehaviour {

	public GameObject XNewAvailableMissionsBlinker;
	public GameObject XNewAvailableStoreBlinker;
	public GameObject XNewAvailableRankingBlinker;
	public GameObject XNewAvailableNewsBlinker;
	public GameObject XNewMailBlinker;
	public GameObject XNewTransactionBlinker;
	public GameObject XNewFilesBlinker;
	public GameObject XNewSettingsBlinker;
	public GameObject XNewSearchesBlinker;

	/// <summary>
	/// Each blinker shows while its counter is above 0 and hides at 0.
	/// </summary>
	public void XUpdateBlinkers()
	{
		// A counter that was never saved reads 0, so its blinker hides; a negative count hides it
		// too. Each key is its blinker's name without "Blinker", so renaming only the field or
		// only the key breaks the pairing.
		XNewAvailableMissionsBlinker.SetActive(PlayerPrefs.GetInt("XNewAvailableMissions") > 0);
		XNewAvailableStoreBlinker.SetActive(PlayerPrefs.GetInt("XNewAvailableStore") > 0);
		XNewAvailableRankingBlinker.SetActive(PlayerPrefs.GetInt("XNewAvailableRanking") > 0);
		XNewAvailableNewsBlinker.SetActive(PlayerPrefs.GetInt("XNewAvailableNews") > 0);
		XNewMailBlinker.SetActive(PlayerPrefs.GetInt("XNewMail") > 0);
		XNewTransactionBlinker.SetActive(PlayerPrefs.GetInt("XNewTransaction") > 0);
		XNewFilesBlinker.SetActive(PlayerPrefs.GetInt("XNewFiles") > 0);
		XNewSettingsBlinker.SetActive(PlayerPrefs.GetInt("XNewSettings") > 0);
		XNewSearchesBlinker.SetActive(PlayerPrefs.GetInt("XNewSearches") > 0);
	}
}
