using System.Linq;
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

		// Plays the user's turns (an action out of turn is ignored) until the screen shows the text.
		static string Play(Client client, string text, params string[] lines)
		{
			string screen = "";
			for (int i = 0; i < 60 && !screen.Contains(text); i++)
				screen = client.Run(lines.Append("wait 0.5").ToArray());
			return screen;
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

		[Fact]
		public void UnderAHundredThousandCoinsTheHallTips()
		{
			using var server = new Server();
			using var client = new Client(server);
			client.RunUntil("scene GameHall", "wait 1", "type InputTelNumber tester01", "type InputTelCode 12345678", "call ViewLogin.OnLoginClick");
			client.RunUntil("Bank: 60000", "call UIHallMain.toBank", "wait 1", "type setOrGetCoin 60000", "call Bank_BankManager.SetCoinClick");
			var screen = client.RunUntil("TextInfo", "call UIHallMain.toCarnivalRoom", "wait 1");
			Assert.Contains("TextInfo: You need to have 100,000 gold pieces or more", screen);
			Assert.Contains("scene GameHall", screen);
		}

		[Fact]
		public void AHandGoesToAShowdownAndTheWin()
		{
			// With this deck the user's two pairs beat the robots' hands.
			using var server = new Server("GAME_DECK_SEED=3");
			using var client = new Client(server);
			var screen = Enter(client);
			Assert.Contains("player/Seat2/Info/TextName: Robot2", screen);
			Assert.Contains("player/Seat3/Info/TextName: Robot1", screen);
			screen = Play(client, "Canvas/Result/tWin: +", "click btnCall", "click btnCheack");
			Assert.Contains("Canvas/PublicCard/Cards4", screen);
			Assert.Contains("Seat9/CardArea/Card1", screen);
			Assert.Contains("Seat9/CardTypeTips/CardType/TwoPairs", screen);
			Assert.Contains("Canvas/Result/tWin: +6000", screen);
			Assert.Contains("Seat9/Info/imgCoin/TextCoin: 104000", screen);
			Assert.Contains("carnival: tester01 wins 6000", server.Output);
		}

		[Fact]
		public void LosingAllTipsGoldInadequateAndLogsOut()
		{
			// With this deck a robot's hand beats the user's.
			using var server = new Server("GAME_DECK_SEED=1");
			using var client = new Client(server);
			Enter(client);
			// The pot holds the three all-ins: each street waits for the chips of the bet that closed the round.
			Assert.Contains("Canvas/cardStartPos/TextBetCount: 300000", Play(client, "PublicCard/Cards4", "call CarnivalGameView.OnAllIn"));
			// The tip shows from the result to the logout notice a frame later: step frame by frame.
			client.Run(Enumerable.Repeat(new[] { "wait 0.034", "screen" }, 90).SelectMany(x => x).ToArray());
			var screen = client.RunUntil("scene GameHall", "wait 1");
			Assert.Contains("scene GameHall", screen);
			Assert.Contains("UserCoinText: 0", screen);
			Assert.Contains("TipManager/Panel/TextInfo: Gold inadequate!", client.Output);
		}

		[Fact]
		public void ARaiseAndAFoldShowOnTheSeatAndTheRobotsPlayOn()
		{
			using var server = new Server("GAME_DECK_SEED=3");
			using var client = new Client(server);
			Enter(client);
			// The slider opens at the least raise: the big blind's 2000 called and 2000 more.
			Play(client, "TextOpType: Raise", "call CarnivalGameView.OnRaise", "call CarnivalGameView.OnRaise");
			Assert.Contains("Seat9/imgBet/TextBetCount: 4000", client.RunUntil("TextBetCount: 4000", "wait 0.5"));
			Play(client, "TextOpType: Fold", "click btnFold");
			Game.Until(() => server.Output.Contains("carnival: Robot"), 30, "no robot won");
			var screen = client.Run("wait 1");
			Assert.Contains("Seat9/Info/imgCoin/TextCoin: 96000", screen);
			Assert.DoesNotContain("Gold inadequate", screen);
			Assert.Contains("scene CarnivalTexas", screen);
		}
	}
}
