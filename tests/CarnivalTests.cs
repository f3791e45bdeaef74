using Xunit;

namespace Tests
{
	public class CarnivalTests
	{
		// Logs in (tester01, or a guest) and enters the Carnival table from the hall; returns the table's screen.
		static string Enter(Client client, bool guest = false)
		{
			var login = guest ? new[] { "wait 1", "call ViewLogin.SendLogin" }
				: new[] { "wait 1", "type InputTelNumber tester01", "type InputTelCode 12345678", "call ViewLogin.OnLoginClick" };
			client.RunUntil("scene GameHall", login);
			return client.RunUntil("Seat9/Info/TextName", "call UIHallMain.toCarnivalRoom", "wait 1");
		}

		[Fact]
		public void EnterSeatsThePlayerAtTheCarnivalTable()
		{
			using var server = new Server();
			using var client = new Client(server);
			var screen = Enter(client);
			Assert.Contains("scene CarnivalTexas", screen);
			Assert.Contains("player/Seat9/Info/TextName: tester01", screen);
			Assert.Contains("player/Seat9/Info/imgCoin/TextCoin: 100000", screen);
			Assert.Contains("blindCoinText: 1000/2000", screen);
			Assert.DoesNotContain("Seat1/", screen);
		}

		[Fact]
		public void LeaveGoesBackToTheHall()
		{
			using var server = new Server();
			using var client = new Client(server);
			Enter(client);
			var screen = client.RunUntil("scene GameHall", "click btnExit", "wait 1");
			Assert.Contains("scene GameHall", screen);
			Assert.DoesNotContain("player/Seat9", screen);
		}

		[Fact]
		public void OthersJoiningAndLeavingTakeAndFreeTheirSeats()
		{
			using var server = new Server();
			using var first = new Client(server);
			using var second = new Client(server);
			Enter(first);
			// The second player sits on chair 1: the first's seat 4, and the second sees the first on its seat 3.
			var other = Enter(second, true);
			Assert.Contains("player/Seat3/Info/TextName: tester01", other);
			var screen = first.RunUntil("Seat4/Info/TextName", "wait 0.5");
			Assert.Contains("player/Seat4/Info/TextName: Guest", screen);
			second.RunUntil("scene GameHall", "click btnExit", "wait 1");
			screen = first.Run("wait 1");
			Assert.DoesNotContain("Seat4/", screen);
			Assert.Contains("player/Seat9/Info/TextName: tester01", screen);
		}
	}
}
