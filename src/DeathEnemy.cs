/*
 * Drives a defeated 2D enemy kite. Until fuiAparado is set, it sinks at 5.5 units per second with
 * a fixed facing and a small torque; once it is set, DestroyThis hides the kite after 5 s. Falling
 * below y = -95 lowers inGameManager's active count, adds to Morri and deactivates the parent.
 */
using UnityEngine;
using System.Collections;

public class DeathEnemy : MonoBehaviour {

    public float backSpeed;
    public bool fuiAparado;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (!fuiAparado)
        {
            transform.Translate(Vector3.down * Time.deltaTime * 5.5f);
            transform.localEulerAngles = new Vector3(0, 180, 0);
            transform.GetComponent<Rigidbody>().AddTorque(new Vector3(0.2f, 0.3f, 0.3f));
        }

        else if(fuiAparado)
        {
            StartCoroutine("DestroyThis");
        }

        if (transform.position.y <= -95)
        {
            inGameManager.inGameCount--;
            inGameManager.Morri++;
            transform.parent.gameObject.SetActive(false);
        }



    }


    /// <summary>
    /// Adds to Morri without touching inGameCount, unlike the fall-off path.
    /// </summary>
    IEnumerator DestroyThis()
    {
       yield return new WaitForSeconds(5);
        inGameManager.Morri++;
        transform.parent.gameObject.SetActive(false);
    }
}
