/*
 * Shows the local player's win: the coin amount, then a hand-rank effect and, 2.5 s later, the
 * matching hand-type label. MaxCardType must be set before ShowWin, because GetEffect turns it
 * into an index shared by winEffect and winType. HideWin resets everything, including that value.
 */
using System.Collections;
using Classics;
using UnityEngine;
using UnityEngine.UI;

public class ClassicsResultView : MonoBehaviour
{
    public static ClassicsResultView instance;
    #region Private Var

    [SerializeField]
	GameObject[] winEffectCN;
    [SerializeField]
    GameObject[] winEffect;
    [SerializeField]
	GameObject[]winType;
	[SerializeField]
	Text tWin;

    const int Straight_Flush = 0;
    const int Four_of_a_Kind = 1;
    const int Fullhouse = 2;
    const int Flush = 3;
    const int Straight = 4;
    const int Three_of_a_Kind = 5;
    const int Two_Pairs = 6;
    const int One_Pair = 7;
    const int High_card = 8;

    /// <summary>
    /// -1 means no hand; GetEffect then returns -1 and no effect is shown.
    /// </summary>
    int maxCardType = -1;

	#endregion

	#region MonoBehaviour

	void Awake ()
	{
		instance = this;
	}

	void Start ()
	{
		Init ();
        if (GameInfo.Language == (int)LanguageType.Chinese)
        {
            // In Chinese the effect set is swapped for winEffectCN, so both arrays must hold the
            // same hand order. Init runs again so the swapped-in set starts hidden too.
            winEffect = winEffectCN;
            Init();
        }
    }

    void OnDestroy()
    {
        instance = null;
    }

    #endregion
    public int MaxCardType
    {
        set
        {
            maxCardType = value;
        }
    }
    #region Init

    void Init ()
	{
		for (int i = 0; i < winEffect.Length; i++)
		{
			winEffect [i].SetActive (false);
		}
		HideWin ();
	}

	#endregion

	#region ShowWin

	/// <summary>
	/// This activates the object, so the coroutine can start. With no hand type set, only the
	/// amount is shown.
	/// </summary>
	public void ShowWin (PlayWin win)
	{
        tWin.text = "+"+win.WinCoin.ToString();
		tWin.gameObject.SetActive (true);
		gameObject.SetActive (true);
        if (GetEffect() >= 0)
        {
            winEffect[GetEffect()].SetActive(true);
			StartCoroutine (ShowWinType ());
        }
    }

	public void HideWin ()
	{
        tWin.text = "0";
        maxCardType = -1;
		tWin.gameObject.SetActive (false);
		gameObject.SetActive (false);
		winType[0].transform.parent.gameObject.SetActive (false);
        // winType is indexed with winEffect's length, so it needs at least as many entries.
        for (int i = 0; i < winEffect.Length; ++i)
        {
            winEffect[i].SetActive(false);
            winType[i].SetActive(false);
        }
    }

    /// <summary>
    /// Values 1 and 2 both map to index 0, and 3 to 10 map to 1 to 8: for example, 5 gives Flush
    /// (3). Any other value gives -1.
    /// </summary>
    int GetEffect()
    {
        int nIndex = -1;
        switch (maxCardType)
        {
            case 1:
                nIndex = Straight_Flush;
                break;
            case 2:
                nIndex = Straight_Flush;
                break;
            case 3:
                nIndex = Four_of_a_Kind;
                break;
            case 4:
                nIndex = Fullhouse;
                break;
            case 5:
                nIndex = Flush;
                break;
            case 6:
                nIndex = Straight;
                break;
            case 7:
                nIndex = Three_of_a_Kind;
                break;
            case 8:
                nIndex = Two_Pairs;
                break;
            case 9:
                nIndex = One_Pair;
                break;
            case 10:
                nIndex = High_card;
                break;
            default:
                break;
        }
        return nIndex;
    }

	/// <summary>
	/// The hand type is read again after the wait, so a HideWin during the 2.5 s leaves the label
	/// off.
	/// </summary>
	IEnumerator ShowWinType ()
	{
        if (GetEffect() >= 0)
        {
            yield return new WaitForSeconds(2.5f);
            winType[GetEffect()].SetActive(true);
            winType[0].transform.parent.gameObject.SetActive(true);
        }
    }

	#endregion

}
