/*
 * Drives the world-map screen where the player picks a location, and uses PlayerPrefs to carry
 * that choice into the scene named XHackOS. Start reads the stored key XCurrentLocation. When it
 * is empty, the start-game map and welcome panel appear; otherwise the in-game map appears and the
 * SimpleRotateScaleRelative and SimpleMove components on XObjects are disabled. In start mode,
 * XLocationButtonNPressed opens location N's description and records its security level and speed,
 * XSelectLocationN stores location N and opens the confirm panel, and XAreYouSureNextButton saves
 * the other two values and loads XHackOS. In game mode, XTempDestination, set by the same button
 * handlers, becomes the new current location when XFlyNowButton stores it and reloads XHackOS.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The GameObject fields are never assigned in this class, so each must be set in the inspector
/// before its first use; the string fields are assigned by the handlers below. The public methods
/// take no arguments and return void, the shape Unity UI Button click events can call, and most of
/// them are not called from inside this class.
/// </summary>
public class XMapController : MonoBehaviour
{
  /// <summary>
  /// This Text object is shared by two flows: XChangeCountryButton writes the current location into
  /// it, and XUpdateListView replaces that with the departure-to-destination summary. It must carry
  /// a UI Text component, otherwise GetComponent&lt;Text&gt;() gives nothing to write to and both
  /// writes throw.
  /// </summary>
  public GameObject XListDepartureToDestinationText;

  /// <summary>
  /// Holds the destination picked on the map; each XLocationButtonNPressed sets it to that
  /// location's name. It is never cleared here, so it keeps the last pick until another button
  /// overwrites it. XFlyNowButton and XUpdateListView read it.
  /// </summary>
  public string XTempDestination;

  /// <summary>
  /// Help panel hidden by XGotIt, which at the same time brings up the in-game main panel and
  /// XInGameMapMode2.
  /// </summary>
  public GameObject XMapHowToPanel;

  /// <summary>
  /// In-game panel group: the main panel, location info, and the change-country chooser with its
  /// map and list subpanels. The switching methods below each set an explicit on or off state for
  /// the panels they touch rather than toggling, so calling one twice gives the same result.
  /// </summary>
  public GameObject XInGameMainPanel;
  public GameObject XInGameLocationInfoPanel;
  public GameObject XInGameChangeCountryPanel;
  public GameObject XInGameChangeCountryMapPanel;
  public GameObject XInGameChangeCountryListPanel;

  /// <summary>
  /// Confirm text built by XAreYouSure from the chosen location, security level and speed, then
  /// copied into the Text of XAreYouSurePanelMainTextObject.
  /// </summary>
  public string XAreYouSurePanelMainText;
  public GameObject XAreYouSurePanelMainTextObject;

  /// <summary>
  /// Security level and internet speed of the location whose description was opened last; each
  /// XLocationButtonNPressed overwrites both. XAreYouSure shows them, and XAreYouSureNextButton
  /// stores them under PlayerPrefs keys with the same names.
  /// </summary>
  public string XSelectedCountrySecLevel;
  public string XSelectedCountryInternetSpeed;

  /// <summary>
  /// Map root object that must carry SimpleRotateScaleRelative and SimpleMove components.
  /// XCloseDescriptions and XHideLocationButtons set XDescriptiveMode on the first, and Start
  /// disables both when a location is already stored.
  /// </summary>
  public GameObject XObjects;

  /// <summary>
  /// Start-flow panels: Start shows the welcome panel on a first run, XAreYouSure swaps it for the
  /// confirm panel, and XAreYouSureNextButton swaps that for the loading panel just before it loads
  /// XHackOS.
  /// </summary>
  public GameObject XLoadingPanel;
  public GameObject XWelcomePanel;
  public GameObject XAreYouSurePanel;

  /// <summary>
  /// Two start-game map states. Start shows XStartGameMapMode on a first run and XGoToMapSelector
  /// switches to XStartGameMapMode2. XAreYouSure switches back to the first while the confirm panel
  /// is open, and XAreYouSureBackButton turns the second on again.
  /// </summary>
  public GameObject XStartGameMapMode;
  public GameObject XStartGameMapMode2;

  /// <summary>
  /// In-game map states. Start enables XInGameMapMode when a location is stored and disables both
  /// on a first run; XInGameMapMode2 only becomes active through XGotIt.
  /// </summary>
  public GameObject XInGameMapMode;
  public GameObject XInGameMapMode2;

  /// <summary>
  /// In-memory copy of the PlayerPrefs key XCurrentLocation. Start, XUpdateListView and
  /// XChangeCountryButton reload it from PlayerPrefs, and each XSelectLocationN sets it and writes
  /// it back, so between scene loads the stored key is the value that counts.
  /// </summary>
  public string XCurrentLocation;

  /// <summary>
  /// Fifty map buttons, one per location. Index N pairs with XLocationDescriptionN and with the
  /// handlers XLocationButtonNPressed and XSelectLocationN. All fifty must be assigned, because
  /// XHideLocationButtons and XCloseDescriptions call SetActive on each one in turn; an unassigned
  /// field throws at that point and leaves the later buttons unchanged.
  /// </summary>
  public GameObject XLocationButton1;
  public GameObject XLocationButton2;
  public GameObject XLocationButton3;
  public GameObject XLocationButton4;
  public GameObject XLocationButton5;
  public GameObject XLocationButton6;
  public GameObject XLocationButton7;
  public GameObject XLocationButton8;
  public GameObject XLocationButton9;
  public GameObject XLocationButton10;
  public GameObject XLocationButton11;
  public GameObject XLocationButton12;
  public GameObject XLocationButton13;
  public GameObject XLocationButton14;
  public GameObject XLocationButton15;
  public GameObject XLocationButton16;
  public GameObject XLocationButton17;
  public GameObject XLocationButton18;
  public GameObject XLocationButton19;
  public GameObject XLocationButton20;
  public GameObject XLocationButton21;
  public GameObject XLocationButton22;
  public GameObject XLocationButton23;
  public GameObject XLocationButton24;
  public GameObject XLocationButton25;
  public GameObject XLocationButton26;
  public GameObject XLocationButton27;
  public GameObject XLocationButton28;
  public GameObject XLocationButton29;
  public GameObject XLocationButton30;
  public GameObject XLocationButton31;
  public GameObject XLocationButton32;
  public GameObject XLocationButton33;
  public GameObject XLocationButton34;
  public GameObject XLocationButton35;
  public GameObject XLocationButton36;
  public GameObject XLocationButton37;
  public GameObject XLocationButton38;
  public GameObject XLocationButton39;
  public GameObject XLocationButton40;
  public GameObject XLocationButton41;
  public GameObject XLocationButton42;
  public GameObject XLocationButton43;
  public GameObject XLocationButton44;
  public GameObject XLocationButton45;
  public GameObject XLocationButton46;
  public GameObject XLocationButton47;
  public GameObject XLocationButton48;
  public GameObject XLocationButton49;
  public GameObject XLocationButton50;

  /// <summary>
  /// Fifty description popups, matched by index to the buttons above. Each must have a first child
  /// holding a Text component, since XLocationButtonNPressed writes the device count, security
  /// level and speed into that child.
  /// </summary>
  public GameObject XLocationDescription1;
  public GameObject XLocationDescription2;
  public GameObject XLocationDescription3;
  public GameObject XLocationDescription4;
  public GameObject XLocationDescription5;
  public GameObject XLocationDescription6;
  public GameObject XLocationDescription7;
  public GameObject XLocationDescription8;
  public GameObject XLocationDescription9;
  public GameObject XLocationDescription10;
  public GameObject XLocationDescription11;
  public GameObject XLocationDescription12;
  public GameObject XLocationDescription13;
  public GameObject XLocationDescription14;
  public GameObject XLocationDescription15;
  public GameObject XLocationDescription16;
  public GameObject XLocationDescription17;
  public GameObject XLocationDescription18;
  public GameObject XLocationDescription19;
  public GameObject XLocationDescription20;
  public GameObject XLocationDescription21;
  public GameObject XLocationDescription22;
  public GameObject XLocationDescription23;
  public GameObject XLocationDescription24;
  public GameObject XLocationDescription25;
  public GameObject XLocationDescription26;
  public GameObject XLocationDescription27;
  public GameObject XLocationDescription28;
  public GameObject XLocationDescription29;
  public GameObject XLocationDescription30;
  public GameObject XLocationDescription31;
  public GameObject XLocationDescription32;
  public GameObject XLocationDescription33;
  public GameObject XLocationDescription34;
  public GameObject XLocationDescription35;
  public GameObject XLocationDescription36;
  public GameObject XLocationDescription37;
  public GameObject XLocationDescription38;
  public GameObject XLocationDescription39;
  public GameObject XLocationDescription40;
  public GameObject XLocationDescription41;
  public GameObject XLocationDescription42;
  public GameObject XLocationDescription43;
  public GameObject XLocationDescription44;
  public GameObject XLocationDescription45;
  public GameObject XLocationDescription46;
  public GameObject XLocationDescription47;
  public GameObject XLocationDescription48;
  public GameObject XLocationDescription49;
  public GameObject XLocationDescription50;

  /// <summary>
  /// Only the XCurrentLocation key is written here. The security level and speed keys keep whatever
  /// values were stored earlier, even though XLocationButtonNPressed has already changed the
  /// in-memory fields for the new destination.
  /// </summary>
  public void XFlyNowButton()
  {
    // XTempDestination is set by the most recent XLocationButtonNPressed call. Pressing this
    // button without selecting a destination first does nothing.
    if (string.IsNullOrEmpty(XTempDestination)) return;
    // Stored before the scene change so that XHackOS and any later load of this scene read the new
    // destination. Start then takes the in-game branch because the key is not empty.
    PlayerPrefs.SetString("XCurrentLocation", XTempDestination);

    // Loads by scene name, so the name must match a scene in the build's scene list or the load
    // fails. XAreYouSureNextButton loads the same scene.
    Application.LoadLevel("XHackOS");
  }

  /// <summary>
  /// Returns from the map or list subpanel to the change-country chooser, turning both subpanels
  /// off so the chooser is the only one of the three showing.
  /// </summary>
  public void XBackToChangeCountryPanel()
  {
    XInGameChangeCountryPanel.SetActive(true);
    XInGameChangeCountryMapPanel.SetActive(false);
    XInGameChangeCountryListPanel.SetActive(false);
  }

  /// <summary>
  /// Opens the map subpanel from the chooser. The list subpanel is left in whatever state it had;
  /// XBackToChangeCountryPanel, the route back to the chooser, is what turns it off.
  /// </summary>
  public void XChangeCountryMapButton()
  {
    XInGameChangeCountryPanel.SetActive(false);
    XInGameChangeCountryMapPanel.SetActive(true);
  }

  /// <summary>
  /// Opens the list subpanel and turns off both the chooser and the map subpanel, so the list is
  /// the only one showing.
  /// </summary>
  public void XChangeCountryListButton()
  {
    XInGameChangeCountryPanel.SetActive(false);
    XInGameChangeCountryMapPanel.SetActive(false);
    XInGameChangeCountryListPanel.SetActive(true);
  }

  /// <summary>
  /// Refreshes the departure-to-destination text from the stored current location and the last
  /// picked destination. Example: with A stored and B in XTempDestination, the six lines read 从, -
  /// A- , 航班起飞到,  -B -, 花费 and - 300 $ -. The 300 $ price is fixed text, not computed. Before any
  /// location button is pressed, the destination line shows whatever XTempDestination holds.
  /// </summary>
  public void XUpdateListView()
  {
    // Reread from PlayerPrefs rather than taken from the field, so a value stored during another
    // scene is used. A missing key yields an empty string.
    XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
    XListDepartureToDestinationText.GetComponent<Text>().text = "从\n- " + XCurrentLocation + "- \n航班起飞到\n -" + XTempDestination + " -\n花费\n- 300 $ -";
  }

  /// <summary>
  /// Swaps the in-game main panel for the location info panel; XBackToXInGameMainPanelButton
  /// reverses this.
  /// </summary>
  public void XCurrentLocationInfoButton()
  {
    XInGameMainPanel.SetActive(false);
    XInGameLocationInfoPanel.SetActive(true);
  }

  /// <summary>
  /// Opens the change-country chooser from either the main or the info panel by turning both off.
  /// It then shows the stored current location in the shared text object, which XUpdateListView
  /// later overwrites with the route summary.
  /// </summary>
  public void XChangeCountryButton()
  {
    XInGameMainPanel.SetActive(false);
    XInGameLocationInfoPanel.SetActive(false);
    XInGameChangeCountryPanel.SetActive(true);
    XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");
    // Example: with A stored, the text is the 当前位置 header framed by dashes, followed by A on the
    // second line. An empty key leaves the second line blank.
    XListDepartureToDestinationText.GetComponent<Text>().text = "- 当前位置 -\n" + XCurrentLocation;
  }

  /// <summary>
  /// Returns to the main panel from the info panel or the chooser. It does not touch the map or
  /// list subpanels, which keep their current state.
  /// </summary>
  public void XBackToXInGameMainPanelButton()
  {
    XInGameMainPanel.SetActive(true);
    XInGameLocationInfoPanel.SetActive(false);
    XInGameChangeCountryPanel.SetActive(false);
  }

  /// <summary>
  /// Leaves the description view. It clears XDescriptiveMode on the map component, hides all fifty
  /// descriptions, reactivates all fifty buttons, then calls XUpdateZoom. It undoes what
  /// XHideLocationButtons and a following XLocationButtonNPressed call set up. XAreYouSure runs it
  /// so the confirm panel opens with no description open and every button visible.
  /// </summary>
  public void XCloseDescriptions()
  {
    // Cleared before any objects are toggled, so the flag is already false when XUpdateZoom runs
    // at the end.
    XObjects.GetComponent<SimpleRotateScaleRelative>().XDescriptiveMode = false;

    // Every description is hidden, not just the open one, because the class does not record which
    // index was pressed last.
    XLocationDescription1.SetActive(false);
    XLocationDescription2.SetActive(false);
    XLocationDescription3.SetActive(false);
    XLocationDescription4.SetActive(false);
    XLocationDescription5.SetActive(false);
    XLocationDescription6.SetActive(false);
    XLocationDescription7.SetActive(false);
    XLocationDescription8.SetActive(false);
    XLocationDescription9.SetActive(false);
    XLocationDescription10.SetActive(false);
    XLocationDescription11.SetActive(false);
    XLocationDescription12.SetActive(false);
    XLocationDescription13.SetActive(false);
    XLocationDescription14.SetActive(false);
    XLocationDescription15.SetActive(false);
    XLocationDescription16.SetActive(false);
    XLocationDescription17.SetActive(false);
    XLocationDescription18.SetActive(false);
    XLocationDescription19.SetActive(false);
    XLocationDescription20.SetActive(false);
    XLocationDescription21.SetActive(false);
    XLocationDescription22.SetActive(false);
    XLocationDescription23.SetActive(false);
    XLocationDescription24.SetActive(false);
    XLocationDescription25.SetActive(false);
    XLocationDescription26.SetActive(false);
    XLocationDescription27.SetActive(false);
    XLocationDescription28.SetActive(false);
    XLocationDescription29.SetActive(false);
    XLocationDescription30.SetActive(false);
    XLocationDescription31.SetActive(false);
    XLocationDescription32.SetActive(false);
    XLocationDescription33.SetActive(false);
    XLocationDescription34.SetActive(false);
    XLocationDescription35.SetActive(false);
    XLocationDescription36.SetActive(false);
    XLocationDescription37.SetActive(false);
    XLocationDescription38.SetActive(false);
    XLocationDescription39.SetActive(false);
    XLocationDescription40.SetActive(false);
    XLocationDescription41.SetActive(false);
    XLocationDescription42.SetActive(false);
    XLocationDescription43.SetActive(false);
    XLocationDescription44.SetActive(false);
    XLocationDescription45.SetActive(false);
    XLocationDescription46.SetActive(false);
    XLocationDescription47.SetActive(false);
    XLocationDescription48.SetActive(false);
    XLocationDescription49.SetActive(false);
    XLocationDescription50.SetActive(false);

    // Reactivates every button, including the one XLocationButtonNPressed kept visible.
    // SetActive(true) on an object that is already active changes nothing, so calling this with no
    // buttons hidden has no visible effect.
    XLocationButton1.SetActive(true);
    XLocationButton2.SetActive(true);
    XLocationButton3.SetActive(true);
    XLocationButton4.SetActive(true);
    XLocationButton5.SetActive(true);
    XLocationButton6.SetActive(true);
    XLocationButton7.SetActive(true);
    XLocationButton8.SetActive(true);
    XLocationButton9.SetActive(true);
    XLocationButton10.SetActive(true);
    XLocationButton11.SetActive(true);
    XLocationButton12.SetActive(true);
    XLocationButton13.SetActive(true);
    XLocationButton14.SetActive(true);
    XLocationButton15.SetActive(true);
    XLocationButton16.SetActive(true);
    XLocationButton17.SetActive(true);
    XLocationButton18.SetActive(true);
    XLocationButton19.SetActive(true);
    XLocationButton20.SetActive(true);
    XLocationButton21.SetActive(true);
    XLocationButton22.SetActive(true);
    XLocationButton23.SetActive(true);
    XLocationButton24.SetActive(true);
    XLocationButton25.SetActive(true);
    XLocationButton26.SetActive(true);
    XLocationButton27.SetActive(true);
    XLocationButton28.SetActive(true);
    XLocationButton29.SetActive(true);
    XLocationButton30.SetActive(true);
    XLocationButton31.SetActive(true);
    XLocationButton32.SetActive(true);
    XLocationButton33.SetActive(true);
    XLocationButton34.SetActive(true);
    XLocationButton35.SetActive(true);
    XLocationButton36.SetActive(true);
    XLocationButton37.SetActive(true);
    XLocationButton38.SetActive(true);
    XLocationButton39.SetActive(true);
    XLocationButton40.SetActive(true);
    XLocationButton41.SetActive(true);
    XLocationButton42.SetActive(true);
    XLocationButton43.SetActive(true);
    XLocationButton44.SetActive(true);
    XLocationButton45.SetActive(true);
    XLocationButton46.SetActive(true);
    XLocationButton47.SetActive(true);
    XLocationButton48.SetActive(true);
    XLocationButton49.SetActive(true);
    XLocationButton50.SetActive(true);

    // Called last, after XDescriptiveMode is false and all buttons are active again, so
    // XUpdateZoom runs against the restored state.
    XObjects.GetComponent<SimpleRotateScaleRelative>().XUpdateZoom();
  }

  /// <summary>
  /// Enters the description view by setting XDescriptiveMode and hiding all fifty buttons.
  /// Description objects are left as they are. XLocationButtonNPressed shows one button and its
  /// description again right after this call, and XCloseDescriptions undoes both steps.
  /// </summary>
  public void XHideLocationButtons()
  {
    // Set before the buttons go inactive, the reverse of XCloseDescriptions, where the flag is
    // cleared before the buttons come back.
    XObjects.GetComponent<SimpleRotateScaleRelative>().XDescriptiveMode = true;

    XLocationButton1.SetActive(false);
    XLocationButton2.SetActive(false);
    XLocationButton3.SetActive(false);
    XLocationButton4.SetActive(false);
    XLocationButton5.SetActive(false);
    XLocationButton6.SetActive(false);
    XLocationButton7.SetActive(false);
    XLocationButton8.SetActive(false);
    XLocationButton9.SetActive(false);
    XLocationButton10.SetActive(false);
    XLocationButton11.SetActive(false);
    XLocationButton12.SetActive(false);
    XLocationButton13.SetActive(false);
    XLocationButton14.SetActive(false);
    XLocationButton15.SetActive(false);
    XLocationButton16.SetActive(false);
    XLocationButton17.SetActive(false);
    XLocationButton18.SetActive(false);
    XLocationButton19.SetActive(false);
    XLocationButton20.SetActive(false);
    XLocationButton21.SetActive(false);
    XLocationButton22.SetActive(false);
    XLocationButton23.SetActive(false);
    XLocationButton24.SetActive(false);
    XLocationButton25.SetActive(false);
    XLocationButton26.SetActive(false);
    XLocationButton27.SetActive(false);
    XLocationButton28.SetActive(false);
    XLocationButton29.SetActive(false);
    XLocationButton30.SetActive(false);
    XLocationButton31.SetActive(false);
    XLocationButton32.SetActive(false);
    XLocationButton33.SetActive(false);
    XLocationButton34.SetActive(false);
    XLocationButton35.SetActive(false);
    XLocationButton36.SetActive(false);
    XLocationButton37.SetActive(false);
    XLocationButton38.SetActive(false);
    XLocationButton39.SetActive(false);
    XLocationButton40.SetActive(false);
    XLocationButton41.SetActive(false);
    XLocationButton42.SetActive(false);
    XLocationButton43.SetActive(false);
    XLocationButton44.SetActive(false);
    XLocationButton45.SetActive(false);
    XLocationButton46.SetActive(false);
    XLocationButton47.SetActive(false);
    XLocationButton48.SetActive(false);
    XLocationButton49.SetActive(false);
    XLocationButton50.SetActive(false);
  }

  /// <summary>
  /// Handler for location 1; handlers 2 to 50 repeat these steps with their own index, name,
  /// security level, speed and device count. Order matters: XHideLocationButtons turns off every
  /// button, this one included, so the two SetActive calls must come after it or the pressed button
  /// and its description would stay hidden. Afterwards, button 1 is the only visible button and
  /// description 1 is shown.
  /// </summary>
  public void XLocationButton1Pressed()
  {
    // Recorded as the pending destination for XFlyNowButton and XUpdateListView. For every index
    // from 1 to 50, the name set here matches the one stored by the XSelectLocationN handler with
    // the same index.
    XTempDestination = "罗马尼亚";

    XHideLocationButtons();

    XLocationButton1.SetActive(true);
    XLocationDescription1.SetActive(true);

    // These two fields feed XAreYouSure and XAreYouSureNextButton, so the confirm panel shows
    // location 1's values only when this handler runs before XSelectLocation1.
    XSelectedCountrySecLevel = "非常非常";
    XSelectedCountryInternetSpeed = "良好";
    // Builds six lines: a blank, the device count, a blank, the security level, a blank, and the
    // speed. The device count is fixed text for each location and is not stored anywhere else.
    // GetChild(0) throws if the description object has no children.
    XLocationDescription1.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  43 Million\n\n安全级别 :  " +
    XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  /// <summary>
  /// Same steps as XLocationButton1Pressed for index 2; only the name, the two level strings and
  /// the device count differ.
  /// </summary>
  public void XLocationButton2Pressed()
  {
    XTempDestination = "西班牙";

    XHideLocationButtons();

    XLocationButton2.SetActive(true);
    XLocationDescription2.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription2.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  81 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton3Pressed()
  {
    XTempDestination = "英国";

    XHideLocationButtons();

    XLocationButton3.SetActive(true);
    XLocationDescription3.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription3.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  95 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton4Pressed()
  {
    XTempDestination = "美国";

    XHideLocationButtons();

    XLocationButton4.SetActive(true);
    XLocationDescription4.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription4.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  512 Million\n\n安全级别 :  " +
   XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton5Pressed()
  {
    XTempDestination = "墨西哥";

    XHideLocationButtons();

    XLocationButton5.SetActive(true);
    XLocationDescription5.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription5.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  151 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton6Pressed()
  {
    XTempDestination = "巴西";

    XHideLocationButtons();

    XLocationButton6.SetActive(true);
    XLocationDescription6.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription6.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  254 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton7Pressed()
  {
    XTempDestination = "中国";

    XHideLocationButtons();

    XLocationButton7.SetActive(true);
    XLocationDescription7.SetActive(true);

    XSelectedCountrySecLevel = "高";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription7.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  2218 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton8Pressed()
  {
    XTempDestination = "阿根廷";

    XHideLocationButtons();

    XLocationButton8.SetActive(true);
    XLocationDescription8.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription8.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  76 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton9Pressed()
  {
    XTempDestination = "南非";

    XHideLocationButtons();

    XLocationButton9.SetActive(true);
    XLocationDescription9.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription9.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  40 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton10Pressed()
  {
    XTempDestination = "印度";

    XHideLocationButtons();

    XLocationButton10.SetActive(true);
    XLocationDescription10.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription10.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  1633 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton11Pressed()
  {
    XTempDestination = "巴基斯坦";

    XHideLocationButtons();

    XLocationButton11.SetActive(true);
    XLocationDescription11.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "贫乏";
    XLocationDescription11.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  224 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton12Pressed()
  {
    XTempDestination = "澳大利亚";

    XHideLocationButtons();

    XLocationButton12.SetActive(true);
    XLocationDescription12.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "良好";
    XLocationDescription12.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  33 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton13Pressed()
  {
    XTempDestination = "叙利亚";

    XHideLocationButtons();

    XLocationButton13.SetActive(true);
    XLocationDescription13.SetActive(true);

    XSelectedCountrySecLevel = "非常 低";
    XSelectedCountryInternetSpeed = "BAD";
    // The speed value set just above is shown exactly as written, like every other level string,
    // because nothing maps these values to labels.
    XLocationDescription13.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  9 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton14Pressed()
  {
    XTempDestination = "俄罗斯";

    XHideLocationButtons();

    XLocationButton14.SetActive(true);
    XLocationDescription14.SetActive(true);

    XSelectedCountrySecLevel = "高";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription14.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  187 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton15Pressed()
  {
    XTempDestination = "沙特阿拉伯";

    XHideLocationButtons();

    XLocationButton15.SetActive(true);
    XLocationDescription15.SetActive(true);

    XSelectedCountrySecLevel = "非常非常";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription15.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  56 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton16Pressed()
  {
    XTempDestination = "印度尼西亚";

    XHideLocationButtons();

    XLocationButton16.SetActive(true);
    XLocationDescription16.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription16.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  323 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton17Pressed()
  {
    XTempDestination = "缅甸";

    XHideLocationButtons();

    XLocationButton17.SetActive(true);
    XLocationDescription17.SetActive(true);

    XSelectedCountrySecLevel = "高";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription17.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  77 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton18Pressed()
  {
    XTempDestination = "格陵兰";

    XHideLocationButtons();

    XLocationButton18.SetActive(true);
    XLocationDescription18.SetActive(true);

    XSelectedCountrySecLevel = "非常好";
    XSelectedCountryInternetSpeed = "良好";
    // The device count here is written as 50 000 with no unit, unlike the Million counts
    // elsewhere, because each description string is typed out by hand.
    XLocationDescription18.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  50 000 \n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton19Pressed()
  {
    XTempDestination = "加拿大";

    XHideLocationButtons();

    XLocationButton19.SetActive(true);
    XLocationDescription19.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription19.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  52 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton20Pressed()
  {
    XTempDestination = "哈萨克斯坦";

    XHideLocationButtons();

    XLocationButton20.SetActive(true);
    XLocationDescription20.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "贫乏";
    XLocationDescription20.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  19 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton21Pressed()
  {
    XTempDestination = "哥伦比亚";

    XHideLocationButtons();

    XLocationButton21.SetActive(true);
    XLocationDescription21.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription21.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  60 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton22Pressed()
  {
    XTempDestination = "秘鲁";

    XHideLocationButtons();

    XLocationButton22.SetActive(true);
    XLocationDescription22.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "贫乏";
    XLocationDescription22.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  41 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton23Pressed()
  {
    XTempDestination = "挪威";

    XHideLocationButtons();

    XLocationButton23.SetActive(true);
    XLocationDescription23.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "良好";
    XLocationDescription23.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  8 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton24Pressed()
  {
    XTempDestination = "瑞典";

    XHideLocationButtons();

    XLocationButton24.SetActive(true);
    XLocationDescription24.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "良好";
    XLocationDescription24.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  14 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton25Pressed()
  {
    XTempDestination = "芬兰";

    XHideLocationButtons();

    XLocationButton25.SetActive(true);
    XLocationDescription25.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription25.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  9 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton26Pressed()
  {
    XTempDestination = "刚果";

    XHideLocationButtons();

    XLocationButton26.SetActive(true);
    XLocationDescription26.SetActive(true);

    XSelectedCountrySecLevel = "非常 低";
    XSelectedCountryInternetSpeed = "贫乏";
    XLocationDescription26.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  3 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton27Pressed()
  {
    XTempDestination = "阿尔及利亚";

    XHideLocationButtons();

    XLocationButton27.SetActive(true);
    XLocationDescription27.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription27.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  62 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton28Pressed()
  {
    XTempDestination = "埃及";

    XHideLocationButtons();

    XLocationButton28.SetActive(true);
    XLocationDescription28.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription28.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  110 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton29Pressed()
  {
    XTempDestination = "新西兰";

    XHideLocationButtons();

    XLocationButton29.SetActive(true);
    XLocationDescription29.SetActive(true);

    XSelectedCountrySecLevel = "非常 良好";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription29.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  7 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton30Pressed()
  {
    XTempDestination = "委内瑞拉";

    XHideLocationButtons();

    XLocationButton30.SetActive(true);
    XLocationDescription30.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription30.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  48 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton31Pressed()
  {
    XTempDestination = "智利";

    XHideLocationButtons();

    XLocationButton31.SetActive(true);
    XLocationDescription31.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription31.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  21 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton32Pressed()
  {
    XTempDestination = "阿联酋";

    XHideLocationButtons();

    XLocationButton32.SetActive(true);
    XLocationDescription32.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription32.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  66 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton33Pressed()
  {
    XTempDestination = "玻利维亚";

    XHideLocationButtons();

    XLocationButton33.SetActive(true);
    XLocationDescription33.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "贫乏";
    XLocationDescription33.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  15 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton34Pressed()
  {
    XTempDestination = "巴拉圭";

    XHideLocationButtons();

    XLocationButton34.SetActive(true);
    XLocationDescription34.SetActive(true);

    XSelectedCountrySecLevel = "非常 低";
    XSelectedCountryInternetSpeed = "贫乏";
    XLocationDescription34.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  6 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton35Pressed()
  {
    XTempDestination = "乌拉圭";

    XHideLocationButtons();

    XLocationButton35.SetActive(true);
    XLocationDescription35.SetActive(true);

    XSelectedCountrySecLevel = "非常 低";
    XSelectedCountryInternetSpeed = "非常 贫乏";
    XLocationDescription35.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  5 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton36Pressed()
  {
    XTempDestination = "冰岛";

    XHideLocationButtons();

    XLocationButton36.SetActive(true);
    XLocationDescription36.SetActive(true);

    XSelectedCountrySecLevel = "高";
    XSelectedCountryInternetSpeed = "贫乏";
    // The device count here is 0.6 Million; it is plain text, so no rounding or parsing happens
    // anywhere.
    XLocationDescription36.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  0.6 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton37Pressed()
  {
    XTempDestination = "摩洛哥";

    XHideLocationButtons();

    XLocationButton37.SetActive(true);
    XLocationDescription37.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "良好";
    XLocationDescription37.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  42 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton38Pressed()
  {
    XTempDestination = "蒙古";

    XHideLocationButtons();

    XLocationButton38.SetActive(true);
    XLocationDescription38.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "非常 贫乏";
    XLocationDescription38.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  6 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton39Pressed()
  {
    XTempDestination = "日本";

    XHideLocationButtons();

    XLocationButton39.SetActive(true);
    XLocationDescription39.SetActive(true);

    XSelectedCountrySecLevel = "非常非常";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription39.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  186 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton40Pressed()
  {
    XTempDestination = "尼日利亚";

    XHideLocationButtons();

    XLocationButton40.SetActive(true);
    XLocationDescription40.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription40.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  141 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton41Pressed()
  {
    XTempDestination = "埃塞俄比亚";

    XHideLocationButtons();

    XLocationButton41.SetActive(true);
    XLocationDescription41.SetActive(true);

    XSelectedCountrySecLevel = "非常 低";
    XSelectedCountryInternetSpeed = "非常 贫乏";
    XLocationDescription41.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  111 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton42Pressed()
  {
    XTempDestination = "坦桑尼亚";

    XHideLocationButtons();

    XLocationButton42.SetActive(true);
    XLocationDescription42.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "贫乏";
    XLocationDescription42.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  41 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton43Pressed()
  {
    XTempDestination = "塞拉利昂";

    XHideLocationButtons();

    XLocationButton43.SetActive(true);
    XLocationDescription43.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "贫乏";
    XLocationDescription43.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  31 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton44Pressed()
  {
    XTempDestination = "法国";

    XHideLocationButtons();

    XLocationButton44.SetActive(true);
    XLocationDescription44.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription44.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  69 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton45Pressed()
  {
    XTempDestination = "意大利";

    XHideLocationButtons();

    XLocationButton45.SetActive(true);
    XLocationDescription45.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription45.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  73 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton46Pressed()
  {
    XTempDestination = "希腊";

    XHideLocationButtons();

    XLocationButton46.SetActive(true);
    XLocationDescription46.SetActive(true);

    XSelectedCountrySecLevel = "低";
    XSelectedCountryInternetSpeed = "平均";
    XLocationDescription46.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  13 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton47Pressed()
  {
    XTempDestination = "德国";

    XHideLocationButtons();

    XLocationButton47.SetActive(true);
    XLocationDescription47.SetActive(true);

    XSelectedCountrySecLevel = "非常非常";
    XSelectedCountryInternetSpeed = "极好的";
    XLocationDescription47.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  92 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton48Pressed()
  {
    XTempDestination = "乌克兰";

    XHideLocationButtons();

    XLocationButton48.SetActive(true);
    XLocationDescription48.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "良好";
    XLocationDescription48.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  55 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  public void XLocationButton49Pressed()
  {
    XTempDestination = "波兰";

    XHideLocationButtons();

    XLocationButton49.SetActive(true);
    XLocationDescription49.SetActive(true);

    XSelectedCountrySecLevel = "良好";
    XSelectedCountryInternetSpeed = "良好";
    XLocationDescription49.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  47 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  /// <summary>
  /// Last of the fifty handlers. The range 1 to 50 is set by the field list, so adding a location
  /// needs a new button field, a new description field, both handlers, and new lines in
  /// XHideLocationButtons and XCloseDescriptions.
  /// </summary>
  public void XLocationButton50Pressed()
  {
    XTempDestination = "土耳其";

    XHideLocationButtons();

    XLocationButton50.SetActive(true);
    XLocationDescription50.SetActive(true);

    XSelectedCountrySecLevel = "平均";
    XSelectedCountryInternetSpeed = "良好";
    XLocationDescription50.transform.GetChild(0).GetComponent<Text>().text = "\n设备总数 :  89 Million\n\n安全级别 :  " +
  XSelectedCountrySecLevel + "\n\n互联网速度 :  " + XSelectedCountryInternetSpeed;
  }

  /// <summary>
  /// Opens the confirm panel for the location just stored by XSelectLocationN. The location comes
  /// from XCurrentLocation, but the security level and speed are whatever XLocationButtonNPressed
  /// stored last. They match the chosen location only if that index's button handler ran before its
  /// select handler.
  /// </summary>
  public void XAreYouSure()
  {
    // Logs the chosen location to the Unity console; it has no effect on the panels.
    Debug.Log("Current Location Selected : " + XCurrentLocation);
    // Runs first so the description view is closed before the confirm panel appears; it resets
    // XDescriptiveMode and shows all fifty buttons again.
    XCloseDescriptions();
    XStartGameMapMode2.SetActive(false);
    XStartGameMapMode.SetActive(true);//So can tell new location selected for the change
    XWelcomePanel.SetActive(false);
    // The welcome panel goes off and the confirm panel comes on; XAreYouSureNextButton and
    // XAreYouSureBackButton are the confirm panel's two exits.
    XAreYouSurePanel.SetActive(true);
    // Example: with location A, level L and speed S, the text is the heading line, a blank, A with
    // a leading space, a blank, the security label with L, a blank, and the speed label with S.
    XAreYouSurePanelMainText =
      "选择起始位置 : \n\n " + XCurrentLocation + "\n\n安全级别 :  " +
      XSelectedCountrySecLevel + "\n\n互联网的速度 :  " + XSelectedCountryInternetSpeed;
    // XAreYouSurePanelMainTextObject must carry a Text component; the field keeps a copy of
    // exactly what is shown.
    XAreYouSurePanelMainTextObject.GetComponent<Text>().text = XAreYouSurePanelMainText;
  }

  /// <summary>
  /// Confirms the start location. XSelectLocationN already wrote the location key, so this adds the
  /// security level and speed keys, then shows the loading panel and loads XHackOS. Once all three
  /// keys are stored, Start takes the in-game branch on any later load of this scene.
  /// </summary>
  public void XAreYouSureNextButton()
  {
    PlayerPrefs.SetString("XSelectedCountrySecLevel", XSelectedCountrySecLevel);
    PlayerPrefs.SetString("XSelectedCountryInternetSpeed", XSelectedCountryInternetSpeed);

    XAreYouSurePanel.SetActive(false);
    XLoadingPanel.SetActive(true);
    Application.LoadLevel("XHackOS");
  }

  /// <summary>
  /// Leaves the confirm panel and brings back the second start-map mode. The welcome panel stays
  /// hidden, and the XCurrentLocation key written by XSelectLocationN is not cleared; the next
  /// XSelectLocationN call overwrites it.
  /// </summary>
  public void XAreYouSureBackButton()
  {
    XStartGameMapMode2.SetActive(true);
    XAreYouSurePanel.SetActive(false);
  }

  /// <summary>
  /// Start-location handler for index 1; handlers 2 to 50 follow the same three steps with their
  /// own name. The name is written to PlayerPrefs before XAreYouSure runs, so the choice stays
  /// stored even if the player then presses the back button on the confirm panel.
  /// </summary>
  public void XSelectLocation1()
  {
    XCurrentLocation = "罗马尼亚";
    // This is the value Start reads on the next load of this scene; a non-empty value switches
    // that load to the in-game branch.
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    // Must run after XCurrentLocation is set, since XAreYouSure builds its text from that field.
    XAreYouSure();
  }

  /// <summary>
  /// Same three steps as XSelectLocation1 for index 2, paired with XLocationButton2Pressed for the
  /// level values.
  /// </summary>
  public void XSelectLocation2()
  {
    XCurrentLocation = "西班牙";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation3()
  {
    XCurrentLocation = "英国";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation4()
  {
    XCurrentLocation = "美国";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation5()
  {
    XCurrentLocation = "墨西哥";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation6()
  {
    XCurrentLocation = "巴西";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation7()
  {
    XCurrentLocation = "中国";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation8()
  {
    XCurrentLocation = "阿根廷";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation9()
  {
    XCurrentLocation = "南非";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation10()
  {
    XCurrentLocation = "印度";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation11()
  {
    XCurrentLocation = "巴基斯坦";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation12()
  {
    XCurrentLocation = "澳大利亚";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation13()
  {
    XCurrentLocation = "叙利亚";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation14()
  {
    XCurrentLocation = "俄罗斯";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation15()
  {
    XCurrentLocation = "沙特阿拉伯";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation16()
  {
    XCurrentLocation = "印度尼西亚";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation17()
  {
    XCurrentLocation = "缅甸";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation18()
  {
    XCurrentLocation = "格陵兰";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation19()
  {
    XCurrentLocation = "加拿大";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation20()
  {
    XCurrentLocation = "哈萨克斯坦";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation21()
  {
    XCurrentLocation = "哥伦比亚";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation22()
  {
    XCurrentLocation = "秘鲁";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation23()
  {
    XCurrentLocation = "挪威";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation24()
  {
    XCurrentLocation = "瑞典";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation25()
  {
    XCurrentLocation = "芬兰";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation26()
  {
    XCurrentLocation = "刚果";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation27()
  {
    XCurrentLocation = "阿尔及利亚";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation28()
  {
    XCurrentLocation = "埃及";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation29()
  {
    XCurrentLocation = "新西兰";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation30()
  {
    XCurrentLocation = "委内瑞拉";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation31()
  {
    XCurrentLocation = "智利";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation32()
  {
    XCurrentLocation = "阿联酋";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation33()
  {
    XCurrentLocation = "玻利维亚";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation34()
  {
    XCurrentLocation = "巴拉圭";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation35()
  {
    XCurrentLocation = "乌拉圭";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation36()
  {
    XCurrentLocation = "冰岛";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation37()
  {
    XCurrentLocation = "摩洛哥";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation38()
  {
    XCurrentLocation = "蒙古";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation39()
  {
    XCurrentLocation = "日本";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation40()
  {
    XCurrentLocation = "尼日利亚";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation41()
  {
    XCurrentLocation = "埃塞俄比亚";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation42()
  {
    XCurrentLocation = "坦桑尼亚";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation43()
  {
    XCurrentLocation = "塞拉利昂";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation44()
  {
    XCurrentLocation = "法国";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation45()
  {
    XCurrentLocation = "意大利";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation46()
  {
    XCurrentLocation = "希腊";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation47()
  {
    XCurrentLocation = "德国";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation48()
  {
    XCurrentLocation = "乌克兰";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  public void XSelectLocation49()
  {
    XCurrentLocation = "波兰";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  /// <summary>
  /// Last start-location handler. It pairs with XLocationButton50Pressed, which sets the security
  /// level and speed that the confirm panel shows for this location.
  /// </summary>
  public void XSelectLocation50()
  {
    XCurrentLocation = "土耳其";
    PlayerPrefs.SetString("XCurrentLocation", XCurrentLocation);
    XAreYouSure();
  }

  // Start is called before the first frame update
  void Start()
  {
    // A missing key gives an empty string, which marks a first run with no start location chosen
    // yet.
    XCurrentLocation = PlayerPrefs.GetString("XCurrentLocation");

    // Example: on a first run the key is absent, the value is empty, and the start map and welcome
    // panel appear. Once XSelectLocationN has stored a name, later loads take the second branch.
    // The else-if condition is the exact negation of this one, so exactly one branch runs.
    if (XCurrentLocation == string.Empty)
    {
      // XStartGameMapMode2 is not set in this branch, so it keeps the state the scene gives it
      // until XGoToMapSelector turns it on.
      XStartGameMapMode.SetActive(true);
      XWelcomePanel.SetActive(true);
      XInGameMapMode.SetActive(false);
      XInGameMapMode2.SetActive(false);
    }
    else if (XCurrentLocation != string.Empty)
    {
      // Both start-map modes and the welcome panel are hidden here; XInGameMapMode2 is left for
      // XGotIt to enable.
      XStartGameMapMode.SetActive(false);
      XStartGameMapMode2.SetActive(false);
      XWelcomePanel.SetActive(false);
      XInGameMapMode.SetActive(true);
      // The map components are disabled, not removed. Nothing in this class enables them again, so
      // they stay off for the rest of this scene.
      XObjects.GetComponent<SimpleRotateScaleRelative>().enabled = false;
      XObjects.GetComponent<SimpleMove>().enabled = false;
    }
  }

  /// <summary>
  /// Closes the help panel and brings up the in-game main panel and the second in-game map mode
  /// together.
  /// </summary>
  public void XGotIt()
  {
    XMapHowToPanel.SetActive(false);
    XInGameMainPanel.SetActive(true);
    XInGameMapMode2.SetActive(true);
  }

  /// <summary>
  /// Moves from the first start-map mode to the selector mode; XAreYouSure and
  /// XAreYouSureBackButton switch between these two states after this.
  /// </summary>
  public void XGoToMapSelector()
  {
    XStartGameMapMode.SetActive(false);
    XStartGameMapMode2.SetActive(true);
  }

  // Update is called once per frame
  void Update()
  {

  }
}
