/*
 * Drives a three-mission selector window. The arrow buttons step XSelectedMission, and
 * XUpdateMissionSelector clamps it to 1..3, shows the matching mission panel and texts, and
 * decides whether the accept button can be clicked from the accepted and completed flags. Those
 * flags live in PlayerPrefs under keys equal to the field names, and the fields are working copies
 * refreshed from there. XAcceptMission marks the chosen mission as accepted, raises the shared
 * mail counters, refreshes the widget blinkers and closes the window through XMissionsWindowExit.
 * Start loads the accepted flags and draws the first mission.
 */
using UnityEngine;
using UnityEngine.UI;

public class XMissionsControl : MonoBehaviour {

    /// <summary>
    /// Completion flags, where 1 means completed; they are reloaded from PlayerPrefs in
    /// XUpdateMissionSelector and XAcceptMission, so values set in the Inspector are overwritten.
    /// </summary>
    public int XMission1Completed;
    public int XMission2Completed;
    public int XMission3Completed;
    /// <summary>
    /// The mission on show, 1 to 3; the arrow buttons can push it to 0 or 4 for a moment, and
    /// XUpdateMissionSelector clamps it back.
    /// </summary>
    public int XSelectedMission = 1;
    /// <summary>
    /// Disabled after accepting, and whenever XUpdateMissionSelector finds the mission taken,
    /// finished or locked.
    /// </summary>
    public GameObject AcceptMissionButton;
    public GameObject XPlayerPrefsHolder;
    public GameObject XMissionMoreInfoPanel;
    public GameObject XMissionSelectorPanel;
    public GameObject XMissionInfo1;
    public GameObject XMissionInfo2;
    public GameObject XMissionInfo3;
    public GameObject XMissionInfoMissionName;
    public GameObject XMissionInfoDescriptionText;
    public GameObject XMissionLeftButton;
    public GameObject XMissionRightButton;
    public GameObject XMission1;
    public GameObject XMission2;
    public GameObject XMission3;
    public GameObject XMissionCheckText;
    public GameObject XMissionNameText;
    public GameObject XMissionPaymentText;
    public GameObject XMissionDifficultyText;
    /// <summary>
    /// Accept flags, where 1 means accepted; loaded in Start and XAcceptMission, and written back
    /// to PlayerPrefs at the end of XAcceptMission.
    /// </summary>
    public int XMission1Accepted;
    public int XMission2Accepted;
    public int XMission3Accepted;
    /// <summary>
    /// Mail counters shared through PlayerPrefs; they are read from there right before each
    /// increment, so a count raised elsewhere is not lost.
    /// </summary>
    public int XNewMail;
    public int XTotalMail;

    //-------------------------------------------------------
    //Accept MISSION
    //-------------------------------------------------------

    public void XAcceptMission()
    {

        // Reload the flags so that a mission accepted or completed elsewhere since the window
        // opened is seen here.
        XMission1Accepted = PlayerPrefs.GetInt("XMission1Accepted");
        XMission2Accepted = PlayerPrefs.GetInt("XMission2Accepted");
        XMission3Accepted = PlayerPrefs.GetInt("XMission3Accepted");
        XMission1Completed = PlayerPrefs.GetInt("XMission1Completed");
        XMission2Completed = PlayerPrefs.GetInt("XMission2Completed");
        XMission3Completed = PlayerPrefs.GetInt("XMission3Completed");

        // Each case acts only if its mission is not yet accepted; a second press just rewrites the
        // same flags.
        switch (XSelectedMission)
        {
            case 1:
                if (XMission1Accepted == 0)
                {
                    XMission1Accepted = 1;
                    // Accepting adds one mail, e.g. a stored 2 total and 0 new becomes 3 and 1,
                    // and the blinkers are refreshed to show it.
                    XTotalMail = PlayerPrefs.GetInt("XTotalMail");
                    XNewMail = PlayerPrefs.GetInt("XNewMail");
                    XTotalMail += 1;
                    XNewMail += 1;
                    PlayerPrefs.SetInt("XNewMail", XNewMail);
                    PlayerPrefs.SetInt("XTotalMail", XTotalMail);
                    GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                    // Deactivating this object does not stop the current call, so the flag writes
                    // after the switch still run.
                    XMissionsWindowExit();
                    // Slide the widgets panel out if the desktop has it hidden, and record that it
                    // is shown so the animation is not replayed.
                    if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff) {
                        GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
                        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
                    }
                }
                break;
            case 2:
                if (XMission2Accepted == 0)
                {
                    XMission2Accepted = 1;
                    XTotalMail = PlayerPrefs.GetInt("XTotalMail");
                    XNewMail = PlayerPrefs.GetInt("XNewMail");
                    XTotalMail += 1;
                    XNewMail += 1;
                    PlayerPrefs.SetInt("XNewMail", XNewMail);
                    PlayerPrefs.SetInt("XTotalMail", XTotalMail);
                    GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                    XMissionsWindowExit();
                    if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff) {
                        GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
                        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
                    }
                }
                break;
            case 3:
                if (XMission3Accepted == 0)
                {
                    XMission3Accepted = 1;
                    XTotalMail = PlayerPrefs.GetInt("XTotalMail");
                    XNewMail = PlayerPrefs.GetInt("XNewMail");
                    XTotalMail += 1;
                    XNewMail += 1;
                    PlayerPrefs.SetInt("XNewMail", XNewMail);
                    PlayerPrefs.SetInt("XTotalMail", XTotalMail);
                    GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                    XMissionsWindowExit();
                    if (!GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff) {
                        GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
                        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
                    }
                }
                break;

        }

        // All three flags are written even when nothing changed; only the selected one can have
        // gone from 0 to 1.
        PlayerPrefs.SetInt("XMission1Accepted", XMission1Accepted);
        PlayerPrefs.SetInt("XMission2Accepted", XMission2Accepted);
        PlayerPrefs.SetInt("XMission3Accepted", XMission3Accepted);
    }

    //-------------------------------------------------------
    //MORE INFORMATION
    //-------------------------------------------------------

    public void XMoreInfoButtonPressed()
    {
        // Swaps the selector panel for the detail panel; XMoreInfoBackButtonPressed swaps them
        // back.
        XMissionSelectorPanel.SetActive(false);
        XMissionMoreInfoPanel.SetActive(true);
    }

    public void XMoreInfoBackButtonPressed()
    {
        XMissionSelectorPanel.SetActive(true);
        XMissionMoreInfoPanel.SetActive(false);
    }

    //------------------------------------
    //MISSION SELECTOR PANEL WINDOW
    //------------------------------------

    public void XUpdateMissionSelector()
    {

        // Accepted flags are not reloaded here; they come from Start or XAcceptMission.
        XMission1Completed = PlayerPrefs.GetInt("XMission1Completed");
        XMission2Completed = PlayerPrefs.GetInt("XMission2Completed");
        XMission3Completed = PlayerPrefs.GetInt("XMission3Completed");

        // Both arrows start visible, and the clamp below hides the arrow at the end reached: the
        // left one at 1, the right one at 3.
        XMissionLeftButton.SetActive(true);
        XMissionRightButton.SetActive(true);

        // E.g. pressing right on mission 3 gives 4, which becomes 3 again with the right arrow
        // hidden.
        if (XSelectedMission <= 1)
        {
            XSelectedMission = 1;
            XMissionLeftButton.SetActive(false);
        }
        else if (XSelectedMission >=3)
        {
            XSelectedMission = 3;
            XMissionRightButton.SetActive(false);
        }

        // Hide every panel first so only the selected mission's pair is visible after the switch.
        XMission1.SetActive(false);
        XMission2.SetActive(false);
        XMission3.SetActive(false);
        XMissionInfo1.SetActive(false);
        XMissionInfo2.SetActive(false);
        XMissionInfo3.SetActive(false);

        switch (XSelectedMission)
        {
            case 1:
                XMission1.SetActive(true);
                XMissionInfo1.SetActive(true);
                XMissionNameText.GetComponent<Text>().text = "任务1 -首先进入ANON";
                XMissionCheckText.GetComponent<Text>().text = "所有必要的物品\n和程序";
                XMissionPaymentText.GetComponent<Text>().text = "付款 : 100 $";
                XMissionDifficultyText.GetComponent<Text>().text = "困难,容易";
                XMissionInfoDescriptionText.GetComponent<Text>().text = "作为匿名黑客，你的首要任务是连接到你选择的匿名无线网络。这一点非常重要，这样你就不会被入侵你家网络的电脑或其他设备而被逮到! ";

                // Mission 1 has no prerequisite: it can be clicked unless already accepted or
                // completed.
                if (XMission1Accepted == 1)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                }
                else
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = true;
                }
                if (XMission1Completed == 1)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                }
                break;
            case 2:
                XMission2.SetActive(true);
                XMissionInfo2.SetActive(true);
                XMissionNameText.GetComponent<Text>().text = "任务2 -上网冲浪";
                XMissionCheckText.GetComponent<Text>().text = "需要:\n   1.0无线\n   1.0网络分析仪";
                XMissionPaymentText.GetComponent<Text>().text = "付款 : 200 $";
                XMissionDifficultyText.GetComponent<Text>().text = "困难,容易";
                XMissionInfoDescriptionText.GetComponent<Text>().text = "你的第二个任务是定期检查——你需要知道你使用的网络是谁的!也许将来你也可以访问他的电脑，把它作为网络跳转来延迟跟踪!";

                // Mission 2 needs mission 1 completed, and later checks override earlier ones: not
                // accepted plus mission 1 done enables the button, then a missing mission 1 or a
                // finished mission 2 disables it again.
                if (XMission2Accepted == 1)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                }
                else if (XMission1Completed == 1)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = true;
                }

                if (XMission1Completed == 0)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                    // When the mission is locked, the requirement and name texts are replaced with
                    // a notice naming the missing mission.
                    XMissionCheckText.GetComponent<Text>().text = "需要:\n   完成任务 1!";
                    XMissionNameText.GetComponent<Text>().text = "任务1不完整!";
                }
                if (XMission2Completed == 1)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                }
                break;
            case 3:
                XMission3.SetActive(true);
                XMissionInfo3.SetActive(true);
                XMissionNameText.GetComponent<Text>().text = "任务3 - WIFI ZILLA";
                XMissionCheckText.GetComponent<Text>().text = "需要:\n   2.0无线\n   XPA字典\n  (或XPA字典生成器)";
                XMissionPaymentText.GetComponent<Text>().text = "付款 : 300 $";
                XMissionDifficultyText.GetComponent<Text>().text = "困难,容易";
                XMissionInfoDescriptionText.GetComponent<Text>().text = "你的第三个任务将测试你的无线黑客技能!这一次你需要侵入一个更快的wifi网络。这些网络通常具有更好的安全性，并且不使用默认的passowrds!";

                // Same chain as mission 2, but gated on mission 2 being completed.
                if (XMission3Accepted == 1)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                }else if (XMission2Completed == 1)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = true;
                }
                if (XMission2Completed == 0)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                    XMissionCheckText.GetComponent<Text>().text = "需要:\n   完成任务 2!";
                    XMissionNameText.GetComponent<Text>().text = "任务2不完整!";
                }
                if (XMission3Completed == 1)
                {
                    AcceptMissionButton.GetComponent<Button>().interactable = false;
                }
                break;
        }

        // Copied after the switch so the detail panel shows the same title, including the locked
        // notice.
        XMissionInfoMissionName.GetComponent<Text>().text = XMissionNameText.GetComponent<Text>().text;

    }
    // Use this for initialization
    void Start () {
        // Opening the window hides the desktop icons; XMissionsWindowExit shows them again.
        XMissionMoreInfoPanel.SetActive(false);
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(true);
        // Check available missions
        XMission1Accepted = PlayerPrefs.GetInt("XMission1Accepted");
        XMission2Accepted = PlayerPrefs.GetInt("XMission2Accepted");
        XMission3Accepted = PlayerPrefs.GetInt("XMission3Accepted");

        XUpdateMissionSelector();
    }

    public void XMissionSelectorLeftButton()
    {
        // No bounds check here; XUpdateMissionSelector clamps the value.
        XSelectedMission = XSelectedMission - 1;
        XUpdateMissionSelector();
    }

    public void XMissionSelectorRightButton()
    {
        XSelectedMission = XSelectedMission + 1;
        XUpdateMissionSelector();
    }

    // Update is called once per frame
    void Update () {

    }


   /// <summary>
   /// Restores the desktop icons and hides this window; Unity calls Start only once per component,
   /// so reopening the window does not by itself reload the flags or redraw the selector.
   /// </summary>
   public void XMissionsWindowExit()
    {
        GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
        gameObject.SetActive(false);
    }

}
