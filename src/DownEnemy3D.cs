/*
 * Five seconds after Start, hides the child Seta and turns on Rigidbody gravity so the object
 * falls; ten seconds later it deactivates its parent.
 */
using UnityEngine;
using System.Collections;

public class DownEnemy3D : MonoBehaviour {

	void Start () 
	{
		StartCoroutine("Cair");
	}

	IEnumerator Cair()
	{
		yield return new WaitForSeconds(5);
		transform.FindChild("Seta").gameObject.SetActive(false);
		transform.GetComponent<Rigidbody>().useGravity = true;
		StartCoroutine("Destruir");
	}

	IEnumerator Destruir()
	{
		yield return new WaitForSeconds(10);
		transform.parent.gameObject.SetActive(false);
	}
}
