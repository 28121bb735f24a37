using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class tempdel : MonoBehaviour
{
	public GUITexture allcats2;
	public virtual void Start()
	{
		StartCoroutine(allcats2_func());
	}
	public virtual IEnumerator allcats2_func()
	{
		// Slides the banner down at 500 pixels per second; it can pass 340 in the last frame, so
		// it is snapped back afterward.
		while (allcats2.guiTexture.pixelInset.y > 340)
		{
			Rect inset = allcats2.guiTexture.pixelInset;
			inset.y -= 500 * Time.deltaTime;
			allcats2.guiTexture.pixelInset = inset;
			yield return null;
		}
		Rect finalInset = allcats2.guiTexture.pixelInset;
		finalInset.y = 340;
		allcats2.guiTexture.pixelInset = finalInset;
	}
}
