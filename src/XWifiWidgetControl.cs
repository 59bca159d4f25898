using UnityEngine;

/// <summary>
/// The wifi widget: the text of each detected network's slot ("-" when empty) and each network's
/// security level (0 none, 1 WEP, 2 WPS, 3 WPA2, 4 extreme), set in the scene.
/// </summary>
public class XWifiWidgetControl : MonoBehaviour {

	public GameObject XDetectedWifiSlot1;
	public GameObject XDetectedWifiSlot2;
	public GameObject XDetectedWifiSlot3;
	public GameObject XDetectedWifiSlot4;
	public GameObject XDetectedWifiSlot5;
	public GameObject XDetectedWifiSlot6;
	public GameObject XDetectedWifiSlot7;
	public GameObject XDetectedWifiSlot8;
	public GameObject XDetectedWifiSlot9;
	public GameObject XDetectedWifiSlot10;
	public GameObject XDetectedWifiSlot11;
	public GameObject XDetectedWifiSlot12;
	public GameObject XDetectedWifiSlot13;

	/// <summary>
	/// Slot N's text and XWifiNSecLvl describe the same network. Scenes sets both by that number,
	/// so the thirteen fields of each kind must stay paired.
	/// </summary>
	public int XWifi1SecLvl;
	public int XWifi2SecLvl;
	public int XWifi3SecLvl;
	public int XWifi4SecLvl;
	public int XWifi5SecLvl;
	public int XWifi6SecLvl;
	public int XWifi7SecLvl;
	public int XWifi8SecLvl;
	public int XWifi9SecLvl;
	public int XWifi10SecLvl;
	public int XWifi11SecLvl;
	public int XWifi12SecLvl;
	public int XWifi13SecLvl;
}
