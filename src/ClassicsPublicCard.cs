/*
 * Deals and highlights the table's shared cards. Cards holds the five slots: 0 to 2 for the flop,
 * 3 for the turn and 4 for the river. OnShowCard is a coroutine that animates each new card from
 * the deal start position into its slot, 0.5 s apart. It then asks ClassicsGameControll to show
 * the acting chair's best hand type. Each slot's first child is its highlight marker.
 */
using System.Collections;
using System.Collections.Generic;
using Classics;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ClassicsPublicCard : MonoBehaviour
{
	public static ClassicsPublicCard instance;
	#region Private

	[SerializeField]
	GameObject[] Cards;

	#endregion

	#region MonoBehaviour

	void Awake ()
	{
		instance = this;
	}

	void Start ()
	{
		Init ();
	}

	void OnDestroy()
	{
		instance = null;
	}

	void Init ()
	{
		Clear ();
	}

	#endregion

	#region ShowCards

	/// <summary>
	/// On the flop, every card in the list goes to slots 0 upward. The turn and river each place
	/// the first card of the list into slot 3 or 4.
	/// </summary>
	public IEnumerator OnShowCard (int nStage, GameStatusChange info)
	{
		var cards = new List<Card> ();
		for (int i = 0; i < info.PublicCard.Count; i++)
		{
			cards.Add (info.PublicCard [i]);
		}
        if (nStage == (int)RoomStatus.Flop)
		{
			for (int i = 0; i < cards.Count; ++i)
			{
				ShowCard (i, cards [i]);
                yield return new WaitForSeconds(0.5f);
            }
		}
		else if (nStage == (int)RoomStatus.Turn)
		{
			ShowCard (3, cards [0]);
            yield return new WaitForSeconds(0.5f);
        }
		else if (nStage == (int)RoomStatus.River)
		{
			ShowCard (4, cards [0]);
            yield return new WaitForSeconds(0.5f);
        }
        ClassicsGameControll.instance.ShowCardType(info.ActionChairId, info.MaxPointType);
	}

	/// <summary>
	/// Works like the seat's deal animation, but with a 0.5 s tween. A Point of 0 keeps the slot's
	/// current sprite.
	/// </summary>
	void ShowCard (int index,Card card)
	{
		var goCard = Instantiate (Cards [index]);
		AudioManager.GetInstance ().PlayEffect (ClassicsAudioManager.instance.clips [5]);
		goCard.transform.parent = ClassicsGameView.instance.GetCardStartPos ();
		goCard.transform.localPosition = Vector3.zero;
		goCard.transform.parent = Cards [index].transform.parent;
		goCard.transform.localScale = Vector3.one;
        if (card.Point != 0)
        {
            goCard.GetComponent<Image>().sprite = ClassicsGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            Cards[index].GetComponent<Image>().sprite = ClassicsGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
        }
        goCard.SetActive (true);
		goCard.transform.DOLocalMove (Cards [index].transform.localPosition, 0.5f).OnComplete (() =>
		{
			goCard.SetActive (false);
			Cards [index].SetActive (true);
			Destroy (goCard);
		});
	}

	/// <summary>
	/// Cards with Point 0 are skipped and stay hidden.
	/// </summary>
	public void RestoreCards (int index,Card card)
	{
        if (card.Point != 0)
        {
            Cards[index].GetComponent<Image>().sprite = ClassicsGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            Cards[index].SetActive (true);
        }
    }

    #endregion

    #region Max CardPoint

    /// <summary>
    /// The index is offset by two, so nIndex 2 highlights Cards[0] and nIndex 6 highlights
    /// Cards[4].
    /// </summary>
    public void ShowMaxCardPoint (int nIndex)
    {
        Cards[nIndex - 2].transform.GetChild(0).gameObject.SetActive(true);
    }

    public void HideMaxCardPoint ()
	{
        for (int i = 0; i < Cards.Length; ++i)
        {
            Cards[i].transform.GetChild(0).gameObject.SetActive(false);
        }
    }

	#endregion

	#region Clear

	public void Clear ()
	{
		for (int i = 0; i < Cards.Length; ++i)
		{
			Cards [i].SetActive (false);
            Cards[i].transform.GetChild(0).gameObject.SetActive(false);
        }
	}

	#endregion
}
