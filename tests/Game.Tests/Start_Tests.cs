using System;
using System.IO;
using UnityEngine;
using Xunit;

// The start (shared/JOBS.md G1, G2): the boot check and the loading screens, through the Player's scenes.
public class Start_Tests
{
	static string Boot (RuntimePlatform platform, string expansion) {
		string assets = Stage.Fresh(platform);
		Environment.SetEnvironmentVariable("EXPANSION_FILE_PATH", expansion);
		Scenes.Register();
		Host.Load("Boot");
		Host.Frame();
		return assets;
	}

	static string Label () { return Host.Find_Any("UI_Root/Label").GetComponent<UILabel>().text; }

	[Fact]
	public void G1_Boot_checks_the_expansion_file_on_Android_then_loads_the_menu () {
		try {
			Boot(RuntimePlatform.WindowsPlayer, null);
			Assert.Equal("LoadMainSC", Host.Scene);

			Boot(RuntimePlatform.Android, null);
			Host.Wait(1);
			Assert.Equal("No found obb!!!", Label());
			Assert.Equal("Boot", Host.Scene);

			string obb = Path.Combine(Path.GetDirectoryName(Stage.Fresh(RuntimePlatform.Android)), "obb");
			Directory.CreateDirectory(obb);
			Boot(RuntimePlatform.Android, obb);
			Assert.Equal("Downloading...", Label());
			Assert.Contains("GooglePlayDownloader.FetchOBB()", Host.Device_Calls);
			Host.Wait(2);
			Assert.Equal("Boot", Host.Scene);   // the menu waits for the downloaded expansion
			File.WriteAllText(Path.Combine(obb, "main.1.com.TorlaNia.TargetInSight.obb"), "obb");
			Host.Wait(0.8f);
			Assert.NotNull(GameObject.Find("MainSC_Manager"));

			Boot(RuntimePlatform.Android, obb);
			Assert.Equal("LoadMainSC", Host.Scene);
			Assert.Empty(Host.Device_Calls);
		} finally { Environment.SetEnvironmentVariable("EXPANSION_FILE_PATH", null); }
	}

	[Fact]
	public void G2_Loading_screens_move_their_bars_and_load_the_next_scene () {
		Stage.Fresh(RuntimePlatform.WindowsPlayer);
		Scenes.Register();
		Host.Load("LoadMainSC");
		Host.Frame();
		float first = GameObject.Find("Progress Bar").GetComponent<UISlider>().sliderValue;
		Host.Frame();
		Assert.True(GameObject.Find("Progress Bar").GetComponent<UISlider>().sliderValue > first);
		Host.Wait(0.2f);
		Assert.NotNull(GameObject.Find("MainSC_Manager"));

		Host.Load("LoadSC");
		Host.Frame(); Host.Frame();
		Assert.True(GameObject.Find("Loading/Loading_ProgressBar").GetComponent<UISlider>().sliderValue > 0);
		Host.Wait(0.2f);
		Assert.Equal("Mission", Host.Scene);
		Assert.NotNull(GameObject.Find("GameMission"));
	}

	[Fact]
	public void G2_LoadSC2_F_key_downloads_the_asset_bundle_then_asks_for_its_scene () {
		string bundle = Path.Combine(Path.GetDirectoryName(Stage.Fresh(RuntimePlatform.WindowsEditor)), "Level_Test.unity3d");
		File.WriteAllText(bundle, "bundle");
		LoadSC2 loader = Stage.Make<LoadSC2>("Loader");
		loader.url = "file://" + bundle;
		Host.Key(KeyCode.F);
		Host.Wait(0.1f);
		Assert.Equal("Level_Test", loader.assetBundle.name);
		Assert.Contains("Level 'Level_Test' couldn't be loaded because it has not been added to the build settings.", Host.Log);

		Stage.Fresh(RuntimePlatform.Android);   // the default url, no bundle address on the device: the level by its name
		loader = Stage.Make<LoadSC2>("Loader");
		Host.Key(KeyCode.F);
		Host.Wait(0.1f);
		Assert.Null(loader.assetBundle);
		Assert.Contains("Level 'Level_Test' couldn't be loaded because it has not been added to the build settings.", Host.Log);
	}
}
