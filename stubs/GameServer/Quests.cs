// Stand-in for the game server's quests: progress computed from the user's state, rewards claimed once.
using System;
using System.Collections.Generic;
using AssemblyCSharp;
using Define;

namespace GameServer
{
	public class Quests
	{
		private const int Activity = (int)MsgType.ACTIVITY;
		private const int CoinReward = 0;

		private class Quest
		{
			public int Id;
			public string Title;
			public string Body;
			public int Goal;
			public int Reward;
			public Func<User, long> Progress;
		}

		private static readonly Quest[] All = {
			new Quest { Id = 1, Title = "First login|首次登錄", Body = "Log in once.|登錄一次。", Goal = 1, Reward = 1000, Progress = u => u.Logins },
			new Quest { Id = 2, Title = "Regular|常客", Body = "Log in 3 times.|登錄三次。", Goal = 3, Reward = 3000, Progress = u => u.Logins },
			new Quest { Id = 3, Title = "Rich|富翁", Body = "Hold 1000000 coins.|持有1000000金幣。", Goal = 1000000, Reward = 10000, Progress = u => u.Coin }
		};

		private readonly Dictionary<long, HashSet<int>> claimed = new Dictionary<long, HashSet<int>>();

		public Quests(Server server)
		{
			server.On(Activity, LoginCommon.GetTaskList, OnList);
			server.On(Activity, LoginCommon.GetTaskreceive, OnClaim);
			Profile.QuestPoint = u => Array.Exists(All, q => q.Progress(u) >= q.Goal && !State.Of(claimed, u.Id).Contains(q.Id));
		}

		private void OnList(Session session, byte[] data)
		{
			User user = session.User;
			if (user == null)
			{
				return;
			}
			GetTaskList reply = new GetTaskList { Uid = user.Id.ToString() };
			foreach (Quest q in All)
			{
				reply.Tasks.Add(new TaskInfo { TaskId = q.Id, Title = q.Title, Body = q.Body, Reward = q.Reward, TaskTempo = (int)Math.Min(q.Progress(user), q.Goal), Y = q.Goal, IsFinish = State.Of(claimed, user.Id).Contains(q.Id) });
			}
			session.Send(Activity, (int)ActivityMsg.M_GET_INITTASK, reply);
		}

		private void OnClaim(Session session, byte[] data)
		{
			FinishTask req = FinishTask.Parser.ParseFrom(data);
			User user = session.User;
			Quest q = Array.Find(All, x => x.Id.ToString() == req.TaskId);
			if (user == null || q == null || q.Progress(user) < q.Goal || !State.Of(claimed, user.Id).Add(q.Id))
			{
				session.Error(400, "This reward cannot be claimed.");
				return;
			}
			user.Coin += q.Reward;
			// Reward carries the new coin total.
			session.Send(Activity, (int)ActivityMsg.M_TASK_AWARDS, new FinishTask { Uid = user.Id.ToString(), TaskId = req.TaskId, Reward = (int)user.Coin, RewardType = CoinReward });
		}
	}
}
