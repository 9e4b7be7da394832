/*
 * Start finds the child progress bar and begins loading level_Name asynchronously; Update then
 * copies the unfinished operation's progress onto the bar's slider each frame.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Loading : MonoBehaviour {
	public string level_Name;
	public float progress;
	public AsyncOperation async=null;
	public Transform progress_Bar;

	public virtual void Start () {
		progress_Bar = transform.Find("Loading_ProgressBar");
		StartCoroutine(Load_Level());
	}
	
	// Update is called once per frame
	public virtual void  Update ()
	{
		if(async !=null && !async.isDone){
			progress = async.progress;
			// Progress from 0.5 up is raised by 0.2, so 0.6 shows as 0.8.
			if(progress >= 0.5f)
				progress +=0.2f;
			
			((UISlider)progress_Bar.GetComponent(typeof(UISlider))).sliderValue = progress;
			Debug.Log("Loading... "+progress);
		}
	}
	
	public virtual IEnumerator Load_Level (){
		async = Application.LoadLevelAsync(level_Name);
		yield return async;
		yield break;
	}
}
