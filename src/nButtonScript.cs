/*
 * Only holds UI references and two integer values set in the inspector; it contains no logic.
 */
using UnityEngine;
using UnityEngine.UI;


public class nButtonScript : MonoBehaviour {

	public Image B_icone;
	public Image B_Moeda;
	public int colecao;
	public int B_Cost;

	public Text B_Name;
	public Text B_Price;

	public Button B_Event;
}
