using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Drives the start program as a player does, and reads what it prints.
static class Game {

	// A fresh game at the main menu, or at the scene of that build index.
	public static void Start (int scene = 0) {
		// Program.Start runs first in every case, so Start () and Start (0) both stay at the main
		// menu.
		Capture (Program.Start);
		if (scene > 0)
			Load (scene);
	}

	// The scene of that build index, loaded as the scripts load it, and started.
	public static void Load (int scene) {
		// The wait afterwards lets the loaded scene's scripts start before the test's first
		// command.
		Application.LoadLevel (scene);
		Play ("wait 0.03");
	}

	// Carries out the commands, separated by ';', and returns what was printed.
	public static string Play (string commands) {
		return Capture (() => {
			// Pieces are passed on untrimmed, and a trailing ';' leaves a blank command.
			foreach (string command in commands.Split (';'))
				Program.Command (command);
		});
	}

	/// <summary>
	/// Trim drops the newline that ends the printed line.
	/// </summary>
	public static string Look (string name) { return Play ("look " + name).Trim (); }

	// The scenes loaded, in the order printed.
	public static string[] Scenes (string output) {
		// Substring (7) skips "scene: ", which is seven characters long.
		return output.Split ('\n').Where (line => line.StartsWith ("scene: ")).Select (line => line.Substring (7).Trim ()).ToArray ();
	}

	static string Capture (Action action) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		// The console is put back even when a command throws, so later output is not lost into
		// this writer.
		try {
			action ();
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}
}
