using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One short test for each job that shared/DESIGN.md lists, in its order.
/// </summary>
public class JobTests : GameTest {

	[Fact]
	public void FirstLaunchSeedsTheSaveAndLabelsThePanelInTheSystemLanguage()
	{
		CultureInfo.CurrentUICulture = new CultureInfo("es-ES");
		PlayerLoop.Frame();
		Assert.Equal(3000f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal(250, PlayerPrefs.GetInt("XTotalDiskSpace"));
		Assert.Equal(250, PlayerPrefs.GetInt("XFreeDiskSpace"));
		Assert.Equal(new[] { "XAntenna1", "XEmpty", "XHDD1", "XEmpty", "XRAM1", "XEmpty", "XCPU1" }, Enumerable.Range(1, 7).Select(slot => PlayerPrefs.GetString("XMBSlot" + slot)));
		Assert.Equal("IDIOMA DEL JUEGO", TextOf("XLanguagePanelTitleText"));

		XIntroMechanism intro = Script<XIntroMechanism>("XIntroMechanism");
		intro.XGermanButton();
		Assert.Equal("SPRACHE", TextOf("XLanguagePanelTitleText"));
		intro.XShowDisclaimer();
		intro.XDisclaimerContinue();
		PlayerLoop.Frame();
		Assert.Equal("second", PlayerPrefs.GetString("XFirstRun"));
		Assert.Equal("German", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal(Scenes.Desktop, PlayerLoop.Scene);
	}

	[Fact]
	public void LaterLaunchGoesToTheDesktopAndChangingLanguageKeepsTheSave()
	{
		PlayerPrefs.SetString("XFirstRun", "second");
		PlayerPrefs.SetString("XOptionsLanguage", "French");
		PlayerPrefs.SetFloat("XPlayerCash", 1234);
		PlayerLoop.Frame();
		Assert.Equal(Scenes.Desktop, PlayerLoop.Scene);
		Assert.True(Shown("XDeskTopMessageBox"));
		Assert.DoesNotContain("Exception", Printed.ToString());

		PlayerPrefs.SetString("XFirstRun", "XChangingLanguage");
		PlayerLoop.Load(Scenes.Intro);
		PlayerLoop.Frame();
		Assert.Equal(Scenes.Intro, PlayerLoop.Scene);
		Assert.Equal("LA LANGUE", TextOf("XLanguagePanelTitleText"));
		Assert.Equal(1234f, PlayerPrefs.GetFloat("XPlayerCash"));
		Assert.Equal("French", PlayerPrefs.GetString("XOptionsLanguage"));
	}

	[Fact]
	public void DesktopFirstStartWelcomesInTheSavedLanguageAndMusicOffStopsIt()
	{
		PlayerPrefs.SetString("XOptionsLanguage", "German");
		PlayerPrefs.SetInt("XNewAvailableRanking", 0);
		LoadDesktop();
		Assert.True(Shown("XDeskTopMessageBox"));
		Assert.Equal("WILLKOMMEN!", TextOf("XDeskTopMessageTitle"));
		Assert.True(Shown("XNewMailBlinker"));
		Assert.False(Shown("XNewAvailableRankingBlinker"));
		Assert.Single(Printed.ToString().Split('\n'), line => line.Contains("XWidgetsPanel plays animation WidgetsPanelOut"));
		Assert.True(Script<XDesktopScript>("XDeskTop").XWidgetsPanelOnOff);

		LoadDesktop();
		Assert.False(Shown("XDeskTopMessageBox"));

		PlayerPrefs.SetString("XOptionsMusicOnOff", "OFF");
		LoadDesktop();
		Assert.False(Script<AudioSource>("Main Camera").enabled);
		Assert.Contains("XDeskTop stops XDesktopMusic", Printed.ToString());
	}

	[Fact]
	public void StatisticsShowTheSavedTotals()
	{
		PlayerPrefs.SetInt("XTotalWEPKeysEverHacked", 3);
		PlayerPrefs.SetInt("XTotalWPSKeysEverHacked", 2);
		PlayerPrefs.SetInt("XTotalWPA2KeysEverHacked", 5);
		PlayerPrefs.SetFloat("XPlayerCash", 3000);
		PlayerPrefs.SetInt("XBotNetTotalDevices", 7);
		PlayerPrefs.SetInt("XBotNetTotalCores", 11);
		LoadDesktop();
		Named("XStatistics").SetActive(true);
		Assert.Equal("TOTAL MONEY IN ACCOUNT\n3000 $\n\nTOTAL WIFI NETWORKS HACKED\n10\n\nTOTAL DEVICES IN YOUR BOTNET\n7\n\nTOTAL CPU CORES IN YOUR BOTNET\n11", TextOf("XStatsText"));
	}

	[Fact]
	public void BotnetServerPageShowsTheSavedCounts()
	{
		PlayerPrefs.SetInt("XPlayerHasXBotNetServer", 1);
		PlayerPrefs.SetInt("XBotNetTotalDevices", 4);
		PlayerPrefs.SetInt("XBotNetTotalCores", 9);
		LoadDesktop();
		Named("XBrowser").SetActive(true);
		Assert.Equal("MY BOTNET", TextOf("XQuickAccess1Text"));
		Assert.True(Shown("XQuickAccess1BotNet"));

		XBrowserControl browser = Script<XBrowserControl>("XBrowser");
		browser.XBotNetServerButtonPressed();
		Assert.False(Shown("XBrowserQuickLinks"));
		Assert.Equal("TOTAL DEVICES CONTROLLED\n4\n\nTOTAL CPU CORES\n9", TextOf("XBotNetPowerText"));
		browser.XBackQuickLinksButtonPressed();
		Assert.True(Shown("XBrowserQuickLinks"));
		Assert.False(Shown("XBotNetServerPanel"));
	}

	[Fact]
	public void BrowserOpensTheCrackerOnAnEmptiedDesktop()
	{
		PlayerPrefs.SetInt("XBotNetTotalDevices", 3);
		PlayerPrefs.SetInt("XBotNetTotalCores", 12);
		LoadDesktop();
		Named("XStatistics").SetActive(true);
		Named("XBrowser").SetActive(true);
		Script<XBrowserControl>("XBrowser").XCrackWPA2Button();
		Assert.False(Shown("XDesktopIcons"));
		Assert.False(Shown("XStatistics"));
		Assert.True(Shown("XWPA2Cracker"));
		Assert.True(Shown("XTaskBarWifiCracker2Button"));
		Assert.False(Shown("XBrowser"));
		Assert.False(Shown("XNotEnoughDevicesPanel"));
	}

	[Fact]
	public void DDoSAttackPlaysItsConsoleThenLaysOutTwoServersALevel()
	{
		PlayerPrefs.SetInt("XBotNetTotalCores", 25);
		LoadDesktop();
		Named("XBrowser").SetActive(true);
		XBrowserControl browser = Script<XBrowserControl>("XBrowser");
		browser.XBotNetServerButtonPressed();
		browser.XDDoSAttackButton();
		Assert.True(Shown("XDDoSMainPanel"));
		browser.XSelectTargetButton();
		browser.XSelectDDoSList1Target2Select();
		browser.XSelectDDosTargetButtonPressed();
		Assert.True(Script<Button>("StartDDoSAttackButton").interactable);
		Assert.Equal("TARGET : WWW.SPAIN.ES", TextOf("XDDoSTargetText"));

		browser.XStartDDoSAttackButton();
		Assert.Equal(1, browser.XDDoSAttackStage);
		PlayerLoop.Wait(13.5f);
		Assert.Equal(3, browser.XDDoSAttackStage);
		Assert.Equal(new[] { true, true, true, true, true, true, false, false, false, false }, Enumerable.Range(1, 10).Select(server => Shown("XDNS" + server)));
		Assert.Contains("WWW.SPAIN.ES", TextOf("XDDoSIntroText"));
		Assert.False(Shown("XDDoSIntroText"));

		browser.XStopDDoSAttackButton();
		Assert.Equal(0, browser.XDDoSAttackStage);
		browser.XStartDDoSAttackButton();
		Assert.True(Shown("XDDoSIntroText"));

		PlayerLoop.Wait(5f);
		browser.XStartDDoSAttackButton();
		PlayerLoop.Wait(10f);
		Assert.Equal(1, browser.XDDoSAttackStage);
		Assert.True(Shown("XDDoSIntroText"));
		browser.XStopDDoSAttackButton();
		PlayerLoop.Wait(13.5f);
		Assert.Equal(0, browser.XDDoSAttackStage);
	}

	[Fact]
	public void WPA2CrackSavesTheKeyAndRaisesTheTotalsOnce()
	{
		PlayerPrefs.SetInt("XBotNetTotalCores", 12);
		PlayerPrefs.SetString("XCurrentLocation", "Park");
		LoadDesktop();
		XWPA2Cracker cracker = SelectNetwork(4);
		Assert.Equal("NEIGHBOUR_WPA2", TextOf("SelectedWifiText"));
		Assert.Equal(Color.yellow, Script<Text>("XSelectedWifiText").color);
		cracker.XSelectThisNetwork();
		Assert.True(Shown("XWPAMainPanel"));
		cracker.XLaunchWPA2Attack();
		Assert.Equal(3, cracker.XCrackingState);
		Assert.Equal("", TextOf("XWPA2KeyText"));

		PlayerLoop.Wait(17);
		Assert.Equal("WPA2 PASSWORD CRACKED SUCCESFULLY!!", TextOf("XStep1Text"));
		Assert.Equal(Script<TW_RandomText>("XWPA2KeyText").ORIGINAL_TEXT, TextOf("XWPA2KeyText"));
		Assert.Equal(1, PlayerPrefs.GetInt("ParkXHasWifiKey4"));
		PlayerLoop.Wait(1);
		Assert.Equal(1, PlayerPrefs.GetInt("XTotalWPA2KeysInCollection"));
		Assert.Equal(1, PlayerPrefs.GetInt("XTotalWPA2KeysEverHacked"));

		SelectNetwork(4).XSelectThisNetwork();
		Assert.True(Shown("XAllreadyHaveKeyPanel"));
		cracker.XWifiCracker2Exit();
		Assert.True(Shown("XDesktopIcons"));
		Assert.False(Shown("XTaskBarWifiCracker2Button"));
	}

	[Fact]
	public void EmailShowsOnlyItsPanelAndTypesItsText()
	{
		LoadDesktop();
		Script<XDesktopScript>("XDeskTop").XHideDesktopIcons(true);
		Named("XReadEmail").SetActive(true);
		XReadEmailControl email = Script<XReadEmailControl>("XReadEmail");
		email.XEmailToReadID = 3;
		email.XUpdateReadEmailWindow();
		Assert.Equal(new[] { false, false, true, false, false, false, false }, Enumerable.Range(1, 7).Select(number => Shown("XReadEmail" + number)));
		Assert.StartsWith("E-MAIL NUMBER 3\n", TextOf("XReadEmailShortText"));
		Assert.Equal("", TextOf("XEmailText3"));
		PlayerLoop.Wait(1);
		Assert.Equal("E-MAIL 3: PLACEHOLDER TEXT.", TextOf("XEmailText3"));

		email.XQuitEmailWindow();
		Assert.False(Shown("XReadEmail"));
		Assert.True(Shown("XDesktopIcons"));
	}

	[Fact]
	public void NoProgramsYesOpensTheStoresNetworkingPage()
	{
		LoadDesktop();
		Named("XMissionsWindow").SetActive(true);
		Named("XNoProgramsNetworking").SetActive(true);
		Script<XNoProgramsYetScript>("XNoProgramsNetworking").XYes();
		Assert.True(Shown("XNetworkingSoftWarePage"));
		Assert.False(Shown("XWifiSoftWarePage"));
		Assert.False(Shown("XSoftWareStoreMain"));
		Assert.False(Shown("XMissionsWindow"));
		Assert.False(Shown("XNoProgramsNetworking"));

		Named("XNoProgramsWifi").SetActive(true);
		Script<XNoProgramsYetScript>("XNoProgramsWifi").XNo();
		Assert.False(Shown("XNoProgramsWifi"));
	}

	[Fact]
	public void ShutDownYesReloadsTheDesktopAndNoCloses()
	{
		LoadDesktop();
		GameObject desk = Named("XDeskTop");
		Named("XShutDown").SetActive(true);
		Script<XShutDownScript>("XShutDown").XNo();
		Assert.False(Shown("XShutDown"));
		Script<XShutDownScript>("XShutDown").XYes();
		PlayerLoop.Frame();
		Assert.Equal(Scenes.Desktop, PlayerLoop.Scene);
		Assert.NotSame(desk, Named("XDeskTop"));
	}

	[Fact]
	public void SmileyMenuUnlocksSavedLevelsAndAsksForTheChosenOne()
	{
		PlayerPrefs.SetInt("XMaxUnlockedLevel", 4);
		LoadDesktop();
		Named("XSmileyMenu").SetActive(true);
		PlayerLoop.Frame();
		Assert.Equal(new[] { true, true, true, false, false, false, false }, Enumerable.Range(2, 7).Select(level => Script<Button>("XLevel" + level + "Button").interactable));
		Assert.Equal(new[] { false, false, false, true, true, true, true }, Enumerable.Range(2, 7).Select(level => Shown("XLock" + level)));

		XSmileyMenu menu = Script<XSmileyMenu>("XSmileyMenu");
		menu.XPlayButton();
		Assert.True(Shown("XLevelChooser"));
		menu.XBackButton();
		Assert.False(Shown("XLevelChooser"));
		menu.XLevel3();
		PlayerLoop.Frame();
		Assert.Equal(3, PlayerPrefs.GetInt("XPlayingLevel"));
		Assert.Contains("Scene 'Level 3' is not in this build", Printed.ToString());
		Assert.Equal(Scenes.Desktop, PlayerLoop.Scene);
	}

	[Fact]
	public void ThemeTintsImagesAndSwapsButtonSprites()
	{
		PlayerPrefs.SetString("XSelectedTheme", "XRed");
		LoadDesktop();
		Assert.Equal(Color.red, Script<Image>("XThemedImage").color);
		Assert.Equal("XDRedButton", Script<Image>("XThemedButton").sprite.name);

		PlayerPrefs.SetString("XSelectedTheme", "");
		LoadDesktop();
		Assert.Equal("XDefault", PlayerPrefs.GetString("XSelectedTheme"));
		Assert.Equal(Script<XSmallThemeR>("XThemedImage").XDefault, Script<Image>("XThemedImage").color);
	}

	[Fact]
	public void PuzzleTimerShowsMinutesAndSeconds()
	{
		LoadDesktop();
		PlayerLoop.Wait(125.7f);
		Assert.Equal("02:05", TextOf("XPuzzleTimer"));
	}

	[Fact]
	public void ScrollbarSlidesFromTopToBottomInItsDelay()
	{
		LoadDesktop();
		Scrollbar scrollbar = Script<Scrollbar>("XFuckinScrollbar");
		PlayerLoop.Wait(1.9f);
		Assert.InRange(scrollbar.value, 0.01f, 0.1f);
		PlayerLoop.Wait(0.1f);
		Assert.Equal(0, scrollbar.value);
		Assert.False(Script<XScrollFuck>("XScroll").XAutoSlide);
	}

	[Fact]
	public void BlipPlaysItsClip()
	{
		LoadDesktop();
		XPlayBlip.PB.PlayBlip();
		Assert.Contains("XBlip plays blip once", Printed.ToString());
	}
}
