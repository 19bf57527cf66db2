using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Festival3DTests
{
	static string Text(string name) { return Play.Find<Text>(name).text; }
	static Transform Player { get { return GameObject.Find("PipaAtual").transform; } }
	static New3DAI[] Enemies { get { return Engine.Objects.Select(go => go.GetComponent<New3DAI>()).Where(ai => ai != null && ai.enabled && ai.gameObject.activeInHierarchy).ToArray(); } }

	static Host Round(params (string key, int value)[] prefs)
	{
		Host host = Play.Start("Festival3D", prefs);
		host.Execute("click Comecar");
		return host;
	}

	// Commands as a player types them, separated by ';'.
	static void Steer(Host host, string commands)
	{
		foreach (string command in commands.Split(';')) host.Execute(command);
	}

	// Runs frames until done, for at most 2 s; the time left on the round's clock in the frame before.
	static float Until(Host host, System.Func<bool> done)
	{
		float timer = InGameManager3D.Timer;
		for (int i = 0; i < 100 && !done(); i++)
		{
			timer = InGameManager3D.Timer;
			host.Execute("wait 0.02");
		}
		return timer;
	}

	// Steers the player's line across an enemy's, below the player's tail, and runs frames until that enemy is cut.
	// The cut enemy, and the time left just before the cut.
	static New3DAI Cut(Host host, out float timer)
	{
		Steer(host, "key LeftArrow;wait 2;key RightArrow");
		timer = Until(host, () => Text("Cortados") != "0");
		Assert.Equal("1", Text("Cortados"));
		return Engine.Objects.Select(go => go.GetComponent<New3DAI>()).Single(ai => ai != null && ai.tag == "Aparar");
	}

	[Fact]
	public void TheRoundOpensPausedWithTheRecordsAndTheTimerRunsOnceStarted()
	{
		Host host = Play.Start("Festival3D", ("RecordCorte3D", 7));
		Assert.Equal("7", Text("Recorde de corte"));
		Assert.Equal(0, Time.timeScale);
		Assert.Null(GameObject.Find("HUD"));
		host.Execute("wait 1");
		Assert.Equal(30, InGameManager3D.Timer);

		host.Execute("click Comecar");
		Assert.Equal(1, Time.timeScale);
		host.Execute("wait 10");
		Assert.Equal("20", Text("Tempo"));
		Assert.False(Play.Find<InGameManager3D>("InGameManager").HudAnimator.GetBool("Red"));
		host.Execute("wait 8.1");
		Assert.True(Play.Find<InGameManager3D>("InGameManager").HudAnimator.GetBool("Red"));

		host = Round(("VaiTerTempo", 1));
		host.Execute("wait 1");
		Assert.Equal("--", Text("Tempo"));
		Assert.Equal(30, InGameManager3D.Timer);
		host.Execute("click Voltar");
		Assert.Equal("Flat", Application.loadedLevelName);
	}

	[Fact]
	public void TheArrowKeysAndSpaceSteerThePlayersKite()
	{
		Host host = Round();
		host.Execute("key RightArrow");
		host.Execute("wait 0.5");
		Assert.True(Player.position.x < -1 && Player.position.y < 28);
		host.Execute("wait 1");
		float x = Player.position.x;
		host.Execute("key LeftArrow");
		host.Execute("wait 0.5");
		Assert.True(Player.position.x > x + 1);

		host.Execute("key UpArrow");
		float before = Player.position.y;
		host.Execute("wait 1");
		Assert.True(Player.position.y > before + 1);

		host.Execute("key Space");
		before = Player.position.y;
		host.Execute("wait 1");
		Assert.True(Player.position.y < before - 1);
	}

	[Fact]
	public void CuttingAnEnemyScoresAndItFallsIsGoneAndAnotherComesIn()
	{
		Host host = Round();
		int vibrations = Handheld.vibrations;
		float timer;
		New3DAI enemy = Cut(host, out timer);
		Assert.Equal(50, InGameManager3D.DinheiroObtido);
		Assert.InRange(InGameManager3D.Timer, timer + 4.9f, timer + 5);
		Assert.False(enemy.enabled);
		Assert.True(enemy.transform.FindChild("Seta").gameObject.activeSelf);
		Assert.Equal(vibrations + 1, Handheld.vibrations);
		GameObject newcomer = GameObject.Find("Inimigo(Clone)");
		Assert.Equal(4, newcomer.Kite().meuID);

		float y = enemy.transform.position.y;
		host.Execute("wait 4.9");
		Assert.Equal(y, enemy.transform.position.y);
		host.Execute("wait 0.2");
		Assert.True(enemy.GetComponent<Rigidbody>().useGravity);
		Assert.False(enemy.transform.FindChild("Seta").gameObject.activeSelf);
		host.Execute("wait 2");
		Assert.True(enemy.transform.position.y < y - 15);
		host.Execute("wait 8");
		Assert.False(enemy.transform.parent.gameObject.activeSelf);
	}

	[Fact]
	public void CatchingAFallingCutKiteScoresAndTakesItAlongTheLine()
	{
		Host host = Round();
		float timer;
		New3DAI enemy = Cut(host, out timer);
		Steer(host, "key Space;wait 0.5;key LeftArrow;wait 1;key RightArrow;wait 2;key LeftArrow;wait 0.2;key Space;wait 2;key UpArrow;wait 0.5;key UpArrow;wait 0.4;key UpArrow");
		timer = Until(host, () => Text("Aparados") != "0");
		Assert.Equal("1", Text("Aparados"));
		Assert.InRange(InGameManager3D.Timer, timer + 9.9f, timer + 10);
		Assert.Equal("ColliderPlayer", enemy.transform.parent.parent.name);
		Assert.True(enemy.GetComponent<DeathEnemy3D>().enabled);
		Assert.False(enemy.GetComponent<DownEnemy3D>().enabled);
		Assert.Equal("Untagged", enemy.tag);
		host.Execute("wait 5.1");
		Assert.False(enemy.transform.parent.gameObject.activeSelf);
	}

	[Fact]
	public void BeingCutLosesTheRoundAndSavesTheMoneyAndRecordsOnce()
	{
		Host host = Round(("Dinheiro", 10), ("RecordCorte3D", 0), ("RecordAparou3D", 4), ("AvaliacaoCorte3D", 3));
		Steer(host, "key LeftArrow;wait 2;key RightArrow;wait 2;key RightArrow;wait 1.5;key LeftArrow;wait 1;key LeftArrow");
		ControlCamera control = Play.Find<ControlCamera>("PipaAtual");
		Until(host, () => !control.enabled);
		Assert.Equal("1", Text("Cortados"));
		Assert.False(control.enabled);
		Assert.False(control.myLineRender.enabled);
		Assert.Null(GameObject.Find("Perdeu"));
		host.Execute("wait 3");
		Assert.True(GameObject.Find("Main Camera").GetComponent<RotateCamera>().enabled);
		Assert.Equal("1", Text("Cortados no final"));
		Assert.Null(GameObject.Find("HUD"));
		Assert.True(Player.position.y < 20);
		Assert.Equal(60, PlayerPrefs.GetInt("Dinheiro"));
		Assert.Equal(1, PlayerPrefs.GetInt("RecordCorte3D"));
		Assert.Equal(4, PlayerPrefs.GetInt("RecordAparou3D"));
		Assert.Equal(4, PlayerPrefs.GetInt("AvaliacaoCorte3D"));
		Quaternion turned = GameObject.Find("Main Camera").transform.rotation;
		host.Execute("wait 1");
		Assert.NotEqual(turned.eulerAngles, GameObject.Find("Main Camera").transform.rotation.eulerAngles);
		Assert.Equal(60, PlayerPrefs.GetInt("Dinheiro"));
	}

	[Fact]
	public void RunningOutOfTimeLosesToo()
	{
		Host host = Round(("Dinheiro", 10));
		host.Execute("wait 30");
		Assert.False(Play.Find<ControlCamera>("PipaAtual").enabled);
		host.Execute("wait 3.1");
		Assert.True(GameObject.Find("Perdeu").activeSelf);
		Assert.Equal("0", Text("Cortados no final"));
		Assert.Equal(10, PlayerPrefs.GetInt("Dinheiro"));
	}

	[Fact]
	public void EnemiesMoveBetweenTheirPlacesAndRestAndANewcomerFindsItsPlaces()
	{
		Host host = Round();
		New3DAI enemy = Enemies[0];
		Transform first = enemy.Alvo[enemy.CurrentIndex];
		int frames = 0;
		while (!enemy.iIdle && frames++ < 500) host.Execute("wait 0.02");
		Assert.True(enemy.iIdle);
		Assert.True((enemy.transform.position - first.position).magnitude <= 1);
		host.Execute("wait 1");
		Assert.True(enemy.iIdle);
		host.Execute("wait 2.1");
		Assert.False(enemy.iIdle);

		host.Execute("key I");
		New3DAI newcomer = GameObject.Find("Inimigo(Clone)").Kite();
		Assert.Equal(new[] { "Local 4", "Local 2", "Local 1", "Local 1A", "Local 2A", "Local 4A" }, newcomer.Alvo.Select(t => t.name));
		// its DownEnemy3D and DeathEnemy3D stay off, as in the prefab: it roams on and is not hidden
		Vector3 start = newcomer.transform.position;
		host.Execute("wait 30");
		Assert.True(newcomer.enabled && newcomer.gameObject.activeInHierarchy);
		Assert.True((newcomer.transform.position - start).magnitude > 1);
	}
}

static class Festival3DExtensions
{
	public static New3DAI Kite(this GameObject holder) { return holder.transform.FindChild("Pipa").GetComponent<New3DAI>(); }
}
