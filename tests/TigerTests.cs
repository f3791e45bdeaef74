/*
 * Drives the tiger slot game end to end and checks the client's line and symbol decoding directly.
 * The server is started with GAME_SLOT_SEED. Seed replays Tiger.Spin and Tiger.Pay locally to find
 * the first seed whose spins match what a test needs, so that test can rely on those outcomes.
 * Open logs in and enters the game. Spins and Field read the server's logged replies, so reels,
 * lines, wins and balances on screen can be compared with what the server sent. Dispose tears down
 * the server and client after each test, and a test can also call it itself before opening a
 * second game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GameServer;
using Xunit;

namespace Tests
{
	public class TigerTests : IDisposable
	{
		/// <summary>
		/// Path prefix of the player info panel at the bottom of the screen.
		/// </summary>
		const string Info = "Canvas/BackGroud/Bottom/UserInfo/";
		/// <summary>
		/// Symbol names for codes 1 to 9 in order, so code n is named Names[n - 1]; codes 101 and
		/// 102 are named separately.
		/// </summary>
		static readonly string[] Names = { "Cat", "Fish", "Gold", "Cop", "A", "K", "Q", "J", "10" };
		Server server;
		Client client;

		public void Dispose()
		{
			client?.Dispose();
			server?.Dispose();
		}

		// The first seed whose spins, at these stakes, all pass the test (the server draws nothing else).
		static int Seed(Func<int[], long, int, bool> want, params int[] stakes)
		{
			// Seeds are tried from 1 upward until every spin passes.
			for (int seed = 1; ; seed++)
			{
				var random = new Random(seed);
				// The spins draw from one Random in stake order, just as the server would. ToList
				// makes every spin run before All checks the results, so all of them use the draws
				// the server will make. Pay's extra output is ignored.
				if (stakes.Select((stake, i) => { var g = Tiger.Spin(random); return want(g, Tiger.Pay(g, stake, out _), i); }).ToList().All(ok => ok))
					return seed;
			}
		}

		/// <summary>
		/// Three or more scatters on a grid are what win free spins in these tests.
		/// </summary>
		static int Scatters(int[] grid) => grid.Count(s => s == Tiger.Scatter);

		string Open(int seed)
		{
			// The seed decides every spin this server draws, which is how the spins that Seed
			// found are reproduced.
			server = new Server("GAME_SLOT_SEED=" + seed);
			client = new Client(server);
			client.Run("wait 1", "type InputTelNumber tester01", "type InputTelCode 12345678", "call ViewLogin.OnLoginClick", "wait 2");
			// Waiting for TxtStakeTotal makes sure the game screen has loaded before a test acts.
			return client.RunUntil("TxtStakeTotal", "call UIHallMain.toTiger", "wait 2");
		}

		// The server's replies, in order, as it logged them.
		List<string> Spins() => server.Output.Split('\n').Where(l => l.StartsWith("tiger ")).ToList();

		static string Field(string spin, string name)
		{
			// Captures a field's value with or without quotes. For "WinLoseMoney": 500, the
			// capture is "500 ", and Trim leaves "500".
			var m = Regex.Match(spin, "\"" + name + "\": \"?([^\"}]*)");
			// A field missing from the reply counts as "0", which is how a reply with no win or
			// free count reads.
			return m.Success ? m.Groups[1].Value.Trim(' ', ',') : "0";
		}

		[Fact]
		public void OpensWithNameCoinsAndStake()
		{
			var screen = Open(1);
			Assert.Contains("scene GameTiger", screen);
			Assert.Contains(Info + "TxtUserName: tester01", screen);
			Assert.Contains(Info + "TxtCoin: 100000", screen);
			Assert.Contains(Info + "StakeInfo/TxtStake: 100\n", screen);
			// The total is 25 lines times the stake: 25 × 100 = 2500. The trailing newline stops a
			// longer number from matching.
			Assert.Contains(Info + "LinkInfo/Text/TxtStakeTotal: 2500\n", screen);
			Assert.DoesNotContain("FreeTip", screen);
		}

		[Fact]
		public void StakeStepsUpAndDownWithTheTotal()
		{
			Open(1);
			// Five steps take the stake from 100 to 10000, and each total stays at 25 times the
			// stake.
			var up = client.Run(Enumerable.Repeat("call UITigerMain.OnAddStake", 5).ToArray());
			Assert.Contains("TxtStake: 10000\n", up);
			Assert.Contains("TxtStakeTotal: 250000\n", up);
			var down = client.Run("call UITigerMain.OnReduceStake", "call UITigerMain.OnReduceStake");
			Assert.Contains("TxtStake: 1000\n", down);
			Assert.Contains("TxtStakeTotal: 25000\n", down);
			down = client.Run(Enumerable.Repeat("call UITigerMain.OnReduceStake", 3).ToArray());
			Assert.Contains("TxtStake: 100\n", down);
			Assert.Contains("TxtStakeTotal: 2500\n", down);
		}

		[Fact]
		public void SpinShowsTheServersReelsLinesWinAndBalance()
		{
			// A small win at stake 100, then a big one at stake 1000, no free spins.
			Open(Seed((g, win, i) => Scatters(g) < 3 && (i == 0 ? win > 0 && win <= 10000 : win > 10000 && win < 150000), 100, 1000));
			// The stake total is taken before the server replies: 100000 - 2500 = 97500.
			Assert.Contains(Info + "TxtCoin: 97500", client.Run("call UITigerMain.OnRollingStart"));
			var screen = client.Run("wait 5");
			var spin = Spins().Single();
			Assert.Contains("bet 100 free 0", spin);
			var grid = Field(spin, "TuAn").Split(',').Select(int.Parse).ToArray();
			for (int reel = 0; reel < 5; reel++)
				for (int cell = 0; cell < 3; cell++)
				{
					// TuAn lists three rows of five codes. Cell 0 of a reel comes from the last
					// row, so reel 0 cell 0 is grid[10].
					int code = grid[(2 - cell) * 5 + reel];
					var name = code == 101 ? "Toad" : code == 102 ? "Phenix" : Names[code - 1];
					Assert.Contains("Canvas/Reels/" + (reel + 1) + "/" + cell + "/" + cell + "/" + name + ": ", screen);
				}
			// WinXian entries are separated by "|", and the part before the first "_" is the line
			// number. Each of the 25 lines must be drawn exactly when it is listed.
			var lines = Field(spin, "WinXian").Split('|').Select(l => l.Split('_')[0]).ToList();
			for (int n = 1; n <= 25; n++)
				Assert.Equal(lines.Contains(n.ToString()), screen.Contains("Canvas/Lines/" + n + ": "));
			var win = Field(spin, "WinLoseMoney");
			Assert.Contains("Canvas/Wins/Win/Child1/Child0: " + win + "\n", screen);
			Assert.Contains(Info + "TxtCoin: " + Field(spin, "UserCoin") + "\n", screen);
			Assert.Contains(Info + "RewardInfo/TxtStake: " + win + "\n", screen);

			// The win animation's end event frees the start button; the big win has its own animation.
			client.Run("call UITigerWinAnim.WinAnimStopEvent", "call UITigerMain.OnAddStake", "call UITigerMain.OnAddStake", "call UITigerMain.OnRollingStart");
			screen = client.Run("wait 5");
			spin = Spins().Last();
			Assert.Contains("bet 1000 free 0", spin);
			Assert.Contains("Canvas/Wins/BigWin/Child1/Child0: " + Field(spin, "WinLoseMoney") + "\n", screen);
			Assert.DoesNotContain("Canvas/Wins/Win/", screen);
			Assert.Contains(Info + "TxtCoin: " + Field(spin, "UserCoin") + "\n", screen);

			// Two more steps raise the stake past 1000, and the total is more than the balance can
			// pay.
			screen = client.Run("call UITigerWinAnim.BestWinAnimStopEvent", "call UITigerMain.OnAddStake", "call UITigerMain.OnAddStake", "call UITigerMain.OnRollingStart", "wait 1");
			Assert.Contains("Your Gold Coins Are Insufficient!", screen);
			// The refused spin never reached the server.
			Assert.Equal(2, Spins().Count);
		}

		[Fact]
		public void WonFreeSpinsRunByThemselvesThenStop()
		{
			// Three scatters on the first spin, none on the five free ones.
			Open(Seed((g, win, i) => (i == 0) == (Scatters(g) >= 3), 100, 100, 100, 100, 100, 100));
			client.Run("call UITigerMain.OnRollingStart");
			Game.Until(() => Spins().Count == 3, 60, "no free spins");
			Assert.Contains("Canvas/FreeCount: ", client.Run());
			Game.Until(() => Spins().Count == 6, 60, "free spins stopped early");
			var screen = client.Run("wait 8");
			var spins = Spins();
			Assert.Equal(6, spins.Count);
			// The paid spin logs free 0, and the five free spins count down from 5.
			Assert.Equal(new[] { 0, 5, 4, 3, 2, 1 }, spins.Select(s => int.Parse(Regex.Match(s, "free (\\d+)").Groups[1].Value)));
			Assert.Equal("0", Field(spins.Last(), "WinFreeNum"));
			// Free spins cost nothing, so the final balance is the start minus one 2500 stake plus
			// every win.
			Assert.Equal(100000 - 2500 + spins.Sum(s => long.Parse(Field(s, "WinLoseMoney"))), long.Parse(Field(spins.Last(), "UserCoin")));
			Assert.DoesNotContain("Canvas/FreeCount: ", screen);
			Assert.Contains(Info + "TxtCoin: " + Field(spins.Last(), "UserCoin") + "\n", screen);

			// Free spins won by the spin that leaves too few coins for a paid one run too.
			Dispose();
			// At a 25000 total, three losing spins leave 25000, and the fourth spends it. Because
			// the fourth spin wins less than 25000, no paid spin can follow.
			Open(Seed((g, win, i) => i < 3 ? Scatters(g) < 3 && win == 0 : Scatters(g) >= 3 && win < 25000, 1000, 1000, 1000, 1000));
			client.Run("call UITigerMain.OnAddStake", "call UITigerMain.OnAddStake", "call UITigerMain.OnAuto", "call UITigerMain.OnRollingStart");
			// With auto on, the fifth spin is a free one even though the balance is too low for a
			// paid spin.
			Game.Until(() => Spins().Count == 5, 60, "no free spin on a low balance");
			Assert.Contains("bet 1000 free 5", Spins().Last());
		}

		[Fact]
		public void AutoSpinsUntilTurnedOff()
		{
			// Three spins are checked so that no automatic spin can win free spins and add spins
			// of its own.
			Open(Seed((g, win, i) => Scatters(g) < 3, 100, 100, 100));
			client.Run("call UITigerMain.OnAuto", "call UITigerMain.OnRollingStart");
			Game.Until(() => Spins().Count == 2, 30, "no automatic spin");
			// Turning auto off stops further spins, so the count stays at 2 through the wait.
			client.Run("call UITigerMain.OnAuto", "wait 8");
			Assert.Equal(2, Spins().Count);
		}

		[Fact]
		public void SettingsSlideAndPayTableOpens()
		{
			Open(1);
			var screen = client.Run("call UITigerSetting.OnSettingMoveDown", "wait 1", "call UITigerSetting.OnSettingMoveDown", "wait 1", "call UITigerSetting.OpenPayTable");
			Assert.DoesNotContain("error:", screen);
			// The pay table opens on its first page only.
			Assert.Contains("Canvas/Setting/PayTable/1: ", screen);
			Assert.DoesNotContain("Canvas/Setting/PayTable/2: ", screen);
		}

		[Fact]
		public void LeavingGoesBackToTheHall()
		{
			Open(1);
			var screen = client.RunUntil("scene GameHall", "call UITigerMain.OnExitClick", "wait 2");
			Assert.Contains("scene GameHall", screen);
			Assert.Contains("100000", screen);
		}

		[Fact]
		public void ClientDecodesEachLineWithItsOwnPositions()
		{
			var control = new UITigerLineControll();
			// Each entry is line_symbol_positions, and only the positions are returned, one array
			// per line.
			var lines = control.GetLineType("1_1_5,6,7,8,9|2_102_0,1,2");
			Assert.Equal(new[] { 5, 6, 7, 8, 9 }, lines[0]);
			Assert.Equal(new[] { 0, 1, 2 }, lines[1]);
			Assert.Empty(control.GetLineType(""));
			// Codes 1 to 9 become 0 to 8, 101 becomes 9 and 102 becomes 10.
			Assert.Equal(new[] { 0, 8, 9, 10 }, control.GetTuAnType("1,9,101,102"));
		}
	}
}
