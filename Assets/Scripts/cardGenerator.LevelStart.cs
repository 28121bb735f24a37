using UnityEngine;

public partial class cardGenerator : MonoBehaviour {
	/// <summary>
	/// Sets _levelComplite: null marks no level finished (0), anything else marks one (1).
	/// </summary>
	public void levelComplete (object level) {
		_levelComplite = level == null ? 0 : 1;
	}

	/// <summary>
	/// Opens and closes the board just dealt: each card of GroupCardClone gets a cardReveal,
	/// which reveals it, waits by stage, hides it and then sets game_ready.
	/// </summary>
	public void StartOpeningClosing () {
		foreach (Transform holder in GroupCardClone.transform)
			foreach (Transform card in holder)
				card.gameObject.AddComponent<cardReveal> ();
	}
}
