// Stand-in for the game server's game entry: fast login into a game, its tables' enter request, logout back to the hall.
using System;
using System.Collections.Generic;
using AssemblyCSharp;
using Define;

namespace GameServer
{
	// A table module registers its enter handler with Table(gameType, handler), reads a player's game with
	// Playing, and hears logouts through Leaving; Logout(session) sends a player back to the hall.
	public class Games
	{
		private const int Common = AssemblyCSharp.GameType.GameCommon;
		private const int Tables = AssemblyCSharp.GameType.GameTable;
		private const int EnterRoom = 1504;
		private const int EnterRoomReply = 1510;
		private static readonly Define.GameType[] Empty = { Define.GameType.GameBaccarat, Define.GameType.GameCattle, Define.GameType.GameFruit, Define.GameType.BlackJack, Define.GameType.Dice };

		public readonly Dictionary<Session, int> Playing = new Dictionary<Session, int>();
		public event Action<Session> Leaving;
		private readonly Dictionary<int, Handler> tables = new Dictionary<int, Handler>();

		public Games(Server server)
		{
			server.On(Common, GameCommon.GameFastLogin, OnFastLogin);
			server.On(Common, GameCommon.GameLogout, (s, d) => Logout(s));
			server.On(Tables, EnterRoom, OnEnter);
			foreach (Define.GameType game in Empty)
			{
				Table((int)game, Seat);
			}
		}

		public void Table(int gameType, Handler enter)
		{
			tables[gameType] = enter;
		}

		public void Logout(Session session)
		{
			if (session.User == null || !Playing.ContainsKey(session))
			{
				return;
			}
			if (Leaving != null)
			{
				Leaving(session);
			}
			Playing.Remove(session);
			session.Send(Common, GameCommon.GameLogoutNotify, new NotifyGameLogout { UserID = session.User.Id });
		}

		private void OnFastLogin(Session session, byte[] data)
		{
			GameFastLoginInfo req = GameFastLoginInfo.Parser.ParseFrom(data);
			if (session.User == null)
			{
				return;
			}
			Playing[session] = req.GameType;
			Console.WriteLine("game " + req.GameType + " login " + session.User.Id);
			session.Send(Common, GameCommon.GameNotifySitDown, new NotifySitDown { UserInfo = session.User.ToInfo() });
		}

		private void OnEnter(Session session, byte[] data)
		{
			int game;
			Handler enter;
			if (Playing.TryGetValue(session, out game) && tables.TryGetValue(game, out enter))
			{
				enter(session, data);
			}
		}

		// Games whose tables have no code: the player sits alone and the client loads the game's empty scene.
		private void Seat(Session session, byte[] data)
		{
			User user = session.User;
			session.Send(Tables, EnterRoomReply, new Classics.TexasUserInfo { UserId = (int)user.Id, Name = user.NickName, Coin = user.Coin, UserIcon = user.Icon, RoomId = Playing[session].ToString() });
		}
	}
}
