using StartApp;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FasesTests
{
	static string Text(string name) { return Play.Find<Text>(name).text; }
	static Transform Button(string name) { return GameObject.Find(name).transform; }

	[Fact]
	public void MenuShowsRecordsTrophiesAndTheUnlockedPhasesWithTheirStars()
	{
		Play.Start("Fases", ("Level", 3), ("Cortados", 4), ("RecordCorte3D", 5), ("AvaliacaoAparou", 6), ("Trofeu2", 1), ("Medalha1_3", 1),
			("GameID1", 1), ("Achive1", 2), ("GameID21", 1), ("Achive21", 3));
		Assert.Equal("3", Text("Nivel"));
		Assert.Equal("6", Text("Objetivo"));
		Assert.Equal("4", Text("Festival cortados"));
		Assert.Equal("5", Text("Recorde de corte 3D"));
		Assert.Equal("6", Text("Inicio: avaliacao de aparadas"));
		Assert.Equal("Trofeu 2", Play.Find<Image>("Trofeu 2").sprite.name);
		Assert.Equal("Medalha 3", Play.Find<Image>("Medalha 3").sprite.name);
		Assert.Equal("Sem trofeu", Play.Find<Image>("Trofeu 1").sprite.name);

		Transform corte = Button("Corte 2");
		Assert.True(corte.GetComponent<Button>().interactable);
		Assert.False(corte.FindChild("BackGroundClosed").gameObject.activeSelf);
		Transform estrelas = corte.FindChild("BackGround").FindChild("Estrelas");
		Assert.Equal("Estrela amarela", estrelas.FindChild("Star 2").GetComponent<Image>().sprite.name);
		Assert.Equal("Estrela apagada", estrelas.FindChild("Star 3").GetComponent<Image>().sprite.name);
		Assert.Equal("Estrela amarela", Button("Brasil 2").FindChild("Estrelas").FindChild("Star 3").GetComponent<Image>().sprite.name);
		Assert.False(Button("Corte 1").GetComponent<Button>().interactable);
		Assert.True(Button("Corte 1").FindChild("BackGroundClosed").gameObject.activeSelf);

		Play.Start("Fases");
		Assert.Equal("2", Text("Objetivo"));
	}

	[Fact]
	public void AnInteractiveButtonCostsEightGold()
	{
		Host host = Play.Start("Fases", ("Ouro", 10));
		host.Execute("click Comprar interativo 2");
		Assert.Equal(2, PlayerPrefs.GetInt("Ouro"));
		Assert.Equal(1, PlayerPrefs.GetInt("BotoesInterativos1"));
		Assert.True(Play.Find<Button>("Interativo 2").interactable);
		Assert.False(Button("Interativo 2").FindChild("Ipedido").gameObject.activeSelf);

		host.Execute("click Comprar interativo 1");
		Assert.Equal(2, PlayerPrefs.GetInt("Ouro"));
		Assert.False(Play.Find<Button>("Interativo 1").interactable);

		host.Load("Fases");
		Assert.True(Play.Find<Button>("Interativo 2").interactable);
	}

	[Fact]
	public void StartingAPhaseHandsOnItsSettingsAndLoadsItsScene()
	{
		Host host = Play.Start("Fases", ("GameID1", 1), ("GameID20", 1));
		host.Execute("click Corte 2");
		Assert.Equal("Festival3D", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("GameID"));
		Assert.Equal(2, PlayerPrefs.GetInt("Sky"));
		Assert.Equal(3, PlayerPrefs.GetInt("Dificuldade"));
		Assert.Equal((int)TeraTempo.Sim, PlayerPrefs.GetInt("TeraTempo"));
		Assert.Equal("Festival3D", PlayerPrefs.GetString("NomeDaFase"));

		host.Load("Fases");
		host.Execute("click Brasil 1");
		Assert.Equal("Festival", Application.loadedLevelName);
		Assert.Equal(3, PlayerPrefs.GetInt("GameID"));
		Assert.Equal(3, PlayerPrefs.GetInt("Sky"));
		Assert.Equal((int)TeraTempo.Nao, PlayerPrefs.GetInt("TeraTempo"));

		host.Load("Fases");
		host.Execute("click Jogar");
		Assert.Equal(1, PlayerPrefs.GetInt("GameID"));
		Assert.Equal(2, PlayerPrefs.GetInt("Objetivo"));
		Assert.Equal("Festival", Application.loadedLevelName);

		host.Load("Fases");
		host.Execute("click Cenario ativo");
		Assert.Equal(999, PlayerPrefs.GetInt("Active"));
		Assert.Equal(1, PlayerPrefs.GetInt("Sky"));
		host.Load("Fases");
		host.Execute("click Cenario 1");
		Assert.Equal(0, PlayerPrefs.GetInt("Active"));
		Assert.Equal("Festival", Application.loadedLevelName);
	}

	[Fact]
	public void AWatchedRewardVideoAddsOneGoldOnlyWhenConnected()
	{
		Host host = Play.Start("Fases", ("Ouro", 3));
		host.Execute("click Video");
		Assert.IsType<VideoListenerImplementation>(StartAppWrapper.rewardedVideoListener);
		StartAppWrapper.rewardedVideoListener.onVideoCompleted();
		host.Execute("wait 0.1");
		Assert.Equal(3, PlayerPrefs.GetInt("Ouro"));

		Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
		host.Execute("click Video");
		StartAppWrapper.rewardedVideoListener.onVideoCompleted();
		host.Execute("wait 0.1");
		Assert.Equal(4, PlayerPrefs.GetInt("Ouro"));
	}

	[Fact]
	public void TheAdIsLoadedOnStartAndTheBackKeyQuits()
	{
		int loads = StartAppWrapper.loadRequests;
		Host host = Play.Start("Fases");
		Assert.Equal(loads + 1, StartAppWrapper.loadRequests);
		host.Execute("key Escape");
		Assert.True(Application.quitted);
	}

	[Fact]
	public void TheAdPanelShowsOnceTheMusicOutlivesTheSceneAndTheNameFieldKeepsItsText()
	{
		Assert.Contains("Assista um video e ganhe ouro", Play.Run("Fases", ""));
		Host host = Play.Start("Fases");
		host.Execute("type Nome Zeca");
		host.Execute("type Nome");
		Assert.Equal("Zeca", Play.Find<InputField>("Nome").text);

		host.Load("Fases");
		Assert.Null(GameObject.Find("Painel de anuncio"));
		Assert.Equal(2, System.Linq.Enumerable.Count(Engine.Objects, go => go.name == "Musica"));
	}
}
