// Stand-in for the game server's game router: game fast login (100,1), room enter (150,1504) and game logout (100,2) go to the module of the session's game.
using System.Collections.Generic;
using Define;

namespace GameServer
{
	public interface IGame
	{
		void Enter(Session session, User user, int gameType);
		void Join(Session session, User user, byte[] data);
		void Leave(Session session, User user);
	}

	public class Games
	{
		private readonly Dictionary<int, IGame> games = new Dictionary<int, IGame>();
		private readonly Dictionary<Session, IGame> playing = new Dictionary<Session, IGame>();

		private static readonly GameType[] Empty = { GameType.GameBaccarat, GameType.GameCattle, GameType.GameFruit, GameType.BlackJack, GameType.Dice };

		public Games(Server server)
		{
			server.On(100, 1, OnFastLogin);
			server.On(150, 1504, OnJoin);
			server.On(100, 2, OnLeave);
			foreach (GameType game in Empty)
			{
				Add((int)game, new SoloGame());
			}
		}

		public void Add(int gameType, IGame game)
		{
			games[gameType] = game;
		}

		private void OnFastLogin(Session session, byte[] data)
		{
			GameFastLoginInfo req = GameFastLoginInfo.Parser.ParseFrom(data);
			IGame game;
			if (session.User != null && games.TryGetValue(req.GameType, out game))
			{
				playing[session] = game;
				game.Enter(session, session.User, req.GameType);
			}
		}

		private IGame Playing(Session session)
		{
			IGame game;
			return session.User != null && playing.TryGetValue(session, out game) ? game : null;
		}

		private void OnJoin(Session session, byte[] data)
		{
			IGame game = Playing(session);
			if (game != null)
			{
				game.Join(session, session.User, data);
			}
		}

		private void OnLeave(Session session, byte[] data)
		{
			IGame game = Playing(session);
			if (game != null)
			{
				playing.Remove(session);
				game.Leave(session, session.User);
			}
		}
	}

	// A game whose player sits alone: the fast login seats, the enter request answers with the seat, the logout goes back to the hall.
	public class SoloGame : IGame
	{
		public void Enter(Session session, User user, int gameType)
		{
			session.Send(100, 101, new NotifySitDown { UserInfo = user.ToInfo() });
		}

		public void Join(Session session, User user, byte[] data)
		{
			session.Send(150, 1510, new Classics.TexasUserInfo { UserId = (int)user.Id, Name = user.NickName, Coin = user.Coin, UserIcon = user.Icon });
		}

		public void Leave(Session session, User user)
		{
			session.Send(100, 105, new NotifyGameLogout { UserID = user.Id });
		}
	}
}
