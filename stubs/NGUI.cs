// Stand-in for NGUI (Tasharen's UI library for Unity): the widgets hold their values (text, colour, sprite, slider,
// panel alpha); nothing is drawn. A click reaches a widget's object through Host.Click (OnPress, OnClick).
using UnityEngine;

public class UIWidget : MonoBehaviour { public Color color = new Color(1, 1, 1, 1); }
public class UILabel : UIWidget { public string text = ""; public UIFont font; }
public class UISprite : UIWidget { public string spriteName = ""; }
public class UITexture : UIWidget { public Texture mainTexture; }
public class UISlider : MonoBehaviour { public float sliderValue; }
public class UIPanelAlpha : MonoBehaviour { public float alpha = 1; }
public class UIFont : MonoBehaviour { }
public class UIAtlas : MonoBehaviour { }
public class UIViewport : MonoBehaviour { public Camera sourceCamera; public Transform topLeft; public Transform bottomRight; }
public class UIDraggableCamera : MonoBehaviour { }
public class UIDragCamera : MonoBehaviour { public UIDraggableCamera draggableCamera; }
public class TypewriterEffect : MonoBehaviour { public int charsPerSecond = 40; }

public static class NGUITools
{
	static AudioSource player = new AudioSource();
	public static AudioSource PlaySound (AudioClip clip, float volume, float pitch) {
		if (clip == null) return null;
		player.PlayOneShot(clip);
		return player;
	}
}
