// The 2D rounds: "Festival" (the player, the attacking Enemy, PipaAIs and a newPipaAI) and "FestivalLastPipaAI" (LastPipaAIs),
// each with the screen's edge points and enemy kites on their lines; each kind that cuts flies among kites of its own kind.
using System;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	// Kites fly at depth 50 in front of the camera, turned to face it.
	static readonly Quaternion Facing = Quaternion.Euler(0, 180, 0);

	// A holder with an enemy kite (its AI, Rigidbody, BoxCollider, DeathEnemy), its reel, its tail and its line:
	// "Collider" where the kind is one that others cut (PipaAI, LastPipaAI), "Linha" where nothing cuts it.
	// A line that is cut stops short of its ends (Correcao 2, as in the 3D round), so the prefab's copies, which share its reel, don't cross there.
	static GameObject Enemy2D(string name, Type ai, Vector3 position, Vector3 reelPosition)
	{
		GameObject holder = Obj(name, null);
		Transform reel = Obj("Carretel", holder.transform, reelPosition).transform;
		Obj("Rabiola 2", holder.transform, position + Vector3.down * 3);
		GameObject kite = Obj("Pipa", holder.transform, position, typeof(Animator), typeof(BoxCollider));
		kite.transform.rotation = Facing;
		kite.GetComponent<BoxCollider>().size = new Vector3(4, 4, 1);
		Rigidbody rb = kite.AddComponent<Rigidbody>();
		rb.useGravity = false;
		Obj("AnimaPipa", kite.transform);
		bool cut = ai == typeof(PipaAI) || ai == typeof(LastPipaAI);
		GameObject line = Obj(cut ? "Collider" : "Linha", kite.transform, typeof(LineRenderer));
		AttachLineRenderer attach = line.AddComponent<AttachLineRenderer>();
		attach.start = reel;
		attach.target = kite.transform;
		if (cut) attach.Correcao = 2;
		kite.AddComponent<DeathEnemy>().enabled = false;

		Component script = kite.AddComponent(ai);
		if (script is PipaAI) { PipaAI a = (PipaAI)script; a.MeuCarretel = reel; a.MeuColisor = line.transform; a.rb = rb; }
		if (script is LastPipaAI) { LastPipaAI a = (LastPipaAI)script; a.MeuCarretel = reel; a.MeuColisor = line.transform; a.rb = rb; a.MyAnimator = kite.GetComponent<Animator>(); }
		if (script is newPipaAI) { newPipaAI a = (newPipaAI)script; a.rb = rb; }
		if (script is Enemy) { Enemy a = (Enemy)script; a.MeuCarretel = reel; a.AtaqueTimerMax = 2; }
		return holder;
	}

	// What both 2D rounds hold: the camera, the screen's edge points, the round's manager with an enemy prefab of the kind that cuts there,
	// Comecar and the lose screen.
	static void Round2D(Type ai)
	{
		Transform canvas = Obj("Canvas", null, typeof(RectTransform)).transform;
		MainCamera(Vector3.zero);
		Obj("PontoMeio", null, new Vector3(0, 0, 50));
		Obj("PontoMaximoBaixo", null, new Vector3(0, -25, 50));
		Obj("PontoMaximoCima", null, new Vector3(0, 25, 50));
		Obj("PontoMaximoEsquerda", null, new Vector3(-45, 0, 50));
		Obj("PontoMaximoDireita", null, new Vector3(45, 0, 50));

		inGameManager manager = Obj("InGameManager", null).AddComponent<inGameManager>();
		Transform prefabs = Inactive(Obj("Prefabs", null)).transform;
		manager.Inimigo = Enemy2D("Inimigo " + ai.Name, ai, new Vector3(70, 12, 50), new Vector3(35, -40, 50));
		manager.Inimigo.transform.SetParent(prefabs);
		manager.LoseScreen = Inactive(Obj("Perdeu", canvas, typeof(RectTransform)));
		Label("Voce foi cortado", manager.LoseScreen.transform, "Voce foi cortado!");
		Press("Comecar", canvas, manager.Comecar);
	}

	// The player against the attacking Enemy, among PipaAIs that cut each other and a newPipaAI.
	static void Festival()
	{
		Round2D(typeof(PipaAI));
		GameManager gm = Obj("GameManager", null).AddComponent<GameManager>();
		gm.audioSource = gm.gameObject.AddComponent<AudioSource>();
		gm.Clipes = Clips(13);
		GameObject player = PlayerKite(gm, new Vector3(0, 5, 50), Facing);
		player.GetComponent<Rigidbody>().useGravity = false;
		PipaScript pipa = player.AddComponent<PipaScript>();
		pipa.myAnimator = player.GetComponent<Animator>();
		PlayerLine(gm, Obj("Carretel", null, new Vector3(0, -40, 50)).transform, 0);

		// Onde o atacante vai, em volta do jogador
		gm.Locais = Obj("Locais", null, new Vector3(0, 4, 50)).transform;
		Obj("Local1", gm.Locais, new Vector3(15, -6, 50));
		Obj("Local2", gm.Locais, new Vector3(-15, -6, 50));
		Obj("Local3", gm.Locais, new Vector3(15, 14, 50));
		Obj("Local4", gm.Locais, new Vector3(-15, 14, 50));

		Enemy2D("Inimigo PipaAI", typeof(PipaAI), new Vector3(60, 10, 50), new Vector3(30, -40, 50));
		Enemy2D("Inimigo PipaAI", typeof(PipaAI), new Vector3(-60, 18, 50), new Vector3(-20, -40, 50));
		Enemy2D("Inimigo PipaAI", typeof(PipaAI), new Vector3(-70, 0, 50), new Vector3(-40, -40, 50));
		newPipaAI newAI = Enemy2D("Inimigo newPipaAI", typeof(newPipaAI), new Vector3(30, 15, 50), new Vector3(20, -40, 50))
			.transform.FindChild("Pipa").GetComponent<newPipaAI>();
		newAI.PontoMeio = GameObject.Find("PontoMeio").transform;
		newAI.PontoBaixo = GameObject.Find("PontoMaximoBaixo").transform;
		newAI.PontoDireito = GameObject.Find("PontoMaximoDireita").transform;
		Enemy2D("Inimigo Enemy", typeof(Enemy), new Vector3(25, 20, 50), new Vector3(-20, -40, 50));
	}

	// LastPipaAIs among themselves, four from each side flying in from afar, their flyers standing further back than the PipaAIs'.
	// They cut each other when the phase is a cut (GameMode 0) and VaiCortar is "Sim".
	static void FestivalLastPipaAI()
	{
		Round2D(typeof(LastPipaAI));
		for (int i = 0; i < 4; i++)
			foreach (int side in new[] { -1, 1 })
				Enemy2D("Inimigo LastPipaAI", typeof(LastPipaAI), new Vector3(side * (47 + 50 * i), 20 - 10 * i, 50 + 100 * i), new Vector3(side * (4 + 8 * i), -40, 80));
	}
}
