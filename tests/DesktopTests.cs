using System;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class DesktopTests : GameTest
	{
		[Fact]
		public void StartShowsTheSavedWallpaperConnectionAndClockWithProgramsClosed()
		{
			NewGameOnDesktop();
			// A new game's desktop shows wallpaper 4 and no connection; the second half checks
			// that saved prefs override both.
			Assert.True(Active("XWallpaper4"));
			Assert.True(Active("XWirelessIsDisconnectedIcon"));
			Assert.False(Active("XWirelessIsConnectedIcon"));
			// The clock must parse as a date in the culture the test runs under.
			Assert.True(DateTime.TryParse(Text("XDateTimeDisplay"), out _));
			foreach (var program in new[] { "XmIRC", "XGamez", "XWorldMap", "ANONHQ", "XMediaPlayerPanel", "XWebBrowserPanel" })
				Assert.False(Active(program));

			PlayerPrefs.SetInt("XSelectedWallpaper", 2);
			PlayerPrefs.SetInt("XisConnectedTo", 3);
			// Reloading is what makes the desktop read the two prefs just written.
			Load("XHackOS");
			Assert.True(Active("XWallpaper2"));
			Assert.False(Active("XWallpaper4"));
			Assert.True(Active("XWirelessIsConnectedIcon"));
		}

		[Fact]
		public void FirstLoadWelcomesOnceWithTheWidgetsPanelOutAndTheMailBadge()
		{
			PlayerPrefs.SetInt("XNewMail", 1);
			Load("XHackOS");
			Assert.True(Active("XDeskTopMessageBox"));
			Assert.Equal("欢迎!", Text("XDeskTopMessageTitle"));
			Assert.Contains("WidgetsPanelOut", Script<Animation>("XWidgetsPanel").Played);
			Assert.True(Script<XDesktopScript>("XDeskTop").XWidgetsPanelOnOff);
			// The mail badge shows the XNewMail count set before loading.
			Assert.Equal("1", Text("XMailWidgetBlinkerText"));
			Click("XDeskTopMessageBox", "XCloseMessage");
			Assert.False(Active("XDeskTopMessageBox"));

			// A second load of the same save must show no welcome and play no panel animation.
			Load("XHackOS");
			Assert.False(Active("XDeskTopMessageBox"));
			Assert.Empty(Script<Animation>("XWidgetsPanel").Played);
		}

		[Fact]
		public void ProgramsOpenOneAtATime()
		{
			NewGameOnDesktop();
			Click("XDeskTop", "XMediaPlayerButton");
			Assert.True(Active("XMediaPlayerPanel"));
			Click("XDeskTop", "XWebBrowserButton");
			Assert.True(Active("XWebBrowserPanel"));
			// Opening one program closes whichever was open; the AnonHQ button also toggles its
			// own window shut.
			Assert.False(Active("XMediaPlayerPanel"));
			Click("XDeskTop", "XMediaPlayerButton");
			Assert.True(Active("XMediaPlayerPanel"));
			Click("XDeskTop", "XWebBrowserButton");
			Assert.True(Active("XWebBrowserPanel"));
			Click("XDeskTop", "XAnonHQButton");
			Assert.True(Active("ANONHQ"));
			Assert.False(Active("XWebBrowserPanel"));
			Click("XDeskTop", "XAnonHQButton");
			Assert.False(Active("ANONHQ"));
			Click("XDeskTop", "XWorldMapButton");
			Assert.True(Active("XWorldMap"));
			Click("XDeskTop", "XGamezButton");
			Assert.True(Active("XGamez"));
			Assert.False(Active("XWorldMap"));
			Click("XDeskTop", "XmIRCButton");
			Assert.True(Active("XmIRC"));
			Assert.False(Active("XGamez"));
			// mIRC opens at x 62; the widgets toggle moves it to 12 and back, as the next test
			// checks.
			Assert.Equal(62f, Play.Named("XmIRC").transform.localPosition.x);
		}

		[Fact]
		public void WidgetsPanelSlidesWithMircStartMenuToggles()
		{
			NewGameOnDesktop();
			Click("XDeskTop", "XmIRCButton");
			// Forcing the flag false makes the next click take the slide-out branch, whatever the
			// first load left set.
			Script<XDesktopScript>("XDeskTop").XWidgetsPanelOnOff = false;
			// Read after the clicks, so the test relies on Played being the animation's live
			// record; its last entry is the latest clip.
			var played = Script<Animation>("XWidgetsPanel").Played;
			Click("XDeskTop", "XWigdetsButton");
			Assert.Equal("WidgetsPanelOut", played[played.Count - 1]);
			Assert.True(Active("XWigdetsButtonIn"));
			// Sliding the panel out shifts the open mIRC window 50 left, from 62 to 12.
			Assert.Equal(12f, Play.Named("XmIRC").transform.localPosition.x);
			Click("XDeskTop", "XWigdetsButton");
			Assert.Equal("WidgetsPanelIn", played[played.Count - 1]);
			Assert.True(Active("XWigdetsButtonOut"));
			Assert.Equal(62f, Play.Named("XmIRC").transform.localPosition.x);

			Click("XDeskTop", "XStartButtonClick");
			// The start button toggles its menu; XNSMA1 must come up with it.
			Assert.True(Active("XStartButton"));
			Assert.True(Active("XNSMA1"));
			Click("XDeskTop", "XStartButtonClick");
			Assert.False(Active("XStartButton"));
		}

		[Theory]
		[InlineData("XDesktopQuit", "Hackintosh")]
		[InlineData("XMazeGame", "XDM")]
		[InlineData("XDecypherGame", "XDecypherMenu")]
		[InlineData("XGoToWorldMap", "Simple Move Rotate Scale Relative")]
		[InlineData("XGoTo3DGlobe", "population")]
		public void DesktopButtonsLoadTheirScenes(string button, string scene)
		{
			// With a saved location the desktop loads directly, without the new-game map path.
			PlayerPrefs.SetString("XCurrentLocation", "罗马尼亚");
			Load("XHackOS");
			Click("XDeskTop", button);
			Assert.Equal(scene, Scene);
		}

		[Fact]
		public void MoneyWidgetShowsTheSavedCashOnEachOpening()
		{
			NewGameOnDesktop();
			Click("XDeskTop", "XMoneyWidgetButton");
			// 9999999 is the cash a new game writes.
			Assert.Equal("9999999", Text("XCashIndicator"));
			PlayerPrefs.SetFloat("XPlayerCash", 42.5f);
			// Switching to the mail widget and back makes the money widget reopen, so it must
			// reread the pref: 42.5f shows as "42.5".
			Click("XDeskTop", "XMailWidgetButton");
			Click("XDeskTop", "XMoneyWidgetButton");
			Assert.Equal("42.5", Text("XCashIndicator"));
		}

		[Fact]
		public void MailWidgetStaysWithinItsMailsAndReadsTheSelectedOne()
		{
			NewGameOnDesktop();
			// Written after the desktop loaded; the widget reads it on opening and starts at the
			// last mail, 3.
			PlayerPrefs.SetInt("XTotalMail", 3);
			Click("XDeskTop", "XMailWidgetButton");
			Assert.StartsWith("- 3 -", Text("XMailWidgetLongText"));
			Assert.False(Active("XMailWidgetRightButton"));
			// Right at the last mail stays on 3; three lefts go 3, 2, 1, and the third is held at
			// 1.
			Click("XMailWidget", "XMailWidgetRight");
			Assert.StartsWith("- 3 -", Text("XMailWidgetLongText"));
			Click("XMailWidget", "XMailWidgetLeft");
			Click("XMailWidget", "XMailWidgetLeft");
			Click("XMailWidget", "XMailWidgetLeft");
			Assert.StartsWith("- 1 -", Text("XMailWidgetLongText"));
			Assert.False(Active("XMailWidgetLeftButton"));
			Assert.True(Active("XMailWidgetRightButton"));

			// One right from mail 1 selects mail 2, so reading opens the second mail's window.
			Click("XMailWidget", "XMailWidgetRight");
			Click("XMailWidget", "XReadEmail");
			Assert.True(Active("XReadEmailWindow"));
			Assert.True(Active("XReadEmail2"));
			Assert.False(Active("XReadEmail1"));
			Assert.StartsWith("电子邮件 2", Text("XReadEmailShortText"));
			// The world map icon hides while a mail is open and comes back on closing it; the
			// wallpaper is untouched.
			Assert.False(Active("XWorldMapIcon"));
			Click("XReadEmailWindow", "XQuitEmailWindow");
			Assert.False(Active("XReadEmailWindow"));
			Assert.True(Active("XWorldMapIcon"));
			Assert.True(Active("XWallpaper4"));
		}

		[Fact]
		public void SingleMailGreysBothArrows()
		{
			NewGameOnDesktop();
			Click("XDeskTop", "XMailWidgetButton");
			// With the single mail a new game starts with, both arrows stay visible but greyed,
			// unlike the three-mail list, where the right one is hidden.
			Assert.True(Active("XMailWidgetLeftButton"));
			Assert.False(Script<Button>("XMailWidgetLeftButton").interactable);
			Assert.False(Script<Button>("XMailWidgetRightButton").interactable);
		}

		[Fact]
		public void SettingsWidgetChangesAppliesAndRestoresTheWallpaperAndSwitchesMusic()
		{
			NewGameOnDesktop();
			Click("XDeskTop", "XConfigWidgetButton");
			Click("XConfigWidget", "XChangeWallpapersButton");
			Assert.Equal("CHANGE WALLPAPER", Text("XWidgetTitleText"));
			// Browsing shows and writes each wallpaper at once; Back without Apply restores the
			// saved 4.
			Click("XConfigWidget", "XNextWallpaper");
			Click("XConfigWidget", "XNextWallpaper");
			Assert.Equal(5, PlayerPrefs.GetInt("XSelectedWallpaper"));
			Assert.False(Active("XWallpaper4"));
			Click("XConfigWidget", "XStyle2Button");
			Click("XConfigWidget", "XLastWallpaper");
			Assert.True(Active("XThumbnail2"));
			Assert.True(Active("XWallpaper2"));
			Click("XConfigWidget", "XChangeWallpapersBackButton");
			Assert.Equal(4, PlayerPrefs.GetInt("XSelectedWallpaper"));
			Assert.True(Active("XWallpaper4"));
			Assert.Equal("SETTINGS WIDGET", Text("XWidgetTitleText"));

			Click("XConfigWidget", "XChangeWallpapersButton");
			Click("XConfigWidget", "XStyle1Button");
			Click("XConfigWidget", "XLastWallpaper");
			// Apply keeps the browsed wallpaper and returns to the main panel.
			Click("XConfigWidget", "XApplyWallpaper");
			Assert.True(Active("XMainPanel"));
			Assert.True(Active("XWallpaper1"));

			Click("XConfigWidget", "XMusicAndSoundOnOff");
			Assert.Equal("OFF", PlayerPrefs.GetString("XOptionsMusicOnOff"));
			// Music off disables the AudioSource on Main Camera and relabels the button to turn it
			// back on.
			Assert.False(Script<AudioSource>("Main Camera").enabled);
			Assert.Equal("打开音乐和声音特效", Text("XMusicAndSoundOnOffButtonText"));
			Click("XConfigWidget", "XMusicAndSoundOnOff");
			Assert.True(Script<AudioSource>("Main Camera").enabled);
		}

		[Fact]
		public void MessageBoxClosesTipHidesAfterOneAndAHalfSecondsBlipPlays()
		{
			NewGameOnDesktop();
			// NewGameOnDesktop closed the welcome, so the reload below shows none either.
			Assert.False(Active("XDeskTopMessageBox"));
			Load("XHackOS");
			// Per the test name the tip lasts 1.5 s; at the default frame length it is up after 14
			// frames and gone after 15.
			Frames(14);
			Assert.True(Active("XTip"));
			Frames(1);
			Assert.False(Active("XTip"));
			// One click must record exactly one clip.
			Click("XPlayBlip", "PlayBlip");
			Assert.Single(Script<AudioSource>("XPlayBlip").Played);
		}
	}
}
