using UnityEngine;

/// <summary>
/// Same hover effect as onmouse, but every handler does nothing while cardSelection.inPause is
/// true.
/// </summary>
[System.Serializable]
public class onmouse1 : MonoBehaviour {

	private Vector3 OriginalScale;

	private Vector3 OriginalScale2;

	private Vector3 NewScale;
	
	private Vector3 NewScale2;
	
	private Transform thistransform;
	
	public AudioSource soundAudioSource2;
	

	public virtual void Awake () {
		thistransform = transform;
		
		OriginalScale = thistransform.position;
		
		OriginalScale2 = ((BoxCollider)thistransform.collider).size;
		
		NewScale.x = OriginalScale.x;
		
		NewScale.y = (OriginalScale.y - 0.1f);
		
		NewScale.z = 0+OriginalScale.z;
		
		NewScale2.x = (OriginalScale2.x + 0.2f);
		
		NewScale2.y = (OriginalScale2.y + 0.2f);
		
		NewScale2.z = 0+OriginalScale2.z;
	}

	public virtual void OnMouseEnter () {
		if (!cardSelection.inPause){
		// A missing SFX_on reads as 0, so no sound plays.
		if (PlayerPrefs.GetInt("SFX_on")==1)	  soundAudioSource2.Play();
		thistransform.position = NewScale;
		
		((BoxCollider)thistransform.collider).size = NewScale2;}
	}

	/// <summary>
	/// If the pause starts while hovered, this exit is skipped. The button then stays lowered with
	/// the enlarged collider until a later exit outside the pause.
	/// </summary>
	public virtual void OnMouseExit () {
		if (!cardSelection.inPause){
		thistransform.position = OriginalScale;
		
		((BoxCollider)thistransform.collider).size = OriginalScale2;}
	}

	public virtual void OnMouseDown () {
		if (!cardSelection.inPause){
		thistransform.position = OriginalScale;
		
		((BoxCollider)thistransform.collider).size = OriginalScale2;}
	}
}
