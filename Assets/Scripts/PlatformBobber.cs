using System;
using UnityEngine;

[Serializable]
public class PlatformBobber : MonoBehaviour
{
	/// <summary>
	/// Starts each platform moving up or down at random (Range with ints excludes 2). Drawn in
	/// Awake: Unity allows no Random call while a component is being constructed.
	/// </summary>
	private int my_up;

	public int my_down;

	public virtual void Awake()
	{
		my_up = UnityEngine.Random.Range(0, 2);
	}

	public virtual void Update()
	{
		if (my_up == 1)
			transform.Translate(Vector3.up * Time.deltaTime * 200);
		if (my_up == 0)
			transform.Translate(-Vector3.up * Time.deltaTime * 200);
		// Reverses around y = 0.1, moving 200 units per second.
		if (transform.position.y > 0.1f)
			my_up = 0;
		if (transform.position.y < 0.1f)
			my_up = 1;
	}
}
