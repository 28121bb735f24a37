/*
 * Bobs the transform up and down at 1.5 units per second. my_up switches to down above y 4.8 and
 * to up below 4.4, and keeps its direction in between.
 */
using System;
using UnityEngine;

[Serializable]
public class FloatingLetter : MonoBehaviour
{
	public int my_up;

	public Transform thistransform;

	public virtual void Update()
	{
		if (thistransform.position.y > 4.8f)
			my_up = 0;
		if (thistransform.position.y < 4.4f)
			my_up = 1;
		if (my_up == 1)
		{
			Vector3 vector = thistransform.position;
			vector.y += 0.1f * Time.deltaTime * 15;
			thistransform.position = vector;
		}
		else if (my_up == 0)
		{
			Vector3 vector = thistransform.position;
			vector.y -= 0.1f * Time.deltaTime * 15;
			thistransform.position = vector;
		}
	}
}
