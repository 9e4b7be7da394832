/*
 * Loads the scene named by SceneName additively in the background and mirrors its progress on the
 * NGUI slider found as "Progress Bar". On Android the load only starts when GooglePlayDownloader
 * returns a non-empty expansion file path. Update polls the AsyncOperation that Load_Level stores.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MainSC_Load : MonoBehaviour
{
	public string expPath; 
	public string mainPath; 
	public float progress;
	public string SceneName;
	
	public GameObject loading_P;
	
	public AsyncOperation async;

	
	// Use this for initialization
	public void Start ()
	
	{
		loading_P = GameObject.Find("Progress Bar");
		
		if (Application.platform == RuntimePlatform.Android)
		{
		expPath = GooglePlayDownloader.GetExpansionFilePath();
			if (!string.IsNullOrEmpty(expPath))
			{
			// Construct main path expansion file path
			mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
			StartCoroutine(Load_Level(SceneName));
			}
		}
		else
		{

		StartCoroutine(Load_Level(SceneName));
		}
	}
	
	// Update is called once per frame
	public void Update ()
	
	{
		if (async!=null && !async.isDone) 
			{
			
			progress = async.progress;
			
			// Progress from 0.5 upward is shown 0.2 higher, so 0.6 displays as 0.8.
			if(progress >= 0.5f) progress += 0.2f;
			
			loading_P.GetComponent<UISlider>().sliderValue = progress;
			Debug.Log("Loading... " + progress);
			}
		
	}
	
	public IEnumerator Load_Level(string scencName)
	
	{
		async = Application.LoadLevelAdditiveAsync (scencName);
		yield return async;
	
	}


}
