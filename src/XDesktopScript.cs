using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;

/// <summary>
/// Drives the simulated desktop: only one main program is open at a time, and each OnOff flag must
/// match its object's active state.
/// </summary>
public class XDesktopScript : MonoBehaviour
{
	public GameObject XMediaPlayerPanel;
	public GameObject XWebBrowserPanel;

	public GameObject XWirelessIsConnectedIcon;
	public GameObject XWirelessIsDisconnectedIcon;
	public GameObject XWifiCracker1;
	public GameObject XHardWareExplorer;
	public GameObject XEmailWindow;
	public GameObject XStoreHolder;
	public GameObject XMissionsWindow;
	public GameObject XDateTimeDisplay;
	public bool XPlayerLoggedIn;
	public GameObject XGPGHolder;
	public GameObject XWorldMap;
	public GameObject XAnonHQ;
	public GameObject XmIRC;
	public GameObject XGamez;
	public GameObject XMoneyWidget;
	public GameObject XMailWidget;
	public GameObject XFilesWidget;
	public GameObject XSearchWidget;
	public GameObject XConfigWidget;
	public GameObject XWifiWidget;
	public GameObject XLanWidget;
	public GameObject XWorldMapIcon;
	public GameObject XAnonHQIcon;
	public GameObject XmIRCIcon;
	public GameObject XGamezIcon;
	public GameObject XMPlayerIcon;
	public GameObject XWebBrowserIcon;
	public GameObject XWifiCrackerWindow;

	public GameObject XWallpaper1;
	public GameObject XWallpaper2;
	public GameObject XWallpaper3;
	public GameObject XWallpaper4;

	public GameObject XStartButton;
	public GameObject XWifiNetworksPanel;
	private bool XWorldMapOnOff = false;
	private bool XAnonHQOnOff = false;
	private bool XmIRCOnOff = false;
	private bool XStartButtonOnOff = false;
	private bool XGamezOnOff = false;
	private bool XMplayerOnOff = false;
	private bool XWebBrowserOnOff = false;
	private int XSelectedWallpaper = 0;
	private bool XMoneyWidgetOnOff = false;
	private bool XMailWidgetOnOff = false;
	private bool XFilesWidgetOnOff = false;
	private bool XSearchWidgetOnOff = false;
	private bool XConfigWidgetOnOff = false;
	private bool XWifiWidgetOnOff = false;
	private bool XLanWidgetOnOff = false;

	public GameObject XStartAppScriptCarrier;
	public GameObject XWigdetsPanel;
	public GameObject XWigdetsButtonOut;
	public GameObject XWigdetsButtonIn;
	public bool XWidgetsPanelOnOff = false;
	public GameObject XNSMA1;
	public GameObject XNSMA2;
	/// <summary>
	/// Zero means not connected; any other value shows the connected icon.
	/// </summary>
	public int XisConnectedTo;


	/// <summary>
	/// Toggles the media player and closes every other main program, the start menu and the widgets
	/// first.
	/// </summary>
	public void XMediaPlayerButton()
	{
		XClearWidgets ();
		XMplayerOnOff = !XMplayerOnOff;
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		// XWigdetsButton toggles the panel, so it is called only while the panel is out, which
		// slides it back in.
		if (XWidgetsPanelOnOff == true) {
			XWigdetsButton ();
		}

		XmIRC.SetActive (false);
		XmIRCOnOff = false;
		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;	
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive (false);
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;
		XMediaPlayerPanel.SetActive (XMplayerOnOff);
	}


	public void XWebBrowserButton()
	{
		XClearWidgets ();
		XWebBrowserOnOff = !XWebBrowserOnOff;
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		if (XWidgetsPanelOnOff == true) {
			XWigdetsButton ();
		}

		XmIRC.SetActive (false);
		XmIRCOnOff = false;
		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;	
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive (false);
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;
		XWebBrowserPanel.SetActive (XWebBrowserOnOff);
	}

	/// <summary>
	/// Called as the widget panel slides out; retracts the IRC window only while it is open.
	/// </summary>
	public void XDOExpandables()
	{
		if (XmIRCOnOff == true) {
			XmIRC.GetComponent<XmIRC> ().XRetractIRC ();
		}

	}

	/// <summary>
	/// Called as the widget panel slides in; expands the IRC window only while it is open.
	/// </summary>
	public void XDORetractables()
	{
		if (XmIRCOnOff == true) {
			XmIRC.GetComponent<XmIRC> ().XExpandIRC ();
		}
	}

	/// <summary>
	/// Each widget button clears everything first, and the toggle then flips a flag that was just
	/// reset to false, so a press always opens the widget.
	/// </summary>
	public void XWifiWidgetButton()
	{
		XClearMainPrograms ();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XWifiWidgetOnOff = !XWifiWidgetOnOff;
		XWifiWidget.SetActive (XWifiWidgetOnOff);
	}

	public void XLanWidgetButton()
	{
		XClearMainPrograms ();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XLanWidgetOnOff = !XLanWidgetOnOff;
		XLanWidget.SetActive (XLanWidgetOnOff);


	}

	/// <summary>
	/// Resets the map state before leaving, since this object's state is lost when the level
	/// changes.
	/// </summary>
	public void XGoToWorldMap()
	{
		XWorldMapButton ();
		Application.LoadLevel ("Simple Move Rotate Scale Relative");
	}

	public void XGoTo3DGlobe()
	{
		XWorldMapButton ();
		Application.LoadLevel ("population");
	}

	public void XHideWallPapers()
	{
		XWallpaper1.SetActive (false);
		XWallpaper2.SetActive (false);
		XWallpaper3.SetActive (false);
		XWallpaper4.SetActive (false);
	}

	/// <summary>
	/// Reads the wallpaper from PlayerPrefs, so the config widget can change it by saving first; 5
	/// or any value outside 1 to 4 shows none.
	/// </summary>
	public void XShowWallPapers()
	{
		XSelectedWallpaper = PlayerPrefs.GetInt ("XSelectedWallpaper");

		XWallpaper1.SetActive (false);
		XWallpaper2.SetActive (false);
		XWallpaper3.SetActive (false);
		XWallpaper4.SetActive (false);
				

		switch (XSelectedWallpaper) 
		{
		case 1:
			XWallpaper1.SetActive (true);
			break;
		case 2:
			XWallpaper2.SetActive (true);
			break;
		case 3:
			XWallpaper3.SetActive (true);
			break;
		case 4:
			XWallpaper4.SetActive (true);
			break;
		case 5:
			break;
		}
	}

	/// <summary>
	/// Closes the start menu first, when it is open, so its flag stays in step with the object.
	/// </summary>
	public void XMoneyWidgetButton()
	{
		if (XStartButtonOnOff == true) {
			XStartButton.SetActive (false);
			XStartButtonOnOff = !XStartButtonOnOff;
		}
		XClearMainPrograms ();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XMoneyWidgetOnOff = !XMoneyWidgetOnOff;
		XMoneyWidget.SetActive (XMoneyWidgetOnOff);

	}

	public void XMailWidgetButton()
	{
		XClearMainPrograms ();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XMailWidgetOnOff = !XMailWidgetOnOff;
		XMailWidget.SetActive (XMailWidgetOnOff);
		// Refreshes the mail contents after activation, so it runs even when the press hides the
		// widget.
		XMailWidget.GetComponent<XMailWidget> ().XUpdateMailWidget ();



	}

	/// <summary>
	/// Leaves secondary programs open, unlike the other widget buttons.
	/// </summary>
	public void XFilesWidgetButton()
	{
		XClearMainPrograms ();
		XClearWidgets ();
		XFilesWidgetOnOff = !XFilesWidgetOnOff;
		XFilesWidget.SetActive (XFilesWidgetOnOff);


	}

	public void XSearchWidgetButton()
	{
		XClearMainPrograms ();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XSearchWidgetOnOff = !XSearchWidgetOnOff;
		XSearchWidget.SetActive (XSearchWidgetOnOff);


	}

	public void XConfigWidgetButton()
	{
		XClearMainPrograms ();
		XClearSecondaryPrograms ();
		XClearWidgets ();
		XConfigWidgetOnOff = !XConfigWidgetOnOff;
		XConfigWidget.SetActive (XConfigWidgetOnOff);


	}

	/// <summary>
	/// Closes the programs before loading the level.
	/// </summary>
	public void XDecypherGame()
	{
		XClearMainPrograms ();
		XClearSecondaryPrograms ();
		Application.LoadLevel ("XDecypherMenu");
	}
	// Use this for initialization
	void Start () 
	{
		// Connection status is read once at start, so later changes show only after the scene
		// reloads.
		XisConnectedTo = PlayerPrefs.GetInt ("XisConnectedTo");
		if (XisConnectedTo == 0) {
			XWirelessIsConnectedIcon.SetActive (false);
			XWirelessIsDisconnectedIcon.SetActive (true);
		}
		else  if (XisConnectedTo != 0) {
			XWirelessIsConnectedIcon.SetActive (true);
			XWirelessIsDisconnectedIcon.SetActive (false);

		}
			
		XSelectedWallpaper = PlayerPrefs.GetInt ("XSelectedWallpaper");
		// A missing key defaults to wallpaper 4 here, while the config widget defaults to 1;
		// whichever Start runs first writes its value.
		if (XSelectedWallpaper == 0) {
			XSelectedWallpaper = 4;
			PlayerPrefs.SetInt ("XSelectedWallpaper", 4);
		}
		XShowWallPapers ();
		XWidgetsPanelOnOff = false;
		XmIRC.SetActive (false);
		XGamez.SetActive (false);
		XWorldMap.SetActive (false);
		XAnonHQ.SetActive (false);
		XWebBrowserPanel.SetActive (false);
		XMediaPlayerPanel.SetActive (false);
		StartCoroutine (XWaitForConnectionTimer ());
		XUpdateConnectionStatus ();

	}
		
	// Update is called once per frame
	void Update () 
	{
		// Rewrites the clock every frame in UTC, in the current culture's date format.
		XDateTimeDisplay.GetComponent<Text>().text = DateTime.UtcNow.ToString();
	}

	public void XClearWidgets()
	{

		XMoneyWidget.SetActive (false);
		XMailWidget.SetActive (false);
		XFilesWidget.SetActive (false);
		XSearchWidget.SetActive (false);
		XConfigWidget.SetActive (false);

		XMoneyWidgetOnOff = false;
		XMailWidgetOnOff = false;
		XFilesWidgetOnOff = false;
		XSearchWidgetOnOff = false;
		XConfigWidgetOnOff = false;
		XWifiWidget.SetActive (false);
		XWifiWidgetOnOff = false;
		XLanWidget.SetActive(false);
		XLanWidgetOnOff = false;

	}

	/// <summary>
	/// Same as XClearWidgets, but also shows the desktop icons and wallpaper again.
	/// </summary>
	public void XClearWidgetsFromStartBar()
	{
		
		XMoneyWidget.SetActive (false);
		XMailWidget.SetActive (false);
		XFilesWidget.SetActive (false);
		XSearchWidget.SetActive (false);
		XConfigWidget.SetActive (false);

		XMoneyWidgetOnOff = false;
		XMailWidgetOnOff = false;
		XFilesWidgetOnOff = false;
		XSearchWidgetOnOff = false;
		XConfigWidgetOnOff = false;
		XWifiWidget.SetActive (false);
		XWifiWidgetOnOff = false;
		XLanWidget.SetActive(false);
		XLanWidgetOnOff = false;
		XHideDesktopIcons (false);
	}

	/// <summary>
	/// Closes every main program; with "ExitingAnonHQ" it then sets the AnonHQ flag back to true
	/// with the window still hidden, and retracts its welcome panel.
	/// </summary>
	public void XClearMainPrograms(string XExitingFrom)
	{
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XmIRC.SetActive (false);
		XmIRCOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;
		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		switch (XExitingFrom) {
		case "ExitingAnonHQ":
			XAnonHQOnOff = !XAnonHQOnOff;
			XAnonHQ.GetComponent<XAnonHQControl> ().XRetractWelcomePanel ();
			break;

		}



	}

	public void XClearMainPrograms()
	{
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XmIRC.SetActive (false);
		XmIRCOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;
		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;

	}

	public void XAnonHQExitButton()
	{
		XClearWidgets ();
		XClearMainPrograms ();
		XAnonHQOnOff = false;
		XAnonHQ.GetComponent<XAnonHQControl> ().XRetractWelcomePanel ();
	}

	/// <summary>
	/// When AnonHQ is open, the clear overload sets its flag true again, so the toggle below leaves
	/// it hidden; when closed, the toggle opens it.
	/// </summary>
	public void XAnonHQButton()
	{

		XClearWidgets ();
		if (XAnonHQOnOff == true) {
		XClearMainPrograms ("ExitingAnonHQ");
		}
		if (XAnonHQOnOff == false) {
		XClearMainPrograms ();
		}
		if (XWidgetsPanelOnOff == true) {
			XWigdetsButton ();
		}

		XAnonHQOnOff = !XAnonHQOnOff;
		XStoreHolder.SetActive (false);
		XAnonHQ.SetActive (XAnonHQOnOff);

		XAnonHQ.GetComponent<XAnonHQControl> ().XRetractWelcomePanel ();
	}

	/// <summary>
	/// Flips the map flag before any clearing, because the clearing below leaves the map flag
	/// untouched.
	/// </summary>
	public void XWorldMapButton()
	{
		XClearWidgets ();
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		XWorldMapOnOff = !XWorldMapOnOff;
		if (XWidgetsPanelOnOff == true) {
			XWigdetsButton ();
		}
		XmIRC.SetActive (false);
		XmIRCOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive (false);
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XWorldMap.SetActive (XWorldMapOnOff);
	}

	public void XmIRCButton()
	{
		XClearWidgets ();
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		if (XWidgetsPanelOnOff == true) {
			XWigdetsButton ();
		}
		XmIRCOnOff = !XmIRCOnOff;
		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;
		XGamez.SetActive (false);
		XGamezOnOff = false;
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive (false);
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XmIRC.SetActive (XmIRCOnOff);
		

	}

	public void XGamezButton()
	{
		XClearWidgets ();
		XGamezOnOff = !XGamezOnOff;
		XStartButton.SetActive (false);
		XStartButtonOnOff = false;
		if (XWidgetsPanelOnOff == true) {
			XWigdetsButton ();
		}
		XmIRC.SetActive (false);
		XmIRCOnOff = false;
		XWorldMap.SetActive (false);
		XWorldMapOnOff = false;	
		XAnonHQ.SetActive (false);
		XAnonHQOnOff = false;
		XStoreHolder.SetActive (false);
		XWebBrowserPanel.SetActive (false);
		XWebBrowserOnOff = false;
		XMediaPlayerPanel.SetActive (false);
		XMplayerOnOff = false;
		XGamez.SetActive (XGamezOnOff);
	}

	/// <summary>
	/// The start menu and the two non-start areas share one state; any open start-panel subview is
	/// hidden on every toggle.
	/// </summary>
	public void XStartButtonClick()
	{
		XStartButtonOnOff = !XStartButtonOnOff;
		XStartButton.SetActive (XStartButtonOnOff);
		XNSMA1.SetActive (XStartButtonOnOff);
		XNSMA2.SetActive (XStartButtonOnOff);

			if (GameObject.Find ("XStartPanel")) {
				GameObject.Find ("XStartPanel").GetComponent<XStartPanelControl> ().XHideAll ();
			}

	}

	public void XDesktopQuit()
	{
		Application.LoadLevel ("Hackintosh");
	}

	public void XMazeGame()
	{
		Application.LoadLevel ("XDM");
	}

	public void XNonStartAreaMethod2()
	{
		if (XStartButtonOnOff=true) {
			XStartButtonClick ();
		}

	}

	/// <summary>
	/// Resets the store to its main panel before hiding it, so it reopens there.
	/// </summary>
	public void XClearSecondaryPrograms()
	{
		XWifiCracker1.SetActive(false);
		XHardWareExplorer.SetActive(false);
		XEmailWindow.SetActive(false);
		XStoreHolder.GetComponent<XStoreScript>().XHardWareMoreInfoPanel.SetActive(false);
		XStoreHolder.GetComponent<XStoreScript>().XSoftWareMoreInfoPanel.SetActive(false);
		XStoreHolder.GetComponent<XStoreScript>().XSoftWareRepo.SetActive(false);
		XStoreHolder.GetComponent<XStoreScript>().XHardWareRepo.SetActive(false);
		XStoreHolder.GetComponent<XStoreScript>().XHardWareStore.SetActive(false);
		XStoreHolder.GetComponent<XStoreScript>().XSoftWareStore.SetActive(false);
		XStoreHolder.GetComponent<XStoreScript>().XStoreMainPanel.SetActive(true);
		XStoreHolder.SetActive(false);
		XMissionsWindow.SetActive(false);
		// Find returns only active objects, so each of these is hidden only if it is showing now.
		if (GameObject.Find ("XWifiCracker1")) {
			GameObject.Find ("XWifiCracker1").SetActive (false);
		}
		if (GameObject.Find ("XWifiCracker2")) {
			GameObject.Find ("XWifiCracker2").SetActive (false);
		}
		if (GameObject.Find ("XNetAnalyser")) {
			GameObject.Find ("XNetAnalyser").SetActive (false);
		}


	}

	/// <summary>
	/// Like XHideDesktopIcons but leaves widgets open.
	/// </summary>
	public void XHideDesktopIconsNoWidgets(bool XHideDesktopIconsOnOff)
	{
		XWorldMapIcon.SetActive (!XHideDesktopIconsOnOff);
		XmIRCIcon.SetActive (!XHideDesktopIconsOnOff);
		XGamezIcon.SetActive (!XHideDesktopIconsOnOff);
		XAnonHQIcon.SetActive (!XHideDesktopIconsOnOff);
		XWebBrowserIcon.SetActive (!XHideDesktopIconsOnOff);
		XMPlayerIcon.SetActive (!XHideDesktopIconsOnOff);
		XClearMainPrograms ();
		XNSMA1.SetActive (false);
		XNSMA2.SetActive (false);

		if (XHideDesktopIconsOnOff == true) {
			Debug.Log ("going in");
			XHideWallPapers ();
			if (XWidgetsPanelOnOff == true) {

				// Plays the slide-in only when the panel is out, so the animation matches the flag
				// reset below.
				GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelIn");		
			
			}
			XWigdetsButtonOut.SetActive (false);
			XWigdetsButtonIn.SetActive (false);
			XWidgetsPanelOnOff = false;
		} else {
			XShowWallPapers ();
			XWigdetsButtonOut.SetActive (true);
		}

		if (XHideDesktopIconsOnOff == true) {
			XStartButton.SetActive (false);
			XStartButtonOnOff = false;
		}

	}
	/// <summary>
	/// Passing true hides icons, wallpaper, widget buttons and start menu for a full-screen
	/// program; false restores icons, wallpaper and the widget button.
	/// </summary>
	public void XHideDesktopIcons(bool XHideDesktopIconsOnOff)
	{
		XWorldMapIcon.SetActive (!XHideDesktopIconsOnOff);
		XmIRCIcon.SetActive (!XHideDesktopIconsOnOff);
		XGamezIcon.SetActive (!XHideDesktopIconsOnOff);
		XAnonHQIcon.SetActive (!XHideDesktopIconsOnOff);
		XMPlayerIcon.SetActive (!XHideDesktopIconsOnOff);
		XWebBrowserIcon.SetActive (!XHideDesktopIconsOnOff);
		XClearWidgets ();
		XClearMainPrograms ();
		XNSMA1.SetActive (false);
		XNSMA2.SetActive (false);

		if (XHideDesktopIconsOnOff == true) {
			Debug.Log ("going in");
			XHideWallPapers ();
			if (XWidgetsPanelOnOff == true) {

				GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelIn");		

			}
			XWigdetsButtonOut.SetActive (false);
			XWigdetsButtonIn.SetActive (false);
			XWidgetsPanelOnOff = false;
		} else {
			XShowWallPapers ();
			XWigdetsButtonOut.SetActive (true);
		}

		if (XHideDesktopIconsOnOff == true) {
			XStartButton.SetActive (false);
			XStartButtonOnOff = false;
		}

	}


	public void XWifiNetworksButton()
	{
		XWifiNetworksPanel.SetActive (true);
	}

	/// <summary>
	/// Hides the desktop before opening the cracker, then refreshes its data before expanding it.
	/// </summary>
	public void XWifiCrackerButton()
	{
		
		XHideDesktopIcons (true);
		XClearSecondaryPrograms ();
		XWifiNetworksPanel.SetActive (false);
		XWifiCrackerWindow.SetActive(true);
		XWifiCrackerWindow.GetComponent <XWfiCrackerScript>().XUpdateWifiCracker ();
		XWifiCrackerWindow.GetComponent <XWfiCrackerScript>().XExpandWifiCracker ();

	}

	/// <summary>
	/// Flips the panel, swaps the out and in buttons and plays the matching animation; the panel
	/// must be named "XWidgetsPanel".
	/// </summary>
	public void XWigdetsButton()
	{

		XNSMA1.SetActive (false);
		XNSMA2.SetActive (false);

		XWidgetsPanelOnOff = !XWidgetsPanelOnOff;
		if (XWidgetsPanelOnOff == true) {
			XWigdetsButtonOut.SetActive (false);
			XWigdetsButtonIn.SetActive (true);
			Debug.Log ("Panel On");
			GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelOut");
			XDOExpandables ();
		} else if (XWidgetsPanelOnOff == false) {
			Debug.Log ("Panel Off");
			XWigdetsButtonOut.SetActive (true);
			XWigdetsButtonIn.SetActive (false);
			GameObject.Find ("XWidgetsPanel").GetComponent<Animation> ().Play ("WidgetsPanelIn");
			XDORetractables ();
		}
	}

	public void XUpdateConnectionStatus()
	{
		if (XPlayerLoggedIn == true) {		
		}
		if (XPlayerLoggedIn == false) {			
		}
	}
	/// <summary>
	/// Only waits two seconds and has no effect once done.
	/// </summary>
	IEnumerator XWaitForConnectionTimer()
	{
		yield return new WaitForSeconds (2);
	}
}
