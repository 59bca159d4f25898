/*
 * Runs an in-game Wi-Fi cracking screen. It copies detected network names and security codes from
 * a widget, lets the player step through them, and plays a timed cracking animation whose speed
 * depends on botnet counts stored in PlayerPrefs. The usual order of calls is: XSelectNetWork
 * refreshes the list and shows the selector; the arrow handlers move XSelectedNetwork through
 * UpdateWifiSelectorStats; XSelectThisNetwork accepts only security code 3; XLaunchWPA2Attack
 * enters state 3 and starts the typewriter; Update then finishes the crack. XCrackingState is the
 * phase flag shared by OnEnable, Update and the handlers. PlayerPrefs holds the current location,
 * botnet size, per-network owned flags and lifetime totals.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Every public method takes no arguments and works only through fields, so each GameObject these
/// methods touch must be assigned before that method runs. GetComponent is called on those objects
/// every time rather than cached.
/// </summary>
public class XWPA2Cracker : MonoBehaviour
{

    /// <summary>
    /// Timeout passed to TW_RandomText.timeOut at launch. XLaunchWPA2Attack derives it from XDelay:
    /// 0 gives 50, 1 gives 150, 2 gives 300, 3 gives 450 and 4 gives 600.
    /// </summary>
    public int XAnimationDelay;
    /// <summary>
    /// Both totals are reloaded from PlayerPrefs just before they are incremented in Update, so the
    /// stored value always wins over whatever these fields held before.
    /// </summary>
    public int XTotalWPA2KeysInCollection;
    public int XTotalWPA2KeysEverHacked;
    /// <summary>
    /// Speed tier from 0, the fastest, to 4, the slowest. OnEnable sets it from the core count
    /// whenever XCrackingState is 0 or 1. In any other state the previous tier is kept, and an
    /// unchanged 5 matches no case in XLaunchWPA2Attack.
    /// </summary>
    public int XDelay = 5;
    public GameObject XStep1Text;
    public GameObject XCancelAttackButton;
    public GameObject XSelectNetworkButton;
    /// <summary>
    /// Random index used to pick one of the hard-coded key strings, both in XSelectThisNetwork and
    /// again at launch.
    /// </summary>
    private int XNewKeyIndex;
    /// <summary>
    /// Counts frames in Update while the displayed key equals TW_RandomText.ORIGINAL_TEXT. It is
    /// reset only in XLaunchWPA2Attack and is not cleared when the two texts differ.
    /// </summary>
    private int XFramesSinceKeyTyped;
    public GameObject XWPA2KeyText;
    public GameObject XLaunchPanel;
    public GameObject XCrackingPanel;
    public GameObject XMonitorButton;
    /// <summary>
    /// Last key string picked by either selection switch. It is written to the key Text component.
    /// </summary>
    private string XWPANewKey;
    public GameObject XSelectedWifiText,XCrackingPowerText;
    /// <summary>
    /// One-based slot number, from 1 to 13, of the network shown in the selector. It is also the
    /// suffix of the PlayerPrefs owned-key name. A value of 0 makes XLaunchWPA2Attack refuse to
    /// start.
    /// </summary>
    public int XSelectedNetwork;
    public GameObject XWPAMainPanel, XWPASelectorPanel, XWifiWidget, WifiStrengthText;
    public GameObject XWifiSelectorL, XWifiSelectorR;
    public GameObject SelectedWifiText;
    public GameObject WifiSecurityLevelText;
    /// <summary>
    /// Values written in this class are 1 (initial value, network accepted, attack cancelled), 3
    /// (attack launched) and 4 (crack finished). OnEnable also handles 0.
    /// </summary>
    public int XCrackingState = 1;
    /// <summary>
    /// Names copied from the widget's thirteen slot texts by XUpdateWifiNetworks. A slot holding
    /// exactly "-" counts as empty when the number of available networks is worked out.
    /// </summary>
    private string XWifi1 = "-";
    private string XWifi2 = "-";
    private string XWifi3 = "-";
    private string XWifi4 = "-";
    private string XWifi5 = "-";
    private string XWifi6 = "";
    private string XWifi7 = "";
    private string XWifi8 = "";
    private string XWifi9 = "-";
    private string XWifi10 = "-";
    private string XWifi11 = "-";
    private string XWifi12 = "-";
    private string XWifi13 = "-";
    /// <summary>
    /// Security labels shown by the selector. XUpdateWifiNetworks replaces each one only when its
    /// code is 0 to 4. The colour switch in UpdateWifiSelectorStats matches only those replaced
    /// labels, not these initial strings.
    /// </summary>
    private string XWifi1Sec = "Low (WEP)";
    private string XWifi2Sec = "Medium (WPS)";
    private string XWifi3Sec = "Medium (WPS)";
    private string XWifi4Sec = "High (WPA2)";
    private string XWifi5Sec = "NONE!";
    private string XWifi6Sec = "Medium (WPS)";
    private string XWifi7Sec = "Medium (WPS)";
    private string XWifi8Sec = "Medium (WPS)";
    private string XWifi9Sec = "Medium (WPS)";
    private string XWifi10Sec = "Medium (WPS)";
    private string XWifi11Sec = "Medium (WPS)";
    private string XWifi12Sec = "Medium (WPS)";
    private string XWifi13Sec = "Medium (WPS)";
    /// <summary>
    /// Strength labels are fixed per slot number and are never read from the widget. Slot 1 always
    /// shows "Excelent", whichever network fills it.
    /// </summary>
    private string XWifi1Strength = "Excelent";
    private string XWifi2Strength = "Excelent";
    private string XWifi3Strength = "Good";
    private string XWifi4Strength = "Good";
    private string XWifi5Strength = "Medium";
    private string XWifi6Strength = "Medium";
    private string XWifi7Strength = "Medium";
    private string XWifi8Strength = "Medium";
    private string XWifi9Strength = "Medium";
    private string XWifi10Strength = "Poor";
    private string XWifi11Strength = "Poor";
    private string XWifi12Strength = "Poor";
    private string XWifi13Strength = "Poor";
    /// <summary>
    /// Reread from PlayerPrefs before every owned-key lookup, because it is the first part of the
    /// key name.
    /// </summary>
    public string XCurrentLocation;
    public int XBotNetTotalCores;
    /// <summary>
    /// 1 means the selected network is already cracked at this location. PlayerPrefs.GetInt returns
    /// 0 for a missing key, so a network that was never cracked reads 0.
    /// </summary>
    private int XHasThisKey;
    private string XTempHasKey;
    /// <summary>
    /// Security codes copied from the widget. XUpdateWifiNetworks labels them 0 NONE, 1 WEP, 2 WPS,
    /// 3 WPA2 and 4 "?". XSelectThisNetwork accepts only 3 for cracking.
    /// </summary>
    private int XWifi1SecInt,XWifi2SecInt,XWifi3SecInt,XWifi4SecInt,XWifi5SecInt,XWifi6SecInt,XWifi7SecInt,XWifi8SecInt,XWifi9SecInt,XWifi10SecInt,XWifi11SecInt,XWifi12SecInt,XWifi13SecInt;
        /// <summary>
        /// Count of leading non-empty slots, computed in XUpdateWifiNetworks. It is the upper clamp
        /// for XSelectedNetwork in UpdateWifiSelectorStats.
        /// </summary>
        public int XNumberOfAvailableWifis;
        public int XBotNetTotalDevices;
    /// <summary>
    /// Each of these three modal panels is shown by XSelectThisNetwork and hidden by its own Ok
    /// handler.
    /// </summary>
    public GameObject XNoNeedToCrackMessage;
    public GameObject XAllreadyHaveKeyPanel;
    public GameObject XCannotTarget;

    /// <summary>
    /// Returns the screen to the ready phase. Update stops counting frames because it acts only
    /// while XCrackingState is 3. The TW_RandomText component is not touched here. Re-enabling the
    /// select button undoes the lock set at launch.
    /// </summary>
    public void XCancelAttack()
    {
        XCrackingState = 1;
        XCrackingPanel.SetActive(false);
        XLaunchPanel.SetActive(true);
        XSelectNetworkButton.GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Confirms the network chosen in the selector. It picks a display key, checks the PlayerPrefs
    /// owned flag for this location and slot, then acts on the slot's security code. Only code 3
    /// moves to the main panel and sets state 1. Codes 0, 1 and 2 open a message panel. Code 4, any
    /// other code, and any slot outside 1 to 13 do nothing visible.
    /// </summary>
    public void XSelectThisNetwork()
    {
        // The location is read first, because the owned-key name built further down depends on it.
        XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
        XWPA2KeyText.GetComponent<Text>().text = "";
        // Seeds from the clock so each selection can pick a different key. The cast keeps only the
        // low 32 bits of the tick count, since C# casts are unchecked by default.
        UnityEngine.Random.seed = (int)System.DateTime.Now.Ticks;
        // The int overload of Range excludes its upper bound, so XNewKeyIndex is 0 to 9.
        XNewKeyIndex = UnityEngine.Random.Range(0, 10);
        switch (XNewKeyIndex)
        {
            case 0: XWPANewKey = "fc8154f44b57de8af4e2"; break;
            case 1: XWPANewKey = "g56vi25D0s24s90fse24"; break;
            case 2: XWPANewKey = "81GCDE56F8H1FL5JF24D"; break;
            case 3: XWPANewKey = "HJ87FJ42FC56ASF3H6JS"; break;
            case 4: XWPANewKey = "ki79dvl49gjn20f04j302"; break;
            case 5: XWPANewKey = "89fk240F39DaA240F2F40"; break;
            case 6: XWPANewKey = "ka34of14ad05vd4so02A3"; break;
            case 7: XWPANewKey = "7de8af4e2gd25vh30gh24"; break;
            case 8: XWPANewKey = "3g00F4A3lf9F00l4kd1dS"; break;
            case 9: XWPANewKey = "e2d55fv34rt66rf54ok5l"; break;
            case 10: XWPANewKey = "f32AB32VL56VE36OP15SA"; break;
        }
        // The same string is stored as TW_RandomText.ORIGINAL_TEXT. Update compares the displayed
        // text against ORIGINAL_TEXT, and XLaunchWPA2Attack does not set it, so the value stored
        // here is the one Update waits for.
        XWPA2KeyText.GetComponent<Text>().text = XWPANewKey;
        XWPA2KeyText.GetComponent<TW_RandomText>().ORIGINAL_TEXT = XWPA2KeyText.GetComponent<Text>().text;

        // Owned-key name is location + "XHasWifiKey" + slot. For location "Home" and slot 3 it is
        // "HomeXHasWifiKey3". Update writes 1 under the same name on success.
        XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedNetwork.ToString();
        XHasThisKey = PlayerPrefs.GetInt(XTempHasKey);

        Debug.Log("X selectthisnetwork() debug : key for " + XTempHasKey + " indicates " + XHasThisKey.ToString());

        // An owned network short-circuits the security checks, so the already-have panel is the
        // only response, whatever its code is.
        if (XHasThisKey == 1) { XAllreadyHaveKeyPanel.SetActive(true);}
        else {
            // Each case reads its own XWifiNSecInt field, so XUpdateWifiNetworks must have run
            // since the widget last changed, or stale codes are used.
            switch (XSelectedNetwork) {
                case 1: 
                    if (XWifi1SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    // Accepting a code-3 network swaps back to the main panel, shows the network's
                    // name, enables the monitor button and resets the phase to 1.
                    if (XWifi1SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi1; XMonitorButton.GetComponent<Button>().interactable = true; XCrackingState = 1; }
                    if (XWifi1SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi1SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 2:
                    if (XWifi2SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi2SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi2; XMonitorButton.GetComponent<Button>().interactable = true; XCrackingState = 1; }
                    if (XWifi2SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi2SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 3:
                    if (XWifi3SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi3SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi3; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi3SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi3SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 4:
                    if (XWifi4SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi4SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi4; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi4SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi4SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 5:
                    if (XWifi5SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi5SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi5; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi5SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi5SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 6:
                    if (XWifi6SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi6SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi6; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi6SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi6SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 7:
                    if (XWifi7SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi7SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi7; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi7SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi7SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 8:
                    if (XWifi8SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi8SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi8; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi8SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi8SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 9:
                    if (XWifi9SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi9SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi9; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi9SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi9SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 10:
                    if (XWifi10SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi10SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi10; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi10SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi10SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 11:
                    if (XWifi11SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi11SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi11; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi11SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi11SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 12:
                    if (XWifi12SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi12SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi12; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi12SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi12SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
                case 13:
                    if (XWifi13SecInt == 0) { XNoNeedToCrackMessage.SetActive(true); }
                    if (XWifi13SecInt == 3) { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); XSelectedWifiText.GetComponent<Text>().text = XWifi13; XCrackingState = 1; XMonitorButton.GetComponent<Button>().interactable = true; }
                    if (XWifi13SecInt == 2) { XCannotTarget.SetActive(true); }
                    if (XWifi13SecInt == 1) { XCannotTarget.SetActive(true); }
                    break;
            }
        }
    }

    /// <summary>
    /// Closes the cracker window. It calls the desktop and taskbar scripts, found by GameObject
    /// name, then deactivates this object. Deactivation stops Update, and the next activation runs
    /// OnEnable again, which recomputes the cracking speed.
    /// </summary>
    public void XWifiCracker2Exit()
    {
        // Both objects are looked up by exact name on each call. If either is missing from the
        // scene, Find returns null and the GetComponent call fails.
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker2Stop();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs each time the window is activated. It reloads botnet device and core counts and turns
    /// the core count into a displayed speed percentage and an XDelay tier.
    /// </summary>
    public void OnEnable()
    {        
        XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
        XBotNetTotalCores = PlayerPrefs.GetInt("XBotNetTotalCores");
        Debug.Log(XBotNetTotalDevices.ToString());
        // Cases 0 and 1 do the same thing. While the phase is 3 or 4, the text and XDelay are left
        // as they were, so reopening during or after a crack does not change its speed.
        switch (XCrackingState)
        {
            case 1:
                // The five ranges cover every int value. For example, 30 cores matches the
                // 25-to-49 band, so the text shows "25 % CRACKING SPEED" and XDelay becomes 3.
                // Launch then turns 3 into a 450 timeout. Negative or zero counts fall into the
                // lowest band.
                if (XBotNetTotalCores < 25) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 10 % CRACKING SPEED"; XDelay = 4; }
                if (XBotNetTotalCores > 24 && XBotNetTotalCores < 50) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 25 % CRACKING SPEED"; XDelay = 3; }
                if (XBotNetTotalCores > 49 && XBotNetTotalCores < 75) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 50 % CRACKING SPEED"; XDelay = 2; }
                if (XBotNetTotalCores > 74 && XBotNetTotalCores < 100) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 75 % CRACKING SPEED"; XDelay = 1; }
                if (XBotNetTotalCores > 99) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 100 % CRACKING SPEED"; XDelay = 0; }
                break;
            case 0:
                if (XBotNetTotalCores < 25) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 10 % CRACKING SPEED"; XDelay = 4; }
                if (XBotNetTotalCores > 24 && XBotNetTotalCores < 50) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 25 % CRACKING SPEED"; XDelay = 3; }
                if (XBotNetTotalCores > 49 && XBotNetTotalCores < 75) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 50 % CRACKING SPEED"; XDelay = 2; }
                if (XBotNetTotalCores > 74 && XBotNetTotalCores < 100) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 75 % CRACKING SPEED"; XDelay = 1; }
                if (XBotNetTotalCores > 99) { XCrackingPowerText.GetComponent<Text>().text = XBotNetTotalDevices.ToString() + " DEVICES IN BOTNET \n(" + XBotNetTotalCores.ToString() + " CPU CORES)\n 100 % CRACKING SPEED"; XDelay = 0; }
                break;
        }
    }

    /// <summary>
    /// Opens the selector at slot 1. The list must be refreshed before UpdateWifiSelectorStats
    /// runs, because that method clamps against XNumberOfAvailableWifis and reads the copied names.
    /// </summary>
    public void XSelectNetWork() { XSelectedNetwork = 1;XWPAMainPanel.SetActive(false);XWPASelectorPanel.SetActive(true);XUpdateWifiNetworks();UpdateWifiSelectorStats(); }

    /// <summary>
    /// These three Ok handlers only hide their panels. They change no selection or phase state.
    /// </summary>
    public void XCannotTargetOk() { XCannotTarget.SetActive(false); }

    public void XNoNeedToCrackOk() { XNoNeedToCrackMessage.SetActive(false); }

    public void XAllreadyHaveKeyOk() { XAllreadyHaveKeyPanel.SetActive(false); }

    /// <summary>
    /// Returns to the main panel without changing XSelectedNetwork, so the previously shown slot
    /// stays selected.
    /// </summary>
    public void XWifiSelectorBack() { XWPAMainPanel.SetActive(true); XWPASelectorPanel.SetActive(false); }

    /// <summary>
    /// Copies the thirteen slot names and security codes from XWifiWidgetControl, rebuilds the
    /// security labels, and counts how many leading slots are filled. XSelectThisNetwork and
    /// UpdateWifiSelectorStats work only from these copies.
    /// </summary>
    public void XUpdateWifiNetworks() {
        // The widget is made fully transparent before it is activated, so it is not seen during
        // the read. It is deactivated and restored to alpha 1 at the end.
        XWifiWidget.GetComponent<CanvasGroup>().alpha = 0;
        XWifiWidget.SetActive(true);
        // The names are taken from the Text components of the widget's slot objects.
        XWifi1 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot1.GetComponent<Text>().text;
        XWifi2 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot2.GetComponent<Text>().text;
        XWifi3 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot3.GetComponent<Text>().text;
        XWifi4 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot4.GetComponent<Text>().text;
        XWifi5 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot5.GetComponent<Text>().text;
        XWifi6 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot6.GetComponent<Text>().text;
        XWifi7 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot7.GetComponent<Text>().text;
        XWifi8 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot8.GetComponent<Text>().text;
        XWifi9 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot9.GetComponent<Text>().text;
        XWifi10 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot10.GetComponent<Text>().text;
        XWifi11 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot11.GetComponent<Text>().text;
        XWifi12 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot12.GetComponent<Text>().text;
        XWifi13 = XWifiWidget.GetComponent<XWifiWidgetControl>().XDetectedWifiSlot13.GetComponent<Text>().text;

        // Numeric security levels come straight from XWifiWidgetControl and are not range-checked
        // here. The switches below simply skip values outside 0 to 4.
        XWifi1SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi1SecLvl;
        XWifi2SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi2SecLvl;
        XWifi3SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi3SecLvl;
        XWifi4SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi4SecLvl;
        XWifi5SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi5SecLvl;
        XWifi6SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi6SecLvl;
        XWifi7SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi7SecLvl;
        XWifi8SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi8SecLvl;
        XWifi9SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi9SecLvl;
        XWifi10SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi10SecLvl;
        XWifi11SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi11SecLvl;
        XWifi12SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi12SecLvl;
        XWifi13SecInt = XWifiWidget.GetComponent<XWifiWidgetControl>().XWifi13SecLvl;


        // A code outside 0 to 4 leaves that slot's previous label in place, possibly the initial
        // field value.
        switch (XWifi1SecInt)
        {
            case 0: XWifi1Sec = "NONE"; break;
            case 1: XWifi1Sec = "WEP (LOW)"; break;
            case 2: XWifi1Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi1Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi1Sec = "? (EXTREME)"; break;
        }
        switch (XWifi2SecInt)
        {
            case 0: XWifi2Sec = "NONE"; break;
            case 1: XWifi2Sec = "WEP (LOW)"; break;
            case 2: XWifi2Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi2Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi2Sec = "? (EXTREME)"; break;
        }
        switch (XWifi3SecInt)
        {
            case 0: XWifi3Sec = "NONE"; break;
            case 1: XWifi3Sec = "WEP (LOW)"; break;
            case 2: XWifi3Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi3Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi3Sec = "? (EXTREME)"; break;
        }
        switch (XWifi4SecInt)
        {
            case 0: XWifi4Sec = "NONE"; break;
            case 1: XWifi4Sec = "WEP (LOW)"; break;
            case 2: XWifi4Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi4Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi4Sec = "? (EXTREME)"; break;
        }
        switch (XWifi5SecInt)
        {
            case 0: XWifi5Sec = "NONE"; break;
            case 1: XWifi5Sec = "WEP (LOW)"; break;
            case 2: XWifi5Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi5Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi5Sec = "? (EXTREME)"; break;
        }
        switch (XWifi6SecInt)
        {
            case 0: XWifi6Sec = "NONE"; break;
            case 1: XWifi6Sec = "WEP (LOW)"; break;
            case 2: XWifi6Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi6Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi6Sec = "? (EXTREME)"; break;
        }
        switch (XWifi7SecInt)
        {
            case 0: XWifi7Sec = "NONE"; break;
            case 1: XWifi7Sec = "WEP (LOW)"; break;
            case 2: XWifi7Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi7Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi7Sec = "? (EXTREME)"; break;
        }
        switch (XWifi8SecInt)
        {
            case 0: XWifi8Sec = "NONE"; break;
            case 1: XWifi8Sec = "WEP (LOW)"; break;
            case 2: XWifi8Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi8Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi8Sec = "? (EXTREME)"; break;
        }
        switch (XWifi9SecInt)
        {
            case 0: XWifi9Sec = "NONE"; break;
            case 1: XWifi9Sec = "WEP (LOW)"; break;
            case 2: XWifi9Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi9Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi9Sec = "? (EXTREME)"; break;
        }
        switch (XWifi10SecInt)
        {
            case 0: XWifi10Sec = "NONE"; break;
            case 1: XWifi10Sec = "WEP (LOW)"; break;
            case 2: XWifi10Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi10Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi10Sec = "? (EXTREME)"; break;
        }
        switch (XWifi11SecInt)
        {
            case 0: XWifi11Sec = "NONE"; break;
            case 1: XWifi11Sec = "WEP (LOW)"; break;
            case 2: XWifi11Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi11Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi11Sec = "? (EXTREME)"; break;
        }
        switch (XWifi12SecInt)
        {
            case 0: XWifi12Sec = "NONE"; break;
            case 1: XWifi12Sec = "WEP (LOW)"; break;
            case 2: XWifi12Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi12Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi12Sec = "? (EXTREME)"; break;
        }
        switch (XWifi13SecInt)
        {
            case 0: XWifi13Sec = "NONE"; break;
            case 1: XWifi13Sec = "WEP (LOW)"; break;
            case 2: XWifi13Sec = "WPS (MEDIUM)"; break;
            case 3: XWifi13Sec = "WPA2 (HIGH)"; break;
            case 4: XWifi13Sec = "? (EXTREME)"; break;
        }


        // Checks run from slot 13 down to slot 1, and a later match overwrites an earlier one, so
        // the lowest "-" slot decides the count. With slots 6 and 9 both "-", slot 9 sets 8, then
        // slot 6 sets 5, giving 5. Filled slots after the first empty one are not counted.
        XNumberOfAvailableWifis = 13;
        if (XWifi13 == "-") { XNumberOfAvailableWifis = 12; }
        if (XWifi12 == "-") { XNumberOfAvailableWifis = 11; }
        if (XWifi11 == "-") { XNumberOfAvailableWifis = 10; }
        if (XWifi10 == "-") { XNumberOfAvailableWifis = 9; }
        if (XWifi9 == "-") { XNumberOfAvailableWifis = 8; }
        if (XWifi8 == "-") { XNumberOfAvailableWifis = 7; }
        if (XWifi7 == "-") { XNumberOfAvailableWifis = 6; }
        if (XWifi6 == "-") { XNumberOfAvailableWifis = 5; }
        if (XWifi5 == "-") { XNumberOfAvailableWifis = 4; }
        if (XWifi4 == "-") { XNumberOfAvailableWifis = 3; }
        if (XWifi3 == "-") { XNumberOfAvailableWifis = 2; }
        if (XWifi2 == "-") { XNumberOfAvailableWifis = 1; }
        if (XWifi1 == "-") { XNumberOfAvailableWifis = 0; }
        // Deactivating first and then restoring alpha leaves the widget hidden but ready to show
        // at full opacity when it is next activated.
        XWifiWidget.SetActive(false);
        XWifiWidget.GetComponent<CanvasGroup>().alpha = 1;
    }

    /// <summary>
    /// Steps back one slot. Clamping at 1 and hiding the left arrow happen inside
    /// UpdateWifiSelectorStats. The right arrow is re-shown because moving left always leaves room
    /// to the right.
    /// </summary>
    public void XWifiSelectorLeft()
    {
        XSelectedNetwork -= 1;
        UpdateWifiSelectorStats();
        XWifiSelectorR.SetActive(true);
        Debug.Log(XSelectedNetwork);
    }
    /// <summary>
    /// Steps forward one slot. UpdateWifiSelectorStats clamps at XNumberOfAvailableWifis and hides
    /// the right arrow there. The left arrow is re-shown because there is now a slot to the left.
    /// </summary>
    public void XWifiSelectorRight()
    {
        XSelectedNetwork += 1;
        UpdateWifiSelectorStats();
        XWifiSelectorL.SetActive(true);
        Debug.Log(XSelectedNetwork);
    }
    /// <summary>
    /// Finishes a crack. While the phase is 3 and the displayed key equals ORIGINAL_TEXT, frames
    /// are counted. On the 201st such frame the network is marked owned in PlayerPrefs, both totals
    /// go up by one, and the phase moves to 4.
    /// </summary>
    public void Update()
    {
        // ORIGINAL_TEXT was stored by XSelectThisNetwork, not by launch, so this check compares
        // the displayed text against the key picked at selection time.
        if (XCrackingState == 3 && XWPA2KeyText.GetComponent<TW_RandomText>().ORIGINAL_TEXT == XWPA2KeyText.GetComponent<Text>().text)
        {
            XFramesSinceKeyTyped += 1;
            // The count is in rendered frames, not seconds, so the real-time wait depends on frame
            // rate.
            if (XFramesSinceKeyTyped > 200)
            {
                XStep1Text.GetComponent<Text>().text = "WPA2 PASSWORD CRACKED SUCCESFULLY!!";
                // Moving to phase 4 ends this branch, so the flag write and both increments happen
                // once per crack.
                XCrackingState = 4;
                XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
                XCancelAttackButton.SetActive(false);
                // The key name is rebuilt from the current location and XSelectedNetwork at finish
                // time. Changing either during the crack would save the flag under a different
                // name.
                XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedNetwork.ToString();
                XHasThisKey = PlayerPrefs.GetInt(XTempHasKey);
                Debug.Log("key for " + XTempHasKey + " indicates "+ XHasThisKey.ToString());
                // Writes 1 under the owned-key name. XSelectThisNetwork and
                // UpdateWifiSelectorStats read this flag for the already-have panel and the green
                // name.
                PlayerPrefs.SetInt(XTempHasKey, 1);
                XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedNetwork.ToString();
                XHasThisKey = PlayerPrefs.GetInt(XTempHasKey);
                Debug.Log("set key for " + XTempHasKey + " indicates " + XHasThisKey.ToString());

                // Read, add one, write back, with the stored value as the base. For a stored 4,
                // the total becomes 5.
                XTotalWPA2KeysInCollection = PlayerPrefs.GetInt("XTotalWPA2KeysInCollection");
                XTotalWPA2KeysInCollection = XTotalWPA2KeysInCollection + 1;
                PlayerPrefs.SetInt("XTotalWPA2KeysInCollection", XTotalWPA2KeysInCollection);
                // Undoes the lock set in XLaunchWPA2Attack, so another network can be picked after
                // success.
                XSelectNetworkButton.GetComponent<Button>().interactable = true;

                // The second counter is updated the same way. Nothing in this class ever lowers
                // either one.
                XTotalWPA2KeysEverHacked = PlayerPrefs.GetInt("XTotalWPA2KeysEverHacked");
                XTotalWPA2KeysEverHacked = XTotalWPA2KeysEverHacked + 1;
                PlayerPrefs.SetInt("XTotalWPA2KeysEverHacked", XTotalWPA2KeysEverHacked);
            }
        }
    }

    /// <summary>
    /// Clamps XSelectedNetwork to the available range, hiding the arrow at each end, then shows the
    /// slot's strength, name and security label. It then colours the name by security label, with
    /// an owned network overriding to green.
    /// </summary>
    public void UpdateWifiSelectorStats()
    {
        // Values below 2 become 1, so 0 or negatives from repeated left steps land on the first
        // slot.
        if (XSelectedNetwork < 2) { XSelectedNetwork = 1;XWifiSelectorL.SetActive(false); }
        // This clamp runs after the first one. With 0 available networks the selection goes from 1
        // to 0, no case below matches, and the texts keep their previous content. With 1 available
        // network both arrows end up hidden.
        if (XSelectedNetwork >= XNumberOfAvailableWifis) { XSelectedNetwork = XNumberOfAvailableWifis;XWifiSelectorR.SetActive(false); }
        // Stays empty when no slot case matches, so the colour switch then does nothing.
        string TempColor = string.Empty;
        // Slots 1 to 13 each copy their own strength, name and label fields. The label string is
        // also kept in TempColor for the colour switch.
        switch(XSelectedNetwork)
        {
            case 1:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi1Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi1;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi1Sec;
                TempColor = XWifi1Sec;
                break;
            case 2:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi2Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi2;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi2Sec;
                TempColor = XWifi2Sec;
                break;
            case 3:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi3Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi3;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi3Sec;
                TempColor = XWifi3Sec;
                break;
            case 4:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi4Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi4;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi4Sec;
                TempColor = XWifi4Sec;
                break;
            case 5:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi5Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi5;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi5Sec;
                TempColor = XWifi5Sec;
                break;
            case 6:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi6Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi6;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi6Sec;
                TempColor = XWifi6Sec;
                break;
            case 7:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi7Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi7;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi7Sec;
                TempColor = XWifi7Sec;
                break;
            case 8:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi8Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi8;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi8Sec;
                TempColor = XWifi8Sec;
                break;
            case 9:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi9Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi9;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi9Sec;
                TempColor = XWifi9Sec;
                break;
            case 10:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi10Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi10;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi10Sec;
                TempColor = XWifi10Sec;
                break;
            case 11:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi11Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi11;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi11Sec;
                TempColor = XWifi11Sec;
                break;
            case 12:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi12Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi12;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi12Sec;
                TempColor = XWifi12Sec;
                break;
            case 13:
                WifiStrengthText.GetComponent<Text>().text = "Signal Intensity : " + XWifi13Strength;
                SelectedWifiText.GetComponent<Text>().text = XWifi13;
                WifiSecurityLevelText.GetComponent<Text>().text = "Security : " + XWifi13Sec;
                TempColor = XWifi13Sec;
                break;
        }

        // Set Color Of Text Field

        XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
        // Same owned-key name format as XSelectThisNetwork and Update. It is read here so an
        // already-cracked network can be coloured differently.
        XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedNetwork.ToString();
        XHasThisKey = PlayerPrefs.GetInt(XTempHasKey);

        Debug.Log("X color indicator debug : key for " + XTempHasKey + " indicates " + XHasThisKey.ToString());

        // The target is found by name as "XSelectedWifiText" on every call, separately from the
        // SelectedWifiText field. NONE is green, WPA2 is yellow, and WEP, WPS and "?" are red.
        switch (TempColor)
        {
            case "NONE": GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.green; break;
            case "WEP (LOW)": GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.red; break;
            case "WPS (MEDIUM)": GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.red; break;
            case "WPA2 (HIGH)": GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.yellow; break;
            case "? (EXTREME)": GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.red; break;
        }

        // Runs after the security colour, so an owned flag of 1 always ends with green.
        if (XHasThisKey == 1) { GameObject.Find("XSelectedWifiText").GetComponent<Text>().color = Color.green; }
    }

    /// <summary>
    /// Starts the crack if a slot is selected and the botnet is large enough. It sets phase 3,
    /// locks network selection, picks a key, maps XDelay to a typewriter timeout and starts
    /// TW_RandomText. It does not check the slot's security code or owned flag, so those checks
    /// depend on XSelectThisNetwork having run first.
    /// </summary>
    public void XLaunchWPA2Attack()
    {

        // Only the exact value 0 is refused. UpdateWifiSelectorStats sets 0 when no networks are
        // available.
        if (XSelectedNetwork == 0)
        {
            XStep1Text.GetComponent<Text>().text = "YOU MUST SELECT A NETWORK PROTECTED WITH WPA2!";
        }

        if (XSelectedNetwork != 0)
        {
            XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
            XBotNetTotalCores = PlayerPrefs.GetInt("XBotNetTotalCores");
            // Either 10 cores or 10 devices is enough. With 4 cores and 12 devices the attack
            // still starts. The else-if below is the exact opposite test, so one of the two
            // branches always runs.
            if (XBotNetTotalCores >= 10 || XBotNetTotalDevices >= 10)
            {

                XLaunchPanel.SetActive(false);
                XCrackingPanel.SetActive(true);
                XCancelAttackButton.SetActive(true);
                // Phase 3 is what Update waits for before counting frames. It also makes OnEnable
                // leave XDelay alone if the window is reopened mid-crack.
                XCrackingState = 3;

                XStep1Text.GetComponent<Text>().text = "CRACKING WPA2 KEY... PLEASE WAIT!";
                XWPA2KeyText.GetComponent<Text>().text = "";
                // No reseed here, so this pick continues the sequence seeded in
                // XSelectThisNetwork. The result only changes the displayed text, not
                // ORIGINAL_TEXT.
                XNewKeyIndex = UnityEngine.Random.Range(0, 10);
                switch (XNewKeyIndex)
                {
                    case 0: XWPANewKey = "fc8154f44b57de8af4e2"; break;
                    case 1: XWPANewKey = "g56vi25D0s24s90fse24"; break;
                    case 2: XWPANewKey = "81GCDE56F8H1FL5JF24D"; break;
                    case 3: XWPANewKey = "HJ87FJ42FC56ASF3H6JS"; break;
                    case 4: XWPANewKey = "ki79dvl49gjn20f04j302"; break;
                    case 5: XWPANewKey = "89fk240F39DaA240F2F40"; break;
                    case 6: XWPANewKey = "ka34of14ad05vd4so02A3"; break;
                    case 7: XWPANewKey = "7de8af4e2gd25vh30gh24"; break;
                    case 8: XWPANewKey = "3g00F4A3lf9F00l4kd1dS"; break;
                    case 9: XWPANewKey = "e2d55fv34rt66rf54ok5l"; break;
                    case 10: XWPANewKey = "f32AB32VL56VE36OP15SA"; break;
                }
                // Selection stays locked until XCancelAttack or a successful finish in Update
                // turns it back on.
                XSelectNetworkButton.GetComponent<Button>().interactable = false;
                XWPA2KeyText.GetComponent<Text>().text = XWPANewKey;
                // An XDelay outside 0 to 4 matches no case and leaves the previous
                // XAnimationDelay, which is 0 if it was never set.
                switch (XDelay)
                {
                    case 0: XAnimationDelay = 50; break;
                    case 1: XAnimationDelay = 150; break;
                    case 2: XAnimationDelay = 300; break;
                    case 3: XAnimationDelay = 450; break;
                    case 4: XAnimationDelay = 600; break;
                }
                // The counter is cleared before the typewriter starts, so the 200-frame wait in
                // Update counts only from this launch.
                XFramesSinceKeyTyped = 0;
                // The timeout must be set before StartTypewriter, so the new speed applies to this
                // run.
                XWPA2KeyText.GetComponent<TW_RandomText>().timeOut = XAnimationDelay;
                XWPA2KeyText.GetComponent<TW_RandomText>().StartTypewriter();
            }

            else if (XBotNetTotalCores < 10 && XBotNetTotalDevices < 10)
            {
                // Reached only when both counts are below 10. The panels and phase stay unchanged,
                // so the player can launch again once the botnet grows.
                XStep1Text.GetComponent<Text>().text = "YOU NEED AT LEAST 10 CPU CORES IN YOUR BOTNET!";
            }

        }
    }
}
