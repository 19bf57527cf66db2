using UnityEngine;
using Xunit;

public class HostTests
{
	[Fact]
	public void ExampleStartsRunsFramesAndAnswersCommands()
	{
		Host host = Play.Start("Loja");
		host.Execute("wait 0.1");
		host.Execute("show");
		Assert.Contains("items Paises: #1 Papel Azul", Play.Output.ToString());
		host.Execute("fly");
		host.Execute("click Nada");
		host.Execute("key Nada");
		Assert.Contains("unknown command: fly", Play.Output.ToString());
		Assert.Contains("no button: Nada 1", Play.Output.ToString());
		Assert.Contains("unknown key: Nada", Play.Output.ToString());
		Assert.False(new Host(Play.Output).Load("Lua"));
		host.Execute("click Sair");
		Assert.True(Application.quitted);
	}
}
