// The start: dotnet run --project host [-- SCENE]. Loads SCENE (the game's first scene by default),
// then reads one command a line until quit or the end of input. The save (PlayerPrefs) is read from
// SavePath at the start and written back at the end.
using System;
using System.IO;
using System.Text;
using UnityEngine;

namespace Host
{
	public static class Program
	{
		/// <summary>The save, as Unity keeps PlayerPrefs between runs.</summary>
		public static readonly string SavePath = Path.Combine(
			Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "HackersDesktop", "PlayerPrefs.json");

		public static void Main(string[] args)
		{
			Console.OutputEncoding = Encoding.UTF8;
			PlayerPrefs.Load(SavePath);
			Play.Load(args.Length > 0 ? string.Join(" ", args) : "XIntroScene");
			string line;
			while ((line = Console.ReadLine()) != null && Play.Command(line))
			{
			}
			PlayerPrefs.Save(SavePath);
		}
	}
}
