/*
 * Loads saved game totals from PlayerPrefs and writes them as one four-section block into a UI
 * Text component. Start and OnEnable repeat the same load-and-render steps, so the text is rebuilt
 * each time the object is re-enabled. This code only reads these keys and never saves them.
 */
using UnityEngine;
using UnityEngine.UI;

public class XStatisticsScript : MonoBehaviour {

	public int XTotalWPSKeysEverHacked;
	public int XTotalWPA2KeysEverHacked;
	public int XTotalWEPKeysEverHacked;

	public int XTotalWifisEverHacked;

	public GameObject XStatsText;

	public float XPlayerCash;

	public int XBotNetTotalDevices;
	public int XBotNetTotalCores;

	// Use this for initialization
	public void Start () {
	
		XTotalWPSKeysEverHacked = PlayerPrefs.GetInt("XTotalWPSKeysEverHacked");
		XTotalWPA2KeysEverHacked = PlayerPrefs.GetInt("XTotalWPA2KeysEverHacked");
		XTotalWEPKeysEverHacked = PlayerPrefs.GetInt("XTotalWEPKeysEverHacked");

		XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
		XBotNetTotalCores = PlayerPrefs.GetInt("XBotNetTotalCores");

		XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");

		// Missing keys read as 0, so the sum is safe before any save; for example, 2 WEP, 3 WPS
		// and 1 WPA2 give 6.
		XTotalWifisEverHacked = XTotalWEPKeysEverHacked + XTotalWPSKeysEverHacked + XTotalWPA2KeysEverHacked;

		// XStatsText must carry a Text component, or GetComponent returns null and this assignment
		// throws.
		XStatsText.GetComponent<Text>().text ="TOTAL MONEY IN ACCOUNT\n" + XPlayerCash + " $\n\n" +  "TOTAL WIFI NETWORKS HACKED\n" + XTotalWifisEverHacked + "\n\n" + "TOTAL DEVICES IN YOUR BOTNET\n" + XBotNetTotalDevices + "\n\n" + "TOTAL CPU CORES IN YOUR BOTNET\n" + XBotNetTotalCores + "" ;

	}

	/// <summary>
	/// Unity runs OnEnable before Start on first activation, so the text is built twice then; later
	/// re-enables only run this.
	/// </summary>
	public void OnEnable () {

		XTotalWPSKeysEverHacked = PlayerPrefs.GetInt("XTotalWPSKeysEverHacked");
		XTotalWPA2KeysEverHacked = PlayerPrefs.GetInt("XTotalWPA2KeysEverHacked");
		XTotalWEPKeysEverHacked = PlayerPrefs.GetInt("XTotalWEPKeysEverHacked");

		XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
		XBotNetTotalCores = PlayerPrefs.GetInt("XBotNetTotalCores");

		XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");

		XTotalWifisEverHacked = XTotalWEPKeysEverHacked + XTotalWPSKeysEverHacked + XTotalWPA2KeysEverHacked;

		XStatsText.GetComponent<Text>().text = "TOTAL MONEY IN ACCOUNT\n" + XPlayerCash + " $\n\n" + "TOTAL WIFI NETWORKS HACKED\n" + XTotalWifisEverHacked + "\n\n" + "TOTAL DEVICES IN YOUR BOTNET\n" + XBotNetTotalDevices + "\n\n" + "TOTAL CPU CORES IN YOUR BOTNET\n" + XBotNetTotalCores + "" ;

	}
	

}
