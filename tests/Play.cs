using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts a scene of the example from a clean engine, as `dotnet run --project example -- <Scene>` does.
static class Play
{
	public static StringWriter Output, Log;

	public static Host Start(string scene, params (string key, int value)[] prefs)
	{
		return Start(scene, null, prefs);
	}

	// With a file, PlayerPrefs are kept in it as the example keeps them from one run to the next.
	public static Host Start(string scene, string file, params (string key, int value)[] prefs)
	{
		Engine.Reset();
		if (file != null) PlayerPrefs.KeepIn(file);
		Scenes.Register();
		Random.InitState(7);
		foreach (var p in prefs) PlayerPrefs.SetInt(p.key, p.value);
		Output = new StringWriter();
		Log = new StringWriter();
		System.Console.SetError(Log);
		Host host = new Host(Output);
		Assert.True(host.Load(scene));
		return host;
	}

	// Runs the example in a process of its own, as a user does, in a new folder; what it printed.
	public static string Run(string scene, string input)
	{
		var start = new System.Diagnostics.ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = Directory.CreateTempSubdirectory().FullName };
		start.ArgumentList.Add(typeof(Host).Assembly.Location);
		start.ArgumentList.Add(scene);
		using (var process = System.Diagnostics.Process.Start(start))
		{
			process.StandardInput.Write(input);
			process.StandardInput.Close();
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return output;
		}
	}

	public static T Find<T>(string name) where T : class
	{
		return GameObject.Find(name).GetComponent<T>();
	}
}
