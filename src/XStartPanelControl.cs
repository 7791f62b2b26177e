/*
 * Controls an in-game start menu made of four panels (computer, profile, wifi, networking), an
 * XNSA3 object, and launchers for program windows. XUpdateStartPanel caches the ownership flags
 * for the two wifi crackers and the net analyzer from PlayerPrefs; it runs in Start and again on
 * each XWifi call. The wifi and networking panels open only when their flag is nonzero. Every
 * launcher first hides all panels, then asks the XDesktopScript on the "XDeskTop" object to set
 * the desktop icons and clear secondary programs, and only then opens its window or widget.
 */
using UnityEngine;
using UnityEngine.UI;

public class XStartPanelControl: MonoBehaviour
{
    /// <summary>
    /// XUpdateStartPanel renames this label to the version 2 cracker once that cracker is owned.
    /// Nothing here sets the label back.
    /// </summary>
    public GameObject XWifiCrackerText;

    public GameObject XMyComputerPanel;
    public GameObject XMyProfilePanel;
    public GameObject XHardWareExplorerWindow;
    public GameObject XWifiPanel;
    public GameObject XNetworkingPanel;
    public GameObject XNSA3;

    public GameObject XWifiCrackerWindow;
    public GameObject XWifiCracker2Window;

    public GameObject XNetAnalyserWindow;

    /// <summary>
    /// These are cached PlayerPrefs flags, and each is 0 when its key was never saved. The panel
    /// checks treat any nonzero value as owned, but XWifiCracker compares against exactly 1.
    /// </summary>
    public int XPlayerHasXWifiCracker1;
    public int XPlayerHasXWifiCracker2;
    public int XPlayerHasXNetAnalyzer;

    //----------------------------------------
    public void XSettingsFromStartPanel()
    {
        XHideAll();
        // The desktop is looked up by name on every call. GameObject.Find only returns active
        // objects, so "XDeskTop" must be active when this runs.
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XConfigWidgetButton();
    }
    //-----------------------------------------
    public void XFilesFromStartPanel()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XFilesWidgetButton();
    }
    //----------------------------------------
    public void XUpdateStartPanel()
    {
        XPlayerHasXWifiCracker1 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker1");
        XPlayerHasXWifiCracker2 = PlayerPrefs.GetInt("XPlayerHasXWifiCracker2");
        XPlayerHasXNetAnalyzer = PlayerPrefs.GetInt("XPlayerHasXNetAnalyzer");
        // Only the version 2 flag changes the label. The other two flags are just cached for
        // XWifi, XNetworking and XWifiCracker.
        if(XPlayerHasXWifiCracker2 != 0)
        {
            XWifiCrackerText.GetComponent<Text>().text = "WIFI CRACKER 2.0";
        }
    }
    //-----------------------------------------------
    public void XMyProfileRankings()
    {
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        // ANONHQ is activated before it is looked up because GameObject.Find only returns active
        // objects. If the order were swapped, every lookup below would find nothing.
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XAnonHQ.SetActive(true);
        GameObject.Find("ANONHQ").GetComponent<XAnonHQControl>().XUpdateConnectionStatus();
        GameObject.Find("ANONHQ").GetComponent<XAnonHQControl>().XExpandWelcomePanel();
        GameObject.Find("ANONHQ").GetComponent<XAnonHQControl>().XMonitorConnection = true;
        // The selected item is set to 3 before XRankingButton runs.
        GameObject.Find("ANONHQ").GetComponent<XAnonHQControl>().XSelectedAnonHQItem = 3;
        GameObject.Find("ANONHQ").GetComponent<XAnonHQControl>().XRankingButton();
        GameObject.Find("ANONHQ").GetComponent<XAnonHQControl>().XLink3.SetActive(true);
        Debug.Log("I GOT HERE");
    }
    //-------------------------------------------------
    public void XHideAll()
    {
        // Only the four panels and XNSA3 are hidden. Program windows opened earlier stay open.
        XMyComputerPanel.SetActive(false);
        XMyProfilePanel.SetActive(false);
        XWifiPanel.SetActive(false);
        XNetworkingPanel.SetActive(false);
        XNSA3.SetActive(false);
    }
    //-------------------------------------------------
    public void XMyComputer()
    {
        //if we press my computer we want to be able to shut down the xns
        XNSA3.SetActive(true);
        // XWigdetsButton is called only while XWidgetsPanelOnOff is true. The same check comes
        // before each of the four panel openers.
        if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
        {
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();

        }
        // Opening one panel deactivates the other three. Pressing again while the panel is active
        // changes nothing, so it does not toggle closed.
        if (XMyComputerPanel.activeSelf == false)
        {
            XMyComputerPanel.SetActive(true);
            XMyProfilePanel.SetActive(false);
            XWifiPanel.SetActive(false);
            XNetworkingPanel.SetActive(false);

        }
    }
    //------------------------------------------------
    public void XMyProfile()
    {
        if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
        {
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();
           
        }
        XNSA3.SetActive(true);
        if (XMyProfilePanel.activeSelf == false)
        {
            XMyProfilePanel.SetActive(true);
            XMyComputerPanel.SetActive(false);
            XWifiPanel.SetActive(false);
            XNetworkingPanel.SetActive(false);

        }
    }
    //-------------------------------------------------
    public void XWifi()
    {
        //if we press wifi we want to be able to shut down the nsa3
        XUpdateStartPanel();
        // The flags were refreshed just above, so a cracker saved to PlayerPrefs after Start is
        // already seen here.
        if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
        {
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();

        }
        XNSA3.SetActive(true);
        //Check PlayerPrefs for if they have wifi cracker 1
        if (XPlayerHasXWifiCracker1 != 0)
        {
            // Without the first cracker, only XNSA3 appears and the wifi panel stays closed.
            if (XWifiPanel.activeSelf == false)
            {
                XWifiPanel.SetActive(true);
                XMyProfilePanel.SetActive(false);
                XMyComputerPanel.SetActive(false);
                XNetworkingPanel.SetActive(false);

            }
        }
    }
    //-----------------------------------------------
    public void XNetworking()
    {
        //if we press Net we want to be able to shut down the xns
        if (GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
        {
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButton();

        }
        XNSA3.SetActive(true);
        // Unlike XWifi, this reads the cached flag without refreshing it, so it holds the value
        // from the last XUpdateStartPanel call.
        if (XPlayerHasXNetAnalyzer != 0)
        {
            if (XNetworkingPanel.activeSelf == false)
            {
                XNetworkingPanel.SetActive(true);
                XMyProfilePanel.SetActive(false);
                XWifiPanel.SetActive(false);
                XMyComputerPanel.SetActive(false);

            }
        }
    }
    //----------------------------------------------
    public void XHardWareExplorer()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        XHardWareExplorerWindow.SetActive(true);
        XHardWareExplorerWindow.GetComponent<XHardWareExplorerControl>().XUpdateHardWareExplorer();
    }
    //------------------------------------------------
    public void XWifiCracker()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        // If the second cracker's flag is 1, XWifiCracker2Window opens whatever the first flag is.
        // If it is 0 and the first flag is 1, XWifiCrackerWindow opens. Any other combination,
        // such as both 0, opens no window, even though the panels and desktop were already
        // cleared.
        if (XPlayerHasXWifiCracker2 == 1)
        {
            XWifiCracker2Window.SetActive(true);
        }
        else if (XPlayerHasXWifiCracker2 == 0 && XPlayerHasXWifiCracker1 == 1)
        {
            XWifiCrackerWindow.SetActive(true);
        }
    }
    //-------------------------------------------
    public void XNetAnalyser()
    {
        XHideAll();
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XClearSecondaryPrograms();
        // No ownership flag is checked before this window opens.
        XNetAnalyserWindow.SetActive(true);
    }
    // Use this for initialization
    void Start()
    {
        // Calling XUpdateStartPanel here gives the flags and the label their values before any
        // start menu button is pressed.
        XUpdateStartPanel();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
