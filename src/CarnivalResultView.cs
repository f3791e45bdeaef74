/*
 * Shows the win panel. ShowWin writes the amount and opens the panel. If a hand type was set
 * through MaxCardType, it also shows that type's effect at once and the type label 2.5 seconds
 * later. GetEffect turns the set type into a position in the effect and label arrays. HideWin
 * clears everything, including the type, so MaxCardType must be set again before each ShowWin.
 */
using UnityEngine;
using System.Collections;
using Texascarnival;
using UnityEngine.UI;
using System.Collections.Generic;

public class CarnivalResultView : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy.
    /// </summary>
    public static CarnivalResultView instance;

    [SerializeField]
    private GameObject[] winEffectCN;                 //赢得金币的特效(简体)
    [SerializeField]
    private GameObject[] winEffect;                   //赢得金币的特效
    [SerializeField]
    private GameObject[] winType;                     //赢得的牌型
    [SerializeField]
    private Text tWin;                                //赢得金币

    //牌型
    const int Straight_Flush = 0;                     //同花顺
    const int Four_of_a_Kind = 1;                     //铁支
    const int Fullhouse = 2;                          //葫芦
    const int Flush = 3;                              //同花
    const int Straight = 4;                           //顺子
    const int Three_of_a_Kind = 5;                    //三条
    const int Two_Pairs = 6;                          //两对
    const int One_Pair = 7;                           //对子
    const int High_card = 8;                          //高牌

    /// <summary>
    /// -1 means no type is set, and ShowWin then shows only the amount.
    /// </summary>
    private int maxCardType = -1;                      //当前最大的牌型
    /// <summary>
    /// Write-only. Codes 1 to 10 have an effect, and any other value shows none.
    /// </summary>
    public int MaxCardType
    {
        set
        {
            maxCardType = value;
        }
    }
    private void Awake()
    {
        instance = this;
    }

    #region 初始化相关
    private void Start()
    {
        Init();

        // When language 1 is set, the alternate effects replace the default set. Init runs again
        // after the swap so the alternate set is hidden as well.
        if (GameInfo.Language == 1)
        {
            winEffect = winEffectCN;
            Init();
        }
    }

    private void OnDestroy()
    {
        instance = null;
    }

    //初始化
    private void Init()
    {
        for (int i = 0; i < winEffect.Length; i++)
        {
            winEffect[i].SetActive(false);
        }

        HideWin();
    }
    #endregion

    #region 读取部分

    //展示本局结果
    public void ShowWin(PlayWin win)
    {
        tWin.text = "+" + win.WinCoin.ToString();
        tWin.gameObject.SetActive(true);
        gameObject.SetActive(true);

        // A negative index means no known type, so only the amount is shown.
        if (GetEffect() >= 0)
        {
            //显示正确的牌型特效
            winEffect[GetEffect()].SetActive(true);

            StartCoroutine(ShowWinType());
        }
    }

    //隐藏本局结果
    public void HideWin()
    {
        tWin.text = "0";
        maxCardType = -1;
        tWin.gameObject.SetActive(false);
        gameObject.SetActive(false);

        // All labels share one parent, which stays hidden until ShowWinType. The loop below
        // indexes winType by winEffect's length, so winType must be at least as long.
        winType[0].transform.parent.gameObject.SetActive(false);

        for (int i = 0; i < winEffect.Length; i++)
        {
            winEffect[i].SetActive(false);
            winType[i].SetActive(false);
        }
    }

    //根据最大手牌牌型取出相应特效
    private int GetEffect()
    {
        int index = -1;

        // Codes 1 and 2 both use slot 0. From 3 on, code n uses slot n - 2, so code 5 gives Flush
        // at 3 and code 10 gives High_card at 8.
        switch (maxCardType)
        {
            case 1:
                index = Straight_Flush;
                break;
            case 2:
                index = Straight_Flush;
                break;
            case 3:
                index = Four_of_a_Kind;
                break;
            case 4:
                index = Fullhouse;
                break;
            case 5:
                index = Flush;
                break;
            case 6:
                index = Straight;
                break;
            case 7:
                index = Three_of_a_Kind;
                break;
            case 8:
                index = Two_Pairs;
                break;
            case 9:
                index = One_Pair;
                break;
            case 10:
                index = High_card;
                break;
            default:
                break;
        }
        return index;
    }

    //显示结果牌型
    private IEnumerator ShowWinType()
    {
        if (GetEffect() >= 0)
        {
            // The label appears 2.5 seconds after the effect.
            yield return new WaitForSeconds(2.5f);
            winType[GetEffect()].SetActive(true);
            winType[0].transform.parent.gameObject.SetActive(true);
        }
    }
    #endregion 
}
