/*
 * Lists the pointer events that a trigger can respond to.
 */
using System;
using UnityEngine;

[Serializable]
public enum Trigger
{
	OnClick = 0,
	OnMouseOver = 1,
	OnMouseOut = 2,
	OnPress = 3,
	OnRelease = 4,
}
