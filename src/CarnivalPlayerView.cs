/*
 * Drives one seat at the table. It finds its UI parts under fixed child paths, shows name, balance
 * and avatar, deals its two cards, runs a turn countdown, and animates chips between the seat, its
 * bet box and the shared pot. Card sprites, the deck start point, the chip prefab and the pot
 * label all come from CarnivalGameView.instance, so that view must exist before any deal or chip
 * call. Start fills every reference and hides the seat, and later calls assume this has run. Clear
 * resets the seat between hands and when a player leaves.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Texascarnival;
using DG.Tweening;

public class CarnivalPlayerView : MonoBehaviour
{
    /// <summary>
    /// Runs once for each chip when its tween reaches the target, and passes the chip so the
    /// callback can hide and destroy it.
    /// </summary>
    private delegate void MoveComplete(GameObject obj);

    private Text tName;                                   //姓名
    private Text tCoin;                                   //金币
    private Image imgHead;                                //头像
    private Image imgTime;                                //计时器
    private GameObject objBnaker;                         //庄家标志

    private GameObject cardTypeTips;                      //牌型提示
    private Transform cardType;                           //牌型
    private Text tBetCount;                               //下注金币数量
    private Text tOpType;                                 //当前操作类型

    private Image[] imgCards = new Image[2];              //两张卡牌
    public TexasUserInfo userInfo;                        //玩家数据
    /// <summary>
    /// Full turn length in seconds. The countdown fill is currentTime divided by this value, and
    /// TimeAudio is started with its integer part.
    /// </summary>
    private float nTime = 10F;                            //计时器时间
    /// <summary>
    /// Seconds left on the running countdown. Zero or below means no countdown, and ShowCountDown
    /// then holds the fill at empty.
    /// </summary>
    private float currentTime;                            //当前时间
    /// <summary>
    /// Handle of the running tick-sound coroutine, kept so StopCountDown can end it early.
    /// </summary>
    private Coroutine timeAudio;                          //计时器音效协程

    private void Start()
    {
        Init();
    }

    private void Update()
    {
        // Runs every frame only while the seat object is active, so the countdown stops draining
        // while the seat is hidden.
        ShowCountDown();
    }

    //初始化界面数据
    private void Init()
    {
        // Each lookup depends on the prefab's child names: Info, CardTypeTips, imgBet, imgOpType
        // and CardArea must exist, or the next Find or GetComponent call hits a null.
        Transform info = transform.Find("Info");
        tName = info.Find("TextName").GetComponent<Text>();
        tCoin = info.Find("imgCoin/TextCoin").GetComponent<Text>();
        imgHead = info.Find("imgHead").GetComponent<Image>();

        cardTypeTips = transform.Find("CardTypeTips").gameObject;
        cardType = cardTypeTips.transform.Find("CardType");

        tBetCount = transform.Find("imgBet/TextBetCount").GetComponent<Text>();
        tOpType = transform.Find("imgOpType/TextOpType").GetComponent<Text>();

        // imgBanker and imgTime are optional. Their fields stay null when missing, and each later
        // use checks for null first.
        if (transform.Find("imgBanker") != null)
        {
            objBnaker = transform.Find("imgBanker").gameObject;
        }

        if (transform.Find("imgTime") != null)
        {
            if (transform.Find("imgTime").childCount > 0)
            {
                // The first child of imgTime is the win effect. It starts hidden and is turned on
                // only by ShowWinPlayer.
                transform.Find("imgTime").GetChild(0).gameObject.SetActive(false);
            }

            imgTime = transform.Find("imgTime").GetComponent<Image>();
        }

        Transform cardArea = transform.Find("CardArea");
        // Slots are filled from CardArea's children in order, so CardArea may hold at most two
        // children to fit the two-slot array.
        for (int i = 0; i < cardArea.childCount; i++)
        {
            imgCards[i] = cardArea.GetChild(i).GetComponent<Image>();
        }

        // Clear uses every reference found above, so it must run after them. The seat then stays
        // hidden until it is activated from outside.
        Clear();

        gameObject.SetActive(false);
    }

    //位置上有玩家的情况下显示
    public void ShowUserInfo(TexasUserInfo info)
    {
        //数据
        SetCoin(info.Coin);
        SetUserName(info.Name);
        SetHeadImg(info.UserIcon);

        // Turns the win effect off so a new occupant does not show it.
        SetGoldEffect();
    }

    //玩家余额
    public void SetCoin(long nCoin)
    {
        // Balances above 9,999,999 are shown in thousands using integer division, so 12,345,678
        // shows as "12345K". Smaller balances are shown in full.
        if (nCoin > 9999999)
        {
            tCoin.text = (nCoin / 1000) + "K";
        }
        else
        {
            tCoin.text = nCoin + "";
        }
    }

    //玩家名称
    private void SetUserName(string nName)
    {
        tName.text = nName;
    }

    //玩家头像
    private void SetHeadImg(string url)
    {
        // The avatar loads in a coroutine on this component, so the download stops if the seat
        // object is disabled before it finishes.
        StartCoroutine(UITool.instance.DownloadImage(url, imgHead));
    }

    //设置金光
    private void SetGoldEffect()
    {
        if (transform.Find("imgTime") != null && transform.Find("imgTime").childCount > 0)
        {
            transform.Find("imgTime").GetChild(0).gameObject.SetActive(false);
        }
    }

    //玩家离开
    public void OnExit()
    {
        Clear();
    }

    #region 发牌

    //展示庄家的牌
    public void OnShowOtherCard(List<Card> cards)
    {
        // Cards are applied by list position, so the list may not hold more entries than the two
        // slots.
        for (int i = 0; i < cards.Count; i++)
        {
            ShowOtherCard(i, cards[i]);
        }
    }

    //显示庄家的牌
    private void ShowOtherCard(int index, Card card)
    {
        // A point of 0 leaves the slot sprite unchanged. A point p takes sprite p - 1 from the
        // suit's sprite array, so point 1 uses index 0.
        if (card.Point != 0)
        {
            imgCards[index].sprite = CarnivalGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
        }
    }

    //发牌
    public void ShowCard(int index, Card card)
    {
        // A copy of the slot flies in from the deck point, and the real slot stays hidden until
        // the tween ends.
        GameObject go = Instantiate(imgCards[index].gameObject);

        //播放洗发牌背景音效
        AudioManager.GetInstance().PlayEffect(CarnivalAudioManager.instance.clips[5], 1f);

        // Assigning parent keeps the world position. The copy is zeroed on the deck start point,
        // then moved under the card area without moving on screen, so it starts its flight from
        // the deck.
        go.transform.parent = CarnivalGameView.instance.GetCardStartPos();
        go.transform.localPosition = Vector3.zero;
        go.transform.parent = imgCards[index].transform.parent;
        go.transform.localScale = Vector3.one;

        // A slot that is already visible is left untouched: the copy is destroyed and the sprite
        // is not replaced, although the deal sound has already played.
        if (imgCards[index].gameObject.activeSelf == true)
        {
            Destroy(go);
            return;
        }

        // The copy and the slot get the same sprite, so nothing visibly changes when the copy is
        // swapped for the slot.
        if (card.Point != 0)
        {
            //设置自己的牌
            go.GetComponent<Image>().sprite = CarnivalGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            imgCards[index].sprite = CarnivalGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
        }
        else
        {
            //设置对家的牌
            go.GetComponent<Image>().sprite = CarnivalGameView.instance.cardBack;
            imgCards[index].sprite = CarnivalGameView.instance.cardBack;
        }

        go.SetActive(true);

        // After 0.16 seconds the slot is shown and the copy is destroyed. A later ShowCard for the
        // same slot then takes the early exit above.
        go.transform.DOLocalMove(imgCards[index].transform.localPosition, 0.16f).OnComplete(() =>
         {
             imgCards[index].gameObject.SetActive(true);
             go.SetActive(false);
             Destroy(go);
         });
    }

    //恢复自己的牌
    public void RestoreSelfCards(int index, Card card)
    {
        // Indices past the two slots are ignored. The card needs a non-zero point, because point -
        // 1 indexes the sprite array directly.
        if (index < imgCards.Length)
        {
            imgCards[index].sprite = CarnivalGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            imgCards[index].gameObject.SetActive(true);
        }
    }
    #endregion

    #region 人物状态

    //暂停计时器
    public void StopCountDown()
    {
        // Seats without imgTime have no countdown, so both timer calls skip their timer work for
        // them.
        if (imgTime != null)
        {
            // Zeroing currentTime makes ShowCountDown keep the fill empty from the next frame on.
            currentTime = 0;
            imgTime.fillAmount = 0;

            if (timeAudio != null)
            {
                StopCoroutine(timeAudio);
            }
        }
    }

    //开始计时器
    public void StartCountDown()
    {
        if (imgTime != null)
        {
            // Setting the time to nTime restarts the countdown from a full fill, which Update then
            // drains.
            currentTime = nTime;
            imgTime.fillAmount = 1;

            //播放计时器音效
            timeAudio = StartCoroutine(TimeAudio((int)nTime));
        }

        //隐藏操作类型
        tOpType.transform.parent.gameObject.SetActive(false);
        // The name and the action label are shown in turn: a starting turn hides the label and
        // shows the name again.
        tName.gameObject.SetActive(true);
    }

    private IEnumerator TimeAudio(int time)
    {
        // Counting from time down to 0 gives time + 1 waits of one second. With time 10, the tick
        // plays once i reaches 5, at seconds 6 through 11, six ticks in all.
        for (int i = time; i >= 0; i--)
        {
            yield return new WaitForSeconds(1f);
            if (i <= 5)
            {
                AudioManager.GetInstance().PlayEffect(1, 1f);
            }
        }
    }

    //计时器显示
    private void ShowCountDown()
    {
        if (imgTime != null)
        {
            // Once the time runs out, the fill is held at 0 and the value is no longer
            // decremented.
            if (currentTime <= 0)
            {
                imgTime.fillAmount = 0;
                return;
            }
            currentTime -= Time.deltaTime;

            // The fill is the fraction of time left. With nTime 10 and 2.5 seconds elapsed, 7.5 /
            // 10 gives 0.75.
            imgTime.fillAmount = currentTime / nTime;
        }
    }
    #endregion

    #region 牌桌状态
    //隐藏或者显示庄家标志的方法
    public void ShowBanker(bool isShow)
    {
        // A seat prefab without imgBanker leaves objBnaker null, and the mark is skipped.
        if (objBnaker != null)
        {
            objBnaker.SetActive(isShow);
        }
    }

    //牌型提示
    public void ShowCardType(int nType)
    {
        // nType 0 hides the tips and every type child. nType n shows only child n - 1, so nType 3
        // shows child 2. A value past the child count shows the tips with no child active.
        if (nType != 0)
        {
            cardTypeTips.SetActive(true);
        }
        else
        {
            cardTypeTips.SetActive(false);
        }
        for (int i = 0; i < cardType.childCount; i++)
        {
            if (i == (nType - 1))
            {
                cardType.GetChild(i).gameObject.SetActive(true);
                continue;
            }
            cardType.GetChild(i).gameObject.SetActive(false);
        }
    }

    //取得玩家下注数量
    public void ShowBetCount(long nCount)
    {
        // Zero or negative amounts skip the animation and leave the bet label unchanged.
        if (nCount <= 0)
        {
            return;
        }

        List<GameObject> chips = new List<GameObject>();

        //投注筹码飞行
        GameObject chip = Instantiate(CarnivalGameView.instance.chipPre);
        // The same parent trick as in ShowCard: the chip is placed on the balance icon, then moved
        // under the bet area with its world position kept, so it flies from the balance to the bet
        // icon.
        chip.transform.parent = tCoin.transform.parent.parent;
        chip.transform.localPosition = tCoin.transform.parent.parent.Find("imgCoin").localPosition;
        chip.transform.parent = tBetCount.transform.parent.parent;
        chip.transform.localScale = Vector3.one;
        chips.Add(chip);

        tBetCount.transform.parent.gameObject.SetActive(true);

        StartCoroutine(ChipMove(chips, tBetCount.transform.parent.parent.Find("imgBet").localPosition, (moveObj) =>
        {
            // The label is parsed and summed when the chip lands, so it must hold a plain number.
            // A bet of 200 on a label showing 100 gives 300.
            tBetCount.text = (nCount + long.Parse(tBetCount.text)).ToString();
            moveObj.gameObject.SetActive(false);
            Destroy(moveObj);
        }));
    }

    //显示玩家操作类型
    public void ShowOpType(int nType)
    {
        // Codes 0 to 4 map to check, call, raise, all-in and fold. Language 0 gives English text
        // and language 1 Chinese text. Any other code or language keeps the previous text, but the
        // label is still shown.
        switch (nType)
        {
            case 0:
                //check
                if (GameInfo.Language == 0)
                {
                    tOpType.text = "Check";
                }
                else if (GameInfo.Language == 1)
                {
                    tOpType.text = "讓牌";
                }
                break;
            case 1:
                //call
                if (GameInfo.Language == 0)
                {
                    tOpType.text = "Call";
                }
                else if (GameInfo.Language == 1)
                {
                    tOpType.text = "叫牌";
                }
                break;
            case 2:
                //raise
                if (GameInfo.Language == 0)
                {
                    tOpType.text = "Raise";
                }
                else if (GameInfo.Language == 1)
                {
                    tOpType.text = "加註";
                }
                break;
            case 3:
                //allin
                if (GameInfo.Language == 0)
                {
                    tOpType.text = "AllIn";
                }
                else if (GameInfo.Language == 1)
                {
                    tOpType.text = "全壓";
                }
                break;
            case 4:
                //fold
                if (GameInfo.Language == 0)
                {
                    tOpType.text = "Fold";
                }
                else if (GameInfo.Language == 1)
                {
                    tOpType.text = "棄牌";
                }
                break;
            default:
                break;
        }

        // Showing the action hides the name, the reverse of StartCountDown.
        tOpType.transform.parent.gameObject.SetActive(true);
        tName.gameObject.SetActive(false);
    }

    //投注到奖池
    public void ShowAllBetAnim()
    {
        // The bet label must parse as a number. Zero or less skips the move to the pot.
        if (long.Parse(tBetCount.text) <= 0)
        {
            return;
        }

        List<GameObject> chips = new List<GameObject>();

        //移动筹码飞行
        for (int i = 0; i < 3; i++)
        {
            GameObject chip = Instantiate(CarnivalGameView.instance.chipPre);
            chip.transform.parent = tBetCount.transform.parent.parent;
            chip.transform.localPosition = tBetCount.transform.parent.parent.Find("imgBet").localPosition;
            chip.transform.parent = CarnivalGameView.instance.tAllPlayerBetCount.transform.parent;
            chip.transform.localScale = Vector3.one;
            chips.Add(chip);
        }

        //显示移动奖池
        CarnivalGameView.instance.imgChip.transform.parent.gameObject.SetActive(true);
        CarnivalGameView.instance.imgChip.SetActive(true);

        // The pot total rises at once, before the chips land. A pot of 500 plus a bet of 200 shows
        // 700 immediately.
        string curAllBetCount = CarnivalGameView.instance.tAllPlayerBetCount.text;
        string endAllBetCount = (long.Parse(curAllBetCount) + long.Parse(tBetCount.text)).ToString();
        CarnivalGameView.instance.tAllPlayerBetCount.text = endAllBetCount;

        StartCoroutine(ChipMove(chips, CarnivalGameView.instance.imgChip.transform.localPosition, (obj) =>
        {
            // This runs once for each chip, so the label is set to "0" three times, and only the
            // first time has any effect.
            tBetCount.text = "0";
            obj.gameObject.SetActive(false);
            Destroy(obj);
        }));
    }

    //筹码需要滚动
    private IEnumerator ChipMove(List<GameObject> chips, Vector3 endPos, MoveComplete moveComplete)
    {
        // Chips start 0.1 seconds apart and each travels for 0.5 seconds. With five chips, the
        // last starts at 0.4 seconds and lands at 0.9, and the callback fires as each chip lands.
        for (int i = 0; i < chips.Count; i++)
        {
            GameObject obj = chips[i];
            obj.SetActive(true);

            AudioManager.GetInstance().PlayEffect(CarnivalAudioManager.instance.clips[1], 1f);
            obj.transform.DOLocalMove(endPos, 0.5f, false).OnComplete(() =>
            {
                moveComplete(obj);
            });

            yield return new WaitForSeconds(0.1f);
        }
    }

    //隐藏画出的线
    public void HideMaxCardPoint()
    {
        // The first child of a card, if it has one, is its line marker. Cards without children are
        // skipped.
        for (int i = 0; i < imgCards.Length; i++)
        {
            if (imgCards[i].transform.childCount > 0)
            {
                imgCards[i].transform.GetChild(0).gameObject.SetActive(false);
            }
        }
    }

    //画线
    public void ShowMaxCardPoint(int nIndex)
    {
        // nIndex must be 0 or 1, one of the two card slots.
        if (imgCards[nIndex].transform.childCount > 0)
        {
            imgCards[nIndex].transform.GetChild(0).gameObject.SetActive(true);
        }
    }

    //结算玩家展示
    public void ShowWinPlayer(long winCount)
    {
        // Five chips fly from the pot image to this seat's balance icon.
        List<GameObject> chips = new List<GameObject>();

        //奖池移动筹码到人物
        for (int i = 0; i < 5; i++)
        {
            GameObject chip = Instantiate(CarnivalGameView.instance.chipPre);
            chip.transform.parent = CarnivalGameView.instance.tAllPlayerBetCount.transform.parent;
            chip.transform.localPosition = CarnivalGameView.instance.imgChip.transform.localPosition;
            chip.transform.parent = tCoin.transform.parent.parent;
            chip.transform.localScale = Vector3.one;
            chips.Add(chip);
        }

        // The new pot is computed now but written only as chips land. A win larger than the pot
        // clamps to 0, so a pot of 500 with a win of 800 shows "0", not -300.
        string curAllBetCount = CarnivalGameView.instance.tAllPlayerBetCount.text;
        string endAllBetCount = (long.Parse(curAllBetCount) - winCount).ToString();
        if (long.Parse(endAllBetCount) <= 0)
        {
            endAllBetCount = "0";
        }

        StartCoroutine(ChipMove(chips, tCoin.transform.parent.parent.Find("imgCoin").localPosition, (obj) =>
        {
            CarnivalGameView.instance.tAllPlayerBetCount.text = endAllBetCount;
            obj.gameObject.SetActive(false);
            Destroy(obj);
        }));

        // The win effect is shown only when the seat has a timer image with an effect child.
        if (imgTime != null && imgTime.transform.childCount > 0)
        {
            // The effect's own first child must carry a ParticleSystem, because it is fetched and
            // played without a check.
            imgTime.transform.GetChild(0).gameObject.SetActive(true);
            //获得奖牌图标
            imgTime.transform.GetChild(0).transform.GetChild(0).gameObject.SetActive(true);
            imgTime.transform.GetChild(0).transform.GetChild(0).GetComponent<ParticleSystem>().Play();
        }
    }
    #endregion

    #region 牌局中
    //重新恢复牌
    public void RestoreCards()
    {
        for (int i = 0; i < imgCards.Length; i++)
        {
            // Each slot shows the card back, whatever the cards are, and becomes visible.
            imgCards[i].sprite = CarnivalGameView.instance.cardBack;
            imgCards[i].gameObject.SetActive(true);
        }
    }

    //重新恢复下注状态
    public void RestoreBetCount(long nCount)
    {
        // The label is overwritten here, not added to as in ShowBetCount.
        tBetCount.text = nCount.ToString();
        tBetCount.transform.parent.gameObject.SetActive(true);
    }
    #endregion

    #region 一局结束
    //一局结束清理界面
    public void Clear()
    {
        // Resets everything a hand changes. Init and OnExit both call it, and so can callers
        // between hands.
        tName.gameObject.SetActive(true);
        if (userInfo != null)
        {
            // An attached user's Status is set back to 1.
            userInfo.Status = 1;
        }

        // Writing "0" keeps the label parseable for ShowBetCount and ShowAllBetAnim.
        tBetCount.text = "0";
        tBetCount.transform.parent.gameObject.SetActive(false);
        tOpType.text = string.Empty;
        tOpType.transform.parent.gameObject.SetActive(false);

        cardTypeTips.SetActive(false);
        for (int i = 0; i < imgCards.Length; i++)
        {
            imgCards[i].gameObject.SetActive(false);
            // Card markers are hidden as well, so no line remains on an empty seat.
            if (imgCards[i].transform.childCount > 0)
            {
                imgCards[i].transform.GetChild(0).gameObject.SetActive(false);
            }
        }
        if (objBnaker != null)
        {
            objBnaker.SetActive(false);
        }

        for (int i = 0; i < cardType.childCount; i++)
        {
            cardType.GetChild(i).gameObject.SetActive(false);
        }
    }
    #endregion
}
