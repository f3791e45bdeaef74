/*
 * Runs the room-selection panel: each of four buttons plays a click sound, checks the player's
 * coin balance against that tier's range, hides the panel and sends a fast-login request carrying
 * a room type. The static instance lets other code reach the panel, and CloseEnable/OpenEnable
 * switch the three tiered buttons on or off together. All four handlers end in GameRoom, which
 * also records the chosen room type on the hall's main UI before the request goes out.
 */
using AssemblyCSharp;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ToTexasManager : MonoBehaviour
{
    [SerializeField]
    private Button Carnival;

    [SerializeField]
    private Button Sliverbtn;

    [SerializeField]
    private Button Goldbtn;

    [SerializeField]
    private Button Diamondbtn;

    [SerializeField]
    private RectTransform Canvas;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null once this object is destroyed.
    /// </summary>
    public static ToTexasManager instance;

    private void Awake()
    {
        instance = this;
    }

    private void OnDestroy()
    {
        instance = null;
    }

    private void Start()
    {
        // The panel is forced visible at start; the tier handlers hide it only after their coin
        // checks pass.
        Canvas.gameObject.SetActive(true);
        Carnival.onClick.AddListener(() => OCarniva());
        Sliverbtn.onClick.AddListener(() => OnSilver());
        Goldbtn.onClick.AddListener(() => OnGold());
        Diamondbtn.onClick.AddListener(() => OnDiamond());
    }

    /// <summary>
    /// Disabling the Button components stops them from reacting to clicks; the Carnival button is
    /// not touched.
    /// </summary>
    public void CloseEnable()
    {
        Sliverbtn.enabled = false;
        Goldbtn.enabled = false;
        Diamondbtn.enabled = false;
    }

    public void OpenEnable()
    {
        Sliverbtn.enabled = true;
        Goldbtn.enabled = true;
        Diamondbtn.enabled = true;
    }

    private void Update() { }

    /// <summary>
    /// Fills a fast-login message with the user ID, room type, level and a timestamp, serializes it
    /// with protobuf and hands the bytes to MessageControl. roomType is both sent as GameType and
    /// stored on UIHallMain before sending.
    /// </summary>
    private void GameRoom(int roomType, int gameLevel = 0)
    {
        Define.GameFastLoginInfo gameFastLoginInfo = new Define.GameFastLoginInfo();
        gameFastLoginInfo.UserID = Facade.GetFacade().data.userInfo.UserId;
        gameFastLoginInfo.GameType = roomType;
        Debug.Log("GameType::" + gameFastLoginInfo.GameType);
        gameFastLoginInfo.GameLevel = gameLevel;
        UIHallMain.instance.toSceneType = roomType;
        gameFastLoginInfo.Timestamp = GameInfo.GetTimeStamp(true);
        gameFastLoginInfo.Signature = string.Empty;
        MessageControl
            .GetControl()
            .SendData(100, 1, Google.Protobuf.MessageExtensions.ToByteArray(gameFastLoginInfo));
    }

    private void OnDiamond()
    {
        AudioManager.GetInstance().PlayEffect(7, 1f);
        // Diamond has only a lower bound: a balance of 5000000 coins or more enters room type 13.
        if (Facade.GetFacade().data.userInfo.UserCoin < 5000000)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Gold Inadequate", TipType.Normal, null);
                return;
            }
            if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("金幣不足！", TipType.Normal, null);
                return;
            }
        }
        Canvas.gameObject.SetActive(false);
        GameRoom(13, 1);
    }

    private void OnSilver()
    {
        AudioManager.GetInstance().PlayEffect(7, 1f);
        // Silver accepts 100000 to 1000000 inclusive; for example, 1000000 passes both checks
        // because the upper test is strictly greater.
        if (Facade.GetFacade().data.userInfo.UserCoin < 100000)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Gold Inadequate", TipType.Normal, null);
                return;
            }
            if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("金幣不足！", TipType.Normal, null);
                return;
            }
        }

        if (Facade.GetFacade().data.userInfo.UserCoin > 1000000)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Gold coins exceed the limit", TipType.Normal, null);
                return;
            }
            if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("金幣超出限制！", TipType.Normal, null);
                return;
            }
        }
        Canvas.gameObject.SetActive(false);
        GameRoom(11, 1);
    }

    private void OnGold()
    {
        AudioManager.GetInstance().PlayEffect(7, 1f);
        // Gold accepts 500000 to 5000000 inclusive, which overlaps Silver, so a balance of 800000
        // can enter either room.
        if (Facade.GetFacade().data.userInfo.UserCoin < 500000)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Gold Inadequate", TipType.Normal, null);
                return;
            }
            if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("金幣不足！", TipType.Normal, null);
                return;
            }
        }

        if (Facade.GetFacade().data.userInfo.UserCoin > 5000000)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("Gold coins exceed the limit", TipType.Normal, null);
                return;
            }
            if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("金幣超出限制！", TipType.Normal, null);
                return;
            }
        }
        Canvas.gameObject.SetActive(false);
        GameRoom(12, 1);
    }

    /// <summary>
    /// There is no coin check and the panel stays active; the request goes straight to room type
    /// 14.
    /// </summary>
    private void OCarniva()
    {
        AudioManager.GetInstance().PlayEffect(7, 1f);

        GameRoom(14, 1);
    }
}
