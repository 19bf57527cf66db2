/*
 * Runs one 3D round. Awake loads saved money, records, timer mode and skybox from PlayerPrefs, and
 * Start freezes time until SetTime(0) resumes it. Update counts down the static Timer, turns the
 * HUD red near the end, and spawns an enemy whenever another script raises MandaOutro. LoseGame
 * banks the money earned, saves beaten records and running totals, and shows the lose screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class InGameManager3D : MonoBehaviour {

	public Animator HudAnimator;
	public bool ConfirmaAnimator;

	/// <summary>
	/// Static, so it outlives scene loads; Awake resets it to 30 each round.
	/// </summary>
	public static float Timer = 30;

	public GameObject Inimigo;
	public int LocalX_Min_A;
	public int LocalX_Max_A;
	public int LocalZ_Min_A;
	public int LocalZ_Max_A;

	public Transform[] Posicoes;
	/// <summary>
	/// Raised by other scripts; Update spawns one enemy and clears it, so each raise yields one
	/// spawn.
	/// </summary>
	public static  bool MandaOutro;

	public Transform CheckLocal;
	/// <summary>
	/// Needs at least as many slots as LocaisPossivels, and newEnemy is indexed by the same winning
	/// index.
	/// </summary>
	public float[] distance;
	public float lowerDistance;
	public Transform[] LocaisPossivels;

	public int InstanceIndex;

	public Text AparadoText;
	public Text CortadoText;

	public int Aparado;
	public int Cortado;

	public Material[] skyBoxs;
	public int currentSky;

	public GameObject LoseScreen;
	public AudioSource audioSource;
	public AudioClip[] Clipes;

	public GameObject[] newEnemy;

	/// <summary>
	/// 0 runs the countdown; 1 shows "--" once, then becomes 5 so Update skips it; other values do
	/// nothing.
	/// </summary>
	public int VaiTerTempo;
	public Text TimerText;
	public GameObject[] Huds;
	public Text _AparadoFinal;
	public Text _CortadoFinal;

	public static int DinheiroObtido;
	/// <summary>
	/// Keeps LoseGame from adding the round's money more than once.
	/// </summary>
	public bool RetornoDeDinheiro;
	public int Dinheiro;

	[HideInInspector] public int RecordCorte3D;
	[HideInInspector] public int RecordAparou3D;

	public Text RecordCorte3D_text_Begin;
	public Text RecordAparou3D_text_Begin;

	int AvaliacaoCortados;
	int AvaliacaoAparados;

	/// <summary>
	/// PlayerPrefs.GetInt gives 0 for missing keys, so a first run counts down and uses skyBoxs[0].
	/// </summary>
	void Awake()
	{
		Dinheiro = PlayerPrefs.GetInt("Dinheiro");
		AvaliacaoCortados = PlayerPrefs.GetInt("AvaliacaoCorte3D");
		AvaliacaoAparados = PlayerPrefs.GetInt("AvaliacaoAparou3D");

		RecordCorte3D = PlayerPrefs.GetInt("RecordCorte3D");
		RecordAparou3D = PlayerPrefs.GetInt("RecordAparou3D");
		Timer = 30;
		DinheiroObtido = 0;

		VaiTerTempo = PlayerPrefs.GetInt("VaiTerTempo");

		currentSky = PlayerPrefs.GetInt("CurrentSkyBox");

		RenderSettings.skybox = skyBoxs[currentSky];
	}

	void Start () 
	{
		RecordCorte3D_text_Begin.text = RecordCorte3D.ToString();
		RecordAparou3D_text_Begin.text = RecordAparou3D.ToString();
		// Freezes the round until SetTime(0) is called.
		Time.timeScale = 0;
	}

	public void SetTime(int tipo)
	{
		if(tipo == 0)
		{
			Time.timeScale = 1;
			if(Application.loadedLevelName == "Festival3D")
			{
				for (int i = 0; i < Huds.Length; i++) 
				{
					Huds[i].SetActive(true);
				}
			}
		}
		else if(tipo == 1)
		{
			// timeScale is global and would stay 0 in the loaded scene without this reset.
			Application.LoadLevel("Flat");
			Time.timeScale = 1;
		}
	}

	public void _Timer()
	{
		// Shows the value before decrementing; for example 12.4 displays 12.
		TimerText.text = Mathf.Round(Timer).ToString();
		Timer -= Time.deltaTime;
	}

	public void UpdateUI(string WhatUI)
	{
		if(WhatUI == "Aparado")
		{
			Aparado++;
			AparadoText.text = Aparado.ToString();
		}
		else if(WhatUI == "Cortado")
		{
			Cortado++;
			CortadoText.text = Cortado.ToString();
		}
	}

	public void LoseGame()
	{
		LoseScreen.SetActive(true);
		if(AdmobVNTIS_Interstitial._isAdLoaded())
		{
			AdmobVNTIS_Interstitial._showInterstitialImmediately();
		}
		if(!RetornoDeDinheiro)
		{
			Dinheiro = DinheiroObtido + Dinheiro;
			PlayerPrefs.SetInt("Dinheiro",Dinheiro);
			RetornoDeDinheiro = true;
		}
		// Records are compared with the values read in Awake and written only when beaten.
		if(Aparado > RecordAparou3D)
		{
			PlayerPrefs.SetInt("RecordAparou3D",Aparado);
		}
		if(Cortado > RecordCorte3D)
		{
			PlayerPrefs.SetInt("RecordCorte3D",Cortado);
		}

		// Adds this round's counts to the saved running totals.
		AvaliacaoCortados = Cortado + AvaliacaoCortados;
		AvaliacaoAparados = Aparado + AvaliacaoAparados;

		print (AvaliacaoCortados);
		print(AvaliacaoAparados);

		PlayerPrefs.SetInt("AvaliacaoCorte3D", AvaliacaoCortados);
		PlayerPrefs.SetInt("AvaliacaoAparou3D", AvaliacaoAparados);

		_AparadoFinal.text = Aparado.ToString();
		_CortadoFinal.text = Cortado.ToString();
		for (int i = 0; i < Huds.Length; i++) 
		{
			Huds[i].SetActive(false);
		}
	}

	void Update () 
	{
		if(VaiTerTempo == 0)
		{
			// ConfirmaAnimator makes SetBool fire only when Timer crosses 12, not every frame.
			if(Timer <= 12)
			{
				if(!ConfirmaAnimator)
				{
					HudAnimator.SetBool("Red",true);
					ConfirmaAnimator = true;
				}
			}
			else if(Timer > 12)
			{
				if(ConfirmaAnimator)
				{
					HudAnimator.SetBool("Red",false);
					ConfirmaAnimator = false;
				}
			}
			
			// Counting stops once Timer drops below 0, e.g. from 0.01 to about -0.007 at 60 fps.
			if(Timer >= 0)
			{
				_Timer();
			}
		}
		else if(VaiTerTempo == 1)
		{
			TimerText.text = "--";
			VaiTerTempo = 5;
		}
		if(Input.GetKeyDown(KeyCode.I))
		{
			Instantiate(newEnemy[InstanceIndex],newEnemy[InstanceIndex].transform.position,newEnemy[InstanceIndex].transform.rotation);
		}

		if(MandaOutro)
		{
			// Picks the spawn point nearest CheckLocal; starting at infinity lets the first
			// distance win, and ties keep the earlier index, e.g. distances 5, 3, 3 pick index 1.
			lowerDistance = Mathf.Infinity;

			for(int i = 0; i < LocaisPossivels.Length; i++)
			{
				distance[i] = (CheckLocal.position - LocaisPossivels[i].transform.position).magnitude;
				if(distance[i] < lowerDistance)
				{
					lowerDistance = distance[i];
					InstanceIndex = i;
				}
			}
			Handheld.Vibrate();
			Instantiate(newEnemy[InstanceIndex],newEnemy[InstanceIndex].transform.position,newEnemy[InstanceIndex].transform.rotation);
			MandaOutro = false;
		}
	}
}
