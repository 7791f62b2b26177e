/*
 * Shows unread-count badges on the desktop widget panel, using counts stored in PlayerPrefs. It
 * refreshes once when the component starts and again whenever another script saves new counts and
 * calls XUpdateBlinkers. Of the five counts read, only the mail count drives a blinker.
 */
using UnityEngine;
using UnityEngine.UI;

public class XWidgetPanelNotifier : MonoBehaviour {
	public GameObject XMoneyWidgetBlinker;
	public GameObject XMoneyWidgetBlinkerText;
	public GameObject XMailWidgetBlinker;
	public GameObject XMailWidgetBlinkerText;
	public GameObject XFilesWidgetBlinker;
	public GameObject XFilesWidgetBlinkerText;
	public GameObject XSearchWidgetBlinker;
	public GameObject XSearchWidgetBlinkerText;
	public GameObject XConfigWidgetBlinker;
	public GameObject XConfigWidgetBlinkerText;
	public int XNewMail;
	public int XNewTransaction;
	public int XNewFiles;
	public int XNewSettings;
	public int XNewSearches;
	
	void Start () {
		XUpdateBlinkers();
	}

	public void XUpdateBlinkers() {
		// PlayerPrefs.GetInt returns 0 for a key never written, so a fresh save shows no badges.
		XNewMail = PlayerPrefs.GetInt("XNewMail");
		XNewTransaction = PlayerPrefs.GetInt("XNewTransaction");
		XNewFiles = PlayerPrefs.GetInt("XNewFiles");
		XNewSettings = PlayerPrefs.GetInt("XNewSettings");
		XNewSearches = PlayerPrefs.GetInt("XNewSearches");
		// mail widget blinker
		if (XNewMail > 0) {
			// This only switches the blinker on, so with a count of zero a blinker already active
			// stays active. A count of 3 shows the text "3".
			XMailWidgetBlinker.SetActive(true);
			XMailWidgetBlinkerText.GetComponent<Text>().text = XNewMail.ToString();
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
