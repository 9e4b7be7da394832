/*
 * Pops a label in by scaling it from four times wide and twice tall back to its own size, then
 * fades its alpha each frame while drifting diagonally, and destroys the object once the label is
 * fully transparent.
 */
using System;
using UnityEngine;

[Serializable]
public class iTween_scale : MonoBehaviour
{
	public bool color_go;

	public virtual void  Start()
	{
		iTween.ScaleFrom(gameObject, iTween.Hash("x", 4, "y", 2, "delay", 0.025f, "time", 0.75f, "easetype", "easeOutQuint"));
		color_go = true;
	}

	public virtual void  Update()
	{
		UILabel temp_label = ((UILabel) transform.GetComponent(typeof(UILabel)));
		if (color_go)
		{
			if (temp_label.color.a > 0)
			{
				Color temp_color;
				temp_color = (temp_label.color);
				// The fade is per frame, not per second, so an opaque label disappears after about
				// 100 frames.
				temp_color.a = temp_color.a - 0.01f;
                temp_label.color = temp_color;
			}
			else
			{
				UnityEngine.Object.Destroy(gameObject);
			}
			transform.Translate((new Vector2(0.035f,0.035f) * Time.deltaTime));
		}
	}

	public virtual void  Main()
	{
	}
}
