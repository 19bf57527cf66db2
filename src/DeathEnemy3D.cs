/*
 * Deactivates the parent object 5 seconds after this component first starts; ControlCamera enables
 * it when the player catches a cut kite.
 */
using UnityEngine;
using System.Collections;

public class DeathEnemy3D : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        StartCoroutine("Aparado");
	}

    IEnumerator Aparado()
    {
        yield return new WaitForSeconds(5);
        transform.parent.gameObject.SetActive(false);
    }
}
