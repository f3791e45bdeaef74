/*
 * Shows the win banner: the amount won, a celebration effect and, 2.5 s later, a hand-type label,
 * with both the effect and the label chosen from maxCardType. Callers set MaxCardType before
 * ShowWin, and HideWin resets it to -1, which selects no effect. Start hides everything, which
 * also deactivates the view. A static instance is set in Awake and cleared on destroy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Texasholdem;
using UnityEngine.UI;

/// <summary>
/// 结果提示界面
/// </summary>
public class TexasResultView : MonoBehaviour {

    public static TexasResultView instance;


    [SerializeField]
    private GameObject[] winEffectCN;

    [SerializeField]
    private GameObject[] winEffect;

    //赢的牌的类型
    [SerializeField]
    private GameObject[] winType;


    [SerializeField]
    private Text tWin;

    //记录最大牌的类型
    private int maxCardType = -1;

    /// <summary>
    /// Rank codes from 0 for a straight flush down to 8 for high card.
    /// </summary>
    private const int Straight_Flush = 0;	// 同花顺。 
    private const int Four_of_a_Kind = 1;	// 四条。 
    private const int Fullhouse = 2;		// 葫芦。 
    private const int Flush = 3;			// 同花。 
    private const int Straight = 4;			// 顺子。 
    private const int Three_of_a_Kind = 5;	// 三条。 
    private const int Two_Pairs = 6;		// 两对。 
    private const int One_Pair = 7;			// 一对。 
    private const int High_card = 8;		// 散牌。 

    void Awake()
    {
        instance = this;
    }

	void Start () {
        Init();
        // Language 1 swaps in the Chinese effect set; Init runs again so it starts hidden too.
        if(GameInfo.Language == 1)
        {
            winEffect = winEffectCN;
            Init();
        }
	}

    void OnDestroy()
    {
        instance = null;
    }

    /// <summary>
    /// Write-only; the value is read through GetEffect.
    /// </summary>
    public int MaxCardType
    {
        set { maxCardType = value; }
    }

    private void Init()
    {
        for(int i = 0; i < winEffect.Length; i++)
        {
            winEffect[i].SetActive(false);
        }
        HideWin();
    }

    /// <summary>
    /// 显示赢
    /// </summary>
    public void ShowWin(PlayWin win)
    {
        tWin.text = "+"+win.WinCoin.ToString();
        tWin.gameObject.SetActive(true);
        gameObject.SetActive(true);

        // Only a mapped hand type gets an effect and the delayed label; the amount shows either
        // way.
        if(GetEffect() >= 0)
        {
            winEffect[GetEffect()].SetActive(true);
            StartCoroutine(ShowWinType());
        }
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public void HideWin()
    {
        // Also hides this view. winType is indexed with winEffect's indices, so it needs at least
        // as many entries.
        tWin.text = "0";
        maxCardType = -1;
        tWin.gameObject.SetActive(false);
        gameObject.SetActive(false);
        winType[0].transform.parent.gameObject.SetActive(false);
        for (int i = 0; i < winEffect.Length; i++)
        {
            winEffect[i].SetActive(false);
            winType[i].SetActive(false);
        }
    }

    private int GetEffect()
    {
        // Types 1 and 2 both map to index 0, and 3 through 10 map to type - 2 (5 gives 3).
        // Anything else, including -1, gives -1.
        int effect = -1;
        switch (maxCardType)
        {
            case 1:
                effect = 0;
                break;
            case 2:
                 effect = 0;
                 break;
            case 3:
                effect = 1;
                break;
            case 4:
                effect = 2;
                break;
            case 5:
                effect = 3;
                break;
            case 6:
                effect = 4;
                break;
            case 7:
                effect = 5;
                break;
            case 8:
                effect = 6;
                break;
            case 9:
                effect = 7;
                break;
            case 10:
                effect = 8;
                break;
        }

        return effect;
    }
    
    /// <summary>
    /// The label index is read again after the 2.5 s wait, so it reflects maxCardType at that
    /// moment.
    /// </summary>
    private IEnumerator ShowWinType()
    {
        if (GetEffect() >= 0)
        {
            yield return new WaitForSeconds(2.5f);
            winType[GetEffect()].SetActive(true);
            winType[0].transform.parent.gameObject.SetActive(true);
        }
    }
}
