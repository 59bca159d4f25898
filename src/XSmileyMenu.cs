/*
 * Runs the main menu and the level chooser. Start unlocks level buttons up to the saved maximum,
 * and the Play and Back handlers swap between the menu and the chooser. Each level handler records
 * the chosen level number in PlayerPrefs before loading that level's scene by name.
 */
using UnityEngine;

public class XSmileyMenu : MonoBehaviour {
	
	public GameObject XLevelChooser;
	public GameObject XAnon;
	public GameObject XMainMenuItems;
	public int XMaxUnlockedLevels;
	public GameObject XLevel2Button;
	public GameObject XLock2;
	public GameObject XLevel2Text;
	public GameObject XLevel3Button;
	public GameObject XLock3;
	public GameObject XLevel3Text;
	public GameObject XLevel4Button;
	public GameObject XLock4;
	public GameObject XLevel4Text;
	public GameObject XLevel5Button;
	public GameObject XLock5;
	public GameObject XLevel5Text;
	public GameObject XLevel6Button;
	public GameObject XLock6;
	public GameObject XLevel6Text;
	public GameObject XLevel7Button;
	public GameObject XLock7;
	public GameObject XLevel7Text;
	public GameObject XLevel8Button;
	public GameObject XLock8;
	public GameObject XLevel8Text;

	// Use this for initialization
	void Start () {
		
		// This value is overwritten at once; a missing XMaxUnlockedLevel key reads as 0, which,
		// like 1, unlocks nothing past level 1.
		XMaxUnlockedLevels = 1;
		
		XMaxUnlockedLevels = PlayerPrefs.GetInt("XMaxUnlockedLevel");
		
		
		// The checks are nested, so level n unlocks only when the saved maximum exceeds n minus 1;
		// for example, a maximum of 4 unlocks levels 2, 3 and 4 and leaves 5 to 8 locked.
		if(XMaxUnlockedLevels > 1)
		{
		// Only the button reference is null-checked; a missing button skips that level's lock and
		// text, but the deeper levels are still tested.
		if (XLevel2Button != null){
			XLevel2Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
		XLock2.SetActive(false);
		XLevel2Text.GetComponent<UnityEngine.UI.Text>().text = "2";}
		
			if(XMaxUnlockedLevels > 2)
			{
			if (XLevel3Button != null){
				XLock3.SetActive(false);
			XLevel3Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
			XLevel3Text.GetComponent<UnityEngine.UI.Text>().text = "3";}
			
				if(XMaxUnlockedLevels > 3)
				{
				if (XLevel4Button != null){
					XLock4.SetActive(false);
				XLevel4Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
				XLevel4Text.GetComponent<UnityEngine.UI.Text>().text = "4";}
				
					if(XMaxUnlockedLevels > 4)
					{
					if (XLevel5Button != null){
						XLock5.SetActive(false);
					XLevel5Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
					XLevel5Text.GetComponent<UnityEngine.UI.Text>().text = "5";}
						if(XMaxUnlockedLevels > 5)
						{
						if (XLevel6Button != null){
							XLock6.SetActive(false);
						XLevel6Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
						XLevel6Text.GetComponent<UnityEngine.UI.Text>().text = "6";}
							if(XMaxUnlockedLevels > 6)
							{
							if (XLevel7Button != null){
								XLock7.SetActive(false);
							XLevel7Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
							XLevel7Text.GetComponent<UnityEngine.UI.Text>().text = "7";}
								if(XMaxUnlockedLevels > 7)
								{
								if (XLevel8Button != null){
									XLock8.SetActive(false);
								XLevel8Button.GetComponent<UnityEngine.UI.Button>().interactable = true;
								XLevel8Text.GetComponent<UnityEngine.UI.Text>().text = "8";}
								}
							}
						}
					}
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	public void XPlayButton()
	{
		XMainMenuItems.SetActive(false);
		XLevelChooser.SetActive(true);
		// XAnon is hidden here, and XBackButton does not reactivate it.
		XAnon.SetActive(false);
	}
	
	public void XBackButton()
	{
		XMainMenuItems.SetActive(true);
		XLevelChooser.SetActive(false);
	}
	
	public void XLevel1()
	{
	// The level number is stored before the scene load starts, so it is saved before the scene
	// changes.
	PlayerPrefs.SetInt("XPlayingLevel", 1);
	Application.LoadLevel("Level 1");
	}
	public void XLevel2()
	{
		PlayerPrefs.SetInt("XPlayingLevel", 2);
	Application.LoadLevel("Level 2");
	}
	public void XLevel3()
	{
		PlayerPrefs.SetInt("XPlayingLevel", 3);
	Application.LoadLevel("Level 3");
	}
	public void XLevel4()
	{
		PlayerPrefs.SetInt("XPlayingLevel", 4);
	Application.LoadLevel("Level 4");
	}
	public void XLevel5()
	{
		PlayerPrefs.SetInt("XPlayingLevel", 5);
	Application.LoadLevel("Level 5");
	}
	public void XLevel6()
	{
		PlayerPrefs.SetInt("XPlayingLevel", 6);
	Application.LoadLevel("Level 6");
	}
public void XLevel7()
	{
		PlayerPrefs.SetInt("XPlayingLevel", 7);
	Application.LoadLevel("Level 7");
	}
public void XLevel8()
	{
		PlayerPrefs.SetInt("XPlayingLevel", 8);
	Application.LoadLevel("Level 8");
	}
	
	/// <summary>
	/// XGotoMainMenu and XQuitGame both load a scene by name: XMAINSCENE and XHackOS respectively.
	/// </summary>
	public void XGotoMainMenu()
	{
	Application.LoadLevel("XMAINSCENE");
	}
	
	public void XQuitGame()
	{
	Application.LoadLevel("XHackOS");
	}
}
