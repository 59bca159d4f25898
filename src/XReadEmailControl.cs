/*
 * Drives the email reading window. A caller sets XEmailToReadID and then calls
 * XUpdateReadEmailWindow, which resets the scrollbar and hides all seven email panels. It then
 * shows only the panel matching the ID, sets the header text and starts the typewriter effect.
 * XQuitEmailWindow hides the window and calls the desktop's XHideDesktopIcons with false.
 */
using UnityEngine;

public class XReadEmailControl : MonoBehaviour {
	
	public GameObject XScollBar;
	
	public GameObject XReadEmailShortText;
	public GameObject XReadEmail1;
	public GameObject XReadEmail2;
	public GameObject XReadEmail3;
	public GameObject XReadEmail4;
	public GameObject XReadEmail5;
	public GameObject XReadEmail6;
	public GameObject XReadEmail7;
	public GameObject XEmailText1;
	public GameObject XEmailText2;
	public GameObject XEmailText3;
	public GameObject XEmailText4;
	public GameObject XEmailText5;
	public GameObject XEmailText6;
	public GameObject XEmailText7;
	
	/// <summary>
	/// Defaults to the first email; the switch handles only 1 to 7, matching the seven panel and
	/// text pairs.
	/// </summary>
	public int XEmailToReadID = 1;

	public void XQuitEmailWindow()
	{
	gameObject.SetActive(false);
	GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
	}
	
	public void XUpdateReadEmailWindow()
	{
	// Resets the scroll position so a newly opened email does not keep the offset of the one read
	// before.
	XScollBar.GetComponent<UnityEngine.UI.Scrollbar>().value = 1;
	// Every panel is hidden first so that only the selected email stays visible, whatever was open
	// before.
	XReadEmail1.SetActive(false);
	XReadEmail2.SetActive(false);
	XReadEmail3.SetActive(false);
	XReadEmail4.SetActive(false);
	XReadEmail5.SetActive(false);
	XReadEmail6.SetActive(false);
	XReadEmail7.SetActive(false);
	
		// An ID outside 1 to 7 matches no case, leaving all panels hidden and the header text from
		// the previous email.
		switch (XEmailToReadID){
			case 1:
			XReadEmailShortText.GetComponent<UnityEngine.UI.Text>().text = "E-MAIL NUMBER 1\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
			XReadEmail1.SetActive(true);
			// The typewriter is started after its panel is activated, on the text object paired
			// with that panel.
			XEmailText1.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
			break;
			
			case 2:
			XReadEmailShortText.GetComponent<UnityEngine.UI.Text>().text = "E-MAIL NUMBER 2\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
			XReadEmail2.SetActive(true);
			XEmailText2.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
			break;
			
			case 3:
			XReadEmailShortText.GetComponent<UnityEngine.UI.Text>().text = "E-MAIL NUMBER 3\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
			XReadEmail3.SetActive(true);
			XEmailText3.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
			break;
			
			case 4:
			XReadEmailShortText.GetComponent<UnityEngine.UI.Text>().text = "E-MAIL NUMBER 4\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
			XReadEmail4.SetActive(true);
			XEmailText4.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
			break;
			
			case 5:
			XReadEmailShortText.GetComponent<UnityEngine.UI.Text>().text = "E-MAIL NUMBER 5\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
			XReadEmail5.SetActive(true);
			XEmailText5.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
			break;

			case 6:
			XReadEmailShortText.GetComponent<UnityEngine.UI.Text>().text = "E-MAIL NUMBER 6\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
			XReadEmail6.SetActive(true);
			XEmailText6.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
			break;
			
			case 7:
			XReadEmailShortText.GetComponent<UnityEngine.UI.Text>().text = "E-MAIL NUMBER 7\n\nFROM : \n\nANONYMOUS\nHEADQUARTERS";
			XReadEmail7.SetActive(true);
			XEmailText7.GetComponent<TW_MultiStrings_Regular>().StartTypewriter();
			break;
		}
	}
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
