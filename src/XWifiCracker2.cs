/*
 * Rewards the player for unlocking each of three missions and delivers a mail for it. Each
 * XUnlockMission method reads that mission's flag and the mail counters from PlayerPrefs, and pays
 * 100 cash only when the flag is still 0. It then adds one to the total and unread mail counts,
 * has the widget panel re-read the saved counts, slides the panel out if it is closed, and selects
 * the newest mail in the mail widget. XWifiCracker2Exit shows the desktop icons again and hides
 * this window.
 */
using UnityEngine;

public class XWifiCracker2 : MonoBehaviour {

	public int XMission1Completed;
	public int XMission2Completed;
	public int XMission3Completed;
	public int XNewMail;
	public int XTotalMail;
	public float XPlayerCash;


	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// GameObject.Find only returns active objects, so this method and the unlock methods need
	/// XDeskTop and XWidgetsPanel to be active in the scene.
	/// </summary>
	public void XWifiCracker2Exit() {
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XHideDesktopIcons(false);
		gameObject.SetActive(false);
	}

	public void XUnlockMission1() {
		XMission1Completed = PlayerPrefs.GetInt("XMission1Completed");
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");

        // A zero flag means the mission is not yet rewarded. Cash of 250 becomes 350 and the flag
        // is saved as 1, so repeat calls pay nothing.
        if (XMission1Completed == 0)
        {
            XMission1Completed = 1;
            PlayerPrefs.SetInt("XMission1Completed", XMission1Completed);
            XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
            XPlayerCash = XPlayerCash + 100f;
            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);

        }
		// This runs on every call, even when the flag was already 1. With 2 total and 0 new mails,
		// a call leaves 3 and 1, and a repeat call adds another mail.
		XTotalMail = XTotalMail + 1;
		XNewMail = XNewMail + 1;
		PlayerPrefs.SetInt("XNewMail", XNewMail);
		PlayerPrefs.SetInt("XTotalMail", XTotalMail);
		
		// This must follow the SetInt calls, because XUpdateBlinkers reads the counts back from
		// PlayerPrefs rather than from these fields.
		GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();


		
		// open the widget panel
		if(GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == false) {
			// XWidgetsPanelOnOff tracks whether the panel is out, and setting it true here keeps a
			// later unlock from replaying the slide-out.
			GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
		}

		// The new total doubles as the index of the mail just added, so the widget opens on it,
		// for example mail 3 in the case above.
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
		
	}

	public void XUnlockMission2() {
		XMission2Completed = PlayerPrefs.GetInt("XMission2Completed");
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");

        // These are the same reward, mail and panel steps as mission 1, keyed on
        // XMission2Completed.
        if (XMission2Completed == 0)
        {
            XMission2Completed = 1;
            PlayerPrefs.SetInt("XMission2Completed", XMission2Completed);
            XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
            XPlayerCash = XPlayerCash + 100f;
            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
        }
		XTotalMail = XTotalMail + 1;
		XNewMail = XNewMail + 1;
		PlayerPrefs.SetInt("XNewMail", XNewMail);
		PlayerPrefs.SetInt("XTotalMail", XTotalMail);
		
		GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();

		// open the widget panel
		if(GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == false) {
			GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
		}
		
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
		
	}

	public void XUnlockMission3() {
		XMission3Completed = PlayerPrefs.GetInt("XMission3Completed");
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XTotalMail = PlayerPrefs.GetInt("XTotalMail");

        // These are the same steps again, keyed on XMission3Completed.
        if (XMission3Completed == 0)
        {
            XMission3Completed = 1;
            PlayerPrefs.SetInt("XMission3Completed", XMission3Completed);
            XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash");
            XPlayerCash = XPlayerCash + 100f;
            PlayerPrefs.SetFloat("XPlayerCash", XPlayerCash);
        }
		XTotalMail = XTotalMail + 1;
		XNewMail = XNewMail + 1;
		PlayerPrefs.SetInt("XNewMail", XNewMail);
		PlayerPrefs.SetInt("XTotalMail", XTotalMail);
		
		GameObject.Find("XWidgetsPanel").GetComponent<XWidgetPanelNotifier>().XUpdateBlinkers();

		// open the widget panel
		if(GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff == false) {
			GameObject.Find("XWidgetsPanel").GetComponent<Animation>().Play("WidgetsPanelOut");
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWidgetsPanelOnOff = true;
			GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XWigdetsButtonIn.SetActive(true);
		}
		
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XSelectedEmail = XTotalMail;
		GameObject.Find("XDeskTop").GetComponent<XDesktopScript>().XMailWidget.GetComponent<XMailWidget>().XUpdateMailWidget();
		
	}
}
