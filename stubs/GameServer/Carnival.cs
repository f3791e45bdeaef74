// Stand-in for the game server's Carnival table (GameType 14): seating, the table snapshot, leaving.
using System.Collections.Generic;
using Define;
using Texascarnival;
using GameType = Define.GameType;

namespace GameServer
{
	public class Carnival : IGame
	{
		private const int Chairs = 9;
		private const long Blind = 1000;
		private const int ServiceCoin = 100;
		private const int Wait = 1;

		private readonly Dictionary<int, Session> seats = new Dictionary<int, Session>();

		public Carnival(Server server, Games games)
		{
			games.Add((int)GameType.Texascar, this);
			server.On(150, 1306, (s, d) => OnTable(s));
		}

		public void Enter(Session session, User user, int gameType)
		{
			OnFastLogin(session);
		}

		// Carnival has no enter-room request: the seat comes with the fast login.
		public void Join(Session session, User user, byte[] data)
		{
		}

		public void Leave(Session session, User user)
		{
			if (Leave(session))
			{
				session.Send(100, 105, new NotifyGameLogout { UserID = user.Id });
			}
		}

		private int ChairOf(Session session)
		{
			foreach (KeyValuePair<int, Session> seat in seats)
			{
				if (session.User != null && seat.Value.User == session.User)
				{
					return seat.Key;
				}
			}
			return -1;
		}

		public void OnFastLogin(Session session)
		{
			if (session.User == null)
			{
				return;
			}
			int chair = ChairOf(session);
			for (int i = 0; chair < 0 && i < Chairs; i++)
			{
				if (!seats.ContainsKey(i))
				{
					chair = i;
				}
			}
			if (chair < 0)
			{
				return;
			}
			seats[chair] = session;
			NotifySitDown notify = new NotifySitDown { UserInfo = session.User.ToInfo(), ChairID = chair, UserCount = seats.Count };
			foreach (Session s in seats.Values)
			{
				s.Send(100, 101, notify);
			}
		}

		private void OnTable(Session session)
		{
			if (ChairOf(session) < 0)
			{
				return;
			}
			GameStatusInfo info = new GameStatusInfo { GameStatus = Wait, BlindCoin = Blind, ServerCoin = ServiceCoin };
			foreach (KeyValuePair<int, Session> seat in seats)
			{
				User u = seat.Value.User;
				info.Players.Add(new TexasUserInfo { UserId = (int)u.Id, Name = u.NickName, Coin = u.Coin, Status = Wait, Chair = seat.Key, UserIcon = u.Icon });
			}
			session.Send(150, 1306, info);
		}

		// Stands the player up and tells the others; false when not seated here.
		public bool Leave(Session session)
		{
			int chair = ChairOf(session);
			if (chair < 0)
			{
				return false;
			}
			seats.Remove(chair);
			foreach (Session s in seats.Values)
			{
				s.Send(100, 102, new NotifyStandUp { ChairID = chair, UserID = session.User.Id });
			}
			return true;
		}
	}
}
