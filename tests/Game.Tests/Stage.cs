using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A fresh world for a test: the data tables copied into a temp folder named Assets (Application.dataPath), so the
// shipped files are never rewritten.
public static class Stage
{
	public static readonly string Repo = Find_Repo();

	static string Find_Repo () {
		string dir = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "Game.sln"))) dir = Path.GetDirectoryName(dir);
		return dir;
	}

	public static string Fresh (RuntimePlatform platform) {
		string assets = Path.Combine(Path.GetTempPath(), "game_tests_" + Guid.NewGuid().ToString("N"), "Assets");
		string resources = Path.Combine(Repo, "001_Assets", "src", "Resources");
		if (Directory.Exists(resources)) Copy(resources, Path.Combine(assets, "Resources"));
		else Directory.CreateDirectory(assets);
		Host.Reset(platform, assets);
		return assets;
	}

	static void Copy (string from, string to) {
		Directory.CreateDirectory(to);
		foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
		foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
	}

	// An object made outside a scene, its behaviours awake at once.
	public static T Make<T> (string name) where T : Component {
		return (T)Host.Make(name, null, typeof(T)).GetComponent(typeof(T));
	}
}
