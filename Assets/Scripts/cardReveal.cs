/*
 * Runs on one card: if the generator flag is set, it waits a second, plays "reveal" and flips the
 * card face-up, holds for a time that grows with stage_n, plays "hide", flips it back, sets
 * game_ready, then clears generator_ready and removes itself.
 */
using UnityEngine;
using System.Collections;

public class cardReveal : MonoBehaviour {
	
	GameObject thisShadowPlanez;
	
	// Use this for initialization
	IEnumerator Start () {
		
		// If generator_ready is not 1, nothing runs and the component stays attached.
		if(cardGenerator.generator_ready==1)
		{
			yield return StartCoroutine("reveal");
			cardGenerator.generator_ready=0;
			Destroy(this);
		}
	}
	
	IEnumerator reveal () {
		
		yield return new WaitForSeconds (1);
			
		animation.Play("reveal");
		yield return new WaitForSeconds(animation["reveal"].length);
		Quaternion rotation = transform.rotation;
		rotation.eulerAngles = new Vector3(0,0,180);
		transform.rotation = rotation;
		// The ranges below don't overlap, so exactly one hold applies: stage 7 waits 2 s, stage 20
		// waits 4.5 s.
		if(cardGenerator.stage_n<6)yield return new WaitForSeconds(1.5f);
	
		if(cardGenerator.stage_n>5 && cardGenerator.stage_n<10)yield return new WaitForSeconds(2);
		if(cardGenerator.stage_n>9 && cardGenerator.stage_n<14)yield return new WaitForSeconds(3);
		if(cardGenerator.stage_n>13 && cardGenerator.stage_n<16)yield return new WaitForSeconds(3.5f);
		if(cardGenerator.stage_n>15 && cardGenerator.stage_n<18)yield return new WaitForSeconds(4);
		if(cardGenerator.stage_n>17)yield return new WaitForSeconds(4.5f);

		animation.Play("hide");
		// Waits only part of the hide clip: a 1.3 s clip gives 1 s.
		yield return new WaitForSeconds(animation["hide"].length/1.3f);
		rotation = transform.rotation;
		rotation.eulerAngles = new Vector3(0,0,0);
		transform.rotation = rotation;
		
		cardGenerator.game_ready = 1;
	}
}
