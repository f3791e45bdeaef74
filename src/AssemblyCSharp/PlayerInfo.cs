/*
 * Keeps the logged-in user's profile in memory, plus a set of program-wide lists for mail,
 * rankings, tasks, friends, rooms, table players and private-room settlement. UserDataProxy is
 * filled in one pass by RefreshUserData from a UserInfo, and callers then read it or patch single
 * fields through its properties. Values the refresh does not copy, such as the chair, bank
 * password, charm and bank gold, keep their values across refreshes and are set separately. Each
 * list holder is a lazily created singleton whose Instance returns the same object every time, so
 * all callers read and write the same public lists. Most holders also carry a separate public list
 * of ints next to their records.
 */
using System.Collections.Generic;
using Classics;
using Define;
using Texasholdem;
using UnityEngine;

namespace AssemblyCSharp
{
	/// <summary>
	/// Stores one user's profile as private fields. OpenId, UserId, UserGender, UserLevel,
	/// UserDiamond and Experience have only getters, so outside code cannot set them directly;
	/// RefreshUserData is the only member that changes UserId, UserGender, UserLevel, UserDiamond
	/// and Experience.
	/// </summary>
	public class UserDataProxy : IDataProxy
	{
        private string openid = string.Empty;

        /// <summary>
        /// Starts at 1000 and keeps that value until RefreshUserData copies the real UserID.
        /// </summary>
        private long userId = 1000;
        /// <summary>
        /// 默认的昵称
        /// </summary>
        private string nickname = " ";
        /// <summary>
        /// Changed only through the UserIcon setter, which ignores empty strings and unchanged
        /// values.
        /// </summary>
        private string userIcon = string.Empty;
        private int userGender;
        private string bindPhone = string.Empty;
        private int userLevel;
        private int userVip;
        private int vipDay;
        /// <summary>
        /// RefreshUserData also writes this through the UserCoin setter rather than directly.
        /// </summary>
        private long userCoin;
        private long userDiamond;
        private long experience;



        private string signature = string.Empty;
        private string maxCard = string.Empty;
        /// <summary>
        /// These game statistics are floats, so dividing WinGames by PlayGames gives a fraction,
        /// for example 3 / 4 = 0.75, where integer division would give 0.
        /// </summary>
        private float playGames;
        private float winGames;
        private float maxWin;
        private int cards;


        /// <summary>
        /// RefreshUserData does not touch this field; the seat index changes only through ChairID,
        /// and it keeps its value across refreshes.
        /// </summary>
        private int chairID = 0;

        // 银行密码
        private string bankPswd;
        /// <summary>
        /// Starts at 10000; RefreshUserData does not update it, so only the Charm setter changes
        /// it.
        /// </summary>
        private int charm = 10000;

        /// <summary>
        /// These notification flags are copied from UserInfo's Mail, Friends and Quests on each
        /// refresh, and can also be set directly through their properties in between.
        /// </summary>
        private bool ismails;
        private bool isfriends;
        private bool isquests;
        private bool Is_First_Login;

        /// <summary>
        /// The bank balance is held apart from UserInfo, so a refresh never overwrites it. It is
        /// read and written only through GetBankGold and SetBankGold.
        /// </summary>
        private long BankGoldCount = 0;

        /// <summary>
        /// Overwrites most profile fields from the given UserInfo in one pass, so userInfo must not
        /// be null. Fields that UserInfo does not supply, such as chairID, bankPswd, charm,
        /// BankGoldCount and openid, are left as they were.
        /// </summary>
        public void RefreshUserData(UserInfo userInfo)
        {
            userId = userInfo.UserID;
            nickname = userInfo.NickName;
            // This goes through the property, not the field. If userInfo.UserIcon is empty, the
            // current icon is kept instead of being cleared.
            UserIcon= userInfo.UserIcon;
            userGender = userInfo.UserGender;
            bindPhone = userInfo.BindPhone;
            userLevel = userInfo.UserLevel;
            userVip = userInfo.UserVip;
            UserCoin=userInfo.UserCoin;
            userDiamond = userInfo.UserDiamond;
            experience = userInfo.Experience;
            cards = userInfo.Cards;
            Is_First_Login = userInfo.IsFirstLogin;
            signature = userInfo.Signature;
            maxCard = userInfo.MaxCard;
            playGames = userInfo.PlayGames;
            winGames = userInfo.WinGames;
            maxWin = userInfo.MaxWin;
            vipDay = userInfo.VipDays;

            ismails = userInfo.Mail;
            isfriends = userInfo.Friends;
            isquests = userInfo.Quests;
        }

        /// <summary>
        /// 是否有新邮件
        /// </summary>
        public bool Ismails {
            set {
                ismails = value;
            }
            get {
                return ismails;
            }
        }
        /// <summary>
        ///是否有好友消息
        /// </summary>
        public bool Isfriends {
            set {
                isfriends = value;
            }
            get {
                return isfriends;
            }
        }
        /// <summary>
        /// 是否有新成就
        /// </summary>
        public bool Isquests {
            set {
                isquests = value;
            }
            get {
                return isquests;
            }
        }

        /// <summary>
        /// 是否是第一次登录
        /// </summary>
        public bool Firstlogin {
            set {
                Is_First_Login = value;
            }
            get {
                return Is_First_Login;
            }
        }

        public int Cards
        {
            set
            {
                cards = value;
            }
            get
            {
                return cards;
            }
        }

        public int ChairID
        {
            set
            {
                chairID = value;
            }
            get
            {
                return chairID;
            }
        }

        public string OpenId
        {
            get { return openid; }
        }
        public long UserId
        {
            get { return userId; }
        }
        public string Nickname
        {
            set { nickname = value; }
            get { return nickname; }
        }
        public string UserIcon
        {
            set {
                // Empty and unchanged values are skipped. For example, setting "" after "a.png"
                // leaves "a.png". Null is not equal to string.Empty, so a null value is still
                // stored.
                if (userIcon != value && value != string.Empty)
                {
                    userIcon = value;
                }
            }
            get { return userIcon; }
        }
        public int UserGender
        {
            get { return userGender; }
        }
        public string BindPhone
        {
            set { bindPhone = value; }
            get { return bindPhone; }
        }
        public int UserLevel
        {
            get { return userLevel; }
        }
        public int UserVip
        {
            set { userVip = value; }
            get { return userVip; }
        }
        public int VipDay {
            set { vipDay = value; }
            get { return vipDay; }
        }
        public long UserCoin
        {
            set {
                userCoin = value;
            }
            get { return userCoin; }
        }
        public long UserDiamond
        {
            get { return userDiamond; }
        }
        public long Experience
        {
            get { return experience; }
        }
        public string Signature {
            set { signature = value; }
            get { return signature; }
        }
        /// <summary>
        /// 含最大牌的一局的牌型据此得知
        /// </summary>
        public string MaxCard {
            set { maxCard = value; }
            get { return maxCard; }
        }
        public float PlayGames {
            set { playGames = value; }
            get { return playGames; }
        }
        public float WinGames {
            set { winGames = value; }
            get { return winGames; }
        }
        public float MaxWin {
            set { maxWin = value; }
            get { return maxWin; }
        }

        // 银行密码
        public string BankPswd {
            set {
                bankPswd = value;
            }
            get {
                return bankPswd;
            }
        }

        // 魅力
        public int Charm {
            get {
                return charm;
            }
            set {
                charm = value;
            }
        }

        /// <summary>
        /// Returns the last value passed to SetBankGold, or 0 if it was never called.
        /// </summary>
        public long GetBankGold()
        {
            return BankGoldCount;
        }
        /// <summary>
        /// Stores the value exactly as given; there is no range check, so negative amounts are kept
        /// too.
        /// </summary>
        public void SetBankGold(long nValue)
        {
            BankGoldCount = nValue;
        }

        #region IDataProxy
        public void OnAddData(int nType, object nData)
        {

        }

        public void OnInit() { }
        public void OnDestroy() { }
        #endregion
    }
}

// 用户信息(邮件)
public class UserMailData {
    /// <summary>
    /// Created on the first read of Instance and reused after that. The private constructor stops
    /// other code from making a second copy.
    /// </summary>
    private static UserMailData instance;
    /// <summary>
    /// These public lists are shared by every caller of Instance. Nothing in this class clears
    /// them, so their contents stay until a caller changes them.
    /// </summary>
    public List<SystemMail> mails = new List<SystemMail>();
    public List<int> mailsData = new List<int>();

    private UserMailData() { }

    public static UserMailData Instance {
        get {
            if (instance == null) {
                instance = new UserMailData();
            }

            return instance;
        }
    }
}
// 用户排名数据
public class UserRankData {
    /// <summary>
    /// Uses the same lazy singleton pattern as UserMailData: one shared instance whose public lists
    /// callers change directly.
    /// </summary>
    private static UserRankData instance;
    public List<UserInfo> infos = new List<UserInfo>();
    public List<int> userData = new List<int>();

    private UserRankData() { }

    public static UserRankData Instance {
        get {
            if (instance == null) {
                instance = new UserRankData();
            }

            return instance;
        }
    }
}
// 用户头奖数据
public class UserPointsData {
    /// <summary>
    /// Lazy singleton; infos and pointdata are shared by everyone who reads Instance.
    /// </summary>
    private static UserPointsData instance;
    public List<UserInfo> infos = new List<UserInfo>();
    public List<int> pointdata = new List<int>();

    private UserPointsData() { }

    public static UserPointsData Instance {
        get {
            if (instance == null) {
                instance = new UserPointsData();
            }

            return instance;
        }
    }
}
//用户赢最多牌型数据
public class UserWinsData {
    /// <summary>
    /// Lazy singleton holding UserInfo records and an int list, both shared program-wide.
    /// </summary>
    private static UserWinsData instance;
    public List<UserInfo> infos = new List<UserInfo>();
    public List<int> Winsdata = new List<int>();

    private UserWinsData() { }

    public static UserWinsData Instance {
        get {
            if (instance == null) {
                instance = new UserWinsData();
            }

            return instance;
        }
    }
}
//任务数据
public class UserQusetsTaskData {
    /// <summary>
    /// Lazy singleton whose TaskInfo list and taskData are shared by all readers of Instance.
    /// </summary>
    private static UserQusetsTaskData instance;
    public List<TaskInfo> infos = new List<TaskInfo>();
    public List<int> taskData = new List<int>();

    private UserQusetsTaskData() { }

    public static UserQusetsTaskData Instance {
        get {
            if (instance == null) {
                instance = new UserQusetsTaskData();
            }

            return instance;
        }
    }
}
//成就信息
public class UserQusetsAchieveData {
    private static UserQusetsAchieveData instance;

    private UserQusetsAchieveData() { }

    public static UserQusetsAchieveData Instance {
        get {
            if (instance == null) {
                instance = new UserQusetsAchieveData();
            }

            return instance;
        }
    }
}
//用户好友数据
public class UserFriendlist {
    /// <summary>
    /// Lazy singleton; the friend list holds SearchUserInfo records rather than UserInfo.
    /// </summary>
    private static UserFriendlist instance;
    public List<SearchUserInfo> infos = new List<SearchUserInfo>();
    public List<int> usedata = new List<int>();

    private UserFriendlist() { }

    public static UserFriendlist Instance {
        get {
            if (instance == null) {
                instance = new UserFriendlist();
            }

            return instance;
        }
    }
}
// 好友消息
public class UserFriendMessage {
    /// <summary>
    /// Lazy singleton whose FriendMessage list and usedata are shared by all callers.
    /// </summary>
    private static UserFriendMessage instance;
    public List<FriendMessage> infos = new List<FriendMessage>();
    public List<int> usedata = new List<int>();

    private UserFriendMessage() { }

    public static UserFriendMessage Instance {
        get {
            if (instance == null) {
                instance = new UserFriendMessage();
            }

            return instance;
        }
    }
}
public class PrivateRooms {
    private static PrivateRooms instance;
    /// <summary>
    /// Three separate lists of PirviteRoomInfo sit side by side. Each is filled on its own through
    /// the shared instance.
    /// </summary>
    public List<PirviteRoomInfo> infos = new List<PirviteRoomInfo>();
    public List<PirviteRoomInfo> midinfos = new List<PirviteRoomInfo>();
    public List<PirviteRoomInfo> highinfos = new List<PirviteRoomInfo>();
    public List<int> roomnum = new List<int>();

    private PrivateRooms() { }

    public static PrivateRooms Instance {
        get {
            if (instance == null) {
                instance = new PrivateRooms();
            }

            return instance;
        }
    }
}
//私房好友局列表保存
public class GoodFriendsRooms {
    /// <summary>
    /// Lazy singleton holding its own room list, separate from the lists in PrivateRooms.
    /// </summary>
    private static GoodFriendsRooms instance;
    public List<PirviteRoomInfo> FriendsRoominfos = new List<PirviteRoomInfo>();
    public List<int> roomnum = new List<int>();

    private GoodFriendsRooms() { }

    public static GoodFriendsRooms Instance {
        get {
            if (instance == null) {
                instance = new GoodFriendsRooms();
            }

            return instance;
        }
    }
}
// 用户
public class TableUserList {
    private static TableUserList instance;
    /// <summary>
    /// The type is written as Classics.TexasUserInfo because Texasholdem, also imported, declares
    /// its own TexasUserInfo; an unqualified name would be ambiguous.
    /// </summary>
    public List<Classics.TexasUserInfo> userlistinfos = new List<Classics.TexasUserInfo>();
    public List<int> infosnum = new List<int>();

    private TableUserList() { }

    public static TableUserList Instance {
        get {
            if (instance == null) {
                instance = new TableUserList();
            }

            return instance;
        }
    }
}
public class PrivateTableUserList {
    private static PrivateTableUserList instance;
    /// <summary>
    /// Holds Texasholdem.TexasUserInfo, the other TexasUserInfo type, unlike TableUserList.
    /// </summary>
    public List<Texasholdem.TexasUserInfo> userlistinfos = new List<Texasholdem.TexasUserInfo>();
    public List<int> infosnum = new List<int>();

    private PrivateTableUserList() { }

    public static PrivateTableUserList Instance {
        get {
            if (instance == null) {
                instance = new PrivateTableUserList();
            }

            return instance;
        }
    }
}

//私房结算
public class PrivateScoreboard {
    private static PrivateScoreboard instance;
    /// <summary>
    /// The Texasholdem settlement entries and the index list are stored separately; callers keep
    /// them in step.
    /// </summary>
    public List<Texasholdem.SettlementInfo> scoreboardinfos = new List<Texasholdem.SettlementInfo>();
    public List<int> index = new List<int>();

    private PrivateScoreboard() { }

    public static PrivateScoreboard Instance {
        get {
            if (instance == null) {
                instance = new PrivateScoreboard();
            }

            return instance;
        }
    }
}
