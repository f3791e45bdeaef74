// Stand-in for the game server's hall profile service: coins, red points, notices, ranks, profile, phone binding, daily sign-in, players' records.
using System;
using System.Collections.Generic;
using System.Linq;
using AssemblyCSharp;
using Define;

namespace GameServer
{
	public class Profile
	{
		private const int Activity = (int)MsgType.ACTIVITY;
		private const int RankSize = 10;
		// Sgin.SginGoldnum and its VIP multipliers.
		private static readonly long[] SignRewards = { 10000, 60000, 20000, 30000, 40000, 50000, 100000 };
		private static readonly double[] VipTimes = { 1.0, 1.3, 1.5, 2.0 };
		private static readonly string[] Notices = {
			"Welcome to the hall! Sign in every day for free coins.|歡迎來到大廳！每天簽到領取免費金幣。",
			"Bind your phone to keep your account safe.|綁定手機，保護您的帳號安全。"
		};

		// Set by the modules that keep mails, friends and quests.
		public static Func<User, bool> MailPoint = u => false;
		public static Func<User, bool> FriendPoint = u => false;
		public static Func<User, bool> QuestPoint = u => false;
		public static Func<User, User, bool> IsFriend = (u, other) => false;

		private class SignIn
		{
			public DateTime Last;
			public int Days;
		}

		private readonly Users users;
		private readonly Dictionary<long, SignIn> signIns = new Dictionary<long, SignIn>();
		private readonly Dictionary<long, string> phoneCodes = new Dictionary<long, string>();

		public Profile(Server server, Users users)
		{
			this.users = users;
			server.On(Activity, LoginCommon.AmountCount, OnAmount);
			server.On(Activity, LoginCommon.RedPointsInfo, OnRedPoints);
			server.On(Activity, LoginCommon.LoginRankList, OnRanks);
			server.On(Activity, LoginCommon.PersonData, OnProfile);
			server.On(Activity, LoginCommon.LoginModifryNickName, OnNickName);
			server.On(Activity, LoginCommon.AlterSignature, OnSignature);
			server.On(Activity, LoginCommon.ChangeHead, OnHead);
			server.On(Activity, LoginCommon.FirstRequestUserAuthCode, OnPhoneCode);
			server.On(Activity, LoginCommon.BindPhone, OnBindPhone);
			server.On(Activity, LoginCommon.signinfo, OnSignInInfo);
			server.On(Activity, LoginCommon.Collectinfo, OnSignIn);
		}

		private static UserInfo Detail(User u)
		{
			UserInfo info = u.ToInfo();
			info.PlayGames = u.PlayGames;
			info.WinGames = u.WinGames;
			info.WinCount = u.WinGames;
			info.VPNum = u.VPNum;
			info.MaxWin = u.MaxWin;
			info.MaxCard = u.MaxCard;
			info.Point = u.Point;
			return info;
		}

		// A hand's end at a table: Point adds up the coins won, MaxWin is the most won in a hand (the "+X" the table shows),
		// VPNum counts the hands the user put in more than his blinds, MaxCard is his best hand held to the end as "point,suit;..."
		// in the profile's card order (points 1 the ace .. 13 the king; suits spade, heart, club, diamond).
		public static void Record(User u, bool putIn, long won, List<int> cards)
		{
			Hands best = Hands.Best(cards);
			u.PlayGames++;
			u.WinGames += won > 0 ? 1 : 0;
			u.VPNum += putIn ? 1 : 0;
			u.MaxWin = (int)Math.Min(Math.Max(u.MaxWin, won), int.MaxValue);
			u.Point = (int)Math.Min(u.Point + won, int.MaxValue);
			if (best.Score > u.MaxScore)
			{
				u.MaxScore = best.Score;
				u.MaxCard = string.Join(";", best.Index.Select(i => (cards[i] % 13 == 12 ? 1 : cards[i] % 13 + 2) + "," + new[] { 1, 2, 4, 3 }[cards[i] / 13]));
			}
		}

		private void OnAmount(Session session, byte[] data)
		{
			if (Login.LoggedIn(session))
			{
				session.Send(Activity, LoginCommon.AmountCount, new Amount { UserId = session.User.Id, Amount_ = session.User.Coin, RoomCard = session.User.Cards, VipLevel = session.User.Vip, VipDays = session.User.VipDays });
			}
		}

		private void OnRedPoints(Session session, byte[] data)
		{
			User u = session.User;
			if (Login.LoggedIn(session))
			{
				session.Send(Activity, LoginCommon.RedPointsInfo, new RedPoints { UserId = (int)u.Id, Mail = MailPoint(u), Friends = FriendPoint(u), Quests = QuestPoint(u) });
			}
		}

		// The hall asks for the ranks once when it opens; the notices go out with them.
		private void OnRanks(Session session, byte[] data)
		{
			if (!Login.LoggedIn(session))
			{
				return;
			}
			CurTablePlayerInfoList ranks = new CurTablePlayerInfoList();
			ranks.UserInfo.Add(users.All.OrderByDescending(u => u.Coin).Take(RankSize).Select(Detail));
			ranks.PointList.Add(users.All.OrderByDescending(u => u.Point).Take(RankSize).Select(Detail));
			ranks.WinList.Add(users.All.OrderByDescending(u => u.WinGames).Take(RankSize).Select(Detail));
			session.Send(Activity, LoginCommon.LoginRankList, ranks);
			GameNoitceList notices = new GameNoitceList();
			for (int i = 0; i < Notices.Length; i++)
			{
				for (int language = 0; language < 2; language++)
				{
					notices.GameNotices.Add(new GameNotice { NoticeID = i + 1, Content = Notices[i], CycleInterval = 8, Languages = language });
				}
			}
			session.Send(Activity, LoginCommon.LoginHallNotice, notices);
		}

		private void OnProfile(Session session, byte[] data)
		{
			ShowUserProfile req = ShowUserProfile.Parser.ParseFrom(data);
			if (!Login.LoggedIn(session))
			{
				return;
			}
			User shown = users.ById(req.ShowUserId);
			if (shown == null)
			{
				session.Error(400, "No such user.");
				return;
			}
			session.Send(Activity, LoginCommon.PersonData, new ReplyShowUserProfile { Detail = Detail(shown), IsFriend = IsFriend(session.User, shown) });
		}

		private void OnNickName(Session session, byte[] data)
		{
			ModifryNickName req = ModifryNickName.Parser.ParseFrom(data);
			if (Login.LoggedIn(session))
			{
				session.User.NickName = req.NickName;
				session.Send(Activity, LoginCommon.LoginModifryNickName, new ModifryNickName { UserId = session.User.Id, NickName = req.NickName });
			}
		}

		private void OnSignature(Session session, byte[] data)
		{
			UpdateUserSign req = UpdateUserSign.Parser.ParseFrom(data);
			if (Login.LoggedIn(session))
			{
				session.User.Signature = req.Sign;
				session.Send(Activity, LoginCommon.AlterSignature, new UpdateUserSign { UserID = (int)session.User.Id, Sign = req.Sign, IsSuccess = true });
			}
		}

		private void OnHead(Session session, byte[] data)
		{
			UserIcon req = UserIcon.Parser.ParseFrom(data);
			if (Login.LoggedIn(session))
			{
				session.User.Icon = req.HeadUrl;
				session.Send(Activity, LoginCommon.ChangeHead, new UserIcon { UserID = session.User.Id, HeadUrl = req.HeadUrl, IsChanged = 1 });
			}
		}

		// A number bound to another account gets IsConfirm 0; otherwise a code is "sent" by SMS.
		private void OnPhoneCode(Session session, byte[] data)
		{
			ResultCode req = ResultCode.Parser.ParseFrom(data);
			if (!Login.LoggedIn(session))
			{
				return;
			}
			RequestAuthCode reply = new RequestAuthCode { UserID = session.User.Id, PhoneNum = req.PhoneNum };
			if (!users.All.Any(u => u != session.User && u.BindPhone == req.PhoneNum))
			{
				string code = Random.Shared.Next(100000, 1000000).ToString();
				phoneCodes[session.User.Id] = req.PhoneNum + " " + code;
				Console.WriteLine("SMS to " + req.PhoneNum + ": code " + code);
				reply.IsConfirm = 1;
			}
			session.Send(Activity, LoginCommon.FirstRequestUserAuthCode, reply);
		}

		private void OnBindPhone(Session session, byte[] data)
		{
			UserBindPhone req = UserBindPhone.Parser.ParseFrom(data);
			if (!Login.LoggedIn(session))
			{
				return;
			}
			UserBindPhone reply = new UserBindPhone { UserID = session.User.Id, BindPhone = req.BindPhone };
			string sent;
			if (phoneCodes.TryGetValue(session.User.Id, out sent) && sent == req.BindPhone + " " + req.AuthCode)
			{
				phoneCodes.Remove(session.User.Id);
				session.User.BindPhone = req.BindPhone;
				reply.IsConfirm = 1;
			}
			session.Send(Activity, LoginCommon.BindPhone, reply);
		}

		// Days counts the days signed in a row, today included; a missed day or a full week starts again.
		private SignIn SignState(User u)
		{
			SignIn s;
			if (!signIns.TryGetValue(u.Id, out s))
			{
				signIns[u.Id] = s = new SignIn();
			}
			if (s.Last < DateTime.Today.AddDays(-1) || (s.Last < DateTime.Today && s.Days == SignRewards.Length))
			{
				s.Days = 0;
			}
			return s;
		}

		private void OnSignInInfo(Session session, byte[] data)
		{
			if (Login.LoggedIn(session))
			{
				SignIn s = SignState(session.User);
				session.Send(Activity, LoginCommon.signinfo, new Sign_In_Info { UserId = session.User.Id, KeepSignDays = s.Days, IsSign = s.Last == DateTime.Today });
			}
		}

		private void OnSignIn(Session session, byte[] data)
		{
			if (!Login.LoggedIn(session))
			{
				return;
			}
			User u = session.User;
			SignIn s = SignState(u);
			User_Sign_In reply = new User_Sign_In { UserId = (int)u.Id, Coin = u.Coin };
			if (s.Last != DateTime.Today)
			{
				u.Coin += (long)(SignRewards[s.Days] * VipTimes[u.Vip >= 1 && u.Vip <= 3 ? u.Vip : 0]);
				s.Days++;
				s.Last = DateTime.Today;
				reply.Coin = u.Coin;
				reply.IsSuccess = true;
			}
			session.Send(Activity, LoginCommon.Collectinfo, reply);
		}
	}
}
