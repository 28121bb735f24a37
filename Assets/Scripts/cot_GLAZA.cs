/*
 * Plays six frames from a 4x2 sprite sheet on the shared material, so every renderer using that
 * material changes together. AnimateLoop runs each frame and counts down a timer; each time the
 * timer expires it starts one Animate step. After the sixth tile, Animate returns to tile 0 and
 * holds AnimateLoop off for a random pause.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class cot_GLAZA : MonoBehaviour {

	/// <summary>
	/// Seconds between frames. It is static, so changing it affects every instance.
	/// </summary>
	public static float animationTime_speed = 0.08f;


	private Transform myTransform;

	private int index = 0;
	private int uvAnimationTileX = 4;  
	private int uvAnimationTileY = 2;
	private float framesPerSecond = 0.1f;
	private float uIndex;
	private float vIndex;
	private Vector2 offset;
	private float animationTime = 0.0f;
	private int pauseanim;
	
	public virtual void Awake () {
		myTransform = transform;
	}

	public virtual void Start () {
		myTransform.renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2 (0, 0.5f));
		myTransform.renderer.sharedMaterial.SetTextureScale("_MainTex", new Vector2 (1.0f/4.0f, 0.5f));
		StartCoroutine(AnimateLoop());
	}
	
	public virtual IEnumerator Animate () {
 		if(index < 6){
 		index = (index)%(4*4);
		uIndex = (index) % uvAnimationTileX;   
		vIndex = (index) / uvAnimationTileX ;
		// Tiles run left to right along the top row, then along the bottom row: index 5 gives u 1
		// and v 1, so the offset is (0.25, 0).
		offset = new Vector2((uIndex * (1.0f/uvAnimationTileX)), 0.5f - (vIndex * (1.0f/uvAnimationTileY)));
		
		myTransform.renderer.sharedMaterial.SetTextureOffset("_MainTex", offset);
		myTransform.renderer.sharedMaterial.SetTextureScale("_MainTex", new Vector2 ((1.0f/uvAnimationTileX), 0.5f));
		index++;
		if(index >= 6){
			index = 0;
	        pauseanim = 1;
    		myTransform.renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2 (0, 0.5f));
			myTransform.renderer.sharedMaterial.SetTextureScale("_MainTex", new Vector2 ((1.0f/4.0f), 0.5f));
		
			// The int overload excludes the maximum, so the pause is 0, 1 or 2 s. AnimateLoop starts
			// no frames while pauseanim is 1.
			yield return new WaitForSeconds (Random.Range(0,3));
			pauseanim = 0;
		}
 		}
	}
	
	public virtual IEnumerator AnimateLoop () {
		while(true){	
	
		if (pauseanim != 1){
			animationTime -= Time.deltaTime;
			if (animationTime <= 0){
			StartCoroutine(Animate());
			// Adding instead of resetting keeps the leftover time, but only one step starts per
			// rendered frame even if several intervals have passed. While paused the timer is
			// frozen at its remaining value.
			animationTime += animationTime_speed;
			}
		}	
		yield return null;
		}
	}
}
