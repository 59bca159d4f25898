using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the browser's botnet pages. The flow is quick links, then the botnet server page, then
/// the DDoS control panel, then target selection, then the scripted console intro, then the DNS
/// server mini-game. Panel visibility is switched by hand in each button handler, so every handler
/// sets each panel it cares about explicitly.
/// </summary>
public class XBrowserControl : MonoBehaviour
{
    public GameObject XDNSServers;
    public GameObject XDDoSAttackMainText;
    public GameObject XDDoSIntroText;
    /// <summary>
    /// Attack phase. 0 means idle or stopped, 1 means the console intro is playing, 2 means the
    /// intro has just finished, and 3 means the DNS mini-game is running. Only the methods in this
    /// class write it.
    /// </summary>
    public int XDDoSAttackStage;

    public GameObject XDNS1;
    public GameObject XDNS1ON;
    public GameObject XDNS1OFF;
    public GameObject XDNS2;
    public GameObject XDNS2ON;
    public GameObject XDNS2OFF;
    public GameObject XDNS3;
    public GameObject XDNS3ON;
    public GameObject XDNS3OFF;
    public GameObject XDNS4;
    public GameObject XDNS4ON;
    public GameObject XDNS4OFF;
    public GameObject XDNS5;
    public GameObject XDNS5ON;
    public GameObject XDNS5OFF;
    public GameObject XDNS6;
    public GameObject XDNS6ON;
    public GameObject XDNS6OFF;
    public GameObject XDNS7;
    public GameObject XDNS7ON;
    public GameObject XDNS7OFF;
    public GameObject XDNS8;
    public GameObject XDNS8ON;
    public GameObject XDNS8OFF;
    public GameObject XDNS9;
    public GameObject XDNS9ON;
    public GameObject XDNS9OFF;
    public GameObject XDNS10;
    public GameObject XDNS10ON;
    public GameObject XDNS10OFF;

    public string XSelectedDDoSTargetName;
    public GameObject StartDDoSAttackButton;
    public GameObject SelectDDosTargetButtonList1;
    public GameObject XDDoSMainText;
    public GameObject XDDoSTargetText;

    /// <summary>
    /// Index of the chosen target, from 1 to 50. 0 means no target is chosen, and
    /// XUpdateDDoSMainPanel relies on that to lock the start button.
    /// </summary>
    public int XSelectedDDoSList1Target;
    /// <summary>
    /// Target difficulty, from 1 to 5. XStartDNSGame shows two DNS servers per level, so level 3
    /// shows servers 1 to 6. Any other value, including the default 0, shows none.
    /// </summary>
    public int XSelectedDDoSList1TargetSecurity;

    public GameObject XWpa2CrackerWindow;

    public GameObject XSelectDDosTargetPanel;

    public GameObject XBotNetPowerText;
    public GameObject XNotEnoughDevicesPanel;
    public int XBotNetTotalDevices;
    public int XBotNetTotalCores;

    public GameObject XBrowserQuickLinks;
    public GameObject XBotNetServerPanel;
    public GameObject XBotNetServerMainPanel;
    public GameObject XDDoSControlPanel;
    public GameObject XDDoSMainPanel;
    public GameObject XBotNetDDoSAttackPanel;

    public GameObject XQuickAccess1;
    public GameObject XQuickAccess2;
    public GameObject XQuickAccess3;
    public GameObject XQuickAccess4;
    public GameObject XQuickAccess5;
    public GameObject XQuickAccess6;
    public GameObject XQuickAccess7;
    public GameObject XQuickAccess8;
    public GameObject XQuickAccess1Empty;
    public GameObject XQuickAccess2Empty;
    public GameObject XQuickAccess3Empty;
    public GameObject XQuickAccess4Empty;
    public GameObject XQuickAccess5Empty;
    public GameObject XQuickAccess6Empty;
    public GameObject XQuickAccess7Empty;
    public GameObject XQuickAccess8Empty;

    public GameObject XQuickAccess1BotNet;
    public GameObject XQuickAccess1Text;
    public GameObject XQuickAccess2Text;
    public GameObject XQuickAccess3Text;
    public GameObject XQuickAccess4Text;
    public GameObject XQuickAccess5Text;
    public GameObject XQuickAccess6Text;
    public GameObject XQuickAccess7Text;
    public GameObject XQuickAccess8Text;

    /// <summary>
    /// Mirrors the PlayerPrefs key of the same name. Only the value 1 unlocks the botnet quick
    /// link.
    /// </summary>
    public int XPlayerHasXBotNetServer;

    /// <summary>
    /// Fictional addresses that are only spliced into the scripted console text in
    /// XDDoSAttackStage1.
    /// </summary>
    public string XRandomIP1 = "203.0.113.142";
    public string XRandomIP2 = "203.0.113.25";
    public string XRandomIP3 = "203.0.113.82";
    #region TARGET PICKING BUTTONS

    /// <summary>
    /// Each target button sets the index, the difficulty and the display name together. It also
    /// re-enables the confirm button that XSelectTargetButton disabled. All three fields must stay
    /// in step, because the DNS game reads the difficulty and the console reads the name.
    /// </summary>
    public void XSelectDDoSList1Target1Select()
    {
        XSelectedDDoSList1Target = 1;
        XSelectedDDoSList1TargetSecurity = 5;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.ROMANIA.RO";
    }

    public void XSelectDDoSList1Target2Select()
    {
        XSelectedDDoSList1Target = 2;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.SPAIN.ES";
    }

    public void XSelectDDoSList1Target3Select()
    {
        XSelectedDDoSList1Target = 3;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.UNITEDKINGDOM.CO.UK";
    }

    public void XSelectDDoSList1Target4Select()
    {
        XSelectedDDoSList1Target = 4;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.USA.US";
    }
    public void XSelectDDoSList1Target5Select()
    {
        XSelectedDDoSList1Target = 5;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.MEXICO.MX";
    }

    public void XSelectDDoSList1Target6Select()
    {
        XSelectedDDoSList1Target = 6;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.BRASIL.BR";
    }
    public void XSelectDDoSList1Target7Select()
    {
        XSelectedDDoSList1Target = 7;
        XSelectedDDoSList1TargetSecurity = 5;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.CHINA.CN";
    }

    public void XSelectDDoSList1Target8Select()
    {
        XSelectedDDoSList1Target = 8;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.ARGENTINA.AR";
    }
    public void XSelectDDoSList1Target9Select()
    {
        XSelectedDDoSList1Target = 9;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.SOUTHAFRICA.ZA";
    }

    public void XSelectDDoSList1Target10Select()
    {
        XSelectedDDoSList1Target = 10;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.INDIA.IN";
    }

    public void XSelectDDoSList1Target11Select()
    {
        XSelectedDDoSList1Target = 11;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.PAKISTAN.PK";
    }
    public void XSelectDDoSList1Target12Select()
    {
        XSelectedDDoSList1Target = 12;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.AUSTRALIA.AU";
    }

    public void XSelectDDoSList1Target13Select()
    {
        XSelectedDDoSList1Target = 13;
        XSelectedDDoSList1TargetSecurity = 1;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.SYRIA.SY";
    }

    public void XSelectDDoSList1Target14Select()
    {
        XSelectedDDoSList1Target = 14;
        XSelectedDDoSList1TargetSecurity = 5;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.RUSSIA.RU";
    }
    public void XSelectDDoSList1Target15Select()
    {
        XSelectedDDoSList1Target = 15;
        XSelectedDDoSList1TargetSecurity = 5;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.SAUDIARABIA.COM.SA";
    }

    public void XSelectDDoSList1Target16Select()
    {
        XSelectedDDoSList1Target = 16;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.INDONESIA.ID";
    }

    public void XSelectDDoSList1Target17Select()
    {
        XSelectedDDoSList1Target = 17;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.MYANMAR.MM";
    }
    public void XSelectDDoSList1Target18Select()
    {
        XSelectedDDoSList1Target = 18;
        XSelectedDDoSList1TargetSecurity = 5;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.GREENLAND.GL";
    }

    public void XSelectDDoSList1Target19Select()
    {
        XSelectedDDoSList1Target = 19;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.CANADA.CA";
    }
    public void XSelectDDoSList1Target20Select()
    {
        XSelectedDDoSList1Target = 20;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.KAZAKHSTAN.KZ";
    }

    public void XSelectDDoSList1Target21Select()
    {
        XSelectedDDoSList1Target = 21;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.COLOMBIA.CO";
    }
    public void XSelectDDoSList1Target22Select()
    {
        XSelectedDDoSList1Target = 22;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.PERU.PE";
    }

    public void XSelectDDoSList1Target23Select()
    {
        XSelectedDDoSList1Target = 23;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.NORWAY.NO";
    }
    public void XSelectDDoSList1Target24Select()
    {
        XSelectedDDoSList1Target = 24;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.SWEDEN.SE";
    }
    public void XSelectDDoSList1Target25Select()
    {
        XSelectedDDoSList1Target = 25;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.FINLAND.FI";
    }

    public void XSelectDDoSList1Target26Select()
    {
        XSelectedDDoSList1Target = 26;
        XSelectedDDoSList1TargetSecurity = 1;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.CONGO.CD";
    }
    public void XSelectDDoSList1Target27Select()
    {
        XSelectedDDoSList1Target = 27;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.ALGERIA.DZ";
    }
    public void XSelectDDoSList1Target28Select()
    {
        XSelectedDDoSList1Target = 28;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.EGYPT.EG";
    }
    public void XSelectDDoSList1Target29Select()
    {
        XSelectedDDoSList1Target = 29;
        XSelectedDDoSList1TargetSecurity = 5;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.NEWZEALAND.NZ";
    }

    public void XSelectDDoSList1Target30Select()
    {
        XSelectedDDoSList1Target = 30;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.VENEZUELA.VE";
    }
    public void XSelectDDoSList1Target31Select()
    {
        XSelectedDDoSList1Target = 31;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.CHLIE.CL";
    }
    public void XSelectDDoSList1Target32Select()
    {
        XSelectedDDoSList1Target = 32;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.UNITEDARABEMIRATES.AE";
    }

    public void XSelectDDoSList1Target33Select()
    {
        XSelectedDDoSList1Target = 33;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.BOLIVIA.BO";
    }
    public void XSelectDDoSList1Target34Select()
    {
        XSelectedDDoSList1Target = 34;
        XSelectedDDoSList1TargetSecurity = 1;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.PARAGUAY.PY";
    }
    public void XSelectDDoSList1Target35Select()
    {
        XSelectedDDoSList1Target = 35;
        XSelectedDDoSList1TargetSecurity = 1;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.URUGUAY.UY";
    }
    public void XSelectDDoSList1Target36Select()
    {
        XSelectedDDoSList1Target = 36;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.ICELAND.IS";
    }
    public void XSelectDDoSList1Target37Select()
    {
        XSelectedDDoSList1Target = 37;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.MORROCO.MA";
    }
    public void XSelectDDoSList1Target38Select()
    {
        XSelectedDDoSList1Target = 38;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.MONGOLIA.MN";
    }
    public void XSelectDDoSList1Target39Select()
    {
        XSelectedDDoSList1Target = 39;
        XSelectedDDoSList1TargetSecurity = 5;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.JAPAN.JP";
    }
    public void XSelectDDoSList1Target40Select()
    {
        XSelectedDDoSList1Target = 40;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.NIGERIA.NG";
    }
    public void XSelectDDoSList1Target41Select()
    {
        XSelectedDDoSList1Target = 41;
        XSelectedDDoSList1TargetSecurity = 1;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.ETHIOPIA.ET";
    }
    public void XSelectDDoSList1Target42Select()
    {
        XSelectedDDoSList1Target = 42;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.TANZANIA.TZ";
    }
    public void XSelectDDoSList1Target43Select()
    {
        XSelectedDDoSList1Target = 43;
        XSelectedDDoSList1TargetSecurity = 3;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.SIERRALEONE.SL";
    }
    public void XSelectDDoSList1Target44Select()
    {
        XSelectedDDoSList1Target = 44;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.FRANCE.FR";
    }
    public void XSelectDDoSList1Target45Select()
    {
        XSelectedDDoSList1Target = 45;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.ITALY.IT";
    }
    public void XSelectDDoSList1Target46Select()
    {
        XSelectedDDoSList1Target = 46;
        XSelectedDDoSList1TargetSecurity = 2;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.GREECE.GR";
    }
    public void XSelectDDoSList1Target47Select()
    {
        XSelectedDDoSList1Target = 47;
        XSelectedDDoSList1TargetSecurity = 5;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.GERMANY.DE";
    }

    public void XSelectDDoSList1Target48Select()
    {
        XSelectedDDoSList1Target = 48;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.UKRAINE.UA";
    }
    public void XSelectDDoSList1Target49Select()
    {
        XSelectedDDoSList1Target = 49;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.POLAND.PL";
    }
    public void XSelectDDoSList1Target50Select()
    {
        XSelectedDDoSList1Target = 50;
        XSelectedDDoSList1TargetSecurity = 4;
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = true;
        XSelectedDDoSTargetName = "WWW.TURKEY.TR";
    }
    
    #endregion

    void Start ()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a new save counts as having no botnet
        // server.
        XPlayerHasXBotNetServer = PlayerPrefs.GetInt("XPlayerHasXBotNetServer");
    }

    public void OnEnable()
    {
        // This is read again on every enable because the flag can change in another part of the
        // game while this window is hidden. OnEnable runs before Start, so this read already comes
        // before the first panel update.
        XPlayerHasXBotNetServer = PlayerPrefs.GetInt("XPlayerHasXBotNetServer");
        XUpdateBrowserMainPanel();
    }

    /// <summary>
    /// This only ever turns the botnet link on. If the flag goes back to 0, the slot keeps showing
    /// the botnet until its objects are reset somewhere else.
    /// </summary>
    public void XUpdateBrowserMainPanel()
    {
        if (XPlayerHasXBotNetServer == 1)
        {
            XQuickAccess1Empty.SetActive(false);
            XQuickAccess1BotNet.SetActive(true);
            XQuickAccess1Text.GetComponent<Text>().text = "MY BOTNET";
        }
    }

    public void XBotNetServerButtonPressed()
    {
        XBrowserQuickLinks.SetActive(false);
        XBotNetServerPanel.SetActive(true);
        XBotNetServerMainPanel.SetActive(true);
        XBotNetDDoSAttackPanel.SetActive(false);
        // Counts are loaded fresh from PlayerPrefs each time the page opens, so the text always
        // reflects the saved totals. A missing key shows as 0.
        XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
        XBotNetTotalCores = PlayerPrefs.GetInt("XBotNetTotalCores");
        XBotNetPowerText.GetComponent<Text>().text = "TOTAL DEVICES CONTROLLED\n" + XBotNetTotalDevices + "\n\nTOTAL CPU CORES\n" + XBotNetTotalCores;
    }

    /// <summary>
    /// This is the same panel switch as XBotNetServerButtonPressed, without reloading the counts.
    /// The power text keeps whatever it showed last.
    /// </summary>
    public void XBackToBotNetServerButtonPressed()
    {
        XBrowserQuickLinks.SetActive(false);
        XBotNetServerPanel.SetActive(true);
        XBotNetServerMainPanel.SetActive(true);
        XBotNetDDoSAttackPanel.SetActive(false);
    }

    public void XBackQuickLinksButtonPressed()
    {
        XBrowserQuickLinks.SetActive(true);
        XBotNetServerPanel.SetActive(false);
        XBotNetServerMainPanel.SetActive(false);
        XBotNetDDoSAttackPanel.SetActive(false);
    }

    public void XCrackWPA2Button()
    {
        // The gate combines both counts with &&, so the panel is refused only when devices AND
        // cores are both below 10. For example, 3 devices with 12 cores passes.
        XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
        XBotNetTotalCores = PlayerPrefs.GetInt("XBotNetTotalCores");
        if (XBotNetTotalDevices < 10 && XBotNetTotalCores < 10)
        {
            XNotEnoughDevicesPanel.SetActive(true);
        }
        else
        {
            // The desktop is cleared before the cracker is shown, so the cracker opens on an
            // emptied desktop.
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
            // The start call is only made when the cracker window is not yet active. If the window
            // is already open, only the plain taskbar call runs, so it is not started a second
            // time.
            if (XWpa2CrackerWindow.activeSelf == false)
            {
                GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker2();
                GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker2Start();
            }
            else
            {
                GameObject.Find("XTaskBarManager").GetComponent<XTaskBarManager>().XTaskBarWifiCracker2();
            }
            // The browser hides itself last, after the cracker has been requested. Disabling it
            // earlier would stop this handler's object from being active while the other windows
            // are switched.
            gameObject.SetActive(false);
        }
    }

    public void XDDoSAttackButton()
    {
        XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
        XBotNetTotalCores = PlayerPrefs.GetInt("XBotNetTotalCores");
        // Same rule as the WPA2 gate but with 20. For example, 5 devices with 25 cores opens the
        // DDoS panel, and 19 devices with 19 cores does not.
        if (XBotNetTotalDevices < 20 && XBotNetTotalCores < 20)
        {
            XNotEnoughDevicesPanel.SetActive(true);
        }
        else
        {
            XBotNetServerMainPanel.SetActive(false);
            XDDoSControlPanel.SetActive(true);
            XDDoSMainPanel.SetActive(true);
            XBotNetDDoSAttackPanel.SetActive(false);
        }
        
    }

    public void XBackToBotNetMainPanelButton()
    {
        // Also hides the not-enough-devices popup, so this button doubles as the popup's dismiss
        // action.
        XNotEnoughDevicesPanel.SetActive(false);
        XBotNetServerMainPanel.SetActive(true);
        XDDoSControlPanel.SetActive(false);
        XDDoSMainPanel.SetActive(false);
        XBotNetDDoSAttackPanel.SetActive(false);
    }

    public void XStopDDoSAttackButton()
    {
        XDDoSControlPanel.SetActive(true);
        XDDoSMainPanel.SetActive(true);
        XBotNetDDoSAttackPanel.SetActive(false);
        // Resets the phase to idle. The panels go back to the control view, ready for another
        // target or another start.
        XDDoSAttackStage = 0;
        StopAllCoroutines();
    }

    public void XSelectTargetButton()
    {
        XDDoSMainPanel.SetActive(false);
        XSelectDDosTargetPanel.SetActive(true);
        // The confirm button stays locked until one of the target select methods runs. This
        // prevents confirming with no choice made in this visit.
        SelectDDosTargetButtonList1.GetComponent<Button>().interactable = false;
    }

    public void XSelectTargetBackButton()
    {
        XDDoSMainPanel.SetActive(true);
        XSelectDDosTargetPanel.SetActive(false);
        // Clears only the index, not the name or the difficulty. The main panel checks the index
        // alone, so it shows NONE and locks the start button.
        XSelectedDDoSList1Target = 0;
        XUpdateDDoSMainPanel();
    }

    public void XStartDNSGame()
    {
        // Every server is first forced to the ON state and hidden. This ensures a shorter round
        // never leaves servers showing from an earlier, harder target.
        XDNS1ON.SetActive(true); XDNS1OFF.SetActive(false); XDNS1.SetActive(false);
        XDNS2ON.SetActive(true); XDNS2OFF.SetActive(false); XDNS2.SetActive(false);
        XDNS3ON.SetActive(true); XDNS3OFF.SetActive(false); XDNS3.SetActive(false);
        XDNS4ON.SetActive(true); XDNS4OFF.SetActive(false); XDNS4.SetActive(false);
        XDNS5ON.SetActive(true); XDNS5OFF.SetActive(false); XDNS5.SetActive(false);
        XDNS6ON.SetActive(true); XDNS6OFF.SetActive(false); XDNS6.SetActive(false);
        XDNS7ON.SetActive(true); XDNS7OFF.SetActive(false); XDNS7.SetActive(false);
        XDNS8ON.SetActive(true); XDNS8OFF.SetActive(false); XDNS8.SetActive(false);
        XDNS9ON.SetActive(true); XDNS9OFF.SetActive(false); XDNS9.SetActive(false);
        XDNS10ON.SetActive(true); XDNS10OFF.SetActive(false); XDNS10.SetActive(false);

        // Reveals 2 × difficulty servers in order from 1. The lowest level shows 2 servers and the
        // highest shows all 10.
        switch (XSelectedDDoSList1TargetSecurity) {
            case 1:
                XDNS1.SetActive(true); XDNS2.SetActive(true);
                break;
            case 2:
                XDNS1.SetActive(true); XDNS2.SetActive(true);
                XDNS3.SetActive(true); XDNS4.SetActive(true);
                break;
            case 3:
                XDNS1.SetActive(true); XDNS2.SetActive(true);
                XDNS3.SetActive(true); XDNS4.SetActive(true);
                XDNS5.SetActive(true); XDNS6.SetActive(true);
                    break;
            case 4:
                XDNS1.SetActive(true); XDNS2.SetActive(true);
                XDNS3.SetActive(true); XDNS4.SetActive(true); 
                XDNS5.SetActive(true); XDNS6.SetActive(true); 
                XDNS7.SetActive(true); XDNS8.SetActive(true); 
                    break;
            case 5:
                XDNS1.SetActive(true); XDNS2.SetActive(true);
                XDNS3.SetActive(true); XDNS4.SetActive(true); 
                XDNS5.SetActive(true); XDNS6.SetActive(true);
                XDNS7.SetActive(true); XDNS8.SetActive(true); 
                XDNS9.SetActive(true); XDNS10.SetActive(true);
                break;
        }
        // Set only after the board is laid out, so stage 3 always means the servers are in place.
        XDDoSAttackStage = 3;
    }

    public void XStartDDoSAttackButton()
    {

        XDDoSMainPanel.SetActive(false);
        // The result text and the server board are hidden so that only the intro console shows
        // during stage 1.
        XDDoSAttackMainText.SetActive(false);
        XDDoSIntroText.SetActive(true);
        XBotNetDDoSAttackPanel.SetActive(true);
        XDNSServers.SetActive(false);
        XDDoSAttackStage = 1;
        // The first console line is set here rather than in the coroutine. The coroutine appends
        // to it after its first wait.
        XDDoSIntroText.GetComponent<Text>().text = ">CONNECTING TO BOT NET ZOMBIES..";
        // Runs about 13.5 seconds in total: 2.5 + 1.5 + 1.0 + 2.0 + 1.5 + 3.5 + 1.5. A run still
        // going is stopped first, so a restart never has two consoles writing.
        StopAllCoroutines();
        StartCoroutine(XDDoSAttackStage1());
    }

    public void XUpdate()
    {
        
    }

    IEnumerator XDDoSAttackStage1()
    {
        // The device count is read before the first wait. The number shown is the saved total at
        // the moment the attack started, even if it changes during the 2.5 seconds.
        XBotNetTotalDevices = PlayerPrefs.GetInt("XBotNetTotalDevices");
        yield return new WaitForSeconds(2.5f);
        XDDoSIntroText.GetComponent<Text>().text = XDDoSIntroText.GetComponent<Text>().text + "\n\n> SUCCESFULLY CONNECTED TO " + XBotNetTotalDevices + " DEVICES!";
        yield return new WaitForSeconds(1.5f);
        XDDoSIntroText.GetComponent<Text>().text = XDDoSIntroText.GetComponent<Text>().text + "\n\n> SET TARGET " + XSelectedDDoSTargetName;
        yield return new WaitForSeconds(1.0f);
        XDDoSIntroText.GetComponent<Text>().text = XDDoSIntroText.GetComponent<Text>().text + "\n\n> SELECT MODE X-GET DDoS ATTACK (500 PORTS / BOT)";
        yield return new WaitForSeconds(2.0f);
        // This assignment replaces the text instead of appending to it, so the connection lines
        // are wiped and the console starts a fresh DNS section.
        XDDoSIntroText.GetComponent<Text>().text = ">|DNS-request|" + XSelectedDDoSTargetName;
        yield return new WaitForSeconds(1.5f);
        XDDoSIntroText.GetComponent<Text>().text = XDDoSIntroText.GetComponent<Text>().text + ">|DNS-response|" + XSelectedDDoSTargetName + " is " + XRandomIP1;
        yield return new WaitForSeconds(3.5f);
        XDDoSIntroText.GetComponent<Text>().text = XDDoSIntroText.GetComponent<Text>().text + 
            ">|S-chain|-<>-127.0.0.1:9050-<><>-" + XRandomIP1 + "-|S-chain|-<>-" + XRandomIP2 + ":9050-<><>-" + 
            XRandomIP1 + "-|S-chain|-<[...]>-" + XRandomIP3 + ":9050-<><>-203.0.113.66";
        yield return new WaitForSeconds(1.5f);
        // The intro text is hidden here; XStartDDoSAttackButton shows it again for the next run.
        XDDoSIntroText.SetActive(false);
        XDNSServers.SetActive(true);
        // Stage 2 is held only until XStartDNSGame, a few lines below, moves it to 3 in the same
        // frame.
        XDDoSAttackStage = 2;
        XDDoSAttackMainText.SetActive(true);
        // The difficulty used here is the one stored when the target was picked. Going back from
        // the selection page clears the index but keeps this value.
        XStartDNSGame();
    }

    /// <summary>
    /// Confirms the pick and returns to the main panel. The refresh below is what unlocks the start
    /// button for a nonzero index.
    /// </summary>
    public void XSelectDDosTargetButtonPressed()
    {
        XDDoSMainPanel.SetActive(true);
        XSelectDDosTargetPanel.SetActive(false);
        XUpdateDDoSMainPanel();
    }

    /// <summary>
    /// Both branches set the button, both texts and the colour. The two conditions are exact
    /// opposites, so exactly one of them runs each time.
    /// </summary>
    public void XUpdateDDoSMainPanel()
    {
        if (XSelectedDDoSList1Target == 0)
        {
            StartDDoSAttackButton.GetComponent<Button>().interactable = false;
            XDDoSMainText.GetComponent<Text>().text = "SELECT A TARGET FOR THE ATTACK!";
            XDDoSTargetText.GetComponent<Text>().text = "SELECTED TARGET : NONE";
            XDDoSTargetText.GetComponent<Text>().color = Color.red;
        }
        if (XSelectedDDoSList1Target != 0)
        {
            StartDDoSAttackButton.GetComponent<Button>().interactable = true;
            XDDoSMainText.GetComponent<Text>().text = "READY TO START DDoS ATTACK!";
            XDDoSTargetText.GetComponent<Text>().text = "TARGET : " + XSelectedDDoSTargetName;
            XDDoSTargetText.GetComponent<Text>().color = Color.white;
        }
    }

}
