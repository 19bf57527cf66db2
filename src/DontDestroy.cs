using UnityEngine;

public class DontDestroy : MonoBehaviour {

    // Use this for initialization
    void Start () {
        // Keeps this whole object alive across scene loads.
        DontDestroyOnLoad(transform.gameObject);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
