// Stand-in for the game server's friends: list, search by id, requests and their answers.
using System;
using System.Collections.Generic;
using AssemblyCSharp;
using Define;

namespace GameServer
{
	public class Friends
	{
		private const int Activity = (int)MsgType.ACTIVITY;
		private const int Accept = 1;
		private readonly Users users;
		private readonly Dictionary<long, HashSet<long>> friends = new Dictionary<long, HashSet<long>>();
		private readonly Dictionary<long, List<FriendMessage>> requests = new Dictionary<long, List<FriendMessage>>();
		private int nextId = 1;

		public Friends(Server server, Users users)
		{
			this.users = users;
			server.On(Activity, LoginCommon.FriendList, OnList);
			server.On(Activity, LoginCommon.SearchUser, OnSearch);
			server.On(Activity, LoginCommon.InviteFriend, OnAdd);
			server.On(Activity, LoginCommon.AddFriendMessageDone, OnAnswer);
			Profile.FriendPoint = u => RequestsOf(u.Id).Count > 0;
			Profile.IsFriend = (u, other) => FriendsOf(u.Id).Contains(other.Id);
		}

		private HashSet<long> FriendsOf(long id)
		{
			return State.Of(friends, id);
		}

		private List<FriendMessage> RequestsOf(long id)
		{
			return State.Of(requests, id);
		}

		private SearchUserInfo Info(User me, User other)
		{
			return new SearchUserInfo { UserId = (int)other.Id, UserName = other.NickName, HeadUrl = other.Icon, UserVip = other.Vip, IsFriend = FriendsOf(me.Id).Contains(other.Id) };
		}

		private void OnList(Session session, byte[] data)
		{
			User me = session.User;
			if (me == null)
			{
				return;
			}
			GetFriendList reply = new GetFriendList { UserId = (int)me.Id };
			foreach (long id in FriendsOf(me.Id))
			{
				reply.UserInfo.Add(Info(me, users.ById(id)));
			}
			reply.Message.Add(RequestsOf(me.Id));
			session.Send(Activity, (int)ActivityMsg.M_GET_FRIEND, reply);
		}

		private void OnSearch(Session session, byte[] data)
		{
			SearchUserFriend req = SearchUserFriend.Parser.ParseFrom(data);
			long id;
			User other = long.TryParse(req.SearchId, out id) ? users.ById(id) : null;
			if (session.User != null)
			{
				session.Send(Activity, (int)ActivityMsg.M_SEARCH_FRIEND, other == null ? new SearchUserInfo { Error = "The user does not exist." } : Info(session.User, other));
			}
		}

		private void OnAdd(Session session, byte[] data)
		{
			AddFriend req = AddFriend.Parser.ParseFrom(data);
			User me = session.User;
			User other = users.ById(req.ToUserId);
			bool ok = me != null && other != null && other != me && !FriendsOf(me.Id).Contains(other.Id)
				&& !RequestsOf(other.Id).Exists(m => m.UserId == me.Id);
			if (ok)
			{
				RequestsOf(other.Id).Add(new FriendMessage { MessageId = nextId++, UserId = (int)me.Id, UserName = me.NickName, HeadUrl = me.Icon, UserVip = me.Vip, Sendtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm") });
			}
			session.Send(Activity, (int)ActivityMsg.M_ADDFRIEND, new AddFriend { UserId = req.UserId, ToUserId = req.ToUserId, IsSuccess = ok });
		}

		private void OnAnswer(Session session, byte[] data)
		{
			ReceiveAddFriend req = ReceiveAddFriend.Parser.ParseFrom(data);
			User me = session.User;
			if (me == null)
			{
				return;
			}
			FriendMessage msg = RequestsOf(me.Id).Find(m => m.MessageId == req.MessageId);
			if (msg != null)
			{
				RequestsOf(me.Id).Remove(msg);
				if (req.DoneRes == Accept)
				{
					FriendsOf(me.Id).Add(msg.UserId);
					FriendsOf(msg.UserId).Add(me.Id);
				}
			}
			ReceiveAddFriend reply = new ReceiveAddFriend { MessageId = req.MessageId, DoneRes = req.DoneRes, IsSuccess = msg != null };
			reply.Message.Add(RequestsOf(me.Id));
			session.Send(Activity, (int)ActivityMsg.M_RECEIVEADDFRIEND, reply);
		}
	}
}
