using UnityEngine;

[System.Serializable]
public class onmouse : MonoBehaviour {

	private Vector3 OriginalScale;

	private Vector3 OriginalScale2;

	private Vector3 NewScale;
	
	private Vector3 NewScale2;
	
	private Transform thistransform;
	
	public AudioSource soundAudioSource2;
	

	/// <summary>
	/// OriginalScale holds the start position and OriginalScale2 the collider size. Both are
	/// captured once, so exit restores these values even if the object was moved elsewhere.
	/// </summary>
	public virtual void Awake () {
		thistransform = transform;
		
		OriginalScale = thistransform.position;
		
		// The cast throws if the collider is not a BoxCollider.
		OriginalScale2 = ((BoxCollider)thistransform.collider).size;
		
		NewScale.x = OriginalScale.x;
		
		NewScale.y = (OriginalScale.y - 0.1f);
		
		NewScale.z = 0+OriginalScale.z;
		
		NewScale2.x = (OriginalScale2.x + 0.2f);
		
		NewScale2.y = (OriginalScale2.y + 0.2f);
		
		NewScale2.z = 0+OriginalScale2.z;
	}

	public virtual void OnMouseEnter () {
		// GetInt returns 0 for a missing key, so there is no sound until SFX_on is 1.
		if (PlayerPrefs.GetInt("SFX_on")==1)	  soundAudioSource2.Play();
		thistransform.position = NewScale;
		
		((BoxCollider)thistransform.collider).size = NewScale2;
	}

	public virtual void OnMouseExit () {
		thistransform.position = OriginalScale;
		
		((BoxCollider)thistransform.collider).size = OriginalScale2;
	}

	public virtual void OnMouseDown () {
		thistransform.position = OriginalScale;
		
		((BoxCollider)thistransform.collider).size = OriginalScale2;
	}
}
