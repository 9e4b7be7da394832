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
			string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#")) continue;
			if (words[0] == "quit") break;
			try { Command(words); }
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

	static void Command (string[] words) {
		string rest = words.Length > 1 ? string.Join(" ", words, 1, words.Length - 1) : "";
		switch (words[0]) {
			case "wait": Host.Wait(Number(words[1])); break;
			case "click": Host.Click(Target(rest)); Host.Frame(); break;
			case "press": Host.Press(Target(rest)); Host.Frame(); break;
			case "release": Host.Release(Target(rest)); Host.Frame(); break;
			case "key": Host.Key((KeyCode)Enum.Parse(typeof(KeyCode), words[1])); break;
			case "mouse": Host.Mouse(Number(words[1]), Number(words[2]), words.Length < 4 ? 0 : words[3] == "down" ? 1 : 2); Host.Frame(); break;
			case "tilt": Host.Tilt(new Vector3(Number(words[1]), Number(words[2]), Number(words[3]))); Host.Frame(); break;
			case "show": Console.WriteLine("> " + rest + ": " + Scenes.Show(Target(rest))); break;
			default: throw new ArgumentException("unknown command");
		}
	}
}
