/*
 * Drives a simulated wireless-network widget. For the location stored in PlayerPrefs it fills
 * thirteen slot labels with network names and security levels, colours the selected slot, and
 * shows that slot's connection and key state. XUpdateWirelessConnection is the shared refresh: it
 * rebuilds the slot table, resets the panels and desktop, and sets the connect button from the
 * stored XisConnectedTo. XConnectToSelectedWifi reads that button text and the XTempSecLevel left
 * by the last refresh, so a refresh of the same selected slot must run first. Connection state and
 * per-location key flags are read from PlayerPrefs, and the desktop and cracker windows are
 * reached by name through GameObject.Find.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This code never assigns the public GameObject fields, so they must already reference objects
/// when OnEnable runs. OnEnable at once writes the Text on every slot, the status text, the key
/// text, the icons and the panels.
/// </summary>
public class XWifiWidgetControl : MonoBehaviour {
	/// <summary>
	/// Security label of the selected slot as set by the last XUpdateWirelessConnection. It is one
	/// of "NONE", "WEP (LOW)", "WPA (NORMAL)", "WPA2 (HIGH)" and "??? (EXTREME)", or "-" when the
	/// level has no case. XConnectToSelectedWifi treats exactly "NONE" as connectable without a
	/// key.
	/// </summary>
	private string XTempSecLevel = "";
	/// <summary>
	/// Copied from PlayerPrefs "XCurrentLocation" on each refresh and each connect attempt. It
	/// chooses the branch of the network table and is the prefix of every key-flag name. A missing
	/// key reads as an empty string, which matches no branch and falls through to the default
	/// table.
	/// </summary>
	public string XCurrentLocation;
	/// <summary>
	/// Refreshed, together with the next field, from the PlayerPrefs strings of the same names at
	/// the start of each XUpdateWirelessConnection.
	/// </summary>
	public string XSelectedCountrySecLevel;
	public string XSelectedCountryInternetSpeed;
	/// <summary>
	/// Slot number, 1 to 13, that the widget is describing. It picks the case in the refresh switch
	/// and is the suffix of the key-flag name. A value outside 1 to 13 matches no case, so the
	/// labels are refilled but no slot is coloured and the status and key texts keep their old
	/// contents.
	/// </summary>
	public int XSelectedNetWork = 1;
	public int XWifi1HasKey;
	public int XWifi2HasKey;
	public int XWifi3HasKey;
	public int XWifi4HasKey;
	public int XWifi5HasKey;
	public int XWifi6HasKey;
	public int XWifi7HasKey;
	public int XWifi8HasKey;
	public int XWifi9HasKey;
	public int XWifi10HasKey;
	public int XWifi11HasKey;
	public int XWifi12HasKey;
	public int XWifi13HasKey;
	/// <summary>
	/// Security level per slot, rewritten by the location table on every refresh. 0 is open, 1 is
	/// WEP, 2 is WPA, 3 is WPA2 and 4 is extreme. 9 marks a blank slot in most tables. Only the
	/// selected slot's level is read, in the switch at the end of XUpdateWirelessConnection.
	/// </summary>
	public int XWifi1SecLvl;
	public int XWifi2SecLvl;
	public int XWifi3SecLvl;
	public int XWifi4SecLvl;
	public int XWifi5SecLvl;
	public int XWifi6SecLvl;
	public int XWifi7SecLvl;
	public int XWifi8SecLvl;
	public int XWifi9SecLvl;
	public int XWifi10SecLvl;
	public int XWifi11SecLvl;
	public int XWifi12SecLvl;
	public int XWifi13SecLvl;
	/// <summary>
	/// Each slot object carries a Text whose string is the network name. The refresh writes that
	/// string through GetComponent and sets the colour through GetComponentInChildren. In Unity
	/// that search checks the object itself before its children, so a slot with its own Text is
	/// coloured on that same component.
	/// </summary>
	public GameObject XDetectedWifiSlot1;
	public GameObject XDetectedWifiSlot2;
	public GameObject XDetectedWifiSlot3;
	public GameObject XDetectedWifiSlot4;
	public GameObject XDetectedWifiSlot5;
	public GameObject XDetectedWifiSlot6;
	public GameObject XDetectedWifiSlot7;
	public GameObject XDetectedWifiSlot8;
	public GameObject XDetectedWifiSlot9;
	public GameObject XDetectedWifiSlot10;
	public GameObject XDetectedWifiSlot11;
	public GameObject XDetectedWifiSlot12;
	public GameObject XDetectedWifiSlot13;
	/// <summary>
	/// Shows one of three things: the selected slot's security label, "- KEY -\nCRACKED!", or the
	/// "NOT CRACKED!" text that the slot handlers write just before they refresh.
	/// </summary>
	public GameObject XKeyInfoText;
	public GameObject XAntennaInfoText;
	/// <summary>
	/// The main panel and three message panels (no antennas, cannot connect, cannot crack) are
	/// switched with SetActive. Every refresh shows the main panel and hides the other three.
	/// </summary>
	public GameObject XWirelessMainPanel;
	public GameObject XWirelessNoAntennasPanel;
	/// <summary>
	/// Loaded from PlayerPrefs on each refresh. XCrackSelectedWifi acts only when the first flag is
	/// exactly 1 (open the cracker) or 0 (show the cannot-crack panel).
	/// </summary>
	public int XPlayerHasXWifiCracker1;
	public int XPlayerHasXWifiCracker2;
	/// <summary>
	/// 0 means not connected; any other value is the slot number of the connected network. It
	/// mirrors PlayerPrefs "XisConnectedTo" and is reloaded from there by Start, by OnEnable's last
	/// step and by each refresh, so the stored value decides the display. The stored number carries
	/// no location, so after a location change the same slot number still reads as connected.
	/// </summary>
	public int XisConnectedTo;
	public GameObject XWifiConnectionStatusText;
	public GameObject XWirelessCannotConnectPanel;
	public GameObject XWirelessCannotCrackPanel;
	public GameObject XWirelessIsConnectedIcon;
	public GameObject XWirelessIsDisconnectedIcon;
	/// <summary>
	/// XConnectToSelectedWifi branches on this Text's string. The exact strings "CONNECT" and
	/// "DISCONNECT" written by the refresh must therefore match the comparisons there, or pressing
	/// the button does nothing.
	/// </summary>
	public GameObject XWirelessConnectButtonText;
	/// <summary>
	/// Loaded from PlayerPrefs "XMission1Completed" on each refresh.
	/// </summary>
	public int XMission1Completed;

	// Use this for initialization
	public void OnEnable () {

		// Each refresh colours only the selected slot's label. Stepping the selection through 1 to
		// 13 therefore leaves every slot tinted by its own level, or green where its key flag is
		// 1. After this loop the status and key texts describe slot 13 until the final refresh
		// below replaces them.
		XSelectedNetWork = 1;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 2;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 3;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 4;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 5;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 6;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 7;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 8;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 9;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 10;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 11;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 12;
		XUpdateWirelessConnection ();
		XSelectedNetWork = 13;
		XUpdateWirelessConnection ();


		// The selection goes back to slot 1 unless a connected slot is stored, so the widget opens
		// on the connected network. Example: a stored 4 selects slot 4, and the refresh then shows
		// the connected icon and DISCONNECT.
		XSelectedNetWork = 1;
		XisConnectedTo = PlayerPrefs.GetInt ("XisConnectedTo");
		if (XisConnectedTo != 0) {
			XSelectedNetWork = XisConnectedTo;
		}
		XUpdateWirelessConnection ();
	}

	void Start () {

		// Repeats the last step of OnEnable without the colouring loop. For an object that is
		// enabled when it loads, Unity calls OnEnable before Start, so this is a second refresh
		// with the same stored selection.
		XisConnectedTo = PlayerPrefs.GetInt ("XisConnectedTo");
		if (XisConnectedTo != 0) {
			XSelectedNetWork = XisConnectedTo;
		}
		XUpdateWirelessConnection ();

	}

	/// <summary>
	/// Swaps the main panel for the no-antennas message; XNoAntennasOK swaps them back. Neither
	/// calls a refresh, so labels and selection stay as they were.
	/// </summary>
	public void XChangeAntennas () {
		XWirelessMainPanel.SetActive (false);
		XWirelessNoAntennasPanel.SetActive (true);
	}

	public void XNoAntennasOK () {
		XWirelessMainPanel.SetActive (true);
		XWirelessNoAntennasPanel.SetActive (false);
	}
		

	void Update () {
	
	}

	/// <summary>
	/// Opens the cracker on the selected slot when the first cracker flag is 1, or shows the
	/// cannot-crack panel when it is 0. Any other value does nothing.
	/// </summary>
	public void XCrackSelectedWifi () {
		if (XPlayerHasXWifiCracker1 == 1) {
			// The two desktop calls run before the cracker lookup. GameObject.Find returns only
			// active objects, so the "XWifiCracker1.0" lookup relies on that window being active
			// by this point.
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XClearWidgetsFromStartBar ();
			GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XWifiCrackerButton ();

			// The slot number is passed to the cracker before its two select calls, so both calls
			// act on the slot chosen here. Each line repeats the name lookup.
			GameObject.Find ("XWifiCracker1.0").GetComponent<XWfiCrackerScript> ().XSelectedWifi = XSelectedNetWork;
			GameObject.Find ("XWifiCracker1.0").GetComponent<XWfiCrackerScript> ().XSelectNetWork ();
			GameObject.Find ("XWifiCracker1.0").GetComponent<XWfiCrackerScript> ().XSelectThisNetwork ();

		}

		// This is a separate if, not an else. With the flag at 0 the main panel hides and the
		// cannot-crack panel shows until XCannotCrackOKButton swaps them back.
		if (XPlayerHasXWifiCracker1 == 0) {
			XWirelessMainPanel.SetActive (false);
			XWirelessCannotCrackPanel.SetActive (true);
		}

	}

	/// <summary>
	/// Toggles the connection for the selected slot. It decides by the button's current text, not
	/// by XisConnectedTo, so it relies on the last refresh having set that text for this same
	/// selection. Text other than the two exact strings does nothing.
	/// </summary>
	public void XConnectToSelectedWifi () {
		
		// The location is reread so that the key-flag name below matches the table the refresh
		// showed, provided the stored location has not changed since then.
		XCurrentLocation = PlayerPrefs.GetString ("XCurrentLocation");
		// Key flag name: location, then "XHasWifiKey", then the slot number. For example, "西班牙"
		// and slot 3 give "西班牙XHasWifiKey3". Flags are per country, so a key cracked in one
		// country does not unlock the same slot number in another.
		string XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedNetWork.ToString ();
		// A missing flag reads as 0, the PlayerPrefs default, so a network with no stored flag
		// counts as having no key.
		int XHasThisKey = PlayerPrefs.GetInt (XTempHasKey);
		Debug.Log ("key for " + XTempHasKey + " indicates " + XHasThisKey.ToString ());

		// Disconnect stores 0 and refreshes. The refresh then shows the disconnected icon and
		// CONNECT at font size 42, and the status text becomes "NOT CONNECTED" for the selected
		// slot.
		if (XWirelessConnectButtonText.GetComponent<Text> ().text == "DISCONNECT") {
			Debug.Log ("BAAA");
			XisConnectedTo = 0;
			// Stored at once so that Start, OnEnable and later refreshes, which all reload this
			// key, see the change.
			PlayerPrefs.SetInt ("XisConnectedTo", XisConnectedTo);

			XUpdateWirelessConnection ();
		}


		else if (XWirelessConnectButtonText.GetComponent<Text> ().text == "CONNECT") {
			// XTempSecLevel comes from the previous refresh of this slot, so a level-0 slot
			// connects with no key. Example: a slot whose table level is 0 left "NONE"; pressing
			// CONNECT stores its number, and the refresh switches the button to DISCONNECT at size
			// 34.
			if (XHasThisKey == 1 || XTempSecLevel == "NONE") {
				XisConnectedTo = XSelectedNetWork;
				PlayerPrefs.SetInt ("XisConnectedTo", XSelectedNetWork);

				XUpdateWirelessConnection ();
			}

			// This test runs after the refresh above but cannot pass then. A key of 1 fails its
			// first clause, and refreshing the same slot leaves "NONE" unchanged. A key value
			// other than 0 or 1 passes neither test, so nothing happens. Level-9 slots carry "-",
			// so without a key they open the cannot-connect panel.
			if ((XHasThisKey == 0 && XTempSecLevel != "NONE")) {
				XWirelessMainPanel.SetActive (false);
				XWirelessCannotConnectPanel.SetActive (true);
			}

		}

	}

	/// <summary>
	/// Shared refresh. It rebuilds the whole slot table for the stored location, reshows the
	/// desktop, resets the panels, sets the button and icons from the stored connection, and then
	/// describes only the selected slot. OnEnable, Start, the connect handler and all thirteen slot
	/// handlers call it.
	/// </summary>
	public void XUpdateWirelessConnection () {

		// All three strings are reread on every call, so a location stored elsewhere shows on the
		// next refresh without re-enabling the widget.
		XCurrentLocation = PlayerPrefs.GetString ("XCurrentLocation");
		XSelectedCountrySecLevel = PlayerPrefs.GetString ("XSelectedCountrySecLevel");
		XSelectedCountryInternetSpeed = PlayerPrefs.GetString ("XSelectedCountryInternetSpeed");


		// ROMANIA WI-FI NETWORKS

		if (XCurrentLocation == "罗马尼亚") {

			// Each location branch writes all thirteen labels and all thirteen levels, so no slot
			// keeps data from an earlier location. A blank slot gets the label "-" and, in most
			// branches, level 9.
			XDetectedWifiSlot1.GetComponent<Text> ().text = "GTS_TELECOM_54";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "iNES_WIFI_23";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Romtelecom_A4F3";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "LIFENET_C234";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "DIGI_F3";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "vodafone_RO_74";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// ROMANIA table: six named slots, and 7 to 13 blank at level 9. Slot 3 is level 0 and
			// connects without a key. Slots 1 and 6 are WEP (yellow), and 2, 4 and 5 are WPA
			// (red).
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 0;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 1;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}



		// SPAIN WI-FI NETWORKS

		else if (XCurrentLocation == "西班牙") {
		
			XDetectedWifiSlot1.GetComponent<Text> ().text = "WIFI_A143";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "WLAN_6C2F";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "ONO7764";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "MOVISTAR_90F9";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "DIGI_F3";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Orange_1374";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Jazztel_7a";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Tele2Net_S7CB";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// SPAIN table: eight named slots, with 9 to 13 at level 9. Slot 6 is the only level 0.
			// Slots 1, 4 and 8 are WEP, and 2, 3, 5 and 7 are WPA.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 1;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 2;
			XWifi8SecLvl = 1;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;
		
		}


		// UNITED KINGDOM WI-FI NETWORKS

		else if (XCurrentLocation == "英国") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AOL_UK_1F5B";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "BT_GROUP_5K";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "6G_NET_445K";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "BOLTWIFI_467";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "AA_WIFI_5K34";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "DAISYNET_54CG";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "TalkTalk5674k";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "SKY_0153ba67";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "PlusNet_a90k";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "Virgin_3a";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// UNITED KINGDOM table: ten named slots, with 11 to 13 at level 9. Slot 8 is level 0.
			// Slots 1 and 7 are WEP, 2, 4, 5 and 6 are WPA, 3 and 9 are WPA2, and 10 is extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 2;
			XWifi7SecLvl = 1;
			XWifi8SecLvl = 0;
			XWifi9SecLvl = 3;
			XWifi10SecLvl = 4;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// UNITED STATES OF AMERICA WI-FI NETWORKS

		else if (XCurrentLocation == "美国") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AT&T_TT0123";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "GHzNet01345";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "EarthLink_8BB9f";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "VERIZON_90F9";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "ATLANTIC_A623";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "WOW_AB13B4";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// UNITED STATES table: six named slots, with 7 to 13 at level 9. Slot 6 is level 0,
			// slot 1 is WEP, and 2 to 5 are WPA.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// MEXICO WI-FI NETWORKS

		else if (XCurrentLocation == "墨西哥") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AVANTEL_6567";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "AXTEL_CF4F";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "ProdigyNet_0002";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "TeleCosmo45678";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Telmex_WIFI642";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// MEXICO table: five named slots, with 6 to 13 at level 9. Slot 3 is level 0, 1 is
			// WEP, 2 is WPA, 4 is WPA2 and 5 is extreme, so this table uses every level from 0 to
			// 4.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 0;
			XWifi4SecLvl = 3;
			XWifi5SecLvl = 4;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// BRAZIL WI-FI NETWORKS

		else if (XCurrentLocation == "巴西") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AlgarNet345678";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "ClaroAmericas13b";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Click21_wifi05";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "GV_Teleco_456";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Vodafone_wifi_b67c";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "TIM_Brasil_09c5";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Universo_wifi_free";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Sercomtel_A77B04G";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// BRAZIL table: eight named slots, with 9 to 13 at level 9. Slot 6 is level 0, 1 and 4
			// are WEP, 2, 3, 5 and 8 are WPA, and 7 is WPA2.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 1;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 3;
			XWifi8SecLvl = 2;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// CHINA WI-FI NETWORKS

		else if (XCurrentLocation == "中国") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "CUnicom_abb024ca";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "CTelecomG_7653vc";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "CMobile_a7vjg5d";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "263net_ar_vbdcj";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "TieTong_freenet";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Kayzuranet_a8";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// CHINA table: six named slots, with 7 to 13 at level 9. Slot 5 is level 0, 1 is WEP,
			// 2 and 4 are WPA, 3 is WPA2 and 6 is extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 0;
			XWifi6SecLvl = 4;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// ARGENTINA WI-FI NETWORKS

		else if (XCurrentLocation == "阿根廷") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AG-netgratis";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Arnet_WIFI6753";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "CotelCam_356vc";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "CSCOM_4643c";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Cubika_56674";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "FIBERTEL_A9J5";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "FlashCI_76673";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "HOUSE_FF5V";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "Netizen_a478";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "ImpSat_WA5F";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "Telefonica_a7";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "Telecom_a678";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "SKYMAX_A8H4";

			// ARGENTINA table: all thirteen slots are named and none is at level 9, so every slot
			// button selects a listed network. Slot 1 is level 0, 3, 5 and 10 are WEP, 2, 4, 7 and
			// 11 are WPA, 6, 8 and 12 are WPA2, and 9 and 13 are extreme.
			XWifi1SecLvl = 0;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 1;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 1;
			XWifi6SecLvl = 3;
			XWifi7SecLvl = 2;
			XWifi8SecLvl = 3;
			XWifi9SecLvl = 4;
			XWifi10SecLvl = 1;
			XWifi11SecLvl = 2;
			XWifi12SecLvl = 3;
			XWifi13SecLvl = 4;

		}


		// SOUTH AFRICA WI-FI NETWORKS

		else if (XCurrentLocation == "南非") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AFRIHOST_56GB";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "AlinkTeleco57";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "CYBERTRENZ";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "EASYPEASY-FREE";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "GDS_NETWORK";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "GDS_DATA_567c";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// SOUTH AFRICA table: six named slots, with 8 to 13 at level 9. Slot 4 is level 0.
			// Slot 7 is labelled "-" but is also level 0, so selecting it shows NONE in green and
			// CONNECT succeeds without a key. Slot 1 is WEP, 2, 3 and 5 are WPA, and 6 is WPA2.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 0;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 3;
			XWifi7SecLvl = 0;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// EGYPT WI-FI NETWORKS

		else if (XCurrentLocation == "埃及") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AFRIHOST_16HT";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "AlinkTeleco17";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "SPHYNXCOM_A53";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "EASYPEASY-FREE";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "GDS_NETWORK";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "GDS_DATA_657h";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// EGYPT table: the same level list as the SOUTH AFRICA table, including level 0 on the
			// blank slot 7. Labels 4 and 5 are the same strings as there. Key flags still stay
			// separate, because their names start with this branch's location string.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 0;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 3;
			XWifi7SecLvl = 0;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// INDIA WI-FI NETWORKS

		else if (XCurrentLocation == "印度") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AirtelI_W5678";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "AmazonNet-56";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Beam_WIFI_c461";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Bharti_Airtel_a4";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "BSNL_74a830v6c";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "DEN_Net_577c";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Idea_Cel_r7";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Jio04825a";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "SitiCable57";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "Spice_net_5cb";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "Tata_COM_W885";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "MahanagarTN76";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "Vodafone_56c";

			// INDIA table: all thirteen slots are named. Slots 3 and 6 are level 0, 1, 7 and 13
			// are WEP, 2, 4, 9 and 12 are WPA, 5 and 11 are WPA2, and 8 and 10 are extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 0;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 3;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 1;
			XWifi8SecLvl = 4;
			XWifi9SecLvl = 2;
			XWifi10SecLvl = 4;
			XWifi11SecLvl = 3;
			XWifi12SecLvl = 2;
			XWifi13SecLvl = 1;

		}


		// PAKISTAN WI-FI NETWORKS

		else if (XCurrentLocation == "巴基斯坦") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "NayaTel_F776";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Paknet5632";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Wateen_T54";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Wi-Tribe_42c3";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "WorldCall56g";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Supernet76_v5";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// PAKISTAN table: six named slots, with 8 to 13 at level 9. Slot 6 is level 0, 1, 3
			// and 4 are WEP, and 2 and 5 are WPA. Slot 7 is labelled "-" but is level 3, so
			// selecting it shows WPA2 (HIGH) in red and connecting needs a key.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 1;
			XWifi4SecLvl = 1;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 3;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// AUSTRALIA WI-FI NETWORKS

		else if (XCurrentLocation == "澳大利亚") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AARNet_F5674";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Adam_46";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Aussie-46f";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "MOVISTAR_90F9";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Eftel_56fc";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Engin_64vh";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "NetBay-freewifi";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// AUSTRALIA table: seven named slots, with 8 to 13 at level 9. Slot 7 is level 0, 1
			// and 6 are WEP, 2, 4 and 5 are WPA, and 3 is WPA2.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 1;
			XWifi7SecLvl = 0;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// SYRIA WI-FI NETWORKS

		else if (XCurrentLocation == "叙利亚") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AYA5546";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "e-lcom-freenet";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "RunNet_server65";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "SyrianTeleco466";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Syriatel65_557";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "IRSI-router";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// SYRIA table: six named slots, with 7 to 13 at level 9. Slots 2 and 6 are level 0, 1
			// and 4 are WEP, and 3 and 5 are WPA.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 0;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 1;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// RUSSIA WI-FI NETWORKS

		else if (XCurrentLocation == "俄罗斯") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "2Com_net_opened";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "CISA_456";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Cityline-f56743";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "CENTRONET775c";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Corbina_5660";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "CompNet67_v1";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "MMTEL-56";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "SpaceNet78753";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "Syzran_g5";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "YotaNet_567c";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "Sovam_teleport6";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "Virgin-opennet";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// RUSSIA table: twelve named slots, with 13 blank at level 9. Slot 12 is level 0, 1
			// and 7 are WEP, 2, 4 and 6 are WPA, 3, 5, 9 and 10 are WPA2, and 8 and 11 are
			// extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 3;
			XWifi6SecLvl = 2;
			XWifi7SecLvl = 1;
			XWifi8SecLvl = 4;
			XWifi9SecLvl = 3;
			XWifi10SecLvl = 3;
			XWifi11SecLvl = 4;
			XWifi12SecLvl = 0;
			XWifi13SecLvl = 9;

		}


		// SAUDI ARABIA WI-FI NETWORKS

		else if (XCurrentLocation == "沙特阿拉伯") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Arabcircle_56";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "CyberiaNet-56c";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Jeel_46cfg";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Saudinet-c63";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Shabakah_446c";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Nesma-free-wifi";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "DigiNet-cable5";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-Dreamnet-router";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "ICC_FC56";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// SAUDI ARABIA table: nine named slots, with 10 to 13 at level 9. Label 8 begins with
			// "-" but is a full name and is level 4. Slot 6 is level 0, 1 is WEP, 2 to 5 are WPA,
			// 9 is WPA2, and 7 and 8 are extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 4;
			XWifi8SecLvl = 4;
			XWifi9SecLvl = 3;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// INDONESIA WI-FI NETWORKS

		else if (XCurrentLocation == "印度尼西亚") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Biznet_01acvf";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "CBN-opennet"; 
			XDetectedWifiSlot3.GetComponent<Text> ().text = "FirstMedia_A521";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Indosat_M2A5";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Pronet_Alpha";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Telekom6543c";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Wasantara_wifi";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "CircleOne_65";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// INDONESIA table: eight named slots, with 9 to 13 at level 9. Slot 2 is level 0, 1,
			// 6, 7 and 8 are WEP, 3 and 5 are WPA, and 4 is WPA2.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 0;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 3;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 1;
			XWifi7SecLvl = 1;
			XWifi8SecLvl = 1;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// MYANMAR WI-FI NETWORKS

		else if (XCurrentLocation == "缅甸") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "MyanMarNet-free";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Gov-my-sata135c";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "GorkyNet_a26c";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// MYANMAR table: three named slots, with 4 to 13 at level 9. Slot 1 is level 0, 2 is
			// WPA and 3 is WEP.
			XWifi1SecLvl = 0;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 1;
			XWifi4SecLvl = 9;
			XWifi5SecLvl = 9;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// GREENLAND WI-FI NETWORKS

		else if (XCurrentLocation == "格陵兰") {
			XDetectedWifiSlot1.GetComponent<Text> ().text = "SunNet_free";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "GII-wifi-4";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "GY_TTY5";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// GREENLAND table: three named slots, with 4 to 13 at level 9. Slot 2 is level 0, 1 is
			// WEP and 3 is WPA.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 0;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 9;
			XWifi5SecLvl = 9;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// CANADA WI-FI NETWORKS

		else if (XCurrentLocation == "加拿大") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Aurora_free";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Bell_5A5F";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Axion_cable-45";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Chebucto_CNet553f";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "EastLink_F3";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Guest-tek_B4F5";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "InterNex_a3v5";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Primus_alpha5";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "SaskTelNet04582";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// CANADA table: nine named slots, with 10 to 13 at level 9. Slot 1 is level 0, 4 and 5
			// are WEP, 2, 3, 6 and 7 are WPA, 8 is WPA2 and 9 is extreme.
			XWifi1SecLvl = 0;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 1;
			XWifi5SecLvl = 1;
			XWifi6SecLvl = 2;
			XWifi7SecLvl = 2;
			XWifi8SecLvl = 3;
			XWifi9SecLvl = 4;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// KAZAKHSTAN WI-FI NETWORKS

		else if (XCurrentLocation == "哈萨克斯坦") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "KazanhTelecomFree";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "K1Az5cn_ac";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "NemesysSat_a3vx";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// KAZAKHSTAN table: three named slots, with 4 to 13 at level 9. The levels rise 0, 1,
			// 2 down slots 1 to 3, so only slot 1 connects without a key.
			XWifi1SecLvl = 0;
			XWifi2SecLvl = 1;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 9;
			XWifi5SecLvl = 9;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// COLOMBIA WI-FI NETWORKS

		else if (XCurrentLocation == "哥伦比亚") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Coldecon_gratis";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "ETB_WIFI_46c";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "WiMAX_net4cb";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "ComlombiaStarA3";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// COLOMBIA table: four named slots, with 5 to 13 at level 9. Slot 1 is level 0, 2 is
			// WEP, 3 is WPA2 and 4 is WPA.
			XWifi1SecLvl = 0;
			XWifi2SecLvl = 1;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 9;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// PERU WI-FI NETWORKS

		else if (XCurrentLocation == "秘鲁") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Claro_2cf";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Movistar_a2rc6";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Nextel_a775";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "QNet_free_wifi67";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "PeruGovSrv-75c";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// PERU table: five named slots, with 6 to 13 at level 9. Slot 4 is level 0, 1 is WEP,
			// 2 is WPA2, 3 is WPA and 5 is extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 3;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 0;
			XWifi5SecLvl = 4;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// NORWAY WI-FI NETWORKS

		else if (XCurrentLocation == "挪威") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "CanalDigital_a65v";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "NextGen_A565";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Oslonet_r4u8";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "NordTrodelag76v";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "GetAS_router-42";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Active24-freewifi";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Uninett_hub_652k";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// NORWAY table: seven named slots, with 8 to 13 at level 9. Slot 7 is level 0, 1 and 6
			// are WEP, 2, 3 and 5 are WPA, and 4 is WPA2.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 3;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 1;
			XWifi7SecLvl = 0;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// SWEDEN WI-FI NETWORKS

		else if (XCurrentLocation == "瑞典") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "ALgoNet_57FB";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "WLAN_6C2F";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "ONO7764";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "MOVISTAR_90F9";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "DIGI_F3";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Orange_1374";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// SWEDEN table: six named slots, with 7 to 13 at level 9. Slot 6 is level 0, 1 is WEP,
			// 4 is WPA, 5 is WPA2, and 2 and 3 are extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 4;
			XWifi3SecLvl = 4;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 3;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// FINLAND WI-FI NETWORKS

		else if (XCurrentLocation == "芬兰") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AnviaNetFree";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Archipelago_67FC";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "DNA_SYS_667";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Elisa_c54t";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Finnet_server_d";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "lounea_56215";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Nettle_HUB_5";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "FSP-wireles98";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "Sonera_ntwrk";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "TeleFinland_46";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "Welho_gba64";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// FINLAND table: eleven named slots, with 12 and 13 at level 9. Slots 1 and 11 are
			// level 0, 10 is WEP, 6 is WPA, 2, 3, 4, 7 and 9 are WPA2, and 5 and 8 are extreme.
			XWifi1SecLvl = 0;
			XWifi2SecLvl = 3;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 3;
			XWifi5SecLvl = 4;
			XWifi6SecLvl = 2;
			XWifi7SecLvl = 3;
			XWifi8SecLvl = 4;
			XWifi9SecLvl = 3;
			XWifi10SecLvl = 1;
			XWifi11SecLvl = 0;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// CONGO WI-FI NETWORKS

		else if (XCurrentLocation == "刚果") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "arfipa_teleco";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Alink53792";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Celtel_Congo7";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "GSI-networks";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "MTN_5NB";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Ofis_4f5g6d4";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Microcom-ports";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// CONGO table: seven named slots, with 8 to 13 at level 9. Slot 4 is level 0, 1, 2 and
			// 3 are WEP, 5 and 6 are WPA, and 7 is WPA2.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 1;
			XWifi3SecLvl = 1;
			XWifi4SecLvl = 0;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 2;
			XWifi7SecLvl = 3;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// ALGERIA WI-FI NETWORKS

		else if (XCurrentLocation == "阿尔及利亚") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Cerist_778F";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "DjeezyGSMNET";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "DZsol-free-wifi";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Gecos-telecom";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "ISC-Algerian54cv";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// ALGERIA table: five named slots, with 6 to 13 at level 9. Slot 3 is level 0, 1, 4
			// and 5 are WEP, and 2 is WPA.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 0;
			XWifi4SecLvl = 1;
			XWifi5SecLvl = 1;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// NEW ZEALAND WI-FI NETWORKS

		else if (XCurrentLocation == "新西兰") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "CallPlusFreeW";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Freenet_56736d";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Ihug_free_hugs";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "NetSmart_Wire";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Orcon_TR7T5";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Paradise_W6R4";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "QuicksilverF8";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Slingshot_t4ep";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "VodafoneNZ5674";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "Xtra_Net_Free";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// NEW ZEALAND table: ten named slots, with 11 to 13 at level 9. Slots 2 and 10 are
			// level 0, 1, 7, 8 and 9 are WEP, 3, 4 and 5 are WPA, and 6 is WPA2.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 0;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 3;
			XWifi7SecLvl = 1;
			XWifi8SecLvl = 1;
			XWifi9SecLvl = 1;
			XWifi10SecLvl = 0;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// VENEZUELA WI-FI NETWORKS

		else if (XCurrentLocation == "委内瑞拉") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Cantv_wireless";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "digitel480609";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "IFXN_A4C6";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Movistar_V78F";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Inter_net_54c9";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Supercable-rds";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Telecorp-radio";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Viptel_aurolac";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// VENEZUELA table: eight named slots, with 9 to 13 at level 9. Slot 7 is level 0, 1, 3
			// and 8 are WEP, 2, 4 and 5 are WPA, and 6 is WPA2.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 1;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 3;
			XWifi7SecLvl = 0;
			XWifi8SecLvl = 1;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// CHILE WI-FI NETWORKS

		else if (XCurrentLocation == "智利") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Terra_56306042";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Internet_movil56";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Entel_5D3F";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "VTR-routers-56";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Telefonica-red517";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Radiusnet_c679";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// CHILE table: six named slots, with 7 to 13 at level 9. Slot 6 is level 0, 1 and 5
			// are WEP, 2 is WPA, 3 is WPA2 and 4 is extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 4;
			XWifi5SecLvl = 1;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// UNITED ARAB EMIRATES WI-FI NETWORKS

		else if (XCurrentLocation == "阿联酋") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "DU-ITC-NET46";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Cygnus_TelecomF6";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Etisalat09201";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "BurjNet-FreeWifi";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "AED-NET01634";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// UNITED ARAB EMIRATES table: five named slots, with 6 to 13 at level 9. Slot 3 is
			// level 0, 5 is WEP, 1 is WPA, 2 is WPA2 and 4 is extreme.
			XWifi1SecLvl = 2;
			XWifi2SecLvl = 3;
			XWifi3SecLvl = 0;
			XWifi4SecLvl = 4;
			XWifi5SecLvl = 1;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// BOLIVIA WI-FI NETWORKS

		else if (XCurrentLocation == "玻利维亚") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AXS_gratuito";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "BoliviaTelAC5D";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "ComtecoTREND567";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Cotas_red246C";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Cotel_wireless14";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Entel_BV5672C";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// BOLIVIA table: six named slots, with 7 to 13 at level 9. Slot 1 is level 0, 2 is
			// WEP, 3 is WPA, 4 and 6 are WPA2, and 5 is extreme.
			XWifi1SecLvl = 0;
			XWifi2SecLvl = 1;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 3;
			XWifi5SecLvl = 4;
			XWifi6SecLvl = 3;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// PARAGUAY WI-FI NETWORKS

		else if (XCurrentLocation == "巴拉圭") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Activenet_FB";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Cyberia_Wisp6";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Mediter_T5C";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "newnet08201";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Parnet_bgt";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "NetVision0652";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "SkyTel_opened";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Telesurf_beta";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "Tigo-wirless";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "Rieder_F5C1";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "VOX_NET_7";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// PARAGUAY table: eleven named slots and no level 0, so every network here needs a key
			// flag of 1 to connect. Slots 1, 2, 4, 8 and 11 are WEP, 3, 5, 9 and 10 are WPA, 7 is
			// WPA2, 6 is extreme, and 12 and 13 are at 9.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 1;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 1;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 4;
			XWifi7SecLvl = 3;
			XWifi8SecLvl = 1;
			XWifi9SecLvl = 2;
			XWifi10SecLvl = 2;
			XWifi11SecLvl = 1;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// URUGUAY WI-FI NETWORKS

		else if (XCurrentLocation == "乌拉圭") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Antel_Urguay_6";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Claro-wireless";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Movistar0914c";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "UruNet_service";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// URUGUAY table: four named slots, with 5 to 13 at level 9. Slot 2 is level 0, 1 and 4
			// are WEP, and 3 is WPA.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 0;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 1;
			XWifi5SecLvl = 9;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// ICELAND WI-FI NETWORKS

		else if (XCurrentLocation == "冰岛") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "HIVE_T6";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Netheimur_wifi";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Siminn_018";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Snerpa_RSC";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Vodafone_Ice08";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Vortex_net_free";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// ICELAND table: six named slots, with 7 to 13 at level 9. Slot 5 is level 0, 6 is
			// WEP, 4 is WPA, and 1, 2 and 3 are WPA2.
			XWifi1SecLvl = 3;
			XWifi2SecLvl = 3;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 0;
			XWifi6SecLvl = 1;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// MOROCCO WI-FI NETWORKS

		else if (XCurrentLocation == "摩洛哥") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Inwi_salam";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Meditel_08DF";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Menara-wifi-256";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "MEmbassy-gov78";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// MOROCCO table: four named slots, with 5 to 13 at level 9. Slot 1 is level 0, 2 and 3
			// are WPA, and 4 is extreme.
			XWifi1SecLvl = 0;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 4;
			XWifi5SecLvl = 9;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// MONGOLIA WI-FI NETWORKS

		else if (XCurrentLocation == "蒙古") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Digicom_opened";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Magicnet-dkt";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "MobiCOM_0G5F";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "MongoTELECOM6";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Univision74DA";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "SpurcatuNET";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// MONGOLIA table: six named slots, with 7 to 13 at level 9. Slots 1 and 6 are level 0,
			// 2, 4 and 5 are WPA, and 3 is extreme.
			XWifi1SecLvl = 0;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 4;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// JAPAN WI-FI NETWORKS

		else if (XCurrentLocation == "日本") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "ASAHI_ALPHA";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "AU-ONE-net56";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "BIGGLOBE_FV67F";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "IIJapan-08tc";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "JCAN_08128";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "NiftyCorp_65";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "NTT_Plala019";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "OCN-JAPAN0134";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "SO_NET_HKD68";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "twics_wireless7";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// JAPAN table: ten named slots, with 11 to 13 at level 9. Slot 3 is level 0, 4 is WEP,
			// 2, 5 and 6 are WPA, 8 and 9 are WPA2, and 1, 7 and 10 are extreme.
			XWifi1SecLvl = 4;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 0;
			XWifi4SecLvl = 1;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 2;
			XWifi7SecLvl = 4;
			XWifi8SecLvl = 3;
			XWifi9SecLvl = 3;
			XWifi10SecLvl = 4;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// NIGERIA WI-FI NETWORKS

		else if (XCurrentLocation == "尼日利亚") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Gateway_Niger6";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Hyperia_net25";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "iWayAfrica_T675";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "MTS_FWireless9";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "MWEB_nigeria_b";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Netcom-opened";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Prestel_09825";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// NIGERIA table: seven named slots, with 8 to 13 at level 9. Slot 7 is level 0, 3 is
			// WEP, 2 and 4 are WPA, 1 and 5 are WPA2, and 6 is extreme.
			XWifi1SecLvl = 3;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 1;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 3;
			XWifi6SecLvl = 4;
			XWifi7SecLvl = 0;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// ETHIOPIA WI-FI NETWORKS

		else if (XCurrentLocation == "埃塞俄比亚") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Eth_medicalnet6";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Hotel_lobby";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// ETHIOPIA table: only two named slots, the fewest of any table, with 3 to 13 at level
			// 9. Slot 2 is level 0 and slot 1 is WPA.
			XWifi1SecLvl = 2;
			XWifi2SecLvl = 0;
			XWifi3SecLvl = 9;
			XWifi4SecLvl = 9;
			XWifi5SecLvl = 9;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// TANZANIA WI-FI NETWORKS

		else if (XCurrentLocation == "坦桑尼亚") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AfricaOnline7";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Airtel_TZ091";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "alink0146";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Habari_node05";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "iWayAfrica-free";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Sasatel_506";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "SatCoNet65F";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "SimbaNET_WR5";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "Tigo_5D67";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "Vodacom_Africa1";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "Zantel_D6D1";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// TANZANIA table: eleven named slots and no level 0, so connecting always needs a key
			// flag of 1. Slots 1 and 8 to 11 are WEP, 2, 3, 5 and 7 are WPA, 6 is WPA2, 4 is
			// extreme, and 12 and 13 are at 9.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 4;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 3;
			XWifi7SecLvl = 2;
			XWifi8SecLvl = 1;
			XWifi9SecLvl = 1;
			XWifi10SecLvl = 1;
			XWifi11SecLvl = 1;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// SIERRA LEONE WI-FI NETWORKS

		else if (XCurrentLocation == "塞拉利昂") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "iWayAfrica77";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "SLEmbassy-gov6";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Boating_shop_larry";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "TNZnet_77AD";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// SIERRA LEONE table: four named slots, with 5 to 13 at level 9. Slot 3 is level 0, 1
			// is WEP, and 2 and 4 are WPA.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 0;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 9;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// FRANCE WI-FI NETWORKS

		else if (XCurrentLocation == "法国") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AliceNETti01f";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "DartyBox-free";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "FranceTeleco78FD";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Free-019452";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "LyonIE_67RD";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Cegetel_F9";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Orange_FT0982";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Teleconect_6RD4";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "Oleane_FR1891";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "Wanadoo0148D";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "WorldNET-wired09";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// FRANCE table: eleven named slots, with 12 and 13 at level 9. Slot 7 is level 0, 3
			// and 8 are WEP, 1, 2, 4, 6 and 9 are WPA, 5 and 10 are WPA2, and 11 is extreme.
			XWifi1SecLvl = 2;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 1;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 3;
			XWifi6SecLvl = 2;
			XWifi7SecLvl = 0;
			XWifi8SecLvl = 1;
			XWifi9SecLvl = 2;
			XWifi10SecLvl = 3;
			XWifi11SecLvl = 4;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// ITALY WI-FI NETWORKS

		else if (XCurrentLocation == "意大利") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "BTItaliaGH7R";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "Telecom_I6RR";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "TISCALI01984";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "WIND_98AA";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "FastWeb_teleco0";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Vodafone_S7";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// ITALY table: six named slots, with 7 to 13 at level 9. Slot 6 is level 0, 2, 4 and 5
			// are WPA, and 1 and 3 are WPA2.
			XWifi1SecLvl = 3;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// GREECE WI-FI NETWORKS

		else if (XCurrentLocation == "希腊") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "AltecNET_G4T5";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "ForthNET_routed";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Hellas091c";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "netone_F43D";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "ONTelecoms_r5";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "tellas_rajca";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Vivodi_tlc788";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Vodafone_GTR6";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// GREECE table: eight named slots, with 9 to 13 at level 9. Slot 6 is level 0, 8 is
			// WEP, 1, 3 and 5 are WPA, 2 and 7 are WPA2, and 4 is extreme.
			XWifi1SecLvl = 2;
			XWifi2SecLvl = 3;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 4;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 3;
			XWifi8SecLvl = 1;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// GERMANY WI-FI NETWORKS

		else if (XCurrentLocation == "德国") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Arcor-77if";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "claranet_intern";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "Freenet_AG_SRV";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "O2Telefonica_04";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "QSC_NET09821";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "StratoWEB_T5";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "TeleCLB_71D5";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Telefonica_GYT4";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "Tiscali_networks";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "HanseNet7AD";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "T-OnlineRD8";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// GERMANY table: eleven named slots, with 12 and 13 at level 9. Slots 3 and 8 are
			// level 0, 1 and 9 are WEP, 2, 6, 7 and 10 are WPA, 4 and 5 are WPA2, and 11 is
			// extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 0;
			XWifi4SecLvl = 3;
			XWifi5SecLvl = 3;
			XWifi6SecLvl = 2;
			XWifi7SecLvl = 2;
			XWifi8SecLvl = 0;
			XWifi9SecLvl = 1;
			XWifi10SecLvl = 2;
			XWifi11SecLvl = 4;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// UKRAINE WI-FI NETWORKS

		else if (XCurrentLocation == "乌克兰") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "lifeAstelit009C";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "LuckyNetDVLS";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "MTSUkraine_RD";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "SvitOnline-free";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Ukrtelecom8D";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "VegaOptima_9D1F";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Velton_serverdc";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// UKRAINE table: seven named slots, with 8 to 13 at level 9. Slot 6 is level 0, 1 and
			// 7 are WEP, 2 and 5 are WPA, and 3 and 4 are WPA2.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 3;
			XWifi4SecLvl = 3;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 1;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// POLAND WI-FI NETWORKS

		else if (XCurrentLocation == "波兰") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "Emax-MTS098";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "HeadwayXP_RT6";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "JDMI_POLAND9";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "Orange_09c7f";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "Punkt_UPTC";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Solander_szpzoo1";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// POLAND table: six named slots, with 7 to 13 at level 9. Slots 3 and 6 are level 0, 1
			// and 5 are WEP, and 2 and 4 are WPA.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 0;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 1;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}


		// TURKEY WI-FI NETWORKS

		else if (XCurrentLocation == "土耳其") {

			XDetectedWifiSlot1.GetComponent<Text> ().text = "A-Net-opened";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "AntNet_99D2";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "bistek_091";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "ComSat_09DD";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "DorukNET_opened";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "Efes_net_guests";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "Kilim_OR1D";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "Efes_hakim11";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "turkteleco091";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "PRIZMANET_981F";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "superonline_res";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// TURKEY table: eleven named slots, with 12 and 13 at level 9. Slots 6 and 10 are
			// level 0, 1 and 11 are WEP, 2, 3, 4, 5 and 9 are WPA, 7 is WPA2 and 8 is extreme.
			XWifi1SecLvl = 1;
			XWifi2SecLvl = 2;
			XWifi3SecLvl = 2;
			XWifi4SecLvl = 2;
			XWifi5SecLvl = 2;
			XWifi6SecLvl = 0;
			XWifi7SecLvl = 3;
			XWifi8SecLvl = 4;
			XWifi9SecLvl = 2;
			XWifi10SecLvl = 0;
			XWifi11SecLvl = 1;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}



		// DEFAULT NETWORKS

		else {

			// Reached for an empty or unmatched location, including the empty string PlayerPrefs
			// returns when "XCurrentLocation" is missing. Slots 1 to 10 all get the same
			// placeholder label and 11 to 13 get "-".
			XDetectedWifiSlot1.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot2.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot3.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot4.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot5.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot6.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot7.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot8.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot9.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot10.GetComponent<Text> ().text = "DEFAULT_1";
			XDetectedWifiSlot11.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot12.GetComponent<Text> ().text = "-";
			XDetectedWifiSlot13.GetComponent<Text> ().text = "-";

			// Every level here is 9, which has no case in the selection switch. The security label
			// therefore stays "-". With nothing connected, slot 1 reads "DEFAULT_1 - NOT
			// CONNECTED", then a second line "SECURITY : -", and CONNECT needs a key flag of 1.
			XWifi1SecLvl = 9;
			XWifi2SecLvl = 9;
			XWifi3SecLvl = 9;
			XWifi4SecLvl = 9;
			XWifi5SecLvl = 9;
			XWifi6SecLvl = 9;
			XWifi7SecLvl = 9;
			XWifi8SecLvl = 9;
			XWifi9SecLvl = 9;
			XWifi10SecLvl = 9;
			XWifi11SecLvl = 9;
			XWifi12SecLvl = 9;
			XWifi13SecLvl = 9;

		}























			
		// Every refresh also looks up "XDeskTop" by name, shows the wallpapers and calls the
		// icon-hiding method with false. These calls run for each slot during OnEnable's
		// thirteen-step loop as well.
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XShowWallPapers ();
		GameObject.Find ("XDeskTop").GetComponent<XDesktopScript> ().XHideDesktopIconsNoWidgets (false);

		// Panels are reset on every refresh, so any refresh closes an open message panel.
		// XConnectToSelectedWifi and XCrackSelectedWifi open their message panels without
		// refreshing afterwards, so those panels stay up until their OK buttons.
		XWirelessMainPanel.SetActive (true);
		XWirelessNoAntennasPanel.SetActive (false);
		XWirelessCannotConnectPanel.SetActive (false);
		XWirelessCannotCrackPanel.SetActive (false);

		// Both cracker flags read 0 when never stored, so by default XCrackSelectedWifi shows the
		// cannot-crack panel.
		XPlayerHasXWifiCracker1 = PlayerPrefs.GetInt ("XPlayerHasXWifiCracker1");
		XPlayerHasXWifiCracker2 = PlayerPrefs.GetInt ("XPlayerHasXWifiCracker2");

		XMission1Completed = PlayerPrefs.GetInt ("XMission1Completed");

		// The stored value is reloaded here, so this refresh reflects what XConnectToSelectedWifi
		// just wrote to PlayerPrefs.
		XisConnectedTo = PlayerPrefs.GetInt ("XisConnectedTo");
		// Nothing connected: disconnected icon and CONNECT at size 42.
		if (XisConnectedTo == 0) {
			XWirelessIsConnectedIcon.SetActive (false);
			XWirelessIsDisconnectedIcon.SetActive (true);
			XWirelessConnectButtonText.GetComponent<Text> ().text = "CONNECT";
			XWirelessConnectButtonText.GetComponent<Text> ().fontSize = 42;
		}

		// Another slot is connected: only the button changes, to CONNECT, and the icons keep their
		// earlier state. Example: stored 4 with slot 2 selected gives CONNECT, and pressing it
		// would switch the stored slot to 2 if slot 2 passes the key check.
		if (XisConnectedTo != 0 && XisConnectedTo != XSelectedNetWork) {
			XWirelessConnectButtonText.GetComponent<Text> ().text = "CONNECT";
			XWirelessConnectButtonText.GetComponent<Text> ().fontSize = 42;
		}

		// The selected slot is the connected one: connected icon and DISCONNECT. The longer word
		// is set at size 34 instead of 42.
		if (XisConnectedTo != 0 && XSelectedNetWork == XisConnectedTo) {
			XWirelessIsConnectedIcon.SetActive (true);
			XWirelessIsDisconnectedIcon.SetActive (false);
			XWirelessConnectButtonText.GetComponent<Text> ().text = "DISCONNECT";
			XWirelessConnectButtonText.GetComponent<Text> ().fontSize = 34;
		}

		XCurrentLocation = PlayerPrefs.GetString ("XCurrentLocation");
		// Same key flag name as in XConnectToSelectedWifi. Example: "日本" and slot 10 give
		// "日本XHasWifiKey10".
		string XTempHasKey = XCurrentLocation + "XHasWifiKey" + XSelectedNetWork.ToString ();
		// Read again here because this refresh can run without XConnectToSelectedWifi; a missing
		// flag reads as 0.
		int XHasThisKey = PlayerPrefs.GetInt (XTempHasKey);
		Debug.Log ("key for " + XTempHasKey + " indicates " + XHasThisKey.ToString ());

		// "-" stays when the selected level has no case, such as the 9 used for blank slots. The
		// slot colour is then left as it was.
		XTempSecLevel = "-";
		switch (XSelectedNetWork) {
		// Each case reads that slot's level and label and writes three things: the slot colour,
		// the status line and the key text. Example: in the ROMANIA table slot 1 is level 1,
		// giving "WEP (LOW)" in yellow.
		case 1:
			// This switch sets the label and the slot colour: green for open, yellow for WEP, red
			// for higher levels.
			switch (XWifi1SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot1.GetComponentInChildren<Text> ().color = Color.green;
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot1.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot1.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot1.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot1.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			// The status text is rewritten only when nothing is connected or when this slot is the
			// connected one. With another slot connected it keeps its earlier text.
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot1.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 1) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot1.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			// A key flag of 1 turns the slot green over its level colour and replaces the security
			// text. A flag of 0 shows the level. Any other value leaves the key text as it was,
			// which is "NOT CRACKED!" when a slot handler started this refresh.
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XDetectedWifiSlot1.GetComponentInChildren<Text> ().color = Color.green;
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				break;
			}

			break;
		// Example: the SYRIA table gives slot 2 level 0, shown as NONE in green. The UNITED
		// KINGDOM table gives level 2, shown as WPA (NORMAL) in red.
		case 2:
			// Same pattern as slot 1.
			switch (XWifi2SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot2.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot2.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot2.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot2.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot2.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot2.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			// Example: with XisConnectedTo 2 and slot 2 selected, the status becomes this slot's
			// label followed by " - CONNECTED", then a second line with its security label.
			if (XisConnectedTo == 2) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot2.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot2.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// Example: the MEXICO table gives slot 3 level 0, so this case shows NONE in green and
		// CONNECT works without a key. The CHINA table gives level 3, shown as WPA2 (HIGH) in red.
		case 3:
			switch (XWifi3SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot3.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot3.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot3.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot3.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot3.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot3.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 3) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot3.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot3.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}

			break;
		// Example: the SOUTH AFRICA table gives slot 4 level 0, shown in green. The MEXICO table
		// gives level 3, so WPA2 (HIGH) is shown in red unless the key flag for slot 4 is 1.
		case 4:
			switch (XWifi4SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot4.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot4.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot4.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot4.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot4.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot4.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 4) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot4.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot4.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// Example: the CHINA table gives slot 5 level 0. The MEXICO table gives level 4, shown as
		// "??? (EXTREME)" in red. With a key flag of 1 the extreme slot still turns green and its
		// key text reads CRACKED.
		case 5:
			switch (XWifi5SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot5.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot5.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot5.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot5.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot5.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot5.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 5) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot5.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot5.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// Example: the SPAIN table gives slot 6 level 0, the CHINA table level 4, and the ROMANIA
		// table level 1, shown as WEP (LOW) in yellow.
		case 6:
			switch (XWifi6SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot6.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot6.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot6.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot6.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot6.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot6.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 6) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot6.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot6.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// Example: the AUSTRALIA table gives slot 7 level 0. In the ROMANIA table slot 7 is "-" at
		// level 9, so with nothing connected the status reads "- - NOT CONNECTED", then "SECURITY
		// : -".
		case 7:
			switch (XWifi7SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot7.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot7.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot7.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot7.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot7.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot7.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 7) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot7.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot7.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// Example: the UNITED KINGDOM table gives slot 8 level 0. The INDIA table gives level 4,
		// shown as "??? (EXTREME)" in red.
		case 8:
			switch (XWifi8SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot8.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot8.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot8.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot8.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot8.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot8.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 8) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot8.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot8.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// No table gives slot 9 level 0, so connecting on slot 9 always needs a key flag of 1.
		// Example: the ARGENTINA and CANADA tables give level 4, and the INDIA table level 2.
		case 9:
			switch (XWifi9SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot9.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot9.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot9.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot9.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot9.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot9.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 9) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot9.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot9.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// Example: the NEW ZEALAND and TURKEY tables give slot 10 level 0. The UNITED KINGDOM
		// table gives level 4.
		case 10:
			switch (XWifi10SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot10.GetComponentInChildren<Text> ().color = Color.green;
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot10.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot10.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot10.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot10.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot10.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 10) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot10.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot10.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// Example: the FINLAND table gives slot 11 level 0, and the FRANCE table gives level 4.
		case 11:
			switch (XWifi11SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot11.GetComponentInChildren<Text> ().color = Color.green;
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot11.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot11.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot11.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot11.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot11.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 11) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot11.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot11.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// Example: the RUSSIA table gives slot 12 level 0, and the INDIA table gives level 2,
		// shown as WPA (NORMAL) in red.
		case 12:
			switch (XWifi12SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot12.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot12.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot12.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot12.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot12.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot12.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 12) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot12.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot12.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		// Only the ARGENTINA table (level 4) and the INDIA table (level 1) fill slot 13. Every
		// other table gives 9, so there this case adds no label and leaves the colour unchanged.
		case 13:
			switch (XWifi13SecLvl) {
			case 0:
				XTempSecLevel = "NONE";   
				XDetectedWifiSlot13.GetComponentInChildren<Text> ().color = Color.green;				
				break;
			case 1:
				XTempSecLevel = "WEP (LOW)";
				XDetectedWifiSlot13.GetComponentInChildren<Text> ().color = Color.yellow;
				break;
			case 2:	
				XTempSecLevel = "WPA (NORMAL)";
				XDetectedWifiSlot13.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 3:				
				XTempSecLevel = "WPA2 (HIGH)";
				XDetectedWifiSlot13.GetComponentInChildren<Text> ().color = Color.red;
				break;
			case 4:
				XTempSecLevel = "??? (EXTREME)";
				XDetectedWifiSlot13.GetComponentInChildren<Text> ().color = Color.red;
				break;
			}
			if (XisConnectedTo == 0) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot13.GetComponent<Text> ().text
				+ " - NOT CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			if (XisConnectedTo == 13) {
				XWifiConnectionStatusText.GetComponent<Text> ().text = XDetectedWifiSlot13.GetComponent<Text> ().text
				+ " - CONNECTED"
				+ "\nSECURITY : " + XTempSecLevel;
			}
			switch (XHasThisKey) {
			case 0:
				XKeyInfoText.GetComponent<Text> ().text = "SECURITY :\n" + XTempSecLevel;
				break;
			case 1:	
				XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nCRACKED!";
				XDetectedWifiSlot13.GetComponentInChildren<Text> ().color = Color.green;
				break;
			}
			break;
		}


	}

	/// <summary>
	/// Closes the cannot-crack message without a refresh, so labels, colours and selection stay as
	/// they were.
	/// </summary>
	public void XCannotCrackOKButton () {
		XWirelessCannotCrackPanel.SetActive (false);
		XWirelessMainPanel.SetActive (true);
	}

	/// <summary>
	/// Closes the cannot-connect message without a refresh. The selection and XTempSecLevel are
	/// unchanged, so pressing CONNECT again repeats the same check.
	/// </summary>
	public void XCannotConnectOKButton () {
		XWirelessCannotConnectPanel.SetActive (false);
		XWirelessMainPanel.SetActive (true);
	}


	/// <summary>
	/// Slot button handler. The NOT CRACKED text is written first so it survives when the refresh's
	/// key switch matches neither 0 nor 1; for 0 or 1 the refresh overwrites it. Only slot 1 is
	/// then coloured and described.
	/// </summary>
	public void XDetectedWIfi1 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 1;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 2. The refresh recolours only slot 2, so colours set earlier on other
	/// slots stay.
	/// </summary>
	public void XDetectedWIfi2 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 2;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 3. Example: in the ROMANIA table this is the level-0 slot, so the key
	/// text becomes "SECURITY :" then "NONE" when the flag is 0.
	/// </summary>
	public void XDetectedWIfi3 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 3;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 4.
	/// </summary>
	public void XDetectedWIfi4 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 4;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 5.
	/// </summary>
	public void XDetectedWIfi5 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 5;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 6.
	/// </summary>
	public void XDetectedWIfi6 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 6;
		XUpdateWirelessConnection ();	
	}

	/// <summary>
	/// Same steps for slot 7. In tables where slot 7 is blank at level 9, the status shows "-" as
	/// both name and security label.
	/// </summary>
	public void XDetectedWIfi7 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 7;	
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 8.
	/// </summary>
	public void XDetectedWIfi8 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 8;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 9.
	/// </summary>
	public void XDetectedWIfi9 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 9;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 10.
	/// </summary>
	public void XDetectedWIfi10 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 10;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 11.
	/// </summary>
	public void XDetectedWIfi11 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 11;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 12.
	/// </summary>
	public void XDetectedWIfi12 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 12;
		XUpdateWirelessConnection ();
	}

	/// <summary>
	/// Same steps for slot 13. Only the ARGENTINA and INDIA tables give slot 13 a name; elsewhere
	/// it selects a blank "-" slot.
	/// </summary>
	public void XDetectedWIfi13 () {
		XKeyInfoText.GetComponent<Text> ().text = "- KEY -\nNOT CRACKED!";
		XSelectedNetWork = 13;
		XUpdateWirelessConnection ();
	}
}
