using UnityEngine;
using System;
using System.Collections;

// Downloads one url as a coroutine on the host object and calls back with the loaded asset (null on failure)
// and the same url.
public class WwwWrapper : MonoBehaviour
{
	public static void Download(GameObject host, string url, Action<AssetBundle, string> callback)
	{
		StartDownload(host, url, delegate(WWW www) { callback(www.error == null ? www.assetBundle : null, url); });
	}

	public static void Download(GameObject host, string url, Action<AudioClip, string> callback)
	{
		StartDownload(host, url, delegate(WWW www) { callback(www.error == null ? www.audioClip : null, url); });
	}

	public static void Download(GameObject host, string url, Action<Texture, string> callback)
	{
		StartDownload(host, url, delegate(WWW www) { callback(www.error == null ? www.texture : null, url); });
	}

	private static void StartDownload(GameObject host, string url, Action<WWW> done)
	{
		WwwWrapper wrapper = (WwwWrapper)host.AddComponent(typeof(WwwWrapper));
		wrapper.StartCoroutine(wrapper.Load(url, done));
	}

	private IEnumerator Load(string url, Action<WWW> done)
	{
		WWW www = new WWW(url);
		yield return www;
		done(www);
		Destroy(this);
	}
}
