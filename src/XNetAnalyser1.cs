/*
 * Rewards the completion of each of three missions and delivers a new mail for it. Each
 * XUnlockMission method reads the completed flag and mail counters from PlayerPrefs, and the first
 * time it marks the mission done and adds 100 to the stored cash. On every call it then adds one
 * mail, refreshes the widget blinkers, slides out the widgets panel if hidden and points the mail
 * widget at the newest mail. XNetAnalyzerExit restores the desktop icons and hides the tool.
 */
using UnityEngine;

public class XNetAnalyser1 : MonoBehaviour {

    /// <summary>
    /// Working copies of PlayerPrefs values, refreshed at the start of each unlock method.
    /// </summary>
    public int XMission1Completed;
    public int XMission2Completed;
    public int XMission3Completed;
    public int XNewMail;
    public int XTotalMail;
    public float XPlayerCash;

    public void XNetAnalyzerExit()
    {
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        gameObject.SetActive(false);
    }

    public void XUnlockMission1()
    {
        XMission1Completed = PlayerPrefs.GetInt("XMission1Completed");
        XNewMail = PlayerPrefs.GetInt("XNewMail");
        XTotalMail = PlayerPrefs.GetInt("XTotalMail");
        // This guard makes the reward one-time: with 250 stored cash, the first call stores 350
        // and later calls leave it as it is.
        if (XMission1Completed == 0)
        {
            XMission1Completed = 1;
            PlayerPrefs.SetInt("XMission1Completed", XMission1Completed);
            XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
            XPlayerCash = XPlayerCash + 100.0f;
            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
        }

        // Outside the guard, so every call adds a mail, e.g. 3 total and 1 new becomes 4 and 2.
        XTotalMail = XTotalMail + 1;
        XNewMail = XNewMail + 1;

        PlayerPrefs.SetInt("XNewMail", XNewMail);
        PlayerPrefs.SetInt("XTotalMail", XTotalMail);
        GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();

        // When the panel was hidden, its toggle button is activated along with the slide-out
        // animation.
        if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
        {
            GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
        }
        // Selects the email whose number equals the new total count, then redraws the mail widget.
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
    }

    /// <summary>
    /// Same steps as XUnlockMission1 for the mission 2 flag, with the same 100 reward.
    /// </summary>
    public void XUnlockMission2()
    {
        XMission2Completed = PlayerPrefs.GetInt("XMission2Completed");
        XNewMail = PlayerPrefs.GetInt("XNewMail");
        XTotalMail = PlayerPrefs.GetInt("XTotalMail");
        if (XMission2Completed == 0)
        {
            XMission2Completed = 1;
            PlayerPrefs.SetInt("XMission2Completed", XMission2Completed);
            XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
            XPlayerCash = XPlayerCash + 100.0f;
            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
        }

        XTotalMail = XTotalMail + 1;
        XNewMail = XNewMail + 1;

        PlayerPrefs.SetInt("XNewMail", XNewMail);
        PlayerPrefs.SetInt("XTotalMail", XTotalMail);
        GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();

        if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
        {
            GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
        }
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
    }

    /// <summary>
    /// Same steps as XUnlockMission1 for the mission 3 flag.
    /// </summary>
    public void XUnlockMission3()
    {
        XMission3Completed = PlayerPrefs.GetInt("XMission3Completed");
        XNewMail = PlayerPrefs.GetInt("XNewMail");
        XTotalMail = PlayerPrefs.GetInt("XTotalMail");
        if (XMission3Completed == 0)
        {
            XMission3Completed = 1;
            PlayerPrefs.SetInt("XMission3Completed", XMission3Completed);
            XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
            XPlayerCash = XPlayerCash + 100.0f;
            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
        }

        XTotalMail = XTotalMail + 1;
        XNewMail = XNewMail + 1;

        PlayerPrefs.SetInt("XNewMail", XNewMail);
        PlayerPrefs.SetInt("XTotalMail", XTotalMail);
        GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();

        if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff)
        {
            GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
            GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
        }
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
    }

    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
	
	}


}
