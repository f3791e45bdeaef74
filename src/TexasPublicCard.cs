/*
 * Shows the five community cards on the table. OnShowCard is a coroutine that deals a stage's
 * cards into fixed slots, each card flying from TexasGameView's deal start point, and then asks
 * TexasGameControll to show the acting seat's hand type. A static instance set in Awake and
 * cleared in OnDestroy lets other scripts reach it. Each slot object needs a first child, the
 * best-hand highlight, which Clear and the highlight methods use without checking.
 */
using UnityEngine;
using System.Collections;
using Texasholdem;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

/// <summary>
/// 牌桌上的公共牌
/// </summary>
public class TexasPublicCard : MonoBehaviour {

    public static TexasPublicCard instance;

    [SerializeField]
    private GameObject[] Cards;

    void Awake()
    {
        instance = this;
    }
    
	void Start () {
        Init();
	}
    void OnDestroy()
    {
        instance = null;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void Init()
    {
        Clear();
    }

    /// <summary>
    /// 显示公共牌
    /// </summary>
    /// <param name="nStage"></param>
    /// <param name="info"></param>
    public IEnumerator OnShowCard(int nStage, GameStatusChange info)
    {
        List<Card> cards = new List<Card>();
         for(int index = 0; index < info.PublicCard.Count; index++)
         {
             cards.Add(info.PublicCard[index]);
         }

        // Stage 3 deals every listed card into slots 0 onward, 0.5 s apart; stages 4 and 5 take
        // only the first listed card, for slots 3 and 4.
        if (nStage == 3)
        {
            for (int i = 0; i < cards.Count; i++)
            {
                ShowCard(i, cards[i]);
                yield return new WaitForSeconds(0.5f);
            }
        }
        else if(nStage == 4)
        {
            ShowCard(3, cards[0]);
            yield return new WaitForSeconds(0.5f); ;
        }
        else if(nStage == 5)
        {
            ShowCard(4, cards[0]);
            yield return new WaitForSeconds(0.5f);;
        }

        // Runs after the last deal wait, and also for any other stage number, which deals nothing.
        TexasGameControll.instance.ShowCardType(info.ActionChairId, info.MaxPointType);
    }

    /// <summary>
    /// 翻牌的流程
    /// </summary>
    /// <param name="index"></param>
    private void ShowCard(int index,Card card)
    {
        // Same flight as a hole card but over 0.5 s; with Point 0 neither sprite changes, so the
        // slot keeps whatever it showed before.
        GameObject anim = GameObject.Instantiate(Cards[index]);
        AudioManager.GetInstance().PlayEffect(TexasAudioManager.instance.clips[5],1f);
        anim.transform.parent = TexasGameView.instance.GetCardStartPos();
        anim.transform.localPosition = Vector3.zero;
        anim.transform.parent = Cards[index].transform.parent;
        anim.transform.localScale = Vector3.one;

        if (card.Point != 0)
        {
            anim.GetComponent<Image>().sprite = TexasGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            Cards[index].GetComponent<Image>().sprite = TexasGameView.instance.GetCardSprite(card.CardType)[card.Point -1];
        }
        anim.SetActive(true);
        anim.transform.DOLocalMove(Cards[index].transform.localPosition, 0.5f).OnComplete(()=> {

            anim.SetActive(false);
            Cards[index].SetActive(true);
            Destroy(anim);
        });
    }

    /// <summary>
    /// 恢复公共牌
    /// </summary>
    /// <param name="index"></param>
    /// <param name="card"></param>
    public void RestoreCards(int index,Card card)
    {
        // Restores a slot at once; Point 0 leaves the slot hidden.
        if(card.Point != 0)
        {
            Cards[index].GetComponent<Image>().sprite = TexasGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            Cards[index].SetActive(true);
        }
    }

    /// <summary>
    /// 显示最大点数
    /// </summary>
    public void ShowMaxCardPoint(int nIndex)
    {
        // nIndex is offset by two: nIndex 2 lights Cards[0] and nIndex 6 lights Cards[4].
        Cards[nIndex - 2].transform.GetChild(0).gameObject.SetActive(true);
    }

    public void HideMaxCardPoint()
    {
        for(int i = 0; i <Cards.Length; i++)
        {
            Cards[i].transform.GetChild(0).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 当玩家退出清空数据
    /// </summary>
    public void Clear()
    {
        // Hides every slot and its highlight.
        for (int i = 0; i < Cards.Length; i++)
        {
            Cards[i].SetActive(false);
            Cards[i].transform.GetChild(0).gameObject.SetActive(false);
        }
    }



}
