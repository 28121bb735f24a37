/*
 * Lightens the attached GUITexture from grey 0.5 to 0.55 while hovered, with alpha kept at 0.5.
 */
using UnityEngine;
using System;

[Serializable]
public class button : MonoBehaviour
{
	public virtual void OnMouseOver()
	{
		guiTexture.color = new Color(0.55f, 0.55f, 0.55f, 0.5f);
	}

	public virtual void OnMouseExit()
	{
		guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}
}
