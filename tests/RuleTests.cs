using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the jobs rest on.
/// </summary>
public class RuleTests : GameTest {

	[Fact]
	public void LanguagesWithoutLabelsFallBackToEnglish()
	{
		CultureInfo.CurrentUICulture = new CultureInfo("da-DK");
		PlayerLoop.Frame();
		Assert.Equal("English", PlayerPrefs.GetString("XOptionsLanguage"));

		PlayerPrefs.SetString("XFirstRun", "XChangingLanguage");
		PlayerPrefs.SetString("XOptionsLanguage", "Klingon");
		PlayerLoop.Load(Scenes.Intro);
		PlayerLoop.Frame();
		Assert.Equal("GAME LANGUAGE", TextOf("XLanguagePanelTitleText"));
	}

	[Fact]
	public void WifiListCountStopsAtTheLowestEmptySlotAndTheSelectorClamps()
	{
		LoadDesktop();
		Script<Text>("XDetectedWifiSlot3").text = "-";
		XWPA2Cracker cracker = SelectNetwork(1);
		Assert.Equal(2, cracker.XNumberOfAvailableWifis);
		cracker.XWifiSelectorLeft();
		Assert.Equal(1, cracker.XSelectedNetwork);
		Assert.False(Shown("XWifiSelectorL"));
		for (int step = 0; step < 4; step++)
			cracker.XWifiSelectorRight();
		Assert.Equal(2, cracker.XSelectedNetwork);
		Assert.False(Shown("XWifiSelectorR"));
		Assert.True(Shown("XWifiSelectorL"));
	}

	[Fact]
	public void NetworkThirteensSecurityComesFromTheWidget()
	{
		LoadDesktop();
		for (int slot = 6; slot <= 13; slot++)
			Script<Text>("XDetectedWifiSlot" + slot).text = "NETWORK_" + slot;
		Script<XWifiWidgetControl>("XWifiWidget").XWifi13SecLvl = 3;
		XWPA2Cracker cracker = SelectNetwork(13);
		Assert.Equal(13, cracker.XSelectedNetwork);
		cracker.XSelectThisNetwork();
		Assert.False(Shown("XNoNeedToCrackMessage"));
		Assert.True(Shown("XWPAMainPanel"));
		Assert.Equal("NETWORK_13", TextOf("XSelectedWifiText"));
	}

	[Fact]
	public void SelectRulesFollowTheSecurityLevelUnlessTheKeyIsOwned()
	{
		LoadDesktop();
		SelectNetwork(1).XSelectThisNetwork();
		Assert.True(Shown("XNoNeedToCrackMessage"));
		Assert.False(Shown("XCannotTarget"));

		SelectNetwork(2).XSelectThisNetwork();
		Assert.True(Shown("XCannotTarget"));
		Script<XWPA2Cracker>("XWPA2Cracker").XCannotTargetOk();
		SelectNetwork(3).XSelectThisNetwork();
		Assert.True(Shown("XCannotTarget"));
		Assert.False(Shown("XWPAMainPanel"));

		PlayerPrefs.SetInt("XHasWifiKey1", 1);
		Script<XWPA2Cracker>("XWPA2Cracker").XNoNeedToCrackOk();
		SelectNetwork(1).XSelectThisNetwork();
		Assert.True(Shown("XAllreadyHaveKeyPanel"));
		Assert.False(Shown("XNoNeedToCrackMessage"));
	}

	[Fact]
	public void LaunchIsRefusedBelowTenCoresAndTenDevices()
	{
		PlayerPrefs.SetInt("XBotNetTotalCores", 9);
		PlayerPrefs.SetInt("XBotNetTotalDevices", 9);
		LoadDesktop();
		XWPA2Cracker cracker = SelectNetwork(4);
		cracker.XSelectThisNetwork();
		cracker.XLaunchWPA2Attack();
		Assert.Equal("YOU NEED AT LEAST 10 CPU CORES IN YOUR BOTNET!", TextOf("XStep1Text"));
		Assert.Equal(1, cracker.XCrackingState);
		Assert.True(Shown("XLaunchPanel"));
	}

	[Fact]
	public void SpeedTierFollowsTheCoresAndHoldsMidAttack()
	{
		PlayerPrefs.SetInt("XBotNetTotalCores", 24);
		LoadDesktop();
		XWPA2Cracker cracker = SelectNetwork(4);
		Assert.Equal(4, cracker.XDelay);
		cracker.XSelectThisNetwork();
		cracker.XLaunchWPA2Attack();

		PlayerPrefs.SetInt("XBotNetTotalCores", 25);
		Named("XWPA2Cracker").SetActive(false);
		Named("XWPA2Cracker").SetActive(true);
		Assert.Equal(4, cracker.XDelay);

		cracker.XCancelAttack();
		Named("XWPA2Cracker").SetActive(false);
		Named("XWPA2Cracker").SetActive(true);
		Assert.Equal(3, cracker.XDelay);
		Assert.EndsWith("(25 CPU CORES)\n 25 % CRACKING SPEED", TextOf("XCrackingPowerText"));
	}

	[Fact]
	public void CancelMidAttackAwardsNoKey()
	{
		PlayerPrefs.SetInt("XBotNetTotalCores", 100);
		LoadDesktop();
		XWPA2Cracker cracker = SelectNetwork(4);
		cracker.XSelectThisNetwork();
		cracker.XLaunchWPA2Attack();
		PlayerLoop.Wait(0.5f);
		cracker.XCancelAttack();
		Assert.Equal(1, cracker.XCrackingState);
		Assert.True(Shown("XLaunchPanel"));
		Assert.True(Script<Button>("XSelectNetworkButton").interactable);
		PlayerLoop.Wait(10);
		Assert.Equal(0, PlayerPrefs.GetInt("XHasWifiKey4"));
		Assert.Equal(0, PlayerPrefs.GetInt("XTotalWPA2KeysEverHacked"));
	}

	[Fact]
	public void DDoSGateAndGoingBackFromTargetSelection()
	{
		PlayerPrefs.SetInt("XBotNetTotalCores", 19);
		PlayerPrefs.SetInt("XBotNetTotalDevices", 19);
		LoadDesktop();
		Named("XBrowser").SetActive(true);
		XBrowserControl browser = Script<XBrowserControl>("XBrowser");
		browser.XBotNetServerButtonPressed();
		browser.XDDoSAttackButton();
		Assert.True(Shown("XNotEnoughDevicesPanel"));
		Assert.False(Shown("XDDoSControlPanel"));

		browser.XBackToBotNetMainPanelButton();
		PlayerPrefs.SetInt("XBotNetTotalDevices", 20);
		browser.XDDoSAttackButton();
		browser.XSelectTargetButton();
		browser.XSelectDDoSList1Target7Select();
		browser.XSelectTargetBackButton();
		Assert.False(Script<Button>("StartDDoSAttackButton").interactable);
		Assert.Equal("SELECTED TARGET : NONE", TextOf("XDDoSTargetText"));
		Assert.Equal(Color.red, Script<Text>("XDDoSTargetText").color);
	}
}
