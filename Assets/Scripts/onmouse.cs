/*
 * Gives an object with a BoxCollider a hover response. Entering plays a sound when the SFX_on
 * preference is 1, lowers the object by 0.1 units and widens its collider by 0.2 in x and y.
 * Leaving or clicking restores the position and size recorded in Awake.
 */
using UnityEngine;

[System.Serializable]
public class onmouse : MonoBehaviour {

	private Vector3 OriginalPosition;

	private Vector3 OriginalSize;

	private Vector3 NewPosition;
	
	private Vector3 NewSize;
	
	private Transform thistransform;
	
	public AudioSource soundAudioSource2;
	

	/// <summary>
	/// The start position and the collider size are captured once, so exit restores these values
	/// even if the object was moved elsewhere.
	/// </summary>
	public virtual void Awake () {
		thistransform = transform;
		
		OriginalPosition = thistransform.position;
		
		// The collider must be a BoxCollider, because the cast throws for any other collider type.
		OriginalSize = ((BoxCollider)thistransform.collider).size;
		
		NewPosition.x = OriginalPosition.x;
		
		NewPosition.y = (OriginalPosition.y - 0.1f);
		
		NewPosition.z = OriginalPosition.z;
		
		NewSize.x = (OriginalSize.x + 0.2f);
		
		NewSize.y = (OriginalSize.y + 0.2f);
		
		NewSize.z = OriginalSize.z;
	}

	public virtual void OnMouseEnter () {
		// soundAudioSource2 must be assigned whenever SFX_on is 1.
		if (PlayerPrefs.GetInt("SFX_on")==1)	  soundAudioSource2.Play();
		thistransform.position = NewPosition;
		
		((BoxCollider)thistransform.collider).size = NewSize;
	}

	public virtual void OnMouseExit () {
		thistransform.position = OriginalPosition;
		
		((BoxCollider)thistransform.collider).size = OriginalSize;
	}

	public virtual void OnMouseDown () {
		thistransform.position = OriginalPosition;
		
		((BoxCollider)thistransform.collider).size = OriginalSize;
	}
}
