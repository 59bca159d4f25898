/*
 * Loads saved progress, options and notification counters from PlayerPrefs into public fields when
 * the scene starts, then applies settings that affect the desktop. Start must run before anything
 * reads these fields. It ends by calling XApplyCorrections, which turns music off if it was saved
 * as OFF. On the first launch only, that method also marks the save as started, queues the first
 * email, slides out the widgets panel and shows a welcome box in the saved language.
 */
using UnityEngine;

public class XPlayerPrefsHolder : MonoBehaviour {
	public GameObject XDeskTopMessageBox;
	public int XUnreadEmail;
	public string XOptionsMusicOnOff;
	public string XOptionsLanguage;
	public float XPlayerCash;
	public int XMission1Accepted;
	public int XMission1Completed;
	public int XMission2Accepted;
	public int XMission2Completed;
	public int XMission3Accepted;
	public int XMission3Completed;
	public int XPlayerHasXWifiCracker1;
	public int XPlayerHasXWifiCracker2;
	public int XPlayerHasXNetAnalyzer;
	public int XNewAvailableMissions;
	public int XNewAvailableStore;
	public int XNewAvailableRanking;
	public int XNewAvailableNews;
	public int XTotalMail;
	public int XNewMail;
	public int XNewTransaction;
	public int XNewFiles;
	public int XNewSettings;
	public int XNewSearches;
	
	/// <summary>
	/// This default is replaced in Start by the stored string, which is empty when the key was
	/// never saved, so XApplyCorrections treats both empty and this value as a new game.
	/// </summary>
	public string XSaveGameStartingState = "XStartingNewGame";
	







void Start ()  {

// Keys that were never saved read back as 0, an empty string or 0f, so a fresh install yields
// zeroed counters and empty options.
XTotalMail = PlayerPrefs.GetInt("XTotalMail");
XNewMail = PlayerPrefs.GetInt("XNewMail");
XNewTransaction = PlayerPrefs.GetInt("XNewTransaction");
XNewFiles = PlayerPrefs.GetInt("XNewFiles");
XNewSettings = PlayerPrefs.GetInt("XNewSettings");
XNewSearches = PlayerPrefs.GetInt("XNewSearches");

	XUnreadEmail = PlayerPrefs.GetInt("XUnreadEmail");
	XOptionsMusicOnOff = PlayerPrefs.GetString("XOptionsMusicOnOff");
	XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
	XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
	XMission1Accepted = PlayerPrefs.GetInt("XMission1Accepted");
	XMission1Completed = PlayerPrefs.GetInt("XMission1Completed");
	XMission2Accepted = PlayerPrefs.GetInt("XMission2Accepted");
	XMission2Completed = PlayerPrefs.GetInt("XMission2Completed");
	XMission3Accepted = PlayerPrefs.GetInt("XMission3Accepted");
	XMission3Completed = PlayerPrefs.GetInt("XMission3Completed");
	XPlayerHasXWifiCracker1 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker1");
	XPlayerHasXWifiCracker2 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker2");
	XPlayerHasXNetAnalyzer = PlayerPrefs.GetInt("XPlayerHasXNetAnalyzer");
	XSaveGameStartingState = PlayerPrefs.GetString("XSaveGameStartingState");
	// Runs only after every field is loaded, since the corrections test XOptionsMusicOnOff and
	// XSaveGameStartingState.
	XApplyCorrections();
}		

public void XApplyCorrections()
	{
		// Only the exact string "OFF" disables music; an empty or any other value leaves the
		// camera's AudioSource enabled.
		if (XOptionsMusicOnOff == "OFF"){
		GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = false;
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XStopMusic();
		}
		
		if(XSaveGameStartingState == string.Empty || XSaveGameStartingState == "XStartingNewGame")
		{
		Debug.Log("FIRST TIME LOADING HACKOS..");
		// The new state is saved at once, so the next Start reads XLoadingSavedGame and skips this
		// whole branch; the welcome message therefore appears once per save.
		XSaveGameStartingState = "XLoadingSavedGame";
		PlayerPrefs.SetString("XSaveGameStartingState", XSaveGameStartingState);
		
		// These writes go only to PlayerPrefs; the XNewMail field keeps the value read in Start.
		PlayerPrefs.SetInt("XNewMail", 1);
		PlayerPrefs.SetInt("XEmail1Status", 1);
		// Called after the mail keys are written, so the blinker update runs with the first email
		// already queued in PlayerPrefs.
		GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
		
			// The panel animation plays only when the desktop reports the panel hidden, and the
			// flag is then set so it is not slid out a second time.
			if(!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
			{
			GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
			}
		
		// The box is activated before its text is set; its title and body objects come from its
		// XDeskTopMessageControl.
		XDeskTopMessageBox.SetActive(true);
		// The language is read again from PlayerPrefs rather than taken from the field loaded in
		// Start.
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		
			// Each case writes both the title and the body text of the message box; for example,
			// "German" gives WILLKOMMEN! with a German body.
			switch (XOptionsLanguage)
			{
			case "English":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "WELCOME!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE 1 NEW E-MAIL!";
			break;
			
			case "Spanish":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "BIENVENIDO!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "TIENES 1 E-EMAIL NUEVO!";
			break;
			
			case "Chinese":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "欢迎！";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "你有一个新的电子邮件！";
			break;
			
			case "Russian":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "Добро пожаловать!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "У тебя 1 новая электронная почта!";
			break;
			
			case "German":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "WILLKOMMEN!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "SIE HABEN 1 NEUE E-MAIL!";
			break;
			
			case "Romanian":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "BINE AI VENIT!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "AI PRIMIT UN E-MAIL NOU!";
			break;
			
			case "Portuguese":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "BEM VINDA!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "VOCÊ TEM 1 NOVO EMAIL!";
			break;
			
			case "Korean":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "환영!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "새 이메일 1 개가 있습니다!";
			break;
			
			case "Indonesian":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "SELAMAT DATANG!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "ANDA PUNYA 1 EMAIL BARU!";
			break;
			
			case "Turkish":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "HOŞGELDİN!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "1 YENİ MESAJIN VAR!";
			break;
			
			case "Italian":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "BENVENUTO!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "HAI 1 NUOVO EMAIL!";
			break;
			
			case "French":
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "BIENVENU!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "VOUS AVEZ 1 NOUVEL E-MAIL!";
			break;

			// Empty or unrecognised language names, such as a missing key on first launch, fall
			// back to the English text.
			default:
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<UnityEngine.UI.Text>().text = "WELCOME!";
			XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<UnityEngine.UI.Text>().text = "YOU HAVE 1 NEW E-MAIL!";
			break;

			}
		
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
