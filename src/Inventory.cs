using UnityEngine;

public class Inventory : MonoBehaviour {

	public GameObject[] Rabiola;
	public SpriteRenderer[] localRabiola;
	public SpriteRenderer[] localDetalhe;

	public Sprite[] rabiolaSprite;
	public Sprite[] detalheSprite;
	public Sprite[] detalheSprite_Times;
	public Sprite[] detalheSprite_Docinhos;

	public int pintarRabiola;
	public int CurrentSprite;
	public int CurrentDetalhe;
	public int CurrentArray;

	void Awake()
	{
		pintarRabiola = PlayerPrefs.GetInt("pintarRabiola");
		CurrentSprite = PlayerPrefs.GetInt("CurrentSpriteRabiola");
		CurrentDetalhe = PlayerPrefs.GetInt("CurrentDetalhe");
		CurrentArray = PlayerPrefs.GetInt("CurrentArray");
	}
}
