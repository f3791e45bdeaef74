/*
 * Connects the client's socket layer to game logic and the UI. Update restarts the socket when the
 * network is back, closes it when there is none, and turns Escape into quit or return-to-hall
 * prompts. OnInit registers private handlers with the MessageControl dispatcher by main and sub
 * message id, and OnDestroy removes the same pairs. Each handler parses a protobuf payload, and
 * either acts for the local user or raises a public event for scene code. OnAccountLogin and
 * OnFastLogin build signed login requests, and the login replies fill shared static state in
 * Facade, GameInfo and GameListDataInfo before moving to the hall.
 */
using Define;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Google.Protobuf;

namespace AssemblyCSharp
{
    /// <summary>
    /// A single scene component reached through the static Instance. Message handlers raise their
    /// events through Instance, so subscribers must attach to that same object.
    /// </summary>
    public class GameMsgHandle : MonoBehaviour, IMsgHandle
    {
        /// <summary>
        /// Set in Awake, so Instance returns null until the component has woken. If a second copy
        /// wakes, it takes over the field.
        /// </summary>
        private static GameMsgHandle instance;

        /// <summary>
        /// Keeps its default value until focus is lost for the first time. OnApplicationFocus
        /// relies on that default so it does not time out when the app first gains focus.
        /// </summary>
        private DateTime FocusTime;

        #region MyRegion

        private GameMsgHandle() { }

        private void Awake()
        {
            // Runs before Start and before any other object can use Instance. Handlers call
            // Instance.X, so this assignment has to happen before messages arrive.
            instance = this;
        }

        private void Start()
        {
            GameInfo.SetGame();
        }

        public static GameMsgHandle Instance
        {
            get { return instance; }
        }
        #endregion

        void Update()
        {
            // Automatic reconnect runs only outside the login scene and while the hall is not
            // mid-switch. It opens a new socket only if the socket thread is not running and
            // Wi-Fi/LAN or mobile data is available.
            if (SceneManager.GetActiveScene().name != Facade.LOGIN&& !UIHallMain.instance.iSSwitch)
            {
                if (!MessageControl.GetControl().GetSocketThread().isStart)
                {
                    if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
                        || Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
                    {
                        // Runs every frame while the conditions hold. Once Init starts the socket
                        // thread, isStart turns true and the call stops repeating.
                        MessageControl.GetControl().Init(GameInfo.SOCKET_URL, GameInfo.SOCKET_PORT);

                    }
                }
            }
            // Checked on every frame and in every scene, the login scene included, so losing the
            // network closes a live socket wherever the user is.
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                if (MessageControl.GetControl().GetSocketThread().isStart)
                {
                    // Close runs only when the thread is running, so later frames with no network
                    // skip it and just show the tip again.
                    MessageControl.GetControl().GetSocketThread().Close();
                }
                Debug.Log("没有网络");
                // For language 0 or 1 the method returns here, so Escape is ignored while offline.
                // Any other language value falls through to the Escape handling below.
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("Network is unstable, trying to reconnect...", TipType.ConnectionClose);
                    return;
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("網絡不穩定，試圖重新連接…", TipType.ConnectionClose);
                    return;
                }
            }
            // Escape on the login scene or the hall asks to quit the app. On any other scene it
            // asks to return to the hall, except in the four named card scenes, where nothing
            // happens here.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                if (SceneManager.GetActiveScene().name != Facade.LOGIN)
                {
                    if (SceneManager.GetActiveScene().name != Facade.HALL)
                    {
                        // These four scene names are left out of the return-to-hall prompt, so
                        // Escape in them opens no dialog from this class.
                        if (SceneManager.GetActiveScene().name != "GameBlackJack" && SceneManager.GetActiveScene().name != "GameTexas" && SceneManager.GetActiveScene().name != "CarnivalTexas" && SceneManager.GetActiveScene().name != "GameTexasFive")
                        {

                            if (GameInfo.Language == 0)
                            {
                                TipManager.Instance.SetTipInfo("Return to the hall?", TipType.Quit, TipManager.Instance.BackHall);
                            }
                            else if (GameInfo.Language == 1)
                            {
                                TipManager.Instance.SetTipInfo("返回到大廳?", TipType.Quit, TipManager.Instance.BackHall);
                            }
                        }
                    }
                    else
                    {
                        // Hall scene: the confirm callback is TipManager.OnQuit rather than
                        // BackHall.
                        if (GameInfo.Language == 0)
                        {
                            TipManager.Instance.SetTipInfo("Are you sure to exit the game?", TipType.Quit,TipManager.Instance.OnQuit);
                        }
                        else if (GameInfo.Language == 1)
                        {
                            TipManager.Instance.SetTipInfo("你確定退出遊戲嗎?", TipType.Quit, TipManager.Instance.OnQuit);
                        }


                    }
                }
                else
                {
                    // Login scene: shows the same quit prompt as the hall branch.
                    if (GameInfo.Language == 0)
                    {
                        TipManager.Instance.SetTipInfo("Are you sure to exit the game?", TipType.Quit, TipManager.Instance.OnQuit);
                    }
                    else if (GameInfo.Language == 1)
                    {
                        TipManager.Instance.SetTipInfo("你確定退出遊戲嗎?", TipType.Quit, TipManager.Instance.OnQuit);
                    }
                }

            }
        }

        /// <summary>
        /// 游戏应竞站起
        /// </summary>
        public event NotifyStandUpHandle NotifyStandUpEvent;
        /// <summary>
        /// 游戏财富改变
        /// </summary>
        public event NotifyTreasureHandle NotifyTreasureEvent;
        /// <summary>
        /// 游戏状态改变
        /// </summary>
        public event NotifyStatusHandle NotifyStatusEvent;
        /// <summary>
        /// 游戏交互改变
        /// </summary>
        public event NotifyGameLogoutHandle NotifyGameLogoutEvent;
        /// <summary>
        /// 进入游戏事件
        /// </summary>
        public event UserJoinGameHandle EventUserJoinGame;
        /// <summary>
        /// 发送验证消息
        /// </summary>
        public event CheckStatusHandle EventCheckStatus;
        /// <summary>
        /// 连接游戏服务器成功
        /// </summary>
        public event ConnectSuccessHandle EventConnectSuccess;
        /// <summary>
        /// 游戏动态库版本更新
        /// </summary>
        public event OnUpdateVersion EventUpdateVersion;
        /// <summary>
        /// 动态库游戏自动登录
        /// </summary>
        public event OnDXGameLogin EventDXGameLogin;
        /// <summary>
        /// 清角色
        /// </summary>
        public event OnClearPlayers EventClearPlayers;
        /// <summary>
        /// 玩家离线
        /// </summary>
        public event OnClearPlayers EventPlayerOffline;
        /// <summary>
        /// 玩家重连
        /// </summary>
        public event OnClearPlayers EventPlayerReconnected;

        /// <summary>
        /// 进入游戏回调
        /// </summary>
        /// <param name="notify"></param>
        public delegate void UserJoinGameHandle(NotifySitDown notify);
        /// <summary>
        /// 检查登录状态回调
        /// </summary>
        /// <param name="n"></param>
        public delegate void CheckStatusHandle(int n);
        /// <summary>
        /// 游戏站起通知回调
        /// </summary>
        /// <param name="notify"></param>
        public delegate void NotifyStandUpHandle(NotifyStandUp notify);
        /// <summary>
        /// 游戏财富通知回调
        /// </summary>
        /// <param name="notify"></param>
        public delegate void NotifyTreasureHandle(NotifyTreasure notify);
        /// <summary>
        /// 游戏状态通知回调
        /// </summary>
        /// <param name="notify"></param>
        public delegate void NotifyStatusHandle(NotifyStatus notify);
        /// <summary>
        /// 游戏交互通知回调
        /// </summary>
        /// <param name="notify"></param>
        public delegate void NotifyGameLogoutHandle(NotifyGameLogout notify);
        /// <summary>
        /// 连接游戏服务器成功回调
        /// </summary>
        public delegate void ConnectSuccessHandle();
        /// <summary>
        /// 游戏动态库版本更新回调
        /// </summary>
        /// <param name="versionInfo"></param>
        public delegate void OnUpdateVersion(GameDBVersion versionInfo);
        /// <summary>
        /// 动态库游戏自动登录回调
        /// </summary>
        /// <param name="curScenceName"></param>
        public delegate void OnDXGameLogin(string curScenceName);

        /// <summary>
        /// This signature serves three events: clear players, player offline and player
        /// reconnected. All three pass a NotifySitDown payload.
        /// </summary>
        public delegate void OnClearPlayers(NotifySitDown notify);


        /// <summary>
        /// 获取dll事件是否空
        /// </summary>
        /// <returns></returns>
        public bool IsEventDXGameLogin()
        {
            // Returns true when nothing is subscribed to EventDXGameLogin, and false once at least
            // one handler is attached.
            if (EventDXGameLogin == null)
                return true;
            return false;
        }


        /// <summary>
        /// 初始化
        /// </summary>
        public void OnInit()
        {
            // Must be called before server messages can reach this class. Each handler is keyed by
            // a main id (100 for table notifications, 1 for connection and login traffic) and a
            // sub id.
            EventDispatch dispatch = MessageControl.GetDispatch();
            // Handlers are registered by method group. OnDestroy passes the same method groups so
            // the dispatcher can match them when removing.
            dispatch.addEventHandler(100, 101, GameFastLogin);
            dispatch.addEventHandler(100, 102, GameNotifyStandUp);
            dispatch.addEventHandler(100, 103, GameNotifyStatus);
            dispatch.addEventHandler(100, 104, GameNotifyTreasure);
            dispatch.addEventHandler(100, 105, GameLogOutNotify);
            //清空角色
            dispatch.addEventHandler(100, 106, OnClearPlayersNotify);
            dispatch.addEventHandler(100, 107, OnPlayerOfflineNotify);
            dispatch.addEventHandler(100, 108, OnPlayerReconnectedNotify);
            // The 1/10086 to 1/10090 ids carry connection state: closed, succeeded, failed and
            // server-closed. This is the path by which RcvConnectSuccess starts the login flow.
            dispatch.addEventHandler(1, 10086, RcvConnectionClose);
            dispatch.addEventHandler(1, 10088, RcvConnectSuccess);
            dispatch.addEventHandler(1, 10089, RcvConnectFail);
            dispatch.addEventHandler(1, 10090, RcvConnectionServerClose);
            dispatch.addEventHandler(1, 13, OnVersion);
            dispatch.addEventHandler(1, 2, OnLoginResponse);
            dispatch.addEventHandler(1, 1000, ErrorMessage);
            dispatch.addEventHandler(1, 22, OnFacebookLoginResponse);
            Debug.Log("GameControl  ~~~OnInit");

        }

        /// <summary>
        /// 销毁
        /// </summary>
        public void OnDestroy()
        {
            // Removes the handlers registered in OnInit one for one (16 pairs). If a registration
            // is added or changed there, this list must be changed to match.
            EventDispatch dispatch = MessageControl.GetDispatch();
            dispatch.removeEventHandler(100, 101, GameFastLogin);
            dispatch.removeEventHandler(100, 102, GameNotifyStandUp);
            dispatch.removeEventHandler(100, 103, GameNotifyStatus);
            dispatch.removeEventHandler(100, 104, GameNotifyTreasure);
            dispatch.removeEventHandler(100, 105, GameLogOutNotify);
            //清空角色
            dispatch.removeEventHandler(100, 106, OnClearPlayersNotify);
            dispatch.removeEventHandler(100, 107, OnPlayerOfflineNotify);
            dispatch.removeEventHandler(100, 108, OnPlayerReconnectedNotify);

            dispatch.removeEventHandler(1, 10086, RcvConnectionClose);
            dispatch.removeEventHandler(1, 10088, RcvConnectSuccess);
            dispatch.removeEventHandler(1, 10089, RcvConnectFail);
            dispatch.removeEventHandler(1, 10090, RcvConnectionServerClose);
            dispatch.removeEventHandler(1, 13, OnVersion);
            dispatch.removeEventHandler(1, 1000, ErrorMessage);
            dispatch.removeEventHandler(1, 2, OnLoginResponse);

            dispatch.removeEventHandler(1, 22, OnFacebookLoginResponse);

            Debug.LogError("GameControl  ~~~OnDestroy");
        }

        private void OnPlayerReconnectedNotify(byte[] data)
        {
            // Parses the reconnect payload as NotifySitDown, the same message type used for
            // sit-down, offline and clear notifications.
            NotifySitDown notify = NotifySitDown.Parser.ParseFrom(data);
            Debug.LogError("玩加重新链接");
            // Only when the local user reconnects is local user data refreshed and the hall sent
            // back to the scene type it was heading to.
            if (notify.UserInfo.UserID == Facade.GetFacade().data.userInfo.UserId)
            {
                Facade.GetFacade().data.userInfo.RefreshUserData(notify.UserInfo);
                UIHallMain.instance.ToScene(UIHallMain.instance.toSceneType);
            }
            // The event fires for every reconnect, including the local user's, after the local
            // refresh above.
            if (Instance.EventPlayerReconnected != null)
            {
                Instance.EventPlayerReconnected(notify);
            }
        }

        private void OnPlayerOfflineNotify(byte[] data)
        {
            // Only forwards the offline notice. This class does nothing else with it.
            NotifySitDown notify = NotifySitDown.Parser.ParseFrom(data);
            Debug.LogError("玩家离线通知");
            if (Instance.EventPlayerOffline != null)
            {
                Instance.EventPlayerOffline(notify);
            }
        }

        private void OnClearPlayersNotify(byte[] data)
        {
            // Parses the payload and forwards it through EventClearPlayers. Without a subscriber
            // the notice is dropped.
            NotifySitDown notify = NotifySitDown.Parser.ParseFrom(data);
            Debug.LogError("清理断线玩家");
            if (Instance.EventClearPlayers != null)
            {
                Instance.EventClearPlayers(notify);
            }
        }

        private void OnVersion(byte[] data)
        {
            // The version payload is forwarded only. If nothing is subscribed to
            // EventUpdateVersion, no update handling happens.
            GameDBVersion versionInfo = GameDBVersion.Parser.ParseFrom(data);
            if (EventUpdateVersion != null)
            {
                EventUpdateVersion(versionInfo);
            }
        }


        private void OnLoginResponse(byte[] data)
        {
            // Reply to the guest login sent by OnFastLogin on id 1/2. A LoginError of 1 means
            // failure. Every other value takes the success path.
            ReplyFastLoginInfo replyInfo = ReplyFastLoginInfo.Parser.ParseFrom(data);
            Debug.Log("通过  OnLoginResponse:" + replyInfo.ErrorVersionMessage);
            // The failure tip here is English for every language, unlike OnFacebookLoginResponse,
            // which picks the text by GameInfo.Language.
            if (replyInfo.LoginError == 1)
            {
                TipManager.Instance.SetTipInfo("Invalid account or password.", TipType.Normal);
            }
            else
            {
                // Saves the account from MyInfo, which OnAccountLogin set, and deletes any saved
                // password. Only the account name survives a restart.
                PlayerPrefs.SetString("account", MyInfo.Myinfo.account);
                PlayerPrefs.DeleteKey("password");

                // The login record sends a fixed channel "1001" and version "1.0.1", the same
                // values the login requests send. The device id comes from the plugin's UUID on
                // iPhone and from SystemInfo elsewhere.
                UserLoginRecords records = new UserLoginRecords();
                records.UserID = replyInfo.UserInfo.UserID;
                records.ChannelID = "1001";
                records.GameVersion = "1.0.1";
                records.PhoneType = GameInfo.PhoneType.ToString();
                records.PhoneVersion = SystemInfo.operatingSystem;
                records.IP = GameInfo.GetIP();
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    records.Mac = UnityCallPluinsHelper.Instance.GetUUID();
                }
                else
                {
                    records.Mac = SystemInfo.deviceUniqueIdentifier;
                }
                // Sent before the local state is updated, on ids 1/20 (login record) and then 1/21
                // (an empty HallConfig).
                MessageControl.GetControl().SendData(1, 20, records.ToByteArray());

                HallConfig hall = new HallConfig();
                MessageControl.GetControl().SendData(1, 21, hall.ToByteArray());

                // Loads the server's user info into the shared Facade data. Later handlers compare
                // incoming UserIDs against this value to tell the local user from others.
                Facade.GetFacade().data.userInfo.RefreshUserData(replyInfo.UserInfo);

                // Clears the game list and h5Icon before refilling, so a second login does not
                // repeat entries. Only gameLists is refilled from the reply.
                GameListDataInfo.Instance.gameLists.Clear();
                GameListDataInfo.Instance.h5Icon.Clear();
                for (int i = 0; i < replyInfo.GameListInfo.Count; i++)
                {
                    GameListDataInfo.Instance.gameLists.Add(replyInfo.GameListInfo[i]);
                }


                // These values are static on GameInfo and overwritten on each successful login.
                // PayConfig is read directly, so the reply is expected to include it.
                GameInfo.payUrl = replyInfo.PayConfig.PayUrl;
                GameInfo.platfromid = replyInfo.PlatfromId.ToString();
                GameInfo.tocken = replyInfo.Token;

                if (TipManager.Instance != null)
                {
                    TipManager.Instance.OnHideTip();
                }

                // Moves to the hall only when the login happened on the login scene. A relogin
                // from any other scene stays in that scene.
                if (SceneManager.GetActiveScene().name == Facade.LOGIN)
                {
                    Facade.GetFacade().ToScene(Facade.HALL);
                }

                // Passes the current scene name to the subscriber so it can resume after an
                // automatic login.
                if (EventDXGameLogin != null)
                {
                    EventDXGameLogin(SceneManager.GetActiveScene().name);
                }
            }
        }

        private void OnFacebookLoginResponse(byte[] data)
        {
            // Reply on id 1/22. Its success path matches OnLoginResponse step for step. Only the
            // failure tip is chosen by language.
            ReplyFastLoginInfo replyInfo = ReplyFastLoginInfo.Parser.ParseFrom(data);
            Debug.Log("通过  OnLoginResponse:" + replyInfo.ErrorVersionMessage + "成功");
            // Failure shows a tip and changes no state.
            if (replyInfo.LoginError == 1)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("Invalid account or password.", TipType.Normal);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("無效的帳號或密碼！", TipType.Normal);
                }
            }
            else
            {
                // Same success sequence as OnLoginResponse: save the account, send records 1/20
                // and 1/21, refresh the user, rebuild the game list, store the pay and token
                // values, hide tips, go to the hall, notify.
                PlayerPrefs.SetString("account", MyInfo.Myinfo.account);
                PlayerPrefs.DeleteKey("password");

                UserLoginRecords records = new UserLoginRecords();
                records.UserID = replyInfo.UserInfo.UserID;
                records.ChannelID = "1001";
                records.GameVersion = "1.0.1";
                records.PhoneType = GameInfo.PhoneType.ToString();
                records.PhoneVersion = SystemInfo.operatingSystem;
                records.IP = GameInfo.GetIP();
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    records.Mac = UnityCallPluinsHelper.Instance.GetUUID();
                }
                else
                {
                    records.Mac = SystemInfo.deviceUniqueIdentifier;
                }
                MessageControl.GetControl().SendData(1, 20, records.ToByteArray());

                HallConfig hall = new HallConfig();
                MessageControl.GetControl().SendData(1, 21, hall.ToByteArray());

                Facade.GetFacade().data.userInfo.RefreshUserData(replyInfo.UserInfo);

                GameListDataInfo.Instance.gameLists.Clear();
                GameListDataInfo.Instance.h5Icon.Clear();
                for (int i = 0; i < replyInfo.GameListInfo.Count; i++)
                {
                    GameListDataInfo.Instance.gameLists.Add(replyInfo.GameListInfo[i]);
                }


                GameInfo.payUrl = replyInfo.PayConfig.PayUrl;
                GameInfo.platfromid = replyInfo.PlatfromId.ToString();
                GameInfo.tocken = replyInfo.Token;

                if (TipManager.Instance != null)
                {
                    TipManager.Instance.OnHideTip();
                }

                if (SceneManager.GetActiveScene().name == Facade.LOGIN)
                {
                    Facade.GetFacade().ToScene(Facade.HALL);
                }

                if (EventDXGameLogin != null)
                {
                    EventDXGameLogin(SceneManager.GetActiveScene().name);
                }
            }
        }

        private void RcvConnectSuccess(byte[] nValue)
        {
            Debug.LogError("------链接成功----------");
            // Resets GameInfo.ConnectiontCount to zero on every successful connection.
            GameInfo.ConnectiontCount = 0;
            // Picks the login path. A remembered account logs in with the stored password. With no
            // account, a subscriber to EventConnectSuccess takes over. Only when there is neither
            // does a guest login run.
            if (MyInfo.Myinfo.account != string.Empty)
            {
                OnAccountLogin(MyInfo.Myinfo.account, MyInfo.Myinfo.password);
            }
            else
            {
                // Any subscriber replaces the automatic guest login completely, so it must start a
                // login itself.
                if (Instance.EventConnectSuccess != null)
                {
                    Instance.EventConnectSuccess();
                }
                else
                {
                    // Guest login is the fallback when no account is stored and nobody handles the
                    // connect event.
                    OnFastLogin();
                }
            }
        }

        private void RcvConnectFail(byte[] nValue)
        {
            Debug.LogError("------链接失败----------");
            // A failed connection shows a tip only on the login scene. On other scenes the failure
            // is logged and Update keeps retrying.
            if (SceneManager.GetActiveScene().name == Facade.LOGIN)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("Server Maintenance!", TipType.Normal);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("連接失敗！", TipType.Normal);
                }
            }
        }

        /// <summary>
        /// 游戏连接关闭
        /// </summary>
        /// <param name="data"></param>
        public void RcvConnectionClose(byte[] data)
        {
            Debug.LogError("------------链接关闭-----------!!!!!!!!!!!");
            // Reconnects at once only when an account is remembered. RcvConnectSuccess then logs
            // in again with it.
            if (MyInfo.Myinfo.account != string.Empty)
            {
                // Uses the same address and port as the reconnect in Update.
                MessageControl.GetControl().Init(GameInfo.SOCKET_URL, GameInfo.SOCKET_PORT);
            }
        }

        /// <summary>
        /// 游戏连接服务器关闭
        /// </summary>
        /// <param name="data"></param>
        private void RcvConnectionServerClose(byte[] data)
        {
            // Only logs. A server-side close starts no reconnect here.
            Debug.LogError("------------服务器关闭链接-----------!!!!!!!!!!!");
        }

        /// <summary>
        /// 游戏进入房间
        /// </summary>
        /// <param name="data"></param>
        private void GameFastLogin(byte[] data)
        {
            NotifySitDown notify = NotifySitDown.Parser.ParseFrom(data);
            // Sit-down notice. If the UserID is the local user's, the client continues into the
            // pending room chosen by toSceneType. Other users are passed to EventUserJoinGame.
            if (notify.UserInfo.UserID == Facade.GetFacade().data.userInfo.UserId)
            {
                Facade.GetFacade().data.userInfo.RefreshUserData(notify.UserInfo);

                // With scene type 15, a stored room number means join. Otherwise, a stored room
                // name and a nonzero money value mean create. If neither is set, nothing is sent.
                if (UIHallMain.instance.toSceneType == 15)
                {
                    // Join by number: the room id and password are copied into the request, and
                    // the stored values are cleared before sending so a later sit-down does not
                    // join again.
                    if (GameListDataInfo.Instance.GameRoomNum != string.Empty)
                    {
                        Classics.EnterRoom enter = new Classics.EnterRoom();
                        enter.RoomId = GameListDataInfo.Instance.GameRoomNum;
                        enter.Password = GameListDataInfo.Instance.JoinRoomWord;
                        GameListDataInfo.Instance.GameRoomNum = string.Empty;
                        GameListDataInfo.Instance.JoinRoomWord = string.Empty;

                        if (PrivateRoomManager.Inatance != null)
                        {
                            DestroyImmediate(PrivateRoomManager.Inatance.gameObject);
                        }
                        MessageControl.GetControl().SendData(150, 1404, enter.ToByteArray());
                    }
                    else if (GameListDataInfo.Instance.RoomName != string.Empty && GameListDataInfo.Instance.money != 0)
                    {
                        // Removes the private-room panel before sending the create request, as the
                        // join branch does.
                        if (PrivateRoomManager.Inatance != null)
                        {
                            DestroyImmediate(PrivateRoomManager.Inatance.gameObject);
                        }

                        Classics.CreateRoom createRoom = new Classics.CreateRoom();
                        createRoom.RoomName = GameListDataInfo.Instance.RoomName;
                        // money is cast to int for BlindCoin, while MinCoin and MaxCoin keep
                        // money's own type.
                        createRoom.BlindCoin = (int)GameListDataInfo.Instance.money;
                        createRoom.Password = GameListDataInfo.Instance.Password;
                        // Buy-in limits come from the blind. With money 50: BlindCoin 50, MinCoin
                        // 50*200 = 10000, MaxCoin 50*400 = 20000.
                        createRoom.MinCoin = GameListDataInfo.Instance.money * 200;
                        createRoom.MaxCoin = GameListDataInfo.Instance.money * 400;
                        createRoom.IsRecoin = GameListDataInfo.Instance.isadd;

                        MessageControl.GetControl().SendData(150, 1403, createRoom.ToByteArray());

                        // Clears the pending create values after sending. The money reset to 0
                        // keeps this branch from running again on the next sit-down.
                        GameListDataInfo.Instance.RoomName = string.Empty;
                        GameListDataInfo.Instance.money = 0;
                        GameListDataInfo.Instance.Password = string.Empty;
                        GameListDataInfo.Instance.isadd = false;
                    }
                }
                else if (UIHallMain.instance.toSceneType == 14)
                {
                    // Scene type 14 sends no room request here and only hands over to
                    // UIHallMain.ToScene.
                    UIHallMain.instance.ToScene(UIHallMain.instance.toSceneType);
                }
                else
                {
                    Classics.EnterRoom enter = new Classics.EnterRoom();
                    // Any other scene type sends a join on 150/1504, not the 150/1404 used above.
                    // It uses the stored room number and clears it.
                    if (GameListDataInfo.Instance.GameRoomNum != string.Empty)
                    {
                        enter.RoomId = GameListDataInfo.Instance.GameRoomNum;
                        GameListDataInfo.Instance.GameRoomNum = string.Empty;
                    }
                    else
                    {
                        // With no stored room number the request carries "-1" as its room id.
                        enter.RoomId = "-1";
                    }

                    // The room list object is destroyed immediately before the join request is
                    // sent.
                    if (RoomlistManager.Instance != null)
                    {
                        DestroyImmediate(RoomlistManager.Instance.gameObject);
                    }
                    MessageControl.GetControl().SendData(150, 1504, enter.ToByteArray());
                }

                
            }
            else
            {
                // Sit-downs by other players are forwarded only when someone is subscribed.
                // Otherwise they are dropped without a log.
                if (Instance.EventUserJoinGame != null)
                {
                    Debug.LogError("他人进房" + notify);
                    Instance.EventUserJoinGame(notify);
                }
            }
        }

        /// <summary>
        /// 游戒站起
        /// </summary>
        /// <param name="data"></param>
        private void GameNotifyStandUp(byte[] data)
        {
            Debug.Log("游戏站起  GameNotifyStandUp:");
            NotifyStandUp notify = NotifyStandUp.Parser.ParseFrom(data);
            // When the local user is stood up, this shows a not-enough-gold tip and sends a
            // GameLogoutInfo on 100/2. Scene subscribers are not told.
            if (notify.UserID == Facade.GetFacade().data.userInfo.UserId)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("Gold inadequate!", TipType.Normal);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("金幣不足！", TipType.Normal);
                }

                // The logout request carries the local UserId from the Facade data.
                GameLogoutInfo logout = new GameLogoutInfo();
                logout.UserID = Facade.GetFacade().data.userInfo.UserId;
                MessageControl.GetControl().SendData(100, 2, logout.ToByteArray());
                Debug.LogError("游戏站起，发送登出信息");
            }
            else
            {
                // Stand-ups by other players go only to NotifyStandUpEvent subscribers.
                if (Instance.NotifyStandUpEvent != null)
                {
                    Instance.NotifyStandUpEvent(notify);
                }
            }
        }

        /// <summary>
        /// 游戒状态
        /// </summary>
        /// <param name="data"></param>
        private void GameNotifyStatus(byte[] data)
        {
            Debug.Log("游戏状态  GameNotifyStatus:  ");
            NotifyStatus notify = NotifyStatus.Parser.ParseFrom(data);
            if (Instance.NotifyStatusEvent != null)
            {
                Instance.NotifyStatusEvent(notify);
            }
        }

        /// <summary>
        /// 财富通知
        /// </summary>
        /// <param name="data"></param>
        private void GameNotifyTreasure(byte[] data)
        {
            Debug.Log("游戏财富通知  GameNotifyTreasure:  ");
            NotifyTreasure notify = NotifyTreasure.Parser.ParseFrom(data);
            // Subscribers hear about every treasure change, for any user and in any scene, before
            // the hall update below.
            if (Instance.NotifyTreasureEvent != null)
            {
                Instance.NotifyTreasureEvent(notify);
            }

            // The local coin total and the gold label change only when the hall is active and the
            // notice is for the local user. In-game scenes rely on the event.
            if (SceneManager.GetActiveScene().name == Facade.HALL
                && notify.UserID == Facade.GetFacade().data.userInfo.UserId)
            {
                Facade.GetFacade().data.userInfo.UserCoin = notify.VarCoin;
                UIUserInfo.instance.SetGold(notify.VarCoin.ToString());
            }
        }

        /// <summary>
        /// 游戏登出
        /// </summary>
        /// <param name="data"></param>
        private void GameLogOutNotify(byte[] data)
        {
            Debug.Log("游戏登出  GameLogOutNotify:  ");
            NotifyGameLogout notify = NotifyGameLogout.Parser.ParseFrom(data);
            // The event is raised first for every logout. The local-user handling below then runs
            // for the local user only.
            if (Instance.NotifyGameLogoutEvent != null)
            {
                Instance.NotifyGameLogoutEvent(notify);
            }
            // When the local user leaves a game, the loading object is destroyed and the client
            // returns to the hall. The active scene name then decides which hall panel to open.
            if (notify.UserID == Facade.GetFacade().data.userInfo.UserId)
            {
                // Assumes UIHallMain.instance and its Loading object still exist when this message
                // arrives.
                Destroy(UIHallMain.instance.Loading.gameObject);
                Facade.GetFacade().ToScene(Facade.HALL);
                // The two name checks are separate ifs, so at most one matches a given scene name.
                if (SceneManager.GetActiveScene().name == "GameTexasFive")
                {
                    UIHallMain.instance.toTexas();
                }
                if (SceneManager.GetActiveScene().name == "GameTexas")
                {
                    UIHallMain.instance.toGoldFriendRoom();
                }
                if (TipManager.Instance != null)
                {
                    TipManager.Instance.OnHideTip();
                }
            }
        }

        #region MyRegion

        /// <summary>
        /// 错误消息
        /// </summary>
        /// <param name="data"></param>
        private void ErrorMessage(byte[] data)
        {
            MessageInfo msgInfo = MessageInfo.Parser.ParseFrom(data);
            Debug.Log("错误消息处理  ErrorMessage:  " + msgInfo.Result);
            // Only codes 400, 405 and 406 are handled. Any other code is logged and ignored.
            if (msgInfo.Code == 400)
            {
                if (GameInfo.Language == 0)
                {
                    // Language 0 shows the server's own Result text. Language 1 shows a fixed
                    // message instead.
                    TipManager.Instance.SetTipInfo(msgInfo.Result, TipType.Normal);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("服務器連結失敗", TipType.Normal);
                }
            }
            else if (msgInfo.Code == 405)
            {
                // Code 405 returns to the hall from any non-hall scene and shows no tip.
                if (SceneManager.GetActiveScene().name != Facade.HALL)
                {
                    Destroy(UIHallMain.instance.Loading.gameObject);
                    Facade.GetFacade().ToScene(Facade.HALL);
                }
            }
            else if (msgInfo.Code == 406)
            {
                // Code 406 logs out through UITool and sets TipManager.iSOut before the tip is
                // shown.
                UITool.instance.LogOut();
                TipManager.Instance.iSOut = true;
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo(msgInfo.Result, TipType.Normal);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("服務器正在維護", TipType.Normal);
                }
            }
        }

        /// <summary>
        /// 账户登录
        /// </summary>
        /// <param name="nAccount"></param>
        /// <param name="nPassword"></param>
        public void OnAccountLogin(string nAccount, string nPassword)
        {
            // Sends an account login on 1/14. Called from RcvConnectSuccess with the remembered
            // credentials, so reconnects log in again without asking the user.
            FastLoginInfo info = new FastLoginInfo();
            info.Account = nAccount;
            // Stores the plain account and password in MyInfo. RcvConnectSuccess and
            // RcvConnectionClose read them to decide whether to reconnect and log in again.
            MyInfo.Myinfo.account = nAccount;
            MyInfo.Myinfo.password = nPassword;
            // The password field holds GameInfo.UserMd5 of the password followed by the account,
            // so the plain password is not put in the request.
            info.Password = GameInfo.UserMd5(nPassword + info.Account);
            // The device id comes from the native plugin's UUID on iPhone and from
            // SystemInfo.deviceUniqueIdentifier on other platforms. The login records use the same
            // rule.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                info.Machine = UnityCallPluinsHelper.Instance.GetUUID();
            }
            else
            {
                info.Machine = SystemInfo.deviceUniqueIdentifier;
            }
            info.IP = GameInfo.GetIP();
            // The signature is built from this timestamp, so it must be set before the signature
            // line.
            info.Timestamp = GameInfo.GetTimeStamp(true);
            info.ChannelID = "1001";
            info.GameVersion = "1.0.1";
            info.PhoneType = GameInfo.PhoneType;
            info.Languages = GameInfo.GetLanguage();
            // The signature joins two UserMd5 results: timestamp+account+machine, then account+the
            // already hashed password. Any field changed after this point would no longer match
            // the signature.
            string originally = info.Timestamp + info.Account + info.Machine;
            info.Signature = GameInfo.UserMd5(originally) + GameInfo.UserMd5(info.Account + info.Password);
            MessageControl.GetControl().SendData(1, 14, info.ToByteArray());
        }

        /// <summary>
        /// 游客登录
        /// </summary>
        public void OnFastLogin()
        {
            FastLoginInfo info = new FastLoginInfo();
            info.Account = string.Empty;
            // The guest login sends an empty account with a random six-digit password on 1/2. The
            // reply comes back through OnLoginResponse.
            byte[] randomBytes = new byte[4];
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }
            // Maps four random bytes to 100000 + (n % 899999), giving 100000..999998. For n =
            // 1,000,000: 1,000,000 % 899,999 = 100,001, so the password is "200001".
            info.Password = (100000 + BitConverter.ToUInt32(randomBytes, 0) % 899999).ToString();
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                info.Machine = UnityCallPluinsHelper.Instance.GetUUID();
            }
            else
            {
                info.Machine = SystemInfo.deviceUniqueIdentifier;
            }
            info.IP = GameInfo.GetIP();
            info.Timestamp = GameInfo.GetTimeStamp(true);
            info.ChannelID = "1001";
            info.GameVersion = "1.0.1";
            info.PhoneType = GameInfo.PhoneType;
            info.Languages = GameInfo.GetLanguage();
            // Same signature scheme as OnAccountLogin. Here the account part is empty and the
            // password is the raw random number, not a hash.
            string originally = info.Timestamp + info.Account + info.Machine;
            info.Signature = GameInfo.UserMd5(originally) + GameInfo.UserMd5(info.Account + info.Password);
            Debug.Log(" Account: " + info.Account + " GameVersion: " +
            info.GameVersion + " Machine: " + info.Machine + " Timestamp: " + info.Timestamp + " IP: " + info.IP + " Signature: " + info.Signature + " ChannelID: " + info.ChannelID);
            // Sent on 1/2. Nothing is stored in MyInfo, so after a disconnect RcvConnectSuccess
            // runs another guest login or the connect event instead of an account relogin.
            MessageControl.GetControl().SendData(1, 2, info.ToByteArray());
        }

        #endregion
        /// <summary>
        /// 判断时间是否过期
        /// </summary>
        /// <param name="Focus"></param>
        private void OnApplicationFocus(bool Focus)
        {

            // Marks when the app loses focus. On regaining focus, the elapsed time decides whether
            // the session has timed out.
            if (Focus == false)
            {
                FocusTime = System.DateTime.Now;
            }
            else
            {
                // TotalSeconds is fractional. Example: focus lost at 10:00:00 and regained at
                // 10:05:10 gives 310 s, and 310 - 300 >= 0 triggers OutTime.
                double seconds = (System.DateTime.Now - FocusTime).TotalSeconds;
                // The default-value check skips the timeout when focus is gained before any loss
                // has been recorded. The threshold is 5 minutes (300 s), inclusive.
                if (FocusTime != default(DateTime) && seconds - 60 * 5 >= 0)
                {
                    UITool.instance.OutTime();
                }
            }
        }
    }
}
