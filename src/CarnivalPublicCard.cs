/*
 * Shows the shared board cards. OnShowCard runs as a coroutine for each game stage and deals cards
 * with a flying copy, as the seat cards do, then asks CarnivalGameControll to show the acting
 * seat's hand type. The single instance is registered in Awake and cleared on destroy. Clear hides
 * every slot and its marker at start and between hands.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Texascarnival;

public class CarnivalPublicCard : MonoBehaviour
{
    public static CarnivalPublicCard instance;

    [SerializeField]
    private GameObject[] Cards;                           //公共的牌
    private void Awake()
    {
        instance = this;
    }

    #region 初始化方法
    private void Start()
    {
        Init();
    }

    private void OnDestroy()
    {
        instance = null;
    }

    //初始化
    private void Init()
    {
        Clear();
    }
    #endregion

    #region 发牌

    //展示公牌
    public IEnumerator OnShowCard(int nStage, GameStatusChange info)
    {
        List<Card> cards = new List<Card>();
        for (int i = 0; i < info.PublicCard.Count; i++)
        {
            cards.Add(info.PublicCard[i]);
        }

        // Stage 3 fills slots from 0 in list order, one every 0.5 seconds. Stages 4 and 5 take
        // only the first listed card, into slots 3 and 4. Any other stage deals nothing but still
        // updates the hand type.
        if (nStage == 3)
        {
            for (int i = 0; i < cards.Count; i++)
            {
                ShowCard(i, cards[i]);
                yield return new WaitForSeconds(0.5f);
            }
        }
        else if (nStage == 4)
        {
            ShowCard(3, cards[0]);
            yield return new WaitForSeconds(0.5f);
        }
        else if (nStage == 5)
        {
            ShowCard(4, cards[0]);
            yield return new WaitForSeconds(0.5f);
        }
        CarnivalGameControll.instance.ShowCardType(info.ActionChairId, info.MaxPointType);
    }

    //展示公牌
    private void ShowCard(int index, Card card)
    {
        GameObject go = Instantiate(Cards[index]);

        //播放洗发牌背景音效
        AudioManager.GetInstance().PlayEffect(CarnivalAudioManager.instance.clips[5], 1f);

        go.transform.parent = CarnivalGameView.instance.GetCardStartPos();
        go.transform.localPosition = Vector3.zero;
        go.transform.parent = Cards[index].transform.parent;
        go.transform.localScale = Vector3.one;

        // Unlike the seat version, point 0 keeps the slot's previous sprite rather than a card
        // back.
        if (card.Point != 0)
        {
            //设置自己的牌
            go.GetComponent<Image>().sprite = CarnivalGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            Cards[index].GetComponent<Image>().sprite = CarnivalGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
        }

        go.SetActive(true);

        // The slot becomes visible only when the 0.5 second move ends.
        go.transform.DOLocalMove(Cards[index].transform.localPosition, 0.5f).OnComplete(() =>
            {
                go.SetActive(false);
                Cards[index].SetActive(true);
                Destroy(go);
            });
    }

    //重连发牌
    public void RestoreCards(int index, Card card)
    {
        // Cards with point 0 are skipped on restore, so their slot stays hidden.
        if (card.Point != 0)
        {
            Cards[index].GetComponent<Image>().sprite = CarnivalGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            Cards[index].SetActive(true);
        }
    }
    #endregion

    #region 画线
    //展示当前玩家的牌型线
    public void ShowMaxCardPoint(int nIndex)
    {
        // Indices are offset by 2, so index 2 marks slot 0 and index 6 marks slot 4.
        Cards[nIndex - 2].transform.GetChild(0).gameObject.SetActive(true);
    }

    //隐藏牌型线
    public void HideMaxCardPoint()
    {
        for (int i = 0; i < Cards.Length; i++)
        {
            Cards[i].transform.GetChild(0).gameObject.SetActive(false);
        }
    }
    #endregion

    #region 一局结束
    //一局结束清理牌型
    public void Clear()
    {
        for (int i = 0; i < Cards.Length; i++)
        {
            Cards[i].SetActive(false);
            Cards[i].transform.GetChild(0).gameObject.SetActive(false);
        }
    }
    #endregion
}
