using System.Linq;
using UnityEngine;
using Xunit;

public class FestivalTests
{
	static T[] Kites<T>() where T : MonoBehaviour
	{
		return Engine.Objects.Select(go => go.GetComponent<T>()).Where(k => k != null && k.gameObject.activeInHierarchy).ToArray();
	}

	static Host Round(string scene, string vaiCortar, params (string key, int value)[] prefs)
	{
		Host host = Play.Start(scene, prefs);
		PlayerPrefs.SetString("VaiCortar", vaiCortar);
		host.Load(scene);
		host.Execute("click Comecar");
		return host;
	}

	// Runs frames until a kite is cut, for at most the given seconds; the cut kite, or null.
	static GameObject FirstCut(Host host, float seconds)
	{
		for (float t = 0; t < seconds && GameObject.Find("Cortado") == null; t += Host.FrameTime) host.Execute("wait 0.02");
		return GameObject.Find("Cortado");
	}

	// The cut kite has stopped and lost its line, and a new enemy of its kind came in; below -95 it is counted and hidden
	// (the count keeps only the cut kites still falling).
	// Gives how long that took.
	static float CountedAndHidden<T>(Host host, GameObject cut, string newcomer) where T : MonoBehaviour
	{
		host.Execute("wait 0.02");
		Assert.False(cut.GetComponent<T>().enabled);
		Assert.False(cut.transform.FindChild("Collider").gameObject.activeSelf);
		Assert.Equal(1, inGameManager.inGameCount);
		Assert.NotNull(GameObject.Find(newcomer));
		float seconds = 0;
		for (; inGameManager.Morri == 0 && seconds < 30; seconds += Host.FrameTime) host.Execute("wait 0.02");
		Assert.Equal(1, inGameManager.Morri);
		Assert.Equal(Engine.Objects.Count(go => go.name == "Cortado" && go.activeInHierarchy), inGameManager.inGameCount);
		Assert.False(cut.activeInHierarchy);
		return seconds;
	}

	[Fact]
	public void AfterTheStartTheEnemiesComeInFromTheEdgeAndFlyWithinTheView()
	{
		foreach (string scene in new[] { "Festival", "FestivalLastPipaAI" })
		{
			Host host = Round(scene, "");
			host.Execute("wait 15");
			Assert.All(Kites<PipaAI>().Where(k => k.enabled), k => Assert.True(k.JaComecou));
			Assert.All(Kites<LastPipaAI>(), k => Assert.True(k.JaComecou));
			float novaLeftmost = float.MaxValue;
			for (int i = 0; i < 30; i++)
			{
				host.Execute("wait 0.5");
				foreach (Transform t in Kites<PipaAI>().Where(k => k.enabled && k.JaComecou).Select(k => k.transform).Concat(Kites<LastPipaAI>().Select(k => k.transform)))
				{
					Vector3 view = Camera.main.WorldToViewportPoint(t.position);
					Assert.InRange(view.x, 0.049f, 0.951f);
					Assert.InRange(view.y, -0.1f, 1.1f);
				}
				// the newPipaAI flies across and its straight flight ends within the view; from the left it flies back
				foreach (Transform t in Kites<newPipaAI>().Select(k => k.transform))
				{
					Assert.InRange(Camera.main.WorldToViewportPoint(t.position).x, 0, 1);
					novaLeftmost = System.Math.Min(novaLeftmost, t.position.x);
				}
			}
			if (scene == "Festival") Assert.True(novaLeftmost < -20 && Kites<newPipaAI>()[0].transform.position.x > novaLeftmost);
			else Assert.Equal(0, inGameManager.inGameCount);
			Assert.DoesNotContain("Exception", Play.Log.ToString());
		}
	}

	[Fact]
	public void APipaAICutsAnotherWhoseLineItCrossesAndTheCutKiteFallsAndIsCounted()
	{
		Host host = Round("Festival", "");
		GameObject cut = FirstCut(host, 60);
		Assert.NotNull(cut);
		CountedAndHidden<PipaAI>(host, cut, "Inimigo PipaAI(Clone)");
		Assert.DoesNotContain("Exception", Play.Log.ToString());
	}

	[Fact]
	public void LastPipaAIsCutEachOtherOnlyInGameModeZeroWhenItIsToCut()
	{
		Host host = Round("FestivalLastPipaAI", "Sim", ("GameMode", 0));
		GameObject cut = FirstCut(host, 70);
		Assert.NotNull(cut);
		Assert.Equal("Aparar", cut.tag);
		// nobody catches it: it falls nearly straight down (its spin tilts it by a few degrees), at 5.5 a second
		Vector3 from = cut.transform.position;
		Assert.InRange(CountedAndHidden<LastPipaAI>(host, cut, "Inimigo LastPipaAI(Clone)"), (from.y + 95) / 5.5f - 1, (from.y + 95) / 5.5f + 1);
		Assert.InRange(cut.transform.position.x, from.x - (from.y + 95) / 10, from.x + (from.y + 95) / 10);

		Assert.Null(FirstCut(Round("FestivalLastPipaAI", "Nao", ("GameMode", 0)), 70));
		Assert.Null(FirstCut(Round("FestivalLastPipaAI", "Sim", ("GameMode", 1)), 70));
	}

	[Fact]
	public void AnAttackingEnemyCutsThePlayersLineAndTheRoundIsLost()
	{
		Host host = Round("Festival", "", ("TeraTempo", 1));
		for (int i = 0; i < 40 && !inGameManager.iLoseGame; i++) host.Execute("wait 0.25");
		Assert.True(inGameManager.iLoseGame);
		Assert.True(Kites<Enemy>()[0].StartAtaque);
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
		Host host = Round("Festival", "", ("TeraTempo", 0));
		host.Execute("wait 10");
		Assert.False(Kites<Enemy>()[0].PodeAtacar);
		Assert.False(inGameManager.iLoseGame);
	}
}
