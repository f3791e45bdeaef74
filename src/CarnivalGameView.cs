/*
 * Drives the in-table controls of a Texas hold'em style game: it wires the action buttons, the
 * raise slider and a drop-down menu, and turns each player action into a serialized PlayerAction
 * that MessageControl sends. ShowButton decides which of check/call and raise/all-in are visible
 * and enabled from CarnivalGameControll's CallAmount and MinAddCoin and the user's coin total.
 * Raising takes two presses: the first opens the slider, whose changes update curBetCount through
 * SetCurBetCount, and the second sends that amount. The instance field is set in Awake and cleared
 * in OnDestroy, so other code reaches the view only while it exists.
 */
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using AssemblyCSharp;

public class CarnivalGameView : MonoBehaviour {
	public static CarnivalGameView instance;
	public Sprite[] CardDiamonds;
	public Sprite[] CardClubs;
	public Sprite[] CardHearts;
	public Sprite[] CardSpades;
	public Sprite cardBack;

	[SerializeField] private GameObject EffectCN;
	[SerializeField] private GameObject EffectEN;

	[SerializeField] private Button btnFold;
	[SerializeField] private Button btnCheack;
	[SerializeField] private Button btnCall;
	[SerializeField] private Button btnRaise;
	[SerializeField] private Button btnAllIn;
	[SerializeField] private Button btnExit;
	[SerializeField] private Button btnRule;

	[SerializeField] private Transform cardStartPos;

	[SerializeField] private Slider betCount;
	[SerializeField] private GameObject rule;

	[SerializeField] private Button btndown;
	[SerializeField] private Button btnUp;

	public GameObject chipPre;
	[HideInInspector]
	public GameObject imgChip;
	[HideInInspector]
	public Text tAllPlayerBetCount;
	GameObject curBet;
	Text textCurBetCount;
	Text tMaxBetCount;

	[SerializeField] private GameObject dropBox;
	[SerializeField] private Text blindCoinText;
	[SerializeField] private Image MaskImage;
	public Text wait;
	public GameObject xipaiAni;
	long curBetCount = 0;
	/// <summary>
	/// Amounts above this are shown in thousands with a "k" suffix.
	/// </summary>
	long limitBetCount = 1000000;
	/// <summary>
	/// Reset to CarnivalGameControll's MinAddCoin each time the slider opens, so the starting value
	/// here only matters before the first raise.
	/// </summary>
	long lowerLimitBetCount = 1000;
	int lastValue = 0;
	void Awake()
	{
		instance = this;
	}

	// Use this for initialization
	void Start () {
		// Language 0 shows the EN effect and 1 the CN effect; any other value leaves both objects
		// as they were.
		if (GameInfo.Language == 0) {
			EffectCN.SetActive (false);
			EffectEN.SetActive (true);
		} else if (GameInfo.Language == 1) {
			EffectCN.SetActive (true);
			EffectEN.SetActive (false);
		}
		Init();
	}

	void OnDestroy () {
		instance = null;
	}

	void Init () {
		xipaiAni.SetActive (false);
		btnUp.onClick.AddListener (()=>{
			dropBox.SetActive(true);
			btnUp.gameObject.SetActive(false);
			btndown.gameObject.SetActive(true);
		});
		btndown.onClick.AddListener(()=>{
			dropBox.SetActive(false);
			btnUp.gameObject.SetActive(true);
			btndown.gameObject.SetActive(false);
		});
		btnFold.onClick.AddListener (()=>{
			OnFold();
		});
		btnCheack.onClick.AddListener (()=>{
			OnCheack();
		});
		btnCall.onClick.AddListener (()=>{
			OnCall();
		});
		btnRaise.onClick.AddListener (()=>{
			OnRaise();
		});
		btnAllIn.onClick.AddListener (()=>{
			OnAllIn();
		});
		btnExit.onClick.AddListener (()=>{
			OnExit();
		});
		btnRule.onClick.AddListener (()=>{
			OnRule();
		});

		// These child paths must exist under their parents, or Find returns null and reading
		// gameObject or GetComponent from it throws.
		imgChip = cardStartPos.Find ("imgChip").gameObject;
		tAllPlayerBetCount = cardStartPos.Find ("TextBetCount").GetComponent<Text>();
		curBet = betCount.transform.Find ("Handle Slide Area/Handle Slide Area/imgCurBet").gameObject;
		textCurBetCount = curBet.transform.Find ("textCurBetCount").GetComponent<Text>();
		tMaxBetCount = betCount.transform.Find ("Background/TextMaxBetCount").GetComponent<Text>();
		betCount.onValueChanged.AddListener ((float fValue) => {
			SetCurBetCount(fValue);
		});
		// The chip image's parent, the pot text and the slider start hidden or zeroed, and all
		// actions start disabled until ShowButton is called with true flags.
		imgChip.transform.parent.gameObject.SetActive(false);
		tAllPlayerBetCount.text = 0.ToString();
		betCount.gameObject.SetActive(false);
		ShowButton (false, false,false);

		AudioManager.GetInstance().PlayBgm(CarnivalAudioManager.instance.clips[0], 0.5f);
	}

	public void GetBlindcoin (long blindcoin, bool isMove){
		// Shows the small blind and twice that as the big blind, e.g. 50 gives "50/100".
		blindCoinText.text = blindcoin + "/" + blindcoin * 2;
	}

	void OnFold () {
		ShowButton (false, false,false);
		AudioManager.GetInstance().PlayEffect(7, 1.0f);
		Texascarnival.PlayerAction fold = new Texascarnival.PlayerAction ();
		//弃牌
		fold.ActionType = 4;
		MessageControl.GetControl ().SendData (150, 1300, fold.ToByteArray ());
	}

	void OnCheack () {
		ShowButton (false, false,false);
		AudioManager.GetInstance().PlayEffect(7, 1.0f);
		Texascarnival.PlayerAction cheack = new Texascarnival.PlayerAction ();
		//过牌
		cheack.ActionType = 1;
		cheack.BetCoin = 0;
		MessageControl.GetControl ().SendData (150, 1300, cheack.ToByteArray ());
	}

	void OnCall () {
			ShowButton (false, false,false);
			AudioManager.GetInstance().PlayEffect(7, 1.0f);
			Texascarnival.PlayerAction call = new Texascarnival.PlayerAction ();
			call.ActionType = 1;
			call.BetCoin = CarnivalGameControll.instance.CallAmount;
			MessageControl.GetControl ().SendData (150, 1300, call.ToByteArray ());
	}

	void OnRaise () {
		AudioManager.GetInstance().PlayEffect(7, 1.0f);
		// The first press only opens the slider at the minimum raise; the second press, with the
		// slider visible, sends curBetCount.
		if (betCount.gameObject.activeSelf) {
			ShowButton (false, false,false);
			betCount.gameObject.SetActive(false);
			Texascarnival.PlayerAction raise = new Texascarnival.PlayerAction ();
			
			// A bet equal to the whole stack, as set by a slider value of 100, goes out as an
			// all-in rather than a raise.
			if (curBetCount == Facade.GetFacade ().data.userInfo.UserCoin) {
				//全押
				raise.ActionType = 3;
				raise.BetCoin = Facade.GetFacade ().data.userInfo.UserCoin;
				Debug.LogError ("allin的钱" + raise.BetCoin);
				
			} else {
				//加注
				raise.ActionType = 2;
				raise.BetCoin = curBetCount;
				Debug.LogError ("加注的钱" + raise.BetCoin);
			}
			MessageControl.GetControl ().SendData (150, 1300, raise.ToByteArray ());
		} else {

			// Resetting the slider to 0 may fire onValueChanged, which sets curBetCount to
			// lowerLimitBetCount before the next lines set it again.
			betCount.value = 0;
			lastValue = 0;
			tMaxBetCount.text = Facade.GetFacade ().data.userInfo.UserCoin.ToString();
			
			lowerLimitBetCount = CarnivalGameControll.instance.MinAddCoin;
			curBetCount = lowerLimitBetCount;
			textCurBetCount.text = lowerLimitBetCount.ToString();
			
			betCount.gameObject.SetActive(true);
		}
	}

	void OnAllIn () {
		ShowButton (false, false,false);
		AudioManager.GetInstance().PlayEffect(7, 1.0f);
		Texascarnival.PlayerAction raise = new Texascarnival.PlayerAction ();
		//全押
		raise.ActionType = 3;
		raise.BetCoin = Facade.GetFacade().data.userInfo.UserCoin;
		MessageControl.GetControl ().SendData (150, 1300, raise.ToByteArray ());
	}

	void OnExit () {
		AudioManager.GetInstance().PlayEffect(7, 1.0f);
		Define.GameLogoutInfo info = new Define.GameLogoutInfo ();
		info.UserID = Facade.GetFacade().data.userInfo.UserId;
		MessageControl.GetControl ().SendData (100, 2, info.ToByteArray ());
	}

	void OnRule () {
		AudioManager.GetInstance().PlayEffect(7, 1.0f);
		dropBox.SetActive (false);
		btnUp.gameObject.SetActive (true);
		btndown.gameObject.SetActive (false);
		rule.SetActive (true);
	}

	public void SetCanExit (bool bExit) {
		btnExit.interactable = bExit;
		if (bExit) {
			// The mask is shown exactly while exit is disabled.
			MaskImage.gameObject.SetActive (false);
		} else {
			MaskImage.gameObject.SetActive (true);
		}
	}

	void SetCurBetCount (float fValue) {
		long tCash = 0;
		AudioManager.GetInstance().PlayEffect(CarnivalAudioManager.instance.clips[2], 1.0f);
		int fnowvalue = (int)fValue;
		// Values of 0 or 1 fall back to the minimum raise; higher values scale between MinAddCoin
		// and the whole stack. With UserCoin 10000, MinAddCoin 1000 and value 50: tCash 9000, 0.5
		// × 9000 = 4500, plus 1000 gives 5500.
		if (fnowvalue > 1) {
			if (fnowvalue == 100) {
				// At 100 the handle's amount label is hidden.
				curBet.SetActive (false);
			} else {
				curBet.SetActive (true);
			}
			tCash = Facade.GetFacade().data.userInfo.UserCoin - CarnivalGameControll.instance.MinAddCoin;
			double ftemp = fValue / 100d;
			curBetCount = (long)(ftemp * tCash) + CarnivalGameControll.instance.MinAddCoin;
		} else {
			curBetCount = lowerLimitBetCount;
		}

		if (fnowvalue != 100) {
			curBetCount = (long)Mathf.Floor (curBetCount);

			// The minimum is only enforced when the stack exceeds it, so a short stack can bet
			// less.
			if (curBetCount < lowerLimitBetCount && Facade.GetFacade ().data.userInfo.UserCoin > lowerLimitBetCount) {
				curBetCount = lowerLimitBetCount;
			}
		} else {
			// A value of 100 bets the exact coin total, which OnRaise then sends as an all-in.
			curBetCount = Facade.GetFacade().data.userInfo.UserCoin;
		}

		lastValue = fnowvalue;

		if (curBetCount > limitBetCount) {
			// E.g. 2345678 becomes 2345.678, rounded to 2346, shown as "2346k".
			double tempo = (double)curBetCount / 1000;
			tempo = System.Math.Round (tempo, 0);
			
			textCurBetCount.text = tempo.ToString () + "k";
		} else {
			textCurBetCount.text = curBetCount.ToString();
		}
	}

	public Transform GetCardStartPos () {
		return cardStartPos;
	}

	/// <summary>
	/// Suit codes: 1 spades, 2 hearts, 3 diamonds, 4 clubs; any other code returns null.
	/// </summary>
	public Sprite[] GetCardSprite (int nType) {
		if (nType == 1) {
			return CardSpades;
		}
		if (nType == 2) {
			return CardHearts;
		}
		if (nType == 3) {
			return CardDiamonds;
		}
		if (nType == 4) {
			return CardClubs;
		}
		return null;
	}

	/// <summary>
	/// isFold enables fold, isCheack enables whichever of check or call is shown, and isRaise
	/// enables whichever of raise or all-in is shown; any call also closes the raise slider.
	/// </summary>
	public void ShowButton (bool isFold, bool isCheack,bool isRaise){
		btnFold.interactable = (isFold);
		betCount.gameObject.SetActive(false);
		if (betCount.gameObject.activeSelf) {
			betCount.gameObject.SetActive(false);
		}
		// With nothing to call the check button is shown, otherwise the call button.
		if (CarnivalGameControll.instance.CallAmount == 0) {
			btnCheack.gameObject.SetActive (true);
			btnCall.gameObject.SetActive (false);
			btnCheack.interactable = (isCheack);
		} else {
			btnCheack.gameObject.SetActive (false);
			btnCall.gameObject.SetActive (true);
			btnCall.interactable = (isCheack);
		}
		
		if (Facade.GetFacade().data.userInfo.UserCoin > 0 ) {
			// When a minimum raise on top of the call would use the whole stack, all-in replaces
			// raise. With UserCoin 500, CallAmount 300 and MinAddCoin 200: 500 >= 500, so all-in
			// shows and call stays usable since 300 < 500.
			if ((CarnivalGameControll.instance.MinAddCoin + CarnivalGameControll.instance.CallAmount) >= Facade.GetFacade().data.userInfo.UserCoin) {
				// If calling alone needs the whole stack, call is disabled and all-in remains the
				// way to continue.
				if (CarnivalGameControll.instance.CallAmount >= Facade.GetFacade().data.userInfo.UserCoin) {
					btnCall.interactable = (false);
				}

				btnRaise.gameObject.SetActive (false);
				btnAllIn.gameObject.SetActive (true);
				btnAllIn.interactable =isRaise;
			} else {
				btnAllIn.gameObject.SetActive (false);
				btnRaise.gameObject.SetActive (true);
				btnRaise.interactable = (isRaise);
			}
		} else {
			// With no coins, raise is shown but disabled.
			btnAllIn.gameObject.SetActive (false);
			btnRaise.gameObject.SetActive (true);
			btnRaise.interactable = (false);
		}

			
	}
}
