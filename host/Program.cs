// The start: dotnet run --project host [-- SCENE]. Loads SCENE (the game's first scene by default),
// then reads one command a line until quit or the end of input.
using System;
using System.Text;

namespace Host
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			Console.OutputEncoding = Encoding.UTF8;
			Play.Load(args.Length > 0 ? string.Join(" ", args) : "XIntroScene");
			string line;
			while ((line = Console.ReadLine()) != null && Play.Command(line))
			{
			}
		}
	}
}
