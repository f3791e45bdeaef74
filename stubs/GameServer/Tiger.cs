// Stand-in for the game server's slot machine (game 6): 3 rows x 5 reels of random symbols, 25 paylines, free spins for scatters.
using System;
using System.Collections.Generic;
using System.Linq;
using Define;
using GameTiger;

namespace GameServer
{
	public class Tiger : SoloGame
	{
		public const int Lines = 25;
		public const int Scatter = 101;
		public const int FreeSpins = 5;
		public static readonly int[] Symbols = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 101, 102 };
		// The row (0 at the top) each payline takes on reels 1 to 5.
		public static readonly string[] Paylines = {
			"11111", "00000", "22222", "01210", "21012", "00100", "22122", "12221", "10001", "10101", "12121", "01010", "21212",
			"11011", "11211", "01110", "21112", "02020", "20202", "00200", "22022", "02220", "20002", "10201", "12021"
		};

		private readonly Random random;
		private readonly Dictionary<long, int> free = new Dictionary<long, int>();

		public Tiger(Server server, Games games)
		{
			string seed = Environment.GetEnvironmentVariable("GAME_SLOT_SEED");
			random = seed == null ? new Random() : new Random(int.Parse(seed));
			games.Add((int)GameType.GameTiger, this);
			server.On((int)MainGame.SlotTiger, CMD_Tiger.BetRequest, OnBet);
		}

		// Symbols row by row from the top, 5 a row.
		public static int[] Spin(Random random)
		{
			return Enumerable.Range(0, 15).Select(i => Symbols[random.Next(Symbols.Length)]).ToArray();
		}

		// Three or more of a symbol from the left on a payline pay stake x multiplier x (count - 2); the scatter pays on no line.
		public static long Pay(int[] grid, int stake, out string lines)
		{
			long win = 0;
			List<string> won = new List<string>();
			for (int n = 0; n < Paylines.Length; n++)
			{
				int[] pos = Paylines[n].Select((row, reel) => (row - '0') * 5 + reel).ToArray();
				int symbol = grid[pos[0]];
				int count = 1;
				while (count < 5 && grid[pos[count]] == symbol)
				{
					count++;
				}
				if (count >= 3 && symbol != Scatter)
				{
					win += (long)stake * (symbol > 100 ? 20 : 10 - symbol) * (count - 2);
					won.Add((n + 1) + "_" + symbol + "_" + string.Join(",", pos.Take(count)));
				}
			}
			lines = string.Join("|", won);
			return win;
		}

		private void OnBet(Session session, byte[] data)
		{
			BetInfo req = BetInfo.Parser.ParseFrom(data);
			User user = session.User;
			if (user == null)
			{
				return;
			}
			int left;
			free.TryGetValue(user.Id, out left);
			if (left > 0)
			{
				left--;
			}
			else
			{
				user.Coin -= (long)req.BetNum * Lines;
			}
			int[] grid = Spin(random);
			string lines;
			long win = Pay(grid, req.BetNum, out lines);
			if (grid.Count(s => s == Scatter) >= 3)
			{
				left += FreeSpins;
			}
			free[user.Id] = left;
			user.Coin += win;
			WinInfo reply = new WinInfo { UserCoin = user.Coin, WinLoseMoney = win, WinFreeNum = left, WinXian = lines, TuAn = string.Join(",", grid) };
			Console.WriteLine("tiger " + user.Id + " bet " + req.BetNum + " free " + req.FreeBet + ": " + reply);
			session.Send((int)MainGame.SlotTiger, CMD_Tiger.WinNotify, reply);
		}
	}
}
