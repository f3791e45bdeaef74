/*
 * Defines integer code tables for the protocol. GameType holds top-level groups and GameTable
 * names game kinds. LoginCommon lists login and hall codes, GameCommon lists table events, and
 * FiEventType holds connection events and message codes. The values are plain constants with no
 * behaviour. In the decoder, FiEventType.ERROR_MESSAGE doubles as a return value.
 */
namespace AssemblyCSharp
{
	
	//大厅游戏类型定义
	public class GameType
	{
		/// <summary>
		/// HallCommon shares the value 10090 with LoginCommon.Connectiont_ServerClosed, so the two
		/// can't be told apart by number alone.
		/// </summary>
		public const int HallCommon = 10090;//大厅游戏
		public const int GLobalCommon = 0;	//GLobalCommon
		/// <summary>
		/// Within GameType, LoginCommon names this int; elsewhere in the namespace it names the
		/// LoginCommon class, and likewise for GameCommon and GameTable.
		/// </summary>
		public const int LoginCommon = 1;	//登陆相关

		public const int GameCommon = 100;	//游戏
        public const int GameTable = 150; // 游戏桌子通用
    }

    public class GameTable
    {
        /// <summary>
        /// Values are not contiguous: 1 and 2 have no name here, and fishing jumps to 50.
        /// </summary>
        public const int GameUnknown = 0;//未知游戏
        public const int GameBaccarat = 3; //百家乐
        public const int GameNiuNiu = 4;// 牛牛游戏
        public const int GameCashOut = 5;// 赚金蛋游戏
        public const int GameSlot = 6;// 老虎机游戏
        public const int GameH5_1 = 7;// h5横版场
        public const int GameH5_2 = 8;// h5竖版场
        public const int GameBlackJack = 9;//黑杰克
        public const int GameDice = 10;//骰子5560
        public const int GameTexas = 11;//德州扑克级别场
        public const int GameTexas1 = 12;//德州扑克-1
        public const int GameTexas2 = 13;//德州扑克-2
        public const int GameTexasCarnival = 14;//德州嘉年华场
        public const int GameTexasPrivateRoom = 15;//德州私人房
        public const int GameFish = 50; // 捉鱼
    }

	public class LoginCommon
	{
		/// <summary>
		/// Heart is 0, the same value as FiEventType.HEARTBEAT.
		/// </summary>
		public const int Heart = 0;
		public const int LoginFastRegister = 1;//快速登陆
		public const int LoginFast = 2;
		public const int LoginOut = 3;	
		public const int LoginGamePay = 4;
        public const int LoginHallNotice = 5;
        public const int LoginSystemMail = 6; // 系统邮件
        public const int LoginSystemMailOp = 7;	// 邮件操作
        public const int LoginBankInfo = 8; // 获取钱庄信息
        public const int LoginBankOperation = 9; // 钱庄操作(取款/存款)
        public const int LoginModifryNickName = 10;
        public const int LoginRankList = 11; // 总排行榜
        public const int AmountCount = 12;

        public const int LoginSecurity = 13; // 密保相关
        public const int LoginByAccount = 14; // 账号密码登录
        public const int ChangeHead = 15; // 跟换头像
        public const int ChangePassword = 16; // 修改密码
        public const int BindPhone = 17;// 绑定手机
        public const int RequestUserAuthCode = 18;// 绑定手机请求发送验证码
        public const int FirstRequestUserAuthCode = 19;

        //登录记录
        public const int LoginRecord = 20; 

        // 获取连接配置
        public const int GetHallConfig = 21;

        //FacebookLogin
        public const int FacebookLogin = 22;

        //任务需求工单
        public const int GetTaskList = 23;
        public const int signinfo = 24;
        public const int Collectinfo = 25;
        /// <summary>
        /// GetTaskreceive is 32 though it is listed with the task codes 23 to 25; values are
        /// grouped by topic, not in numeric order, and 31 has no name here.
        /// </summary>
        public const int GetTaskreceive = 32;

        //玩家信息
        public const int FriendList = 26;
        public const int InviteFriend = 27;
        public const int SearchUser = 28;
        public const int AddFriendMessageDone = 29;

        //大厅个性签名
        public const int PersonData = 30;
        public const int AlterSignature = 34;

        //意见反馈
        public const int FeekBack = 33;

        //红点信息
        public const int RedPointsInfo = 35;

        //连接

        public const int Primary = 50;


        //错误代码
        public const int ErrorMessage = 1000;

        /// <summary>
        /// Connection states sit in the 10085 to 10090 range, well above the request codes and
        /// ErrorMessage.
        /// </summary>
        public const int Connectiont_Start = 10085;	// 开始连接
        public const int Connectiont_Closed = 10086;	// 连接关闭
        public const int Connectiont_TimeOut = 10087;	// 连接超时
        public const int Connectiont_Success = 10088;	// 连接成功
        public const int Connectiont_Fail = 10089;	// 连接失败
        public const int Connectiont_ServerClosed = 10090; //服务器关闭连接
    }

	public class GameCommon
	{
		public const int GameFastLogin = 1;
		public const int GameLogout = 2;

		/// <summary>
		/// Codes from 100 up cover table events, kept apart from the login and logout codes 1 and
		/// 2.
		/// </summary>
		public const int GameReady = 100;//用户准备
		public const int GameNotifySitDown = 101;//游戏子协议---用户坐下
		public const int GameNotifyStandUp = 102;//游戏子协议---用户站起
		public const int GameNotifyStatus = 103;//游戏子协议---游戏状态
		public const int GameNotifyTreasure = 104;//游戏子协议---游戏财富
        public const int GameLogoutNotify = 105; // 进出桌子
        public const int GameClearPlayersNotify = 106; // 清除桌子玩家(跳场)
        public const int GamePlayerOfflineNotify = 107; // 断线
        public const int GamePlayerReconnectedNotify = 108; // 断线重连 

    }


	//服务器通讯类协议
	public class FiEventType
	{
		public const int CONNECT_START = 100860; //开始
		public const int CONNECT_SUCCESS = 100861;   //连接成功
		public const int CONNECT_FAIL = 100862;  //连接失败
		public const int CONNECTIONT_CLOSED = 100863;  //连接关闭
		/// <summary>
		/// Negative so it can serve as an error return from MessageDecoder.handleRecvData, which
		/// Decode takes as the cue to drop its cached bytes.
		/// </summary>
		public const int ERROR_MESSAGE = -2;//异常消息
		/// <summary>
		/// CONNECT_COUNT_OUT and CONNECT_TIMEROUT carry the same comment but distinct values.
		/// </summary>
		public const int CONNECT_COUNT_OUT = 100870; //<连接超时
		public const int CONNECT_TIMEROUT = 100871; //<连接超时
		public const int START_HEART_BEAT = 100872; //<开始心跳包测试


		public const int RECV_MESSAGE = 100868;
		public const int SEND_MESSAGE = 100869;

		//泰国
		public const int SEND_CL_LOGIN_THAILAND_REQUEST = 72;	
		public const int RECV_LOGIN_THAILAND_RESPONSE = 10066; // 泰国登陆回协议

        //登陆
        public const int RECV_LOGIN_RESPONSE = 10001;

        //公用
        public const int HEARTBEAT = 0;	//心跳包，无子协议
		public const int SEDN_LOGIN_REQUEST = 1;	//登陆请求协议
		public const int GET_USERINFO_NOTIFY = 3;   //<获取玩家信息		
	}


}
