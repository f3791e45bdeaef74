/*
 * Drives one seat's view at a card table. It shows the player's name, coins and avatar, deals and
 * reveals two hand cards, runs the turn countdown bar and its tick sound, labels the last action,
 * and animates chips between the player's coins, bet and the shared pot. The pot objects, card
 * sprites and chip prefab come from ClassicsGameView.instance. The bet label's text holds the
 * running bet as an integer that ShowBetCount and ShowAllBetAnim parse. Init (from Start) caches
 * the child objects by fixed paths, and Update drives the countdown bar every frame.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Classics;
using UnityEngine;
using UnityEngine.UI;

public class ClassicsPlayerView : MonoBehaviour
{
	#region Private

	Text tName;
	Text tCoin;
	Image imgHead;
	Image imgTime;
	GameObject objBnaker;
    GameObject cardTypeTips;
	Transform cardType;
	Text tBetCount;
	Text tOpType;

	/// <summary>
	/// Two slots, filled from the CardArea children in Init, so CardArea must have at most two
	/// children.
	/// </summary>
	readonly Image[] imgCards = new Image[2];

    /// <summary>
    /// Countdown length in seconds; also the divisor that turns the remaining time into a fill
    /// fraction.
    /// </summary>
    private float nTime = 10.0f;
	
	public TexasUserInfo userInfo;
	/// <summary>
	/// Seconds left on the current countdown; zero or less means no countdown is running.
	/// </summary>
	float currentTime;

	/// <summary>
	/// Handle to the TimeAudio coroutine, so StopCountDown can cancel the ticking.
	/// </summary>
	Coroutine timeAudio;

	#endregion

	#region MonoBehaviour

	void Start ()
	{
		Init ();
	}
    
    void Update ()
    {
        ShowCountDown ();
    }

	#endregion

	#region Init

	/// <summary>
	/// Child lookups use fixed paths and throw if a required child is missing. Clear runs before
	/// the object is deactivated, so the seat starts hidden and blank.
	/// </summary>
	void Init ()
	{
		Transform trans = transform.Find ("Info");
		tName = trans.Find ("TextName").GetComponent<Text> ();
		tCoin = trans.Find ("imgCoin/TextCoin").GetComponent<Text> ();
		imgHead = trans.Find ("imgHead").GetComponent<Image> ();
        cardTypeTips = transform.Find("CardTypeTips").gameObject;
        cardType = cardTypeTips.transform.Find("CardType");
		tBetCount = transform.Find ("imgBet/TextBetCount").GetComponent<Text> ();
        tOpType = transform.Find("imgOpType/TextOpType").GetComponent<Text>();

		// The banker marker is optional; ShowBanker and Clear skip it when it is missing.
		if (transform.Find ("imgBanker") != null)
		{
			objBnaker = transform.Find ("imgBanker").gameObject;
		}
		// The timer ring is optional too. Its first child is the win effect that ShowWinPlayer
		// turns on, so it starts hidden here.
		if (transform.Find ("imgTime") != null)
		{
            if (transform.Find("imgTime").childCount > 0)
            {
                transform.Find("imgTime").GetChild(0).gameObject.SetActive(false);
            }
			imgTime = transform.Find ("imgTime").GetComponent<Image> ();
		}
  
		Transform trCardArea = transform.Find ("CardArea");
		for (int i = 0; i < trCardArea.childCount; i++)
		{
            imgCards[i] = trCardArea.GetChild(i).GetComponent<Image>();
        }
		Clear ();
        gameObject.SetActive(false);
	}

	public void ShowUserInfo (TexasUserInfo info)
	{
		SetCoin (info.Coin);
		SetUserName (info.Name);
		SetHeadImg (info.UserIcon);
		SetGoldEffect ();
    }

	#endregion

	#region UserInfo

	/// <summary>
	/// Values above 9,999,999 are shown in whole thousands: 12,345,678 becomes "12345K", because
	/// integer division drops the remainder.
	/// </summary>
	public void SetCoin (long nCoin)
	{
        if (nCoin > 9999999)
        {
            tCoin.text = nCoin / 1000 + "K";
        }
        else
        {
            tCoin.text = nCoin + "";
        }
    }

	void SetUserName (string nName)
	{
		tName.text = nName;
	}

	void SetHeadImg (string url)
	{
        StartCoroutine(UITool.instance.DownloadImage(url, imgHead));
	} 

	void SetGoldEffect ()
	{
		if (transform.Find ("imgTime") != null && transform.Find("imgTime").childCount > 0)
		{
			transform.Find ("imgTime").GetChild (0).gameObject.SetActive(false);
		}
	}

	#endregion

	#region exit
	public void OnExit()
	{
		Clear();
	}
	#endregion
	#region Card

	/// <summary>
	/// Only reveals faces: entries with Point 0 leave their slot as it is. The list must hold no
	/// more entries than imgCards.
	/// </summary>
	public void OnShowOtherCard (List<Card> cards)
	{
		for (int i = 0; i < cards.Count; i++)
		{
			ShowOtherCard (i,cards [i]);
		}
	}

    void ShowOtherCard(int index,Card card)
    {
        if(card.Point != 0)
        imgCards[index].sprite = ClassicsGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
    }

	/// <summary>
	/// Makes a clone under the deal start position so that it starts at that point's origin, then
	/// reparents it into the card area. It tweens the clone to the slot in 0.16 s, and on arrival
	/// shows the real slot and destroys the clone. If the slot is already shown, the clone is
	/// discarded and nothing changes. Point 0 deals the card back; otherwise the sprite is element
	/// Point-1 of the suit's array, so Point 1 is element 0.
	/// </summary>
	public void ShowCard (int index,Card card)
	{
		var goCard = Instantiate (imgCards [index].gameObject);
		AudioManager.GetInstance ().PlayEffect (ClassicsAudioManager.instance.clips [5]);
		goCard.transform.parent = ClassicsGameView.instance.GetCardStartPos ();
		goCard.transform.localPosition = Vector3.zero;
		goCard.transform.parent = imgCards [index].transform.parent;
		goCard.transform.localScale = Vector3.one;
        if (imgCards[index].gameObject.activeSelf)
        {
            Destroy(goCard);
            return;
        }
        if (card.Point != 0)
        {
            goCard.GetComponent<Image>().sprite = ClassicsGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            imgCards[index].sprite = ClassicsGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
        }
        else
        {
            goCard.GetComponent<Image>().sprite = ClassicsGameView.instance.cardBack;
            imgCards[index].sprite = ClassicsGameView.instance.cardBack;
        }
        goCard.SetActive (true);
		goCard.transform.DOLocalMove (imgCards [index].transform.localPosition, 0.16f).OnComplete (() =>
		{
			imgCards [index].gameObject.SetActive (true);
			goCard.SetActive (false);
			Destroy (goCard);
		});
		
	}

	/// <summary>
	/// Indexes outside the two slots are ignored.
	/// </summary>
	public void RestoreSelfCards (int index,Card card)
	{
        if (index < imgCards.Length)
        {
            imgCards[index].sprite = ClassicsGameView.instance.GetCardSprite(card.CardType)[card.Point - 1];
            imgCards[index].gameObject.SetActive(true);
        }
	}

	/// <summary>
	/// Setting currentTime to zero makes ShowCountDown keep the bar empty on later frames.
	/// </summary>
	public void StopCountDown ()
	{
		if (imgTime != null)
		{
			currentTime = 0;
			imgTime.fillAmount = 0;
			if (timeAudio != null)
			{
				StopCoroutine (timeAudio);
			}
		}
	}

	/// <summary>
	/// Also hides the action label and shows the name again, undoing ShowOpType.
	/// </summary>
	public void StartCountDown ()
	{
		if (imgTime != null)
		{
			currentTime = nTime;
			imgTime.fillAmount = 1;
			timeAudio = StartCoroutine (TimeAudio ((int)nTime));
		}
        tOpType.transform.parent.gameObject.SetActive (false);
        tName.gameObject.SetActive(true);
    }

	/// <summary>
	/// With time 10, each pass waits one second, and the passes for i = 5 down to 0 play the tick.
	/// That gives six ticks, at seconds 6 to 11 after the start.
	/// </summary>
	IEnumerator TimeAudio (int time)
	{
		for (int i = time; i >= 0; --i)
		{
			yield return new WaitForSeconds (1);
			if (i <= 5)
			{
				AudioManager.GetInstance ().PlayEffect (1);
			}
		}
	}

	/// <summary>
	/// Fill is the remaining fraction: 5 s left of 10 gives 0.5.
	/// </summary>
	void ShowCountDown ()
	{
		if (imgTime != null)
		{
			if (currentTime <= 0)
			{
				imgTime.fillAmount = 0;
				return;
			}
			currentTime -= Time.deltaTime;
			imgTime.fillAmount = currentTime / nTime;
		}
	}

	#endregion

	#region OpType

	public void ShowBanker (bool isShow)
	{
		if (objBnaker != null)
		{
			objBnaker.SetActive (isShow);
		}
	}

	/// <summary>
	/// nType picks the child at nType-1, so type 3 lights child 2 and turns off all the others.
	/// Type 0 hides the tips and matches no child.
	/// </summary>
	public void ShowCardType (int nType)
	{
		if (nType != 0)
		{
			cardTypeTips.SetActive (true);
		}
		else
		{
			cardTypeTips.SetActive (false);
		}

        for (int i = 0; i < cardType.childCount; ++i)
        {
            if (i == nType - 1)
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
	/// Non-positive amounts are ignored. One chip starts at the coin icon and is reparented under
	/// the bet area before it flies to the bet icon.
	/// </summary>
	public void ShowBetCount (long nCount)
	{
		if (nCount <= 0)
		{
			return;
		}
		var lsMoveChip = new List<GameObject> ();
		var chip = Instantiate (ClassicsGameView.instance.chipPre);
		chip.transform.parent = tCoin.transform.parent.parent;
		chip.transform.localPosition = tCoin.transform.parent.parent.Find ("imgCoin").localPosition;
		chip.transform.parent = tBetCount.transform.parent.parent;
		chip.transform.localScale = Vector3.one;
		lsMoveChip.Add (chip);
		tBetCount.transform.parent.gameObject.SetActive (true);
        

        StartCoroutine (ChipMove (lsMoveChip,tBetCount.transform.parent.parent.Find("imgBet").localPosition, (GameObject moveObj) =>
		{
			// The amount is added on arrival: "200" plus 50 gives "250". This relies on the text
			// always being an integer, which Clear and RestoreBetCount keep.
			tBetCount.text = (nCount + long.Parse (tBetCount.text)).ToString ();
			moveObj.gameObject.SetActive (false);
			Destroy (moveObj);
		}));
    }

	/// <summary>
	/// Action types or languages not listed leave the previous text in place. The label is shown
	/// and the name hidden either way.
	/// </summary>
	public void ShowOpType (int nType)
	{
		switch (nType)
		{
			case (int)OpType.Check:
				if (GameInfo.Language == (int)LanguageType.English)
				{
					tOpType.text = "Check";
				}
				else if (GameInfo.Language == (int)LanguageType.Chinese)
				{
					tOpType.text = "讓牌";
				}
				break;
			case (int)OpType.Call:
				if (GameInfo.Language == (int)LanguageType.English)
				{
					tOpType.text = "Call";
				}
				else if (GameInfo.Language == (int)LanguageType.Chinese)
				{
					tOpType.text = "叫牌";
				}
				break;
			case (int)OpType.Raise:
				if (GameInfo.Language == (int)LanguageType.English)
				{
					tOpType.text = "Raise";
				}
				else if (GameInfo.Language == (int)LanguageType.Chinese)
				{
					tOpType.text = "加註";
				}
				break;
			case (int)OpType.AllIn:
				if (GameInfo.Language == (int)LanguageType.English)
				{
					tOpType.text = "AllIn";
				}
				else if (GameInfo.Language == (int)LanguageType.Chinese)
				{
					tOpType.text = "全壓";
				}
				break;
			case (int)OpType.Fold:
				if (GameInfo.Language == (int)LanguageType.English)
				{
					tOpType.text = "Fold";
				}
				else if (GameInfo.Language == (int)LanguageType.Chinese)
				{
					tOpType.text = "棄牌";
				}
				break;
		}
		tOpType.transform.parent.gameObject.SetActive (true);
        tName.gameObject.SetActive(false);
    }

	#endregion

	#region Chip

	/// <summary>
	/// Sends three chips from the bet icon to the pot. The pot total changes at once, before the
	/// chips land: pot "1000" plus bet "250" gives "1250". Each chip's arrival sets the bet back to
	/// "0", so the reset runs three times with the same result.
	/// </summary>
	public void ShowAllBetAnim ()
	{
		if (long.Parse (tBetCount.text) <= 0)
		{
			return;
		}
		var lsColChip = new List<GameObject> ();
		for (int i = 0; i < 3; i++)
		{
			var chip = Instantiate (ClassicsGameView.instance.chipPre);
			chip.transform.parent = tBetCount.transform.parent.parent;
			chip.transform.localPosition = tBetCount.transform.parent.parent.Find ("imgBet").localPosition;
			chip.transform.parent = ClassicsGameView.instance.tAllPlayerBetCount.transform.parent;
			chip.transform.localScale = Vector3.one;
			lsColChip.Add (chip);
		}
		ClassicsGameView.instance.imgChip.transform.parent.gameObject.SetActive (true);
		ClassicsGameView.instance.imgChip.SetActive (true);
		string curAllBetCount = ClassicsGameView.instance.tAllPlayerBetCount.text;
		string endAllBetCount = (long.Parse (curAllBetCount) + long.Parse (tBetCount.text)).ToString ();
		ClassicsGameView.instance.tAllPlayerBetCount.text = endAllBetCount;
		StartCoroutine (ChipMove (lsColChip, ClassicsGameView.instance.imgChip.transform.localPosition, (GameObject obj) =>
		{
			tBetCount.text = "0";
			obj.gameObject.SetActive (false);
			Destroy (obj);
		}));
	}

	/// <summary>
	/// Starts the chips 0.1 s apart, each with a sound and a 0.5 s tween. The callback runs once
	/// per chip when it arrives.
	/// </summary>
	IEnumerator ChipMove (List<GameObject> chips,Vector3 endPos,MoveComplete moveComplete)
	{
		for (int i = 0; i < chips.Count; i++)
		{
			GameObject obj = chips [i];
			obj.SetActive (true);
			AudioManager.GetInstance ().PlayEffect (ClassicsAudioManager.instance.clips [1]);
			obj.transform.DOLocalMove (endPos, 0.5f).OnComplete (() =>
			{
				moveComplete (obj);
			});
			yield return new WaitForSeconds (0.1f);
		}
	}

	#endregion

	#region Max CardPoint

	/// <summary>
	/// A card's first child is its highlight marker.
	/// </summary>
	public void HideMaxCardPoint ()
	{
		for (int i = 0; i < imgCards.Length; i++)
		{
			if (imgCards[i].transform.childCount >0)
			{
				imgCards [i].transform.GetChild (0).gameObject.SetActive (false);
			}
		}
	}

	public void ShowMaxCardPoint (int nIndex)
	{
		if (imgCards[nIndex].transform.childCount > 0)
		{
			imgCards [nIndex].transform.GetChild (0).gameObject.SetActive (true);
		}
	}

	#endregion

	#region WinPlayer

	/// <summary>
	/// Five chips fly from the pot to the coin icon. The new pot total is the old one minus
	/// winCount, floored at zero: pot 1250 and a win of 2000 give "0". Each chip's arrival writes
	/// that total.
	/// </summary>
	public void ShowWinPlayer (long winCount)
	{
        var lsChip = new List<GameObject> ();
		for (int i = 0; i < 5; i++)
		{
			var chip = Instantiate (ClassicsGameView.instance.chipPre);
			chip.transform.parent = ClassicsGameView.instance.tAllPlayerBetCount.transform.parent;
			chip.transform.localPosition = ClassicsGameView.instance.imgChip.transform.localPosition;
			chip.transform.parent = tCoin.transform.parent.parent;
			chip.transform.localScale = Vector3.one;
			lsChip.Add (chip);
		}
		string curAllBetCount = ClassicsGameView.instance.tAllPlayerBetCount.text;
		string endAllBetCount = (long.Parse (curAllBetCount) - winCount).ToString ();
		if (long.Parse (endAllBetCount) <= 0)
		{
			endAllBetCount = "0";
		}
		StartCoroutine (ChipMove (lsChip, tCoin.transform.parent.parent.Find ("imgCoin").localPosition, (GameObject obj) =>
		{
			ClassicsGameView.instance.tAllPlayerBetCount.text = endAllBetCount;
			obj.gameObject.SetActive (false);
			Destroy (obj);
		}));
		// This expects the timer ring's first child to have a child of its own with a
		// ParticleSystem.
		if (imgTime != null && imgTime.transform.childCount > 0)
		{
			imgTime.transform.GetChild (0).gameObject.SetActive (true);
			imgTime.transform.GetChild (0).transform.GetChild (0).gameObject.SetActive (true);
			imgTime.transform.GetChild (0).transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
		}
	}

	#endregion

	#region Restore

	/// <summary>
	/// Shows both slots face down.
	/// </summary>
	public void RestoreCards ()
	{
		for (int i = 0; i < imgCards.Length; ++i)
		{
            imgCards[i].sprite = ClassicsGameView.instance.cardBack;
            imgCards[i].gameObject.SetActive(true);
        }
    }

	public void RestoreBetCount (long nCount)
	{
		tBetCount.text = nCount.ToString ();
		tBetCount.transform.parent.gameObject.SetActive (true);
	}

	/// <summary>
	/// Resets the seat to blank: the bet goes to "0", and the action label, type tips, cards,
	/// highlights and banker marker are hidden. If user info is set, its Status is set to 1.
	/// </summary>
	public void Clear ()
	{
        tName.gameObject.SetActive(true);
		if (userInfo != null)
		{
			userInfo.Status = 1;
		}
		tBetCount.text = "0";
		tBetCount.transform.parent.gameObject.SetActive (false);
		tOpType.text = string.Empty;
        tOpType.transform.parent.gameObject.SetActive (false);
		cardTypeTips.SetActive (false);
        for (int i = 0; i < imgCards.Length; ++i)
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
        for (int i = 0; i < cardType.childCount; ++i)
        {
            cardType.GetChild(i).gameObject.SetActive(false);
        }
    }

	#endregion

	/// <summary>
	/// Callback that ChipMove invokes with each chip as it arrives.
	/// </summary>
	private delegate void MoveComplete (GameObject obj);

}
