using System;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Each test starts from an empty save and plays through the start's own loader and
	/// click dispatch; a script that throws fails it.</summary>
	public abstract class GameTest : IDisposable
	{
		protected GameTest()
		{
			PlayerPrefs.DeleteAll();
			Engine.Errors.Clear();
			Engine.QuitRequested = false;
			Input.SetAxis("Horizontal", 0f);
		}

		public void Dispose()
		{
			Assert.Empty(Engine.Errors);
		}

		protected static void Load(string scene) { Play.Load(scene); }
		protected static void Click(string target, string method, string arg = null) { Play.Click(target, method, arg); }
		protected static void Frames(int count, float seconds = Play.FrameSeconds) { Play.Frames(count, seconds); }
		protected static string Text(string name) { return Play.Text(name); }
		protected static bool Active(string name) { return Play.Named(name).activeInHierarchy; }
		protected static T Script<T>(string name) { return Play.Named(name).GetComponent<T>(); }
		protected static string Scene { get { return Application.loadedLevelName; } }

		/// <summary>A new player's way to the desktop: new game, play offline, pick country N on the map.</summary>
		protected static void NewGameOnDesktop(int location = 1)
		{
			Load("Hackintosh");
			Click("XMainMenu", "XNewGame");
			Click("XMainMenu", "XPlayOffline");
			Click("XMapController", "XGoToMapSelector");
			Click("XMapController", "XLocationButton" + location + "Pressed");
			Click("XMapController", "XSelectLocation" + location);
			Click("XMapController", "XAreYouSureNextButton");
			Assert.Equal("XHackOS", Scene);
			Click("XDeskTopMessageBox", "XCloseMessage");
		}
	}
}
