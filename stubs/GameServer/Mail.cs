// Stand-in for the game server's system mail: a welcome mail with coins for each new user, list and claim.
using System;
using System.Collections.Generic;
using AssemblyCSharp;
using Define;

namespace GameServer
{
	public class Mail
	{
		private const int Activity = (int)MsgType.ACTIVITY;
		public const int WelcomeCoins = 5000;
		private readonly Dictionary<long, List<SystemMail>> mails = new Dictionary<long, List<SystemMail>>();
		private int nextId = 1;

		public Mail(Server server)
		{
			server.On(Activity, LoginCommon.LoginSystemMail, OnList);
			server.On(Activity, LoginCommon.LoginSystemMailOp, OnClaim);
			Profile.MailPoint = u => Of(u).Count > 0;
		}

		private List<SystemMail> Of(User user)
		{
			List<SystemMail> list;
			if (!mails.TryGetValue(user.Id, out list))
			{
				mails[user.Id] = list = new List<SystemMail> { new SystemMail {
					MailID = nextId++, UserId = user.Id, PropCount = WelcomeCoins, Sender = "System",
					Title = "Welcome|歡迎", Content = "Welcome, " + user.NickName + "! Here are " + WelcomeCoins + " coins.|歡迎，" + user.NickName + "！送您" + WelcomeCoins + "金幣。",
					CreatTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm")
				} };
			}
			return list;
		}

		private void OnList(Session session, byte[] data)
		{
			if (session.User != null)
			{
				SystemMails reply = new SystemMails();
				reply.SystemMails_.Add(Of(session.User));
				session.Send(Activity, (int)ActivityMsg.M_EMAIL_LIST_TCA, reply);
			}
		}

		private void OnClaim(Session session, byte[] data)
		{
			SystemMail req = SystemMail.Parser.ParseFrom(data);
			if (session.User == null)
			{
				return;
			}
			SystemMail mail = Of(session.User).Find(m => m.MailID == req.MailID);
			if (mail != null)
			{
				session.User.Coin += mail.PropCount;
				Of(session.User).Remove(mail);
			}
			session.Send(Activity, (int)ActivityMsg.M_EMAIL_RECEIVE_TC, new MessageInfo { Code = mail == null ? 400 : 200, Result = mail == null ? "No such mail." : "OK", UserId = session.User.Id });
		}
	}
}
