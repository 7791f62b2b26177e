using CubicPilot;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class MiniGameTests : GameTest
	{
		[Fact]
		public void LevelChooserUnlocksUpToTheSavedLevelAndLoadsTheChosenOne()
		{
			// Levels up to 3 are open, and 4 onward are locked.
			PlayerPrefs.SetInt("XMaxUnlockedLevel", 3);
			Load("XDecypherMenu");
			Click("XSmileyMenu", "XPlayButton");
			Assert.True(Active("XLevelChooser"));
			Assert.False(Active("XAnon"));
			Assert.True(Script<Button>("XLevel3Button").interactable);
			Assert.Equal("3", Text("XLevel3Text"));
			Assert.False(Active("XLock3"));
			Assert.False(Script<Button>("XLevel4Button").interactable);
			Assert.True(Active("XLock4"));
			Click("XSmileyMenu", "XBackButton");
			Assert.True(Active("XMainMenuItems"));
			Assert.False(Active("XLevelChooser"));

			Click("XSmileyMenu", "XLevel3");
			Assert.Equal(3, PlayerPrefs.GetInt("XPlayingLevel"));
			// Choosing a level saves it as XPlayingLevel before loading its scene.
			Assert.Equal("Level 3", Scene);
			Load("XDecypherMenu");
			Click("XSmileyMenu", "XGotoMainMenu");
			Assert.Equal("XMAINSCENE", Scene);
			Assert.True(Script<Button>("XLevel2Button").interactable);
			Click("XSmileyMenu", "XQuitGame");
			Assert.Equal("XHackOS", Scene);
		}

		[Fact]
		public void PuzzleTimerCountsUpAsMinutesAndSeconds()
		{
			Load("Level 1");
			Assert.Equal("00:00", Text("XPuzzleTimer"));
			// 125 one-second frames read as 2 minutes 5 seconds: "02:05".
			Frames(125, 1f);
			Assert.Equal("02:05", Text("XPuzzleTimer"));
		}

		[Fact]
		public void PaddleFollowsTheAxisWithinItsBoundsAndAnglesTheBall()
		{
			PlayerPrefs.SetString("XCurrentLocation", "罗马尼亚");
			Load("XHackOS");
			Click("XDeskTop", "XGamezButton");
			var paddle = Play.Named("Paddle").transform;
			Play.Command("axis Horizontal 1");
			Frames(2);
			Assert.Equal(3f, paddle.position.x, 3);
			// 20 more frames would carry it past 14, so it stops there; the left bound is -14.
			Frames(20);
			Assert.Equal(14f, paddle.position.x);
			Play.Command("axis Horizontal -1");
			Frames(40);
			Assert.Equal(-14f, paddle.position.x);

			var ball = Play.Named("Ball").GetComponent<Rigidbody>();
			ball.position = new Vector3(-10f, 0f, 0f);
			ball.velocity = new Vector3(1f, 5f, 0f);
			// Zeroing the axis keeps the paddle still for the bounce.
			Play.Command("axis Horizontal 0");
			Play.Command("touch Paddle Ball");
			// The bounce changes only x, by where the ball meets the paddle; y stays 5.
			Assert.Equal(3f, ball.velocity.x);
			Assert.Equal(5f, ball.velocity.y);
		}

		[Fact]
		public void LaserFliesPastItsThresholdReportsAMissAndGoes()
		{
			Load("Level 2");
			Frames(4);
			// Within the next two frames the laser passes its threshold, is removed and counts one
			// miss.
			Assert.Equal(8f, Play.Named("Laser").transform.position.x, 3);
			Assert.Equal(0, Script<LevelController>("LevelController").LasersMissed);
			Frames(2);
			Assert.Null(Play.Named("Laser"));
			Assert.Equal(1, Script<LevelController>("LevelController").LasersMissed);
		}

		[Fact]
		public void CivilianHitByAVulnerableExplodesAndLosesTheLevel()
		{
			Load("Level 1");
			// PlayedAtPoint is static and outlives a scene, so it is cleared to count only this
			// explosion.
			AudioSource.PlayedAtPoint.Clear();
			Play.Command("touch Civilian Player");
			// Touching the player does not explode the civilian, nor does an enemy with
			// ExplodeOnCivilian off.
			Assert.NotNull(Play.Named("Civilian"));
			Play.Named("Enemy").GetComponent<CubicPilot.Behaviors.Vulnerable>().ExplodeOnCivilian = false;
			Play.Command("touch Civilian Enemy");
			Assert.NotNull(Play.Named("Civilian"));
			Assert.False(Script<LevelController>("LevelController").LevelLost);

			Play.Named("Enemy").GetComponent<CubicPilot.Behaviors.Vulnerable>().ExplodeOnCivilian = true;
			Play.Command("touch Civilian Enemy");
			Assert.Null(Play.Named("Civilian"));
			var explosion = Play.Named("ExplodeEffect(Clone)");
			Assert.True(explosion.activeInHierarchy);
			Assert.Equal(5f, explosion.transform.position.x);
			Assert.Equal("ExplodeSfx", Assert.Single(AudioSource.PlayedAtPoint).name);
			Assert.True(Script<LevelController>("LevelController").LevelLost);
		}

		[Fact]
		public void EnemyShotGoesOnlyOnTouchingThePlayer()
		{
			Load("Level 1");
			Play.Command("touch EnemyShot Civilian");
			Assert.NotNull(Play.Named("EnemyShot"));
			Play.Command("touch EnemyShot Player");
			Assert.Null(Play.Named("EnemyShot"));
		}

		[Fact]
		public void AutoDeleteRemovesPastTheBoundsOrWhenTheCountdownEnds()
		{
			Load("Level 1");
			var shot = Play.Named("EnemyShot");
			// The shot starts at x 15; it is still there after 34 frames and gone, past its
			// bounds, after 36.
			Assert.Equal(15f, shot.transform.position.x, 3);
			Frames(34);
			Assert.NotNull(Play.Named("EnemyShot"));
			Frames(2);
			Assert.Null(Play.Named("EnemyShot"));

			Load("Level 1");
			// A quarter-second countdown lasts two frames and ends on the third.
			Play.Named("EnemyShot").GetComponent<CubicPilot.Behaviors.AutoDelete>().Countdown = 0.25f;
			Frames(2);
			Assert.NotNull(Play.Named("EnemyShot"));
			Frames(1);
			Assert.Null(Play.Named("EnemyShot"));
		}
	}
}
