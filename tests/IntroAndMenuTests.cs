using System.Globalization;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class IntroAndMenuTests : GameTest
	{
		static void WithCulture(string name, System.Action act)
		{
			var saved = CultureInfo.CurrentUICulture;
			CultureInfo.CurrentUICulture = new CultureInfo(name);
			// Restored in finally so that a failed load cannot leave the culture set for later
			// tests.
			try { act(); } finally { CultureInfo.CurrentUICulture = saved; }
		}

		[Fact]
		public void FirstRunTakesTheSystemLanguageAndUnsupportedOnesBecomeEnglish()
		{
			WithCulture("es-ES", () => Load("XIntroScene"));
			// The first run takes the language from CurrentUICulture; a culture without a
			// translation, French here, falls back to English.
			Assert.Equal("Spanish", PlayerPrefs.GetString("XOptionsLanguage"));
			Assert.Equal("INGLÉS", Text("XEnglishText"));

			// Clearing the save makes the second load a first run again.
			PlayerPrefs.DeleteAll();
			WithCulture("fr-FR", () => Load("XIntroScene"));
			Assert.Equal("English", PlayerPrefs.GetString("XOptionsLanguage"));
			// The first run stays on the intro for the language choice.
			Assert.Equal("XIntroScene", Scene);
		}

		[Fact]
		public void ReturningPlayerGoesStraightToTheMainMenu()
		{
			// XFirstRun "second" marks a returning player; XOKContinue writes it, as the next test
			// checks.
			PlayerPrefs.SetString("XFirstRun", "second");
			PlayerPrefs.SetString("XOptionsLanguage", "German");
			Load("XIntroScene");
			Assert.Equal("Hackintosh", Scene);
			Assert.Equal("ABSPIELEN", Text("XPlayButtonText"));
		}

		[Fact]
		public void LanguageButtonRewritesThePanelAndContinueSavesIt()
		{
			Load("XIntroScene");
			Click("XIntroMechanism", "XRomanianButton");
			Assert.Equal("ENGLEZA", Text("XEnglishText"));
			Click("XIntroMechanism", "XOKContinue");
			Assert.Equal("second", PlayerPrefs.GetString("XFirstRun"));
			Assert.Equal("Hackintosh", Scene);
			Assert.Equal("BINE AI VENIT!", Text("XGameTitleText"));
		}

		[Fact]
		public void IntroTitlesCycleRoundBothWays()
		{
			Load("XIntroScene");
			// Right from START NEW GAME runs through the other three and wraps; left goes back the
			// same way.
			var right = new[] { "O P T I O N S", "C R E D I T S", " Q U I T ", "START NEW GAME" };
			foreach (var title in right)
			{
				Click("XMenuControl", "XRightButtonPressed");
				Assert.Equal(title, Text("XMenuTitle"));
			}
			var left = new[] { " Q U I T ", "C R E D I T S", "O P T I O N S", "START NEW GAME" };
			foreach (var title in left)
			{
				Click("XMenuControl", "XLeftButtonPressed");
				Assert.Equal(title, Text("XMenuTitle"));
			}
			// Each of the 8 clicks plays one animation on the start button.
			Assert.Equal(8, Script<Animation>("XStartNewGameButton").Played.Count);
		}

		[Fact]
		public void PauseTitlesCycleRoundBothWaysAndThroughTheAudioPage()
		{
			PlayerPrefs.SetInt("XMusic", 2);
			PlayerPrefs.SetInt("XSound", 1);
			Load("Level 1");
			foreach (var title in new[] { "O P T I O N S", " Q U I T ", "R E S U M E" })
			{
				Click("XMenuControl", "XRightButtonPressed");
				Assert.Equal(title, Text("XMenuTitle"));
			}
			foreach (var title in new[] { " Q U I T ", "O P T I O N S", "R E S U M E" })
			{
				Click("XMenuControl", "XLeftButtonPressed");
				Assert.Equal(title, Text("XMenuTitle"));
			}
			// The pause menu steps by the title's current text, so writing it jumps straight to a
			// page.
			Play.Named("XMenuTitle").GetComponent<Text>().text = "A U D I O";
			foreach (var title in new[] { "GRAPHICS", "B A C K", "A U D I O" })
			{
				Click("XMenuControl", "XRightButtonPressed");
				Assert.Equal(title, Text("XMenuTitle"));
			}
			Play.Named("XMenuTitle").GetComponent<Text>().text = "MUSIC : ON";
			foreach (var title in new[] { "SOUND FX : ON", "B A C K", "MUSIC : OFF" })
			{
				Click("XMenuControl", "XRightButtonPressed");
				Assert.Equal(title, Text("XMenuTitle"));
			}
		}

		[Fact]
		public void MainMenuStartsInTheSavedLanguageAndSavedMusicOffMutes()
		{
			PlayerPrefs.SetString("XOptionsLanguage", "Chinese");
			PlayerPrefs.SetString("XOptionsMusicOnOff", "OFF");
			Load("Hackintosh");
			Assert.Equal("开 始", Text("XPlayButtonText"));
			// A saved OFF mutes on load by disabling the Camera's AudioSource.
			Assert.False(Script<AudioSource>("Camera").enabled);
		}

		[Fact]
		public void OptionsSwitchMusicSoundLanguageQualityAndPanels()
		{
			Load("Hackintosh");
			Click("XMainMenu", "XOptions");
			// The button for the current state is greyed; music is on by default.
			Assert.False(Script<Button>("XMusicOnButton").interactable);
			Assert.True(Script<Button>("XMusicOffButton").interactable);
			Click("XMainMenu", "XMusicOffButton");
			Assert.False(Script<AudioSource>("Camera").enabled);
			Assert.True(Script<Button>("XMusicOnButton").interactable);
			Assert.False(Script<Button>("XMusicOffButton").interactable);
			Click("XMainMenu", "XSFXOffButton");
			Assert.Equal("OFF", PlayerPrefs.GetString("XOptionsSFXOnOff"));
			Assert.False(Script<Button>("XSFXOffButton").interactable);

			Click("XMainMenu", "XLanguageOptionsButton");
			Click("XMainMenu", "XRussianButton");
			Assert.Equal("АНГЛИЙСКИЙ", Text("XEnglishText"));
			Click("XMainMenu", "XBackToOptionsMainPanel");
			Assert.Equal("МУЗЫКА", Text("XMusicText"));

			Click("XMainMenu", "XGraphicsOptionsButton");
			// XQuality3 sets quality level 2, one below the button's number.
			Click("XMainMenu", "XQuality3");
			Assert.Equal(2, QualitySettings.GetQualityLevel());
			Assert.Equal("中等品质", Text("XGFXQualityText"));
			Click("XMainMenu", "XBackToOptionsMainPanel");
			Click("XMainMenu", "XGamePlayOptionsButton");
			Assert.True(Active("XOptionsGamePlayPanel"));
			Assert.False(Active("XOptionsMainPanel"));
			// Cancel leaves the Russian language in force, and the main menu shows it.
			Click("XMainMenu", "XOptionsCancel");
			Assert.True(Active("XMainMenuPanel"));
			Assert.Equal("ИГРАТЬ", Text("XPlayButtonText"));
		}

		[Fact]
		public void NewGameWritesTheStartingStateAndASavedGameShowsTheProfile()
		{
			Load("Hackintosh");
			Click("XMainMenu", "XNewGame");
			Assert.True(Active("XNewGameCanvas"));
			Assert.Equal(9999999f, PlayerPrefs.GetFloat("XPlayerCash"));
			Assert.Equal("XHDD1", PlayerPrefs.GetString("XMBSlot3"));
			Assert.Equal(1, PlayerPrefs.GetInt("XTotalMail"));

			// This state makes New Game open the load panel with the saved profile instead of
			// writing a new one.
			PlayerPrefs.SetString("XSaveGameStartingState", "XLoadingSavedGame");
			PlayerPrefs.SetFloat("XPlayerCash", 1234f);
			Load("Hackintosh");
			Click("XMainMenu", "XNewGame");
			Assert.True(Active("XLoadGameCanvas"));
			Assert.Equal("MONEY : 1234 $", Text("XMoneyInfoText"));
			// No experience is saved, so the gap stays: two spaces before XP.
			Assert.Equal("EXPERIENCE :  XP", Text("XExperienceInfoText"));
		}

		[Fact]
		public void ServerControlsFollowTheLoggedInFlagEveryThreeSeconds()
		{
			Load("Hackintosh");
			Click("XMainMenu", "XNewGame");
			Click("XMainMenu", "XConnectToServer");
			Assert.True(Active("XNGPlayOfflineButton"));
			Assert.False(Active("XNGPlayOnlineButton"));

			// Set directly; per the test name it is polled every three seconds, so 20 frames in it
			// is not yet seen and 11 more pass a poll.
			Script<XMainMenuScript>("XMainMenu").XPlayerLoggedIn = true;
			Frames(20);
			Assert.False(Active("XNGPlayOnlineButton"));
			Frames(11);
			Assert.True(Active("XNGPlayOnlineButton"));
			Assert.Equal("CONNECTED TO GLOBAL SERVER", Text("XConnectedToServerIndicatorText"));
			Click("XMainMenu", "XDisconnectFromServer");
			Assert.True(Active("XNGPlayOnlineButton"));
		}

		[Fact]
		public void PlayGoesToTheMapWithoutALocationAndToTheDesktopWithOne()
		{
			Load("Hackintosh");
			Click("XMainMenu", "XNewGame");
			Click("XMainMenu", "XPlayOnline");
			// Without a location, Play goes to the map scene and marks a new game start.
			Assert.Equal("XStartingNewGame", PlayerPrefs.GetString("XSaveGameStartingState"));
			Assert.Equal("Simple Move Rotate Scale Relative", Scene);

			PlayerPrefs.SetString("XCurrentLocation", "日本");
			Load("Hackintosh");
			// No XNewGame click here: with a location, Play Offline from the menu goes straight to
			// the desktop.
			Click("XMainMenu", "XPlayOffline");
			Assert.Equal("XHackOS", Scene);
		}

		[Fact]
		public void ResetWipesTheSaveAndWritesTheStartingValues()
		{
			PlayerPrefs.SetString("XOptionsLanguage", "German");
			PlayerPrefs.SetString("XCurrentLocation", "日本");
			Load("Hackintosh");
			Click("XMainMenu", "XResetGame");
			Assert.Equal("Hackintosh", Scene);
			// Reset also wipes the saved German, so the menu reads English again.
			Assert.Equal("", PlayerPrefs.GetString("XCurrentLocation"));
			Assert.Equal(1000f, PlayerPrefs.GetFloat("XPlayerCash"));
			Assert.Equal(50, PlayerPrefs.GetInt("XFreeDiskSpace"));
			Assert.Equal("PLAY GAME", Text("XPlayButtonText"));
		}

		[Fact]
		public void PopupsBackCreditsAndQuit()
		{
			Load("Hackintosh");
			Click("XMainMenu", "XThankYouPopUp");
			// The first popup writes the skip flag, so the second one stays closed.
			Assert.Equal("XSkipIt", PlayerPrefs.GetString("XSkipThankYouPanel"));
			Assert.True(Active("XThankYouPanel"));
			Click("XMainMenu", "ThankYouContinue");
			Assert.False(Active("XThankYouPanel"));
			Click("XMainMenu", "XThankYouPopUp");
			Assert.False(Active("XThankYouPanel"));

			Click("XMainMenu", "XOverWriteGame");
			Assert.True(Active("XOverWriteGameCanvas"));
			Click("XMainMenu", "XOverWriteGameBack");
			Assert.True(Active("XLoadGameCanvas"));
			Click("XMainMenu", "XNewGamePanelBackButton");
			Assert.True(Active("XMainMenuPanel"));
			Assert.False(Active("XLoadGameCanvas"));

			Click("XMainMenu", "XQuitGame");
			// Quitting leaves the scene running, so the Credits click after it still loads
			// XCredits.
			Assert.True(Engine.QuitRequested);
			Click("XMainMenu", "XCredits");
			Assert.Equal("XCredits", Scene);
		}
	}
}
