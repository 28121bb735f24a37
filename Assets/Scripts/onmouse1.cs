/*
 * Gives the same hover response as onmouse, lowering and enlarging the object on enter and
 * restoring it on exit or click. Every handler does nothing while cardSelection.inPause is true.
 */
using UnityEngine;

[System.Serializable]
public class onmouse1 : MonoBehaviour {

	private Vector3 OriginalPosition;

	private Vector3 OriginalSize;

	private Vector3 NewPosition;
	
	private Vector3 NewSize;
	
	private Transform thistransform;
	
	public AudioSource soundAudioSource2;
	

	public virtual void Awake () {
		thistransform = transform;
		
		OriginalPosition = thistransform.position;
		
		// Captured once in Awake, and the enlarged size is derived from it: a 1 x 1 collider
		// becomes 1.2 x 1.2.
		OriginalSize = ((BoxCollider)thistransform.collider).size;
		
		NewPosition.x = OriginalPosition.x;
		
		NewPosition.y = (OriginalPosition.y - 0.1f);
		
		NewPosition.z = OriginalPosition.z;
		
		NewSize.x = (OriginalSize.x + 0.2f);
		
		NewSize.y = (OriginalSize.y + 0.2f);
		
		NewSize.z = OriginalSize.z;
	}

	public virtual void OnMouseEnter () {
		// If a pause begins while the object is lowered, the exit is skipped. The object then
		// stays lowered and enlarged until an exit or click happens outside the pause.
		if (!cardSelection.inPause){
		if (PlayerPrefs.GetInt("SFX_on")==1)	  soundAudioSource2.Play();
		thistransform.position = NewPosition;
		
		((BoxCollider)thistransform.collider).size = NewSize;}
	}

	public virtual void OnMouseExit () {
		if (!cardSelection.inPause){
		thistransform.position = OriginalPosition;
		
		((BoxCollider)thistransform.collider).size = OriginalSize;}
	}

	public virtual void OnMouseDown () {
		if (!cardSelection.inPause){
		thistransform.position = OriginalPosition;
		
		((BoxCollider)thistransform.collider).size = OriginalSize;}
	}
}
