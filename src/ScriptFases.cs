using UnityEngine;

public class ScriptFases : MonoBehaviour {

	public void LoadSceneFestival()
	{
		Application.LoadLevel("Festival");
	}
}
