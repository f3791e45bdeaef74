/*
 * Drives the game hall screen. On start it fills the user panel from the shared user data, shows
 * or disables game entries from the server game list, and sends coin, sign-in state and ranking
 * requests. Most button handlers build a protobuf request and send it through MessageControl, or
 * instantiate a window prefab from Resources. Entering a game takes two steps: a handler calls
 * GameFastLogin, which records the type in toSceneType and sends a fast-login request, and ToScene
 * loads the matching scene only while the hall scene is active. A marquee strip cycles
 * language-matched notices through two coroutines and a DOTween tween.
 */
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;
using DG.Tweening;
using Google.Protobuf;
using I2.Loc;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UIHallMain : MonoBehaviour
{
    public ScrollRect[] List;   //用来判断 
    public SetLanguage setLanguage;    //中英文设置
    /// <summary>
    /// Maps a game type id to its hall entry object; ShowGameList shows, hides and enables entries
    /// only through this map.
    /// </summary>
    private Dictionary<int, GameObject> gameTypeList = new Dictionary<int, GameObject>();   //字典

    /// <summary>
    /// Game type id to H5 address, filled by ShowGameList for list items whose H5Url is not empty.
    /// </summary>
    private Dictionary<int, string> h5Url = new Dictionary<int, string>();

    /// <summary>
    /// Static handle other scripts use to reach the hall; Awake sets it only while it is still
    /// null, so a later copy never replaces the first.
    /// </summary>
    public static UIHallMain instance;
    [HideInInspector]
    public int toSceneType;

    [SerializeField]
    private Text TextContent;
    [SerializeField]
    public UILoading Loading; 

    [SerializeField]
    private GameObject texasRoom;
    [HideInInspector]
    public bool iSSwitch = false;

    [SerializeField]
    private RankUI rankLeftUI;
    [SerializeField]
    private PointUI pointui;
    [SerializeField]
    private WinsUI winsui;

    public GameObject[] Vip;

    public bool is_sgin = false;
    public int singDay = 0;

    public bool feekback_sign = false;

    public bool Click_sign = false;

    private ScreenManager screnChang;
    private bool isLiuHai = false;
    /// <summary>
    /// One-shot gate for the profile request in showPersonalInfo; Awake opens it and the first
    /// request closes it.
    /// </summary>
    public bool Once_Personalinfo;
    public bool Click_Head = false;

    [HideInInspector]
    public int ShopShowKey;

    public GameObject GetRewardShow;

    [HideInInspector]
    public long SginGold;

    [HideInInspector]
    public bool QuusetsOrSgin = false;

    [HideInInspector]
    public int QusestsMonay = 0;

    [HideInInspector]
    public bool isbackpoker;
    [HideInInspector]
    public bool isbackarcadcan;
    // Use this for initialization
    private void Awake()
    {
        // Reopen the profile gate each time the hall object is created.
        Once_Personalinfo = true;
        if (instance == null)
        {
            instance = this;
        }
        // Switch to background track 0 only when a different track is current, so a track already
        // playing is not restarted.
        if (AudioManager.GetInstance().mCurrentBgm != 0)
        {
            AudioManager.GetInstance().PlayBgm(0);
        }
    }

    public void Getfriends()
    {
        FBLogin.GetFBFriendInGame();
    }
    public void Inviafriends()
    {
        FBLogin.GetFBFriendInvitable();
    }

    /// <summary>
    /// Order matters: the user panel and game list are built before the coin sync, sign-state and
    /// ranking requests go out, and Init caches the notch flag that RanktoLeft later reads.
    /// </summary>
    void Start()
    {
        InitUserInfo();
        isbackpoker = false;
        isbackarcadcan = false;
        ShowGameList();
        RefreshCoin();
        iSSwitch = false;
        //监听获取快速登陆房间信息
        if (GameMsgHandle.Instance.IsEventDXGameLogin())
        {
            GameMsgHandle.Instance.EventDXGameLogin += DXGameFastLogin;
        }

        //防刷处理
        if (Facade.GetFacade().data.userInfo.Firstlogin == false)
        {
            Facade.GetFacade().data.userInfo.Firstlogin = true;
            Define.Sign_In_Info sign_Info = new Define.Sign_In_Info();
            sign_Info.UserId = Facade.GetFacade().data.userInfo.UserId;
            MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.QuerySignState, sign_Info.ToByteArray());

        }
        toRank();
        Init();
        // Copy the language choice from UITool into GameInfo; other isE values leave
        // GameInfo.Language unchanged.
        if (UITool.instance.isE == 0)
        {
            GameInfo.Language = 0;
        }
        else if (UITool.instance.isE == 1)
        {
            GameInfo.Language = 1;
        }
    }

    private void OnDestroy()
    {
        // Empty both lookup maps when the hall object goes away.
        gameTypeList.Clear();
        h5Url.Clear();
    }

    //ui初始化
    private void Init()
    {
        // Cache the ScreenManager on this object; isLiuHai is only ever set to true here, and
        // RanktoLeft picks its slide distance from it.
        if (screnChang == null)
        {
            screnChang = gameObject.GetComponent<ScreenManager>();
        }
        if (screnChang.isHaveLiuhai)
        {
            isLiuHai = true;
        }
    }
    //刷新金币
    public void RefreshCoin()
    {
        Define.Amount refreshMoney = new Define.Amount();
        refreshMoney.UserId = Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.AmountSynchronous, refreshMoney.ToByteArray());

    }

    /// <summary>
    /// Detaches the fast-login handler attached in Start and marks iSSwitch, so the hall stops
    /// reacting to that event.
    /// </summary>
    public void RemoveEventDXGameLogin()
    {
        GameMsgHandle.Instance.EventDXGameLogin -= DXGameFastLogin;
        iSSwitch = true;
    }

    #region 初始化游戏列表和玩家信息
    /// <summary>
    /// 初始化玩家信息
    /// </summary>
    private void InitUserInfo()
    {

        string  userName= Facade.GetFacade().data.userInfo.Nickname;
        UIUserInfo.instance.SetUserName(userName);
        string gold = Facade.GetFacade().data.userInfo.UserCoin.ToString();
        UIUserInfo.instance.SetGold(gold);
        string userId = Facade.GetFacade().data.userInfo.UserId.ToString();
		UIUserInfo.instance.SetHeadImg(Facade.GetFacade().data.userInfo.UserIcon);
        UIUserInfo.instance.SetUserLevel(Facade.GetFacade().data.userInfo.UserLevel);
        UIUserInfo.instance.SetUserLevelsliver(Facade.GetFacade().data.userInfo.UserLevel);
        UIUserInfo.instance.SetUserVip(Facade.GetFacade().data.userInfo.UserVip);
        UIUserInfo.instance.SetUserCards(Facade.GetFacade().data.userInfo.Cards);
        Debug.LogError("Emialala=="+Facade.GetFacade().data.userInfo.Ismails);
        UIUserInfo.instance.SetOnClickTips(Facade.GetFacade().data.userInfo.Ismails, Facade.GetFacade().data.userInfo.Isfriends, Facade.GetFacade().data.userInfo.Isquests);
    }

    /// <summary>
    /// 显示游戏列表
    /// </summary>
    private void ShowGameList()
    {
        //设置游戏列表隐藏
        foreach (var gameListItem in gameTypeList.Values)
        {
            gameListItem.SetActive(false);
        }
        for (int i = 0; i < GameListDataInfo.Instance.gameLists.Count; i++)
        {
            // Only server items with a registered entry are handled; other game types are passed
            // over.
            if (gameTypeList.ContainsKey(GameListDataInfo.Instance.gameLists[i].GameType))
            {
                GameObject list = gameTypeList[(GameListDataInfo.Instance.gameLists[i].GameType)];
                list.SetActive(true);
                // A game the server reports as closed stays visible but its button cannot be
                // clicked.
                if (GameListDataInfo.Instance.gameLists[i].IsOpen == (int)Define.GameState.GameClose)
                {
                    list.GetComponent<Button>().interactable = false;
                }
                else
                {
                    list.GetComponent<Button>().interactable = true;
                }
                // An H5 address is stored only when the server sent a non-empty one.
                if (GameListDataInfo.Instance.gameLists[i].H5Url != string.Empty)
                {
                    h5Url.Add(GameListDataInfo.Instance.gameLists[i].GameType, GameListDataInfo.Instance.gameLists[i].H5Url);
                }
            }
        }
    }
    #endregion

    #region 进入各个游戏场景(渐变/战斗/独立)
    /// <summary>
    /// Each game button below plays click sound 7 and sends a level-1 fast login for its game type;
    /// no scene is loaded here, that waits for ToScene.
    /// </summary>
    public void toCard()
    {
        ShowWaitingView();
        AudioManager.GetInstance().PlayEffect(7);
        GameFastLogin((int)Define.GameType.GameBaccarat, 1);
    }

    public void toCattle()
    {
        ShowWaitingView();
        AudioManager.GetInstance().PlayEffect(7);
        GameFastLogin((int)Define.GameType.GameCattle, 1);
    }

    public void toFruit()
    {
        ShowWaitingView();
        AudioManager.GetInstance().PlayEffect(7);
        GameFastLogin((int)Define.GameType.GameFruit, 1);
    }

    public void toTiger()
    {
        ShowWaitingView();
        AudioManager.GetInstance().PlayEffect(7);
        GameFastLogin((int)Define.GameType.GameTiger, 1);
    }
    public void toBlackJack()
    {
        ShowWaitingView();
        AudioManager.GetInstance().PlayEffect(7);
        GameFastLogin((int)Define.GameType.BlackJack, 1);
    }

    public void toDice()
    {
        ShowWaitingView();
        AudioManager.GetInstance().PlayEffect(7);
        GameFastLogin((int)Define.GameType.Dice, 1);
    }


    /// <summary>
    /// Parameterless entry that goes straight to the low Texas tier.
    /// </summary>
    public void toNormalRoom()
    {
        GameFastLogin((int)Define.GameType.TexasLow, 1);
    }

    /// <summary>
    /// 点击大厅场入口
    /// </summary>
    public void toGoldFriendRoom()
    {
        Debug.LogError("好友房列表刷新");
        AudioManager.GetInstance().PlayEffect(7);
        // Requests the room list with RoomType 201 and Condition 2; toTexas sends the same request
        // with RoomType 1.
        Define.GetRommList getListRoom = new Define.GetRommList();
        getListRoom.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        getListRoom.RoomType = 201;
        getListRoom.Condition = 2;
        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.GetRoomListInfo, getListRoom.ToByteArray());
    }

    public void OnEventFriendRoom()
    {
        // Opens the private room window from its prefab; the room list requested above is not
        // passed in here.
        Instantiate(Resources.Load<GameObject>("prefabs/Private_Room"));
    }

    public void toTexas()
    {
        Define.GetRommList getListRoom = new Define.GetRommList();
        getListRoom.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        getListRoom.RoomType = 1;   //场次
        getListRoom.Condition = 2;
        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.GetRoomListInfo, getListRoom.ToByteArray());
    }

    /// <summary>
    /// 点击德州扑克
    /// </summary>
    public void OnEventTexas()
    {
        AudioManager.GetInstance().PlayEffect(7);
        // Opens the classic room window, then fills its coin and card labels when
        // RoomlistManager.Instance is set.
        Instantiate(Resources.Load<GameObject>("prefabs/ClassicRoom"));
        if (RoomlistManager.Instance != null)
        {
            RoomlistManager.Instance.Changecoins(Facade.GetFacade().data.userInfo.UserCoin.ToString());
            RoomlistManager.Instance.Changecards(Facade.GetFacade().data.userInfo.Cards);
        }
    }

    /// <summary>
    /// 进入经典/ 传奇
    /// </summary>
    /// <param name="id"> 0 传奇 1 中级 2 新手</param>
    public void toNormalRoom(int id)
    {
        if (id == 0)
        {
            GameFastLogin((int)Define.GameType.TexasHigh, 1);
        }
        else if (id == 1)
        {
            GameFastLogin((int)Define.GameType.TexasMedium, 1);
        }
        else if (id == 2)
        {
            GameFastLogin((int)Define.GameType.TexasLow, 1);
        }
    }

    public void toCarnivalRoom()
    {
        // A player under 100000 coins gets a tip in the current language; each language branch
        // returns, so for Language 0 or 1 no login is sent.
        if (Facade.GetFacade().data.userInfo.UserCoin < 100000)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("You need to have 100,000 gold pieces or more", TipType.Normal);
                return;
            }
            if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("你需要至少10萬枚金幣", TipType.Normal);
                return;
            }
        }
        Debug.LogError("狂欢点击");
        GameFastLogin((int)Define.GameType.Texascar, 1);
    }

    /// <summary>
    /// The room settings are left on the GameListDataInfo singleton before the Texas fast login is
    /// sent, so they must be written first.
    /// </summary>
    public void toPrivaRoom(string roomname, string password, long money, bool isaddmoney = true)
    {
        GameListDataInfo.Instance.RoomName = roomname;
        GameListDataInfo.Instance.Password = password;
        GameListDataInfo.Instance.money = money;
        GameListDataInfo.Instance.isadd = isaddmoney;
        GameFastLogin((int)Define.GameType.Texas, 1);
    }

    /// <summary>
    /// Stores the room number and join password on the singleton, then sends the same Texas fast
    /// login as toPrivaRoom.
    /// </summary>
    public void toJoinPrivaRoom(string roomid, string password = "")
    {
        GameListDataInfo.Instance.GameRoomNum = roomid;
        GameListDataInfo.Instance.JoinRoomWord = password;
        GameFastLogin((int)Define.GameType.Texas, 1);
    }


    /// <summary>
    /// The three methods below store a room id, then log in to the low, medium or high Texas tier
    /// respectively.
    /// </summary>
    public void toIdNewRoom(string roomid)
    {
        GameListDataInfo.Instance.GameRoomNum = roomid;
        GameFastLogin((int)Define.GameType.TexasLow, 1);
    }
    public void toIdMidRoom(string roomid)
    {
        GameListDataInfo.Instance.GameRoomNum = roomid;
        GameFastLogin((int)Define.GameType.TexasMedium, 1);
    }
    public void toIdHighRoom(string roomid)
    {
        GameListDataInfo.Instance.GameRoomNum = roomid;
        GameFastLogin((int)Define.GameType.TexasHigh, 1);
    }
    /// <summary>
    /// 扑克街机点击
    /// </summary>
    public void ShowPokercan()
    {
        // Both branches open the CanPoker window and show the poker centre; isbackpoker only
        // decides whether the click sound plays.
        if (!isbackpoker)
        {
            AudioManager.GetInstance().PlayEffect(7);
            Instantiate(Resources.Load<GameObject>("prefabs/CanPoker"));
            GameroomManager.getinstnce.Showcenterpoker();
        }
        else
        {
            Instantiate(Resources.Load<GameObject>("prefabs/CanPoker"));
            GameroomManager.getinstnce.Showcenterpoker();
        }
    }

    public void ShowAcradecan()
    {
        // Same pattern as ShowPokercan: isbackarcadcan only decides the click sound, then the
        // arcade centre is shown in a new CanPoker window.
        if (!isbackarcadcan)
        {
            AudioManager.GetInstance().PlayEffect(7);
            Instantiate(Resources.Load<GameObject>("prefabs/CanPoker"));
            GameroomManager.getinstnce.Showcenteracrade();
        }
        else
        {
            Instantiate(Resources.Load<GameObject>("prefabs/CanPoker"));
            GameroomManager.getinstnce.Showcenteracrade();
        }
    }

    #region 排行
    [SerializeField]
    private RectTransform rankleft;
    [SerializeField]
    private GameObject leftimage;
    [SerializeField]
    private GameObject rightimage;
    /// <summary>
    /// True while the rank panel is slid left; each RanktoLeft call flips it.
    /// </summary>
    private bool Ispull = false;
    /// <summary>
    /// Slides the rank panel left by 239 on notched screens or 222 otherwise over 0.1 s, and back
    /// by the same amount on the next call; for example two taps on a notched screen move -239 then
    /// +239, ending where it started.
    /// </summary>
    public void RanktoLeft()
    {
        AudioManager.GetInstance().PlayEffect(7);
        if (!Ispull)
        {
            if (isLiuHai)
            {
                // The move is relative to the current position, so the left and right offsets must
                // stay equal for the panel to return home.
                rankleft.DOBlendableLocalMoveBy(new Vector3(-239, 0, 0), 0.1f);
                leftimage.gameObject.SetActive(false);
                rightimage.gameObject.SetActive(true);
                Ispull = true;
            }
            else
            {
                rankleft.DOBlendableLocalMoveBy(new Vector3(-222, 0, 0), 0.1f);
                leftimage.gameObject.SetActive(false);
                rightimage.gameObject.SetActive(true);
                Ispull = true;
            }
        }
        else
        {
            if (isLiuHai)
            {
                rankleft.DOBlendableLocalMoveBy(new Vector3(239, 0, 0), 0.1f);
                leftimage.gameObject.SetActive(true);
                rightimage.gameObject.SetActive(false);
                Ispull = false;
            }
            else
            {
                rankleft.DOBlendableLocalMoveBy(new Vector3(222, 0, 0), 0.1f);
                leftimage.gameObject.SetActive(true);
                rightimage.gameObject.SetActive(false);
                Ispull = false;
            }
        }

    }
    #endregion

    #region 客服H5链接
    public void OpenSerVice()
    {
        string userId = Facade.GetFacade().data.userInfo.UserId.ToString();
        string nickName = Facade.GetFacade().data.userInfo.Nickname;
        string userIcon = Facade.GetFacade().data.userInfo.UserIcon;
        string coin = Facade.GetFacade().data.userInfo.UserCoin.ToString();
        string phone = Facade.GetFacade().data.userInfo.BindPhone;

        string url = "https://chat.example:8089/im/text/0NE9ME.html";
        // Query parameters carry the user id, the session token held in GameInfo, phone type,
        // language and a fixed version string.
        url = url + string.Format("?userid={0}&token={1}&phonetype={2}&language={3}&version={4}", userId,GameInfo.tocken, GameInfo.PhoneType, GameInfo.GetLanguage(), "1.0.1");
        WebViewManager.instance.OpenWeb(url);
    }


    #endregion

    #region 活动
    /// <summary>
    /// H5游戏
    /// </summary>
    /// <param name="btn"></param>
    public void OpenH5Game(GameObject btn)
    {
        AudioManager.GetInstance().PlayEffect(7);
        // Does nothing when no H5 address was stored on GameListDataInfo.
        if (GameListDataInfo.Instance.H5Url != string.Empty)
        {
            string userId = Facade.GetFacade().data.userInfo.UserId.ToString();
            string nickName = Facade.GetFacade().data.userInfo.Nickname;
            string userIcon = Facade.GetFacade().data.userInfo.UserIcon;
            string coin = Facade.GetFacade().data.userInfo.UserCoin.ToString();
            string phone = Facade.GetFacade().data.userInfo.BindPhone;
            string url = GameListDataInfo.Instance.H5Url;

            string gameUrl = string.Empty;
            bool isFull = true;
             {
                // Parameters are appended starting with '&', so the stored address must already
                // hold a query part.
                gameUrl = url + string.Format("&gcidx={0}&token={1}&phonetype={2}&language={3}&version={4}",
                    userId, GameInfo.tocken, GameInfo.PhoneType, GameInfo.GetLanguage(), "1.0.1");
            }
            if (gameUrl != string.Empty)
            {
                // Opens the game in the web view in full-screen mode.
                WebViewManager.instance.OpenWeb(gameUrl, isFull);
            }
        }


    }
    #endregion

    #region 显示等待加载图
    public void ShowWaitingView()
    {
    }
    #endregion
    #region 进入游戏
    /// <summary>
    /// Each Enter method below hands a scene name to the loading screen; ToScene chooses which one
    /// to call.
    /// </summary>
    private void EnterFruitRoom()
    {
        Loading.LoadGame("GameFruit");

    }
    private void EnterTigerRoom()
    {
        Loading.LoadGame("GameTiger");
    }
    private void EnterCattleRoom()
    {
        Loading.LoadGame("GameCattle");
    }
    private void EnterCardRoom()
    {
        Loading.LoadGame("GameBaccarat");
    }

    private void EnterBlackJackRoom()
    {
        Loading.LoadGame("GameBlackJack");
    }
    private void EnterDiceRoom()
    {
        Loading.LoadGame("GameDice");
    }
    private void EnterTexasRoom()
    {
        Loading.LoadGame("GameTexasFive");
    }
    private void EnterTexasRoomNine()
    {
        Loading.LoadGame("GameTexas");
    }
    private void EnterCarnivalTexas()
    {
        Debug.LogError("狂欢场方法——————————————");
        Loading.LoadGame("CarnivalTexas");
    }
    #endregion

    #region 快速登陆
    /// <summary>
    /// Shared by every game entry: records the requested type in toSceneType, stamps the request
    /// with the current time and an empty signature, and sends it on the HALL channel; each caller
    /// shown passes level 1.
    /// </summary>
    private void GameFastLogin(int gameType, int gameLevel = 0)
    {
        Define.GameFastLoginInfo info = new Define.GameFastLoginInfo();
        info.UserID = Facade.GetFacade().data.userInfo.UserId;
        info.GameType = gameType;
        info.GameLevel = gameLevel;
        toSceneType = gameType;
        info.Timestamp = GameInfo.GetTimeStamp();
        info.Signature = string.Empty;
        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.HALL, (int)Define.ChannelTypeHall.GAME_FAST_LOGIN, info.ToByteArray());
    }

    /// <summary>
    /// Maps a game scene name from the fast-login event back to a game type and logs in again at
    /// level 1; names not listed are ignored.
    /// </summary>
    private void DXGameFastLogin(string curGame)
    {
        switch (curGame)
        {
            case "GameBaccarat":
                GameFastLogin((int)Define.GameType.GameBaccarat, 1);
                break;
            case "GameCattle":
                GameFastLogin((int)Define.GameType.GameCattle, 1);
                break;
            case "GameFruit":
                GameFastLogin((int)Define.GameType.GameFruit, 1);
                break;
            case "GameTiger":
                GameFastLogin((int)Define.GameType.GameTiger, 1);
                break;
            case "GameBlackJack":
                GameFastLogin((int)Define.GameType.BlackJack, 1);
                break;
            case "GameDice":
                GameFastLogin((int)Define.GameType.Dice, 1);
                break;
            case "GameTexas":
                // "GameTexas" covers several Texas tiers, so the type recorded by the last
                // GameFastLogin is reused.
                GameFastLogin(toSceneType, 1);
                break;
        }

    }
    #endregion
    #region 进入场景
    /// <summary>
    /// Loads the scene for a game type only while the hall is the active scene; elsewhere it only
    /// sends LOGOUT_TOGAME_SUCCESS with no payload.
    /// </summary>
    public void ToScene(int gameType)
    {
        Debug.Log("ToScene gameType:" + gameType);
        if (SceneManager.GetActiveScene().name == Facade.HALL)
        {
            // Message handling is paused before the scene load starts.
            MessageControl.GetControl().Pause();

            switch (gameType)
            {
                case (int)Define.GameType.GameBaccarat:
                    EnterCardRoom();
                    break;
                case (int)Define.GameType.GameTiger:
                    EnterTigerRoom();
                    break;
                case (int)Define.GameType.GameCattle:
                    EnterCattleRoom();
                    break;
                case (int)Define.GameType.GameFruit:
                    EnterFruitRoom();
                    break;
                case (int)Define.GameType.BlackJack:
                    EnterBlackJackRoom();
                    break;
                case (int)Define.GameType.Dice:
                    EnterDiceRoom();
                    break;
                // The low, medium and high Texas tiers all load the same five-seat Texas scene; a
                // type not listed loads no scene.
                case (int)Define.GameType.TexasLow:
                    EnterTexasRoom();
                    break;
                case (int)Define.GameType.TexasMedium:
                    EnterTexasRoom();
                    break;
                case (int)Define.GameType.TexasHigh:
                    EnterTexasRoom();
                    break;
                case (int)Define.GameType.Texascar:
                    EnterCarnivalTexas();
                    break;
                case (int)Define.GameType.GameTexasNine:
                    EnterTexasRoomNine();
                    break;
            }
            // Destroy the game room window, if one is open, once the load has been started.
            if (GameroomManager.getinstnce != null)
            {
                Destroy(GameroomManager.getinstnce.gameObject);
            }
        }
        else
        {
            MessageControl.GetControl().SendData((int)MessageControl.ChannelType.HALL, (int)Define.ChannelTypeHall.LOGOUT_TOGAME_SUCCESS, null);
        }
    }
    #endregion


    #endregion

    #region 通告

    public void toGrand_prix()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Instantiate(Resources.Load<GameObject>("prefabs/Grand_prix"));
    }
    public void toPersonalInfo()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Instantiate(Resources.Load<GameObject>("prefabs/PersonalInfo_Window"));
    }
    #region 个人资料
    public void showPersonalInfo()
    {
        // The request goes out only while the gate is open, so repeated taps send one profile
        // request until Awake runs again.
        if (Once_Personalinfo)
        {
            Once_Personalinfo = false;
            Define.ShowUserProfile info = new Define.ShowUserProfile();
            info.UserID = (int)Facade.GetFacade().data.userInfo.UserId;
            info.ShowUserId = (int)Facade.GetFacade().data.userInfo.UserId;
            MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.GetUserProfile, info.ToByteArray());
        }
    }
    #endregion

    #region 排行
    /// <summary>
    /// Ranking request with no payload; called from Start and usable as a refresh.
    /// </summary>
    public void toRank()
    {
        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.GetNewRanking, null);
    }
    #endregion
    #region 任务
    public void toQusets()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Define.GetTaskList quests = new Define.GetTaskList();
        // The task request carries the user id as a string together with the current language.
        quests.Uid = Facade.GetFacade().data.userInfo.UserId.ToString();
        quests.Language = GameInfo.Language;

        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.GetTask, quests.ToByteArray());
    }

    public void OnEventQusets()
    {
        Instantiate(Resources.Load<GameObject>("prefabs/Quests"));
    }

    /// <summary>
    /// Refreshes only the first active panel, checked in the order rank, point, wins.
    /// </summary>
    public void OnEventRank()
    {
        if (rankLeftUI.gameObject.activeSelf)
        {
            rankLeftUI.Init();
        }
        else if (pointui.gameObject.activeSelf)
        {

            pointui.Init();
        }
        else if (winsui.gameObject.activeSelf)
        {
            winsui.Init();
        }
    }

    #endregion

    #region 好友
    public void toFriend()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Define.GetFriendList f = new Define.GetFriendList();
        f.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.GetFirendList, f.ToByteArray());
    }
    public void OnEventFriend()
    {
        Instantiate(Resources.Load<GameObject>("prefabs/Frienfs"));
    }
    #endregion

    #region 活动
    /// <summary>
    /// Builds the activity address the same way OpenH5Game does, with '&amp;'-led parameters, and
    /// opens it through OpenWebActivtiy; an empty ActivityUrl does nothing.
    /// </summary>
    public void toActivtiy()
    {
        AudioManager.GetInstance().PlayEffect(7);
        if (GameListDataInfo.Instance.ActivityUrl != string.Empty)
        {
            string userId = Facade.GetFacade().data.userInfo.UserId.ToString();
            string nickName = Facade.GetFacade().data.userInfo.Nickname;
            string phone = Facade.GetFacade().data.userInfo.BindPhone;
            string url = GameListDataInfo.Instance.ActivityUrl;

            string gameUrl = string.Empty;
            {
                gameUrl = url + string.Format("&gcidx={0}&token={1}&phonetype={2}&language={3}&version={4}",
                    userId, GameInfo.tocken, GameInfo.PhoneType, GameInfo.GetLanguage(), "1.0.1");
            }
            if (gameUrl != string.Empty)
            {
                WebViewManager.instance.OpenWebActivtiy(gameUrl);
            }
        }
    }

    #endregion

    #region 商城
    public void toStore()
    {
        Instantiate(Resources.Load<GameObject>("prefabs/Store_Window"));
    }
    /// <summary>
    /// Writes the shop tab key through the static instance; ToStoreGold picks 1 and ToStoreHouse
    /// picks 3.
    /// </summary>
    public void ToStoreGold()
    {
        UIHallMain.instance.ShopShowKey = 1;
    }
    public void ToStoreHouse()
    {
        UIHallMain.instance.ShopShowKey = 3;
    }
    #endregion
    #region 客服
    public void toChat()
    {
        WebViewManager.instance.OpenCustomerService();
    }
    #endregion
    #region 反馈
    public void toFeedback()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Instantiate(Resources.Load<GameObject>("prefabs/Canvas_Feedback"));
    }
    #endregion
    #region 设置
    public void toSetting()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Instantiate(Resources.Load<GameObject>("prefabs/setting_Window"));
    }

    #endregion
    #region 银行

    public void toBank()
    {
        AudioManager.GetInstance().PlayEffect(7);

        Define.BankInfo bankinfomationation = new Define.BankInfo();
        bankinfomationation.UserId = Facade.GetFacade().data.userInfo.UserId;
        // Operationtype 0 is sent with the user id to ask for bank information.
        bankinfomationation.Operationtype = 0;
        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.BankInfo, bankinfomationation.ToByteArray());
    }

    public void OnEventBank()
    {
        Instantiate(Resources.Load<GameObject>("prefabs/Bank_Window"));
    }
    #endregion

    #region 邮箱
    public void toMail()
    {
        Define.SystemMail systemmail = new Define.SystemMail();
        systemmail.UserId = Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.SystemMail, systemmail.ToByteArray());
    }

    /// <summary>
    /// Opens the sign-in window only after feekback_sign has been set true.
    /// </summary>
    public void toSgin()
    {
        if (feekback_sign)
        {
            AudioManager.GetInstance().PlayEffect(7);
            Instantiate(Resources.Load<GameObject>("prefabs/sgin"));
        }
    }

    /// <summary>
    /// Sets ClickSign, the field declared with the marquee fields and not Click_sign, then sends
    /// the same sign-state query Start sends.
    /// </summary>
    public void ToSgin()
    {
        ClickSign = true;
        Define.Sign_In_Info signInfo = new Define.Sign_In_Info();
        signInfo.UserId = Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData((int)MessageControl.ChannelType.Login, (int)Define.ChannelLoginType.QuerySignState, signInfo.ToByteArray());
    }

    public void OnEventMail()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Instantiate(Resources.Load<GameObject>("prefabs/Mail_Window"));
    }
    #endregion


    #region  VIP
    public void toVip()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Instantiate(Resources.Load<GameObject>("prefabs/Vip"));
    }

    #endregion

    #region 签到
    /// <summary>
    /// Creates the reward prefab and also activates the GetRewardShow object already in the scene.
    /// </summary>
    public void sginShow()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Instantiate(Resources.Load<GameObject>("prefabs/GetReward"));
        GetRewardShow.SetActive(true);
    }
    #endregion
    #endregion


    #region 跑马灯
    public bool ClickSign;
    /// <summary>
    /// Handles of the running notice coroutines, kept so SetNotice and SetNoticeVluae can stop them
    /// before starting new ones.
    /// </summary>
    private Coroutine cSetNoticeVluae;
    private Coroutine cStartNoticeMove;

    /// <summary>
    /// Maps each lowercase letter and space to 16, and each uppercase letter, digit, '-', '(', ')'
    /// and '|' to 20.
    /// </summary>
    private static Dictionary<string, int> ns = new Dictionary<string, int>() {
{ "a", 16 },{ "b", 16 },{ "c", 16 },{ "d", 16 },{ "e", 16 },{ "f", 16 },{ "g", 16 },
{ "h", 16 },{ "i", 16 },{ "j", 16 },{ "k", 16 },{ "l", 16 },{ "m", 16 },{ "n", 16 },
{ "o", 16 },{ "p", 16 },{ "q", 16 },{ "r", 16 },{ "s", 16 },{ "t", 16 },{ "u", 16 },
{ "v", 16 },{ "w", 16 },{ "x", 16 },{ "y", 16 },{ "z", 16 },{ "A", 20 },{ "B", 20 },
{ "C", 20 },{ "D", 20 },{ "E", 20 },{ "F", 20 },{ "G", 20 },{ "H", 20 },{ "I", 20 },
{ "J", 20 },{ "K", 20 },{ "L", 20 },{ "M", 20 },{ "N", 20 },{ "O", 20 },{ "P", 20 },
{ "Q", 20 },{ "R", 20 },{ "S", 20 },{ "T", 20 },{ "U", 20 },{ "V", 20 },{ "W", 20 },
{ "X", 20 },{ "Y", 20 },{ "Z", 20 },{ "-", 20 },{ "1", 20 },{ "2", 20 },{ "3", 20 },
{ "4", 20 },{ "5", 20 },{ "6", 20 },{ "7", 20 },{ "8", 20 },{ "9", 20 },{ "0", 20 },{ "(", 20 },{ ")", 20 },{ "|", 20 },{ " ", 16 }};

    /// <summary>
    /// 设置跑马灯数值
    /// </summary>
    /// <param name="noitceList"></param>
    public void SetNotice(Define.GameNoitceList noitceList)
    {
        if (SceneManager.GetActiveScene().name == "GameHall")
        {
            TextContent.transform.parent.gameObject.SetActive(false);
            Vector3 startpos = new Vector3(540, TextContent.transform.parent.localPosition.y, TextContent.transform.parent.localPosition.z);
            TextContent.transform.parent.localPosition = startpos;
            if (noitceList.GameNotices.Count > 0)
            {
                // Both old coroutines are stopped first so two cycles never drive the same text at
                // once.
                if (cSetNoticeVluae != null)
                {
                    StopCoroutine(cSetNoticeVluae);
                }
                if (cStartNoticeMove != null)
                {
                    StopCoroutine(cStartNoticeMove);
                }

                cSetNoticeVluae = StartCoroutine(SetNoticeVluae(noitceList));
            }
            else
            {
                if (cStartNoticeMove != null)
                {
                    StopCoroutine(cStartNoticeMove);
                }
                if (cSetNoticeVluae != null)
                {
                    StopCoroutine(cSetNoticeVluae);
                }
            }
        }
    }


    /// <summary>
    /// Shows the strip and walks the notices once; only notices whose language matches
    /// GameInfo.GetLanguage() are shown, each for 8 seconds, and the rest are skipped without
    /// waiting.
    /// </summary>
    IEnumerator SetNoticeVluae(Define.GameNoitceList noitceList)
    {
        TextContent.transform.parent.gameObject.SetActive(true);
        for (int i = 0; i < noitceList.GameNotices.Count; i++)
        {
            Debug.Log("语言" + noitceList.GameNotices[i].Languages);
            if (noitceList.GameNotices[i].Languages == GameInfo.GetLanguage())
            {
                // Content holds one text per language separated by '|', chosen by
                // GameInfo.Language; for example "Hello|Ni hao" with Language 1 shows "Ni hao", so
                // Content needs at least Language + 1 parts.
                TextContent.text = noitceList.GameNotices[i].Content.Split('|')[GameInfo.Language];
                if (cStartNoticeMove != null)
                {
                    StopCoroutine(cStartNoticeMove);
                }
                cStartNoticeMove = StartCoroutine(StartNoticeMove(noitceList.GameNotices[i].CycleInterval));
                yield return new WaitForSeconds(8);
            }
        }

    }

    /// <summary>
    /// Current scroll tween, kept so the next StartNoticeMove can kill it before starting another.
    /// </summary>
    Tweener Text_tw;

    /// <summary>
    /// Scrolls the strip from x = 540 to -310 plus 10 per character over 8 seconds with snapping,
    /// then puts it back at 540; for example a 20-character text ends at x = -110.
    /// </summary>
    IEnumerator StartNoticeMove(int time)
    {
        if (Text_tw != null)
        {
            // Kill the earlier tween so its OnComplete reset cannot snap the new scroll back
            // midway.
            Text_tw.Kill();
        }
        float tem_x_pos = -310 + (TextContent.text.Length * 10);
        Vector3 startpos = new Vector3(540, TextContent.transform.parent.localPosition.y, TextContent.transform.parent.localPosition.z);
        TextContent.transform.parent.localPosition = startpos;
        Text_tw = TextContent.transform.parent.DOLocalMoveX(tem_x_pos, 8, true).OnComplete(delegate ()
        {
            TextContent.transform.parent.localPosition = startpos;
        });
        yield return null;
    }

    #endregion
}
