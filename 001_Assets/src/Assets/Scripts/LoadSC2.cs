/*
 * Pressing F starts a coroutine that opens a download for an asset bundle, found by the url's
 * prefix or the running platform, waits for it, keeps the bundle, then loads the level named by
 * the url's file name.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LoadSC2 : MonoBehaviour {

	public WWW download;
	public string url;
	public AssetBundle assetBundle;
	public LoadSC2(){
		url = "Level_Test";
	}

	public virtual IEnumerator StartDownload(){
		// A url starting with either prefix is used unchanged; the default "Level_Test" matches
		// neither and falls to the platform branches.
		if(url.IndexOf("file://")==0 || url.IndexOf("http://")==0){
			download = new WWW(url);
			
		}
		else if(Application.platform == RuntimePlatform.OSXWebPlayer || Application.platform ==  RuntimePlatform.WindowsWebPlayer){
			
			download = new WWW("../AssetBundles/"+url+".unity3d");
			
		}else if(Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor){
			download = new WWW("file://"+Application.dataPath+"/../AssetBundle/"+url+".unity3d");
		}
		if(download != null){	//no bundle address on this platform: the level is in the build
		yield return download;
		
		assetBundle = download.assetBundle;
		}
		
		Application.LoadLevelAsync(System.IO.Path.GetFileNameWithoutExtension(url));	//the bundle is named as its level
		
	}

	public virtual void Update () {
		if(Input.GetKeyUp(KeyCode.F)){
			StartCoroutine(StartDownload());
		}
	}
}
