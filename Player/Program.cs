using System;
using System.Globalization;
using System.IO;
using UnityEngine;

// The Player: starts the game at its first scene ("Boot") as on the device (Android) and reads the player's input
// from stdin, one line each: wait <seconds> | click <path> | press <path> | release <path> | key <KeyCode> |
// mouse <x> <y> [down|up] | tilt <x> <y> <z> | show <path> | quit. It ends on Application.Quit, quit or the end
// of the input.
public static class Program
{
	public static int Main (string[] args) {
		// The Player's device has its expansion file (Device/obb) unless the setting points elsewhere.
		if (Environment.GetEnvironmentVariable("EXPANSION_FILE_PATH") == null)
			Environment.SetEnvironmentVariable("EXPANSION_FILE_PATH", Path.Combine(Path.GetDirectoryName(Scenes.Data_Path()), "..", "Player", "Device", "obb"));
		Host.Reset(RuntimePlatform.Android, Scenes.Data_Path());
		Scenes.Register();
		Host.Load("Boot");
		Host.Frame();
		string line;
		while (!Host.Quit && (line = Console.ReadLine()) != null) {
			string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#")) continue;
			if (w[0] == "quit") break;
			try { Command(w); }
			catch (Exception e) { Console.WriteLine("! " + line + ": " + e.Message); }
		}
		return 0;
	}

	static float Number (string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static GameObject Target (string path) {
		GameObject go = GameObject.Find(path) ?? Host.Find_Any(path);
		if (go == null) throw new ArgumentException("no object " + path);
		return go;
	}

	static void Command (string[] w) {
		string rest = w.Length > 1 ? string.Join(" ", w, 1, w.Length - 1) : "";
		switch (w[0]) {
			case "wait": Host.Wait(Number(w[1])); break;
			case "click": Host.Click(Target(rest)); Host.Frame(); break;
			case "press": Host.Press(Target(rest)); Host.Frame(); break;
			case "release": Host.Release(Target(rest)); Host.Frame(); break;
			case "key": Host.Key((KeyCode)Enum.Parse(typeof(KeyCode), w[1])); break;
			case "mouse": Host.Mouse(Number(w[1]), Number(w[2]), w.Length < 4 ? 0 : w[3] == "down" ? 1 : 2); Host.Frame(); break;
			case "tilt": Host.Tilt(new Vector3(Number(w[1]), Number(w[2]), Number(w[3]))); Host.Frame(); break;
			case "show": Console.WriteLine("> " + rest + ": " + Scenes.Show(Target(rest))); break;
			default: throw new ArgumentException("unknown command");
		}
	}
}
