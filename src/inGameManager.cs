using UnityEngine;

public class inGameManager : MonoBehaviour {

	public static bool StartGame, iLoseGame, PodeInstanciar, PodeAtacar, Entendi;
	public static int inGameCount, Morri;

	public GameObject Inimigo;
	public GameObject LoseScreen;

	void Awake()
	{
		StartGame = false;
		iLoseGame = false;
		PodeInstanciar = false;
		inGameCount = 0;
		Morri = 0;
	}

	public void Comecar()
	{
		StartGame = true;
	}

	void Update()
	{
		if(PodeInstanciar)
		{
			Instantiate(Inimigo, Inimigo.transform.position, Inimigo.transform.rotation);
			inGameCount++;
			PodeInstanciar = false;
		}

		if(iLoseGame)
		{
			LoseScreen.SetActive(true);
		}
	}
}
