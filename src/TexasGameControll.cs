/*
 * Drives the Texas hold'em table on the client. It turns server messages into calls on per-seat
 * TexasPlayerView components and on the shared TexasPublicCard, TexasGameView and TexasResultView
 * singletons; these messages cover deals, bets, public cards, showdowns, wins, coin changes and
 * reconnect restores. Seat-related handlers first convert a server chair ID into a local view ID
 * with GetViewIDbyChairID, which depends on SelfChairID and on the seat count chosen in Start, so
 * both must be set before seats are filled or messages arrive. Seated players live in deskPlayer
 * keyed by view ID; AddPlayer and RemovePlayer keep it in step with PlayerCount, and most handlers
 * skip chairs whose view ID is not in it. bankerID, set by ShowBanker, decides where ShowCard
 * starts dealing hole cards.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;
using Spine;
using LitJson;
using UnityEngine.UI;
using DG.Tweening;
using Spine.Unity;
using UnityEngine.SceneManagement;
using Google.Protobuf;
using AssemblyCSharp;
using Texasholdem;

public class TexasGameControll : MonoBehaviour
{
    /// <summary>
    /// Singleton reference set in Awake and cleared in OnDestroy, so it is null before the
    /// component wakes and after it is destroyed.
    /// </summary>
    public static TexasGameControll instance;

    /// <summary>
    /// Parent transform whose children are the seat slots; view ID n is child index n - 1, so view
    /// IDs start at 1.
    /// </summary>
    [SerializeField]
    private Transform player;
    private int gamePlayerCount;
    //当前在场的玩家人数，自己也算在内
    private int PlayerCount;
    public int RoomMasterID;        //房主ID
    [HideInInspector]
    public int SelfChairID = -1;

    /// <summary>
    /// AddPlayer ignores every call while this is false, so no seat is filled until it is set.
    /// </summary>
    public bool isSelfJoin;

    private bool isaddmoney = false;    //买入币是否不足

    /// <summary>
    /// Keyed by view ID (1 up to the seat count), not by server chair, so callers convert chairs
    /// first and check ContainsKey before indexing.
    /// </summary>
    public Dictionary<int, TexasPlayerView> deskPlayer = new Dictionary<int, TexasPlayerView>();   //ViewID=>Player

    private long callAmount = 0;   //跟注的钱
    private long minAddCoin = 0;
    /// <summary>
    /// Small blind amount; the big blind is drawn as twice this, and ShowWin uses it in the
    /// low-balance check.
    /// </summary>
    private long blindCoin = 0;
    /// <summary>
    /// Added to twice the blind in ShowWin's low-balance threshold.
    /// </summary>
    private int serverCoin = 0;

    /// <summary>
    /// Chair of the current banker, starting at chair 0 and replaced by ShowBanker; FindDealerID
    /// begins dealing at the active chair after it.
    /// </summary>
    private int bankerID = 0;
    /// <summary>
    /// Seat count of the table, 9 by default; the view mapping and every seat loop depend on it.
    /// </summary>
    private int peoplenums = 9;
    private void Awake()
    {
        // Registered when the object wakes so other components can reach the controller through
        // the static field.
        instance = this;
    }

    private void Start()
    {
        // Any scene other than these two names keeps the default of 9 seats.
        if (SceneManager.GetActiveScene().name == "GameTexas")
        {
            peoplenums = 9;
        }
        else if(SceneManager.GetActiveScene().name == "GameTexasFive")
        {
            peoplenums = 5;
        }
    }

    private void OnDestroy()
    {
        instance = null;
    }

    /// <summary>
    /// Read in ShowWin: the buy-again prompt only appears while this is true.
    /// </summary>
    public bool IsAddMoney
    {
        set
        {
            isaddmoney = value;
        }
        get
        {
            return isaddmoney;
        }
    }

    public long CallAmount
    {
        get
        {
            return callAmount;
        }
        set
        {
            callAmount = value;
        }
    }

    public long MinAddCoin
    {
        get
        {
            return minAddCoin;
        }
        set
        {
            minAddCoin = value;
        }
    }

    public long BlindCoin
    {
        get
        {
            return blindCoin;
        }
        set
        {
            blindCoin = value;
        }
    }

    public int ServerCoin
    {
        get
        {
            return serverCoin;
        }
        set
        {
            serverCoin = value;
        }
    }

    /// <summary>
    /// 通过服务器的椅子id转换成相对自己的椅子顺序id，用于匹配界面玩家的位置
    /// </summary>
    /// <param name="nChairID"></param>
    /// <returns></returns>
    public int GetViewIDbyChairID(int nChairID)
    {
        // Stays 0 when no branch matches, which callers then fail to find in deskPlayer.
        int tempID = 0;
        // Five-seat rule: the local player is always view 5, and for another chair the offset d =
        // (chair - self + 5) % 5 gives views 3, 4, 1, 2 for d = 1..4. Example: self chair 2 and
        // chair 0 give d = 3 and view 1, as case 0 in the SelfChairID == 2 branch.
        if (peoplenums == 5)
        {
            if (nChairID == SelfChairID)
            {
                tempID = 5;
            }
            else if (SelfChairID == 0)
            {
                switch (nChairID)
                {
                    case 1:
                        tempID = 3;
                        break;
                    case 2:
                        tempID = 4;
                        break;
                    case 3:
                        tempID = 1;
                        break;
                    case 4:
                        tempID = 2;
                        break;
                }
            }
            else if (SelfChairID == 1)
            {
                switch (nChairID)
                {
                    case 2:
                        tempID = 3;
                        break;
                    case 3:
                        tempID = 4;
                        break;
                    case 4:
                        tempID = 1;
                        break;
                    case 0:
                        tempID = 2;
                        break;
                }
            }
            else if (SelfChairID == 2)
            {
                switch (nChairID)
                {
                    case 3:
                        tempID = 3;
                        break;
                    case 4:
                        tempID = 4;
                        break;
                    case 0:
                        tempID = 1;
                        break;
                    case 1:
                        tempID = 2;
                        break;
                }
            }
            else if (SelfChairID == 3)
            {
                switch (nChairID)
                {
                    case 4:
                        tempID = 3;
                        break;
                    case 0:
                        tempID = 4;
                        break;
                    case 1:
                        tempID = 1;
                        break;
                    case 2:
                        tempID = 2;
                        break;
                }
            }
            else if (SelfChairID == 4)
            {
                switch (nChairID)
                {
                    case 0:
                        tempID = 3;
                        break;
                    case 1:
                        tempID = 4;
                        break;
                    case 2:
                        tempID = 1;
                        break;
                    case 3:
                        tempID = 2;
                        break;
                }
            }
        }
        else if (peoplenums == 9)
        {
            if (nChairID == SelfChairID)
            {
                tempID = 9;
            }
            else if (SelfChairID == 0)
            {
                switch (nChairID)
                {
                    case 1:
                        tempID = 4;
                        break;
                    case 2:
                        tempID = 5;
                        break;
                    case 3:
                        tempID = 6;
                        break;
                    case 4:
                        tempID = 7;
                        break;
                    case 5:
                        tempID = 8;
                        break;
                    case 6:
                        tempID = 1;
                        break;
                    case 7:
                        tempID = 2;
                        break;
                    case 8:
                        tempID = 3;
                        break;
                }
            }
            else if (SelfChairID == 1)
            {
                switch (nChairID)
                {
                    case 2:
                        tempID = 4;
                        break;
                    case 3:
                        tempID = 5;
                        break;
                    case 4:
                        tempID = 6;
                        break;
                    case 5:
                        tempID = 7;
                        break;
                    case 6:
                        tempID = 8;
                        break;
                    case 7:
                        tempID = 1;
                        break;
                    case 8:
                        tempID = 2;
                        break;
                    case 0:
                        tempID = 3;
                        break;
                }
            }
            else if (SelfChairID == 2)
            {
                switch (nChairID)
                {
                    case 3:
                        tempID = 4;
                        break;
                    case 4:
                        tempID = 5;
                        break;
                    case 5:
                        tempID = 6;
                        break;
                    case 6:
                        tempID = 7;
                        break;
                    case 7:
                        tempID = 8;
                        break;
                    case 8:
                        tempID = 1;
                        break;
                    case 0:
                        tempID = 2;
                        break;
                    case 1:
                        tempID = 3;
                        break;
                }
            }
            else if (SelfChairID == 3)
            {
                switch (nChairID)
                {
                    case 4:
                        tempID = 4;
                        break;
                    case 5:
                        tempID = 5;
                        break;
                    case 6:
                        tempID = 6;
                        break;
                    case 7:
                        tempID = 7;
                        break;
                    case 8:
                        tempID = 8;
                        break;
                    case 0:
                        tempID = 1;
                        break;
                    case 1:
                        tempID = 2;
                        break;
                    case 2:
                        tempID = 3;
                        break;
                }
            }
            else if (SelfChairID == 4)
            {
                switch (nChairID)
                {
                    case 5:
                        tempID = 4;
                        break;
                    case 6:
                        tempID = 5;
                        break;
                    case 7:
                        tempID = 6;
                        break;
                    case 8:
                        tempID = 7;
                        break;
                    case 0:
                        tempID = 8;
                        break;
                    case 1:
                        tempID = 1;
                        break;
                    case 2:
                        tempID = 2;
                        break;
                    case 3:
                        tempID = 3;
                        break;
                }
            }
            else if (SelfChairID == 5)
            {
                switch (nChairID)
                {
                    case 6:
                        tempID = 4;
                        break;
                    case 7:
                        tempID = 5;
                        break;
                    case 8:
                        tempID = 6;
                        break;
                    case 0:
                        tempID = 7;
                        break;
                    case 1:
                        tempID = 8;
                        break;
                    case 2:
                        tempID = 1;
                        break;
                    case 3:
                        tempID = 2;
                        break;
                    case 4:
                        tempID = 3;
                        break;
                }
            }
            else if (SelfChairID == 6)
            {
                switch (nChairID)
                {
                    case 7:
                        tempID = 4;
                        break;
                    case 8:
                        tempID = 5;
                        break;
                    case 0:
                        tempID = 6;
                        break;
                    case 1:
                        tempID = 7;
                        break;
                    case 2:
                        tempID = 8;
                        break;
                    case 3:
                        tempID = 1;
                        break;
                    case 4:
                        tempID = 2;
                        break;
                    case 5:
                        tempID = 3;
                        break;
                }
            }
            else if (SelfChairID == 7)
            {
                switch (nChairID)
                {
                    case 8:
                        tempID = 4;
                        break;
                    case 0:
                        tempID = 5;
                        break;
                    case 1:
                        tempID = 6;
                        break;
                    case 2:
                        tempID = 7;
                        break;
                    case 3:
                        tempID = 8;
                        break;
                    case 4:
                        tempID = 1;
                        break;
                    case 5:
                        tempID = 2;
                        break;
                    case 6:
                        tempID = 3;
                        break;
                }
            }
            else if (SelfChairID == 8)
            {
                switch (nChairID)
                {
                    case 0:
                        tempID = 4;
                        break;
                    case 1:
                        tempID = 5;
                        break;
                    case 2:
                        tempID = 6;
                        break;
                    case 3:
                        tempID = 7;
                        break;
                    case 4:
                        tempID = 8;
                        break;
                    case 5:
                        tempID = 1;
                        break;
                    case 6:
                        tempID = 2;
                        break;
                    case 7:
                        tempID = 3;
                        break;
                }
            }
        }
        // Result is 0 when the seat count is neither 5 nor 9, or when SelfChairID or nChairID is
        // outside 0..seat count - 1 (a chair equal to SelfChairID still maps to the local view).
        return tempID;
    }

    public void GameoverSettlementList()
    {
        SettlementList info = new SettlementList();
        MessageControl.GetControl().SendData(150, 1407, info.ToByteArray());
        Debug.LogError("游戏结束请求记分板");
    }

    #region 游戏过程function
    /// <summary>
    /// 初始化牌桌玩家信息
    /// </summary>
    /// <param name="nViewID">显示ID</param>
    /// <param name="info">玩家信息类</param>
    public void AddPlayer(int nViewID, TexasUserInfo info)
    {
        // Seats are only filled once the local player has joined.
        if (!isSelfJoin)
        {
            return;
        }
        // View IDs are 1-based, so nViewID must lie between 1 and the number of seat children for
        // GetChild to succeed.
        TexasPlayerView player = this.player.GetChild(nViewID - 1).GetComponent<TexasPlayerView>();
        // The view component is attached on first use when the seat object lacks one.
        if (player == null)
        {
            player = this.player.GetChild(nViewID - 1).gameObject.AddComponent<TexasPlayerView>();
        }
        player.userInfo = info;
        // A repeat call for a seat already in deskPlayer only refreshes userInfo and the display,
        // leaving PlayerCount unchanged.
        if (!deskPlayer.ContainsKey(nViewID))
        {
            PlayerCount++;
            deskPlayer.Add(nViewID, player);
            player.gameObject.SetActive(true);
        }
       
        player.ShowUserInfo(info);
    }

    /// <summary>
    /// 玩家退出隐藏界面
    /// </summary>
    /// <param name="nViewID"></param>
    public void RemovePlayer(int nViewID)
    {
        // No isSelfJoin check here; the seat object is hidden whether or not it was counted.
        TexasPlayerView player = this.player.GetChild(nViewID - 1).GetComponent<TexasPlayerView>();
        player.userInfo = null;
        // Only a counted seat gets OnExit and a decrement, so removing the same view twice lowers
        // PlayerCount once.
        if (deskPlayer.ContainsKey(nViewID))
        {
            deskPlayer[nViewID].OnExit();
            deskPlayer.Remove(nViewID);
            PlayerCount--;
        }
        player.gameObject.SetActive(false);
    }

    public void OnShowCard(List<Card> cards)
    {
        // Dealing runs as a coroutine so the per-card pauses spread the animation over time.
        StartCoroutine(ShowCard(cards));
    }

    /// <summary>
    /// Deals one card per round to each active seat: the outer loop walks card indexes and the
    /// inner loop walks chairs in FindDealerID order. The local player receives the real card,
    /// while everyone else receives otherCard with Point 0 instead of real card data. It pauses
    /// 0.65 s after each chair still in deskPlayer, so two cards for three active players take six
    /// pauses, about 3.9 s.
    /// </summary>
    IEnumerator ShowCard(List<Card> cards)
    {
        Card otherCard = new Card();
        otherCard.Point = 0;
        List<int> tempID = FindDealerID(bankerID);
        for (int i = 0; i < cards.Count; i++)
        {
            for (int j = 0; j < tempID.Count; j++) //玩家数
            {
                int viewID = GetViewIDbyChairID(tempID[j]);
                if (deskPlayer.ContainsKey(viewID))
                {
                    // Status is read again at each step, so a player whose status changes during
                    // the pauses stops receiving cards but still costs a pause.
                    if (deskPlayer[viewID].userInfo.Status == 2) //判断玩家是否参与游戏
                    {
                        if (SelfChairID == tempID[j])
                        {
                            deskPlayer[viewID].ShowCard(i, cards[i]);

                        }
                        else
                        {
                            deskPlayer[viewID].ShowCard(i, otherCard);
                        }
                    }
                    yield return new WaitForSeconds(0.65f);
                }
            }
        }
    }

    /// <summary>
    /// Builds the hole-card deal order: chairs with Status 2, starting at the chair after the
    /// banker and wrapping around.
    /// </summary>
    List<int> FindDealerID(int nBankerID)
    {
        List<int> dealerTempList = new List<int>();
        List<int> tempList = new List<int>();
        // Scans chairs 0 through peoplenums inclusive, mapping each to a view, so the list is
        // built in ascending chair order.
        for (int i = 0; i <= peoplenums; i++)
        {
            int viewID = GetViewIDbyChairID(i);
            if (deskPlayer.ContainsKey(viewID))
            {
                if (deskPlayer[viewID].userInfo.Status == 2)
                {
                    tempList.Add(i);
                }
            }
        }
        tempList.Sort(); //排序
        int dealerID = 0;
        // With no active player an empty order is returned and ShowCard deals nothing.
        if (tempList.Count <= 0)
        {
            return dealerTempList;
        }
        // The dealer is the active chair after the banker in sorted order; if the banker is the
        // last active chair or not active at all, the first active chair is used. Example with
        // [1,3,6]: banker 3 gives 6, while banker 6 or 4 gives 1. A single active chair deals to
        // itself.
        for (int i = 0; i < tempList.Count; i++)
        {
            if (i < tempList.Count - 1)
            {
                if (nBankerID == tempList[i])
                {
                    dealerID = tempList[i + 1];
                    break;
                }
            }
            else
            {
                dealerID = tempList[0];
            }
        }
        // Rotates the list so it starts at the dealer: from the dealer to the end, then from the
        // start up to the dealer. Example: [1,3,6] with dealer 6 becomes [6,1,3].
        for (int i = tempList.IndexOf(dealerID); i < tempList.Count; i++)
        {
            dealerTempList.Add(tempList[i]);
        }
        for (int i = 0; i < tempList.IndexOf(dealerID); i++)
        {
            dealerTempList.Add(tempList[i]);
        }
        return dealerTempList;
    }

    public void OnShowOther(OpenCards open)
    {
        // Shows a player's revealed hand at showdown, for seats present in deskPlayer.
        int viewId = GetViewIDbyChairID(open.PlayerChairId);
        if (deskPlayer.ContainsKey(viewId))
        {
            // The local chair is compared through Facade data rather than SelfChairID; that seat
            // gets only the hand type, with no card copy.
            if (open.PlayerChairId != Facade.GetFacade().data.userInfo.ChairID)
            {
                List<Card> openCards = new List<Card>();
                for (int i = 0; i < open.Cards.Count; i++)
                {
                    openCards.Add(open.Cards[i]);
                }
                deskPlayer[viewId].OnShowOtherCard(openCards);
            }
            deskPlayer[viewId].ShowCardType(open.MaxPoint);

        }
    }

    /// <summary>
    /// 展示公共牌
    /// </summary>
    /// <param name="nStage">阶段</param>
    /// <param name="info">明牌信息</param>
    public void ShowPublicCard(int nStage, GameStatusChange info)
    {
        List<Card> cards = new List<Card>();
        for (int i = 0; i < info.PublicCard.Count; i++)
        {
            cards.Add(info.PublicCard[i]);
        }
        // The public-card reveal runs as a TexasPublicCard coroutine, and the old highlight is
        // hidden before the loop below sets new ones.
        StartCoroutine(TexasPublicCard.instance.OnShowCard(nStage,info));
        TexasPublicCard.instance.HideMaxCardPoint();
        // For every seated view, pending bet chips are animated, countdowns stop and hand-card
        // highlights are cleared at each stage change.
        for (int i = 1; i <= peoplenums; i++)
        {
            if (deskPlayer.ContainsKey(i))
            {
                deskPlayer[i].ShowAllBetAnim();
                deskPlayer[i].StopCountDown();
                deskPlayer[i].HideMaxCardPoint();
            }
        }

        // MaxCardIndex entries 2..6 are passed to the public card view and entries 0..1 to the
        // local player's seat; any other value is ignored. Example: [0,3,4] highlights own card 0
        // and public cards 3 and 4.
        for (int i = 0; i < info.MaxCardIndex.Count; i++)
        {
            if (info.MaxCardIndex[i] > 1 && info.MaxCardIndex[i] < 7)
            {
                TexasPublicCard.instance.ShowMaxCardPoint(info.MaxCardIndex[i]);
            }
            if (info.MaxCardIndex[i] >= 0 && info.MaxCardIndex[i] <= 1)
            {
                int viewid = GetViewIDbyChairID(SelfChairID);
                if (deskPlayer.ContainsKey(viewid))
                {
                    deskPlayer[viewid].ShowMaxCardPoint(info.MaxCardIndex[i]);
                }
            }
        }
    }

    public void ShowCardType(int nChairID, int nType)
    {
        int viewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(viewID))
        {
            deskPlayer[viewID].ShowCardType(nType);
        }
        // The local player's type is also stored on the result view, checked against Facade data
        // rather than SelfChairID.
        if (nChairID == Facade.GetFacade().data.userInfo.ChairID)
        {
            TexasResultView.instance.MaxCardType = nType;
        }
    }

    /// <summary>
    /// 展示玩家操作倒计时
    /// </summary>
    /// <param name="nChairID"></param>
    public void ShowCountDown(int nChairID)
    {
        // Only one countdown runs at a time: the view for this chair starts and all others stop,
        // and if the chair has no seat, all stop.
        int viewID = GetViewIDbyChairID(nChairID);
        for (int i = 1; i <= peoplenums; i++)
        {
            if (deskPlayer.ContainsKey(i))
            {
                if (i == viewID)
                {
                    deskPlayer[i].StartCountDown();
                }
                else
                {
                    deskPlayer[i].StopCountDown();
                }
            }
        }
    }

    public void ShowBanker(int nChairID)
    {
        // Left at -1 when the banker is unchanged, so no seat is un-marked; -1 is never a valid
        // view index.
        int viewid = -1;
        if (bankerID != nChairID)
        {
            viewid = GetViewIDbyChairID(bankerID);
        }
        // Stored before any seat lookup so the next FindDealerID call uses the new banker.
        bankerID = nChairID;
        int tviewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(viewid))
        {
            deskPlayer[viewid].ShowBanker(false);
        }
        if (deskPlayer.ContainsKey(tviewID))
        {
            deskPlayer[tviewID].ShowBanker(true);
        }
    }

    public void ShowBet(ActionResponse betInfo)
    {
        int viewID = GetViewIDbyChairID(betInfo.ActionChairId);
        // The local player's stored coin is updated even when no seat is shown for the chair.
        if (betInfo.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            Facade.GetFacade().data.userInfo.UserCoin = betInfo.AllCoin;//下注刷新界面筹码
        }
        if (deskPlayer.ContainsKey(viewID))
        {
            // Bet chips are drawn only for a positive amount, while the countdown stop, coin
            // refresh and action label apply to every action.
            if (betInfo.BetCoin > 0)     //下注
            {
                deskPlayer[viewID].ShowBetCount(betInfo.BetCoin);
            }
            deskPlayer[viewID].StopCountDown();
            deskPlayer[viewID].SetCoin(betInfo.AllCoin);
            if (betInfo.ActionType == 1)  //放弃
            {
                // Action type 1 with a zero bet is labelled as type 0; with a positive bet it
                // keeps label 1.
                if (betInfo.BetCoin == 0)
                {
                    deskPlayer[viewID].ShowOpType(0);
                }
                else
                {
                    deskPlayer[viewID].ShowOpType(betInfo.ActionType);
                }
            }
            else
            {
                deskPlayer[viewID].ShowOpType(betInfo.ActionType);
            }
        }
    }
    /// <summary>
    /// Small blind chips show blindCoin and the big blind shows twice that: blindCoin 50 draws 50
    /// and 100.
    /// </summary>
    public void ShowBlindPlayer(int nChairID)
    {
        int viewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(viewID))
        {
            deskPlayer[viewID].ShowBetCount(blindCoin);
        }
    }
    public void ShowBigBlindPlayer(int nChairID)
    {
        int viewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(viewID))
        {
            deskPlayer[viewID].ShowBetCount(blindCoin * 2);
        }
    }
    public void ShowWin(OpenWIn openWIn)
    {
        AudioManager.GetInstance().PlayEffect(TexasAudioManager.instance.clips[6], 1f);
        for (int i = 0; i < openWIn.PlayerCoin.Count; i++)
        {
            //玩家金币
            int viewID = GetViewIDbyChairID(openWIn.PlayerCoin[i].PlayerChairId);
            if (deskPlayer.ContainsKey(viewID))
            {
                deskPlayer[viewID].ShowAllBetAnim();
                deskPlayer[viewID].StopCountDown();               
                deskPlayer[viewID].SetCoin(openWIn.PlayerCoin[i].Coin);
            }
            // For the local player, this stores the new balance, allows leaving the table, counts
            // the round and may prompt a rebuy.
            if (openWIn.PlayerCoin[i].PlayerChairId == Facade.GetFacade().data.userInfo.ChairID)
            {
                Facade.GetFacade().data.userInfo.UserCoin = openWIn.PlayerCoin[i].Coin;
                TexasGameView.instance.SetCanExit(true);
                TexasGameView.instance.GameRound++;
                // Threshold is twice the blind plus serverCoin: blindCoin 50 and serverCoin 10
                // prompt at a balance of 110 or less. Language 0 shows English text and 1 Chinese;
                // any other value shows nothing. Accepting calls ONAgreeCoins.
                if (openWIn.PlayerCoin[i].Coin <= blindCoin * 2 + serverCoin && IsAddMoney)
                {
                    if (GameInfo.Language == 0)
                    {
                        TipManager.Instance.SetTipInfo("YYour account balance is insufficient, do you want to buy counters again!", TipType.Quit, TexasGameView.instance.ONAgreeCoins);
                    }
                    else if (GameInfo.Language == 1)
                    {
                        TipManager.Instance.SetTipInfo("您的賬戶餘額不足，是否再次購買籌碼！", TipType.Quit, TexasGameView.instance.ONAgreeCoins);
                    }
                }
            }
        }
        //展示筹码跳转界面
        for (int i = 0; i < openWIn.WinPlayer.Count; i++)
        {
            // The result popup is shown only when the local player wins more than 0, while every
            // listed winner's seat shows its win, even a zero one.
            if (openWIn.WinPlayer[i].PlayerChairId == Facade.GetFacade().data.userInfo.ChairID && openWIn.WinPlayer[i].WinCoin > 0)
            {
                TexasResultView.instance.ShowWin(openWIn.WinPlayer[i]);
            }
            int viewID = GetViewIDbyChairID(openWIn.WinPlayer[i].PlayerChairId);
            if (deskPlayer.ContainsKey(viewID))
                deskPlayer[viewID].ShowWinPlayer(openWIn.WinPlayer[i].WinCoin);
        }
    }

    public void RefreshCoin(OverPlayerCoin coin)
    {
        int viewID = GetViewIDbyChairID(coin.PlayerChairId);
        if (coin.PlayerChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            Facade.GetFacade().data.userInfo.UserCoin = coin.Coin;
            TexasGameView.instance.SetCanExit(false);
        }
        if (deskPlayer.ContainsKey(viewID))
        {
            deskPlayer[viewID].SetCoin(coin.Coin);
            // Marking the seat Status 2 makes FindDealerID and ShowCard include this chair in the
            // next deal.
            deskPlayer[viewID].userInfo.Status = 2;
        }
    }
    #endregion
    #region restoreScene
    public void MakeUpCoin(PlayersGetMoney info)
    {
        if (info.MoneyInfo.Count > 0)
        {
            for (int i = 0; i < info.MoneyInfo.Count; i++)
            {
                int tempID = GetViewIDbyChairID(info.MoneyInfo[i].ChairId);
                if (deskPlayer.ContainsKey(tempID))
                {
                    deskPlayer[tempID].SetCoin(info.MoneyInfo[i].Coin);
                }
            }
        }
    }
    public void PlayerRecoins(GetMoneyInfo info)
    {
        Debug.LogError("加钱的椅子" + info.ChairId);
        int viewID = GetViewIDbyChairID(info.ChairId);
        if (deskPlayer.ContainsKey(viewID))
        {
            Debug.LogError("加钱的椅子111" + viewID);
            deskPlayer[viewID].SetCoin(info.Coin);
        }
    }
    public void RestoreCards(TexasUserInfo info)
    {
        Debug.LogError("状态" + info.Status);
        if (info.Status != 1)
        {
            int viewID = GetViewIDbyChairID(info.Chair);
            if (info.Chair != Facade.GetFacade().data.userInfo.ChairID)
            {
                if (deskPlayer.ContainsKey(viewID))
                {
                    deskPlayer[viewID].RestoreCards();
                }
            }
            if (deskPlayer.ContainsKey(viewID))
            {
                deskPlayer[viewID].RestoreBetCount(info.BetCoin);
            }
        }
    }
    public void RestoreSelfCards(List<Card> cards)
    {
        int viewID = GetViewIDbyChairID(Facade.GetFacade().data.userInfo.ChairID);
        if (deskPlayer.ContainsKey(viewID))
        {
            for (int i = 0; i < cards.Count; i++)
            {
                deskPlayer[viewID].RestoreSelfCards(i, cards[i]);
            }
        }
    }
    public void RestoreBonusPool(long nCoin)
    {
        TexasGameView.instance.tAllPlayerBetCount.text = nCoin.ToString();
    }
    #endregion
    #region clear
    /// <summary>
    /// 清理桌面
    /// </summary>
    public void ClearTable()
    {
        // Resets the public cards, pot text, chip display, call amount, action buttons, win view
        // and each seated view. deskPlayer and PlayerCount are left as they are, so players stay
        // seated between hands.
        TexasPublicCard.instance.Clear();
        TexasGameView.instance.tAllPlayerBetCount.text = "0";
        TexasGameView.instance.imgChip.transform.parent.gameObject.SetActive(false);
        CallAmount = 0;
        TexasGameView.instance.ShowButton(false, false, false);
        TexasResultView.instance.HideWin();
        for (int i = 1; i <= peoplenums; i++)
        {
            if (deskPlayer.ContainsKey(i))
            {
                deskPlayer[i].Clear();
            }
        }
    }
    #endregion
}
