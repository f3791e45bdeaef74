// Stand-in for the game server's bank: balance, deposit, withdraw (checked with the login password), coin sync.
using System.Collections.Generic;
using AssemblyCSharp;
using Define;

namespace GameServer
{
	public class Bank
	{
		private const int Activity = (int)MsgType.ACTIVITY;
		private readonly Dictionary<long, long> banks = new Dictionary<long, long>();

		public Bank(Server server)
		{
			server.On(Activity, LoginCommon.LoginBankInfo, OnInfo);
			server.On(Activity, LoginCommon.LoginBankOperation, OnOperation);
		}

		private void OnInfo(Session session, byte[] data)
		{
			if (session.User != null)
			{
				session.Send(Activity, (int)ActivityMsg.M_BANK_INFO_CT, new BankInfo { UserId = session.User.Id, BankGold = Gold(session.User) });
			}
		}

		private void OnOperation(Session session, byte[] data)
		{
			BankInfo req = BankInfo.Parser.ParseFrom(data);
			User user = session.User;
			if (user == null)
			{
				return;
			}
			long gold = Gold(user);
			string error = null;
			if (req.Changcoin <= 0 || req.Operationtype == 1 && req.Changcoin > user.Coin || req.Operationtype == 2 && req.Changcoin > gold)
			{
				error = "Insufficient coins.";
			}
			else if (req.Operationtype == 2 && GameInfo.UserMd5(req.BankPswd + user.Account) != user.Password)
			{
				error = "Wrong bank password.";
			}
			else if (req.Operationtype == 1 || req.Operationtype == 2)
			{
				long change = req.Operationtype == 1 ? req.Changcoin : -req.Changcoin;
				user.Coin -= change;
				banks[user.Id] = gold += change;
			}
			MessageInfo result = new MessageInfo { Code = error == null ? 200 : 400, Result = error ?? "OK", UserId = user.Id };
			session.Send(Activity, (int)ActivityMsg.M_BANK_OP_CT, new BankInfo { UserId = user.Id, BankGold = gold, Operationtype = req.Operationtype, MessageInfo = result });
		}

		private long Gold(User user)
		{
			return State.Of(banks, user.Id);
		}
	}
}
