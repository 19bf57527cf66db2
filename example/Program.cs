// The example host: plays the engine's part. It builds the named scene in code, then reads commands from standard input.
using System;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.WriteLine("usage: dotnet run --project example -- <Scene>   (scenes: " + string.Join(", ", Scenes.Names) + ")");
			return 1;
		}
		Scenes.Register();
		PlayerPrefs.KeepIn("playerprefs.txt");
		Host host = new Host(Console.Out);
		if (!host.Load(args[0])) return 1;
		string line;
		while (!Application.quitted && (line = Console.ReadLine()) != null)
			host.Execute(line);
		if (!Application.quitted) host.Show();
		return 0;
	}
}
