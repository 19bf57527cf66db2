using UnityEngine;

public class Carretel : MonoBehaviour {

    public Transform Pipa;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        RaycastHit hit;
        // Casts from the reel toward Pipa with no range limit. Only the first collider hit is
        // checked for the Enemy tag.
        if (Physics.Raycast(transform.position, (Pipa.transform.position - transform.position).normalized, out hit, Mathf.Infinity))
        {
            if(hit.transform.tag == "Enemy")
            {
                print("JK");
            }
        }

    }
}
