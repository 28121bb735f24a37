using UnityEngine;

public partial class cardGenerator : MonoBehaviour {
}
