/*
 * Keeps the local view of a card table seat by seat. Server chair numbers are turned into
 * on-screen slot numbers relative to the local player, and each occupied slot's CarnivalPlayerView
 * is stored in deskPlayer under that slot number. The public methods take parsed server messages
 * (bets, banker, dealt cards, shown hands, wins, coin refreshes, restores) and forward them to the
 * matching seat views, CarnivalPublicCard, CarnivalGameView and CarnivalResultView. SelfChairID
 * should be set before seats are added, since every lookup goes through GetViewIDbyChairID. The
 * bankerID recorded by ShowBanker decides the dealing order in ShowCard.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using System;
using AssemblyCSharp;
using Texascarnival;

/// <summary>
/// Other scripts reach the table through the static instance, which Awake sets and OnDestroy
/// clears.
/// </summary>
public class CarnivalGameControll : MonoBehaviour
{
    // 单例
    public static CarnivalGameControll instance;

    // 本地玩家对应内部ID
    [HideInInspector]
    public int SelfChairID = -1;

    // 玩家预制
    [SerializeField]
    Transform player;

    // 桌子上已有玩家数据
    public Dictionary<int, CarnivalPlayerView> deskPlayer = new Dictionary<int, CarnivalPlayerView>();

    // 游戏内玩家数量
    int gamePlayerCount = 0;

    // 玩家数量
    int PlayerCount = 0;

    // 游戏人数
    int peoplenums = 9;

    // 自己是否已经坐下
    public bool isSelfJoin = false;

    /// <summary>
    /// ClearTable resets this to 0; otherwise it is read and written only through CallAmount.
    /// </summary>
    long callAmount;

    //下注梭哈额度
    private long minAddCoin;

    //盲注
    private long blindCoin;

    //服务费
    private int serverCoin;

    //庄家
    private int bankerID;

    // 单例
    private void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start()
    {
    }

    private void OnDestroy()
    {
        instance = null;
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

    /// <summary>
    /// Used for the blind bet displays and, doubled, for the coin limit checked in ShowWin.
    /// </summary>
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

    /// <summary>
    /// Added to twice the blind to form the coin limit checked in ShowWin.
    /// </summary>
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
    /// Rotates the table so the local player takes the last slot and the others follow in chair
    /// order. For 9 seats, with d = (nChairID - SelfChairID + 9) % 9, d 1..5 gives slot d + 3 and d
    /// 6..8 gives slot d - 5. For example, SelfChairID 2 and chair 0 give d = 7, so slot 2. For 5
    /// seats, d = (nChairID - SelfChairID + 5) % 5, and d 1..2 gives d + 2 while d 3..4 gives d -
    /// 2.
    /// </summary>
    public int GetViewIDbyChairID(int nChairID)
    {
        int nViewID = 0;
        if (peoplenums == 5)
        {
            // The own chair is checked first, so it gets slot 5 before any table is consulted.
            if (nChairID == SelfChairID)
            {
                // 自己
                nViewID = 5;
                return nViewID;
            }

            if (SelfChairID == 0)
            {
                switch (nChairID)
                {
                    case 1:
                        nViewID = 3;
                        break;
                    case 2:
                        nViewID = 4;
                        break;
                    case 3:
                        nViewID = 1;
                        break;
                    case 4:
                        nViewID = 2;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 1)
            {
                switch (nChairID)
                {
                    case 2:
                        nViewID = 3;
                        break;
                    case 3:
                        nViewID = 4;
                        break;
                    case 4:
                        nViewID = 1;
                        break;
                    case 0:
                        nViewID = 2;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 2)
            {
                switch (nChairID)
                {
                    case 3:
                        nViewID = 3;
                        break;
                    case 4:
                        nViewID = 4;
                        break;
                    case 0:
                        nViewID = 1;
                        break;
                    case 1:
                        nViewID = 2;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 3)
            {
                switch (nChairID)
                {
                    case 4:
                        nViewID = 3;
                        break;
                    case 0:
                        nViewID = 4;
                        break;
                    case 1:
                        nViewID = 1;
                        break;
                    case 2:
                        nViewID = 2;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 4)
            {
                switch (nChairID)
                {
                    case 0:
                        nViewID = 3;
                        break;
                    case 1:
                        nViewID = 4;
                        break;
                    case 2:
                        nViewID = 1;
                        break;
                    case 3:
                        nViewID = 2;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }
        }
        // Same layout with nine slots: the five chairs after the local one fill slots 4 to 8, and
        // the last three wrap to slots 1 to 3.
        if (peoplenums == 9)
        {
            if (nChairID == SelfChairID)
            {
                // 自己
                nViewID = 9;
                return nViewID;
            }

            if (SelfChairID == 0)
            {
                switch (nChairID)
                {
                    case 1:
                        nViewID = 4;
                        break;
                    case 2:
                        nViewID = 5;
                        break;
                    case 3:
                        nViewID = 6;
                        break;
                    case 4:
                        nViewID = 7;
                        break;
                    case 5:
                        nViewID = 8;
                        break;
                    case 6:
                        nViewID = 1;
                        break;
                    case 7:
                        nViewID = 2;
                        break;
                    case 8:
                        nViewID = 3;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 1)
            {
                switch (nChairID)
                {
                    case 2:
                        nViewID = 4;
                        break;
                    case 3:
                        nViewID = 5;
                        break;
                    case 4:
                        nViewID = 6;
                        break;
                    case 5:
                        nViewID = 7;
                        break;
                    case 6:
                        nViewID = 8;
                        break;
                    case 7:
                        nViewID = 1;
                        break;
                    case 8:
                        nViewID = 2;
                        break;
                    case 0:
                        nViewID = 3;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 2)
            {
                switch (nChairID)
                {
                    case 3:
                        nViewID = 4;
                        break;
                    case 4:
                        nViewID = 5;
                        break;
                    case 5:
                        nViewID = 6;
                        break;
                    case 6:
                        nViewID = 7;
                        break;
                    case 7:
                        nViewID = 8;
                        break;
                    case 8:
                        nViewID = 1;
                        break;
                    case 0:
                        nViewID = 2;
                        break;
                    case 1:
                        nViewID = 3;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 3)
            {
                switch (nChairID)
                {
                    case 4:
                        nViewID = 4;
                        break;
                    case 5:
                        nViewID = 5;
                        break;
                    case 6:
                        nViewID = 6;
                        break;
                    case 7:
                        nViewID = 7;
                        break;
                    case 8:
                        nViewID = 8;
                        break;
                    case 0:
                        nViewID = 1;
                        break;
                    case 1:
                        nViewID = 2;
                        break;
                    case 2:
                        nViewID = 3;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 4)
            {
                switch (nChairID)
                {
                    case 5:
                        nViewID = 4;
                        break;
                    case 6:
                        nViewID = 5;
                        break;
                    case 7:
                        nViewID = 6;
                        break;
                    case 8:
                        nViewID = 7;
                        break;
                    case 0:
                        nViewID = 8;
                        break;
                    case 1:
                        nViewID = 1;
                        break;
                    case 2:
                        nViewID = 2;
                        break;
                    case 3:
                        nViewID = 3;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 5)
            {
                switch (nChairID)
                {
                    case 6:
                        nViewID = 4;
                        break;
                    case 7:
                        nViewID = 5;
                        break;
                    case 8:
                        nViewID = 6;
                        break;
                    case 0:
                        nViewID = 7;
                        break;
                    case 1:
                        nViewID = 8;
                        break;
                    case 2:
                        nViewID = 1;
                        break;
                    case 3:
                        nViewID = 2;
                        break;
                    case 4:
                        nViewID = 3;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 6)
            {
                switch (nChairID)
                {
                    case 7:
                        nViewID = 4;
                        break;
                    case 8:
                        nViewID = 5;
                        break;
                    case 0:
                        nViewID = 6;
                        break;
                    case 1:
                        nViewID = 7;
                        break;
                    case 2:
                        nViewID = 8;
                        break;
                    case 3:
                        nViewID = 1;
                        break;
                    case 4:
                        nViewID = 2;
                        break;
                    case 5:
                        nViewID = 3;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 7)
            {
                switch (nChairID)
                {
                    case 8:
                        nViewID = 4;
                        break;
                    case 0:
                        nViewID = 5;
                        break;
                    case 1:
                        nViewID = 6;
                        break;
                    case 2:
                        nViewID = 7;
                        break;
                    case 3:
                        nViewID = 8;
                        break;
                    case 4:
                        nViewID = 1;
                        break;
                    case 5:
                        nViewID = 2;
                        break;
                    case 6:
                        nViewID = 3;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }

            if (SelfChairID == 8)
            {
                switch (nChairID)
                {
                    case 0:
                        nViewID = 4;
                        break;
                    case 1:
                        nViewID = 5;
                        break;
                    case 2:
                        nViewID = 6;
                        break;
                    case 3:
                        nViewID = 7;
                        break;
                    case 4:
                        nViewID = 8;
                        break;
                    case 5:
                        nViewID = 1;
                        break;
                    case 6:
                        nViewID = 2;
                        break;
                    case 7:
                        nViewID = 3;
                        break;
                    default:
                        break;
                }
                return nViewID;
            }
        }
        // Reached when peoplenums is neither 5 nor 9, or when SelfChairID has no table. The 0
        // result matches no seat added by AddPlayer, since slot 0 would need child -1.
        return nViewID;
    }

    // 增加桌子上玩家
    public void AddPlayer(int nViewID, TexasUserInfo info)
    {
        // Seats arriving before the local player has joined are dropped, not queued. They appear
        // only if AddPlayer is called again later.
        if (!isSelfJoin) return;
        // View IDs are 1-based while the children of the player transform are 0-based, so slot n
        // is child n - 1.
        CarnivalPlayerView view = player.GetChild(nViewID - 1).GetComponent<CarnivalPlayerView>();
        // Adds the view component on first use, so a bare slot object still works.
        if(view == null)
            view = player.GetChild(nViewID - 1).gameObject.AddComponent<CarnivalPlayerView>();
        view.userInfo = info;
        // A repeat call for an occupied slot only replaces userInfo and refreshes the display,
        // leaving PlayerCount and the dictionary unchanged.
        if (deskPlayer.ContainsKey(nViewID) == false)
        {
            PlayerCount++;
            deskPlayer.Add(nViewID, view);
            view.gameObject.SetActive(true);
        }
        view.ShowUserInfo(info);
    }

    // 移除桌子上玩家
    public void RemovePlayer(int nViewID)
    {
        // The slot's userInfo is cleared and the slot hidden even when it is not in deskPlayer.
        // OnExit and the count change happen only for a stored seat.
        CarnivalPlayerView view = player.GetChild(nViewID - 1).GetComponent<CarnivalPlayerView>();
        view.userInfo = null;
        if (deskPlayer.ContainsKey(nViewID))
        {
            deskPlayer[nViewID].OnExit();
            deskPlayer.Remove(nViewID);
            PlayerCount--;
        }
        view.gameObject.SetActive(false);
    }

    // 当获取到所有玩家推送通知牌
    public void OnShowCard(List<Card> cards)
    {
        // Runs as a coroutine so the cards are laid out with a pause between players.
        StartCoroutine(ShowCard(cards));
    }

    /// <summary>
    /// Deals round by round: card i goes to every player in FindDealerID order before card i + 1 is
    /// dealt. Only the local seat gets the real card; the others get a card with Point 0. For
    /// example, two cards and three players make six steps, about 3.9 seconds.
    /// </summary>
    IEnumerator ShowCard(List<Card> cards)
    {
        Card otherCard = new Card();
        otherCard.Point = 0;
        List<int> tempID = FindDealerID(bankerID);

        for (int i = 0; i < cards.Count; i++)
        {
            for (int j = 0; j < tempID.Count; j++)
            {
                int viewID = GetViewIDbyChairID(tempID[j]);
                if (deskPlayer.ContainsKey(viewID))
                {
                    // Status is checked again at each step, since the waits give other calls time
                    // to change it. The pause still happens for a stored seat that fails the
                    // check.
                    if (deskPlayer[viewID].userInfo.Status == 2)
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

    //发牌查找
    private List<int> FindDealerID(int nBankerID)
    {
        // Returns the chairs whose seats are stored with status 2, sorted by chair and rotated to
        // start just after the banker. With chairs [1, 3, 6], banker 3 gives [6, 1, 3]. Banker 6,
        // or a banker not in the list such as 4, gives [1, 3, 6]. An empty result means nobody is
        // dealt.
        List<int> playerID = new List<int>();
        List<int> tempID = new List<int>();
        for (int i = 0; i <= peoplenums; i++)
        {
            int viewID = GetViewIDbyChairID(i);
            if (deskPlayer.ContainsKey(viewID))
            {
                if(deskPlayer[viewID].userInfo.Status == 2)
                {
                    tempID.Add(i);
                }
            }
        }
        tempID.Sort();
        int nStart = 0;
        if (tempID.Count <= 0) return playerID;
        // Stops at the banker if it is found before the last entry. Otherwise the last pass falls
        // back to the first chair, which covers a banker in the highest chair and a banker no
        // longer in the list.
        for (int i = 0; i < tempID.Count; i++)
        {
            if (i < tempID.Count - 1)
            {
                if (nBankerID == tempID[i])
                {
                    nStart = tempID[i + 1];
                    break;
                }
            }
            else
            {
                nStart = tempID[0];
            }
        }
        // Two passes rotate the list: first from the start chair to the end, then the chairs
        // before it.
        for (int i = tempID.IndexOf(nStart);i<tempID.Count;i++)
        {
            playerID.Add(tempID[i]);
        }
        for (int i = 0; i < tempID.IndexOf(nStart); i++)
        {
            playerID.Add(tempID[i]);
        }
        return playerID;
    }

    /// <summary>
    /// 亮其他玩家的牌
    /// </summary>
    /// <param name="open"></param>
    public void OnShowOther(OpenCards open)
    {
        int nViewID = GetViewIDbyChairID(open.PlayerChairId);
        
        // Only stored seats are updated. The local player's own cards are not replaced, but its
        // hand type is still shown.
        if (deskPlayer.ContainsKey(nViewID))//亮牌推送
        {
            // 自己牌不处理
            if (open.PlayerChairId != Facade.GetFacade().data.userInfo.ChairID)
            {
                List<Card> cards = new List<Card>();
                for (int i = 0; i < open.Cards.Count; i++)
                {
                    cards.Add(open.Cards[i]);
                }
                deskPlayer[nViewID].OnShowOtherCard(cards);
            }

            deskPlayer[nViewID].ShowCardType(open.MaxPoint);//显示牌型
        }
    }

    /// <summary>
    /// 显示公共牌
    /// </summary>
    public void ShowPublicCard(int nStage, GameStatusChange info)
    {
        List<Card> cards = new List<Card>();
        for (int i = 0; i < info.PublicCard.Count; i++)
        {
            cards.Add(info.PublicCard[i]);
        }
        // CarnivalPublicCard animates the public cards in its own coroutine. This method returns
        // without waiting for it, so the seat updates below run at once.
        StartCoroutine(CarnivalPublicCard.instance.OnShowCard(nStage, info));
        // Old markers are cleared on the board and on every seat before the new ones are set.
        CarnivalPublicCard.instance.HideMaxCardPoint();
        // Seat loops run over view IDs 1..peoplenums, so they match deskPlayer keys directly
        // without converting chairs.
        for (int i = 1; i <= peoplenums; i++)
        {
            if (deskPlayer.ContainsKey(i))
            {
                deskPlayer[i].ShowAllBetAnim();
                deskPlayer[i].StopCountDown();
                deskPlayer[i].HideMaxCardPoint();
            }
        }
        // Each MaxCardIndex value marks one card. Values 2 to 6 go to CarnivalPublicCard, 0 and 1
        // go to the local seat, and values outside 0..6 are skipped. For example, [0, 3, 4] marks
        // the local seat's card 0 and public cards 3 and 4.
        for (int i = 0; i < info.MaxCardIndex.Count; i++)
        {
            if (info.MaxCardIndex[i] > 1 && info.MaxCardIndex[i] < 7)
            {
                CarnivalPublicCard.instance.ShowMaxCardPoint(info.MaxCardIndex[i]);
            }

            if (info.MaxCardIndex[i] >= 0 && info.MaxCardIndex[i] <= 1)
            {
                int nViewID = GetViewIDbyChairID(SelfChairID);
                if (deskPlayer.ContainsKey(nViewID))
                {
                    deskPlayer[nViewID].ShowMaxCardPoint(info.MaxCardIndex[i]);
                }
            }
        }
    }

    // 显示牌型
    public void ShowCardType(int nChairID, int nType)
    {
        int nViewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(nViewID))
        {
            deskPlayer[nViewID].ShowCardType(nType);
        }

        // The local player's type is also stored on CarnivalResultView, even when its seat is not
        // in deskPlayer.
        if (nChairID == Facade.GetFacade().data.userInfo.ChairID)
        {
            CarnivalResultView.instance.MaxCardType = nType;
        }
    }

    // 显示下注倒计时
    public void ShowCountDown(int nChairID)
    {
        // Afterwards at most one stored seat runs a countdown; a chair with no stored seat stops
        // all of them.
        int nViewID = GetViewIDbyChairID(nChairID);

        for (int i = 1; i <= peoplenums; i++)
        {
            if (deskPlayer.ContainsKey(i))
            {
                if (i == nViewID)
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

    // 显示庄家
    public void ShowBanker(int nChairID)
    {
        // -1 means there is no previous banker to clear. When the chair is unchanged, the same
        // seat is simply told to show the banker again.
        int oldView = -1;
        if (this.bankerID != nChairID)
        {
            oldView = GetViewIDbyChairID(this.bankerID);
        }

        this.bankerID = nChairID;
        int nViewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(oldView))
        {
            deskPlayer[oldView].ShowBanker(false);
        }
        if (deskPlayer.ContainsKey(nViewID))
        {
            deskPlayer[nViewID].ShowBanker(true);
        }
    }

    // 显示下注
    public void ShowBet(ActionResponse betInfo)
    {
        int view = GetViewIDbyChairID(betInfo.ActionChairId);

        // The local coin total is updated from AllCoin even when the seat is not stored.
        if (betInfo.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            Facade.GetFacade().data.userInfo.UserCoin = betInfo.AllCoin;
        }

        if (deskPlayer.ContainsKey(view))
        {
            // A zero BetCoin leaves the seat's bet display unchanged.
            if (betInfo.BetCoin > 0)
            {
                deskPlayer[view].ShowBetCount(betInfo.BetCoin);
            }

            deskPlayer[view].StopCountDown();
            deskPlayer[view].SetCoin(betInfo.AllCoin);
            // ActionType 1 with no coins is shown as operation 0; every other action shows its own
            // ActionType.
            if (betInfo.ActionType == 1)
            {
                if (betInfo.BetCoin == 0)
                {
                    deskPlayer[view].ShowOpType(0);
                }
                else
                {
                    deskPlayer[view].ShowOpType(betInfo.ActionType);
                }
            }
            else
            {
                deskPlayer[view].ShowOpType(betInfo.ActionType);
            }
        }
    }

    // 强制显示第一个玩家下注
    public void ShowBlindPlayer(int nChairID)
    {
        int nViewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(nViewID))
        {
            // Shows blindCoin rather than an amount from a message, so BlindCoin must be set
            // first.
            deskPlayer[nViewID].ShowBetCount(blindCoin);
        }
    }

    /// <summary>
    /// 强制显示大盲玩家下注
    /// </summary>
    /// <param name="nChairID"></param>
    public void ShowBigBlindPlayer(int nChairID)
    {
        int nViewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(nViewID))
        {
            // Shows twice blindCoin; for example, 50 displays 100.
            deskPlayer[nViewID].ShowBetCount(blindCoin * 2);
        }
    }

    // 处理获胜
    public void ShowWin(OpenWIn openWIn)
    {
        // Plays the clip at index 6 of CarnivalAudioManager's clips before any coins are handled.
        AudioManager.GetInstance().PlayEffect(CarnivalAudioManager.instance.clips[6], 1);

        // The first pass sets every listed coin total and the second shows winnings. Exit is
        // allowed again here for the local player and blocked again in RefreshCoin.
        for (int i = 0; i < openWIn.PlayerCoin.Count; i++)
        {
            int viewid = GetViewIDbyChairID(openWIn.PlayerCoin[i].PlayerChairId);
            if (deskPlayer.ContainsKey(viewid))
            {
                deskPlayer[viewid].ShowAllBetAnim();
                deskPlayer[viewid].StopCountDown();
                deskPlayer[viewid].SetCoin(openWIn.PlayerCoin[i].Coin);
            }
            if (openWIn.PlayerCoin[i].PlayerChairId == Facade.GetFacade().data.userInfo.ChairID)
            {
                Facade.GetFacade().data.userInfo.UserCoin = openWIn.PlayerCoin[i].Coin;
                CarnivalGameView.instance.SetCanExit(true);
                // At or below two blinds plus the service fee, the player is sent out. With
                // blindCoin 10 and serverCoin 5 the limit is 25, so 25 coins leaves and 26 stays.
                // The tip text depends on GameInfo.Language 0 or 1, but the logout message is sent
                // for any language.
                if (openWIn.PlayerCoin[i].Coin <= (blindCoin*2) + serverCoin)
                {
                    if (GameInfo.Language == 0)
                    {
                        TipManager.Instance.SetTipInfo("Gold inadequate!", TipType.Normal, null);
                    }
                    if (GameInfo.Language == 1)
                    {
                        TipManager.Instance.SetTipInfo("金幣不足", TipType.Normal, null);
                    }
                    Define.GameLogoutInfo info = new Define.GameLogoutInfo();
                    info.UserID = Facade.GetFacade().data.userInfo.UserId;
                    MessageControl.GetControl().SendData(100,
                        2, Google.Protobuf.MessageExtensions.ToByteArray(info));
                }
            }
        }

        for (int i = 0; i < openWIn.WinPlayer.Count; i++)
        {
            // 显示结算界面
            if (openWIn.WinPlayer[i].PlayerChairId == Facade.GetFacade().data.userInfo.ChairID
                && openWIn.WinPlayer[i].WinCoin > 0)
            {
                CarnivalResultView.instance.ShowWin(openWIn.WinPlayer[i]);
            }
            int nViewID = GetViewIDbyChairID(openWIn.WinPlayer[i].PlayerChairId);
            if (deskPlayer.ContainsKey(nViewID))
            {
                deskPlayer[nViewID].ShowWinPlayer(openWIn.WinPlayer[i].WinCoin);
            }
        }
    }

    // 刷新金币
    public void RefreshCoin(OverPlayerCoin coin)
    {
        int nViewID = GetViewIDbyChairID(coin.PlayerChairId);
        if (coin.PlayerChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            Facade.GetFacade().data.userInfo.UserCoin = coin.Coin;
            // Exit stays blocked until ShowWin allows it again.
            CarnivalGameView.instance.SetCanExit(false);
        }

        if (deskPlayer.ContainsKey(nViewID))
        {
            deskPlayer[nViewID].SetCoin(coin.Coin);
            // Setting status 2 puts the seat back into FindDealerID and ShowCard for the next
            // deal.
            deskPlayer[nViewID].userInfo.Status = 2;
        }
    }

    // 恢复牌桌显示
    public void RestoreCards(TexasUserInfo info)
    {
        Debug.LogError("状态" + info.Status);
        // Status 1 seats are skipped entirely. Other stored seats get their bet restored, and
        // other players' seats also get their cards back; the local seat's cards are handled by
        // RestoreSelfCards.
        if(info.Status != 1)
        {
            int view = GetViewIDbyChairID(info.Chair);

            if (info.Chair != Facade.GetFacade().data.userInfo.ChairID && deskPlayer.ContainsKey(view))
            {
                deskPlayer[view].RestoreCards();
            }
            if (deskPlayer.ContainsKey(view))
            {
                deskPlayer[view].RestoreBetCount(info.BetCoin);
            }
        }
    }

    public void RestoreSelfCards(List<Card> cards)
    {
        int nViewID = GetViewIDbyChairID(Facade.GetFacade().data.userInfo.ChairID);
        if (deskPlayer.ContainsKey(nViewID))
        {
            for (int i = 0; i < cards.Count; i++)
            {
                // Cards are restored by position, card i into slot i.
                deskPlayer[nViewID].RestoreSelfCards(i, cards[i]);
            }
        }
    }

    // 恢复奖池
    public void RestoreBonusPool(long nCoin)
    {
        // Writes the pot text directly; ClearTable sets the same text back to 0.
        CarnivalGameView.instance.tAllPlayerBetCount.text = nCoin.ToString();
    }

    // 清理牌桌
    public void ClearTable()
    {
        // Resets the views and CallAmount but keeps bankerID, deskPlayer and PlayerCount, so
        // seated players stay for the next hand.
        CarnivalPublicCard.instance.Clear();
        CarnivalGameView.instance.tAllPlayerBetCount.text = "0";
        CarnivalGameView.instance.imgChip.transform.parent.gameObject.SetActive(false);
        CallAmount = 0;
        CarnivalGameView.instance.ShowButton(false, false, false);
        CarnivalResultView.instance.HideWin();
        for (int i = 1; i <= peoplenums; i++)
        {
            if (deskPlayer.ContainsKey(i))
            {
                deskPlayer[i].Clear();
            }
        }
    }
}
