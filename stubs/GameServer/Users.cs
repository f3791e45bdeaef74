// Stand-in for the game server's account store: users kept in memory.
using System.Collections.Generic;
using Define;

namespace GameServer
{
	public class User
	{
		public long Id;
		public string Account = string.Empty;
		public string Password = string.Empty;
		public string Machine = string.Empty;
		public string FacebookId = string.Empty;
		public string NickName = string.Empty;
		public string Icon = string.Empty;
		public int Gender;
		public string BindPhone = string.Empty;
		public int Level = 1;
		public int Vip;
		public int VipDays;
		public long Coin;
		public int Cards;
		public long Diamond;
		public long Experience;
		public string Signature = string.Empty;
		public int PlayGames;
		public int WinGames;
		public int VPNum;
		public int MaxWin;
		public string MaxCard = string.Empty;
		public long MaxScore;
		public int Point;
		public string Token = string.Empty;
		public string AuthCode;
		public int Logins;
		public readonly List<UserLoginRecords> Records = new List<UserLoginRecords>();

		public UserInfo ToInfo()
		{
			return new UserInfo {
				UserID = Id,
				NickName = NickName,
				UserIcon = Icon,
				UserGender = Gender,
				BindPhone = BindPhone,
				UserLevel = Level,
				UserVip = Vip,
				VipDays = VipDays,
				UserCoin = Coin,
				Cards = Cards,
				UserDiamond = Diamond,
				Experience = Experience,
				RegisterMac = Machine,
				IsFirstLogin = Logins <= 1,
				Signature = Signature
			};
		}
	}

	public class Users
	{
		public const long StartCoin = 100000;
		public const string DefaultIcon = "http://avatars.example/h5_user_photo/01.png";

		public readonly List<User> All = new List<User>();
		private long nextId = 10001;

		public User Add(string account, string password, string machine, string nickName, string icon)
		{
			User user = new User {
				Id = nextId++,
				Account = account,
				Password = password,
				Machine = machine,
				NickName = nickName,
				Icon = icon == string.Empty ? DefaultIcon : icon,
				Coin = StartCoin
			};
			All.Add(user);
			return user;
		}

		public User ByAccount(string account)
		{
			return All.Find(u => account != string.Empty && u.Account == account);
		}

		public User Guest(string machine)
		{
			return All.Find(u => u.Account == string.Empty && u.FacebookId == string.Empty && u.Machine == machine);
		}

		public User ByFacebook(string facebookId)
		{
			return All.Find(u => u.FacebookId == facebookId);
		}

		public User ById(long id)
		{
			return All.Find(u => u.Id == id);
		}
	}
}
