using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The build's two scenes, made in code as a scene file would hold them: the intro, loaded first,
/// and the desktop under the name the scripts load. Windows, dialogs and pop-ups start hidden.
/// </summary>
public static class Scenes {

	public const string Intro = "Intro";
	/// <summary>
	/// The desktop's scripts load the scene by this name; any other name makes the load print that
	/// the scene is not in this build.
	/// </summary>
	public const string Desktop = "Hackintosh";

	/// <summary>
	/// Reads the save, registers the scenes and loads the intro, as the engine does at launch.
	/// </summary>
	public static void Start(string saveFile)
	{
		PlayerPrefs.Load(saveFile);
		// Both scenes are registered before the load, because Load looks the name up and throws
		// for one that is not registered.
		PlayerLoop.Register(Intro, BuildIntro);
		PlayerLoop.Register(Desktop, BuildDesktop);
		PlayerLoop.Load(Intro);
	}

	static void BuildIntro()
	{
		// Hiding goes by prefix, so every field starting with XLoadingPanel or XDisclaimerPanel
		// starts hidden.
		XIntroMechanism intro = Fill(new GameObject("XIntroMechanism").AddComponent<XIntroMechanism>(), "XLoadingPanel", "XDisclaimerPanel");
		foreach (string label in new[] { "XSelectedLanguageText", "XLanguagePanelBackButtonText", "XLanguagePanelTitleText", "XEnglishText", "XSpanishText", "XChineseText", "XRussianText", "XGermanText", "XRomanianText", "XPortugueseText", "XKoreanText", "XIndonesianText", "XTurkishText", "XItalianText", "XFrenchText", "XPolishText" })
		{
			// XLanguagePanel is the part that Fill made above, so these labels must be added after
			// that call.
			Part(label, intro.XLanguagePanel);
		}
	}

	static void BuildDesktop()
	{
		new GameObject("Main Camera").AddComponent<AudioSource>();

		XDesktopScript desk = new GameObject("XDeskTop").AddComponent<XDesktopScript>();
		// No messages are sent while a scene is built, so the clip can be set after AddComponent
		// and still plays at OnEnable.
		desk.XDesktopMusic = desk.gameObject.AddComponent<AudioSource>();
		desk.XDesktopMusic.clip = new AudioClip { name = "XDesktopMusic" };
		desk.XDesktopIcons = new GameObject("XDesktopIcons", desk.gameObject);

		XWidgetPanelNotifier widgets = new GameObject("XWidgetsPanel").AddComponent<XWidgetPanelNotifier>();
		widgets.gameObject.AddComponent<Animation>();
		Fill(widgets);

		GameObject missions = Window("XMissionsWindow");
		XStoreScript store = Window("XStore").AddComponent<XStoreScript>();
		store.XSoftWareStore = new GameObject("XSoftWareStore", store.gameObject);
		store.XSoftWareStoreMain = new GameObject("XSoftWareStoreMain", store.XSoftWareStore);
		store.XSoftWareStorePages = Window("XSoftWareStorePages", store.XSoftWareStore);
		store.XWifiSoftWarePage = new GameObject("XWifiSoftWarePage", store.XSoftWareStorePages);
		store.XNetworkingSoftWarePage = new GameObject("XNetworkingSoftWarePage", store.XSoftWareStorePages);
		desk.XStoreHolder = store.gameObject;

		XDeskTopMessageControl messageBox = Fill(Window("XDeskTopMessageBox").AddComponent<XDeskTopMessageControl>());
		new GameObject("XPlayerPrefsHolder").AddComponent<XPlayerPrefsHolder>().XDeskTopMessageBox = messageBox.gameObject;

		// The wifi widget names one network of each security level, from none to extreme.
		XWifiWidgetControl widget = Fill(Window("XWifiWidget").AddComponent<XWifiWidgetControl>());
		widget.gameObject.AddComponent<CanvasGroup>();
		string[] networks = { "FREE_AIRPORT_WIFI", "OLD_HOME_ROUTER", "OFFICE_WPS", "NEIGHBOUR_WPA2", "BANK_SECURE" };
		// Fill gave each slot a Text, since the slot names contain Slot. Slot 4 gets
		// NEIGHBOUR_WPA2 at level 3; slots 6 to 13 read "-" at level 0.
		for (int slot = 1; slot <= 13; slot++)
		{
			Get<GameObject>(widget, "XDetectedWifiSlot" + slot).GetComponent<Text>().text = slot <= networks.Length ? networks[slot - 1] : "-";
			Set(widget, "XWifi" + slot + "SecLvl", slot <= networks.Length ? slot - 1 : 0);
		}

		XWPA2Cracker cracker = Window("XWPA2Cracker").AddComponent<XWPA2Cracker>();
		// This is set before Fill, which fills only fields that are still null, so it points at
		// the widget and not at a new part.
		cracker.XWifiWidget = widget.gameObject;
		Fill(cracker, "XWPASelectorPanel", "XCrackingPanel", "XNoNeedToCrackMessage", "XAllreadyHaveKeyPanel", "XCannotTarget", "XCancelAttackButton");
		cracker.XWPA2KeyText.AddComponent<TW_RandomText>();

		XTaskBarManager taskBar = new GameObject("XTaskBarManager").AddComponent<XTaskBarManager>();
		taskBar.XWifiCracker2Window = cracker.gameObject;
		Fill(taskBar, "XTaskBarWifiCracker2Button");

		XBrowserControl browser = Window("XBrowser").AddComponent<XBrowserControl>();
		browser.XWpa2CrackerWindow = cracker.gameObject;
		Fill(browser, "XBotNetServerPanel", "XBotNetServerMainPanel", "XDDoSControlPanel", "XDDoSMainPanel", "XBotNetDDoSAttackPanel", "XSelectDDosTargetPanel", "XNotEnoughDevicesPanel", "XQuickAccess1BotNet", "XDNS");

		XReadEmailControl email = Window("XReadEmail").AddComponent<XReadEmailControl>();
		for (int number = 1; number <= 7; number++)
		{
			GameObject panel = Window("XReadEmail" + number, email.gameObject);
			GameObject text = Part("XEmailText" + number, panel);
			text.GetComponent<Text>().text = "E-MAIL " + number + ": PLACEHOLDER TEXT.";
			text.AddComponent<TW_MultiStrings_Regular>();
			// These are set before Fill(email) below, so Fill leaves the seven panels and texts as
			// they are made here.
			Set(email, "XReadEmail" + number, panel);
			Set(email, "XEmailText" + number, text);
		}
		Fill(email);

		Fill(Window("XNoProgramsWifi").AddComponent<XNoProgramsYetScript>()).XStoreDestination = 1;
		Fill(Window("XNoProgramsNetworking").AddComponent<XNoProgramsYetScript>()).XStoreDestination = 2;
		Window("XShutDown").AddComponent<XShutDownScript>();
		XStatisticsScript statistics = Fill(Window("XStatistics").AddComponent<XStatisticsScript>());

		XSmileyMenu smiley = Fill(Window("XSmileyMenu").AddComponent<XSmileyMenu>(), "XLevelChooser");
		for (int level = 2; level <= 8; level++)
		{
			// Only level 1 stays interactable. These buttons have a Button component because their
			// names contain Button.
			Get<GameObject>(smiley, "XLevel" + level + "Button").GetComponent<Button>().interactable = false;
		}

		// These are the windows that XClearSecondaryPrograms closes; the cracker, the browser and
		// the message box are not among them.
		desk.XSecondaryPrograms = new[] { missions, store.gameObject, email.gameObject, statistics.gameObject, smiley.gameObject };

		Theme("XThemedImage");
		Theme("XThemedButton").XisButton = true;

		GameObject timer = new GameObject("XPuzzleTimer");
		timer.AddComponent<Text>();
		timer.AddComponent<XPuzzleTimer>();

		XScrollFuck scroll = Fill(new GameObject("XScroll").AddComponent<XScrollFuck>());
		scroll.XAutoSlideTriggered = true;
		scroll.XOnEnable = true;
		scroll.XDelay = 2;

		GameObject blip = new GameObject("XBlip");
		blip.AddComponent<AudioSource>();
		Fill(blip.AddComponent<XPlayBlip>());
	}

	static XSmallThemeR Theme(string name)
	{
		GameObject themed = new GameObject(name);
		themed.AddComponent<Image>();
		XSmallThemeR theme = Fill(themed.AddComponent<XSmallThemeR>());
		theme.XDefault = new Color(0.5f, 0.5f, 0.5f, 1);
		theme.XRed = Color.red;
		theme.XBlue = new Color(0, 0, 1, 1);
		theme.XGreen = Color.green;
		theme.XOrange = new Color(1, 0.5f, 0, 1);
		theme.XPink = new Color(1, 0.4f, 0.7f, 1);
		return theme;
	}

	static GameObject Window(string name, GameObject parent = null)
	{
		// The window is hidden from the start, so its scripts get no Awake until it is first
		// shown.
		GameObject window = new GameObject(name, parent);
		window.SetActive(false);
		return window;
	}

	/// <summary>
	/// An object with the UI parts its name calls for: texts, buttons and scrollbars.
	/// </summary>
	static GameObject Part(string name, GameObject parent)
	{
		GameObject part = new GameObject(name, parent);
		// One name can call for several parts: XLanguagePanelBackButtonText gets both a Text and a
		// Button.
		if (name.Contains("Text") || name.Contains("Slot") || name.Contains("Title") || name.Contains("Body"))
			part.AddComponent<Text>();
		if (name.Contains("Button"))
			part.AddComponent<Button>();
		if (name.ToLowerInvariant().EndsWith("bar"))
			part.AddComponent<Scrollbar>();
		return part;
	}

	/// <summary>
	/// Each unset GameObject field becomes a part named after it under the script's object, hidden
	/// when its name starts with one of hidden; each unset sprite or clip a blank placeholder.
	/// </summary>
	static T Fill<T>(T script, params string[] hidden) where T : MonoBehaviour
	{
		// Fields that are already set are left as they are, and so are value-type fields, which
		// are never null.
		foreach (var field in script.GetType().GetFields().Where(f => f.GetValue(script) == null))
		{
			if (field.FieldType == typeof(GameObject))
			{
				GameObject part = Part(field.Name, script.gameObject);
				part.SetActive(!hidden.Any(field.Name.StartsWith));
				field.SetValue(script, part);
			}
			if (field.FieldType == typeof(Sprite))
				field.SetValue(script, new Sprite { name = field.Name });
			if (field.FieldType == typeof(AudioClip))
				field.SetValue(script, new AudioClip { name = field.Name });
		}
		return script;
	}

	static T Get<T>(object script, string field) => (T)script.GetType().GetField(field).GetValue(script);

	static void Set(object script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);
}
