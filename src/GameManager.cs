/*
 * Restores the player's saved state from PlayerPrefs and fills the shop or inventory screen with
 * item buttons. Awake reads money, gold and the equipped-item indexes. For each BuyPipa catalog it
 * also reads a parallel array of purchase flags, where slot i belongs to catalog entry i and 1
 * marks it bought. Start then branches on the scene name: in "Loja" the flag-filtered builders
 * spawn buttons for entries still at 0, and in "Inventario" they spawn buttons for entries at 1,
 * plus every default kite and line, and re-dress the kite with the saved outfit. Each button is a
 * clone of the buttonInventary prefab and takes its sprites and click event from its catalog
 * entry.
 */
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.UI;


public partial class GameManager : MonoBehaviour {
	// Textos e imagens da loja
	public Text Atributo_1_Descricao, Atributo_2_Descricao, Atributo_1, Atributo_2, NameLocal, PriceLocal, PriceLocal_Ouro, ItemDescription;
	public Image ImagemLocal, Colecao, Raridade, CheckResolution;
	public Sprite[] JoiaOuNao;
	/// <summary>
	/// buttonInventary is the prefab cloned for every shop and inventory button in this class. It
	/// must carry an InventoryButton component: each builder uses the result of
	/// GetComponent&lt;InventoryButton&gt;() straight away, so a prefab without one throws on the
	/// first sprite assignment and leaves a half-built clone in the scene.
	/// </summary>
	public GameObject ComprouParabens, Conecte, buttonInventary;
	public GameObject[] Descrições, Categorias;
	public List<GameObject> Items;

	// Catalogos
	public BuyPipa[] MakeButtonBuy, MakeButtonBuyTimes, MakeButtonBuyColecaoRua, MakeButtonBuyColecaoHerois, MakeButtonBuyColecaoRandom1, MakeButtonBuyColecaoRandom2,
		MakeButtonBuyMosaico, MakeButtonBuyColecaoCores, MakeButtonBuyNatal, MakeButtonBuyElemental, MakeButtonLinhas, MakeButtonLinhas_Atributos, MakeButtonPipas,
		MakeButtonRabiolas, MakeButtonRabiolas_Colors, MakeButtonCarreteis_6, MakeButtonCarreteis_4, MakeButtonCarreteis_Estilizados, MakeButtonCarreteis_Times,
		MakeButtonDetalhes, MakeButtonDetalhesTimes, MakeButtonDetalhesDocinhos, PipasDefault, LinhasDefault;

	// Itens comprados (1 = comprado)
	public int[] _PapelBuyList, _PapelBuyListTimes, _PapelBuyListColecaoRua, _PapelBuyListColecaoHerois, _PapelBuyListColecaoRandom1, _PapelBuyListColecaoRandom2,
		_PapelBuyListColecaoMosaico, _PapelBuyListColecaoCores, _PapelBuyListColecaoNatal, _PapelBuyListColecaoElemental, _LinhaBuyList, _LinhaAtributosBuyList,
		_PipaBuyList, _RabiolaBuyList, _RabiolaBuyList_Colors, _CarretelBuyList, _CarretelBuyList_04, _CarretelBuyList_Estilizado, _CarretelBuyList_Times,
		_DetalheBuyList_Default, _DetalheBuyList_Time, _DetalheBuyList_Docinhos;

	public Material[] _Papel, _PapelTimes, _PapelColecaoRua, _PapelColecaoHerois, _PapelRandom1, _PapelRandom2, _PapelMosaico, _PapelCores, _PapelNatal, _PapelElemental, _PapelDefault;
	public Color[] CarretelColors, CarretelColorsDefault, RabiolaColors;
	public Texture[] MateriaisAtributosLinha;

	// Objetos da cena
	public Renderer[] _Corpos, PipaRenderer;
	public GameObject[] PipaRenderer_GameObject, Modelos_Carreteis, Modelos_Carreteis_04, Modelos_Carreteis_Estlizados, Modelos_Carreteis_Times;
	public Renderer CarretelMaterial;
	public LineRenderer LineRenderAcess;
	public Transform Carretel, Locais;
	public GameObject _Camera;
	public Vector3 PipaPosition;
	/// <summary>
	/// VestirPipaSalva reads inventoryAcess for the tail sprite, detail array, detail index and the
	/// Rabiola objects. It therefore has to be assigned in the Inventario scene whenever a
	/// "SaveCorpo" key exists.
	/// </summary>
	public Atributos AtributoAcess;
	public Inventory inventoryAcess;
	public AudioSource audioSource;
	public AudioClip[] Clipes;

	// Onde ficam os botoes dos itens
	public Transform Parent_Pipas, Paises, Parent_Linhas, Parent_ColecaoRua, Parent_Times, parentLinhasInventario, parentPapelInventario,
		parentPapelInventarioColecaoNatal, parentPapelInventarioColecaoElemental, parentPapelInventarioColecaoMosaico, parentPapelInventarioColecaoRandom1,
		parentPapelInventarioColecaoRandom2, parentPapelInventarioColecaoCores, parentPapelInventarioColecaoHerois, parentPapelInventarioColecaoRua,
		parent_Detalhes, parent_Detalhes_Times, parent_Detalhes_Docinhos;

	/// <summary>
	/// Dinheiro and Ouro are the two balances loaded in Awake. The Current* indexes and the
	/// IsDefault* selectors hold the saved outfit; VestirPipaSalva turns them into the codes it
	/// passes to BuyPapel.
	/// </summary>
	public int Dinheiro, Ouro, type, LoadCorpo, LoadLinha, IsDefault, IsDefaultLinha, IsDefaultCarretel, CurrentLinha, CurrentAtributoLinha, CurrentPipa,
		CurrentRabiola, CurrentCarretel, CurrentDetalhe, CurrentResolution, showRabiola, Index, index;
	/// <summary>
	/// After Awake CurrentRabiola_Cores always has exactly two slots: [0] is the saved primary tail
	/// colour index and [1] the secondary one. VestirPipaSalva passes them to ChangeColor in that
	/// order.
	/// </summary>
	public int[] CurrentRabiola_Cores, PipasComRabiolas;
	public string S_Confirmacao, PrimarioOuSecundario;
	public bool StartGame, Start3D, ComecaJogar, canLookCamera;
	/// <summary>
	/// Static, so a single value is shared by every GameManager instance and outlives scene loads,
	/// unlike the instance fields, which are re-read from PlayerPrefs each time Awake runs.
	/// </summary>
	public static bool addGold;

	/// <summary>
	/// Reads every value straight from PlayerPrefs. A key that was never saved returns 0, so a
	/// fresh install starts with 0 money and 0 gold, every equipment index at 0, and every catalog
	/// entry unbought. Start builds its buttons from these arrays, and Unity runs Awake before
	/// Start on the same object.
	/// </summary>
	void Awake () {
		Dinheiro = PlayerPrefs.GetInt("Dinheiro");
		Ouro = PlayerPrefs.GetInt("Ouro");
		// Kept only as a stored number here; nothing below reads CurrentResolution.
		CurrentResolution = PlayerPrefs.GetInt("CurrentResolution");

		// EQUIPAMENTOS
		CurrentRabiola_Cores = new int[] { PlayerPrefs.GetInt("CorPrimaria"), PlayerPrefs.GetInt("CorSecundaria") };
		// LoadCorpo is the saved kite-body index. Start checks whether this same key exists to
		// decide whether an outfit was ever saved.
		LoadCorpo = PlayerPrefs.GetInt("SaveCorpo");
		LoadLinha = PlayerPrefs.GetInt("SaveLinhaCorpo");
		// IsDefault decides how LoadCorpo is read back: 1 means a default body applied by index,
		// while any other value becomes the middle digit of a BuyPapel code.
		IsDefault = PlayerPrefs.GetInt("IsDefault");
		IsDefaultLinha = PlayerPrefs.GetInt("IsDefaultLinha");
		// IsDefaultCarretel is inserted as a plain number before the final 5 of the reel code. A
		// value of 10 or more therefore adds digits to the code instead of staying a single
		// character.
		IsDefaultCarretel = PlayerPrefs.GetInt("IsDefaultCarretel");
		CurrentLinha = PlayerPrefs.GetInt("CurrentLinha");
		CurrentAtributoLinha = PlayerPrefs.GetInt("CurrentAtributoLinha");
		CurrentPipa = PlayerPrefs.GetInt("CurrentPipa");
		CurrentRabiola = PlayerPrefs.GetInt("CurrentRabiola");
		CurrentDetalhe = PlayerPrefs.GetInt("CurrentDetalhe");
		// A showRabiola value of 1 makes VestirPipaSalva hide the tail object after the outfit is
		// applied.
		showRabiola = PlayerPrefs.GetInt("showRabiola");
		CurrentCarretel = PlayerPrefs.GetInt("CurrentCarretel");

		// ITENS COMPRADOS
		_PapelBuyList = LoadBuyList("PapelPipa", MakeButtonBuy);
		// Each catalog has its own key prefix, and the flag for entry i is stored under prefix +
		// i, for example "PapelPipaTimes3". Renaming a prefix makes every flag of that catalog
		// read back as 0, so all its items would look unbought again.
		_PapelBuyListTimes = LoadBuyList("PapelPipaTimes", MakeButtonBuyTimes);
		_PapelBuyListColecaoRua = LoadBuyList("PapelPipaColecaoRua", MakeButtonBuyColecaoRua);
		_PapelBuyListColecaoHerois = LoadBuyList("PapelPipaColecaoHerois", MakeButtonBuyColecaoHerois);
		_PapelBuyListColecaoRandom1 = LoadBuyList("PapelPipaColecaoRandom1", MakeButtonBuyColecaoRandom1);
		_PapelBuyListColecaoRandom2 = LoadBuyList("PapelPipaColecaoRandom2", MakeButtonBuyColecaoRandom2);
		// This prefix does not follow the "PapelPipa..." form of its neighbours, but it is the key
		// the saved flags are stored under, so it has to stay exactly as written.
		_PapelBuyListColecaoMosaico = LoadBuyList("_PapelBuyListColecaoMosaico", MakeButtonBuyMosaico);
		_PapelBuyListColecaoCores = LoadBuyList("PapelPipaColecaoCores", MakeButtonBuyColecaoCores);
		_PapelBuyListColecaoNatal = LoadBuyList("PapelPipaColecaoNatal", MakeButtonBuyNatal);
		_PapelBuyListColecaoElemental = LoadBuyList("PapelPipaColecaoElemental", MakeButtonBuyElemental);
		_LinhaBuyList = LoadBuyList("Linha", MakeButtonLinhas);
		_LinhaAtributosBuyList = LoadBuyList("Linha_Atributo", MakeButtonLinhas_Atributos);
		_PipaBuyList = LoadBuyList("Pipa", MakeButtonPipas);
		_RabiolaBuyList = LoadBuyList("Rabiola", MakeButtonRabiolas);
		_RabiolaBuyList_Colors = LoadBuyList("Rabiola_Color", MakeButtonRabiolas_Colors);
		_CarretelBuyList = LoadBuyList("Carretel", MakeButtonCarreteis_6);
		_CarretelBuyList_04 = LoadBuyList("Carretel_04", MakeButtonCarreteis_4);
		_CarretelBuyList_Estilizado = LoadBuyList("Carretel_Estilizado", MakeButtonCarreteis_Estilizados);
		_CarretelBuyList_Times = LoadBuyList("Carretel_Time", MakeButtonCarreteis_Times);
		// Detail catalogs use the flag array's own name as the prefix; the same rule applies, and
		// a renamed key loses the saved purchases.
		_DetalheBuyList_Default = LoadBuyList("_DetalheBuyList_Default", MakeButtonDetalhes);
		_DetalheBuyList_Time = LoadBuyList("_DetalheBuyList_Time", MakeButtonDetalhesTimes);
		_DetalheBuyList_Docinhos = LoadBuyList("_DetalheBuyList_Docinhos", MakeButtonDetalhesDocinhos);
	}

	/// <summary>
	/// Builds the buttons for the current scene. A scene named anything other than "Loja" or
	/// "Inventario" gets no buttons and no outfit. The collection builders take a mode: here 1 is
	/// passed in the shop, which lists entries still at flag 0, and 0 in the inventory, which lists
	/// entries at flag 1.
	/// </summary>
	void Start () {
		if (Application.loadedLevelName == "Loja") {
			MakeBuyButton();
			MakeBuyButtonPipas();
			// Shop builders append their clones to separate parents, one per catalog. SetParent
			// places each clone as the last child, so within a parent the buttons follow catalog
			// order, skipping entries that are filtered out.
			MakeBuyLinha();
			MakeBuyButtonColecaoRua();
			MakeBuyButtonTimes();
			// Mode 1 for every collection. For example, flags {1,0,0} in the Natal catalog yield
			// two shop buttons, for entries 1 and 2.
			MakeColecao_Papel_Natal(1);
			MakeColecao_Papel_Elemental(1);
			MakeColecao_Papel_Mosaico(1);
			MakeColecao_Papel_Random1(1);
			MakeColecao_Papel_Random2(1);
			MakeColecao_Papel_Cores(1);
			MakeColecao_Papel_Heroi(1);
			MakeColecao_Detalhe_Default(1);
			MakeColecao_Detalhe_Doces(1);
			MakeColecao_Detalhe_Times(1);
		} else if (Application.loadedLevelName == "Inventario") {
			// Papers bought from the main catalog go first into parentPapelInventario. The
			// defaults, team papers and the other collections (in mode 0) are appended to that
			// same parent afterwards, so the order of these calls is the order those buttons
			// appear in.
			MakeInventoryButton();
			MakeInventoryButtonDefault();
			MakeInventoryButtonDefaultLINHAS();
			MakeInventoryButtonLinha();
			MakeInventoryButtonTimes();
			MakeInventoryButtonColecaoRua();
			// Mode 0 for every collection. The same flags {1,0,0} now yield a single inventory
			// button, for entry 0.
			MakeColecao_Papel_Natal(0);
			MakeColecao_Papel_Elemental(0);
			MakeColecao_Papel_Mosaico(0);
			MakeColecao_Papel_Random1(0);
			MakeColecao_Papel_Random2(0);
			MakeColecao_Papel_Cores(0);
			MakeColecao_Papel_Heroi(0);
			MakeColecao_Detalhe_Default(0);
			MakeColecao_Detalhe_Doces(0);
			MakeColecao_Detalhe_Times(0);
			// The kite is dressed only if an outfit was ever saved. Without the key, every
			// equipment value is just the 0 Awake defaulted to.
			if (PlayerPrefs.HasKey("SaveCorpo")) {
				VestirPipaSalva();
			}
		}
	}

	// Veste a pipa com o equipamento que SaveInfo salvou, pelos codigos dos botoes do inventario
	void VestirPipaSalva () {
		// Chooses how the body is applied. A value of 1 passes the index to Default; any other
		// value, including the 0 of a missing key, becomes a BuyPapel code.
		if (IsDefault == 1) {
			Default(LoadCorpo);
		} else {
			// Builds the code "NN-M1". NN is LoadCorpo padded to at least two digits, and M is 0
			// when IsDefault is 0, or IsDefault - 1 otherwise. Example: LoadCorpo 7 with IsDefault
			// 3 gives "07-21"; LoadCorpo 7 with IsDefault 0 gives "07-01". A LoadCorpo of 100 or
			// more produces three digits.
			BuyPapel(LoadCorpo.ToString("00") + "-" + (IsDefault == 0 ? 0 : IsDefault - 1) + "1");
		}
		// A LoadLinha of 1 means a bought line, coded "NN-02" from CurrentLinha; for example, 4
		// gives "04-02". Any other value falls through to the default line.
		if (LoadLinha == 1) {
			BuyPapel(CurrentLinha.ToString("00") + "-02");
		} else {
			Default(16); // a linha padrao
		}
		// The line attribute, kite shape and reel are always re-applied, even when their indexes
		// are still 0. Their codes end in 06, 03 and M5, where M is IsDefaultCarretel. Example:
		// CurrentCarretel 12 with IsDefaultCarretel 2 gives "12-25".
		BuyPapel(CurrentAtributoLinha.ToString("00") + "-06");
		BuyPapel(CurrentPipa.ToString("00") + "-03");
		BuyPapel(CurrentCarretel.ToString("00") + "-" + IsDefaultCarretel + "5");
		// The tail, both colours and the detail come after the BuyPapel calls. The tail sprite,
		// detail array and detail index are taken from inventoryAcess, and the colours from the
		// two saved indexes in CurrentRabiola_Cores.
		ChangeRabiola(inventoryAcess.CurrentSprite);
		ChangeColor("Primario", CurrentRabiola_Cores[0]);
		ChangeColor("Secundaria", CurrentRabiola_Cores[1]);
		ChangeDetalhe(inventoryAcess.CurrentArray, inventoryAcess.CurrentDetalhe);
		// Hides the tail only after it has been set up above. CurrentRabiola has to be a valid
		// index into inventoryAcess.Rabiola, otherwise this throws and the rest of Start does not
		// run.
		if (showRabiola == 1) {
			inventoryAcess.Rabiola[CurrentRabiola].SetActive(false);
		}
	}

	/// <summary>
	/// Returns one flag per catalog entry, read from key + index, so the result always has
	/// catalog.Length slots and lines up with the foreach loops below. Example: key "Linha" with a
	/// three-entry catalog reads "Linha0", "Linha1" and "Linha2", and any unsaved slot is 0. A null
	/// catalog throws here, inside Awake.
	/// </summary>
	int[] LoadBuyList(string key, BuyPipa[] catalogo) {
		int[] comprados = new int[catalogo.Length];
		for (int i = 0; i < comprados.Length; i++) {
			comprados[i] = PlayerPrefs.GetInt(key + i);
		}
		return comprados;
	}
	
	
	
	/// <summary>
	/// Lists bought lines (flag 1) under parentLinhasInventario, next to the default lines that
	/// MakeInventoryButtonDefaultLINHAS adds later.
	/// </summary>
	private void MakeInventoryButtonLinha()
	{
		// i has to start at 0 and advance once per catalog entry so that _LinhaBuyList[i] is the
		// flag of the current entry. If the flag array were shorter than the catalog, this would
		// throw.
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonLinhas)
		{
			if (_LinhaBuyList [i] == 1) {
				// Each call clones new buttons and nothing here removes the old ones, so running a
				// builder twice in one scene doubles its list.
				GameObject go = Instantiate(buttonInventary) as GameObject;

				InventoryButton ibutton = go.GetComponent<InventoryButton>();

				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;

				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;

				// set parent
				go.transform.SetParent(parentLinhasInventario);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				// SetParent(Transform) keeps the world transform by default. Resetting local
				// position and scale afterwards makes the clone sit at the parent's origin at unit
				// size, whatever the canvas scale.
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			// The counter advances outside the if, so skipped entries still move it forward.
			// Example: flags {0,1} give one button, for entry 1.
			i++;
		}
	}
	/// <summary>
	/// Default papers have no purchase flag. Every PipasDefault entry gets a button under
	/// parentPapelInventario, the same container the bought papers use.
	/// </summary>
	private void MakeInventoryButtonDefault()
	{
		foreach (BuyPipa pipaInventary in PipasDefault) {

			GameObject go = Instantiate(buttonInventary) as GameObject;

			InventoryButton ibutton = go.GetComponent<InventoryButton>();

			// set background
			ibutton.Y_Item_image.sprite = pipaInventary.Background;
			// set coleção
			ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
			// set raridade
			ibutton.Y_Raridade.sprite = pipaInventary.Raridade;

			//set ButtonEvent
			ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;

			// set parent
			go.transform.SetParent(parentPapelInventario);
			
			(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
			go.transform.localScale = new Vector3(1f, 1f, 1f);
			go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
		}

	}
	
	/// <summary>
	/// Every LinhasDefault entry gets a button with no flag check, under parentLinhasInventario.
	/// </summary>
	private void MakeInventoryButtonDefaultLINHAS()
	{
		foreach (BuyPipa pipaInventary in LinhasDefault) {
			
			GameObject go = Instantiate(buttonInventary) as GameObject;
			
			InventoryButton ibutton = go.GetComponent<InventoryButton>();
			
			// set background
			ibutton.Y_Item_image.sprite = pipaInventary.Background;
			// set coleção
			ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
			// set raridade
			ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
			
			//set ButtonEvent
			ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
			
			// set parent
			go.transform.SetParent(parentLinhasInventario);
			
			(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
			go.transform.localScale = new Vector3(1f, 1f, 1f);
			go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
		}
	}
	/// <summary>
	/// Bought entries of the main paper catalog, MakeButtonBuy, checked against _PapelBuyList,
	/// which Awake sized to that same catalog.
	/// </summary>
	private void MakeInventoryButton()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonBuy)
		{
			if (_PapelBuyList [i] == 1) {
				GameObject go = Instantiate(buttonInventary) as GameObject;

				InventoryButton ibutton = go.GetComponent<InventoryButton>();

				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;

				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;

				// set parent
				go.transform.SetParent(parentPapelInventario);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}
	/// <summary>
	/// Bought team papers also go into parentPapelInventario, so in the inventory they share one
	/// list with the main and default papers.
	/// </summary>
	private void MakeInventoryButtonTimes()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonBuyTimes) {
			if (_PapelBuyListTimes [i] == 1) {
				GameObject go = Instantiate(buttonInventary) as GameObject;

				InventoryButton ibutton = go.GetComponent<InventoryButton>();

				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;

				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;

				// set parent
				go.transform.SetParent(parentPapelInventario);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}
	/// <summary>
	/// Two-way builder. Mode 0 lists entries with flag 1 into the shared parentPapelInventario,
	/// while mode 1 lists entries with flag 0 into the shop's own Natal parent. Any other mode
	/// builds nothing.
	/// </summary>
	private void MakeColecao_Papel_Natal(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
				
				
				int r = 0;
				foreach (BuyPipa pipaInventary in MakeButtonBuyNatal) {
					
					// Only a flag of exactly 1 counts as bought here. A stored value such as 2
					// would appear in neither mode.
					if (_PapelBuyListColecaoNatal [r] == 1) {
						GameObject go = Instantiate (buttonInventary) as GameObject;
						
						InventoryButton ibutton = go.GetComponent<InventoryButton> ();
						
						// set background
						ibutton.Y_Item_image.sprite = pipaInventary.Background;
						// set coleção
						ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
						// set raridade
						ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
						
						//set ButtonEvent
						ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
						
						// set parent
						go.transform.SetParent (parentPapelInventario);
						
						(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
						go.transform.localScale = new Vector3 (1f, 1f, 1f);
						go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
					}
					r++;
				}
			}else  if (inventory_1ORLoja0 == 1) {
				
				int r = 0;
				foreach (BuyPipa pipaInventary in MakeButtonBuyNatal) {
					// The inverse test: only entries whose flag is exactly 0 are offered in the
					// shop.
					if (_PapelBuyListColecaoNatal [r] == 0) {
					
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventarioColecaoNatal);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
					// Like i elsewhere, r advances for every entry, so that it stays the index
					// into _PapelBuyListColecaoNatal.
					r++;
			}
		}
	}
	
	/// <summary>
	/// Unlike the paper collections, both modes parent into parent_Detalhes, so owned and unowned
	/// default details share a container whenever both modes are built in one scene.
	/// </summary>
	private void MakeColecao_Detalhe_Default(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
				int i = 0;
				foreach (BuyPipa pipaInventary in MakeButtonDetalhes) {
					if (_DetalheBuyList_Default [i] == 1) {
						GameObject go = Instantiate (buttonInventary) as GameObject;
						
						InventoryButton ibutton = go.GetComponent<InventoryButton> ();
						
						// set background
						ibutton.Y_Item_image.sprite = pipaInventary.Background;
						// set coleção
						ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
						// set raridade
						ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
						
						//set ButtonEvent
						ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
						
						// set parent
						go.transform.SetParent (parent_Detalhes);
						
						(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
						go.transform.localScale = new Vector3 (1f, 1f, 1f);
						go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
					}
					i++;
				}
			}else  if (inventory_1ORLoja0 == 1) {
				
				int r = 0;
				foreach (BuyPipa pipaInventary in MakeButtonDetalhes) {
					if (_DetalheBuyList_Default [r] == 0) {
					
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parent_Detalhes);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
					r++;
			}
		}
	}
	
	/// <summary>
	/// Bought candy details join the owned default details in parent_Detalhes. Unbought ones get
	/// their own shop container, parent_Detalhes_Docinhos.
	/// </summary>
	private void MakeColecao_Detalhe_Doces(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
				int i = 0;
				foreach (BuyPipa pipaInventary in MakeButtonDetalhesDocinhos) {
					if (_DetalheBuyList_Docinhos [i] == 1) {
						GameObject go = Instantiate (buttonInventary) as GameObject;
						
						InventoryButton ibutton = go.GetComponent<InventoryButton> ();
						
						// set background
						ibutton.Y_Item_image.sprite = pipaInventary.Background;
						// set coleção
						ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
						// set raridade
						ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
						
						//set ButtonEvent
						ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
						
						// set parent
						go.transform.SetParent (parent_Detalhes);
						
						(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
						go.transform.localScale = new Vector3 (1f, 1f, 1f);
						go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
					}
					i++;
				}
			}else  if (inventory_1ORLoja0 == 1) {
				
				int r = 0;
				foreach (BuyPipa pipaInventary in MakeButtonDetalhesDocinhos) {
					if (_DetalheBuyList_Docinhos [r] == 0) {
					
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parent_Detalhes_Docinhos);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
					r++;
			}
		}
	}

	/// <summary>
	/// Same split for team details: owned entries go into parent_Detalhes and unowned ones into
	/// parent_Detalhes_Times.
	/// </summary>
	private void MakeColecao_Detalhe_Times(int inventory_1ORLoja0)
	{	
		if (inventory_1ORLoja0 == 0) {
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonDetalhesTimes) {
				if (_DetalheBuyList_Time [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parent_Detalhes);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonDetalhesTimes) {
				
				if (_DetalheBuyList_Time [r] == 0) {

					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parent_Detalhes_Times);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				r++;
			}
		}
	}
	
	
	/// <summary>
	/// Elemental papers follow the Natal pattern: flag 1 in mode 0 into parentPapelInventario, and
	/// flag 0 in mode 1 into parentPapelInventarioColecaoElemental.
	/// </summary>
	private void MakeColecao_Papel_Elemental(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyElemental) {
				
				if (_PapelBuyListColecaoElemental [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyElemental) {
				if (_PapelBuyListColecaoElemental [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoElemental);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	
	/// <summary>
	/// The mosaic flags come from the "_PapelBuyListColecaoMosaico" keys, but otherwise this uses
	/// the same two modes and the same parents pattern as the other paper collections.
	/// </summary>
	private void MakeColecao_Papel_Mosaico(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyMosaico) {
				
				if (_PapelBuyListColecaoMosaico [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyMosaico) {
				if (_PapelBuyListColecaoMosaico [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoMosaico);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	/// <summary>
	/// Random1 papers: owned papers join the shared inventory paper list; unowned ones go to
	/// parentPapelInventarioColecaoRandom1.
	/// </summary>
	private void MakeColecao_Papel_Random1(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRandom1) {
				
				if (_PapelBuyListColecaoRandom1 [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRandom1) {
				if (_PapelBuyListColecaoRandom1 [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoRandom1);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	
	/// <summary>
	/// Random2 papers: the same split, with the shop side under
	/// parentPapelInventarioColecaoRandom2.
	/// </summary>
	private void MakeColecao_Papel_Random2(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRandom2) {
				
				if (_PapelBuyListColecaoRandom2 [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRandom2) {
				if (_PapelBuyListColecaoRandom2 [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoRandom2);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	
	/// <summary>
	/// Colour papers: the same split. In mode 0 a console message is also logged for each owned
	/// entry.
	/// </summary>
	private void MakeColecao_Papel_Cores(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoCores) {
				
				if (_PapelBuyListColecaoCores [i] == 1) {
					print("here");
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoCores) {
				if (_PapelBuyListColecaoCores [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoCores);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	/// <summary>
	/// Hero papers: the same split, with the shop side under parentPapelInventarioColecaoHerois.
	/// </summary>
	private void MakeColecao_Papel_Heroi(int inventory_1ORLoja0)
	{
		if (inventory_1ORLoja0 == 0) {
			
			
			int i = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoHerois) {
				
				if (_PapelBuyListColecaoHerois [i] == 1) {
					GameObject go = Instantiate (buttonInventary) as GameObject;
					
					InventoryButton ibutton = go.GetComponent<InventoryButton> ();
					
					// set background
					ibutton.Y_Item_image.sprite = pipaInventary.Background;
					// set coleção
					ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
					// set raridade
					ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
					
					//set ButtonEvent
					ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
					
					// set parent
					go.transform.SetParent (parentPapelInventario);
					
					(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
					go.transform.localScale = new Vector3 (1f, 1f, 1f);
					go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
				}
				i++;
			}
		}else  if (inventory_1ORLoja0 == 1) {
			
			int r = 0;
			foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoHerois) {
				if (_PapelBuyListColecaoHerois [r] == 0) {
				
				GameObject go = Instantiate (buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton> ();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent (parentPapelInventarioColecaoHerois);
				
				(go.GetComponent<RectTransform> () as RectTransform).localPosition = new Vector3 (0f, 0f, 0f);
				go.transform.localScale = new Vector3 (1f, 1f, 1f);
				go.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
			}
				r++;
			}
		}
	}
	
	/// <summary>
	/// Bought street-collection papers go to their own container, parentPapelInventarioColecaoRua,
	/// rather than the shared paper list.
	/// </summary>
	private void MakeInventoryButtonColecaoRua()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRua)
		{
			if(_PapelBuyListColecaoRua[i] == 1){
				GameObject go = Instantiate(buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton>();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent(parentPapelInventarioColecaoRua);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}
	



	/// <summary>
	/// Shop list of lines still at flag 0, under Parent_Linhas. A line with flag 0 or 1 shows
	/// either here or in MakeInventoryButtonLinha, never in both.
	/// </summary>
	private void MakeBuyLinha()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonLinhas)
		{
			if(_LinhaBuyList[i] == 0){
				GameObject go = Instantiate(buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton>();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent(Parent_Linhas);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}



	/// <summary>
	/// Shop list of street papers still at flag 0, under Parent_ColecaoRua; it is the counterpart
	/// of MakeInventoryButtonColecaoRua.
	/// </summary>
	private void MakeBuyButtonColecaoRua()
	{
		int i = 0;
		foreach (BuyPipa pipaInventary in MakeButtonBuyColecaoRua)
		{
			if(_PapelBuyListColecaoRua[i] == 0){
				GameObject go = Instantiate(buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton>();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent(Parent_ColecaoRua);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
			}
			i++;
		}
	}
	
	/// <summary>
	/// Besides filling Parent_Times, it tracks the buttons it spawns so it can tell when no team
	/// paper is left to buy.
	/// </summary>
	private void MakeBuyButtonTimes()
	{
		int i = 0;
		List<GameObject> times_free = new List<GameObject>();



		foreach (BuyPipa pipaInventary in MakeButtonBuyTimes)
		{
			if(_PapelBuyListTimes[i] == 0){
				GameObject go = Instantiate(buttonInventary) as GameObject;
				
				InventoryButton ibutton = go.GetComponent<InventoryButton>();
				
				// set background
				ibutton.Y_Item_image.sprite = pipaInventary.Background;
				// set coleção
				ibutton.Y_Colecao.sprite = pipaInventary.ColecaoItem;
				// set raridade
				ibutton.Y_Raridade.sprite = pipaInventary.Raridade;
				
				//set ButtonEvent
				ibutton.Y_ButtonEvent.onClick = pipaInventary.b_event;
				
				// set parent
				go.transform.SetParent(Parent_Times);
				
				(go.GetComponent<RectTransform>() as RectTransform).localPosition = new Vector3(0f, 0f, 0f);
				go.transform.localScale = new Vector3(1f, 1f, 1f);
				go.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);

				// The list exists only to be counted below.
				times_free.Add(go);
			}
			i++;
		}
		
		// No button spawned means every team flag was non-zero, or the catalog is empty. In that
		// case "Achive_Times" is saved as "true", and nothing here ever sets it back.
		if (times_free.Count == 0) {
			PlayerPrefs.SetString("Achive_Times", "true");
		}

		
	}
}
