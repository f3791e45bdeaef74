// Stand-in for the game server's friends' rooms (Texas 15): room list, create and enter, the 9-seat table with the master's start, re-buy, kick, settlement, master change and close.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AssemblyCSharp;
using Define;
using Google.Protobuf;
using Texasholdem;
using GameType = AssemblyCSharp.GameType;

namespace GameServer
{
	public class Texas : IGame
	{
		public const int Rooms = 201, Seats = 9, Full = -1, Poor = -2, Closed = -3, WrongPassword = -4;

		private readonly Server server;
		private readonly List<TexasTable> rooms = new List<TexasTable>();
		private readonly Random random;
		private int nextRoom = 100001;

		public Texas(Server server, Users users, Games games)
		{
			this.server = server;
			string seed = Environment.GetEnvironmentVariable("GAME_DECK_SEED");
			random = seed == null ? new Random() : new Random(int.Parse(seed));
			// The seeded users hold one room ticket each.
			foreach (User u in users.All)
			{
				u.Cards = 1;
			}
			games.Add((int)Define.GameType.Texas, this);
			Handler list = null;
			list = server.On(GameType.LoginCommon, LoginCommon.Primary, (s, d) => OnRoomList(s, d, list));
			server.On(GameType.GameTable, TexasDefine.PrivateRoomCreate, OnCreate);
			server.On(GameType.GameTable, TexasDefine.PrivateRoomEnter, OnEnter);
			server.On(GameType.GameTable, TexasDefine.TableStatus, OnTable);
			server.On(GameType.GameTable, TexasDefine.BetRequest, OnAction);
			server.On(GameType.GameTable, TexasDefine.PlayerLeave, (s, d) => Leave(s));
			server.On(GameType.GameTable, TexasDefine.MasterStart, OnStart);
			server.On(GameType.GameTable, TexasDefine.PlayerReCoin, OnReCoin);
			server.On(GameType.GameTable, TexasDefine.Kickpeoples, OnKick);
			server.On(GameType.GameTable, TexasDefine.GetSettlementList, OnSettlement);
		}

		private void OnRoomList(Session session, byte[] data, Handler next)
		{
			GetRommList req = GetRommList.Parser.ParseFrom(data);
			if (req.RoomType != Rooms)
			{
				next?.Invoke(session, data);
				return;
			}
			RoomList reply = new RoomList { RoomType = req.RoomType, Condition = req.Condition };
			foreach (TexasTable t in rooms.Where(r => req.RoomID == string.Empty || r.RoomId == req.RoomID))
			{
				reply.Rooms.Add(new PirviteRoomInfo {
					RoomId = t.RoomId, RoomName = t.Name, UserCount = t.Seated.Count(), MaxUserCount = Seats, BlindCoin = (int)t.Blind,
					MinCoin = (int)t.BuyIn, IsPassword = t.Password == string.Empty ? 2 : 1, IsFree = t.Round == 0 ? 1 : 2
				});
			}
			session.Send(GameType.LoginCommon, LoginCommon.Primary, reply);
		}

		public void Enter(Session session, User user, int gameType)
		{
			session.Send(GameType.GameCommon, GameCommon.GameNotifySitDown, new NotifySitDown { UserInfo = user.ToInfo(), ChairID = -1 });
		}

		public void Join(Session session, User user, byte[] data)
		{
		}

		public void Leave(Session session, User user)
		{
			Leave(session);
			session.Send(GameType.GameCommon, GameCommon.GameLogoutNotify, new NotifyGameLogout { UserID = user.Id });
		}

		// Creating a room uses one of the user's room tickets; the master sits at chair 0.
		private void OnCreate(Session session, byte[] data)
		{
			CreateRoom req = CreateRoom.Parser.ParseFrom(data);
			if (session.User == null)
			{
				return;
			}
			Leave(session);
			session.User.Cards = Math.Max(0, session.User.Cards - 1);
			TexasTable t = new TexasTable(server, (nextRoom++).ToString(), req.RoomName, req.BlindCoin, req.Password, req.MinCoin, req.IsRecoin, random);
			t.Master = session.User.Id;
			rooms.Add(t);
			Console.WriteLine("room " + t.RoomId + " created by " + session.User.Id);
			Sit(session, t, t.Password, t.RoomId);
		}

		private void OnEnter(Session session, byte[] data)
		{
			EnterRoom req = EnterRoom.Parser.ParseFrom(data);
			if (session.User != null)
			{
				Leave(session);
				Sit(session, rooms.FirstOrDefault(r => r.RoomId == req.RoomId), req.Password, req.RoomId);
			}
		}

		// A player buys in with the room's minimum coins: they go from his coins to his stack at the table.
		private void Sit(Session session, TexasTable t, string password, string roomId)
		{
			User user = session.User;
			Seat seat = new Seat { Id = user.Id, Name = user.NickName, Icon = user.Icon, Vip = user.Vip, Session = session, Coin = t == null ? 0 : t.BuyIn };
			TexasUserInfo reply = new TexasUserInfo { RoomId = roomId, UserId = (int)user.Id, Name = user.NickName, Coin = seat.Coin };
			reply.Chair = t == null ? Closed : password != t.Password ? WrongPassword : user.Coin < t.BuyIn ? Poor
				: t.Sit(seat, Array.IndexOf(t.Seats, null)) ? seat.Chair : Full;
			Console.WriteLine("enter " + user.Id + " room " + roomId + ": chair " + reply.Chair);
			session.Send(GameType.GameTable, TexasDefine.PlayerSit, reply);
			if (reply.Chair >= 0)
			{
				user.Coin -= t.BuyIn;
				t.Score(user.Id).Winlose -= t.BuyIn;
				UserInfo info = user.ToInfo();
				info.UserCoin = seat.Coin;
				t.Others(seat, (s, m) => s.Session.Send(GameType.GameCommon, GameCommon.GameNotifySitDown, m), new NotifySitDown { UserInfo = info, ChairID = seat.Chair });
				if (t.Round > 0)
				{
					t.TryStart();
				}
			}
		}

		private Seat SeatOf(Session session, out TexasTable table)
		{
			table = rooms.FirstOrDefault(r => r.Seated.Any(s => s.Session == session));
			return table?.Seated.First(s => s.Session == session);
		}

		private void OnTable(Session session, byte[] data)
		{
			TexasTable t;
			Seat me = SeatOf(session, out t);
			if (me != null)
			{
				session.Send(GameType.GameTable, TexasDefine.TableStatus, t.StatusOf(me));
			}
		}

		private void OnAction(Session session, byte[] data)
		{
			PlayerAction req = PlayerAction.Parser.ParseFrom(data);
			TexasTable t;
			Seat me = SeatOf(session, out t);
			if (me != null)
			{
				t.Act(me, req.ActionType, req.BetCoin);
			}
		}

		// Only the master starts, and only with someone to play against; then hands follow one another.
		private void OnStart(Session session, byte[] data)
		{
			TexasTable t;
			Seat me = SeatOf(session, out t);
			if (me == null || me.Id != t.Master || t.Round > 0)
			{
				return;
			}
			bool alone = t.Seated.Count() < 2;
			session.Send(GameType.GameTable, TexasDefine.MasterStart, new RoomMasterStart { Msg = alone ? "Not enough players to start the game." : string.Empty });
			if (!alone)
			{
				t.TryStart();
			}
		}

		// A re-buy, where the room allows it: another buy-in from the player's coins.
		private void OnReCoin(Session session, byte[] data)
		{
			TexasTable t;
			Seat me = SeatOf(session, out t);
			if (me == null || !t.ReCoin || session.User.Coin < t.BuyIn)
			{
				return;
			}
			session.User.Coin -= t.BuyIn;
			me.Coin += t.BuyIn;
			SettlementInfo score = t.Score(me.Id);
			score.Winlose -= t.BuyIn;
			score.Recoin++;
			t.ToAll(TexasDefine.PlayerReCoin, new GetMoneyInfo { Uid = (int)me.Id, ChairId = me.Chair, Coin = me.Coin });
			t.TryStart();
		}

		private void OnKick(Session session, byte[] data)
		{
			KickUser req = KickUser.Parser.ParseFrom(data);
			TexasTable t;
			Seat me = SeatOf(session, out t);
			if (me == null || me.Id != t.Master)
			{
				return;
			}
			foreach (Seat s in t.Seated.Where(s => req.Uid.Contains((int)s.Id) && s != me).ToList())
			{
				Console.WriteLine("kick " + s.Id + " by " + me.Id);
				Leave(s.Session);
				s.Session.Send(GameType.GameTable, TexasDefine.Kickpeoples, new KickUser { Msg = "You have been kicked out of the room." });
				Task.Delay(2000).ContinueWith(x => s.Session.Send(GameType.GameCommon, GameCommon.GameLogoutNotify, new NotifyGameLogout { UserID = s.Id }));
			}
		}

		private void OnSettlement(Session session, byte[] data)
		{
			TexasTable t;
			if (SeatOf(session, out t) != null)
			{
				session.Send(GameType.GameTable, TexasDefine.GetSettlementList, t.Settlement());
			}
		}

		private void Leave(Session session)
		{
			TexasTable t;
			Seat me = SeatOf(session, out t);
			if (me == null)
			{
				return;
			}
			Stand(t, me);
			// A master who leaves before the first round closes the room; later the next player becomes the master.
			if (me.Id == t.Master && t.Round == 0 || !t.Seated.Any())
			{
				rooms.Remove(t);
				foreach (Seat s in t.Seated.ToList())
				{
					Stand(t, s);
					s.Session.Send(GameType.GameTable, TexasDefine.PrivateRoomClose, null);
				}
				Console.WriteLine("room " + t.RoomId + " closed");
			}
			else if (me.Id == t.Master)
			{
				t.Master = t.Seated.First().Id;
				t.ToAll(TexasDefine.NewMasterId, new MasterChange { NewMasterId = (int)t.Master });
			}
		}

		// The stack goes back to the player's coins.
		private static void Stand(TexasTable t, Seat s)
		{
			t.Leave(s);
			s.Session.User.Coin += s.Coin;
			t.Score(s.Id).Winlose += s.Coin;
		}
	}

	// The classic table's hands and messages on the Texas codes, with the room's master, re-buys and ten rounds.
	public class TexasTable : ClassicTable
	{
		public const int Rounds = 10, Over = 9;
		public readonly string Name, Password;
		public readonly long BuyIn;
		public readonly bool ReCoin;
		public long Master;
		public int Round;
		private readonly Dictionary<long, SettlementInfo> scores = new Dictionary<long, SettlementInfo>();

		public TexasTable(Server server, string roomId, string name, long blind, string password, long buyIn, bool reCoin, Random random)
			: base(server, Texas.Seats, blind, roomId, random)
		{
			Name = name;
			Password = password;
			BuyIn = buyIn;
			ReCoin = reCoin;
		}

		// The classic codes 15xx are 11xx and 14xx here.
		protected override int Code(int scmd)
		{
			return scmd - 400;
		}

		public void ToAll(int scmd, IMessage msg)
		{
			foreach (Seat s in Seated)
			{
				s.Session.Send(GameType.GameTable, scmd, msg);
			}
		}

		public SettlementInfo Score(long id)
		{
			SettlementInfo s;
			if (!scores.TryGetValue(id, out s))
			{
				scores[id] = s = new SettlementInfo { Uid = (int)id };
			}
			return s;
		}

		// Win or loss: what a player has, at the table or taken away, less what he bought in.
		public SettlementList Settlement()
		{
			SettlementList list = new SettlementList { GameRound = Round };
			list.List.AddRange(scores.Values.Select(x => new SettlementInfo {
				Uid = x.Uid, Recoin = x.Recoin, Winlose = x.Winlose + Seated.Where(s => s.Id == x.Uid).Sum(s => s.Coin)
			}));
			return list;
		}

		public GameStatusInfo StatusOf(Seat me)
		{
			GameStatusInfo info = GameStatusInfo.Parser.ParseFrom(Snapshot(me).ToByteArray());
			info.RoomMaster = (int)Master;
			info.IsReCoin = ReCoin;
			info.GameRound = Round;
			return info;
		}

		protected override void Start()
		{
			if (Round < Rounds)
			{
				base.Start();
			}
			else
			{
				ToAll(TexasDefine.StatusChange, new GameStatusChange { GameStatus = Over });
			}
		}

		protected override void OnStart()
		{
			Round++;
			base.OnStart();
		}
	}
}
