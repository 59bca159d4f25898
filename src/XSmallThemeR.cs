/*
 * Applies the saved colour theme to this object's Image whenever it is enabled, storing XDefault
 * as the theme if none was saved. Plain images and painted buttons get the matching tint, while
 * buttons get the matching sprite. An object marked as both button and painted button gets both.
 */
using UnityEngine;

public class XSmallThemeR : MonoBehaviour {

public Sprite XDefaultButton;
public Sprite XDRedButton,XBlueButton,XGreenButton,XOrangeButton,XPinkButton;

public string XSelectedTheme;

public Color XDefault;
public Color XRed;
public Color XBlue;
public Color XGreen;
public Color XOrange;
public Color XPink;

public bool XisButton;
public bool XisPaintedButton;


// Use this for initialization
public	void OnEnable() {

 XSelectedTheme = PlayerPrefs.GetString("XSelectedTheme");
 
		// An empty string means the key was never saved, so the default theme is written back for
		// later readers.
		if (XSelectedTheme == string.Empty) {
			XSelectedTheme = "XDefault"; 
			PlayerPrefs.SetString("XSelectedTheme",XSelectedTheme);
		} 
	
	if(XisButton != true){
	
		// Theme names other than the six listed match no case and leave the Image unchanged.
		switch (XSelectedTheme) {
			case "XDefault"	:	GetComponent<UnityEngine.UI.Image>().color = XDefault; 
			break;
			
			case "XRed"	:		GetComponent<UnityEngine.UI.Image>().color = XRed;
			break;
		
			case "XGreen"	:	GetComponent<UnityEngine.UI.Image>().color = XGreen; 
			break;
		
			case "XBlue"	:	GetComponent<UnityEngine.UI.Image>().color = XBlue; 
			break;
		
			case "XOrange"	:	GetComponent<UnityEngine.UI.Image>().color = XOrange; 
			break;
		
			case "XPink"	:	GetComponent<UnityEngine.UI.Image>().color = XPink;
			break;
		}
	}
	
	if(XisButton){
		
		switch (XSelectedTheme) {
			case "XDefault"	:	GetComponent<UnityEngine.UI.Image>().sprite = XDefaultButton; 
			break;
			
			case "XRed"	:		GetComponent<UnityEngine.UI.Image>().sprite = XDRedButton;
			break;
		
			case "XGreen"	:	GetComponent<UnityEngine.UI.Image>().sprite = XGreenButton; 
			break;
		
			case "XBlue"	:	GetComponent<UnityEngine.UI.Image>().sprite = XBlueButton; 
			break;
		
			case "XOrange"	:	GetComponent<UnityEngine.UI.Image>().sprite = XOrangeButton; 
			break;
		
			case "XPink"	:	GetComponent<UnityEngine.UI.Image>().sprite = XPinkButton;
			break;
		
		}
	}
	
	// Checked independently of XisButton, so a painted button also receives the tint after its
	// sprite is set.
	if(XisPaintedButton){
		switch (XSelectedTheme) {
			case "XDefault"	:	GetComponent<UnityEngine.UI.Image>().color = XDefault; 
			break;
			
			case "XRed"	:		GetComponent<UnityEngine.UI.Image>().color = XRed;
			break;
		
			case "XGreen"	:	GetComponent<UnityEngine.UI.Image>().color = XGreen; 
			break;
		
			case "XBlue"	:	GetComponent<UnityEngine.UI.Image>().color = XBlue; 
			break;
		
			case "XOrange"	:	GetComponent<UnityEngine.UI.Image>().color = XOrange; 
			break;
		
			case "XPink"	:	GetComponent<UnityEngine.UI.Image>().color = XPink;
			break;
		}
	}
}
/// <summary>
/// Unity calls OnEnable before Start on first activation, so this call applies the same theme a
/// second time.
/// </summary>
void Start () {
	OnEnable();
} 
	// Update is called once per frame
	void Update () {
	}
}
