/*
 * Drives the per-seat view of a Texas-style poker table and is reached as a scene singleton
 * through instance. GetViewIDbyChairID turns server chair numbers into on-screen seat numbers,
 * rotating the table so the local player always sits in the highest seat: 9, or 5 in the
 * GameTexasFive scene. Nearly every method goes through that mapping and then through deskPlayer,
 * which maps seat numbers to ClassicsPlayerView. AddPlayer and RemovePlayer keep deskPlayer,
 * PlayerCount and the active children of player in step. The remaining methods update seats from
 * parsed messages: the timed deal, bets, blinds, banker, countdown, public cards, wins, coin
 * refreshes, reconnect restoration and end-of-hand clearing.
 */
using AssemblyCSharp;
using Classics;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ClassicsGameControll :MonoBehaviour {


    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null outside this object's lifetime.
    /// </summary>
    public static ClassicsGameControll instance;
    /// <summary>
    /// Parent of the seat objects. Child index k holds seat k+1, so every seat number is reduced by
    /// one before GetChild.
    /// </summary>
    [SerializeField] Transform player;
    /// <summary>
    /// Counts entries added to deskPlayer and is changed only by AddPlayer and RemovePlayer.
    /// </summary>
    private int PlayerCount = 0;
    /// <summary>
    /// AddPlayer ignores every call until this is true.
    /// </summary>
    public bool isSelfJoin = false;
    private long callAmount = 0;
    /// <summary>
    /// The local player's server chair, which the seat mapping and the deal depend on. While it is
    /// -1, every other chair maps to seat 0. Other self checks here use the Facade's ChairID
    /// instead, so both must hold the same chair.
    /// </summary>
    [HideInInspector] public int SelfChairID = -1;
    long minAddCoin = 0;
    /// <summary>
    /// Small-blind amount. The big blind is shown as twice this value.
    /// </summary>
    long blindCoin = 0;
    int serverCoin = 0; //服务器存的金币数量
    /// <summary>
    /// Server chair of the current banker. It starts at 0, is updated by ShowBanker and sets where
    /// FindDealerID starts the deal.
    /// </summary>
    int bankerID = 0; //庄家ID
    /// <summary>
    /// Keyed by on-screen seat number as passed to AddPlayer, not by server chair.
    /// </summary>
    public Dictionary<int, ClassicsPlayerView> deskPlayer = new Dictionary<int, ClassicsPlayerView>();//存放玩家列表
    /// <summary>
    /// Seat count of the table, 9 by default and set in Start from the scene name. It selects the
    /// mapping table and bounds every loop over seats.
    /// </summary>
    private int peoplenums = 9;
    private int gamePlayerCount = 0;//对局玩家数
    #region 字段
    /// <summary>
    /// These accessors read and write the fields above with no validation. ClearTable resets
    /// CallAmount to 0.
    /// </summary>
    public long CallAmount {
        get {
            return this.callAmount;
        }
        set {
            this.callAmount = value;
        }
    }
    public long MinAddCoin {
        get {
            return this.minAddCoin;
        }
        set {
            this.minAddCoin = value;
        }
    }
    public long BlindCoin {
        get {
            return this.blindCoin;
        }
        set {
            this.blindCoin = value;
        }
    }
    public int ServerCoin {
        get {
            return this.serverCoin;
        }
        set {
            this.serverCoin = value;
        }
    }
    #endregion
    private void Awake() {
        instance = this;
    }
    // Use this for initialization
    void Start () {

        // Only these two scene names change the seat count, and any other scene keeps 9. Unity
        // runs Start after Awake, so a mapping made before Start uses 9.
        if (SceneManager.GetActiveScene().name == "GameTexas")
        {
            peoplenums = 9;
        }
        else if (SceneManager.GetActiveScene().name == "GameTexasFive")
        {
            peoplenums = 5;
        }
    }
    private void OnDestroy() {
        instance = null;
    }

    //根据服务器的座位ID换算成后台显示的位子ID
    public int GetViewIDbyChairID(int nChairID)
    {
        // With offset d = (chair − SelfChairID) mod seat count, a 5-seat table puts d = 1..4 at
        // seats 3, 4, 1, 2, and a 9-seat table puts d = 1..5 at seats 4..8 and d = 6..8 at seats
        // 1..3. Example with 9 seats and SelfChairID 2: chair 7 has d = 5 and goes to seat 8,
        // while chair 0 has d = 7 and goes to seat 2. The result stays 0 for any chair or
        // SelfChairID outside the table's range.
        int nViewID = 0;

        if (peoplenums == 5)
        {
            #region peoplenums_5
            // The local player always takes the highest seat number.
            if (nChairID == SelfChairID)
            {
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
            #endregion
        }

        if (peoplenums == 9)
        {

            #region peoplenums_9
            // Same layout rule as the 5-seat block, with the local player at seat 9.
            if (nChairID == SelfChairID)
            {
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
            #endregion
        }
        // Reached when peoplenums is neither 5 nor 9. Seat 0 never becomes a deskPlayer key,
        // because AddPlayer(0) would stop at GetChild(-1) before adding, so lookups guarded by
        // ContainsKey skip it.
        return nViewID;
    }

    #region 添加玩家
    /// <summary>
    /// For a new seat, the player is counted, stored and its object shown. For a seat already in
    /// deskPlayer, only userInfo is replaced and redrawn, so repeated calls for the same seat never
    /// double-count.
    /// </summary>
    public void AddPlayer(int nViewID, TexasUserInfo info)
    {
        if (!isSelfJoin) return;
        // Reuses a ClassicsPlayerView already on the seat object and attaches one only when none
        // is there.
        ClassicsPlayerView player = this.player.GetChild(nViewID - 1).GetComponent<ClassicsPlayerView>();
        if (player == null)
            player = this.player.GetChild(nViewID - 1).gameObject.AddComponent<ClassicsPlayerView>();
        player.userInfo = info;

        if (!deskPlayer.ContainsKey(nViewID))
        {
            PlayerCount++;
            //玩家进入动画
            deskPlayer.Add(nViewID, player);
            //进入动画
            this.player.GetChild(nViewID - 1).gameObject.SetActive(true);
        }
        player.ShowUserInfo(info);
    }
    #endregion
    #region 删除玩家
    /// <summary>
    /// userInfo is nulled and the object hidden in every case. OnExit, removal from deskPlayer and
    /// the count decrement happen only for a tracked seat.
    /// </summary>
    public void RemovePlayer(int nViewID)
    {
        ClassicsPlayerView player = this.player.GetChild(nViewID - 1).GetComponent<ClassicsPlayerView>();
        player.userInfo = null;
        if (deskPlayer.ContainsKey(nViewID))
        {
            deskPlayer[nViewID].OnExit();
            deskPlayer.Remove(nViewID);
            PlayerCount--;
        }
        this.player.GetChild(nViewID - 1).gameObject.SetActive(false);
    }

    #endregion


    #region 发牌
    /// <summary>
    /// Starts the deal coroutine and returns at once, so the cards appear over the following
    /// seconds.
    /// </summary>
    public void OnShowCard(List<Card> cards)
    {
        StartCoroutine(ShowCard(cards));
    }
    /// <summary>
    /// Deals round by round: for card i it walks the seats in FindDealerID order. With two cards
    /// and playing chairs ordered [5,7,1], the order is 5, 7, 1 for the first card, then 5, 7, 1
    /// again, with 0.65 s per step, about 3.9 s in all.
    /// </summary>
    IEnumerator ShowCard(List<Card> cards)
    {
        // Placeholder shown to everyone except the local player so their cards appear as backs.
        // Only Point is set on it.
        Card otherCard = new Card();
        otherCard.Point = 0;//写死一个值
        // The order is taken once, so a player who joins during the deal is not added. Status is
        // checked again at each step instead.
        List<int> tempID = FindDealerID(bankerID);
        for (int i = 0; i < cards.Count; i++)
        {
            for (int j = 0; j < tempID.Count; j++)
            {
                int viewID = GetViewIDbyChairID(tempID[j]);
                // A seat removed during the deal is skipped with no wait.
                if (deskPlayer.ContainsKey(viewID))
                {
                    if (deskPlayer[viewID].userInfo.Status == 2)//只有对局状态可以发牌，弃牌和观战看不到牌
                    {
                        //如果是自己则显示牌值，反之显示背面值
                        if (SelfChairID == tempID[j])
                            deskPlayer[viewID].ShowCard(i, cards[i]);
                        else
                            deskPlayer[viewID].ShowCard(i, otherCard);
                    }
                    // The wait follows every seated entry, even one whose status has left 2 since
                    // the order was taken.
                    yield return new WaitForSeconds(0.65f);
                }
            }
        }
    }

    /// <summary>
    /// Returns the chairs of players with Status 2, rotated to start after the banker; for example,
    /// active [1,3,5,7] with banker 3 gives [5,7,1,3]. If the banker is the last active chair or
    /// not among them, the list starts from the lowest chair, so banker 7 gives [1,3,5,7]. With no
    /// active players the list is empty.
    /// </summary>
    private List<int> FindDealerID(int nBankerID)
    {
        //创建1个list，用于切换发牌顺序
        List<int> cardList = new List<int>();
        List<int> tempList = new List<int>();
        //添加玩家总数的list
        for (int i = 0; i <= peoplenums; i++)
        {
            int viewid = GetViewIDbyChairID(i);
            if (deskPlayer.ContainsKey(viewid) && deskPlayer[viewid].userInfo.Status == 2)
            {
                tempList.Add(i);
            }
        }
        tempList.Sort();//先将集合排序
        int key = 0; //设置一个key，让相同的进行在集合内分配位置
        //找庄家的位置，倒序排位（通知直接播的是庄家下一位）
        if(tempList.Count > 0)
        {
            for (int i = 0; i < tempList.Count; i++)
            {
                // The last position is never compared with the banker. Reaching it means no
                // earlier match, so the deal wraps to the first chair.
                if (i < tempList.Count - 1)
                {
                    if (nBankerID == tempList[i]) //如果datachar和本地list集合的内容相同，则从集合的下一位开始存，直到list的结尾，然后从list的开头开始添加
                    {
                        key = tempList[i + 1];
                        break;
                    }
                }
                else
                {
                    key = tempList[0]; //如果是最后一个（9），则直接取第一个
                }
            }

            // Copies from key to the end, then the chairs before key. This rotates the list
            // without dropping any entry.
            for (int i = tempList.IndexOf(key); i < tempList.Count; i++)
            {
                cardList.Add(tempList[i]);
            }

            for (int i = 0; i < tempList.IndexOf(key); i++)
            {
                cardList.Add(tempList[i]);
            }
        }
        return cardList;
    }
    #endregion
    #region 其他玩家不显示牌
    /// <summary>
    /// Reveals the cards only when the chair differs from the Facade's chair. The hand type is
    /// shown for every seated chair, the local player included.
    /// </summary>
    public void OnShowOther(OpenCards open)
    {
        int nViewID = GetViewIDbyChairID(open.PlayerChairId);
        if (deskPlayer.ContainsKey(nViewID))
        {
            if (open.PlayerChairId != Facade.GetFacade().data.userInfo.ChairID)
            {
                // Copies the message's repeated field into a plain List for the seat view.
                List<Card> cards = new List<Card>();
                for (int i = 0; i < open.Cards.Count; i++)
                {
                    cards.Add(open.Cards[i]);
                }
                deskPlayer[nViewID].OnShowOtherCard(cards);
            }

            deskPlayer[nViewID].ShowCardType((int)open.MaxPoint);
        }
    }
    #endregion
    #region 显示公共牌
    public void ShowPublicCard(int nStage, GameStatusChange info)
    {
        List<Card> cards = new List<Card>();
        for (int i = 0; i < info.PublicCard.Count; i++)
        {
            cards.Add(info.PublicCard[i]);
        }
       
        // The public-card animation runs as its own coroutine, so this method continues at once.
        StartCoroutine(ClassicsPublicCard.instance.OnShowCard(nStage, info));

        ClassicsPublicCard.instance.HideMaxCardPoint();
        // Every seated player's bet animation plays, and their countdown and highlights are
        // cleared before the new marks below.
        for (int i = 1; i <= peoplenums; i++)
        {
            if (deskPlayer.ContainsKey(i))
            {
                deskPlayer[i].ShowAllBetAnim();
                deskPlayer[i].StopCountDown();
                deskPlayer[i].HideMaxCardPoint();
            }
        }
        for (int i = 0; i < info.MaxCardIndex.Count; i++)
        {
            // MaxCardIndex indexes the seven cards of a hand: 0 and 1 are the local player's own
            // cards, highlighted on that seat, and 2 to 6 are public cards. Values outside 0 to 6
            // are ignored.
            if (info.MaxCardIndex[i] > 1 && info.MaxCardIndex[i] < 7)
            {
                ClassicsPublicCard.instance.ShowMaxCardPoint(info.MaxCardIndex[i]);
            }
            if (info.MaxCardIndex[i] >= 0 && info.MaxCardIndex[i] <= 1)
            {
                int nViewID = GetViewIDbyChairID(SelfChairID);
                if (deskPlayer.ContainsKey(nViewID))
                    deskPlayer[nViewID].ShowMaxCardPoint(info.MaxCardIndex[i]);
            }
        }
    }
    #endregion
    #region 牌型
    /// <summary>
    /// Shows the type on the chair's seat and, for the local player, also stores it on the result
    /// view.
    /// </summary>
    public void ShowCardType(int nChairID, int nType)
    {
        int viewId = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(viewId))
        {
            deskPlayer[viewId].ShowCardType(nType);
        }
        if(nChairID == Facade.GetFacade().data.userInfo.ChairID)
        {
            ClassicsResultView.instance.MaxCardType = nType;
        }
    }
    #endregion
    #region 倒计时
    /// <summary>
    /// At most one seat runs a countdown: the acting chair's seat starts it and every other seated
    /// player stops. An unknown chair maps to 0, so every countdown stops.
    /// </summary>
    public void ShowCountDown(int nChairID)
    {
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
    /// <summary>
    /// When the banker changes, the old banker's seat is unmarked. When it stays the same, nViewID
    /// remains -1, which is never a key, so the seat is only marked again. The old seat is found
    /// with the current SelfChairID.
    /// </summary>
    public void ShowBanker(int nChairID)
    {
        int nViewID = -1;
        if (bankerID != nChairID)
        {
            nViewID = GetViewIDbyChairID(bankerID);
        }
        bankerID = nChairID;
        int nCurID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(nViewID))
        {
            deskPlayer[nViewID].ShowBanker(false);
        }
        if (deskPlayer.ContainsKey(nCurID))
        {
            deskPlayer[nCurID].ShowBanker(true);
        }
    }
    #endregion
    #region 显示玩家下注信息
    /// <summary>
    /// Writes the local player's AllCoin into the Facade user data even when that seat is not in
    /// deskPlayer.
    /// </summary>
    public void ShowBet(ActionResponse betInfo)
    {
        int nViewID = GetViewIDbyChairID(betInfo.ActionChairId);
        if (betInfo.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            Facade.GetFacade().data.userInfo.UserCoin = betInfo.AllCoin;
        }
        if (deskPlayer.ContainsKey(nViewID))
        {
            if (betInfo.BetCoin > 0)
                deskPlayer[nViewID].ShowBetCount(betInfo.BetCoin);
            deskPlayer[nViewID].StopCountDown();
            deskPlayer[nViewID].SetCoin(betInfo.AllCoin);
            // ActionType 1 with BetCoin 0 is displayed as type 0. Any other combination passes
            // ActionType through, so type 1 with 200 coins shows 1.
            if (betInfo.ActionType == 1)
            {
                if (betInfo.BetCoin == 0)
                {
                    deskPlayer[nViewID].ShowOpType(0);//过牌
                }
                else
                {
                    deskPlayer[nViewID].ShowOpType(betInfo.ActionType);
                }
            }
            else
            {
                deskPlayer[nViewID].ShowOpType(betInfo.ActionType);
            }

        }
    }
    #endregion
    #region 显示小盲
    public void ShowBlindPlayer(int nChairID)
    {
        int nViewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(nViewID))
        {
            deskPlayer[nViewID].ShowBetCount(blindCoin);
        }
    }
    #endregion
    #region 显示大盲
    public void ShowBigBlindPlayer(int nChairID)
    {
        int nViewID = GetViewIDbyChairID(nChairID);
        if (deskPlayer.ContainsKey(nViewID))
        {
            // Twice the small blind, so blindCoin 50 shows 100.
            deskPlayer[nViewID].ShowBetCount(blindCoin * 2);
        }
    }
    #endregion
    #region 赢钱通知
    /// <summary>
    /// Settles a hand in two passes. First PlayerCoin sets final balances and, for the local
    /// player, calls SetCanExit(true). Then WinPlayer shows each winner's amount on their seat, and
    /// the result panel opens only when the local player won more than zero.
    /// </summary>
    public void ShowWin(OpenWIn openWIn)
    {
        //显示赢钱
        AudioManager.GetInstance().PlayEffect(ClassicsAudioManager.instance.clips[6], 1);
        //增加筹码
        for (int i = 0; i < openWIn.PlayerCoin.Count; i++)
        {
            int nViewID = GetViewIDbyChairID(openWIn.PlayerCoin[i].PlayerChairId);
            if (deskPlayer.ContainsKey(nViewID))
            {
                deskPlayer[nViewID].ShowAllBetAnim();
                deskPlayer[nViewID].StopCountDown();
                deskPlayer[nViewID].SetCoin(openWIn.PlayerCoin[i].Coin);//重新设置金币
            }
            if (openWIn.PlayerCoin[i].PlayerChairId == Facade.GetFacade().data.userInfo.ChairID)
            {
                Facade.GetFacade().data.userInfo.UserCoin = openWIn.PlayerCoin[i].Coin;
                ClassicsGameView.instance.SetCanExit(true);
            }
        }
        for (int i = 0; i < openWIn.WinPlayer.Count; i++)
        {
            //自己赢钱
            if (openWIn.WinPlayer[i].PlayerChairId == Facade.GetFacade().data.userInfo.ChairID && openWIn.WinPlayer[i].WinCoin > 0)
            {
                ClassicsResultView.instance.ShowWin(openWIn.WinPlayer[i]);
            }
            int nViewID = GetViewIDbyChairID(openWIn.WinPlayer[i].PlayerChairId);
            if (deskPlayer.ContainsKey(nViewID))
            {
                deskPlayer[nViewID].ShowWinPlayer(openWIn.WinPlayer[i].WinCoin);//显示赢的金额
            }
        }

    }
    #endregion
    /// <summary>
    /// Returns a chair to play with a new balance. Setting the seat's status to 2 makes the next
    /// FindDealerID include it, and for the local player SetCanExit(false) undoes ShowWin's
    /// SetCanExit(true).
    /// </summary>
    public void RefreshCoin(OverPlayerCoin coin)
    {
        int nViewID = GetViewIDbyChairID(coin.PlayerChairId);
        if (coin.PlayerChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            Facade.GetFacade().data.userInfo.UserCoin = coin.Coin;
            ClassicsGameView.instance.SetCanExit(false);
        }
        if (deskPlayer.ContainsKey(nViewID))
        {
            deskPlayer[nViewID].SetCoin(coin.Coin);
            deskPlayer[nViewID].userInfo.Status = 2;
        }
    }
    #region 补充金币
    /// <summary>
    /// Updates only seats already in deskPlayer. The Count check skips only an empty list, which
    /// the loop would skip anyway.
    /// </summary>
    public void MakeUpCoin(PlayersGetMoney info)
    {
        if (info.MoneyInfo.Count > 0)
        {
            for (int i = 0; i < info.MoneyInfo.Count; i++)
            {
                int viewId = GetViewIDbyChairID(info.MoneyInfo[i].ChairId);
                if (deskPlayer.ContainsKey(viewId))
                {
                    deskPlayer[viewId].SetCoin(info.MoneyInfo[i].Coin);
                }
            }
        }
    }
    #endregion
    #region 重连显示牌值
    /// <summary>
    /// Status 1 gets nothing restored. Any other status restores the bet amount, plus card backs
    /// for chairs other than the Facade's.
    /// </summary>
    public void RestoreCards(TexasUserInfo info)
    {
        //重连回来的玩家设置状态,玩家状态在准备以上的状态才显示牌值
        Debug.LogError("状态" + info.Status);
        if (info.Status != 1)
        {
            int nViewID = GetViewIDbyChairID(info.Chair);
            if (info.Chair != Facade.GetFacade().data.userInfo.ChairID)
            {
                //其他玩家只会显示背面牌
                if (deskPlayer.ContainsKey(nViewID))
                {
                    deskPlayer[nViewID].RestoreCards();
                }
            }
            if (deskPlayer.ContainsKey(nViewID))
            {
                deskPlayer[nViewID].RestoreBetCount(info.BetCoin);
            }
        }
    }
    /// <summary>
    /// Card i goes to slot i of the local seat, which is found through the Facade's chair rather
    /// than SelfChairID.
    /// </summary>
    public void RestoreSelfCards(List<Card> cards)
    {
        int nViewID = GetViewIDbyChairID(Facade.GetFacade().data.userInfo.ChairID);
        if (deskPlayer.ContainsKey(nViewID))
        {
            for (int i = 0; i < cards.Count; i++)
            {
                deskPlayer[nViewID].RestoreSelfCards(i, cards[i]);
            }
        }
    }
    #endregion

    #region 重连奖池
    public void RestoreBonusPool(long nCoin)
    {
        // Writes the pot as a plain number into the same label that ClearTable resets to "0".
        ClassicsGameView.instance.tAllPlayerBetCount.text = nCoin.ToString();
    }
    #endregion
    #region 游戏结束 一切数据清空，重新开始
    /// <summary>
    /// Resets the hand but keeps the table: deskPlayer entries, PlayerCount and bankerID all
    /// survive. Seated players therefore carry over into the next hand while their views are
    /// cleared.
    /// </summary>
    public void ClearTable()
    {
        ClassicsPublicCard.instance.Clear();
        ClassicsGameView.instance.tAllPlayerBetCount.text = "0";
        // Hides the parent object of the chip image, not only the image.
        ClassicsGameView.instance.imgChip.transform.parent.gameObject.SetActive(false);
        CallAmount = 0;
        ClassicsGameView.instance.ShowButton(false, false, false);
        ClassicsResultView.instance.HideWin();
        //清理全部的玩家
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
