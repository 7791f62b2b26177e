// The game's scenes as tables (the format is in Play.Build): the objects that hold scripts, their
// parents, what starts inactive, and every name the scripts find. A script field that a table
// leaves out gets a new child of its object (Play.FillFields).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Host
{
	public static class Scenes
	{
		/// <summary>
		/// These are lambdas because static fields initialize in text order: Intro and the other
		/// tables below are still null while this dictionary is built.
		/// </summary>
		public static readonly Dictionary<string, Func<string>> Tables = new Dictionary<string, Func<string>>
		{
			["XIntroScene"] = () => Intro,
			["Hackintosh"] = () => MainMenu,
			["Simple Move Rotate Scale Relative"] = () => WorldMap,
			["XHackOS"] = () => Desktop,
			["XDecypherMenu"] = () => LevelChooser,
			["XMAINSCENE"] = () => LevelChooser,
		};

		static Scenes()
		{
			// All eight levels share one table.
			for (int i = 1; i <= 8; i++) Tables["Level " + i] = () => Level;
		}

		static string Lines(int from, int to, Func<int, string> line)
		{
			// Each line ends in "\n": Lines(1, 3, i => "A" + i) gives "A1\nA2\nA3\n", and to =
			// from - 1 gives "".
			return string.Concat(Enumerable.Range(from, to - from + 1).Select(i => line(i) + "\n"));
		}

		/// <summary>
		/// Starts with a line break and indents three spaces, one level below a two-space panel.
		/// </summary>
		const string Languages = @"
   XLanguagePanelTitleText
   XSelectedLanguageText
   XEnglishText
   XSpanishText
   XChineseText
   XRussianText
   XGermanText
   XRomanianText
   XLanguagePanelBackButtonText";

		/// <summary>
		/// Languages begins with a line break, so its lines follow XLanguagePanel as its children.
		/// </summary>
		static readonly string Intro = @"
Canvas
 XIntroMechanism :XIntroMechanism
  XLanguagePanel" + Languages + @"
  XLoadingPanel -
 XMenuControl :XMenuControl
  XMenuTitle ""START NEW GAME""
  XStartNewGameButton";

		/// <summary>
		/// Languages moves one space deeper here, under the inactive XOptionsLanguagePanel.
		/// XBackButtonText2 appears twice, and a lookup by name gets the one under XNewGameCanvas.
		/// </summary>
		static readonly string MainMenu = @"
Camera
Canvas
 XMainMenu :XMainMenuScript
  XMainMenuPanel
   XGameTitleText
   XPlayButtonText
   XOptionsButtonText
   XExitButtonText
   XMoreGamesButtonText
  XOptionsPanel -
   XOptionsMainPanel
    XOptionsPanelTitle
    XMusicText
    XMusicOnButton
    XMusicOffButton
    XSoundFXText
    XSFXOnButton
    XSFXOffButton
    XLanguageButtonText
    XGraphicsButtonText
    XGamePlayButtonText
    XBackToMainPanelText
   XOptionsLanguagePanel -" + Languages.Replace("\n   ", "\n    ") + @"
   XOptionsGraphicsPanel -
    XGFXQualityText
   XOptionsGamePlayPanel -
  XNewGameCanvas -
   XNewGameTitleText
   XConnectionRequiredInfoText
   XBackButtonText2
   XIsConnectedText
    XConnectedToServerIndicatorText
   XIsNotConnectedText
    XNotConnectedToServerIndicatorText
   XNGConnectToServerButton
    XNGConnectToServerButtonText
   XNGDisconnectFromServerButton
    XNGDisconnectFromServerButtonText
   XNGPlayOnlineButton
    XNGPlayOnlineButtonText
   XNGPlayOfflineButton
    XNGPlayOfflineButtonText
  XLoadGameCanvas -
   XPlayerProfileTitleText
   XMoneyInfoText
   XExperienceInfoText
   XRankingInfoText
   XNewGameButtonText
   XBackButtonText2
   XLIsConnectedText
    XLConnectedToServerIndicatorText
   XLIsNotConnectedText
    XLNotConnectedToServerIndicatorText
   XLConnectToServerButton
    XLogInButtonText
   XLDisconnectFromServerButton
    XLogOutButtonText
   XLPlayOnlineButton
    XPlayOnlineButtonText
   XLPlayOfflineButton
    XPlayOfflineButtonText
  XOverWriteGameCanvas -
  XThankYouPanel -
  XLoading -";

		/// <summary>
		/// XObjects carries both map scripts. Below it are fifty location buttons and fifty
		/// inactive descriptions, each with a Stats child.
		/// </summary>
		static readonly string WorldMap = @"
Canvas
 XMapController :XMapController
  XStartGameMapMode
   XWelcomePanel -
  XStartGameMapMode2 -
  XAreYouSurePanel -
   XAreYouSurePanelMainTextObject
  XLoadingPanel -
  XInGameMapMode -
   XMapHowToPanel
   XInGameMainPanel -
   XInGameLocationInfoPanel -
   XInGameChangeCountryPanel -
   XListDepartureToDestinationText
   XInGameChangeCountryMapPanel -
   XInGameChangeCountryListPanel -
  XInGameMapMode2 -
XObjects :SimpleRotateScaleRelative :SimpleMove
" + Lines(1, 50, i => " XLocationButton" + i) + Lines(1, 50, i => " XLocationDescription" + i + " -\n  XLocationDescription" + i + "Stats");

		/// <summary>
		/// "~" makes the name "Main Camera". Lines(0, 4) indexes the five widget names, e.g. an
		/// inactive XMoneyWidgetBlinker with child XMoneyWidgetBlinkerText. The wifi cracker
		/// answers to three field names.
		/// </summary>
		static readonly string Desktop = @"
Main~Camera
Canvas
 XDeskTop :XDesktopScript
" + Lines(1, 4, i => "  XWallpaper" + i + " -") + @"
  XDateTimeDisplay
  XWirelessIsConnectedIcon -
  XWirelessIsDisconnectedIcon
  XWigdetsButtonOut
  XWigdetsButtonIn -
  XNSMA1 -
  XNSMA2 -
  XStartButton -
   XMyComputerPanel -
   XMyProfilePanel -
   XWifiPanel -
    XWifiCrackerText ""WIFI CRACKER 1.0""
   XNetworkingPanel -
   XNSA3 -
  XStartPanel :XStartPanelControl
  XWifiNetworksPanel -
  XMediaPlayerPanel -
  XWebBrowserPanel -
  XWorldMap -
  XGamez -
   Paddle :mousepaddle
   Ball
 XWidgetsPanel :XWidgetPanelNotifier =XWigdetsPanel
" + Lines(0, 4, i => "  X" + new[] { "Money", "Mail", "Files", "Search", "Config" }[i] + "WidgetBlinker -\n   X" + new[] { "Money", "Mail", "Files", "Search", "Config" }[i] + "WidgetBlinkerText") + @"
 XMoneyWidget :XMoneyWidgetControl -
 XMailWidget :XMailWidget -
 XFilesWidget -
 XSearchWidget -
 XConfigWidget :XConfigWidgetControl -
  XChangeWallpapersPanel -
 XWifiWidget :XWifiWidgetControl -
  XWirelessNoAntennasPanel -
  XWirelessCannotConnectPanel -
  XWirelessCannotCrackPanel -
 XLanWidget -
 XReadEmailWindow :XReadEmailControl =XEmailWindow -
 XStoreHolder :XStoreScript -
  XStoreMainPanel
  XSoftWareStore -
   XSoftWareCategory
   XSoftWareTipText
   XSoftWareFundsText
  XSoftWareRepo -
   XSoftWareRepoTitle
   XSoftWareRepoFundsText
   XSoftWareRepoShortText
   XSoftWareRepoLongText
   XSoftWareScrollBar
" + Lines(1, 5, i => "   XSoftWareContent" + i + " -") + @"
  XSoftWareMoreInfoPanel -
  XHardWareStore -
   XHardWareCategory
   XHardWareTipText
   XHardWareFundsText
  XHardWareRepo -
   XHardWareRepoTitle
   XHardWareRepoFundsText
   XHardWareRepoShortText
   XHardWareRepoLongText
   XHardWareScrollBar
  XHardWareMoreInfoPanel -
 XMissionsWindow :XMissionsControl -
 ANONHQ :XAnonHQControl =XAnonHQ -
  XWelcomePanel -
  XLink2 -
  XLink3 -
 XHardWareExplorer :XHardWareExplorerControl =XHardWareExplorerWindow -
 XWifiCracker1.0 :XWfiCrackerScript =XWifiCrackerWindow =XWifiCracker1 -
  XCrackerMainPanel
   XStep1Text
   XCrackBar -
    XCrackingBar :UIBarScript
   XStatusText
   XMonitorButton off
   XInjectButton off
   XCrackButton off
  XCrackerSelectNetworkPanel -
   XSelectedWifiText =SelectedWifiText
   WifiStrengthText
   WifiSecurityLevelText
   XWifiSelectorL
   XWifiSelectorR
   SelectedAText
   AStrengthText
   ASecurityLevelText
   XASelectorL
   XASelectorR
  XAllreadyHaveKeyPanel -
  XNoNeedToCrackMessage -
  XCannotTarget -
 XWifiCracker1 -
 XWifiCracker2 :XWifiCracker2 =XWifiCracker2Window -
 XNetAnalyser :XNetAnalyser1 =XNetAnalyserWindow -
 XmIRC :XmIRC -
 XDeskTopMessageBox :XDeskTopMessageControl -
 XPlayerPrefsHolder :XPlayerPrefsHolder
 XPlayBlip :XPlayBlip
 XTip :XTipTimer";

		/// <summary>
		/// Only level 1 is open. Levels 2 to 8 each get a button that is off, a "?" text and an
		/// XLock child.
		/// </summary>
		static readonly string LevelChooser = @"
Canvas
 XSmileyMenu :XSmileyMenu
  XMainMenuItems
  XAnon
  XLevelChooser -
   XLevel1Button
    XLevel1Text ""1""
" + Lines(2, 8, i => "   XLevel" + i + "Button off\n    XLevel" + i + "Text \"?\"\n    XLock" + i);

		/// <summary>
		/// Field words go through Convert.ChangeType, or x,y,z for a Vector3, e.g.
		/// ExplodeOnCivilian=true and Velocity=20,0,0.
		/// </summary>
		static readonly string Level = @"
Canvas
 XPuzzleTimer :XPuzzleTimer
 XMenuControl :XMenuControl
  XMenuTitle ""R E S U M E""
  XStartNewGameButton
LevelController :LevelController
Player tag=Player
Civilian :CivilianController pos=5,0,0
Enemy :Vulnerable ExplodeOnCivilian=true pos=12,0,0
Laser :ConstVelocity :LaserAutoDelete Velocity=20,0,0
EnemyShot :HurtsPlayer :ConstVelocity :AutoDelete Velocity=-10,0,0 pos=15,0,0
Prefabs -
 ExplodeEffect";
	}
}
