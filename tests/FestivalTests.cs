using UnityEngine;
using Xunit;

public class FestivalTests
{
	static T Kite<T>(string holder) where T : MonoBehaviour
	{
		return GameObject.Find(holder).transform.FindChild("Pipa").GetComponent<T>();
	}

	static void Hide(params string[] holders)
	{
		foreach (string h in holders) GameObject.Find(h).SetActive(false);
	}

	// Lays a kite's line from the kite at (x, y) to its reel at (reelX, reelY).
	static void Lay(Transform kite, float x, float y, float reelX, float reelY)
	{
		kite.position = new Vector3(x, y, 50);
		kite.parent.FindChild("Carretel").position = new Vector3(reelX, reelY, 50);
	}

	[Fact]
	public void AfterTheStartTheEnemiesComeInFromTheEdgeAndFlyWithinTheView()
	{
		Host host = Play.Start("Festival");
		host.Execute("click Comecar");
		Assert.True(inGameManager.StartGame);
		PipaAI pipa = Kite<PipaAI>("Inimigo PipaAI");
		LastPipaAI last = Kite<LastPipaAI>("Inimigo LastPipaAI");
		newPipaAI nova = Kite<newPipaAI>("Inimigo newPipaAI");
		Vector3 novaStart = nova.transform.position;
		host.Execute("wait 3");
		Assert.True(pipa.JaComecou && last.JaComecou);
		for (int i = 0; i < 10; i++)
		{
			host.Execute("wait 0.5");
			foreach (Transform t in new[] { pipa.transform, last.transform })
				Assert.InRange(Camera.main.WorldToViewportPoint(t.position).x, 0.049f, 0.951f);
		}
		Assert.NotEqual(PipaAI.Acoes.Start, pipa.currentState);
		Assert.NotEqual(Movimentos.Null, last.current);
		Assert.True((nova.transform.position - novaStart).magnitude > 5);
	}

	[Fact]
	public void AnEnemyWhoseLineCrossesAnothersCutsItAndTheCutKiteFallsAndIsCounted()
	{
		Host host = Play.Start("Festival");
		Hide("Inimigo LastPipaAI", "Inimigo newPipaAI", "Inimigo Enemy");
		inGameManager.PodeInstanciar = true;
		host.Execute("wait 0.02");
		Assert.Equal(1, inGameManager.inGameCount);
		PipaAI cutter = Kite<PipaAI>("Inimigo PipaAI");
		PipaAI cut = Kite<PipaAI>("Inimigo PipaAI(Clone)");
		Lay(cut.transform, 30, 0, 10, 0);
		host.Execute("wait 0.02");
		Lay(cutter.transform, 20, 10, 20, -40);
		host.Execute("wait 0.04");
		Assert.False(cut.enabled);
		Assert.True(cutter.enabled);
		Assert.Equal("Cortado", cut.name);
		Assert.False(cut.transform.FindChild("Collider").gameObject.activeSelf);
		Assert.Equal(2, inGameManager.inGameCount);

		cutter.enabled = false;
		float y = cut.transform.position.y;
		host.Execute("wait 1");
		Assert.InRange(cut.transform.position.y, y - 6, y - 5);
		cut.transform.position = new Vector3(30, -94.95f, 50);
		host.Execute("wait 0.04");
		Assert.Equal(1, inGameManager.Morri);
		Assert.Equal(1, inGameManager.inGameCount);
		Assert.False(cut.transform.parent.gameObject.activeSelf);
	}

	static bool LastPipaAICuts(string vaiCortar, int gameMode)
	{
		Host host = Play.Start("Festival", ("GameMode", gameMode));
		PlayerPrefs.SetString("VaiCortar", vaiCortar);
		host.Load("Festival");
		Hide("Inimigo PipaAI", "Inimigo newPipaAI", "Inimigo Enemy");
		GameObject other = (GameObject)Object.Instantiate(GameObject.Find("Inimigo LastPipaAI"));
		LastPipaAI cutter = Kite<LastPipaAI>("Inimigo LastPipaAI");
		LastPipaAI cut = other.transform.FindChild("Pipa").GetComponent<LastPipaAI>();
		Lay(cut.transform, 30, 0, 10, 0);
		host.Execute("wait 0.02");
		for (int i = 0; i < 8 && cut.enabled && cutter.enabled; i++)
		{
			Lay(cutter.transform, 20, 10, 20, -40);
			host.Execute("wait 0.02");
		}
		host.Execute("wait 0.02");
		return !cut.enabled || !cutter.enabled;
	}

	[Fact]
	public void LastPipaAICutsOnlyInGameModeZeroWhenItIsToCut()
	{
		Assert.True(LastPipaAICuts("Sim", 0));
		Assert.Equal(1, inGameManager.inGameCount);
		Assert.NotNull(GameObject.Find("Cortado"));
		Assert.False(LastPipaAICuts("Nao", 0));
		Assert.False(LastPipaAICuts("Sim", 1));
	}

	[Fact]
	public void AnAttackingEnemyCutsThePlayersLineAndTheRoundIsLost()
	{
		Host host = Play.Start("Festival", ("TeraTempo", 1));
		Hide("Inimigo PipaAI", "Inimigo LastPipaAI", "Inimigo newPipaAI");
		host.Execute("click Comecar");
		for (int i = 0; i < 40 && !inGameManager.iLoseGame; i++) host.Execute("wait 0.25");
		Assert.True(inGameManager.iLoseGame);
		Assert.True(Kite<Enemy>("Inimigo Enemy").StartAtaque);
		GameObject player = GameObject.Find("PipaAtual");
		Assert.False(player.GetComponent<PipaScript>().enabled);
		Assert.False(player.GetComponent<Animator>().GetBool("IsFly"));
		host.Execute("wait 0.5");
		Assert.True(GameObject.Find("Perdeu").activeSelf);
		Assert.True(player.transform.position.y < 4);
	}

	[Fact]
	public void WithoutTimeTheEnemyNeverAttacks()
	{
		Host host = Play.Start("Festival", ("TeraTempo", 0));
		Hide("Inimigo PipaAI", "Inimigo LastPipaAI", "Inimigo newPipaAI");
		host.Execute("click Comecar");
		host.Execute("wait 10");
		Assert.False(Kite<Enemy>("Inimigo Enemy").PodeAtacar);
		Assert.False(inGameManager.iLoseGame);
	}
}
