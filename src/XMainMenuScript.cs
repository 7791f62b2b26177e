/*
 * Runs the main menu of a Unity scene. It switches which panels and canvases are active, rewrites
 * their visible Text in the language stored in PlayerPrefs, and writes options and a starting
 * profile to PlayerPrefs before loading another scene. Start copies the stored options and profile
 * into the public fields, labels the main panel, mutes camera music when it is stored as OFF and
 * lays out the connection buttons; after that, Update redraws that layout every three seconds.
 * Handlers activate a panel before calling its XUpdate method, because each update finds its
 * labels by name with GameObject.Find, which only returns active objects. PlayerPrefs is the
 * shared state: handlers write keys, and the update methods read them back rather than trusting
 * the fields.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI; // include the User Interface namespace to be able to use the legacy Text class



/// <summary>
/// A single MonoBehaviour for the menu scene. Its GameObject fields are Inspector references, and
/// SetActive works on them whether or not they are active. The labels are instead looked up by name
/// at call time, so they are only reachable while shown.
/// </summary>
public class XMainMenuScript : MonoBehaviour {

	/// <summary>
	/// Cached copy of the "XOptionsLanguage" pref. The update methods reload it before choosing
	/// strings, so between calls it can be stale. They match English, Spanish, Chinese, Russian,
	/// German and Romanian exactly; any other value, including the empty string from a missing key,
	/// falls through to the English labels.
	/// </summary>
	public string XOptionsLanguage;
	/// <summary>
	/// The options main panel and its three sub-panels. Opening a sub-panel hides the main panel,
	/// and XBackToOptionsMainPanel hides all three again.
	/// </summary>
	public GameObject XOptionsMainPanel;
	public GameObject XOptionsLanguagePanel;
	public GameObject XOptionsGraphicsPanel;
	public GameObject XOptionsGamePlayPanel;

	/// <summary>
	/// Copy of the "XSkipThankYouPanel" pref. An empty string means the key is missing, so the
	/// thank-you panel has not been shown yet.
	/// </summary>
	public string XSkipThankYouPanel;
	public GameObject XThankYouPanel;


	/// <summary>
	/// Read from PlayerPrefs by both play methods: an empty string loads the first gameplay scene,
	/// and any other value loads XHackOS.
	/// </summary>
	public string XCurrentLocation;
	/// <summary>
	/// Optional loading overlay. When it is null, the play methods leave the menu panels as they
	/// are and go straight to the scene load.
	/// </summary>
	public GameObject XLoading;

	/// <summary>
	/// XResetGame and XNewGame write the PlayerPrefs keys of these names directly; they do not go
	/// through these fields.
	/// </summary>
	public int XTotalDiskSpace;
	public int XFreeDiskSpace;
	public int XPlayerHasXWifiCracker1;
	public int XPlayerHasXWifiCracker2;
	public int XPlayerHasXNetAnalyzer;
	
	/// <summary>
	/// The matching PlayerPrefs keys are seeded to 3, 2, 0 and 0 by both XResetGame and XNewGame.
	/// </summary>
	public int XNewAvailableMissions;
	public int XNewAvailableStore;
	public int XNewAvailableRanking;
	public int XNewAvailableNews;
	
	
	/// <summary>
	/// The matching PlayerPrefs keys are seeded by XResetGame and XNewGame, with parts in slots 1,
	/// 3, 5 and 7 and "XEmpty" in the even slots.
	/// </summary>
	public string XMBSlot1;
	public string XMBSlot2;
	public string XMBSlot3;
	public string XMBSlot4;
	public string XMBSlot5;
	public string XMBSlot6;
	public string XMBSlot7;

	/// <summary>
	/// Indicator pairs for the two button sets. After each of the three connection methods, exactly
	/// one text of each connected/not-connected pair is active.
	/// </summary>
	public GameObject XLIsConnectedText;
	public GameObject XLIsNotConnectedText;
	public GameObject XIsConnectedText;
	public GameObject XIsNotConnectedText;

	/// <summary>
	/// Top-level menu views. The handlers switch between them so that usually one is visible; the
	/// loading overlay also hides the new and load canvases.
	/// </summary>
	public GameObject XMainMenuPanel;
	public GameObject XOptionsPanel;
	public GameObject XNewGameCanvas;
	public GameObject XLoadGameCanvas;
	public GameObject XOverWriteGameCanvas;

	/// <summary>
	/// Buttons with the XNG prefix. Connect/disconnect and play-online/play-offline are kept as
	/// opposite pairs, so one of each pair is active at any time.
	/// </summary>
	public GameObject XNGConnectToServerButton;
	public GameObject XNGDisconnectFromServerButton;
	public GameObject XNGPlayOnlineButton;
	public GameObject XNGPlayOfflineButton;

	/// <summary>
	/// The same four-button layout with the XL prefix. Every connection method sets it alongside
	/// the XNG set.
	/// </summary>
	public GameObject XLConnectToServerButton;
	public GameObject XLDisconnectFromServerButton;
	public GameObject XLPlayOnlineButton;
	public GameObject XLPlayOfflineButton;



	/// <summary>
	/// Start overwrites this initializer with the stored value, which is an empty string when the
	/// key is missing. XNewGame treats empty the same as "XStartingNewGame", and the play methods
	/// write the field back to PlayerPrefs.
	/// </summary>
	public string XSaveGameStartingState = "XStartingNewGame";

	/// <summary>
	/// Text form of the cash pref, shown on the load canvas. Start replaces this initializer on
	/// every run.
	/// </summary>
	public string XPlayerCash = "1000";
	/// <summary>
	/// Start fills these from string prefs, so they hold "" until something stores a value.
	/// </summary>
	public string XSaveGameXP = "0";
	public string XSaveGameHackerLevel = "1";

	/// <summary>
	/// Copies of the music and SFX prefs. "ON" and "OFF" are the values the code recognizes;
	/// XUpdateOptionsPanel treats anything else as ON.
	/// </summary>
	public string XOptionsMusicOnOff;
	public string XOptionsSFXOnOff;

	/// <summary>
	/// Seconds since the connection layout was last redrawn. Update adds frame time to it and
	/// clears it after each redraw.
	/// </summary>
	public float XTimer;

	/// <summary>
	/// XUpdateConnectionStatus picks the connected or disconnected layout and labels from this flag
	/// alone.
	/// </summary>
	public bool XPlayerLoggedIn;




	/// <summary>
	/// Relabels the nine texts of the language panel for the stored language. It needs the language
	/// panel to be active; otherwise Find returns null and GetComponent throws a
	/// NullReferenceException.
	/// </summary>
	public void XUpdateLanguagePanel () {
		// Read from PlayerPrefs rather than the field, because the language buttons write only the
		// pref.
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		
		if (XOptionsLanguage == "English")
		{
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ENGLISH" + "\n\n" + "-DEFAULT-";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "<< BACK";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISH";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISH";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESE";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSIAN";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMAN";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "GAME LANGUAGE";
		}
		
		else if (XOptionsLanguage == "Spanish")
		{
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ESPAÑOL" + "\n" + "-" + "\n" + "TRADUCCION EN CURSO!";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "<< ATRÁS";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "INGLÉS";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "ESPAÑOL";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINO";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSO";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "ALEMÁN";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "RUMANO";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "IDIOMA DEL JUEGO";
		}

		else if (XOptionsLanguage == "Chinese")
		{
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "中文" + "\n" + "-" + "\n" + "fenlalor";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "<< 返回";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "英语";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "西班牙";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "中文";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "俄语";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "德语";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "罗马尼亚语";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "游戏的语言";
		}
		
		else if (XOptionsLanguage == "Russian")
		{
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "РУССКИЙ" + "\n" + "-" + "\n" + "неполный";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "<< назад";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "АНГЛИЙСКИЙ";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "ИСПАНСКИЙ";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "КИТАЙСКИЙ";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "РУССКИЙ";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "НЕМЕЦКИЙ";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "РУМЫНСКИЙ";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "ЯЗЫК ИГРЫ";
		}
		
		else if (XOptionsLanguage == "German")
		{
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "DEUTSCHE" + "\n" + "-" + "\n" + "unvollständig";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "<< ZURÜCK";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISCH";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISCH";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESISCH";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSISCH";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "DEUTSCHE";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "RUMÄNISCH";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "SPRACHE";
		}
		
		else if (XOptionsLanguage == "Romanian")
		{
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ROMÂNA" + "\n" + "-" + "\n" + "TRADUCERE ÎN CURS!";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "<< ÎNAPOI";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLEZA";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANIOLA";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINEZA";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSA";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMANA";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMÂNA";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "LIMBA JOCULUI";
		}
		else
		{
			// Fallback for any unmatched value, including the empty string that a missing key
			// returns.
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ENGLISH" + "\n\n" + "-DEFAULT";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "<< BACK";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISH";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISH";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESE";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSIAN";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMAN";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "GAME LANGUAGE";
		}
	}
	
	
	
	/// <summary>
	/// Each language button stores its exact match string and only then refreshes, because the
	/// refresh reads the pref. Only the language panel is relabeled here. Other panels pick up the
	/// new language on their next update call, for example when XBackToOptionsMainPanel calls
	/// XUpdateOptionsPanel or XOptionsCancel calls XUpdateMainPanel.
	/// </summary>
	public void XEnglishButton () {
		PlayerPrefs.SetString("XOptionsLanguage", "English");
		XUpdateLanguagePanel();
	}
	
	public void XSpanishButton () {
		PlayerPrefs.SetString("XOptionsLanguage", "Spanish");
		XUpdateLanguagePanel();
	}
	
	public void XChineseButton () {
		PlayerPrefs.SetString("XOptionsLanguage", "Chinese");
		XUpdateLanguagePanel();
	}
	
	public void XRussianButton () {
		PlayerPrefs.SetString("XOptionsLanguage", "Russian");
		XUpdateLanguagePanel();
	}
	
	public void XGermanButton () {
		PlayerPrefs.SetString("XOptionsLanguage", "German");
		XUpdateLanguagePanel();
	}
	
	public void XRomanianButton () {
		PlayerPrefs.SetString("XOptionsLanguage", "Romanian");
		XUpdateLanguagePanel();
	}
	
	/// <summary>
	/// The language panel is activated before XUpdateLanguagePanel runs, so that its labels can be
	/// found by name.
	/// </summary>
	public void XLanguageOptionsButton () {
		XOptionsMainPanel.SetActive(false);
		XOptionsLanguagePanel.SetActive(true);
		XUpdateLanguagePanel();
	}
	
	/// <summary>
	/// The graphics and gameplay panels are only shown; no text is rewritten for them here.
	/// </summary>
	public void XGraphicsOptionsButton () {
		XOptionsMainPanel.SetActive(false);
		XOptionsGraphicsPanel.SetActive(true);
	}
	
	public void XGamePlayOptionsButton () {
		XOptionsMainPanel.SetActive(false);
		XOptionsGamePlayPanel.SetActive(true);
	}
	
	/// <summary>
	/// The options main panel must be active before XUpdateOptionsPanel runs, because that method
	/// looks up its labels and buttons by name. This call also applies any language picked on the
	/// language panel.
	/// </summary>
	public void XBackToOptionsMainPanel () {
		XOptionsMainPanel.SetActive(true);
		XOptionsLanguagePanel.SetActive(false);
		XOptionsGamePlayPanel.SetActive(false);
		XOptionsGraphicsPanel.SetActive(false);
		XUpdateOptionsPanel();
	}
	
	/// <summary>
	/// Shows the thank-you panel only while its pref is missing or empty; GetString returns "" in
	/// that case.
	/// </summary>
	public void XThankYouPopUp () {
		XSkipThankYouPanel = PlayerPrefs.GetString("XSkipThankYouPanel");
		
		if (XSkipThankYouPanel == string.Empty)
		{
			XThankYouPanel.SetActive(true);
			// Writing the skip key here means the panel shows at most once per set of stored
			// preferences; it stays until one of its buttons closes it.
			PlayerPrefs.SetString("XSkipThankYouPanel", "XSkipIt");
		}
	}
	
	/// <summary>
	/// Only hides the panel. XThankYouPopUp has already stored the skip key, so the panel stays
	/// suppressed either way.
	/// </summary>
	public void ThankYouContinue () {
		XThankYouPanel.SetActive(false);
	}
	
	/// <summary>
	/// Writes the same key and value that XThankYouPopUp stores, then hides the panel, so its
	/// effect matches ThankYouContinue after a popup.
	/// </summary>
	public void ThankYouContinueDontShowAgain () {
		PlayerPrefs.SetString("XSkipThankYouPanel", "XSkipIt");
		XThankYouPanel.SetActive(false);
	}
	
	/// <summary>
	/// Runs once when the menu loads. Main-panel labels come first, and the main panel must be
	/// active in the scene for them to be found. Then the profile and option prefs are copied into
	/// the fields, music is muted when stored as OFF, and the connection layout is set from
	/// XPlayerLoggedIn.
	/// </summary>
	void Start () {
		XOptionsMusicOnOff = PlayerPrefs.GetString("XOptionsMusicOnOff");
		XOptionsSFXOnOff = PlayerPrefs.GetString("XOptionsSFXOnOff");
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		XUpdateMainPanel();

		// A missing key gives the empty string here, which XNewGame handles as a new game.
		XSaveGameStartingState = PlayerPrefs.GetString("XSaveGameStartingState");
		// Cash is saved as a float; a missing key reads 0, so on first run this replaces the field's
		// "1000" initializer with "0".
		XPlayerCash = PlayerPrefs.GetFloat("XPlayerCash").ToString();
		// These two come back as "" on a first run, so the load canvas shows, for example,
		// "EXPERIENCE :  XP".
		XSaveGameXP = PlayerPrefs.GetString("XSaveGameXP");
		XSaveGameHackerLevel = PlayerPrefs.GetString("XSaveGameHackerLevel");
		XOptionsMusicOnOff = PlayerPrefs.GetString("XOptionsMusicOnOff");

		// Only an exact "OFF" mutes anything; a missing key leaves the audio as the scene set it.
		// Each camera name is checked with Find first, because a scene may contain either one or
		// neither.
		if (XOptionsMusicOnOff == "OFF")																													
		{
			if (GameObject.Find("Main Camera"))
				GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled = false;

			if (GameObject.Find("Camera"))
				GameObject.Find("Camera").GetComponent<AudioSource>().enabled = false;


		}

		// StartCoroutine returns at the coroutine's first yield, so the two-second wait runs in
		// the background and the next line executes in this same frame.
		StartCoroutine(XWaitForConnectionTimer());
		XUpdateConnectionStatus();
		
	}
	/// <summary>
	/// Passes an index into the project's quality level list (0 is its first entry), with expensive
	/// changes applied at once. It needs XGFXQualityText to be active, which means the graphics
	/// panel is open. The label gets the same fixed string whatever XOptionsLanguage holds.
	/// </summary>
	public void XQuality1() {
	
		QualitySettings.SetQualityLevel( 0, true );
		GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "很低的质量";
	}
	
	
	/// <summary>
	/// Index 1, the second quality entry. The label is written before the level is set here, which
	/// has no effect on the result.
	/// </summary>
	public void XQuality2() {
	
		GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "低质量";
		QualitySettings.SetQualityLevel( 1, true );
	}
	
	
	/// <summary>
	/// Index 2 in the project's quality list, with the same active-label requirement as XQuality1.
	/// </summary>
	public void XQuality3() {
	
		QualitySettings.SetQualityLevel( 2, true );
		GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "中等品质";
	}
	
	
	/// <summary>
	/// Index 3 in the project's quality list.
	/// </summary>
	public void XQuality4() {
	
		QualitySettings.SetQualityLevel( 3, true );
		GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "良好品质";
	}
	
	/// <summary>
	/// Index 4 in the project's quality list.
	/// </summary>
	public void XQuality5() {
	
		QualitySettings.SetQualityLevel( 4, true );
		GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "高品质";
	}
	
	/// <summary>
	/// Index 5, the sixth entry of the project's quality list.
	/// </summary>
	public void XQuality6() {
	
		QualitySettings.SetQualityLevel( 5, true );
		GameObject.Find("XGFXQualityText").GetComponent<Text>().text = "极端的高清质量";
	}


	/// <summary>
	/// Wipes all stored data and seeds a fresh profile, then leaves the menu for the Hackintosh
	/// scene. Besides the profile, DeleteAll also removes the language, the thank-you flag, SFX,
	/// XCurrentLocation and XSaveGameStartingState. Afterward, labels fall back to English, the
	/// thank-you panel can show again, and the next play loads the first gameplay scene.
	/// </summary>
	public void XResetGame ()
	{
		// Clearing first means that only the keys written below exist afterward. Every other key
		// reads back as its type's default.
		PlayerPrefs.DeleteAll();
		
		// Both disk-space values start out equal, so the seeded free space is all of the total.
		PlayerPrefs.SetInt("XTotalDiskSpace", 50);
		PlayerPrefs.SetInt("XFreeDiskSpace", 50);

		PlayerPrefs.SetString("XMBSlot1", "XAntenna1");
		PlayerPrefs.SetString("XMBSlot2", "XEmpty");
		PlayerPrefs.SetString("XMBSlot3", "XHDD1");
		PlayerPrefs.SetString("XMBSlot4", "XEmpty");
		PlayerPrefs.SetString("XMBSlot5", "XRAM1");
		PlayerPrefs.SetString("XMBSlot6", "XEmpty");
		PlayerPrefs.SetString("XMBSlot7", "XCPU1");

		PlayerPrefs.SetInt("XUnreadEmail", 1);
		
		// Music is seeded as ON. SFX is not seeded, so XUpdateOptionsPanel stores "ON" for it the
		// first time it finds the key missing.
		PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
		
		// Cash is stored as a float; Start reads it back with GetFloat into its string field.
		PlayerPrefs.SetFloat("XPlayerCash", 1000);
		
		// Mission and tool flags are all reset to 0, in the same set and with the same values that
		// XNewGame writes.
		PlayerPrefs.SetInt("XMission1Accepted", 0); 
		PlayerPrefs.SetInt("XMission1Completed", 0); 
		PlayerPrefs.SetInt("XMission2Accepted", 0); 
		PlayerPrefs.SetInt("XMission2Completed", 0); 
		PlayerPrefs.SetInt("XMission3Accepted", 0); 
		PlayerPrefs.SetInt("XMission3Completed", 0); 
		PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 0);
		PlayerPrefs.SetInt("XPlayerHasXWifiCracker2", 0);
		PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer", 0);
		
		PlayerPrefs.SetInt("XNewAvailableMissions", 3);
		PlayerPrefs.SetInt("XNewAvailableStore", 2);
		PlayerPrefs.SetInt("XNewAvailableRanking", 0);
		PlayerPrefs.SetInt("XNewAvailableNews", 0);
		
		PlayerPrefs.SetInt("XTotalMail", 1); 
		PlayerPrefs.SetInt("XNewMail", 1);
		
		PlayerPrefs.SetInt("XNewTransaction", 0); 
		PlayerPrefs.SetInt("XNewFiles", 0);
		PlayerPrefs.SetInt("XNewSettings", 0);
		PlayerPrefs.SetInt("XNewSearches", 0);
		
		
		// Uses the legacy scene-loading API with a scene name, so a scene named Hackintosh must be
		// in the build settings.
		Application.LoadLevel("Hackintosh");
	}

	/// <summary>
	/// Redraws the connection layout about every three seconds. The timer has to exceed 3, not just
	/// reach it. With 0.5-second frames it reads 3.0 after six frames, which is not enough; the
	/// seventh frame makes it 3.5, which triggers a redraw and resets it to 0, discarding the extra
	/// 0.5.
	/// </summary>
	void Update () {
		XTimer = XTimer + Time.deltaTime;
		if (XTimer > 3f)
		{
			XTimer = 0f;
			
			XUpdateConnectionStatus();
		}
	}	
	
	
	/// <summary>
	/// Stores the starting state before leaving, so the next scene and the next menu start can read
	/// it. Then it shows the loading overlay if one is assigned, and loads a scene chosen by the
	/// stored location.
	/// </summary>
	public void XPlayOnline () {

		PlayerPrefs.SetString("XSaveGameStartingState", XSaveGameStartingState);

		// Only a non-null overlay triggers the panel swap. The three canvases are hidden
		// unconditionally inside that block, so all of them must be assigned whenever XLoading is.
		if (XLoading != null)
		{
			XMainMenuPanel.SetActive(false);
			XNewGameCanvas.SetActive(false);
			XLoadGameCanvas.SetActive(false);
			XLoading.SetActive(true);
		}
		// The location is read fresh from PlayerPrefs. An empty string means no location has been
		// stored, and that includes a state just after XResetGame.
		XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");

		// An empty location loads the first gameplay scene; any non-empty value loads XHackOS.
		if (XCurrentLocation == string.Empty)
		{
				Application.LoadLevel("Simple Move Rotate Scale Relative");
		}
		else if (XCurrentLocation != string.Empty)
		{
				Application.LoadLevel("XHackOS");
		}
	}
	
	/// <summary>
	/// Runs the same steps as XPlayOnline: it stores the starting state, optionally shows the
	/// overlay, and picks the scene from the stored location.
	/// </summary>
	public void XPlayOffline () {
		
		PlayerPrefs.SetString("XSaveGameStartingState", XSaveGameStartingState);

		if (XLoading != null)
		{
			XMainMenuPanel.SetActive(false);
			XNewGameCanvas.SetActive(false);
			XLoadGameCanvas.SetActive(false);
			XLoading.SetActive(true);
		}
		XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
		
		if (XCurrentLocation == string.Empty)
		{
				Application.LoadLevel("Simple Move Rotate Scale Relative");
		}
		else if (XCurrentLocation != string.Empty)
		{
				Application.LoadLevel("XHackOS");
		}
	}	
	
	
	/// <summary>
	/// Switches both button sets and both indicator pairs to the connected layout. It then calls
	/// XUpdateConnectionStatus, which lays them out again from XPlayerLoggedIn and relabels
	/// whichever texts are visible.
	/// </summary>
	public void XConnectToServer () {
		XNGConnectToServerButton.SetActive(false);
		XNGDisconnectFromServerButton.SetActive(true);
		
		XNGPlayOnlineButton.SetActive(true);
		XNGPlayOfflineButton.SetActive(false);
		
		
		XLConnectToServerButton.SetActive(false);
		XLDisconnectFromServerButton.SetActive(true);
		
		XLPlayOnlineButton.SetActive(true);
		XLPlayOfflineButton.SetActive(false);


		XIsConnectedText.SetActive(true);
		XLIsConnectedText.SetActive(true);

		XLIsNotConnectedText.SetActive(false);
		XIsNotConnectedText.SetActive(false);

		// StartCoroutine returns at the first yield, so the refresh below does not wait for the
		// two seconds.
		StartCoroutine(XWaitForConnectionTimer());
		XUpdateConnectionStatus();
	}

	
	/// <summary>
	/// Mirror of XConnectToServer. It switches every pair to the disconnected layout, then calls
	/// XUpdateConnectionStatus, which re-applies the layout from XPlayerLoggedIn.
	/// </summary>
	public void XDisconnectFromServer () {
		XNGConnectToServerButton.SetActive(true);
		XNGDisconnectFromServerButton.SetActive(false);
		
		XNGPlayOnlineButton.SetActive(false);
		XNGPlayOfflineButton.SetActive(true);
		
		XLConnectToServerButton.SetActive(true);
		XLDisconnectFromServerButton.SetActive(false);
		
		XLPlayOnlineButton.SetActive(false);
		XLPlayOfflineButton.SetActive(true);


		XIsConnectedText.SetActive(false);
		XLIsConnectedText.SetActive(false);

		XLIsNotConnectedText.SetActive(true);
		XIsNotConnectedText.SetActive(true);

		StartCoroutine(XWaitForConnectionTimer());
		XUpdateConnectionStatus();
	}
	
	/// <summary>
	/// Replaces the main panel and the load canvas with the overwrite canvas.
	/// </summary>
	public void XOverWriteGame () {
		XMainMenuPanel.SetActive(false);
		XLoadGameCanvas.SetActive(false);
		XOverWriteGameCanvas.SetActive(true);

	}

	/// <summary>
	/// Returns to the load canvas only. The main panel stays hidden, as XOverWriteGame left it.
	/// </summary>
	public void XOverWriteGameBack () {
		
		XLoadGameCanvas.SetActive(true);
		XOverWriteGameCanvas.SetActive(false);
		
	}
	
	/// <summary>
	/// Lays out both button sets and both indicator pairs from XPlayerLoggedIn. Since the two ifs
	/// test opposite values of one bool, exactly one block runs. Visibility is set through the
	/// Inspector references, and label text through Find, so only labels on active canvases are
	/// rewritten. Each label group is guarded by one Find, and the sibling lookups inside are not
	/// checked. If the guard object is active, those siblings must be active too, or GetComponent
	/// throws.
	/// </summary>
	public void XUpdateConnectionStatus () {
		if (XPlayerLoggedIn == true)
		{
			XNGConnectToServerButton.SetActive(false);
			XNGDisconnectFromServerButton.SetActive(true);
			
			XNGPlayOnlineButton.SetActive(true);
			XNGPlayOfflineButton.SetActive(false);
			
			
			XLConnectToServerButton.SetActive(false);
			XLDisconnectFromServerButton.SetActive(true);
			
			XLPlayOnlineButton.SetActive(true);
			XLPlayOfflineButton.SetActive(false);
			
			XIsConnectedText.SetActive(true);
			XLIsConnectedText.SetActive(true);

			XLIsNotConnectedText.SetActive(false);
			XIsNotConnectedText.SetActive(false);
			
			
			// The language is reloaded only in this branch. The logged-out branch below uses
			// whatever value the last reloading method left in the field.
			XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
			
			
			// Find succeeds only when this object and all its parents are active. So this block
			// runs only while its canvas is shown; otherwise those labels keep their old text
			// until a later call.
			if (GameObject.Find("XPlayOnlineButtonText"))
			{
				if (XOptionsLanguage == "English")
				{
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "CONNECTED TO GLOBAL SERVER";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "P L A Y";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "    LOG OUT    ";
				}
				else if (XOptionsLanguage == "Spanish")
				{
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTADO AL SERVIDOR";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "JUGAR";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "    DESCONECTAR    ";
				}
				else if (XOptionsLanguage == "Chinese")
				{
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "连接的服务器";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "开始";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "退出登录";
				}
				else if (XOptionsLanguage == "Russian")
				{
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "ПОДКЛЮЧЕН К СЕРВЕРУ";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "НАЧАЛО";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "ВЫЙТИ";
				}
				else if (XOptionsLanguage == "German")
				{
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "VERBUNDEN ZUM GLOBALEN SERVER";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "ANFANG";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "    AUSLOGGEN    ";
				}
				else if (XOptionsLanguage == "Romanian")
				{
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTAT LA SERVER";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "START";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "LOG OUT";
				}
				else
				{
					GameObject.Find("XLConnectedToServerIndicatorText").GetComponent<Text>().text = "CONNECTED TO GLOBAL SERVER";
					GameObject.Find("XPlayOnlineButtonText").GetComponent<Text>().text = "P L A Y";
					GameObject.Find("XLogOutButtonText").GetComponent<Text>().text = "    LOG OUT    ";
				}
			}

			// Same guard idea for the XNG set: the button was just activated through its field,
			// but Find still returns null while its canvas is hidden.
			if (GameObject.Find("XNGPlayOnlineButton"))
			{
				if (XOptionsLanguage == "English")
				{
					GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "P L A Y";
					GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text = "LOG OUT";
					GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "CONNECTED TO GLOBAL SERVER";
				}
				else if (XOptionsLanguage == "Spanish")
				{
					GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "J U G A R";
					GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text = "DESCONECTAR";
					GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTADO AL SERVIDOR";
				}
				else if (XOptionsLanguage == "Chinese")
				{
					GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "开始";
					GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text = "断开";
					GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "连接的服务器";
				}
				else if (XOptionsLanguage == "Russian")
				{
					GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "ИГРАТЬ";
					GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text = "ОТКЛЮЧИТЬ";
					GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "ПОДКЛЮЧЕН К СЕРВЕРУ";
				}
				else if (XOptionsLanguage == "German")
				{
					GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "ABSPIELEN";
					GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text = "TRENNEN";
					GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "VERBUNDEN ZUM GLOBALEN SERVER";
				}
				else if (XOptionsLanguage == "Romanian")
				{
					GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "S T A R T";
					GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text = "LOG OUT";
					GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "CONECTAT LA SERVER";
				}
				else
				{
					GameObject.Find("XNGPlayOnlineButtonText").GetComponent<Text>().text = "P L A Y";
					GameObject.Find("XNGDisconnectFromServerButtonText").GetComponent<Text>().text = "LOG OUT";
					GameObject.Find("XConnectedToServerIndicatorText").GetComponent<Text>().text = "CONNECTED TO GLOBAL SERVER";
				}
				
			}

		}
		
		
		// A separate if rather than an else, but the bool guarantees that only one of the two
		// blocks runs per call.
		if (XPlayerLoggedIn == false)
		{
			
			XNGConnectToServerButton.SetActive(true);
			XNGDisconnectFromServerButton.SetActive(false);
			
			XNGPlayOnlineButton.SetActive(false);
			XNGPlayOfflineButton.SetActive(true);
			
			
			XLConnectToServerButton.SetActive(true);
			XLDisconnectFromServerButton.SetActive(false);
			
			XLPlayOnlineButton.SetActive(false);
			XLPlayOfflineButton.SetActive(true);

			XIsConnectedText.SetActive(false);
			XLIsConnectedText.SetActive(false);

			XLIsNotConnectedText.SetActive(true);
			XIsNotConnectedText.SetActive(true);
			
			
			// Uses XOptionsLanguage as last loaded. Start loads it through XUpdateMainPanel before
			// its first call, so the field is never read uninitialized here.
			if (GameObject.Find("XPlayOfflineButtonText"))
			{
				if (XOptionsLanguage == "English")
				{
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NOT CONNECTED TO SERVER !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "PLAY OFFLINE";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "CONNECT NOW!";
				}
				else if (XOptionsLanguage == "Spanish")
				{
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NO CONECTADO AL SERVIDOR !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "JUGAR OFFLINE";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "CONECTAR!";
				}
				else if (XOptionsLanguage == "Chinese")
				{
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "没有连接到服务器！";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "离线游戏";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "签到";
				}
				else if (XOptionsLanguage == "Russian")
				{
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "НЕ ПОДКЛЮЧЕН К СЕРВЕРУ !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "ОФЛАЙН-ИГРА";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "ВОЙТИ";
				}
				else if (XOptionsLanguage == "German")
				{
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NICHT MIT SERVER VERBUNDEN !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "OFFLINE SPIELEN";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "VERBINDEN";
				}
				else if (XOptionsLanguage == "Romanian")
				{
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "DESCONECTAT DE LA SERVER";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "JOC OFFLINE";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "LOG IN";
				}
				else
				{
					GameObject.Find("XLNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NOT CONNECTED TO SERVER !!!";
					GameObject.Find("XPlayOfflineButtonText").GetComponent<Text>().text = "PLAY OFFLINE";
					GameObject.Find("XLogInButtonText").GetComponent<Text>().text = "CONNECT NOW!";
				}
				
			}

			// Guarded by the XNG offline button's name. That button was activated just above, so
			// this block runs only while its parent canvas is active.
			if (GameObject.Find("XNGPlayOfflineButton"))
			{
				if (XOptionsLanguage == "English")
				{
					GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "PLAY OFFLINE";
					GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text = "CONNECT";
					GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NOT CONNECTED TO SERVER !!!";
				}
				else if (XOptionsLanguage == "Spanish")
				{
					GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "JUGAR OFFLINE";
					GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text = "CONECTAR";
					GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NO CONECTADO AL SERVIDOR !!!";
				}
				else if (XOptionsLanguage == "Chinese")
				{
					GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "离线游戏";
					GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text = "签到";
					GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "没有连接到服务器！";
				}
				else if (XOptionsLanguage == "Russian")
				{
					GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "ОФЛАЙН-ИГРА";
					GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text = "соединять";
					GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "НЕ ПОДКЛЮЧЕН К СЕРВЕРУ !!!";
				}
				else if (XOptionsLanguage == "German")
				{
					GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "OFFLINE SPIELEN";
					GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text = "VERBINDEN";
					GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NICHT MIT SERVER VERBUNDEN !!!";
				}
				else if (XOptionsLanguage == "Romanian")
				{
					GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "JOC OFFLINE";
					GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text = "CONECTARE";
					GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "DESCONECTAT DE LA SERVER";
				}
				else
				{
					GameObject.Find("XNGPlayOfflineButtonText").GetComponent<Text>().text = "PLAY OFFLINE";
					GameObject.Find("XNGConnectToServerButtonText").GetComponent<Text>().text = "CONNECT";
					GameObject.Find("XNotConnectedToServerIndicatorText").GetComponent<Text>().text = "NOT CONNECTED TO SERVER !!!";
				}
				
			}
		}
	}


	/// <summary>
	/// Opens the new-game or load-game canvas depending on XSaveGameStartingState. An empty string
	/// or "XStartingNewGame" opens the new-game canvas and seeds the profile keys.
	/// "XLoadingSavedGame" opens the load canvas. Any other value hides the main panel and shows
	/// nothing in its place.
	/// </summary>
	public void XNewGame () {
		XMainMenuPanel.SetActive(false);

		if (XSaveGameStartingState == string.Empty || XSaveGameStartingState == "XStartingNewGame")
		{
			// Activated before XUpdateNewGameCanvas, whose labels are found by name.
			XNewGameCanvas.SetActive(true);

			// Normalizes an empty state to the explicit value, so that the play methods store
			// "XStartingNewGame" rather than an empty string.
			XSaveGameStartingState = "XStartingNewGame";
			
			// Seeds the same slot layout and flags as XResetGame, but without DeleteAll. Language,
			// thank-you flag, XCurrentLocation and any other keys are kept, and disk space is not
			// written.
			PlayerPrefs.SetString("XMBSlot1", "XAntenna1");
			PlayerPrefs.SetString("XMBSlot2", "XEmpty");
			PlayerPrefs.SetString("XMBSlot3", "XHDD1");
			PlayerPrefs.SetString("XMBSlot4", "XEmpty");
			PlayerPrefs.SetString("XMBSlot5", "XRAM1");
			PlayerPrefs.SetString("XMBSlot6", "XEmpty");
			PlayerPrefs.SetString("XMBSlot7", "XCPU1");
			
			PlayerPrefs.SetInt("XUnreadEmail", 1);
			
			PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
			
			// Only the pref changes here; XPlayerCash keeps the value Start read, so the load
			// canvas shows the old figure until the scene starts again.
			PlayerPrefs.SetFloat("XPlayerCash", 9999999);
			
			PlayerPrefs.SetInt("XMission1Accepted", 0); 
			PlayerPrefs.SetInt("XMission1Completed", 0); 
			PlayerPrefs.SetInt("XMission2Accepted", 0); 
			PlayerPrefs.SetInt("XMission2Completed", 0); 
			PlayerPrefs.SetInt("XMission3Accepted", 0); 
			PlayerPrefs.SetInt("XMission3Completed", 0); 
			PlayerPrefs.SetInt("XPlayerHasXWifiCracker1", 0);
			PlayerPrefs.SetInt("XPlayerHasXWifiCracker2", 0);
			PlayerPrefs.SetInt("XPlayerHasXNetAnalyzer", 0);
			
			PlayerPrefs.SetInt("XNewAvailableMissions", 3);
			PlayerPrefs.SetInt("XNewAvailableStore", 2);
			PlayerPrefs.SetInt("XNewAvailableRanking", 0);
			PlayerPrefs.SetInt("XNewAvailableNews", 0);
			
			PlayerPrefs.SetInt("XTotalMail", 1); 
			PlayerPrefs.SetInt("XNewMail", 1);
			
			PlayerPrefs.SetInt("XNewTransaction", 0); 
			PlayerPrefs.SetInt("XNewFiles", 0);
			PlayerPrefs.SetInt("XNewSettings", 0);
			PlayerPrefs.SetInt("XNewSearches", 0);
			
			// Labels first, then the connection layout; the two methods touch different texts, so
			// this order has no effect.
			XUpdateNewGameCanvas();
			XUpdateConnectionStatus();
		}
		
		else if (XSaveGameStartingState == "XLoadingSavedGame")
		{
			// The canvas is activated before both refreshes, because both depend on Find reaching
			// its labels.
			XLoadGameCanvas.SetActive(true);
			XUpdateConnectionStatus();
			XUpdateLoadGameCanvas();
		}
	}


	
	/// <summary>
	/// Hides both canvases whichever one was open, then relabels the main panel after reactivating
	/// it.
	/// </summary>
	public void XNewGamePanelBackButton () {
		XNewGameCanvas.SetActive(false);
		XLoadGameCanvas.SetActive(false);
		XMainMenuPanel.SetActive(true);
		XUpdateMainPanel();
	}
	
	
	/// <summary>
	/// Has no effect when running in the Unity editor; in a player build it closes the application.
	/// </summary>
	public void XQuitGame () {
		Application.Quit();
	}

	/// <summary>
	/// Leaves the menu for the XCredits scene; nothing is saved first.
	/// </summary>
	public void XCredits () {
		Application.LoadLevel("XCredits");
	}


	/// <summary>
	/// Relabels the new-game canvas, which must be active. XBackButtonText2 is also looked up by
	/// XUpdateLoadGameCanvas; with both canvases active, Find would return only one of those
	/// objects. Each method therefore relies on only its own canvas being shown.
	/// </summary>
	public void XUpdateNewGameCanvas () {

		// Reloaded so that a language chosen in options since Start is applied here.
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");

		if (XOptionsLanguage == "English")
		{
			GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "NEW GAME";

			GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "An internet connection to the GOOGLE PLAY SERVICES server is required in order to win achievements, access ranking lists and other in-game features!";

			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< BACK";
		}
		
		else if (XOptionsLanguage == "Spanish")
		{
			GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "NUEVA PARTIDA";

			GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "Se requiere una conexión al servidor de GOOGLE PLAY SERVICES para poder conseguir logros, ver las clasificaciones y otras funcciones del juego!";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< ATRÁS";
		}
		
		else if (XOptionsLanguage == "Chinese")
		{
			GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "新游戏";

			GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "此游戏需要通过互联网连接到 Google Play 服务，以便：" + "\n\n" + "解锁成就" + "\n" + "排名榜";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< 退出";
		}
		
		else if (XOptionsLanguage == "Russian")
		{
			GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "НОВАЯ ИГРА";

			GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "Для этой игры требуется подключение к Интернету в Google Play Services для:"+ "\n" + "разблокировка достижений"+ "\n" + "список рейтингов";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< назад";
		}
		
		else if (XOptionsLanguage == "German")
		{
			GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "NEUES SPIEL";

			GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "Dieses Spiel benötigt eine Internetverbindung zu Google Play Services für:" + "\n" + "Errungenschaften freischalten" + "\n" + "Rangliste";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< ZURÜCK";
		}
		
		else if (XOptionsLanguage == "Romanian")
		{
			GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "JOC NOU";

			GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "Jocul are nevoie de o conexiune la serverul GOOGLE PLAY SERVICES pentru a putea castiga premii, pentru a accesa lista de ranking si alte functii online!";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< INAPOI";
		}
		else
		{
			GameObject.Find("XNewGameTitleText").GetComponent<Text>().text = "NEW GAME";

			GameObject.Find("XConnectionRequiredInfoText").GetComponent<Text>().text = "An internet connection to the GOOGLE PLAY SERVICES server is required in order to win achievements, access ranking lists and other in-game features!";

			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< BACK";
		}
	}



	/// <summary>
	/// Shows the profile values loaded in Start. An empty stored value shows as nothing between the
	/// label and its unit, for example "EXPERIENCE :  XP".
	/// </summary>
	public void XUpdateLoadGameCanvas () {
		
		// The money and experience values come from the fields that Start filled, not from
		// PlayerPrefs. For example, stored cash of 1000 shows as "MONEY : 1000 $". The ranking
		// line is a fixed string for each language.
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		
		if (XOptionsLanguage == "English")
		{
			GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "PLAYER PROFILE";
			
			GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "MONEY : " + XPlayerCash + " $";
			GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "EXPERIENCE : " + XSaveGameXP + " XP";
			GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANKING : BEGGINER";
			
			GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "NEW GAME";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< BACK";
		}
		
		else if (XOptionsLanguage == "Spanish")
		{
			GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "PERFIL DE JUGADOR";
			
			GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "DINERO : " + XPlayerCash + " $";
			GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "EXPERIENCIA : " + XSaveGameXP + " XP";
			GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANGO : PRINCIPIANTE";
			
			GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "REINICIAR";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< ATRÁS";
		}
		
		else if (XOptionsLanguage == "Chinese")
		{
			GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "任务简介";
			
			GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "钱 : " + XPlayerCash + " $";
			GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "经验 : " + XSaveGameXP + " XP";
			GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "排行 : 初学者";
			
			GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "新游戏";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< 退出";
		}
		
		else if (XOptionsLanguage == "Russian")
		{
			GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "ПРОФИЛЬ ИГРОКА";
			
			GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "ДЕНЬГИ : " + XPlayerCash + " $";
			GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "ОПЫТ : " + XSaveGameXP + " XP";
			GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "РЕЙТИНГ : начинающий";
			
			GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "НОВАЯ ИГРА";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< назад";
		}
		
		else if (XOptionsLanguage == "German")
		{
			GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "SPIELER PROFIL";
			
			GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "GELD : " + XPlayerCash + " $";
			GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "ERFAHRUNG : " + XSaveGameXP + " XP";
			GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANG : ANFÄNGER";
			
			GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "NEUES SPIEL";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< ZURÜCK";
		}
		
		else if (XOptionsLanguage == "Romanian")
		{
			GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "CONTUL TAU";
			
			GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "BANI IN CONT : " + XPlayerCash + " $";
			GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "EXPERIENTA : " + XSaveGameXP + " XP";
			GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANKING : INCEPATOR";
			
			GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "JOC NOU";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< INAPOI";
		}
		else
		{
			GameObject.Find("XPlayerProfileTitleText").GetComponent<Text>().text = "PLAYER PROFILE";
			
			GameObject.Find("XMoneyInfoText").GetComponent<Text>().text = "MONEY : " + XPlayerCash + " $";
			GameObject.Find("XExperienceInfoText").GetComponent<Text>().text = "EXPERIENCE : " + XSaveGameXP + " XP";
			GameObject.Find("XRankingInfoText").GetComponent<Text>().text = "RANKING : BEGGINER";
			
			GameObject.Find("XNewGameButtonText").GetComponent<Text>().text = "NEW GAME";
			
			GameObject.Find("XBackButtonText2").GetComponent<Text>().text = "<< BACK";
		}
	}
	
	
	/// <summary>
	/// Relabels the five main-panel texts. It is called by Start, XNewGamePanelBackButton and
	/// XOptionsCancel, each time with the main panel already active.
	/// </summary>
	public void XUpdateMainPanel () {
		
		// Reloaded on every call, so returning from the options panel applies a language picked
		// there.
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		
		if (XOptionsLanguage == "English")
		{
			GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "PLAY GAME";
			
			GameObject.Find("XOptionsButtonText").GetComponent<Text>().text = "OPTIONS";
			GameObject.Find("XExitButtonText").GetComponent<Text>().text = "E X I T";
			GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "GET MORE" + "\n" + "FREE GAMES!";
			GameObject.Find("XGameTitleText").GetComponent<Text>().text = "WELCOME!";
		}
		
		else if (XOptionsLanguage == "Spanish")
		{
			GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "JUGAR";
			
			GameObject.Find("XOptionsButtonText").GetComponent<Text>().text = "OPCIONES";
			GameObject.Find("XExitButtonText").GetComponent<Text>().text = "SALIR";
			GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "CONSIGUE MÁS"+ "\n"+ "JUEGOS GRATIS!";
			GameObject.Find("XGameTitleText").GetComponent<Text>().text = "BIENVENIDO!";
		}

		else if (XOptionsLanguage == "Chinese")
		{
			GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "开 始";
			
			GameObject.Find("XOptionsButtonText").GetComponent<Text>().text = "游戏选项";
			GameObject.Find("XExitButtonText").GetComponent<Text>().text = "退 出";
			GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "获得更多的免费游戏";
			GameObject.Find("XGameTitleText").GetComponent<Text>().text = "欢迎";
		}
		
		else if (XOptionsLanguage == "Russian")
		{
			GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "ИГРАТЬ";
			
			GameObject.Find("XOptionsButtonText").GetComponent<Text>().text = "ВАРИАНТЫИГРЫ";
			GameObject.Find("XExitButtonText").GetComponent<Text>().text = "ВЫХОД";
			GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "ПОЛУЧИТЕ БОЛЬШЕ" + "\n" + "БЕСПЛАТНЫХ ИГР";
			GameObject.Find("XGameTitleText").GetComponent<Text>().text = "Добро пожаловать";
		}
		
		else if (XOptionsLanguage == "German")
		{
			GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "ABSPIELEN";
			
			GameObject.Find("XOptionsButtonText").GetComponent<Text>().text = "OPTIONEN";
			GameObject.Find("XExitButtonText").GetComponent<Text>().text = "AUSGANG";
			GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "ERHALTEN SIE MEHR" + "\n" + "FREIE SPIELE";
			GameObject.Find("XGameTitleText").GetComponent<Text>().text = "HACKER" + "\n" + "MASTER";
		}
		
		else if (XOptionsLanguage == "Romanian")
		{
			GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "START";
			
			GameObject.Find("XOptionsButtonText").GetComponent<Text>().text = "OPTIUNI";
			GameObject.Find("XExitButtonText").GetComponent<Text>().text = "IESIRE";
			GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "MAI MULTE"+ "\n" +"JOCURI GRATIS!";
			GameObject.Find("XGameTitleText").GetComponent<Text>().text = "BINE AI VENIT!";
		}
		else
		{
			GameObject.Find("XPlayButtonText").GetComponent<Text>().text = "PLAY GAME";
			
			GameObject.Find("XOptionsButtonText").GetComponent<Text>().text = "OPTIONS";
			GameObject.Find("XExitButtonText").GetComponent<Text>().text = "E X I T";
			GameObject.Find("XMoreGamesButtonText").GetComponent<Text>().text = "GET MORE" + "\n" + "FREE GAMES!";
			GameObject.Find("XGameTitleText").GetComponent<Text>().text = "WELCOME!";
		}
	}


	/// <summary>
	/// Relabels the options panel and sets the music and SFX toggles from their prefs. In each
	/// pair, the button for the current state is made non-interactable, so only the opposite choice
	/// can be clicked. It needs the options main panel to be active.
	/// </summary>
	public void XUpdateOptionsPanel () {
		
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		
		if (XOptionsLanguage == "English")
		{
			GameObject.Find("XMusicText").GetComponent<Text>().text = "MUSIC";
			GameObject.Find("XSoundFXText").GetComponent<Text>().text = "SOUND FX";
			GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text = "<< BACK";
			GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text = "OPTIONS PANEL";
			GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text = "GAMEPLAY";
			GameObject.Find("XLanguageButtonText").GetComponent<Text>().text = "LANGUAGE";
			GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text = "GRAPHICS";
		}
		
		else if (XOptionsLanguage == "Spanish")
		{
			GameObject.Find("XMusicText").GetComponent<Text>().text = "MÚSICA";
			GameObject.Find("XSoundFXText").GetComponent<Text>().text = "SONIDOS";
			GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text = "<< ATRÁS";
			GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text = "OPTIONS PANEL";
			GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text = "JUGABILIDAD";
			GameObject.Find("XLanguageButtonText").GetComponent<Text>().text = "IDIOMA";
			GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text = "GRAPHICS";
		}

		else if (XOptionsLanguage == "Chinese")
		{
			GameObject.Find("XMusicText").GetComponent<Text>().text = "音乐";
			GameObject.Find("XSoundFXText").GetComponent<Text>().text = "声音";
			GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text = "<< 退出";
			GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text = "游戏选项";
			GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text = "游戏";
			GameObject.Find("XLanguageButtonText").GetComponent<Text>().text = "游戏的语言";
			GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text = "图像质量";
		}
		
		else if (XOptionsLanguage == "Russian")
		{
			GameObject.Find("XMusicText").GetComponent<Text>().text = "МУЗЫКА";
			GameObject.Find("XSoundFXText").GetComponent<Text>().text = "ЗВУКИ";
			GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text = "<< назад";
			GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text = "ВАРИАНТЫ ИГРЫ";
			GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text = "Геймплей";
			GameObject.Find("XLanguageButtonText").GetComponent<Text>().text = "ЯЗЫК ИГРЫ";
			GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text = "ГРАФИКА";
		}
		
		else if (XOptionsLanguage == "German")
		{
			GameObject.Find("XMusicText").GetComponent<Text>().text = "MUSIK";
			GameObject.Find("XSoundFXText").GetComponent<Text>().text = "GERÄUSCHE";
			GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text = "<< ZURÜCK";
			GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text = "OPTIONEN";
			GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text = "SPIELABLAUF";
			GameObject.Find("XLanguageButtonText").GetComponent<Text>().text = "SPRACHE";
			GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text = "GRAFIK";
		}
		
		else if (XOptionsLanguage == "Romanian")
		{
			GameObject.Find("XMusicText").GetComponent<Text>().text = "MUZICA";
			GameObject.Find("XSoundFXText").GetComponent<Text>().text = "SUNETE";
			GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text = "<< ÎNAPOI";
			GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text = "OPTIUNI";
			GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text = "MOD DE JOC";
			GameObject.Find("XLanguageButtonText").GetComponent<Text>().text = "LIMBA";
			GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text = "GRAFICE";
		}
		else
		{
			GameObject.Find("XMusicText").GetComponent<Text>().text = "MUSIC";
			GameObject.Find("XSoundFXText").GetComponent<Text>().text = "SOUND FX";
			GameObject.Find("XBackToMainPanelText").GetComponent<Text>().text = "<< BACK";
			GameObject.Find("XOptionsPanelTitle").GetComponent<Text>().text = "OPTIONS PANEL";
			GameObject.Find("XGamePlayButtonText").GetComponent<Text>().text = "GAMEPLAY";
			GameObject.Find("XLanguageButtonText").GetComponent<Text>().text = "LANGUAGE";
			GameObject.Find("XGraphicsButtonText").GetComponent<Text>().text = "GRAPHICS";
		}

		// Read after the labels and independently of the language; these two values drive only the
		// button states below.
		XOptionsMusicOnOff = PlayerPrefs.GetString("XOptionsMusicOnOff");
		XOptionsSFXOnOff = PlayerPrefs.GetString("XOptionsSFXOnOff");

		// Stored "ON" disables the On button and enables Off. For example, after XMusicOffButton
		// stores "OFF", the next branch enables On and disables Off.
		if (XOptionsMusicOnOff == "ON")
		{
			GameObject.Find("XMusicOnButton").GetComponent<Button>().interactable = false;
			GameObject.Find("XMusicOffButton").GetComponent<Button>().interactable = true;
		}
		
		else if (XOptionsMusicOnOff == "OFF")
		{
			GameObject.Find("XMusicOnButton").GetComponent<Button>().interactable = true;
			GameObject.Find("XMusicOffButton").GetComponent<Button>().interactable = false;
		}
		
		else
		{
			// A missing or unrecognized value is shown as ON and stored as "ON", so the next read
			// matches. The field itself keeps the unmatched value until the next call.
			GameObject.Find("XMusicOnButton").GetComponent<Button>().interactable = false;
			GameObject.Find("XMusicOffButton").GetComponent<Button>().interactable = true;
			PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
		}




		if (XOptionsSFXOnOff == "ON")
		{
			GameObject.Find("XSFXOnButton").GetComponent<Button>().interactable = false;
			GameObject.Find("XSFXOffButton").GetComponent<Button>().interactable = true;
		}
		
		else if (XOptionsSFXOnOff == "OFF")
		{
			GameObject.Find("XSFXOnButton").GetComponent<Button>().interactable = true;
			GameObject.Find("XSFXOffButton").GetComponent<Button>().interactable = false;
		}
		
		else
		{
			// Same default for SFX. This is where a fresh profile from XResetGame first gets an
			// SFX value.
			GameObject.Find("XSFXOnButton").GetComponent<Button>().interactable = false;
			GameObject.Find("XSFXOffButton").GetComponent<Button>().interactable = true;
			PlayerPrefs.SetString("XOptionsSFXOnOff", "ON");
		}
	}
	
	/// <summary>
	/// Stores ON, enables the AudioSource on the object named "Camera", and refreshes the toggles.
	/// An active object with that name and an AudioSource must exist, because the lookup is not
	/// checked here.
	/// </summary>
	public void XMusicOnButton () {
		PlayerPrefs.SetString("XOptionsMusicOnOff", "ON");
		GameObject.Find("Camera").GetComponent<AudioSource>().enabled = true;
		XUpdateOptionsPanel();
	}
	
	/// <summary>
	/// Stores OFF and disables the same AudioSource. Start reads that value on the next menu load
	/// and mutes the cameras it finds.
	/// </summary>
	public void XMusicOffButton () {
		PlayerPrefs.SetString("XOptionsMusicOnOff", "OFF");
		GameObject.Find("Camera").GetComponent<AudioSource>().enabled = false;
		XUpdateOptionsPanel();
	}
	
	/// <summary>
	/// Stores only the SFX pref and refreshes the toggles; no audio component is changed in this
	/// class.
	/// </summary>
	public void XSFXOnButton () {
		PlayerPrefs.SetString("XOptionsSFXOnOff", "ON");
		XUpdateOptionsPanel();
	}
	
	/// <summary>
	/// Stores OFF for SFX; the same pref-only change as XSFXOnButton.
	/// </summary>
	public void XSFXOffButton () {
		PlayerPrefs.SetString("XOptionsSFXOnOff", "OFF");
		XUpdateOptionsPanel();
	}
	
	/// <summary>
	/// The options panel is activated before XUpdateOptionsPanel, so its labels and toggle buttons
	/// can be found.
	/// </summary>
	public void XOptions () {
		XMainMenuPanel.SetActive(false);
		XOptionsPanel.SetActive(true);
		XUpdateOptionsPanel();
	}
	
	/// <summary>
	/// Reactivates the main panel and then relabels it, which applies a language changed in
	/// options.
	/// </summary>
	public void XOptionsCancel () {
		XMainMenuPanel.SetActive(true);
		XOptionsPanel.SetActive(false);
		XUpdateMainPanel();
	}
	
	/// <summary>
	/// Waits two seconds and then ends with no further work. Callers start it with StartCoroutine
	/// and continue at once without waiting for it.
	/// </summary>
	IEnumerator XWaitForConnectionTimer () {
		yield return new WaitForSeconds(2);
	}


}
