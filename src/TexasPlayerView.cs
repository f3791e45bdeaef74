/*
 * Drives one seat's panel at a Texas hold'em table: name, coin total, head image, dealer marker,
 * two hole cards, bet box, last-action label, hand-type tip, turn timer and VIP car badges. Start
 * runs Init, which looks up every child widget by path, resets them through Clear and hides the
 * panel, so the public methods depend on fields set there. Dealing and chip movement use DOTween
 * clones that fly between this panel and points exposed by TexasGameView, and landing chips update
 * the bet texts. Those texts double as the running totals and are read back with long.Parse.
 * Update drains the timer bar each frame after StartCountDown arms it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using Texasholdem;


/// <summary>
/// 德州玩家头像的显示
/// </summary>
public class TexasPlayerView : MonoBehaviour {

    /// <summary>
    /// Shares its slot with the action label: StartCountDown and Clear show the name, and
    /// ShowOpType hides it.
    /// </summary>
    private Text tName;
    private Text tCoin;

    private Image imgHead;
    private Image imgTime;

    private GameObject objBnaker;

    private GameObject cardTypeTips;
    private Transform cardType;

    /// <summary>
    /// The bet box's text is also its numeric value, so it must always hold a string long.Parse
    /// accepts; Clear keeps that by writing "0".
    /// </summary>
    private Text tBetCount;

    private Text tOpType;

    /// <summary>
    /// Indexed by VIP level minus one in ShowCar.
    /// </summary>
    public GameObject[] Car;

    /// <summary>
    /// Filled from CardArea's children in Init; each image may carry a first child that serves as
    /// the best-hand highlight.
    /// </summary>
    private Image[] imgCards = new Image[2];

	/// <summary>
	/// Clear writes Status = 1 into this when it is set.
	/// </summary>
	public TexasUserInfo userInfo;

    /// <summary>
    /// Turn length in seconds; the bar fill is currentTime / nTime, and StartCountDown passes it to
    /// TimeAudio.
    /// </summary>
    private float nTime = 10f;
    /// <summary>
    /// Seconds left on the bar; zero or less means no countdown is running.
    /// </summary>
    private float currentTime;

    /// <summary>
    /// Kept so StopCountDown can end the warning beeps early.
    /// </summary>
    private Coroutine timeAudio;

    void Start()
    {
		Init ();
    }

    void Update()
    {
        ShowCountDown();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void Init()
    {
        // Every path looked up here is required except imgBanker and imgTime; a missing one makes
        // the chained Find or GetComponent throw.
        Transform info = transform.Find("Info");
        tName = info.Find("TextName").GetComponent<Text>();
        tCoin = info.Find("imgCoin/TextCoin").GetComponent<Text>();
        imgHead = info.Find("imgHead").GetComponent<Image>();

        cardTypeTips = transform.Find("CardTypeTips").gameObject;
        cardType = cardTypeTips.transform.Find("CardType");

        tBetCount = transform.Find("imgBet/TextBetCount").GetComponent<Text>();

        tOpType = transform.Find("imgOpType/TextOpType").GetComponent<Text>();


        if (transform.Find("imgBanker") != null)
        {
            objBnaker = transform.Find("imgBanker").gameObject;
        }

        if (transform.Find("imgTime") != null)
        {
            if (transform.Find("imgTime").childCount > 0)
            {
                // The first child of imgTime is the win effect that ShowWinPlayer starts, so it
                // begins hidden.
                transform.Find("imgTime").GetChild(0).gameObject.SetActive(false);
            }
            imgTime = transform.Find("imgTime").GetComponent<Image>();
        }

        Transform tfCardArea = transform.Find("CardArea");
        // One image per CardArea child, in sibling order, stored into a two-slot array.
        for(int i = 0; i < tfCardArea.childCount; i++)
        {
            imgCards[i] = tfCardArea.GetChild(i).GetComponent<Image>();
        }

        // Clear uses the fields found above, so it must come last; the panel then stays hidden
        // until a caller activates it.
        Clear();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 显示玩家信息
    /// </summary>
    /// <param name="info"></param>
    public void ShowUserInfo(TexasUserInfo info)
    {
        // The head image downloads in a coroutine, so the name and coin appear before it does.
        SetCoin(info.Coin);
        SetUserName(info.Name);
        SetHeadImg(info.UserIcon);
        SetGoldEffect();
    }

    /// <summary>
    /// 设置玩家金币
    /// </summary>
    /// <param name="nCoin"></param>
    public void SetCoin(long nCoin)
    {
        // Above 9,999,999 the value is shown in thousands using integer division: 12,345,678
        // becomes "12345K", while 9,999,999 prints in full.
        if (nCoin > 9999999)
        {
            tCoin.text = nCoin / 1000 + "K";
        }
        else
        {
            tCoin.text = nCoin + string.Empty;
        }
    }

    /// <summary>
    /// 设置玩家名字
    /// </summary>
    /// <param name="nName"></param>
    private void SetUserName(string nName)
    {
        tName.text = nName;
    }

    /// <summary>
    /// 加载头像
    /// </summary>
    /// <param name="url"></param>
    private void SetHeadImg(string url)
    {
        // The download coroutine runs on this component, so deactivating the panel stops a pending
        // load.
        StartCoroutine(UITool.instance.DownloadImage(url,imgHead));
    }

    /// <summary>
    /// 设置Vip头像边框效果
    /// </summary>
    private void SetGoldEffect()
    {
        // Only hides the win effect that ShowWinPlayer may have left showing; nothing here turns
        // it on.
        if (transform.Find("imgTime") != null && transform.Find("imgTime").childCount > 0)
        {
            transform.Find("imgTime").GetChild(0).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 退出清空数据
    /// </summary>
    public void OnExit()
    {
        Clear();
    }

    /// <summary>
    /// 亮牌效果
    /// </summary>
    /// <param name="cards"></param>
    public void OnShowOtherCard(List<Card> cards)
    {
        // List position picks the hole-card slot, so the list is expected to hold at most two
        // cards.
        for(int i = 0; i < cards.Count; i++)
        {
            ShowOtherCard(i,cards[i]);
        }
    }

    /// <summary>
    /// 玩家自己亮牌
    /// </summary>
    /// <param name="index"></param>
    /// <param name="card"></param>
    private void ShowOtherCard(int index, Card card)
    {
        // Point 0 keeps the current sprite; otherwise the sprite comes from the suit's array at
        // Point - 1, so Point 1 uses element 0.
        if (card.Point != 0)
        {
            imgCards[index].sprite = TexasGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
        }
    }

    /// <summary>
    /// 发牌
    /// </summary>
    /// <param name="index"></param>
    public void ShowCard(int index,Card card)
    {

        // The clone is parented under the deal start point at local zero and then moved to the
        // card area. Assigning Transform.parent keeps world position, so the clone starts at the
        // deal point, expressed in the card area's space.
        GameObject anim = GameObject.Instantiate(imgCards[index].gameObject);
        AudioManager.GetInstance().PlayEffect(TexasAudioManager.instance.clips[5],1f);
        anim.transform.parent = TexasGameView.instance.GetCardStartPos();
        anim.transform.localPosition = Vector3.zero;
        anim.transform.parent = imgCards[index].transform.parent;
        anim.transform.localScale = Vector3.one;

        // An already visible slot means the card is showing, so the clone is discarded; the deal
        // sound above has still played.
        if (imgCards[index].gameObject.activeSelf)
        {
            Destroy(anim);
            return;
        }
        
        // Clone and slot get the same face, or the card back when Point is 0, so the slot matches
        // the clone when it is revealed.
        if (card.Point != 0)
        {
            anim.GetComponent<Image>().sprite = TexasGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            imgCards[index].sprite = TexasGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
        }
        else
        {
            anim.GetComponent<Image>().sprite = TexasGameView.instance.cardBack;
            imgCards[index].sprite = TexasGameView.instance.cardBack;
        }

        anim.SetActive(true);

        // After 0.16 s the real slot is switched on and the clone destroyed; the captured index
        // fixes which slot this is.
        anim.transform.DOLocalMove(imgCards[index].transform.localPosition, 0.16f).OnComplete(() => {

            imgCards[index].gameObject.SetActive(true);

            anim.SetActive(false);
            Destroy(anim);
        });
    }

	public void RestoreSelfCards(int index, Card card){
		// Sets the face and shows the slot at once, with no flight; indices beyond the array are
		// ignored.
		if (index < imgCards.Length) {
			imgCards [index].sprite = TexasGameView.instance.GetCardSprite (card.CardType) [card.Point - 1];
			imgCards [index].gameObject.SetActive (true);
		}
	}


    /// <summary>
    /// 停止倒计时
    /// </summary>
    public void StopCountDown()
    {
        // Only seats with a timer image have a countdown; zeroing currentTime also makes
        // ShowCountDown stop draining the bar.
        if (imgTime != null)
        {
            currentTime = 0;
            imgTime.fillAmount = 0;
            if (timeAudio != null)
            {
                StopCoroutine(timeAudio);
            }
        }
    }

    /// <summary>
    /// 开始倒计时
    /// </summary>
    public void StartCountDown()
    {
        if (imgTime != null)
        {
            // Refills the bar for nTime seconds and starts the warning beeps.
            currentTime = nTime;
            imgTime.fillAmount = 1;
            timeAudio = StartCoroutine(TimeAudio((int)nTime));
        }

        // Clears the previous action label and brings the name back for the new turn.
        tOpType.transform.parent.gameObject.SetActive(false);
        tName.gameObject.SetActive(true);
    }

    /// <summary>
    /// Counts i from time down to 0 with a one-second wait before each check. With time 10 it runs
    /// eleven seconds and plays effect 1 after each wait where i is 5 or less: six beeps, at
    /// seconds 6 through 11.
    /// </summary>
    private IEnumerator TimeAudio(int time)
    {
        for (int i = time; i >= 0; i--)
         {
            yield return new WaitForSeconds(1);

            if (i <= 5)
            {
                AudioManager.GetInstance().PlayEffect(1, 1f);
            }
         }
        
    }

    /// <summary>
    /// 显示倒计时
    /// </summary>
    private void ShowCountDown()
    {
        if (imgTime != null)
        {
            // Once the time is used up, the bar stays empty and nothing further happens.
            if (currentTime <= 0)
            {
                imgTime.fillAmount = 0;
                return;
            }
            currentTime -= Time.deltaTime;

            // After 4 s of a 10 s turn, currentTime is 6 and the fill is 0.6.
            imgTime.fillAmount = currentTime / nTime;
        }

    }

    /// <summary>
    /// 显示是否是庄家
    /// </summary>
    /// <param name="isShow"></param>
    public void ShowBanker(bool isShow)
    {
        if (objBnaker != null)
        {
            objBnaker.SetActive(isShow);
        }
    }

    /// <summary>
    ///显示牌的类型动画
    /// </summary>
    /// <param name="nType"></param>
    public void ShowCardType(int nType)
    {
        // nType 0 hides the tip box. Any other value shows it and selects child nType - 1: a value
        // of 3 shows child 2 and hides the rest.
        if (nType != 0)
        {
            cardTypeTips.SetActive(true);
        }else
        {
            cardTypeTips.SetActive(false);
        }

        for(int i = 0; i < cardType.childCount; i++)
        {

            if (i == nType - 1 )
            {
                cardType.GetChild(i).gameObject.SetActive(true);
            }
            else
            {
                cardType.GetChild(i).gameObject.SetActive(false);
            }
        }

    }

    /// <summary>
    /// 显示下注积分
    /// </summary>
    /// <param name="nCount"></param>
    public void ShowBetCount(long nCount)
    {
        // Non-positive bets draw no chip and leave the total unchanged.
        if (nCount <= 0)
        {
            return;
        }

        List<GameObject> chips = new List<GameObject>();
        // The chip is placed at the coin icon's position in the Info panel's space. It is then
        // reparented under the bet area, keeping its world position, so it flies from the coin to
        // the bet box.
        GameObject chip = GameObject.Instantiate(TexasGameView.instance.chipPre);
        chip.transform.parent = tCoin.transform.parent.parent;
        chip.transform.localPosition = tCoin.transform.parent.parent.Find("imgCoin").localPosition;

        chip.transform.parent = tBetCount.transform.parent.parent;
        chip.transform.localScale = Vector3.one;

        chips.Add(chip);
        // The bet box is shown before the chip lands, so the target is visible.
        tBetCount.transform.parent.gameObject.SetActive(true);
        StartCoroutine(ChipMove(chips, tBetCount.transform.parent.parent.Find("imgBet").localPosition, (moveObj)=>{
            // Runs once for each landed chip: with one chip, a box reading 200 and nCount 50 ends
            // at 250.
            tBetCount.text = (nCount +long.Parse(tBetCount.text)).ToString();
            moveObj.gameObject.SetActive(false);
            Destroy(moveObj);
        }));
    }

    /// <summary>
    /// 显示玩家操作类型
    /// </summary>
    /// <param name="nType"></param>
    public void ShowOpType(int nType)
    {
        // Types 0 to 4 are check, call, raise, all-in and fold. Only Language 0 and 1 have text,
        // so any other language or type keeps the old label.
        switch (nType)
        {
            case 0:
                if(GameInfo.Language == 0)
                {
                    tOpType.text = "Check";
                }else if(GameInfo.Language == 1)
                {
                    tOpType.text = "讓牌";
                }
                break;
            case 1:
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
                if (GameInfo.Language == 0)
                {
                    tOpType.text = "Fold";
                }
                else if (GameInfo.Language == 1)
                {
                    tOpType.text = "棄牌";
                }
                break;

        }

        // The action label replaces the name until StartCountDown or Clear swaps them back.
        tOpType.transform.parent.gameObject.SetActive(true);
        tName.gameObject.SetActive(false);
    }

    /// <summary>
    /// 玩家压注下注背景金币飞向牌桌
    /// </summary>
    public void ShowAllBetAnim()
    {
        // Seats with nothing bet are skipped; the bet text must parse as a long.
        if (long.Parse(tBetCount.text) <= 0)
        {
            return;
        }

        List<GameObject> chips = new List<GameObject>();
        // Three chips start at the bet box, built in the bet area's space, then move under the pot
        // text's parent and fly to the pot chip.
        for(int i = 0; i < 3; i++)
        {
            GameObject chip = GameObject.Instantiate(TexasGameView.instance.chipPre);
            chip.transform.parent = tBetCount.transform.parent.parent;
            chip.transform.localPosition = tBetCount.transform.parent.parent.Find("imgBet").localPosition;

            chip.transform.parent = TexasGameView.instance.tAllPlayerBetCount.transform.parent;
            chip.transform.localScale = Vector3.one;
            chips.Add(chip);
        }
        TexasGameView.instance.imgChip.transform.parent.gameObject.SetActive(true);
        TexasGameView.instance.imgChip.gameObject.SetActive(true);
        // The pot text rises at once, while this seat's box is zeroed only as chips land: a pot of
        // 300 plus a bet of 120 shows 420.
        string oldAllBetCount = TexasGameView.instance.tAllPlayerBetCount.text;
        string curAllBetCount = (long.Parse(oldAllBetCount) + long.Parse(tBetCount.text)).ToString();
        TexasGameView.instance.tAllPlayerBetCount.text = curAllBetCount;
        StartCoroutine(ChipMove(chips, TexasGameView.instance.imgChip.transform.localPosition, (obj)=>{
            tBetCount.text = "0";
            obj.gameObject.SetActive(false);
            Destroy(obj);
        }));
    }

    /// <summary>
    /// 筹码运动
    /// </summary>
    /// <param name="chips"></param>
    /// <param name="endPos"></param>
    /// <param name="moveComplete"></param>
    private IEnumerator ChipMove(List<GameObject> chips,Vector3 endPos,MoveComplete moveComplete)
    {
        // Each chip is activated and sent on a 0.5 s tween, with launches 0.1 s apart.
        // moveComplete runs once per chip as it arrives, so a caller's callback repeats for every
        // chip.
        for(int i =0; i < chips.Count; i++)
        {
            GameObject obj = chips[i];
            obj.gameObject.SetActive(true);

            AudioManager.GetInstance().PlayEffect(TexasAudioManager.instance.clips[1],1);
            obj.transform.DOLocalMove(endPos, 0.5f).OnComplete(()=>{
                 moveComplete(obj);
            });

            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// Receives each chip as it finishes its move.
    /// </summary>
    delegate void MoveComplete(GameObject obj);

    public void HideMaxCardPoint()
    {
        for(int i = 0; i < imgCards.Length; i++)
        {
            // The highlight is each card image's first child; cards without children are skipped.
            if (imgCards[i].transform.childCount > 0)
            {
                imgCards[i].transform.GetChild(0).gameObject.SetActive(false);
            }
        }
    }

    public void ShowMaxCardPoint(int nIndex)
    {
        if (imgCards[nIndex].transform.childCount > 0)
        {
            imgCards[nIndex].transform.GetChild(0).gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 玩家赢取积分的动画
    /// </summary>
    /// <param name="winCount"></param>
    public void ShowWinPlayer(long winCount)
    {
        // Five chips start at the pot chip's position and fly to this seat's coin icon.
        List<GameObject> chips = new List<GameObject>();
        for(int i = 0; i < 5; i++)
        {
            GameObject chip = GameObject.Instantiate(TexasGameView.instance.chipPre);
            chip.transform.parent = TexasGameView.instance.tAllPlayerBetCount.transform.parent;
            chip.transform.localPosition = TexasGameView.instance.imgChip.transform.localPosition;
            chip.transform.parent = tCoin.transform.parent.parent;
            chip.transform.localScale = Vector3.one;
            chips.Add(chip);
        }
        string oldAllBetCount = TexasGameView.instance.tAllPlayerBetCount.text;
        // The pot drops by the win and is clamped at zero, so 420 minus 500 gives -80, shown as
        // "0"; the text changes only when chips land.
        string curAllBetCount = (long.Parse(oldAllBetCount) - winCount).ToString();
        if (long.Parse(curAllBetCount) <= 0)
        {
            curAllBetCount = "0";
        }
        StartCoroutine(ChipMove(chips, tCoin.transform.parent.parent.Find("imgCoin").localPosition, (obj) => {
            TexasGameView.instance.tAllPlayerBetCount.text = curAllBetCount;
            obj.gameObject.SetActive(false);
            Destroy(obj);
       }));
        // Starts the win effect: the timer image's first child, that child's first child, and the
        // ParticleSystem on the latter.
        if (imgTime != null && imgTime.transform.childCount > 0)
        {
            imgTime.transform.GetChild(0).gameObject.SetActive(true);
            imgTime.transform.GetChild(0).transform.GetChild(0).gameObject.SetActive(true);
            imgTime.transform.GetChild(0).transform.GetChild(0).GetComponent<ParticleSystem>().Play();
        }
    }

    public void RestoreCards()
    {
        for(int i = 0; i < imgCards.Length; i++)
        {
            // Shows both hole cards face down at once, with no deal animation.
            imgCards[i].sprite = TexasGameView.instance.cardBack;
            imgCards[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Writes the total directly, with no chip animation, and shows the box.
    /// </summary>
    public void RestoreBetCount(long nCount)
    {
        tBetCount.text = nCount.ToString();
        tBetCount.transform.parent.gameObject.SetActive(true);
    }

    /// <summary>
    /// 当玩家退出清空数据
    /// </summary>
    public void Clear()
    {
        // Returns the widgets to their empty-seat state but leaves the panel itself active; Init
        // hides it separately.
        tName.gameObject.SetActive(true);
		if (userInfo != null) {
			userInfo.Status = 1;
		}
        // Resetting to "0" keeps later long.Parse calls in ShowBetCount and ShowAllBetAnim valid.
        tBetCount.text = "0";
        tBetCount.transform.parent.gameObject.SetActive(false);
        tOpType.text = string.Empty;
        tOpType.transform.parent.gameObject.SetActive(false);
        cardTypeTips.SetActive(false);
        for (int i = 0; i < imgCards.Length; i++)
        {
            imgCards[i].gameObject.SetActive(false);
            if (imgCards[i].transform.childCount > 0)
            {
                imgCards[i].transform.GetChild(0).gameObject.SetActive(false);
            }
        }
        if (objBnaker != null)
        {
            objBnaker.SetActive(false);
        }

        for(int i = 0; i < cardType.childCount; i++)
        {
            cardType.GetChild(i).gameObject.SetActive(false);
        }

    }
    public void ShowCar(int Vip)
    {
        // Shows the badge at Vip - 1 and hides the rest: Vip 2 shows Car[1], while 0 or a level
        // above Car.Length hides them all.
        for (int i = 0; i < Car.Length; i++)
        {
            if (i == Vip - 1)
            {
                Car[i].SetActive(true);
            }
            else
            {
                Car[i].SetActive(false);
            }
        }
    }


}
