using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void BootsToTheLoginScreenAndConnects()
		{
			using var server = new Server();
			using var client = new Client(server);
			Game.Until(() => server.Output.Contains("connected"), 30, "no connection");
			var screen = client.Run("wait 1");
			Assert.Contains("scene Login", screen);
			Assert.Contains("ImgInput/InputTelNumber [input]", screen);
			Assert.Contains("ImgInput/InputTelCode [input]", screen);
			// GameMsgHandle's connect-success path closed the waiting view.
			Assert.DoesNotContain("WaitingView", screen);
		}

		[Fact]
		public void WithoutServerTheLoginScreenSaysTheConnectionFailedAndTriesAgain()
		{
			using var server = new Server();
			server.Dispose();
			using var client = new Client(server);
			var screen = client.Run("wait 6");
			Assert.Contains("WaitingView(Clone)/Text", screen);
			Assert.Contains("Network Connection Failed!", screen);
			// Every five seconds the login screen tries again: the server comes up after the first
			// try has given up.
			client.Run("wait 5");
			server.Start();
			Assert.DoesNotContain("WaitingView", client.Run("wait 6"));
			Assert.Contains("connected", server.Output);
		}
	}
}
