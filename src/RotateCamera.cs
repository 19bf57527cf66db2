using UnityEngine;

public class RotateCamera : MonoBehaviour {

	public float velocidade = 10;

	void Update () {
		transform.Rotate(Vector3.up * velocidade * Time.deltaTime);
	}
}
