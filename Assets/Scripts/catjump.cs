/*
 * Animates this object's own material by moving a half-width texture window. Start shows an
 * initial window and starts anim. anim loops forever, switching the horizontal offset between 0.5
 * and 1 at scale 0.5. It holds the first three frames for 0.1 s and the last for 1 s, so one cycle
 * lasts 1.3 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class catjump : MonoBehaviour {
 /// <summary>
 /// Must be assigned in the Inspector, because Start and anim use its renderer without a null
 /// check.
 /// </summary>
 public Transform myTransform;
 
 
	public virtual void Start () {
 		myTransform.renderer.material.SetTextureOffset("_MainTex", new Vector2 (1, 1));
 		myTransform.renderer.material.SetTextureScale("_MainTex", new Vector2 (0.5f, 1));
		StartCoroutine(anim());
	}
	
	public virtual IEnumerator anim() {
 		while (true) {
 			myTransform.renderer.material.SetTextureOffset("_MainTex", new Vector2 ((1.0f/2.0f), 1));
			myTransform.renderer.material.SetTextureScale("_MainTex", new Vector2 ((1.0f/2.0f), 1));
			yield return new WaitForSeconds(0.1f);
			myTransform.renderer.material.SetTextureOffset("_MainTex", new Vector2 (((2.0f/2.0f)), 1));
			myTransform.renderer.material.SetTextureScale("_MainTex", new Vector2 ((1.0f/2.0f), 1));
			yield return new WaitForSeconds(0.1f);
			myTransform.renderer.material.SetTextureOffset("_MainTex", new Vector2 ((1.0f/2.0f), 1));
			myTransform.renderer.material.SetTextureScale("_MainTex", new Vector2 ((1.0f/2.0f), 1));
			yield return new WaitForSeconds(0.1f);
			myTransform.renderer.material.SetTextureOffset("_MainTex", new Vector2 (((2.0f/2.0f)), 1));
			myTransform.renderer.material.SetTextureScale("_MainTex", new Vector2 ((1.0f/2.0f), 1));
			yield return new WaitForSeconds(1);	
		}	
	}
}
