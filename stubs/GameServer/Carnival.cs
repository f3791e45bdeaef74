// Stand-in for the game server's Carnival table (GameType 14): seating with the fast login, robots, the hold'em hand on (150, 13xx), leaving.
using System;
using System.Collections.Generic;
using System.Linq;
using Define;
using Google.Protobuf;
using Texascarnival;
using GameType = Define.GameType;

namespace GameServer
{
	public class Carnival : IGame
	{
		private const int Robots = 2;

		private readonly CarnivalTable table;

		public Carnival(Server server, Games games)
		{
			string seed = Environment.GetEnvironmentVariable("GAME_DECK_SEED");
			table = new CarnivalTable(server, seed == null ? new Random() : new Random(int.Parse(seed)));
			for (int i = 0; i < Robots; i++)
			{
				table.Sit(new Seat { Id = 910001 + i, Name = "Robot" + (i + 1), Coin = table.RobotCoin }, table.Seats.Length - 1 - i);
			}
			games.Add((int)GameType.Texascar, this);
			server.On(150, 1306, OnTable);
			server.On(150, 1300, OnAction);
		}

		private Seat SeatOf(Session session)
		{
			return table.Seated.FirstOrDefault(s => session.User != null && s.User == session.User);
		}

		// Carnival has no enter-room request: the seat comes with the fast login, and everyone seated hears of it.
		public void Enter(Session session, User user, int gameType)
		{
			Seat me = SeatOf(session);
			if (me == null)
			{
				me = new Seat { Id = user.Id, Name = user.NickName, Icon = user.Icon, User = user };
				if (!table.Sit(me, Array.IndexOf(table.Seats, null)))
				{
					return;
				}
			}
			me.Session = session;
			table.All(100, 101, s => new NotifySitDown { UserInfo = user.ToInfo(), ChairID = me.Chair, UserCount = table.Seated.Count() });
		}

		public void Join(Session session, User user, byte[] data)
		{
		}

		public void Leave(Session session, User user)
		{
			Seat me = SeatOf(session);
			if (me != null)
			{
				table.Leave(me);
				session.Send(100, 105, new NotifyGameLogout { UserID = user.Id });
			}
		}

		private void OnTable(Session session, byte[] data)
		{
			Seat me = SeatOf(session);
			if (me != null)
			{
				session.Send(150, 1306, table.Snapshot(me));
				table.TryStart();
			}
		}

		private void OnAction(Session session, byte[] data)
		{
			PlayerAction req = PlayerAction.Parser.ParseFrom(data);
			Seat me = SeatOf(session);
			if (me != null)
			{
				table.Act(me, req.ActionType, req.BetCoin);
			}
		}
	}

	// The Carnival table's messages (150, 1306-1315) for the hold'em dealer.
	public class CarnivalTable : Table
	{
		public const int ServiceCoin = 100;

		public CarnivalTable(Server server, Random random) : base(server, 9, 1000, random)
		{
			RobotCoin = Blind * 1000;
		}

		public void All(int mcmd, int scmd, Func<Seat, IMessage> msg)
		{
			foreach (Seat s in Seated.Where(s => !s.Robot))
			{
				s.Session.Send(mcmd, scmd, msg(s));
			}
		}

		private void All(int scmd, Func<Seat, IMessage> msg)
		{
			All(150, scmd, msg);
		}

		private static Card Card(int c)
		{
			return new Card { CardType = c / 13 + 1, Point = c % 13 == 12 ? 1 : c % 13 + 2 };
		}

		private OverPlayerCoin Coin(Seat s)
		{
			return new OverPlayerCoin { PlayerId = (int)s.Id, Coin = s.Coin, PlayerChairId = s.Chair };
		}

		public GameStatusInfo Snapshot(Seat me)
		{
			GameStatusInfo info = new GameStatusInfo {
				GameStatus = Status, BonusPools = Pot - Seated.Sum(s => s.Bet), BankerId = Banker, BlindCoin = Blind, ActionChairId = Actor, ServerCoin = ServiceCoin
			};
			info.Players.AddRange(Seated.Select(s => new TexasUserInfo {
				UserId = (int)s.Id, Name = s.Name, Coin = s.Coin, Status = s.InHand && Status != Wait ? 2 : 1, BetCoin = s.Bet, Chair = s.Chair, UserIcon = s.Icon
			}));
			info.PublicCard.AddRange(Board.Select(Card));
			if (me.InHand && Status != Wait)
			{
				info.SelfCards.AddRange(me.Cards.Select(Card));
			}
			return info;
		}

		protected override void OnStart()
		{
			All(1309, s => new GameStatusChange { GameStatus = Wait });
			All(1309, s =>
			{
				GameStatusChange m = new GameStatusChange { GameStatus = Deal, BankerId = Banker, BlindPlayer = Small, BigBlindPlayer = Big };
				m.PlayerCoin.AddRange(Seated.Where(x => x.InHand).Select(Coin));
				m.PublicCard.AddRange(s.Cards.Select(Card));
				return m;
			});
		}

		protected override void OnTurn(Seat s)
		{
			All(1314, x => new ActionInform { ActionChairId = s.Chair, ActionPlayer = (int)s.Id, BetMin = ToCall(s), MinAddCoin = MinAdd(s), BetMax = s.Coin });
		}

		protected override void OnAction(Seat s, int type, long added)
		{
			All(1315, x => new ActionResponse { ActionChairId = s.Chair, ActionPlayer = (int)s.Id, ActionType = type, BetCoin = added, AllCoin = (int)s.Coin });
		}

		// Each player gets the new cards with the best hand he holds so far (indexes 0-1 his cards, 2-6 the board).
		protected override void OnStreet()
		{
			All(1309, s =>
			{
				GameStatusChange m = new GameStatusChange { GameStatus = Status, ActionChairId = s.Chair };
				m.PublicCard.AddRange((Status == Flop ? Board : Board.Skip(Board.Count - 1)).Select(Card));
				if (s.Live)
				{
					Hands best = Hands.Best(Hand(s));
					m.MaxPointType = best.Type;
					m.MaxCardIndex.AddRange(best.Index);
				}
				return m;
			});
		}

		protected override void OnShowdown(List<Seat> shown)
		{
			ShowCard m = new ShowCard();
			foreach (Seat s in shown)
			{
				OpenCards open = new OpenCards { PlayerId = (int)s.Id, PlayerChairId = s.Chair, MaxPoint = Hands.Best(Hand(s)).Type };
				open.Cards.AddRange(s.Cards.Select(Card));
				m.ShowCards.Add(open);
			}
			All(1313, x => m);
		}

		protected override void OnWin(List<KeyValuePair<Seat, long>> wins)
		{
			OpenWIn m = new OpenWIn();
			m.PlayerCoin.AddRange(Seated.Select(Coin));
			foreach (KeyValuePair<Seat, long> w in wins)
			{
				Console.WriteLine("carnival: " + w.Key.Name + " wins " + w.Value);
				m.WinPlayer.Add(new PlayWin { PlayerId = (int)w.Key.Id, PlayerChairId = w.Key.Chair, WinCoin = w.Value, AllCoin = w.Key.Coin });
			}
			All(1312, x => m);
		}

		protected override void OnLeft(Seat s)
		{
			All(100, 102, x => new NotifyStandUp { ChairID = s.Chair, UserID = s.Id });
		}

		// The Carnival protocol has no top-up notice: the next deal's coins show it.
		protected override void OnTopUp(List<Seat> seats)
		{
		}
	}
}
