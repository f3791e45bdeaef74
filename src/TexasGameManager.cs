/*
 * Drives the Texas table scene from server data. On Start it resumes message delivery and requests
 * the table status, then reacts to notifications forwarded by TexasMsgHandle and to seat events
 * raised by GameMsgHandle. Each handler turns a protobuf message into calls on TexasGameControll
 * and TexasGameView. As players sit, stand or are restored from a snapshot, it keeps
 * PrivateTableUserList's two parallel lists, userlistinfos and infosnum, in step. The static
 * instance lives from Awake to OnDestroy, and TexasMsgHandle relies on it being set while messages
 * arrive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Define;
using AssemblyCSharp;
using UnityEngine.SceneManagement;
using Texasholdem;

public class TexasGameManager : MonoBehaviour
{

    public static TexasGameManager instance = null;
    

    /// <summary>
    /// Set once a room number is known in OnTableNotify and never cleared in this class, so later
    /// snapshots keep passing true to GetBlindcoin.
    /// </summary>
    private bool isMove;
    /// <summary>
    /// Handle of the shuffle coroutine started at status 3, kept so OnDestroy can stop it if the
    /// scene ends during the two-second wait.
    /// </summary>
    Coroutine getprivateshuffle;
    // Use this for initialization
    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        // Delivery is resumed before the requests go out. The TableStatus request is answered by a
        // 1106 message that reaches OnTableNotify through TexasMsgHandle.
        MessageControl.GetControl().Resume();
        MessageControl.GetControl().SendData(100, 100, null);//百人大厅通知
        MessageControl.GetControl().SendData(150, TexasDefine.TableStatus, null);
        Debug.LogError("开始准备了");
        AddEventListen();
    }

    void OnDestroy()
    {
        // The player lists live on another singleton, so they are emptied here before the
        // listeners are removed and instance is nulled.
        PrivateTableUserList.Instance.userlistinfos.Clear();
        PrivateTableUserList.Instance.infosnum.Clear();
        RemoveEventListen();
        instance = null;
        if (getprivateshuffle != null)
        {
            StopCoroutine(getprivateshuffle);
        }
    }

    /// <summary>
    /// Every subscription must be undone with the same method group in RemoveEventListen, which
    /// OnDestroy calls.
    /// </summary>
    void AddEventListen()
    {
        GameMsgHandle.Instance.EventUserJoinGame += OnUserJoinGame;
        GameMsgHandle.Instance.NotifyStandUpEvent += OnNotifyStandUp;
        GameMsgHandle.Instance.NotifyTreasureEvent += OnNotifyTreasure;
        Debug.Log("AddEventListen————————————————");
    }

    void RemoveEventListen()
    {
        GameMsgHandle.Instance.EventUserJoinGame -= OnUserJoinGame;
        GameMsgHandle.Instance.NotifyStandUpEvent -= OnNotifyStandUp;
        GameMsgHandle.Instance.NotifyTreasureEvent -= OnNotifyTreasure;
        Debug.Log("RemoveEventListen——————————————");
    }

    //玩家加入房间通知
    void OnUserJoinGame(NotifySitDown notify)
    {
        Debug.LogError("别人进房答音消息");
        int viewID = TexasGameControll.instance.GetViewIDbyChairID(notify.ChairID);
        var info = new TexasUserInfo();
        Debug.LogError(notify+"给的信息");
        info.Name = notify.UserInfo.NickName;
        info.UserId = (int)notify.UserInfo.UserID;
        info.Coin = notify.UserInfo.UserCoin;
        info.Chair = notify.ChairID;
        info.UserIcon = notify.UserInfo.UserIcon;
        info.VipLevel = notify.UserInfo.UserVip;
        Debug.LogError("别人的VIP等级" + info.VipLevel);
        TexasGameControll.instance.AddPlayer(viewID, info);
        // After each join, infosnum is rebuilt as 0 to Count-1, one index per userlistinfos entry;
        // with three entries it becomes 0, 1, 2.
        PrivateTableUserList.Instance.userlistinfos.Add(info);
        PrivateTableUserList.Instance.infosnum.Clear();
        for (int i = 0; i < PrivateTableUserList.Instance.userlistinfos.Count; i++)
        {
            PrivateTableUserList.Instance.infosnum.Add(i);
        }
        Debug.LogError("自己是房主刷新数组" + PrivateTableUserList.Instance.infosnum.Count);
    }

    //玩家起立通知
    void OnNotifyStandUp(NotifyStandUp notify)
    {
        int viewID = TexasGameControll.instance.GetViewIDbyChairID(notify.ChairID);
        TexasGameControll.instance.RemovePlayer(viewID);
        // A matching chair is removed at the same index in both lists, so userlistinfos and
        // infosnum stay parallel.
        for (int i = 0; i < PrivateTableUserList.Instance.userlistinfos.Count; i++)
        {
            if (PrivateTableUserList.Instance.userlistinfos[i].Chair == notify.ChairID)
            {
                PrivateTableUserList.Instance.userlistinfos.RemoveAt(i);
                PrivateTableUserList.Instance.infosnum.RemoveAt(i);
            }
        }
    }

    void OnNotifyTreasure(NotifyTreasure notify)
    {
        if (notify.UserID == Facade.GetFacade().data.userInfo.UserId)
        {
        }
    }

    //游戏状态改变
    public void OnGameStatusNotify(GameStatusChange info)
    {
        // Handled codes: 1 clears the table and shows the wait panel, 3 starts the deal, 4, 5 and
        // 6 reveal 3, 4 and 5 public cards, and 9 shows the settlement. 2, 7, 8 and any other
        // value change nothing.
        if (info.GameStatus == 1)
        {
            TexasGameControll.instance.ClearTable();
            TexasGameView.instance.wait.gameObject.SetActive(true);
        }
        else if (info.GameStatus == 2)
        {

        }
        else if (info.GameStatus == 3)
        {
            // Any tip still on screen is destroyed when the hand starts; the null check covers the
            // case where no tip manager exists.
            if(TipManager.Instance !=null)
            {
                Destroy(TipManager.Instance.gameObject);

            }
            TexasGameView.instance.wait.gameObject.SetActive(false);
            TexasGameView.instance.xipaiAni.SetActive(true);
            // The rest of the deal setup runs in PrivateShuffle after two seconds of the shuffle
            // animation.
            getprivateshuffle = StartCoroutine(PrivateShuffle(info));
        }
        else if (info.GameStatus == 4)
        {
            TexasGameControll.instance.ShowPublicCard(3, info);
        }
        else if (info.GameStatus == 5)
        {
            TexasGameControll.instance.ShowPublicCard(4, info);
        }
        else if (info.GameStatus == 6)
        {
            TexasGameControll.instance.ShowPublicCard(5, info);
        }
        else if (info.GameStatus == 7 || info.GameStatus == 8)
        {

        }
        else if (info.GameStatus == 9)
        {
            TexasGameControll.instance.GameoverSettlementList();
        }
    }

    //桌子状态改变
    public void OnTableNotify(GameStatusInfo info)
    {
        // A table status is a full snapshot. Master, top-up flag and round are overwritten, and
        // the player lists and desk are cleared before being rebuilt below.
        TexasGameControll.instance.RoomMasterID = info.RoomMaster;
        TexasGameControll.instance.IsAddMoney = info.IsReCoin;
        TexasGameView.instance.GameRound = info.GameRound;
        PrivateTableUserList.Instance.userlistinfos.Clear();
        PrivateTableUserList.Instance.infosnum.Clear();
        // While Roomid is still empty, neither the room text nor isMove is touched.
        if (TexasMsgHandle.Roomid != string.Empty)
        {
            TexasGameView.instance.GetRoomidText(TexasMsgHandle.Roomid);
            isMove = true;
        }
        TexasGameView.instance.GetBlindcoin(info.BlindCoin,isMove);

        TexasGameControll.instance.deskPlayer.Clear();
        for (int i = 0; i < info.Players.Count; i++)
        {
            // The first pass looks only for the local player. It records the chair in both
            // userInfo.ChairID and SelfChairID before any other player is seated.
            if (info.Players[i].UserId == Facade.GetFacade().data.userInfo.UserId)//自己在牌桌中
            {
                TexasGameControll.instance.isSelfJoin = true;
                // Only the master is offered the start button, and only before the first round,
                // when GameRound is 0.
                if (info.RoomMaster == Facade.GetFacade().data.userInfo.UserId && info.GameRound == 0)
                {
                    TexasGameView.instance.IsStart(true);
                }
                Debug.LogError("房间号"+info.Players[i].RoomId);
                Facade.GetFacade().data.userInfo.ChairID = info.Players[i].Chair;
                TexasGameControll.instance.SelfChairID = info.Players[i].Chair;
                int viewID = TexasGameControll.instance.GetViewIDbyChairID(info.Players[i].Chair);
                TexasGameControll.instance.AddPlayer(viewID, info.Players[i]);
                if (info.MinBet != 0)//是自己还就显示加注额
                {
                    if (info.Players[i].UserId == Facade.GetFacade().data.userInfo.UserId)
                    {
                        // This is the amount still needed to call: with MinBet 200 and BetCoin 50
                        // already in, CallAmount becomes 150. A MinBet of 0 leaves the earlier
                        // CallAmount.
                        TexasGameControll.instance.CallAmount = info.MinBet - info.Players[i].BetCoin;
                    }
                }
                // A zero MinAddCoin keeps whatever minimum raise was stored before.
                if (info.MinAddCoin != 0)
                {
                    TexasGameControll.instance.MinAddCoin = info.MinAddCoin;
                }
            }
        }
        // Other players are added only when isSelfJoin is true, which the first pass sets when the
        // local player appears in the snapshot.
        if (TexasGameControll.instance.isSelfJoin)//如果自己在桌子中显示所有玩家
        {
            for (int i = 0; i < info.Players.Count; i++)
            {
                if (info.Players[i].UserId != Facade.GetFacade().data.userInfo.UserId)
                {
                    int viewID = TexasGameControll.instance.GetViewIDbyChairID(info.Players[i].Chair);
                    TexasGameControll.instance.AddPlayer(viewID, info.Players[i]);
                    Debug.LogError("当前桌面别人的vip等级" + info.Players[i].VipLevel);
                }
            }
            TexasGameControll.instance.BlindCoin = info.BlindCoin;
            TexasGameControll.instance.ServerCoin = info.ServerCoin;

            // Outside status 1 a hand is in progress, so public cards, every player's cards, the
            // own hand, pools, banker and countdown are restored from the snapshot.
            if (info.GameStatus != 1)
            {
                for (int i = 0; i < info.PublicCard.Count; i++)
                {
                    TexasPublicCard.instance.RestoreCards(i, info.PublicCard[i]);
                }
                for (int i = 0; i < info.Players.Count; i++)
                {
                    TexasGameControll.instance.RestoreCards(info.Players[i]);
                }

                List<Card> cards = new List<Card>();
                for (int i = 0; i < info.SelfCards.Count; i++)
                {
                    cards.Add(info.SelfCards[i]);
                }
                // RestoreSelfCards is skipped when the snapshot carries no own cards.
                if (info.SelfCards.Count > 0)
                {
                    TexasGameControll.instance.RestoreSelfCards(cards);
                }

                TexasGameControll.instance.RestoreBonusPool(info.BonusPools);
                TexasGameControll.instance.ShowBanker(info.BankerId);
                TexasGameControll.instance.ShowCountDown(info.ActionChairId);
                // If the snapshot says it is the local player's turn, the action buttons are shown
                // again.
                if (info.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
                {
                    TexasGameView.instance.ShowButton(true, true, true);
                }
            }

            for (int i = 0; i < info.Players.Count; i++)
            {
                // The local player is left out of the user list; only other players are added.
                if (info.Players[i].UserId != Facade.GetFacade().data.userInfo.UserId)
                {
                    PrivateTableUserList.Instance.userlistinfos.Add(info.Players[i]);
                    // infosnum takes the list position, matching the rebuild in OnUserJoinGame.
                    PrivateTableUserList.Instance.infosnum.Add(PrivateTableUserList.Instance.userlistinfos.Count - 1);
                }
            }
        }

    }

    //玩家行为改变
    public void OnBetNotify(ActionResponse betInfo)
    {
        // The buttons are hidden when the reported action is the local player's own, before the
        // bet is drawn.
        if (betInfo.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            TexasGameView.instance.ShowButton(false, false, false);
        }
        TexasGameControll.instance.ShowBet(betInfo);
    }

    //游戏开奖
    public void OpenWIn(OpenWIn openWIn)
    {
        TexasGameControll.instance.ShowWin(openWIn);
    }

    public void PlayerAddCoins(PlayersGetMoney info)
    {
        // Top-ups are applied only while the active scene is named GameTexasFive; otherwise the
        // message has no effect.
        if(SceneManager.GetActiveScene().name == "GameTexasFive")
        {
            TexasGameControll.instance.MakeUpCoin(info);
        }
    }

    public void OnActionInfo(ActionInform info)
    {
        // On the local player's turn, the call amount and minimum raise come from this message and
        // the IsSelfOp clip plays. On anyone else's turn the buttons are hidden. In both cases the
        // countdown moves to the acting chair.
        if (info.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            TexasGameControll.instance.CallAmount = info.BetMin;
            TexasGameControll.instance.MinAddCoin = info.MinAddCoin;
            TexasGameView.instance.ShowButton(true, true, true);
            AudioManager.GetInstance().PlayEffect(TexasAudioManager.instance.clips[(int)TexasAudioManager.IsSelfOp],1);
        }
        else
        {
            TexasGameView.instance.ShowButton(false, false, false);
        }
        TexasGameControll.instance.ShowCountDown(info.ActionChairId);
    }

    public void OnShowCard(ShowCard info)
    {
        List<Card> cards = new List<Card>();
        // Each revealed hand is passed to OnShowOther one at a time.
        for (int i = 0; i < info.ShowCards.Count; i++)
        {
            TexasGameControll.instance.OnShowOther(info.ShowCards[i]);
        }
    }

    /// <summary>
    /// Runs after status 3 and waits two seconds with the shuffle animation visible. It then hides
    /// the animation, marks the banker and both blinds, refreshes each listed player's coins and
    /// passes the public cards in message order to OnShowCard.
    /// </summary>
    IEnumerator PrivateShuffle(GameStatusChange info)
    {
        yield return new WaitForSeconds(2);
        TexasGameView.instance.xipaiAni.SetActive(false);
        TexasGameControll.instance.ShowBanker(info.BankerId);
        TexasGameControll.instance.ShowBlindPlayer(info.BlindPlayer);
        TexasGameControll.instance.ShowBigBlindPlayer(info.BigBlindPlayer);
        for (int i = 0; i < info.PlayerCoin.Count; i++)
        {
            TexasGameControll.instance.RefreshCoin(info.PlayerCoin[i]);
        }
        List<Card> cards = new List<Card>();
        for (int i = 0; i < info.PublicCard.Count; i++)
        {
            cards.Add(info.PublicCard[i]);
        }
        TexasGameControll.instance.OnShowCard(cards);
    }
}
