// Stand-in for the game server's feedback box: keeps what players send and prints it.
using System;
using System.Collections.Generic;
using AssemblyCSharp;
using Define;

namespace GameServer
{
	public class Feedback
	{
		private const int Activity = (int)MsgType.ACTIVITY;
		public readonly List<FeedBack> Received = new List<FeedBack>();

		public Feedback(Server server)
		{
			server.On(Activity, LoginCommon.FeekBack, OnFeedback);
		}

		private void OnFeedback(Session session, byte[] data)
		{
			FeedBack req = FeedBack.Parser.ParseFrom(data);
			bool ok = session.User != null && req.Message.Trim() != string.Empty;
			if (ok)
			{
				Received.Add(req);
				Console.WriteLine("feedback from " + session.User.Id + ": " + req.Message);
			}
			session.Send(Activity, (int)ActivityMsg.M_FEEDBACK, new FeedBack { UserId = req.UserId, IsSuccess = ok });
		}
	}
}
