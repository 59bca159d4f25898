/*
 * Runs the startup language screen. On launch it reads saved preferences, seeds a new save with
 * starting game values, and picks a default language from the device. It then either keeps the
 * language panel open or goes straight to the "Hackintosh" scene. PlayerPrefs is the shared state:
 * the language buttons write the chosen name there, XUpdateLanguagePanel reads it back into the
 * field and relabels every button, and XOKContinue saves it again, swaps the language panel for
 * the loading panel and loads the next scene. After that, XFirstRun makes later launches skip the
 * panel whenever a language is saved.
 */
using UnityEngine;
using System.Text;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Lives on an object in the intro scene. The three panel fields must be assigned in the Inspector,
/// because every method that shows or hides them dereferences them without a null check.
/// </summary>
public class XIntroMechanism : MonoBehaviour
{
    /// <summary>
    /// Current language name, for example "English" or "Chinese". Start overwrites any Inspector
    /// value from preferences, and XUpdateLanguagePanel reloads it from preferences each time it
    /// runs. It therefore mirrors the saved key rather than leading it.
    /// </summary>
    public string XOptionsLanguage;
    /// <summary>
    /// Holds the language buttons and is hidden by XShowDisclaimer and XOKContinue. Its labels are
    /// found by name with GameObject.Find, which only sees active objects, so relabeling only works
    /// while this panel is shown.
    /// </summary>
    public GameObject XLanguagePanel;
    /// <summary>
    /// Shown by XOKContinue in the same step that hides the language panel and starts loading the
    /// next scene.
    /// </summary>
    public GameObject XLoadingPanel;
    /// <summary>
    /// Shown by XShowDisclaimer and hidden again by XDisclaimerContinue, so it sits between
    /// choosing a language and continuing.
    /// </summary>
    public GameObject XDisclaimerPanel;
    /// <summary>
    /// Copy of the "XFirstRun" preference, read in Start. Three cases matter. An empty value means
    /// no key is saved yet, so the save is new. "XChangingLanguage" reopens the panel without
    /// reseeding. Any other value, such as the "second" written by XOKContinue, counts as a
    /// returning player.
    /// </summary>
    public string XFirstRun;

    /// <summary>
    /// Alternative to XOKContinue for the continue action. It saves the field's language and swaps
    /// the language panel for the disclaimer without loading anything. The scene load waits for
    /// XDisclaimerContinue.
    /// </summary>
    public void XShowDisclaimer()
    {
        // After any language button, the field already matches the saved key because
        // XUpdateLanguagePanel copies the key into it. This write therefore keeps the language the
        // labels show.
        PlayerPrefs.SetString("XOptionsLanguage", XOptionsLanguage);
        XLanguagePanel.SetActive(false);
        XDisclaimerPanel.SetActive(true);
    }

    /// <summary>
    /// Closes the disclaimer and then runs the normal continue path. Saving, the panel swap, the
    /// scene load and the XFirstRun update all happen inside XOKContinue from here.
    /// </summary>
    public void XDisclaimerContinue()
    {
        XDisclaimerPanel.SetActive(false);
        XOKContinue();
    }


	/// <summary>
	/// Decides between staying on the language panel and skipping ahead. Both values come from
	/// PlayerPrefs.GetString, which returns an empty string for a missing key, so on a first launch
	/// both read as empty.
	/// </summary>
	void Start ()
    {
        XFirstRun = PlayerPrefs.GetString("XFirstRun");
        XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");

        // The panel stays up in two cases: a new save (empty value) or a return to change the
        // language. In both cases the method ends without calling XOKContinue, and the player must
        // press a continue button.
        if (XFirstRun == string.Empty || XFirstRun == "XChangingLanguage")
        {
            // Only a new save gets starting values. A language change reaches the branch above but
            // skips this block, so existing progress keeps its stored values.
            if (XFirstRun == string.Empty)
            {
                // Total and free space both start at 250, so a new save begins with no space used.
                PlayerPrefs.SetInt("XTotalDiskSpace", 250);
                PlayerPrefs.SetInt("XFreeDiskSpace", 250);
                PlayerPrefs.SetInt("XNewMail", 1);
                PlayerPrefs.SetInt("XEmail1Status", 1);
                // Seven motherboard slots are seeded. Slots 1, 3, 5 and 7 get starting parts, and
                // slots 2, 4 and 6 hold the "XEmpty" marker string.
                PlayerPrefs.SetString("XMBSlot1", "XAntenna1");
                PlayerPrefs.SetString("XMBSlot2", "XEmpty");
                PlayerPrefs.SetString("XMBSlot3", "XHDD1");
                PlayerPrefs.SetString("XMBSlot4", "XEmpty");
                PlayerPrefs.SetString("XMBSlot5", "XRAM1");                
                PlayerPrefs.SetString("XMBSlot6", "XEmpty");
                PlayerPrefs.SetString("XMBSlot7", "XCPU1");                                
                PlayerPrefs.SetInt("XUnreadEmail", 1);
                PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
                // Cash is stored as a float, so anything reading it back has to use GetFloat
                // rather than GetInt.
                PlayerPrefs.SetFloat("XPlayerCash", 3000);
                // Each of the three missions starts neither accepted nor completed. These flags
                // are stored as ints because PlayerPrefs has no boolean type.
                PlayerPrefs.SetInt("XMission1Accepted", 0);
                PlayerPrefs.SetInt("XMission1Completed", 0);
                PlayerPrefs.SetInt("XMission2Accepted", 0);
                PlayerPrefs.SetInt("XMission2Completed", 0);
                PlayerPrefs.SetInt("XMission3Accepted", 0);
                PlayerPrefs.SetInt("XMission3Completed", 0);
                // All three tool-ownership flags start at 0, so a new save owns none of them.
                PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 0);
                PlayerPrefs.SetInt("XPlayerHasXWifiCracker2",0);
                PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer", 0);
                // Of the XNew counters written here and below, only missions (1), store (2) and
                // mail (1) start above zero; the rest start at 0.
                PlayerPrefs.SetInt("XNewAvailableMissions", 1);
                PlayerPrefs.SetInt("XNewAvailableStore", 2);
                PlayerPrefs.SetInt("XNewAvailableRanking", 0);
                PlayerPrefs.SetInt("XNewAvailableNews", 0);                
                PlayerPrefs.SetInt("XTotalMail", 1);
                PlayerPrefs.SetInt("XNewMail", 1);                
                PlayerPrefs.SetInt("XNewTransaction", 0);
                PlayerPrefs.SetInt("XNewFiles", 0);
                PlayerPrefs.SetInt("XNewSettings", 0);
                PlayerPrefs.SetInt("XNewSearches", 0);
            }

            // Logs the device language every time this branch runs, even when a saved language
            // means detection is skipped.
            Debug.Log(Application.systemLanguage);
            // Detection runs only when no language is saved. A language change therefore keeps the
            // saved choice, and the code below only saves it again and relabels the panel.
            if (XOptionsLanguage == string.Empty)
            {
                // Maps the device language to one of the names the label switch understands. All
                // three Chinese variants share "Chinese", and any language not listed gets
                // "English". For example, a device set to Japanese passes every test, reaches the
                // final else and gets "English".
                if (Application.systemLanguage == SystemLanguage.Spanish)
                    XOptionsLanguage = "Spanish";
                else if (Application.systemLanguage == SystemLanguage.English)
                    XOptionsLanguage = "English";
                else if (Application.systemLanguage == SystemLanguage.Catalan)
                    XOptionsLanguage = "Catalan";
                else if (Application.systemLanguage == SystemLanguage.Romanian)
                    XOptionsLanguage = "Romanian";
                else if (Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.ChineseTraditional || Application.systemLanguage == SystemLanguage.Chinese)
                    XOptionsLanguage = "Chinese";
                else if (Application.systemLanguage == SystemLanguage.Danish)
                    XOptionsLanguage = "Danish";
                else if (Application.systemLanguage == SystemLanguage.Dutch)
                    XOptionsLanguage = "Dutch";
                else if (Application.systemLanguage == SystemLanguage.French)
                    XOptionsLanguage = "French";
                else if (Application.systemLanguage == SystemLanguage.German)
                    XOptionsLanguage = "German";
                else if (Application.systemLanguage == SystemLanguage.Italian)
                    XOptionsLanguage = "Italian";
                else if (Application.systemLanguage == SystemLanguage.Portuguese)
                    XOptionsLanguage = "Portuguese";
                else if (Application.systemLanguage == SystemLanguage.Russian)
                    XOptionsLanguage = "Russian";
                else if (Application.systemLanguage == SystemLanguage.Arabic)
                    XOptionsLanguage = "Arabic";
                else if (Application.systemLanguage == SystemLanguage.Korean)
                    XOptionsLanguage = "Korean";
                else if (Application.systemLanguage == SystemLanguage.Indonesian)
                    XOptionsLanguage = "Indonesian";
                else if (Application.systemLanguage == SystemLanguage.Bulgarian)
                    XOptionsLanguage = "Bulgarian";
                else if (Application.systemLanguage == SystemLanguage.Polish)
                    XOptionsLanguage = "Polish";
                else if (Application.systemLanguage == SystemLanguage.Turkish)
                    XOptionsLanguage = "Turkish";
                else
                    XOptionsLanguage = "English";

                // Logs the detected name before the override below, so the log shows the
                // pre-override value even when English ends up saved.
                Debug.Log("XOptionsLanguage was : " + XOptionsLanguage);

                // These five languages are detected above but have no case in XUpdateLanguagePanel
                // and no button in this class, so they are replaced with English. For example, a
                // Dutch device first maps to "Dutch", matches this test and ends with "English"
                // saved.
                if (XOptionsLanguage == "Catalan" || XOptionsLanguage == "Danish" || XOptionsLanguage == "Dutch" || XOptionsLanguage == "Arabic" || XOptionsLanguage == "Bulgarian")
                {
                    Debug.Log("XOptionsLanguage forced to English, was : " + XOptionsLanguage);
                    XOptionsLanguage = "English";
                }
            }

            // Saving must come before the refresh, because XUpdateLanguagePanel reads the language
            // from preferences, not from the field. Swapping these two lines would relabel with
            // the old or empty value.
            PlayerPrefs.SetString("XOptionsLanguage", XOptionsLanguage);
            // Runs while the language panel is still active, so GameObject.Find can reach the
            // labels.
            XUpdateLanguagePanel();

            Debug.Log("first run detected,settings saved");
        }
        else
        {
            // Returning player: logs the saved language, relabels the panel, and continues
            // automatically only if a language is saved.
            Debug.Log(XOptionsLanguage);
            Debug.Log("settins loaded, not first run");
            // The labels are refreshed before continuing, because XOKContinue hides the panel and
            // GameObject.Find skips inactive objects.
            XUpdateLanguagePanel();
            // If XFirstRun is set but no language is saved, the panel stays up for a choice
            // instead of continuing with an empty name.
            if (XOptionsLanguage != string.Empty)
            {
                XOKContinue();
            }
        }


    }


    /// <summary>
    /// Final step of the intro. It is reached from Start for returning players, from the continue
    /// button, or through XDisclaimerContinue. It saves the language, swaps the panels, loads the
    /// next scene and marks the intro as done.
    /// </summary>
    public void XOKContinue ()
    {
        // Saves the field. When Start calls this method, the field was just read from the same
        // key, so the stored value does not change.
        PlayerPrefs.SetString("XOptionsLanguage", XOptionsLanguage);
        XLanguagePanel.SetActive(false);
        XLoadingPanel.SetActive(true);
        // The scene named "Hackintosh" must be included in the build's scene list, or this load
        // fails.
        Application.LoadLevel("Hackintosh");
        // Written after the load call returns, still inside this method. A later launch reads
        // "second", takes Start's else branch, and skips the panel whenever a language is saved.
        PlayerPrefs.SetString("XFirstRun", "second");
    }


    /// <summary>
    /// Every language button follows one pattern: store the name in preferences, then relabel,
    /// which also copies the name into the field. Nothing loads until a continue action runs, so
    /// the player can switch languages many times. Each stored name must match a switch case in
    /// XUpdateLanguagePanel exactly, or the labels fall back to English.
    /// </summary>
    public void XEnglishButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "English");
        XUpdateLanguagePanel();

    }

    /// <summary>
    /// "Spanish" matches the switch case of the same name. Start also chooses it automatically for
    /// a Spanish device.
    /// </summary>
    public void XSpanishButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Spanish");
        XUpdateLanguagePanel();
    }

    /// <summary>
    /// Start also maps all three Chinese device variants to this one "Chinese" name, so one button
    /// and one label case cover them.
    /// </summary>
    public void XChineseButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Chinese");
        XUpdateLanguagePanel();
    }

    /// <summary>
    /// "Korean" has its own label case, so choosing it changes the labels, including the continue
    /// button text.
    /// </summary>
    public void XKoreanButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Korean");
        XUpdateLanguagePanel();
    }


    /// <summary>
    /// The "Indonesian" case sits after the default label in the switch. In C# the position of a
    /// case does not affect matching, so this name still gets its own labels.
    /// </summary>
    public void XIndonesianButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Indonesian");
        XUpdateLanguagePanel();
    }

    /// <summary>
    /// "French" is also auto-detected in Start, so a French device shows these labels without any
    /// button press.
    /// </summary>
    public void XFrenchButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "French");
        XUpdateLanguagePanel();

    }

    public void XItalianButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Italian");
        XUpdateLanguagePanel();
    }

    /// <summary>
    /// Russian labels use Cyrillic text, which only appears if the Text components' font has those
    /// glyphs. This code never switches fonts.
    /// </summary>
    public void XRussianButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Russian");
        XUpdateLanguagePanel();
    }

    public void XGermanButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "German");
        XUpdateLanguagePanel();

    }

    public void XTurkishButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Turkish");
        XUpdateLanguagePanel();

    }

    /// <summary>
    /// "Romanian" is one of the auto-detected languages that keeps its own labels instead of being
    /// forced to English.
    /// </summary>
    public void XRomanianButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Romanian");
        XUpdateLanguagePanel();

    }

    public void XPortugueseButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Portuguese");
        XUpdateLanguagePanel();

    }

    /// <summary>
    /// "Polish" is auto-detected in Start and has its own label case, so it is not replaced with
    /// English.
    /// </summary>
    public void XPolishButton()
    {
        PlayerPrefs.SetString("XOptionsLanguage", "Polish");
        XUpdateLanguagePanel();
    }


    /// <summary>
    /// Relabels the language panel in the saved language. It reads the key into the field, picks a
    /// case by exact string match, and writes each label through GameObject.Find by object name.
    /// Every named object must exist, be active and carry a UI Text component. If one is missing,
    /// GetComponent runs on null and throws, and the labels after it keep their old text.
    /// </summary>
    public void XUpdateLanguagePanel ()
    {
        // Preferences are the source of truth, so every caller must save before calling. Start and
        // all the button methods do.
        XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");

        // The string switch is exact and case-sensitive. For example, "english" in lower case
        // would match no case and fall to default.
        switch (XOptionsLanguage)
        {
            case "English":
                // The "\n\n" splits the caption into three lines: the name, a blank line, and a
                // status word. Several other cases use "\n-\n" to put a dash on the middle line
                // instead.
                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ENGLISH\n\nORIGINAL";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUE";
                GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISH";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISH";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESE";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSIAN";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMAN";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGUESE";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "GAME LANGUAGE";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "KOREAN";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONESIAN";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TURKISH";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIAN";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRENCH";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            // This case sets no text on XPolishText, so that label keeps whatever text it had from
            // the scene or from the previous refresh.
            case "Spanish":

                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ESPAÑOL\n-\nTRADUCCION EN CURSO!";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "EMPEZAR";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "INGLÉS";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "ESPAÑOL";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINO";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSO";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "ALEMÁN";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "RUMANO";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGUES";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "IDIOMA DEL JUEGO";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "COREANO";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONESIO";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TURCO";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIANO";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRANCÉS";

                break;

            // Chinese, Korean and Russian strings need glyphs in the Text components' font. The
            // same label objects are reused for every language.
            case "Chinese":

                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "中文\n-\n残缺";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "开始";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "英语";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "西班牙";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "中文";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "俄语";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "德语";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "罗马尼亚语";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "葡萄牙语";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "游戏的语言";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "朝鲜人";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "印度尼西亚";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "土耳其";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "意大利";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "法国";
                // XPolishText stays as the English word "POLISH" in this case and most others.
                // Only the text assigned differs between cases, not the object names looked up.
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            case "Russian":

                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "РУССКИЙ\n-\nнеполный";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "НАЧАЛО";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "АНГЛИЙСКИЙ";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "ИСПАНСКИЙ";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "КИТАЙСКИЙ";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "РУССКИЙ";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "НЕМЕЦКИЙ";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "РУМЫНСКИЙ";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "ПОРТУГАЛЬСКИЙ";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "ЯЗЫК ИГРЫ";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "кореянка";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "ИНДОНЕЗИЙСКИЙ";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "турецкий";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "итальянский";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "Французский";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            // Each case writes the same set of named labels, so a label added to the panel has to
            // be assigned in every case to change with the language.
            case "German":

                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "DEUTSCHE\n-\nÜBERSETZUNG IN FORTSCHRITT";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "ANFANG";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISCH";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISCH";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESISCH";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSISCH";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "DEUTSCHE";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "RUMÄNISCH";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGIESISCH";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "SPRACHE";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "KOREANISCH";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONESISCH";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TÜRKISCH";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIENISCH";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRANZÖSISCH";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            case "Romanian":

                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ROMÂNA\n-\nTRADUCERE ÎN CURS!";
                // The continue label here is spaced out letter by letter. The Text object has to
                // be wide enough for this string and the longer captions in other cases.
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "S T A R T";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLEZA";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANIOLA";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINEZA";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSA";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMANA";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMÂNA";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGHEZA";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "LIMBA JOCULUI";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "COREANA";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONEZA";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TURCA";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIANA";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRANCEZA";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;                


            case "Portuguese":

                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "PORTUGUÊS\n-\nTRADUÇÃO EM PROGRESSO";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUAR";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "INGLÊS";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "ESPANHOL";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINÊS";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSO";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "ALEMÃO";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGUÊS";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "LINGUAGEM DO JOGO";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "COREANO";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONÉSIO";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TURCO";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIANO";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRANCÊS";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            case "Korean":

                // The Korean caption uses "\n\n" like the English one, so its status line sits
                // after a blank line.
                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "한국어\n\n진행중인 번역";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "계속";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "영어";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "스페인 사람";  
                GameObject.Find("XChineseText").GetComponent<Text>().text = "중국어"; 
                GameObject.Find("XRussianText").GetComponent<Text>().text = "러시아어"; 
                GameObject.Find("XGermanText").GetComponent<Text>().text = "독일어"; 
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "루마니아어"; 
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "포르투갈 인";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "게임 언어";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "한국어";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "인도네시아 인";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "터키어";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "이탈리아 사람";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "프랑스 국민";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            // Reached for an empty key or any name without a case, and shows English labels. The
            // field still keeps that unmatched name, and XOKContinue would save it unchanged.
            default:
                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ENGLISH\n\nORIGINAL";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUE";
                GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISH";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISH";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESE";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSIAN";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMAN";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGUESE";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "GAME LANGUAGE";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "KOREAN";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONESIAN";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TURKISH";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIAN";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRENCH";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            // Matched normally even though it comes after default, because switch order does not
            // affect which case runs.
            case "Indonesian":

                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "BAHASA INDONESIA\n\nTRANSLATION DALAM KEMAJUAN";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "TERUS"; 

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "INGGRIS";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANYOL";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CINA";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSIA";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "JERMAN";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "RUMANIA";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGIS";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "BAHASA";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "KOREA";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONESIA";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TURKI";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIA";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "PERANCIS";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            case "French":

                // The French caption and continue label are longer than the English ones, and they
                // use the same Text objects.
                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "FRANÇAIS\n\nTRADUCTION EN COURS";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUER";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "ANGLAIS";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "ESPANOL";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINOIS";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSE";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "ALLEMAND";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROUMAIN";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGAIS";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "LA LANGUE";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "CORÉEN";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONÉSIEN";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TURC";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIEN";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRANÇAIS";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            case "Italian":

                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ITALIANO\n\nTRADUZIONE IN CORSO";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUA";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "INGLESE";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPAGNOLO";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CINESE";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSO";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "TEDESCO";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "RUMENO";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTOGHESE";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "LINGUA DI GIOCO";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "COREANO";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONESIANO";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TURCO";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIANO";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRANCESE";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;

            case "Turkish":

                // Turkish strings use dotted capitals such as "İ", which also need glyphs in the
                // font.
                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "TÜRK\n\nDEVAM EDEN TERCÜME";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "DEVAM ET";

                GameObject.Find("XEnglishText").GetComponent<Text>().text = "İNGİLİZCE";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "İSPANYOL";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "ÇİNCE";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSÇA";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "ALMANCA";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMEN";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTEKİZCE";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "DİL";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "KORELİ";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "ENDONEZYA";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TÜRK";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "İTALYAN";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRANSIZCA";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";


                break;

            // In the Polish case the per-language button labels stay in English. Only the caption,
            // the continue label and the title change.
            case "Polish":

                GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "POLISH\n\nTŁUMACZENIE NIEKOMPLETNE";
                GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "DALEJ";
                GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISH";
                GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISH";
                GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESE";
                GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSIAN";
                GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMAN";
                GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
                GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGUESE";
                GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "GRA JĘZYK";
                GameObject.Find("XKoreanText").GetComponent<Text>().text = "KOREAN";
                GameObject.Find("XIndonesianText").GetComponent<Text>().text = "INDONESIAN";
                GameObject.Find("XTurkishText").GetComponent<Text>().text = "TURKISH";
                GameObject.Find("XItalianText").GetComponent<Text>().text = "ITALIAN";
                GameObject.Find("XFrenchText").GetComponent<Text>().text = "FRENCH";
                GameObject.Find("XPolishText").GetComponent<Text>().text = "POLISH";

                break;


        }

    }

    /// <summary>
    /// Runs every frame and does nothing. All work happens in Start and in the methods that UI
    /// events call.
    /// </summary>
    void Update()
    {

    }

}
