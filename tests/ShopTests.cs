using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests
{
	static GameManager Gm { get { return Play.Find<GameManager>("GameManager"); } }
	static string Text(string name) { return Play.Find<Text>(name).text; }

	static string Items(Host host, string parent)
	{
		host.Execute("show");
		return Play.Output.ToString().Split('\n').Last(l => l.StartsWith("  items " + parent + ":"));
	}

	[Fact]
	public void ShopListsUnownedItemsAndInventoryListsOwnedOnesWithTheDefaults()
	{
		Host host = Play.Start("Loja", ("PapelPipa1", 1), ("PapelPipaColecaoElemental0", 1));
		Assert.Equal("  items Paises: #1 Papel Azul, #2 Papel Brasil", Items(host, "Paises").TrimEnd());
		Assert.Contains("Papel Agua", Items(host, "Colecao Elemental"));
		Assert.DoesNotContain("Papel Fogo", Items(host, "Colecao Elemental"));

		host.Execute("click Inventario");
		Assert.Equal("  items Papeis comprados: #1 Papel Verde, #2 Papel Branco, #3 Papel Jornal, #4 Papel Fogo", Items(host, "Papeis comprados").TrimEnd());
	}

	[Fact]
	public void ClickingAShopItemShowsItAndDressesThePreviewForEachCategory()
	{
		Host host = Play.Start("Loja");
		var cases = new[] {
			("ItemButton(Clone) 2", "Papel Verde", "Peso do papel: ", "2"),
			("Rabiola Colorida", "Rabiola Colorida", "Peso da Rabiola: ", "0.5"),
			("Carretel Aluminio", "Carretel Aluminio", "Descarregar Linha: ", "4"),
			("Cerol Grosso", "Cerol Grosso", "Resistência: ", "6"),
			("Cor Azul", "Cor Azul", "Cor ", "--"),
			("ItemButton(Clone) 7", "Detalhe Lua", "Peso: ", "0.3"),
			("Proximo", "Detalhe Lua", "Peso: ", "0.3"),
			("ItemButton(Clone) 5", "Linha Preta", "Resistência: ", "5"),
			("Proximo", "Linha Preta", "Resistência: ", "5"),
			("ItemButton(Clone) 2", "Pipa Arraia", "Peso da armação: ", "3"),
		};
		foreach (var (click, name, descricao, atributo) in cases)
		{
			host.Execute("click " + click);
			Assert.Equal(name, Text("NameLocal"));
			Assert.Equal(descricao, Text("Atributo_1_Descricao"));
			Assert.Equal(atributo, Text("Atributo_1"));
		}
		GameManager gm = Gm;
		Assert.Equal("Papel Verde", gm.PipaRenderer[0].material.name);
		Assert.Equal("Rabiola Colorida", gm.inventoryAcess.localRabiola[0].sprite.name);
		Assert.True(gm.Modelos_Carreteis[1].activeSelf && !gm.Modelos_Carreteis[0].activeSelf);
		Assert.Equal("Cerol Grosso", gm.CarretelMaterial.material.mainTexture.name);
		Assert.Equal("Detalhe Lua", gm.inventoryAcess.localDetalhe[0].sprite.name);
		Assert.Equal(new[] { 1 }, ShownKites());
		Assert.Equal("4", Text("PriceLocal_Ouro"));
	}

	// The preview kites a player sees: those with a painted part shown.
	static int[] ShownKites()
	{
		return Enumerable.Range(0, 3).Where(i => Engine.Objects.Any(go => go.activeInHierarchy && go.GetComponent<Renderer>() != null && go.transform.root.name == "Pipa " + i)).ToArray();
	}

	[Fact]
	public void ChoosingAKiteInTheShopShowsItAndHidesTheOthersAlsoAfterProximo()
	{
		Host host = Play.Start("Loja");
		Assert.Equal(new[] { 0 }, ShownKites());
		host.Execute("click Proximo");
		host.Execute("click Proximo");
		foreach (int kite in new[] { 2, 1, 0, 2 })
		{
			host.Execute("click ItemButton(Clone) " + (kite + 1));
			Assert.Equal(new[] { kite }, ShownKites());
		}
		for (int i = 0; i < 3; i++) host.Execute("click Proximo");
		host.Execute("click ItemButton(Clone) 2");
		Assert.Equal(new[] { 1 }, ShownKites());
	}

	[Fact]
	public void BuyingTakesThePriceSavesTheItemAndCongratulates()
	{
		Host host = Play.Start("Loja", ("Dinheiro", 120), ("Ouro", 5));
		host.Execute("click ItemButton(Clone) 1");
		host.Execute("click Comprar");
		Assert.Equal(20, PlayerPrefs.GetInt("Dinheiro"));
		Assert.Equal(1, PlayerPrefs.GetInt("PapelPipa0"));
		Assert.Equal(1, Gm._PapelBuyList[0]);
		Assert.Equal("Você comprou: Papel Azul", Text("ItemDescription"));
		Assert.True(GameObject.Find("ComprouParabens").activeSelf);

		host.Execute("click ItemButton(Clone) 4");
		host.Execute("click Comprar com ouro");
		Assert.Equal(0, PlayerPrefs.GetInt("Ouro"));
		Assert.Equal(1, PlayerPrefs.GetInt("PapelPipaColecaoElemental0"));

		// the developer's keys that add money (Space) and erase the save (C) do nothing in a player's build
		host.Execute("key Space");
		host.Execute("key C");
		Assert.Equal(20, PlayerPrefs.GetInt("Dinheiro"));
		Assert.Equal(1, PlayerPrefs.GetInt("PapelPipa0"));
	}

	[Fact]
	public void AnItemBoughtInOneRunIsInTheInventoryOfTheNext()
	{
		string file = System.IO.Path.GetTempFileName();
		Host host = Play.Start("Loja", file, ("Dinheiro", 100), ("Ouro", 5), ("Linha1", 1));
		host.Execute("click ItemButton(Clone) 1");
		host.Execute("click Comprar");
		host.Execute("click ItemButton(Clone) 4");
		host.Execute("click Comprar com ouro");

		host = Play.Start("Inventario", file);
		Assert.Equal("  items Papeis comprados: #1 Papel Azul, #2 Papel Branco, #3 Papel Jornal, #4 Papel Fogo", Items(host, "Papeis comprados").TrimEnd());
		host.Execute("click ItemButton(Clone) 1");
		host.Execute("click Pipa Arraia");
		host.Execute("click Proximo");
		host.Execute("click ItemButton(Clone) 5");
		host.Execute("click Salvar");

		// the next start's kite wears the saved paper, kite and line
		host = Play.Start("Inventario", file);
		GameManager gm = Gm;
		Assert.True(gm._Corpos[1].gameObject.activeInHierarchy);
		Assert.False(gm._Corpos[0].gameObject.activeInHierarchy);
		Assert.Equal("Papel Azul", gm._Corpos[1].material.name);
		Assert.Equal("Papel Azul", gm._Corpos[1].transform.FindChild("CorpoAlternativo").GetComponent<Renderer>().material.name);
		Assert.Equal(gm.CarretelColors[1], gm.LineRenderAcess.startColor);
		System.IO.File.Delete(file);
	}

	[Fact]
	public void NotEnoughMoneyOrAPromotionWhileOfflineBuysNothing()
	{
		Host host = Play.Start("Loja", ("Dinheiro", 100), ("Ouro", 4));
		host.Execute("click ItemButton(Clone) 2");
		host.Execute("click Comprar");
		host.Execute("click ItemButton(Clone) 5");
		host.Execute("click Comprar com ouro");
		Assert.Equal(100, PlayerPrefs.GetInt("Dinheiro"));
		Assert.Equal(4, PlayerPrefs.GetInt("Ouro"));
		Assert.Null(GameObject.Find("ComprouParabens"));

		host.Execute("click ItemButton(Clone) 3");
		host.Execute("click Comprar");
		Assert.True(GameObject.Find("Conecte").activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("PapelPipa2"));

		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		host.Execute("click Comprar");
		Assert.Equal(50, PlayerPrefs.GetInt("Dinheiro"));
		Assert.Equal(1, PlayerPrefs.GetInt("PapelPipa2"));
	}

	[Fact]
	public void InTheInventoryClickingAnItemEquipsIt()
	{
		Host host = Play.Start("Inventario", ("PapelPipa1", 1), ("Linha0", 1));
		GameManager gm = Gm;
		host.Execute("click ItemButton(Clone) 1");
		Assert.Equal("Papel Verde", gm._Corpos[0].material.name);
		Assert.Equal("Papel Verde", gm._Corpos[0].transform.FindChild("CorpoAlternativo").GetComponent<Renderer>().material.name);
		host.Execute("click Pipa Arraia");
		Assert.True(gm._Corpos[1].transform.parent.parent.gameObject.activeSelf);
		Assert.False(gm._Corpos[0].transform.parent.parent.gameObject.activeSelf);
		Assert.Equal("7", Text("Aceleracao"));
		Assert.Equal("5", Text("Peso total"));
		host.Execute("click Rabiola Colorida");
		host.Execute("click Carretel Aluminio");
		host.Execute("click Cerol Grosso");
		host.Execute("click Cor Azul");
				host.Execute("click Proximo");
		host.Execute("click ItemButton(Clone) 5");
		Assert.Equal(1, gm.CurrentRabiola);
		Assert.Equal("Rabiola Colorida", gm.inventoryAcess.localRabiola[1].sprite.name);
		Assert.True(gm.Modelos_Carreteis[1].activeSelf && !gm.Modelos_Carreteis[0].activeSelf);
		Assert.Equal("Cerol Grosso", gm.CarretelMaterial.material.mainTexture.name);
		Assert.Equal("7", Text("Grossura da linha"));
		Assert.Equal(gm.RabiolaColors[1], gm.inventoryAcess.localRabiola[1].color);
		Assert.Equal(gm.RabiolaColors[0], gm.inventoryAcess.localRabiola[0].color);
		Assert.Equal(gm.CarretelColors[0], gm.LineRenderAcess.startColor);
		Assert.Equal(0, gm.CurrentLinha);

		host.Execute("click Default");
		Assert.Equal("Papel Branco", gm._Corpos[0].material.name);
		Assert.Equal(1, gm.IsDefault);
	}

	[Fact]
	public void InTheInventoryADetailIsEquippedAndTheTailComesOffOnlyForAKiteWithATail()
	{
		Host host = Play.Start("Inventario", ("_DetalheBuyList_Default1", 1));
		GameManager gm = Gm;
		host.Execute("click ItemButton(Clone) 3");
		Assert.Equal("Detalhe Lua", gm.inventoryAcess.localDetalhe[2].sprite.name);
		Assert.Equal(1, gm.inventoryAcess.CurrentDetalhe);

		host.Execute("click Pipa Arraia");
		host.Execute("click Tirar Rabiola");
		Assert.NotNull(GameObject.Find("Rabiola1"));
		host.Execute("click Pipa Capucheta");
		host.Execute("click Rabiola Colorida");
		host.Execute("click Tirar Rabiola");
		Assert.Null(GameObject.Find("Rabiola1"));
		Assert.Equal(1, gm.showRabiola);
	}

	[Fact]
	public void SaveInfoSavesTheEquipmentAndTheNextStartLoadsIt()
	{
		Host host = Play.Start("Inventario");
		Assert.Equal("Papel Branco", Gm._Corpos[0].material.name);
		host.Execute("click Pipa Capucheta");
		host.Execute("click Rabiola Colorida");
		host.Execute("click Carretel Aluminio");
		host.Execute("click Tirar Rabiola");
		host.Execute("click Salvar");
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("PesoRabiola"));

		host.Execute("click Loja");
		host.Execute("click Inventario");
		GameManager gm = Gm;
		Assert.Equal(2, gm.CurrentPipa);
		Assert.Equal(1, gm.CurrentRabiola);
		Assert.Equal(1, gm.CurrentCarretel);
		Assert.Equal(1, gm.inventoryAcess.pintarRabiola);
		Assert.Equal(0.5f, gm.AtributoAcess.PesoRabiola);
		// and puts it on the kite: the reel, the tail's look, and the tail taken off
		Assert.True(gm.Modelos_Carreteis[1].activeInHierarchy && !gm.Modelos_Carreteis[0].activeInHierarchy);
		Assert.Equal("Rabiola Colorida", gm.inventoryAcess.localRabiola[0].sprite.name);
		Assert.Null(GameObject.Find("Rabiola1"));
	}

	[Fact]
	public void MenuButtonsCycleTheListsToggleTheResolutionMoveAndQuit()
	{
		Host host = Play.Start("Loja");
		host.Execute("click Proximo");
		Assert.Equal("Linhas", Text("Descricao"));
		host.Execute("click Proximo");
		Assert.Equal("Pipas", Text("Descricao"));
		Assert.False(GameObject.Find("Canvas").transform.FindChild("Papeis").gameObject.activeSelf);
		host.Execute("click Proximo");
		Assert.Equal("Papeis", Text("Descricao"));
		Assert.False(GameObject.Find("Canvas").transform.FindChild("Pipas").gameObject.activeSelf);

		host.Execute("click Resolucao");
		Assert.Equal(2, QualitySettings.level);
		Assert.Equal("Nao", Play.Find<Image>("CheckResolution").sprite.name);
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentResolution"));
		host.Execute("click Resolucao");
		Assert.Equal(3, QualitySettings.level);
		Assert.Equal(0, PlayerPrefs.GetInt("CurrentResolution"));

		host.Execute("click Retrato");
		Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
		host.Execute("click Inventario");
		Assert.Equal("Inventario", Application.loadedLevelName);
		host.Execute("click Loja");
		Assert.Contains("achievement_1 nao desbloqueado", Play.Log.ToString());
		host.Execute("click Sair");
		Assert.True(Application.quitted);
	}
}
