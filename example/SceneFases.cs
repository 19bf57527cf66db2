// The phase menu ("Fases"): records, trophies, the two championships, the buttons bought with gold, and the menu's small parts.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	static Fases Fase(string name, int id, string scene, int sky, TeraTempo tempo)
	{
		return new Fases { FaseName = name, FaseID = id, TempoMax = 60, QuantidadeDePipas = 3, Objetivo = 2 * id, Dificuldade = id + 1,
			GameMode = 0, _TeraTempo = tempo, FaseLoadName = scene, SkyID = sky };
	}

	static GameObject PhaseButton(string name, Transform parent, bool corte, UnityEngine.Events.UnityAction action)
	{
		Button b = Press(name, parent, action);
		b.interactable = false;
		Picture("BackGroundClosed", b.transform, Sprite("Cadeado"));
		Transform estrelas = Obj("Estrelas", corte ? Obj("BackGround", b.transform, typeof(RectTransform)).transform : b.transform, typeof(RectTransform)).transform;
		for (int i = 1; i <= 3; i++) Picture("Star " + i, estrelas, Sprite("Estrela apagada"));
		return b.gameObject;
	}

	static void Fases()
	{
		Transform canvas = Obj("Canvas", null, typeof(RectTransform)).transform;
		NewScriptFases menu = Obj("Fases", null).AddComponent<NewScriptFases>();
		menu.audioSource = menu.gameObject.AddComponent<AudioSource>();
		menu.otherAcess = menu.gameObject.AddComponent<ScriptFases>();
		menu.YellowStar = Sprite("Estrela amarela");

		menu.Nivel_Text = Label("Nivel", canvas);
		menu.Objetivo_Text = Label("Objetivo", canvas);
		menu.Festival_Cortados = Label("Festival cortados", canvas);
		menu.Festival_Aparado = Label("Festival aparados", canvas);
		menu.RecordCorte3D_text = Label("Recorde de corte 3D", canvas);
		menu.RecordAparou3D_text = Label("Recorde de aparadas 3D", canvas);
		menu.AvalicaoCorte3D_text = Label("Avaliacao de corte 3D", canvas);
		menu.AvalicaoAparou3D_text = Label("Avaliacao de aparadas 3D", canvas);
		menu.AvalicaoCorte3D_text_Inicio = Label("Inicio: avaliacao de corte 3D", canvas);
		menu.AvalicaoAparou3D_text_Inicio = Label("Inicio: avaliacao de aparadas 3D", canvas);
		menu.AvalicaoCorte_text = Label("Avaliacao de corte", canvas);
		menu.AvalicaoAparou_text = Label("Avaliacao de aparadas", canvas);
		menu.AvalicaoCorte_text_Inicio = Label("Inicio: avaliacao de corte", canvas);
		menu.AvalicaoAparou_text_Inicio = Label("Inicio: avaliacao de aparadas", canvas);

		string[] trofeus = { "Trofeu 1", "Trofeu 2", "Trofeu 3", "Medalha 1", "Medalha 2", "Medalha 3" };
		menu.TrofeusFestival = Many(6, i => Sprite(trofeus[i]));
		menu.TrofeusLocal = Many(6, i => Picture(trofeus[i], canvas, Sprite("Sem trofeu")));

		menu.CampeonatoCorte_Config = new List<Fases> { Fase("Corte 1", 1, "Festival", 1, TeraTempo.Nao), Fase("Corte 2", 2, "Festival3D", 2, TeraTempo.Sim) };
		menu.CampeonatoBrasil_Config = new List<Fases> { Fase("Brasil 1", 3, "Festival", 3, TeraTempo.Nao), Fase("Brasil 2", 4, "Festival3D", 4, TeraTempo.Sim) };
		menu.CampeonatoCorte_Botoes = Many(2, i => PhaseButton("Corte " + (i + 1), canvas, true, () => menu.LoadScene_Cortes(i)));
		menu.CampeonatoBrasil_Botoes = Many(2, i => PhaseButton("Brasil " + (i + 1), canvas, false, () => menu.LoadScene_CampeonatoBrasil(i)));
		Press("Jogar", canvas, () => menu.LoadScene(0));
		Press("Cenario 1", canvas, () => menu.SetCenario(1));
		Press("Cenario ativo", canvas, () => menu.SetCenario(999));

		menu.Interativos = Many(2, i => {
			Button b = Press("Interativo " + (i + 1), canvas, null);
			b.interactable = false;
			Picture("Ipedido", b.transform, Sprite("Cadeado"));
			Press("Comprar interativo " + (i + 1), canvas, () => menu.BuyButton(i));
			return b;
		});

		Obj("GameManager", null).AddComponent<GameManager>();
		Press("Video", canvas, () => menu.CallReward(0));

		Obj("StartApp", null).AddComponent<StartAppBackPlugin>();
		SetPlayerPrefs anuncio = Obj("Anuncio", null).AddComponent<SetPlayerPrefs>();
		anuncio.isShowAdObject = Inactive(Obj("Painel de anuncio", canvas, typeof(RectTransform)));
		Label("Anuncio", anuncio.isShowAdObject.transform, "Assista um video e ganhe ouro");
		Obj("Musica", null).AddComponent<DontDestroy>();
		GameObject nome = Obj("Nome", canvas, typeof(RectTransform));
		nome.AddComponent<InputField>();
		nome.AddComponent<InputFieldFix>();
	}
}
