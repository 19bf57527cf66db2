/*
 * Drives a stage-selection menu. It reads saved progress, scores, trophies, gold and purchases
 * from PlayerPrefs, shows them in UI texts, unlocks buttons and lights star sprites. Awake loads
 * the fields and Start, which Unity runs after Awake, turns them into UI state, so the reads must
 * happen first. The public methods are button handlers: BuyButton spends gold, and the LoadScene
 * methods write a stage's settings to shared PlayerPrefs keys and switch scene. SetCenario and
 * CallReward hand work off to otherAcess and GameManager.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class NewScriptFases : MonoBehaviour {
	public AudioSource audioSource;
	
	public AudioClip SomAmbiente;
	public List<Fases> FaseManager;
	public GameObject[] Buttons;
	public int[] ButtonsAchiv;
	public int[] ButtonsAchiv_Modo2;
	public int index;
	
	public Sprite YellowStar;

	//campeonato do Brasil
	public List<Fases> CampeonatoBrasil_Config;
	public GameObject[] CampeonatoBrasil_Botoes;
	public int[] CampeonatoBrasil_Index;
	
	//Campeonato de Corte
	public List<Fases> CampeonatoCorte_Config;
	public GameObject[] CampeonatoCorte_Botoes;
	public int[] CampeonatoCorte_Index;
	
	//Pontuacao Festival
	public int Record_Cortados;
	public int Record_Aparados;
	
	public Text Festival_Aparado;
	public Text Festival_Cortados;
	

	/// <summary>
	/// Slots filled from TrofeusFestival by matching index. Entries 0 to 2 follow Trofeu1 to
	/// Trofeu3 and entries 3 to 5 follow Medalha1_1 to Medalha1_3, so both arrays need at least six
	/// entries.
	/// </summary>
	public Image[] TrofeusLocal;
	public Sprite[] TrofeusFestival;
	
	/// <summary>
	/// Flags read from PlayerPrefs. Only the value 1 counts as earned; any other value, including
	/// the default 0, leaves the slot's sprite as set in the scene.
	/// </summary>
	int Trofeu1, Trofeu2, Trofeu3, Medalha1_1, Medalha1_2, Medalha1_3;
	
	//Interativos Habilitados
	public Button[] Interativos;
	/// <summary>
	/// Parallel to Interativos: entry i holds the saved flag BotoesInterativos plus i, where 1
	/// means bought.
	/// </summary>
	public int[] InterativosComprados;
	/// <summary>
	/// Gold balance. BuyButton deducts from it and writes it back under the key Ouro.
	/// </summary>
	public int Ouro;
	//3D
	public int 	RecordCorte3D,
	RecordAparou3D;
	public Text RecordCorte3D_text, RecordAparou3D_text;
	public int 	AvaliacaoCorte3D,
	AvaliacaoAparou3D;
	public Text AvalicaoCorte3D_text, AvalicaoAparou3D_text;
	public Text AvalicaoCorte3D_text_Inicio, AvalicaoAparou3D_text_Inicio;
	//2D
	public int 	AvaliacaoCorte,
	AvaliacaoAparou;
	public Text AvalicaoCorte_text, AvalicaoAparou_text;
	public Text AvalicaoCorte_text_Inicio, AvalicaoAparou_text_Inicio;
	
	public ScriptFases otherAcess;
	
	//Avaliacao do Lvl
	public int Level;
	public int Objetivo_Level;
	public Text Nivel_Text;
	public Text Objetivo_Text;
	
	private void Awake()
	{
		// GetInt returns 0 for a missing key, so a first run starts with every score, level and
		// flag at zero.
		Level 				= PlayerPrefs.GetInt("Level");
		AvaliacaoCorte 		= PlayerPrefs.GetInt("AvaliacaoCorte");
		AvaliacaoAparou 	= PlayerPrefs.GetInt("AvaliacaoAparou");
		AvaliacaoCorte3D 	= PlayerPrefs.GetInt("AvaliacaoCorte3D");
		AvaliacaoAparou3D 	= PlayerPrefs.GetInt("AvaliacaoAparou3D");
		RecordCorte3D 		= PlayerPrefs.GetInt("RecordCorte3D");
		RecordAparou3D 		= PlayerPrefs.GetInt("RecordAparou3D");
		Record_Cortados 	= PlayerPrefs.GetInt("Cortados");
		Record_Aparados 	= PlayerPrefs.GetInt("Aparados");
		
		//Medalhas do Festival e troféus
		Trofeu1 			= PlayerPrefs.GetInt("Trofeu1");
		Trofeu2 			= PlayerPrefs.GetInt("Trofeu2");
		Trofeu3 			= PlayerPrefs.GetInt("Trofeu3");
		Medalha1_1 			= PlayerPrefs.GetInt("Medalha1_1");
		Medalha1_2 			= PlayerPrefs.GetInt("Medalha1_2");
		Medalha1_3 			= PlayerPrefs.GetInt("Medalha1_3");
		
		// Sized from the inspector-assigned Interativos array so the two stay index-aligned; this
		// replaces whatever the inspector held.
		InterativosComprados = new int[Interativos.Length];
		Ouro			=	PlayerPrefs.GetInt("Ouro");
		
		for(int i= 0;i<InterativosComprados.Length;i++)
		{
			InterativosComprados[i] = PlayerPrefs.GetInt("BotoesInterativos"+i);
		}
	}
	
	
	void Start () 
	{
		// The goal is twice the saved level, so Level 3 gives 6. Level 0 on a fresh save would
		// give 0, so the goal is raised to 2.
		Objetivo_Level = Level*2;
		if(Objetivo_Level == 0)
			Objetivo_Level = 2;
		
		Objetivo_Text.text = Objetivo_Level.ToString();
		Nivel_Text.text = Level.ToString();
		AvalicaoCorte3D_text.text 		= AvaliacaoCorte3D.ToString();
		AvalicaoAparou3D_text.text 		= AvaliacaoAparou3D.ToString();
		AvalicaoCorte3D_text_Inicio.text= AvaliacaoCorte3D.ToString();
		AvalicaoAparou3D_text_Inicio.text = AvaliacaoAparou3D.ToString();
		RecordCorte3D_text.text 		= RecordCorte3D.ToString();
		RecordAparou3D_text.text 		= RecordAparou3D.ToString();
		AvalicaoCorte_text.text 		= AvaliacaoCorte.ToString();
		AvalicaoAparou_text.text 		= AvaliacaoAparou.ToString();
		AvalicaoCorte_text_Inicio.text 	= AvaliacaoCorte.ToString();
		AvalicaoAparou_text_Inicio.text = AvaliacaoAparou.ToString();
		
		//Seta os Trofeus no Festival 
		if(Trofeu1==1)
		{
			TrofeusLocal[0].sprite = TrofeusFestival[0];
		}
		if(Trofeu2==1)
		{
			TrofeusLocal[1].sprite = TrofeusFestival[1];
		}
		if(Trofeu3==1)
		{
			TrofeusLocal[2].sprite = TrofeusFestival[2];
		}
		
		if(Medalha1_1==1)
		{
			TrofeusLocal[3].sprite = TrofeusFestival[3];
		}
		if(Medalha1_2==1)
		{
			TrofeusLocal[4].sprite = TrofeusFestival[4];
		}
		if(Medalha1_3==1)
		{
			TrofeusLocal[5].sprite = TrofeusFestival[5];
		}
		
		// Allocated here, before the Make methods below write into them by button index;
		// allocating them later would throw on the first write.
		CampeonatoCorte_Index 	= new int[CampeonatoCorte_Botoes.Length];
		CampeonatoBrasil_Index 	= new int[CampeonatoBrasil_Botoes.Length];

		Festival_Aparado.text = Record_Aparados.ToString();
		Festival_Cortados.text = Record_Cortados.ToString();

		// MakeAchievesCortes runs after the medal checks above, so it can light medal slot 3 even
		// when Medalha1_1 was not yet saved.
		MakeAchievesCortes();
		MakeButtonsInterativos();
		MakeAchiveCampeonato();
	}

	void MakeButtonsInterativos()
	{
		// Only purchased entries are enabled and lose their Ipedido child. Unpurchased ones keep
		// whatever state the scene gave them.
		for(int i = 0;i<InterativosComprados.Length;i++)
		{
			if(InterativosComprados[i]==1)
			{
				Interativos[i].interactable = true;
				Interativos[i].transform.FindChild("Ipedido").gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Price is a flat 8 gold, and with less the call does nothing. Example: Ouro 10 becomes 2 and
	/// is saved, and id 1 is saved as BotoesInterativos1, which Awake reads back on the next load.
	/// </summary>
	public void BuyButton(int id)
	{
		if(Ouro>=8)
		{
			PlayerPrefs.SetInt("BotoesInterativos"+id,1);

			Ouro-=8;
			PlayerPrefs.SetInt("Ouro", Ouro);
			Interativos[id].transform.GetComponent<Button>().interactable = true;
			Interativos[id].transform.FindChild("Ipedido").gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Copies the chosen entry of CampeonatoCorte_Config into fixed PlayerPrefs keys, overwriting
	/// the previous stage's values. It then forces landscape and loads the scene named by
	/// FaseLoadName. ID must be a valid index into the list.
	/// </summary>
	public void LoadScene_Cortes(int ID)
	{
		//Carrega as configurações da fase
		PlayerPrefs.SetInt("GameID", CampeonatoCorte_Config[ID].FaseID);
		PlayerPrefs.SetInt("Objetivo", CampeonatoCorte_Config[ID].Objetivo);
		PlayerPrefs.SetInt("Tempo", CampeonatoCorte_Config[ID].TempoMax);
		PlayerPrefs.SetInt("QuantidadeDePipas", CampeonatoCorte_Config[ID].QuantidadeDePipas);
		PlayerPrefs.SetInt("GameMode", CampeonatoCorte_Config[ID].GameMode);
		PlayerPrefs.SetInt("Dificuldade", CampeonatoCorte_Config[ID].Dificuldade);
		// _TeraTempo is stored as its integer value, since PlayerPrefs holds only int, float and
		// string.
		PlayerPrefs.SetInt("TeraTempo", (int)CampeonatoCorte_Config[ID]._TeraTempo);
		PlayerPrefs.SetString("NomeDaFase", CampeonatoCorte_Config[ID].FaseLoadName);
		
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		PlayerPrefs.SetInt("Sky",CampeonatoCorte_Config[ID].SkyID);
		Application.LoadLevel(CampeonatoCorte_Config[ID].FaseLoadName);
	}
	
	/// <summary>
	/// Same sequence as LoadScene_Cortes, reading from CampeonatoBrasil_Config instead.
	/// </summary>
	public void LoadScene_CampeonatoBrasil(int ID)
	{
		//Carrega as configurações da fase
		PlayerPrefs.SetInt("GameID", CampeonatoBrasil_Config[ID].FaseID);
		PlayerPrefs.SetInt("Objetivo", CampeonatoBrasil_Config[ID].Objetivo);
		PlayerPrefs.SetInt("Tempo", CampeonatoBrasil_Config[ID].TempoMax);
		PlayerPrefs.SetInt("QuantidadeDePipas", CampeonatoBrasil_Config[ID].QuantidadeDePipas);
		PlayerPrefs.SetInt("GameMode", CampeonatoBrasil_Config[ID].GameMode);
		PlayerPrefs.SetInt("Dificuldade", CampeonatoBrasil_Config[ID].Dificuldade);
		PlayerPrefs.SetInt("TeraTempo", (int)CampeonatoBrasil_Config[ID]._TeraTempo);
		PlayerPrefs.SetString("NomeDaFase", CampeonatoBrasil_Config[ID].FaseLoadName);

		Screen.orientation = ScreenOrientation.LandscapeLeft;
		PlayerPrefs.SetInt("Sky",CampeonatoBrasil_Config[ID].SkyID);
		Application.LoadLevel(CampeonatoBrasil_Config[ID].FaseLoadName);
	}
	
	/// <summary>
	/// Unlike the Corte screen, stars here are set whether or not the stage is unlocked. A stored
	/// count outside 1 to 3 leaves all three stars as designed.
	/// </summary>
	void MakeAchiveCampeonato()//Coloca as estrelinhas e as travas na tela de campanha
	{
		// Keys are built left to right as strings, so for i equal to 3 the 2 and the 3 are
		// appended in turn, giving GameID23 and Achive23.
		for(int i =0;i<CampeonatoBrasil_Botoes.Length;i++)
		{
			//Recupera se a fase está disponível
			int resultIndex = PlayerPrefs.GetInt("GameID"+2+i);
			//Recupera se a fase foi concluida e quantas estrelas foram conseguidas
			CampeonatoBrasil_Index[i] = PlayerPrefs.GetInt("Achive"+2+i);
			
			//Se a fase está disponível o botão é desbloqueado e a imagem de bloqueio é removida
			if(resultIndex>=1)
			{
				CampeonatoBrasil_Botoes[i].GetComponent<Button>().interactable = true;
				CampeonatoBrasil_Botoes[i].transform.FindChild("BackGroundClosed").gameObject.SetActive(false);
			}
			
			//Seta as estrelas na fase na tela de campeonato conforme o numero de estrelas carregado
			if(CampeonatoBrasil_Index[i]==1)
			{	
				CampeonatoBrasil_Botoes[i].transform.FindChild("Estrelas").FindChild("Star 1").GetComponent<Image>().sprite = YellowStar;
			}
			else if(CampeonatoBrasil_Index[i]==2)
			{
				CampeonatoBrasil_Botoes[i].transform.FindChild("Estrelas").FindChild("Star 1").GetComponent<Image>().sprite = YellowStar;
				CampeonatoBrasil_Botoes[i].transform.FindChild("Estrelas").FindChild("Star 2").GetComponent<Image>().sprite = YellowStar;
			}
			else if(CampeonatoBrasil_Index[i]==3)
			{
				CampeonatoBrasil_Botoes[i].transform.FindChild("Estrelas").FindChild("Star 1").GetComponent<Image>().sprite = YellowStar;
				CampeonatoBrasil_Botoes[i].transform.FindChild("Estrelas").FindChild("Star 2").GetComponent<Image>().sprite = YellowStar;
				CampeonatoBrasil_Botoes[i].transform.FindChild("Estrelas").FindChild("Star 3").GetComponent<Image>().sprite = YellowStar;
			}
		}
	}

	/// <summary>
	/// Keys are GameID plus i and Achive plus i, so the fifth button reads GameID4. Stars are
	/// applied only to stages that are unlocked.
	/// </summary>
	void MakeAchievesCortes()
	{
		for(int i =0;i<CampeonatoCorte_Botoes.Length;i++)
		{
			//Recupera se a fase está disponível
			int resultIndex = PlayerPrefs.GetInt("GameID"+i);
			//Recupera se a fase foi concluida e quantas estrelas foram conseguidas
			CampeonatoCorte_Index[i] = PlayerPrefs.GetInt("Achive"+i);

			//Se a fase está disponível o botão é desbloqueado e a imagem de bloqueio é removida
			if(resultIndex>=1)
			{

				//Setar o trofeu ao desbloquear a fase Vencendo seu Chefe
				if(i==5)
				{
					// Unlocking button index 5 saves Medalha1_1 and shows the medal at once. The
					// Start check ran before this loop and only sees the saved flag on the next
					// load.
					PlayerPrefs.SetInt("Medalha1_1",1);
					TrofeusLocal[3].sprite = TrofeusFestival[3];
				}

				// The unlock threshold is any stored value of 1 or more; 0, including a missing
				// key, keeps the button locked with its BackGroundClosed cover.
				CampeonatoCorte_Botoes[i].GetComponent<Button>().interactable = true;
				CampeonatoCorte_Botoes[i].transform.FindChild("BackGroundClosed").gameObject.SetActive(false);

				//Seta as estrelas na fase
				if(CampeonatoCorte_Index[i]==1)
				{	
					CampeonatoCorte_Botoes[i].transform.FindChild("BackGround").FindChild("Estrelas").FindChild("Star 1").GetComponent<Image>().sprite = YellowStar;
				}
				else if(CampeonatoCorte_Index[i]==2)
				{
					CampeonatoCorte_Botoes[i].transform.FindChild("BackGround").FindChild("Estrelas").FindChild("Star 1").GetComponent<Image>().sprite = YellowStar;
					CampeonatoCorte_Botoes[i].transform.FindChild("BackGround").FindChild("Estrelas").FindChild("Star 2").GetComponent<Image>().sprite = YellowStar;
				}
				else if(CampeonatoCorte_Index[i]==3)
				{
					CampeonatoCorte_Botoes[i].transform.FindChild("BackGround").FindChild("Estrelas").FindChild("Star 1").GetComponent<Image>().sprite = YellowStar;
					CampeonatoCorte_Botoes[i].transform.FindChild("BackGround").FindChild("Estrelas").FindChild("Star 2").GetComponent<Image>().sprite = YellowStar;
					CampeonatoCorte_Botoes[i].transform.FindChild("BackGround").FindChild("Estrelas").FindChild("Star 3").GetComponent<Image>().sprite = YellowStar;
				}
			}
		}
	}
	
	void Update () 
	{	
		//Debug: marca a primeira estrela da primeira fase
		if(Input.GetKeyDown(KeyCode.Space))
		{
			CampeonatoCorte_Botoes[0].transform.FindChild("BackGround").FindChild("Estrelas").FindChild("Star 1").GetComponent<Image>().sprite = YellowStar;
		}	
	}	
	
	void Actualize()
	{
		
	}
	
	/// <summary>
	/// Same steps and source list as LoadScene_Cortes, so either can be bound to Corte stage
	/// buttons.
	/// </summary>
	public void LoadScene(int ID)
	{
		//Carrega as configurações da fase
		PlayerPrefs.SetInt("GameID", CampeonatoCorte_Config[ID].FaseID);
		PlayerPrefs.SetInt("Objetivo", CampeonatoCorte_Config[ID].Objetivo);
		PlayerPrefs.SetInt("Tempo", CampeonatoCorte_Config[ID].TempoMax);
		PlayerPrefs.SetInt("QuantidadeDePipas", CampeonatoCorte_Config[ID].QuantidadeDePipas);
		PlayerPrefs.SetInt("GameMode", CampeonatoCorte_Config[ID].GameMode);
		PlayerPrefs.SetInt("Dificuldade", CampeonatoCorte_Config[ID].Dificuldade);
		PlayerPrefs.SetInt("TeraTempo", (int)CampeonatoCorte_Config[ID]._TeraTempo);
		PlayerPrefs.SetString("NomeDaFase", CampeonatoCorte_Config[ID].FaseLoadName);
		
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		PlayerPrefs.SetInt("Sky",CampeonatoCorte_Config[ID].SkyID);
		Application.LoadLevel(CampeonatoCorte_Config[ID].FaseLoadName);
	}
	
	/// <summary>
	/// The value 999 is saved as Active and leaves Sky untouched. Any other id saves Active as 0
	/// and stores id as Sky. In both cases the prefs are written before
	/// otherAcess.LoadSceneFestival runs.
	/// </summary>
	public void SetCenario(int id)
	{
		if(id==999)
		{
			PlayerPrefs.SetInt("Active", id);
		}
		else
		{
			PlayerPrefs.SetInt("Active", 0);
			PlayerPrefs.SetInt("Sky",id);
		}
		otherAcess.LoadSceneFestival();
	}

	/// <summary>
	/// Forwards the id unchanged to the static GameManager.ShowRewardedAd.
	/// </summary>
	public void CallReward(int id)
	{
		GameManager.ShowRewardedAd(id);
	}
}
