// The 3D round ("Festival3D"): the player's kite on its line, enemy kites roaming between the places, the HUD and the lose screen.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	public static readonly Vector3 PlayerKite3D = new Vector3(0, 30, 40);

	static Vector3 Place3D(int i, bool alternate)
	{
		return new Vector3(-30 + 12 * i, (alternate ? 22 : 12) + 4 * (i % 3), alternate ? 45 : 50);
	}

	// A holder with an enemy kite, its reel and its line; the kite finds its places by meuID when none are set.
	static GameObject Enemy3D(string name, int meuID, Vector3 position, Transform origem, Transform[] places)
	{
		GameObject holder = Obj(name, null, position);
		Transform reel = Obj("Carretel", holder.transform, new Vector3(position.x, -5, 10)).transform;
		GameObject kite = Obj("Pipa", holder.transform, position, typeof(Animator), typeof(BoxCollider));
		kite.layer = 12;
		kite.GetComponent<BoxCollider>().size = new Vector3(3, 3, 1);
		kite.AddComponent<Rigidbody>().useGravity = false;
		New3DAI ai = kite.AddComponent<New3DAI>();
		ai.origem = origem;
		ai._animator = kite.GetComponent<Animator>();
		ai.meuID = meuID;
		ai.Alvo = new System.Collections.Generic.List<Transform>(places ?? new Transform[6]);
		kite.AddComponent<DownEnemy3D>().enabled = false;
		kite.AddComponent<DeathEnemy3D>().enabled = false;
		Inactive(Obj("Seta", kite.transform));
		GameObject line = Obj("Collider", kite.transform, typeof(LineRenderer));
		line.layer = 12;
		line.tag = "Enemy";
		AttachLineRenderer attach = line.AddComponent<AttachLineRenderer>();
		attach.start = reel;
		attach.target = kite.transform;
		attach.Correcao = 2;
		return holder;
	}

	// The player's kite, as the GameManager sees it: PipaAtual -> Armacao i -> Corpo, LinhaLocal, GameObject
	static GameObject PlayerKite(GameManager gm, Vector3 position, Quaternion rotation)
	{
		GameObject player = Obj("PipaAtual", null, position, typeof(Animator), typeof(Rigidbody));
		player.transform.rotation = rotation;
		gm._Corpos = Many(3, i => {
			Transform armacao = Obj("Armacao " + i, player.transform).transform;
			Obj("LinhaLocal", armacao, position);
			Obj("GameObject", armacao, position + Vector3.down);
			if (i != 0) armacao.gameObject.SetActive(false);
			return Paint(Obj("Corpo", armacao, position), "Papel Azul");
		});
		return player;
	}

	// The player's line from the reel to PipaAtual, with the collider that other lines cross.
	static GameObject PlayerLine(GameManager gm, Transform reel, float correcao)
	{
		GameObject line = Obj("ColliderPlayer", null, typeof(LineRenderer));
		AttachLineRenderer attach = line.AddComponent<AttachLineRenderer>();
		attach.start = reel;
		attach.Correcao = correcao;
		attach.LineWidth = 1;
		gm.LineRenderAcess = line.GetComponent<LineRenderer>();
		gm.Carretel = reel;
		return line;
	}

	static void Festival3D()
	{
		Transform canvas = Obj("Canvas", null, typeof(RectTransform)).transform;
		Camera camera = MainCamera(new Vector3(0, 2, -10));
		camera.gameObject.AddComponent<RotateCamera>().enabled = false;
		Transform reel = Obj("Carretel", null, Vector3.zero).transform;

		GameManager gm = Obj("GameManager", null).AddComponent<GameManager>();
		gm.audioSource = gm.gameObject.AddComponent<AudioSource>();
		gm.Clipes = Clips(13);
		gm._Camera = camera.gameObject;

		GameObject player = PlayerKite(gm, PlayerKite3D, Quaternion.identity);
		Rigidbody rb = player.GetComponent<Rigidbody>();
		rb.isKinematic = true;
		rb.useGravity = false;
		GameObject playerLine = PlayerLine(gm, reel, 2);
		reel.gameObject.AddComponent<Carretel>().Pipa = player.transform;

		InGameManager3D manager = Obj("InGameManager", null).AddComponent<InGameManager3D>();
		manager.audioSource = manager.gameObject.AddComponent<AudioSource>();
		manager.Clipes = Clips(3);
		manager.skyBoxs = new[] { Material("Ceu azul"), Material("Por do sol") };
		GameObject inicio = Obj("Inicio", canvas, typeof(RectTransform));
		manager.RecordCorte3D_text_Begin = Label("Recorde de corte", inicio.transform);
		manager.RecordAparou3D_text_Begin = Label("Recorde de aparadas", inicio.transform);
		Press("Comecar", inicio.transform, () => { manager.SetTime(0); inicio.SetActive(false); });
		Press("Voltar", canvas, () => manager.SetTime(1));
		GameObject hud = Inactive(Obj("HUD", canvas, typeof(RectTransform), typeof(Animator)));
		manager.Huds = new[] { hud };
		manager.HudAnimator = hud.GetComponent<Animator>();
		manager.TimerText = Label("Tempo", hud.transform);
		manager.CortadoText = Label("Cortados", hud.transform, "0");
		manager.AparadoText = Label("Aparados", hud.transform, "0");
		manager.LoseScreen = Inactive(Obj("Perdeu", canvas, typeof(RectTransform)));
		manager._CortadoFinal = Label("Cortados no final", manager.LoseScreen.transform);
		manager._AparadoFinal = Label("Aparados no final", manager.LoseScreen.transform);
		Press("Sair da rodada", manager.LoseScreen.transform, () => manager.SetTime(1));

		Transform[] locais = Many(6, i => Obj("Local " + (i + 1), null, Place3D(i, false)).transform);
		Transform[] locaisA = Many(6, i => Obj("Local " + (i + 1) + "A", null, Place3D(i, true)).transform);
		manager.LocaisPossivels = locais;
		manager.distance = new float[locais.Length];
		manager.CheckLocal = Obj("CheckLocal", null, new Vector3(20, 20, 50)).transform;
		Transform prefabs = Inactive(Obj("Prefabs", null)).transform;
		manager.newEnemy = Many(6, i => {
			GameObject prefab = Enemy3D("Inimigo", i, Place3D(i, false) + new Vector3(0, 0, 30), reel, null);
			prefab.transform.SetParent(prefabs);
			return prefab;
		});
		Enemy3D("Inimigo", 0, Place3D(0, false), reel, new[] { locais[3], locais[1], locais[0], locaisA[0], locaisA[1], locaisA[3] });
		Enemy3D("Inimigo", 2, Place3D(4, false), reel, new[] { locais[4], locais[1], locais[2], locaisA[1], locaisA[4], locaisA[2] });

		ControlCamera control = player.AddComponent<ControlCamera>();
		control.Carretel = reel;
		control.Posicao1 = reel;
		control.MinhaRabiola = Obj("Rabiola", player.transform, PlayerKite3D + new Vector3(0, -3, 0)).transform;
		control.rb = rb;
		control._animator = player.GetComponent<Animator>();
		control.GameManagerAcess = gm;
		control.managerAcess = manager;
		control.myCollider = playerLine;
		control.myLineRender = playerLine.GetComponent<LineRenderer>();
	}
}
