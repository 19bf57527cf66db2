using UnityEngine;

public class PipaScript : MonoBehaviour {

	public Animator myAnimator;
}
