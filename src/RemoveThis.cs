using UnityEngine;

public class RemoveThis : MonoBehaviour {
    public bool Retorno;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Deactivating also stops Update, so this runs once per activation.
        if (Retorno)
        {
            gameObject.SetActive(false);
        }
    }
}
