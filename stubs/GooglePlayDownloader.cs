// Stand-in for Google Play's APK expansion (OBB) downloader plug-in for Unity. The device's expansion folder is a
// setting: the environment variable EXPANSION_FILE_PATH (unset: no storage, null). The main OBB path is given only
// when a main.*.obb file is in that folder. FetchOBB (the download screen) is recorded in Host.Device_Calls.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class GooglePlayDownloader
{
	public static string GetExpansionFilePath () {
		string path = Environment.GetEnvironmentVariable("EXPANSION_FILE_PATH");
		return string.IsNullOrEmpty(path) ? null : path;
	}
	public static string GetMainOBBPath (string expansionFilePath) {
		if (expansionFilePath == null || !Directory.Exists(expansionFilePath)) return null;
		return Directory.GetFiles(expansionFilePath, "main.*.obb").OrderBy(f => f).FirstOrDefault();
	}
	public static void FetchOBB () { Host.Device_Calls.Add("GooglePlayDownloader.FetchOBB()"); }
}
