/*
 * Loads the saved settings, mission flags, items and notification counters from PlayerPrefs into
 * public fields at start, then applies the music setting and handles the first launch. On the
 * first launch it stores a marker, so the welcome message box, the blinker refresh and the widgets
 * panel slide-out happen only once.
 */
using UnityEngine;
using UnityEngine.UI;

public class XPlayerPrefsHolder : MonoBehaviour {

    /// <summary>
    /// Replaced in Start by the stored string, which is empty when the key has never been saved, so
    /// this initial value only matters if it is read before Start.
    /// </summary>
    public string XSaveGameStartingState = "XStartingNewGame";
    public GameObject XDeskTopMessageBox;

    //Declare playerprefs to be held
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

    // Use this for initialization
    void Start () {

        // Get all the prefs!
        XTotalMail = PlayerPrefs.GetInt("XTotalMail");
        // Missing keys read as 0 or an empty string, which a new game treats as nothing accepted,
        // no items and no mail.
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

       
        //Apply prefs...
        XApplyCorrections();

    }

    public void XApplyCorrections()
    {
        //Apply Sound on / off
        if (XOptionsMusicOnOff == "OFF") { GameObject.Find ("Main Camera").GetComponent<AudioSource>().enabled = false; }

        // SEND WELCOME MESSAGE IN....

        //If the save game string hasn't been set yet, or is empty (for the first time we are opening the game):
        if (XSaveGameStartingState == string.Empty || XSaveGameStartingState == "XStartingNewGame")
        {
            Debug.Log("FIRST TIME LOADING HACKOS..");
            XSaveGameStartingState = "XLoadingSavedGame";
            // Stored right away so that later launches skip the welcome.
            PlayerPrefs.SetString("XSaveGameStartingState", XSaveGameStartingState);
            //Show message
            GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
            if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
            {
                GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
                GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
            }
            // The message box is activated first, and then its title and body texts are set.
            XDeskTopMessageBox.SetActive(true);
            XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageTitle.GetComponent<Text>().text = "欢迎!";
            XDeskTopMessageBox.GetComponent<XDeskTopMessageControl>().XDeskTopMessageBody.GetComponent<Text>().text = "你有一封新邮件!";
        }





    }

    // Update is called once per frame
    void Update () {
	
	}
}
