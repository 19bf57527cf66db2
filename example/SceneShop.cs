// The shop ("Loja") and the inventory ("Inventario"): one GameManager with a small catalog, the preview kites, reel, line and tails.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	static BuyPipa Item(GameManager gm, string name, string code, int price, int priceOuro)
	{
		BuyPipa item = new BuyPipa {
			Name = name, Cost = price.ToString(), Price = price, PriceOuro = priceOuro,
			Background = Sprite(name), ImageItem = Sprite(name + " (imagem)"), ColecaoItem = Sprite("Colecao"), Raridade = Sprite("Comum"),
			TirarRabiola = Sprite("Tirar rabiola"), b_event = new Button.ButtonClickedEvent()
		};
		if (code != null) item.b_event.AddListener(() => gm.BuyPapel(code));
		return item;
	}

	static void Shop(bool loja)
	{
		Transform canvas = Obj("Canvas", null, typeof(RectTransform)).transform;
		GameManager gm = Obj("GameManager", null).AddComponent<GameManager>();
		gm.audioSource = gm.gameObject.AddComponent<AudioSource>();
		gm.Clipes = Clips(13);
		gm._Camera = MainCamera(new Vector3(0, 0, -20)).gameObject;

		// Catalogo: codigo = item (2 digitos) + acao + colecao + categoria
		gm.MakeButtonBuy = new[] { Item(gm, "Papel Azul", "00-01", 100, 2), Item(gm, "Papel Verde", "01-01", 150, 3), Item(gm, "Papel Brasil", "02-01", 50, 1) };
		gm.MakeButtonBuy[0].Peso = 1.5f; gm.MakeButtonBuy[0].Espessura = 0.2f;
		gm.MakeButtonBuy[1].Peso = 2; gm.MakeButtonBuy[1].Espessura = 0.3f;
		gm.MakeButtonBuy[2].IsPromocao = true;
		gm.MakeButtonBuyElemental = new[] { Item(gm, "Papel Fogo", "00-91", 300, 5), Item(gm, "Papel Agua", "01-91", 300, 5) };
		gm.MakeButtonLinhas = new[] { Item(gm, "Linha Vermelha", "00-02", 80, 1), Item(gm, "Linha Preta", "01-02", 120, 2) };
		gm.MakeButtonLinhas[0].ResistenciaLinha = 3; gm.MakeButtonLinhas[0].GrossuraLinha = 1;
		gm.MakeButtonLinhas[1].ResistenciaLinha = 5; gm.MakeButtonLinhas[1].GrossuraLinha = 2;
		gm.MakeButtonPipas = new[] { Item(gm, "Pipa Raia", "00-03", 0, 0), Item(gm, "Pipa Arraia", "01x03", 200, 4), Item(gm, "Pipa Capucheta", "02x03", 250, 4) };
		gm.MakeButtonPipas[1].Peso_Armacao = 3; gm.MakeButtonPipas[1].Aceleracao = 7; gm.MakeButtonPipas[1].RabiolaObrigatoria = true;
		gm.MakeButtonRabiolas = new[] { Item(gm, "Rabiola Simples", "00-04", 40, 1), Item(gm, "Rabiola Colorida", "01-04", 60, 1) };
		gm.MakeButtonRabiolas[1].ID = 1; gm.MakeButtonRabiolas[1].PesoRabiola = 0.5f; gm.MakeButtonRabiolas[1].ResistenciaRabiola = 2;
		gm.MakeButtonCarreteis_6 = new[] { Item(gm, "Carretel Madeira", "00-05", 70, 1), Item(gm, "Carretel Aluminio", "01-05", 90, 2) };
		gm.MakeButtonCarreteis_6[1].CarretelDescarregar = 4; gm.MakeButtonCarreteis_6[1].CarretelVelocidade = 2;
		gm.MakeButtonLinhas_Atributos = new[] { Item(gm, "Cerol Fino", "00-06", 100, 2), Item(gm, "Cerol Grosso", "01-06", 140, 3) };
		gm.MakeButtonLinhas_Atributos[1].ResistenciaLinha = 6; gm.MakeButtonLinhas_Atributos[1].Corte = 3;
		gm.MakeButtonRabiolas_Colors = new[] { Item(gm, "Cor Amarela", "00-07", 20, 1), Item(gm, "Cor Azul", "01-07", 20, 1) };
		gm.MakeButtonDetalhes = new[] { Item(gm, "Detalhe Estrela", "00-08", 30, 1), Item(gm, "Detalhe Lua", "01-08", 30, 1) };
		gm.MakeButtonDetalhes[1].ResistenciaLinha = 1; gm.MakeButtonDetalhes[1].Corte = 2; gm.MakeButtonDetalhes[1].PesoRabiola = 0.3f;
		gm.PipasDefault = new[] { Item(gm, "Papel Branco", null, 0, 0), Item(gm, "Papel Jornal", null, 0, 0) };
		gm.LinhasDefault = new[] { Item(gm, "Linha Branca", null, 0, 0) };
		for (int i = 0; i < gm.PipasDefault.Length; i++)
		{
			int id = i;
			gm.PipasDefault[i].Peso = 1;
			gm.PipasDefault[i].b_event.AddListener(() => gm.Default(id));
		}
		gm.LinhasDefault[0].b_event.AddListener(() => gm.Default(16));

		gm._Papel = Many(3, i => Material(gm.MakeButtonBuy[i].Name));
		gm._PapelElemental = Many(2, i => Material(gm.MakeButtonBuyElemental[i].Name));
		gm._PapelDefault = Many(2, i => Material(gm.PipasDefault[i].Name));
		gm.CarretelColors = new[] { new Color(1, 0, 0), new Color(0, 0, 0) };
		gm.CarretelColorsDefault = new[] { Color.white };
		gm.RabiolaColors = new[] { new Color(1, 1, 0), new Color(0, 0, 1) };
		gm.MateriaisAtributosLinha = new[] { new Texture { name = "Cerol Fino" }, new Texture { name = "Cerol Grosso" } };

		// Pipas de vitrine: Pipa -> Armacao -> Corpo (papel), GameObject (ponto da rabiola), LinhaLocal; a Raia e so papel,
		// as outras tem armacao de modelo. No inventario a pipa inteira aparece ou some; na loja, o modelo (pipas "x": PipaRenderer_GameObject).
		gm.PipaPosition = new Vector3(0, 2, 0);
		gm._Corpos = Many(3, i => {
			Transform kite = Obj("Pipa " + i, null, i == 0 || loja ? gm.PipaPosition : new Vector3(0, 0, -30)).transform;
			Transform armacao = Obj("Armacao", kite).transform;
			if (i != 0) Paint(armacao.gameObject, gm.MakeButtonPipas[i].Name);
			Renderer body = Paint(Obj("Corpo", armacao), "Papel Branco");
			Paint(Obj("CorpoAlternativo", body.transform), "Papel Branco");
			Obj("GameObject", armacao, new Vector3(0, -1, 0) + kite.position).AddComponent<Rigidbody>().isKinematic = true;
			Obj("LinhaLocal", armacao, new Vector3(0, 1, 0) + kite.position);
			if (i != 0) (loja ? armacao : kite).gameObject.SetActive(false);
			return body;
		});
		gm.PipaRenderer = loja ? gm._Corpos : new Renderer[0];
		gm.PipaRenderer_GameObject = loja ? new[] { null, gm._Corpos[1].transform.parent.gameObject, gm._Corpos[2].transform.parent.gameObject } : new GameObject[0];
		gm.PipasComRabiolas = new[] { 0, 2 };
		gm.PrimarioOuSecundario = "Primario";

		Transform reel = Obj("Carretel", null, new Vector3(0, -5, 0)).transform;
		gm.Carretel = reel;
		gm.Modelos_Carreteis = new[] { Paint(Obj("Carretel Madeira", reel), "Madeira").gameObject, Inactive(Paint(Obj("Carretel Aluminio", reel), "Aluminio").gameObject) };
		gm.Modelos_Carreteis_04 = new[] { Inactive(Paint(Obj("Carretel Quatro", reel), "Quatro").gameObject) };
		gm.CarretelMaterial = Paint(Obj("Linha do carretel", reel), "Linha");
		gm.LineRenderAcess = Obj("Linha", null).AddComponent<LineRenderer>();

		Inventory inventory = Obj("Rabiolas", null).AddComponent<Inventory>();
		gm.inventoryAcess = inventory;
		inventory.rabiolaSprite = new[] { Sprite("Rabiola Simples"), Sprite("Rabiola Colorida") };
		inventory.detalheSprite = new[] { Sprite("Detalhe Estrela"), Sprite("Detalhe Lua") };
		// A pipa tem uma so rabiola: cada tipo muda so os sprites dela (localRabiola)
		GameObject tail = Obj("Rabiola", null, gm.PipaPosition);
		Transform rabiola1 = Obj("Rabiola1", Obj("Rabiola", tail.transform).transform, typeof(HingeJoint)).transform;
		inventory.localRabiola = new[] { Obj("1", rabiola1, typeof(SpriteRenderer)).GetComponent<SpriteRenderer>(), Obj("2", rabiola1, typeof(SpriteRenderer)).GetComponent<SpriteRenderer>() };
		inventory.Rabiola = Many(inventory.rabiolaSprite.Length, i => tail);
		inventory.localDetalhe = System.Array.ConvertAll(gm._Corpos, c => Obj("Detalhe", c.transform, typeof(SpriteRenderer)).GetComponent<SpriteRenderer>());

		Atributos atributos = Obj("Atributos", canvas, typeof(RectTransform)).AddComponent<Atributos>();
		gm.AtributoAcess = atributos;
		Transform at = atributos.transform;
		atributos.Nome = Label("Nome", at);
		atributos.DinheiroText = Label("Dinheiro", at);
		atributos.OuroText = Label("Ouro", at);
		atributos.AtributoAceleracao = Label("Aceleracao", at);
		atributos.AtributoTotal_PESO = Label("Peso total", at);
		atributos.AtributoPapel_PESO = Label("Peso do papel", at);
		atributos.AtributoArmacao_PESO = Label("Peso da armacao", at);
		atributos.GrossuraLinhaText = Label("Grossura da linha", at);
		atributos.TirarRabiola = Picture("Tirar rabiola", at);

		// Detalhes do item escolhido
		Transform info = Obj("Detalhes do item", canvas, typeof(RectTransform)).transform;
		gm.NameLocal = Label("NameLocal", info);
		gm.PriceLocal = Label("PriceLocal", info);
		gm.PriceLocal_Ouro = Label("PriceLocal_Ouro", info);
		gm.Atributo_1_Descricao = Label("Atributo_1_Descricao", info);
		gm.Atributo_1 = Label("Atributo_1", info);
		gm.Atributo_2_Descricao = Label("Atributo_2_Descricao", info);
		gm.Atributo_2 = Label("Atributo_2", info);
		gm.ImagemLocal = Picture("ImagemLocal", info);
		gm.Colecao = Picture("Colecao", info);
		gm.Raridade = Picture("Raridade", info);
		gm.JoiaOuNao = new[] { Sprite("Joia"), Sprite("Nao") };
		gm.CheckResolution = Picture("CheckResolution", canvas, gm.JoiaOuNao[0]);
		gm.ComprouParabens = Inactive(Obj("ComprouParabens", canvas, typeof(RectTransform)));
		gm.ItemDescription = Label("ItemDescription", gm.ComprouParabens.transform);
		gm.Conecte = Inactive(Obj("Conecte", canvas, typeof(RectTransform)));
		Label("Conecte-se a internet", gm.Conecte.transform, "Conecte-se a internet para comprar este item");

		// Botao de item (prefab, fora da cena ativa)
		Transform prefabs = Inactive(Obj("Prefabs", null)).transform;
		GameObject prefab = Obj("ItemButton", prefabs, typeof(RectTransform));
		InventoryButton ib = prefab.AddComponent<InventoryButton>();
		ib.Y_ButtonEvent = prefab.AddComponent<Button>();
		ib.Y_Item_image = Picture("Item", prefab.transform);
		ib.Y_Raridade = Picture("Raridade", prefab.transform);
		ib.Y_Colecao = Picture("Colecao", prefab.transform);
		ib.Y_Rabiola = Picture("Rabiola", prefab.transform);
		gm.buttonInventary = prefab;

		// Paineis: Papeis, Linhas, Pipas (NextMenu)
		Transform papeis = Obj("Papeis", canvas, typeof(RectTransform)).transform;
		Transform linhas = Inactive(Obj("Linhas", canvas, typeof(RectTransform))).transform;
		Transform pipas = Inactive(Obj("Pipas", canvas, typeof(RectTransform))).transform;
		gm.Items = new System.Collections.Generic.List<GameObject> { papeis.gameObject, linhas.gameObject, pipas.gameObject };
		gm.Descrições = new[] { Label("Descricao", canvas, "Papeis").gameObject, Label("Colecoes", canvas, "Colecoes").gameObject };
		gm.Categorias = new[] { Obj("Categorias Papel", canvas, typeof(RectTransform)), Inactive(Obj("Categorias Linha", canvas, typeof(RectTransform))) };
		gm.Paises = Obj("Paises", papeis, typeof(RectTransform)).transform;
		gm.parentPapelInventario = Obj("Papeis comprados", papeis, typeof(RectTransform)).transform;
		gm.parentPapelInventarioColecaoElemental = Obj("Colecao Elemental", papeis, typeof(RectTransform)).transform;
		gm.Parent_ColecaoRua = gm.Parent_Times = gm.parentPapelInventarioColecaoRua = gm.parentPapelInventarioColecaoNatal =
			gm.parentPapelInventarioColecaoMosaico = gm.parentPapelInventarioColecaoRandom1 = gm.parentPapelInventarioColecaoRandom2 =
			gm.parentPapelInventarioColecaoCores = gm.parentPapelInventarioColecaoHerois = Obj("Outras colecoes", papeis, typeof(RectTransform)).transform;
		gm.Parent_Linhas = gm.parentLinhasInventario = Obj("Lista de linhas", linhas, typeof(RectTransform)).transform;
		gm.Parent_Pipas = Obj("Lista de pipas", pipas, typeof(RectTransform)).transform;
		gm.parent_Detalhes = gm.parent_Detalhes_Times = gm.parent_Detalhes_Docinhos = Obj("Lista de detalhes", canvas, typeof(RectTransform)).transform;

		// Acessorios: botoes fixos da cena
		Transform acessorios = Obj("Acessorios", canvas, typeof(RectTransform)).transform;
		foreach (BuyPipa[] catalogo in loja ? new[] { gm.MakeButtonRabiolas, gm.MakeButtonCarreteis_6, gm.MakeButtonLinhas_Atributos, gm.MakeButtonRabiolas_Colors }
			: new[] { gm.MakeButtonPipas, gm.MakeButtonRabiolas, gm.MakeButtonCarreteis_6, gm.MakeButtonLinhas_Atributos, gm.MakeButtonRabiolas_Colors })
			foreach (BuyPipa item in catalogo)
			{
				BuyPipa b = item;
				Press(item.Name, acessorios, () => b.b_event.Invoke());
			}

		if (loja)
		{
			Press("Comprar", canvas, () => gm.iWantBuyPapel(0));
			Press("Comprar com ouro", canvas, () => gm.iWantBuyPapel(1));
			Press("Inventario", canvas, () => gm.LoadScene("Inventario"));
		}
		else
		{
			Press("Default", canvas, () => gm.Default(0));
			Press("Tirar Rabiola", canvas, gm.RemoveRabiola);
			Press("Salvar", canvas, () => { gm.SaveInfo(); atributos.SaveInfo(); });
			Press("Loja", canvas, () => gm.LoadScene("Loja"));
		}
		Press("Proximo", canvas, () => gm.NextMenu(0));
		Press("Resolucao", canvas, gm.SetResolution);
		Press("Paisagem", canvas, () => gm.Orientation(1));
		Press("Retrato", canvas, () => gm.Orientation(2));
		Press("Sair", canvas, gm.QuitGame);
	}
}
