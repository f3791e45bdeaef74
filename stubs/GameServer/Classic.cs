// Stand-in for the game server's level rooms (TexasLow/Medium/High): room lists, entry, the 5-seat classic table, kick, leave.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AssemblyCSharp;
using Classics;
using Define;
using Google.Protobuf;
using GameType = AssemblyCSharp.GameType;

namespace GameServer
{
	public class Classic : IGame
	{
		private const int Seats = 5, Full = -1, Poor = -2, Closed = -3;
		private static readonly int[] MinCoins = { 1000, 20000, 1000000 };
		private static readonly int[] MaxCoins = { 1000000, 5000000, 100000000 };
		// Robots in each tier's rooms 1, 2 and 3: the first is full.
		private static readonly int[] Robots = { 5, 1, 3 };

		private readonly Server server;
		private readonly List<ClassicTable> rooms = new List<ClassicTable>();
		private readonly Dictionary<Session, int> tiers = new Dictionary<Session, int>();
		private long robotId = 900001;

		public Classic(Server server, Users users, Games games)
		{
			this.server = server;
			string seed = Environment.GetEnvironmentVariable("GAME_DECK_SEED");
			for (int tier = 1; tier <= 3; tier++)
			{
				for (int r = 0; r < Robots.Length; r++)
				{
					ClassicTable t = new ClassicTable(server, tier, (tier * 1000 + r + 1).ToString(), seed == null ? new Random() : new Random(int.Parse(seed)));
					for (int i = 0; i < Robots[r]; i++)
					{
						t.Sit(new Seat { Id = robotId, Name = "Robot" + robotId++ % 100, Coin = t.RobotCoin }, Seats - 1 - i);
					}
					rooms.Add(t);
				}
			}
			User vip = users.Add("vipuser01", GameInfo.UserMd5("12345678" + "vipuser01"), string.Empty, "vipuser01", string.Empty);
			vip.Vip = 1;
			vip.VipDays = 30;

			for (int game = (int)Define.GameType.TexasLow; game <= (int)Define.GameType.TexasHigh; game++)
			{
				games.Add(game, this);
			}
			Handler list = null;
			list = server.On(GameType.LoginCommon, LoginCommon.Primary, (s, d) => OnRoomList(s, d, list));
			server.On(GameType.GameTable, ClassicsDefine.TableStatus, OnTable);
			server.On(GameType.GameTable, ClassicsDefine.BetRequest, OnAction);
			server.On(GameType.GameTable, ClassicsDefine.PlayerLeave, (s, d) => Leave(s));
			server.On(GameType.GameTable, ClassicsDefine.Kickpeoples, OnKick);
		}

		private void OnRoomList(Session session, byte[] data, Handler next)
		{
			GetRommList req = GetRommList.Parser.ParseFrom(data);
			if (req.RoomType < 1 || req.RoomType > 3)
			{
				next?.Invoke(session, data);
				return;
			}
			RoomList reply = new RoomList { RoomType = req.RoomType, Condition = req.Condition };
			// Condition 1 lists the rooms that are not full, 2 all of them.
			foreach (ClassicTable t in rooms.Where(r => r.Tier == req.RoomType && (req.Condition != 1 || r.Seated.Count() < Seats)))
			{
				reply.Rooms.Add(new PirviteRoomInfo {
					RoomId = t.RoomId, RoomName = t.RoomId, UserCount = t.Seated.Count(), MaxUserCount = Seats, BlindCoin = (int)t.Blind,
					MinCoin = MinCoins[t.Tier - 1], NoticeCoin = MaxCoins[t.Tier - 1], IsFree = t.Status == Table.Wait ? 1 : 2
				});
			}
			session.Send(GameType.LoginCommon, LoginCommon.Primary, reply);
		}

		public void Enter(Session session, User user, int gameType)
		{
			tiers[session] = gameType - (int)Define.GameType.TexasLow + 1;
			session.Send(GameType.GameCommon, GameCommon.GameNotifySitDown, new NotifySitDown { UserInfo = user.ToInfo(), ChairID = -1 });
		}

		public void Join(Session session, User user, byte[] data)
		{
			OnEnter(session, data);
		}

		public void Leave(Session session, User user)
		{
			Leave(session);
			session.Send(GameType.GameCommon, GameCommon.GameLogoutNotify, new NotifyGameLogout { UserID = user.Id });
		}

		private void OnEnter(Session session, byte[] data)
		{
			EnterRoom req = EnterRoom.Parser.ParseFrom(data);
			int tier;
			if (session.User == null || !tiers.TryGetValue(session, out tier))
			{
				return;
			}
			Leave(session);
			ClassicTable t = req.RoomId == "-1" ? rooms.FirstOrDefault(r => r.Tier == tier && r.Seated.Count() < Seats) ?? rooms.First(r => r.Tier == tier)
				: rooms.FirstOrDefault(r => r.RoomId == req.RoomId && r.Tier == tier);
			User user = session.User;
			TexasUserInfo reply = new TexasUserInfo { RoomId = req.RoomId, UserId = (int)user.Id, Name = user.NickName, Coin = user.Coin };
			Seat seat = new Seat { Id = user.Id, Name = user.NickName, Icon = user.Icon, Vip = user.Vip, Session = session, User = user };
			reply.Chair = t == null ? Closed : user.Coin < MinCoins[tier - 1] ? Poor : t.Sit(seat, Array.IndexOf(t.Seats, null)) ? seat.Chair : Full;
			if (t != null)
			{
				reply.RoomId = t.RoomId;
			}
			Console.WriteLine("enter " + user.Id + " room " + req.RoomId + ": chair " + reply.Chair);
			session.Send(GameType.GameTable, ClassicsDefine.PlayerSit, reply);
			if (reply.Chair >= 0)
			{
				t.Others(seat, (s, m) => s.Session.Send(GameType.GameCommon, GameCommon.GameNotifySitDown, m),
					new NotifySitDown { UserInfo = user.ToInfo(), ChairID = seat.Chair });
			}
		}

		private Seat SeatOf(Session session, out ClassicTable table)
		{
			table = rooms.FirstOrDefault(r => r.Seated.Any(s => s.Session == session));
			return table?.Seated.First(s => s.Session == session);
		}

		private void OnTable(Session session, byte[] data)
		{
			ClassicTable t;
			Seat me = SeatOf(session, out t);
			if (me != null)
			{
				session.Send(GameType.GameTable, ClassicsDefine.TableStatus, t.Snapshot(me));
				t.TryStart();
			}
		}

		private void OnAction(Session session, byte[] data)
		{
			PlayerAction req = PlayerAction.Parser.ParseFrom(data);
			ClassicTable t;
			Seat me = SeatOf(session, out t);
			if (me != null)
			{
				t.Act(me, req.ActionType, req.BetCoin);
			}
		}

		private void Leave(Session session)
		{
			ClassicTable t;
			Seat me = SeatOf(session, out t);
			if (me != null)
			{
				t.Leave(me);
			}
		}

		// A VIP player may kick players of a lower VIP level at the same table.
		private void OnKick(Session session, byte[] data)
		{
			KickUser req = KickUser.Parser.ParseFrom(data);
			ClassicTable t;
			Seat me = SeatOf(session, out t);
			if (me == null)
			{
				return;
			}
			foreach (Seat s in t.Seated.Where(s => req.Uid.Contains((int)s.Id) && s.Vip < me.Vip).ToList())
			{
				Console.WriteLine("kick " + s.Id + " by " + me.Id);
				t.Leave(s);
				if (!s.Robot)
				{
					s.Session.Send(GameType.GameTable, ClassicsDefine.Kickpeoples, new KickUser { Msg = "You have been kicked out of the room." });
					Task.Delay(2000).ContinueWith(x => s.Session.Send(GameType.GameCommon, GameCommon.GameLogoutNotify, new NotifyGameLogout { UserID = s.Id }));
				}
			}
		}
	}

	// The classic table's messages (150, 15xx) for the hold'em dealer.
	public class ClassicTable : Table
	{
		public readonly int Tier;
		public readonly string RoomId;

		public ClassicTable(Server server, int tier, string roomId, Random random)
			: this(server, 5, new long[] { 50, 1000, 10000 }[tier - 1], roomId, random)
		{
			Tier = tier;
			RobotCoin = Blind * 1000;
		}

		protected ClassicTable(Server server, int seats, long blind, string roomId, Random random) : base(server, seats, blind, random)
		{
			RoomId = roomId;
		}

		// The code a message of the classic table goes out on; another table may send the same messages on its own codes.
		protected virtual int Code(int scmd)
		{
			return scmd;
		}

		public void Others(Seat me, Action<Seat, IMessage> send, IMessage msg)
		{
			foreach (Seat s in Seated.Where(s => !s.Robot && s != me))
			{
				send(s, msg);
			}
		}

		private void All(int scmd, Func<Seat, IMessage> msg)
		{
			foreach (Seat s in Seated.Where(s => !s.Robot))
			{
				s.Session.Send(GameType.GameTable, Code(scmd), msg(s));
			}
		}

		private static Card Card(int c)
		{
			return new Card { CardType = c / 13 + 1, Point = c % 13 == 12 ? 1 : c % 13 + 2 };
		}

		private TexasUserInfo Info(Seat s)
		{
			return new TexasUserInfo {
				UserId = (int)s.Id, Name = s.Name, Coin = s.Coin, Status = s.InHand && Status != Wait ? 2 : 1, BetCoin = s.Bet, Chair = s.Chair,
				UserIcon = s.Icon, RoomId = RoomId, VipLevel = s.Vip
			};
		}

		private OverPlayerCoin Coin(Seat s)
		{
			return new OverPlayerCoin { PlayerId = (int)s.Id, Coin = s.Coin, PlayerChairId = s.Chair };
		}

		public GameStatusInfo Snapshot(Seat me)
		{
			GameStatusInfo info = new GameStatusInfo {
				GameStatus = Status, BonusPools = Pot - Seated.Sum(s => s.Bet), BankerId = Banker, BlindCoin = Blind, ActionChairId = Actor,
				MinBet = (int)CurrentBet, MinAddCoin = (int)MinAdd(me)
			};
			info.Players.AddRange(Seated.Select(Info));
			info.PublicCard.AddRange(Board.Select(Card));
			if (me.InHand && Status != Wait)
			{
				info.SelfCards.AddRange(me.Cards.Select(Card));
			}
			return info;
		}

		protected override void OnStart()
		{
			All(ClassicsDefine.StatusChange, s => new GameStatusChange { GameStatus = Wait });
			All(ClassicsDefine.StatusChange, s =>
			{
				GameStatusChange m = new GameStatusChange { GameStatus = Deal, BankerId = Banker, BlindPlayer = Small, BigBlindPlayer = Big };
				m.PlayerCoin.AddRange(Seated.Where(x => x.InHand).Select(Coin));
				m.PublicCard.AddRange(s.Cards.Select(Card));
				return m;
			});
		}

		protected override void OnTurn(Seat s)
		{
			All(ClassicsDefine.ActionInforms, x => new ActionInform { ActionChairId = s.Chair, ActionPlayer = (int)s.Id, BetMin = ToCall(s), MinAddCoin = MinAdd(s), BetMax = s.Coin });
		}

		protected override void OnAction(Seat s, int type, long added)
		{
			All(ClassicsDefine.PlayerActionResponse, x => new ActionResponse { ActionChairId = s.Chair, ActionPlayer = (int)s.Id, ActionType = type, BetCoin = added, AllCoin = (int)s.Coin });
		}

		// Each player gets the new cards with the best hand he holds so far (indexes 0-1 his cards, 2-6 the board).
		protected override void OnStreet()
		{
			All(ClassicsDefine.StatusChange, s =>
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
			All(ClassicsDefine.OpenCard, x => m);
		}

		protected override void OnWin(List<KeyValuePair<Seat, long>> wins)
		{
			OpenWIn m = new OpenWIn();
			m.PlayerCoin.AddRange(Seated.Select(Coin));
			foreach (KeyValuePair<Seat, long> w in wins)
			{
				Console.WriteLine("room " + RoomId + ": " + w.Key.Name + " wins " + w.Value);
				m.WinPlayer.Add(new PlayWin { PlayerId = (int)w.Key.Id, PlayerChairId = w.Key.Chair, WinCoin = w.Value, AllCoin = w.Key.Coin });
			}
			All(ClassicsDefine.OpenWin, x => m);
		}

		protected override void OnLeft(Seat s)
		{
			Others(s, (x, m) => x.Session.Send(GameType.GameCommon, GameCommon.GameNotifyStandUp, m), new NotifyStandUp { ChairID = s.Chair, UserID = s.Id });
		}

		protected override void OnTopUp(List<Seat> seats)
		{
			PlayersGetMoney m = new PlayersGetMoney();
			m.MoneyInfo.AddRange(seats.Select(s => new GetMoneyInfo { Uid = (int)s.Id, ChairId = s.Chair, Coin = s.Coin }));
			All(ClassicsDefine.PlayerAddMoney, x => m);
		}
	}
}
