using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// The game's scenes, built in code by the name Application.LoadLevel asks for: the objects, children, tags, layers
// and components the scripts look up, with the values a level designer sets in Unity's inspector. No art.
// Prefabs are template objects outside the scene (Host.Make_Prefab). UI sits far above the 3D world (y = 1000).
public static partial class Scenes
{
	// Application.dataPath: the folder holding Resources/ (001_Assets/src), found from the program's folder.
	public static string Data_Path () {
		for (string dir = AppContext.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir)) {
			string src = Path.Combine(dir, "001_Assets", "src");
			if (Directory.Exists(Path.Combine(src, "Resources"))) return src;
		}
		return Path.Combine(Directory.GetCurrentDirectory(), "001_Assets", "src");
	}

	public static void Register () {
		Host.Scene_Builder = Build;
		Host.Scene_Names = new HashSet<string> { "Boot", "LoadMainSC", "MainSC", "LoadSC", "Mission" };
	}

	public static void Build (string scene) {
		switch (scene) {
			case "Boot": Boot(); break;
			case "LoadMainSC": Load_Main_SC(); break;
			case "MainSC": Main_SC(); break;
			case "LoadSC": Load_SC(); break;
			case "Mission": Mission(); break;
			default: throw new ArgumentException("no scene " + scene);
		}
	}

	// What `show` prints: a label's text, a slider's value or a panel's alpha.
	public static string Show (GameObject go) {
		if (go.GetComponent<UILabel>() != null) return go.GetComponent<UILabel>().text;
		if (go.GetComponent<UISlider>() != null) return go.GetComponent<UISlider>().sliderValue.ToString("0.00");
		if (go.GetComponent<UIPanelAlpha>() != null) return "alpha " + go.GetComponent<UIPanelAlpha>().alpha;
		return go.active ? "shown" : "hidden";
	}

	// ---------------------------------------------------------------- helpers
	public static GameObject Make (string name, GameObject parent, params Type[] types) {
		return Host.Make(name, parent == null ? null : parent.transform, types);
	}
	public static GameObject Prefab (string name, params Type[] types) { return Host.Make_Prefab(name, types); }
	// A child of a prefab (stays outside the scene with it).
	public static GameObject Part (string name, GameObject prefab, params Type[] types) { return Host.Make(name, prefab.transform, types); }
	public static GameObject At (GameObject go, float x, float y, float z) { go.transform.localPosition = new Vector3(x, y, z); return go; }
	public static GameObject Sized (GameObject go, float x, float y, float z) { go.transform.localScale = new Vector3(x, y, z); return go; }
	public static GameObject Label (string name, GameObject parent, string text) {
		GameObject go = Make(name, parent, typeof(UILabel));
		go.GetComponent<UILabel>().text = text;
		return go;
	}
	public static GameObject Panel (string name, GameObject parent, float alpha) {
		GameObject go = Make(name, parent, typeof(UIPanelAlpha));
		go.GetComponent<UIPanelAlpha>().alpha = alpha;
		return go;
	}
	// A touchable NGUI button: a collider and the given scripts.
	public static GameObject Button (string name, GameObject parent, params Type[] types) {
		GameObject go = Make(name, parent, typeof(Collider));
		foreach (Type t in types) go.AddComponent(t);
		return go;
	}
	public static TextAsset Data (string name) { return (TextAsset)Resources.Load("Data/" + name); }

	// ---------------------------------------------------------------- Boot, LoadMainSC, LoadSC
	static void Boot () {
		GameObject ui = Make("UI_Root", null);
		At(ui, 0, 1000, 0);
		GameObject label = Label("Label", ui, "");
		Make("Obb_Check", null, typeof(Obb_Check)).GetComponent<Obb_Check>().label = label;
	}

	// The loading screen that loads the menu ("MainSC") on top of itself; the menu hides its "Loading_UI".
	static void Load_Main_SC () {
		GameObject ui = Panel("Loading_UI", null, 1);
		At(ui, 0, 1000, 0);
		Make("Progress Bar", ui, typeof(UISlider));
		Make("MainSC_Load", null, typeof(MainSC_Load)).GetComponent<MainSC_Load>().SceneName = "MainSC";
	}

	static void Load_SC () {
		GameObject loading = Make("Loading", null, typeof(Loading));
		At(loading, 0, 1000, 0);
		loading.GetComponent<Loading>().level_Name = "Mission";
		Make("Loading_ProgressBar", loading, typeof(UISlider));
	}
}
