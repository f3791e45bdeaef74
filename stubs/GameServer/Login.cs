// Stand-in for the game server's login service: register, the three logins, password reset, logout.
using System;
using AssemblyCSharp;
using Define;
using GameType = Define.GameType;

namespace GameServer
{
	public class Login
	{
		private const int Activity = (int)MsgType.ACTIVITY;
		private static readonly GameType[] Games = {
			GameType.GameBaccarat, GameType.GameCattle, GameType.GameFruit, GameType.GameTiger, GameType.BlackJack, GameType.Dice,
			GameType.TexasLow, GameType.TexasMedium, GameType.TexasHigh, GameType.Texascar, GameType.Texas
		};
		private const int GameOpen = 1;
		private const int VersionNotice = 13;

		private readonly Users users;
		private readonly string httpBase;
		private readonly string version;

		public Login(Server server, Users users, string httpBase, string version)
		{
			this.users = users;
			this.httpBase = httpBase;
			this.version = version;
			server.On(Activity, LoginCommon.LoginFastRegister, OnRegister);
			server.On(Activity, LoginCommon.LoginByAccount, OnAccountLogin);
			server.On(Activity, LoginCommon.LoginFast, OnGuestLogin);
			server.On(Activity, LoginCommon.FacebookLogin, OnFacebookLogin);
			server.On(Activity, LoginCommon.LoginOut, OnLogout);
			server.On(Activity, LoginCommon.LoginRecord, OnLoginRecord);
			server.On(Activity, LoginCommon.GetHallConfig, OnHallConfig);
			server.On(Activity, LoginCommon.RequestUserAuthCode, OnAuthCode);
			server.On(Activity, LoginCommon.ChangePassword, OnChangePassword);
		}

		private void OnRegister(Session session, byte[] data)
		{
			FastRegisterInfo req = FastRegisterInfo.Parser.ParseFrom(data);
			ReplyFastRegisterInfo reply = new ReplyFastRegisterInfo();
			if (users.ByAccount(req.Account) != null)
			{
				reply.IsRepeat = 1;
			}
			else
			{
				User user = users.Add(req.Account, req.Password, req.Machine, req.Account, req.Icon);
				user.Gender = req.Gender;
				reply.UserInfo = user.ToInfo();
				reply.IsConfirm = 1;
				Console.WriteLine("registered " + user.Account + " as " + user.Id);
			}
			session.Send(Activity, (int)ActivityMsg.M_FAST_REGISTER, reply);
		}

		private void OnAccountLogin(Session session, byte[] data)
		{
			FastLoginInfo req = FastLoginInfo.Parser.ParseFrom(data);
			if (Outdated(session, req))
			{
				return;
			}
			User user = users.ByAccount(req.Account);
			if (user != null && user.Password != req.Password)
			{
				user = null;
			}
			// The client handles login replies on 2 and 22 only.
			Reply(session, req, user, LoginCommon.LoginFast);
		}

		private void OnGuestLogin(Session session, byte[] data)
		{
			FastLoginInfo req = FastLoginInfo.Parser.ParseFrom(data);
			if (Outdated(session, req))
			{
				return;
			}
			User user = users.Guest(req.Machine);
			if (user == null)
			{
				user = users.Add(string.Empty, string.Empty, req.Machine, string.Empty, string.Empty);
				user.NickName = "Guest" + user.Id;
			}
			Reply(session, req, user, LoginCommon.LoginFast);
		}

		private void OnFacebookLogin(Session session, byte[] data)
		{
			FastLoginInfo req = FastLoginInfo.Parser.ParseFrom(data);
			if (Outdated(session, req))
			{
				return;
			}
			User user = users.ByFacebook(req.FacebookId);
			if (user == null && req.FacebookId != string.Empty)
			{
				user = users.Add(string.Empty, string.Empty, req.Machine, req.UserName, req.HeadUrl);
				user.FacebookId = req.FacebookId;
			}
			Reply(session, req, user, LoginCommon.FacebookLogin);
		}

		// GameMsgHandle.OnVersion listens on (1,13).
		private bool Outdated(Session session, FastLoginInfo req)
		{
			if (req.GameVersion == version)
			{
				return false;
			}
			session.Send(Activity, VersionNotice, new GameDBVersion { GameDBVersion_ = version, GameUpdateURL = httpBase + "/download" });
			return true;
		}

		private void Reply(Session session, FastLoginInfo req, User user, int scmd)
		{
			ReplyFastLoginInfo reply = new ReplyFastLoginInfo { GameDBVersion = version };
			if (user == null)
			{
				reply.LoginError = 1;
				session.Send(Activity, scmd, reply);
				return;
			}
			session.User = user;
			user.Logins++;
			user.Token = Guid.NewGuid().ToString("N");
			reply.UserInfo = user.ToInfo();
			reply.UserInfo.IsOnline = true;
			reply.UserInfo.Mail = Profile.MailPoint(user);
			reply.UserInfo.Friends = Profile.FriendPoint(user);
			reply.UserInfo.Quests = Profile.QuestPoint(user);
			foreach (GameType game in Games)
			{
				reply.GameListInfo.Add(new GameListInfo { GameType = (int)game, IsOpen = GameOpen, Token = user.Token });
			}
			reply.PayConfig = new PayConfig { PayUrl = httpBase + "/pay?", UserID = user.Id, UserCoin = user.Coin };
			int channel;
			int.TryParse(req.ChannelID, out channel);
			reply.PlatfromId = channel;
			reply.Token = user.Token;
			Console.WriteLine("login " + user.Id + " " + user.NickName + " on " + session.Name);
			session.Send(Activity, scmd, reply);
		}

		private void OnLogout(Session session, byte[] data)
		{
			if (session.User != null)
			{
				Console.WriteLine("logout " + session.User.Id);
				session.User = null;
			}
		}

		private void OnLoginRecord(Session session, byte[] data)
		{
			UserLoginRecords req = UserLoginRecords.Parser.ParseFrom(data);
			if (LoggedIn(session))
			{
				session.User.Records.Add(req);
			}
		}

		private void OnHallConfig(Session session, byte[] data)
		{
			if (!LoggedIn(session))
			{
				return;
			}
			// The client appends "&key=value..." to these addresses.
			HallConfig reply = new HallConfig {
				StoreUrl = httpBase + "/store?",
				H5Url = httpBase + "/h5?",
				ActivityUrl = httpBase + "/activity?",
				FeedBackUrl = httpBase + "/feedback?"
			};
			session.Send(Activity, (int)ActivityMsg.M_GET_HALLCONFIG, reply);
		}

		private void OnAuthCode(Session session, byte[] data)
		{
			ResultCode req = ResultCode.Parser.ParseFrom(data);
			User user = users.ByAccount(req.Account);
			RequestAuthCode reply = new RequestAuthCode { PhoneNum = req.PhoneNum };
			if (user != null && user.BindPhone != string.Empty && user.BindPhone == req.PhoneNum)
			{
				// ChangePassword.OnSure takes codes of 6 characters or more.
				user.AuthCode = Random.Shared.Next(100000, 1000000).ToString();
				Console.WriteLine("SMS to " + user.BindPhone + ": code " + user.AuthCode);
				reply.UserID = user.Id;
				reply.IsConfirm = 1;
			}
			session.Send(Activity, (int)ActivityMsg.M_BIND_PHONE_AUTH_CODE, reply);
		}

		private void OnChangePassword(Session session, byte[] data)
		{
			UserPassword req = UserPassword.Parser.ParseFrom(data);
			User user = users.ByAccount(req.Account);
			UserPassword reply = new UserPassword { Account = req.Account, UserID = req.UserID };
			if (user != null && user.AuthCode != null && user.AuthCode == req.AuthCode)
			{
				user.Password = req.Password;
				user.AuthCode = null;
				reply.IsChanged = 1;
				Console.WriteLine("password changed for " + user.Account);
			}
			session.Send(Activity, (int)ActivityMsg.M_CHANGE_PASSWORD, reply);
		}

		public static bool LoggedIn(Session session)
		{
			if (session.User == null)
			{
				session.Error(400, "Please log in first.");
				return false;
			}
			return true;
		}
	}
}
