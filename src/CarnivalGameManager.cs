/*
 * Passes carnival table messages to CarnivalGameControll and CarnivalGameView, which hold the
 * table state and UI. Start resumes MessageControl, sends two requests, and subscribes to sit-down
 * and stand-up events on GameMsgHandle.Instance. OnDestroy removes those handlers and stops a
 * pending shuffle. The public methods take message objects and update seats, cards and buttons;
 * OnTableNotify rebuilds the whole table from one snapshot.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;
using Texascarnival;

public class CarnivalGameManager : MonoBehaviour
{
    public static CarnivalGameManager instance;

    /// <summary>
    /// Held so OnDestroy can stop the shuffle coroutine if the object goes away during its 2-second
    /// wait. Only the most recently started coroutine is kept.
    /// </summary>
    private Coroutine getshufflecards;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        MessageControl.GetControl().Resume();
        MessageControl.GetControl().SendData(100, 100, null);
        MessageControl.GetControl().SendData(150, 1306, null);
        AddEventListen();
    }

    void OnDestroy()
    {
        // Removes the same handlers Start added, so the events no longer call into this destroyed
        // component.
        RemoveEventListen();
        instance = null;

        if (getshufflecards != null)
        {
            StopCoroutine(getshufflecards);
        }
    }

    void AddEventListen()
    {
        GameMsgHandle.Instance.EventUserJoinGame += OnUserJoinGame;
        GameMsgHandle.Instance.NotifyStandUpEvent += OnNotifyStandUp;
    }

    void RemoveEventListen()
    {
        GameMsgHandle.Instance.EventUserJoinGame -= OnUserJoinGame;
        GameMsgHandle.Instance.NotifyStandUpEvent -= OnNotifyStandUp;
    }

    void OnUserJoinGame(Define.NotifySitDown notify)
    {
        // The server's chair number is mapped to a view seat before the player is placed, and the
        // incoming user ID is cast to int for TexasUserInfo.
        int viewID = CarnivalGameControll.instance.GetViewIDbyChairID(notify.ChairID);
        TexasUserInfo ta = new TexasUserInfo();
        ta.Name = notify.UserInfo.NickName;
        ta.UserId = (int)notify.UserInfo.UserID;
        ta.Coin = notify.UserInfo.UserCoin;
        ta.Chair = notify.ChairID;
        ta.UserIcon = notify.UserInfo.UserIcon;
        CarnivalGameControll.instance.AddPlayer(viewID, ta);
    }

    void OnNotifyStandUp(Define.NotifyStandUp notify)
    {
        int viewID = CarnivalGameControll.instance.GetViewIDbyChairID(notify.ChairID);
        CarnivalGameControll.instance.RemovePlayer(viewID);
    }

    public void OnGameStatusNotify(GameStatusChange info)
    {
        // Status 1 clears the table and shows the wait panel. Status 3 plays the shuffle animation
        // and deals after a delay. Statuses 4, 5 and 6 call ShowPublicCard with 3, 4 and 5. Any
        // other value does nothing.
        switch (info.GameStatus)
        {
            case 1:
                CarnivalGameControll.instance.ClearTable();
                CarnivalGameView.instance.wait.gameObject.SetActive(true);
                break;
            case 3:
                CarnivalGameView.instance.wait.gameObject.SetActive(false);
                CarnivalGameView.instance.xipaiAni.SetActive(true);
                getshufflecards = StartCoroutine(Shufflecards(info));
                break;
            case 4:
                CarnivalGameControll.instance.ShowPublicCard(3, info);
                break;
            case 5:
                CarnivalGameControll.instance.ShowPublicCard(4, info);
                break;
            case 6:
                CarnivalGameControll.instance.ShowPublicCard(5, info);
                break;
            default:
                break;
        }
    }

    public void OnTableNotify(GameStatusInfo info)
    {
        CarnivalGameView.instance.GetBlindcoin(info.BlindCoin, false);
        // Seats are cleared first so the snapshot replaces what was shown.
        CarnivalGameControll.instance.deskPlayer.Clear();
        for (int i = 0; i < info.Players.Count; i++)
        {
            // The first pass places only the local player and records its chair in both the user
            // data and the controller. The other players are mapped to view seats only after
            // SelfChairID is set.
            if (info.Players[i].UserId == Facade.GetFacade().data.userInfo.UserId)
            {
                CarnivalGameControll.instance.isSelfJoin = true;
                Facade.GetFacade().data.userInfo.ChairID = info.Players[i].Chair;
                CarnivalGameControll.instance.SelfChairID = info.Players[i].Chair;
                int viewId = CarnivalGameControll.instance.GetViewIDbyChairID(info.Players[i].Chair);
                CarnivalGameControll.instance.AddPlayer(viewId, info.Players[i]);
            }
        }
        // When the local player is not in the snapshot, no other player, coin value or card is
        // restored.
        if (CarnivalGameControll.instance.isSelfJoin)
        {
            for (int i = 0; i < info.Players.Count; i++)
            {
                if (info.Players[i].UserId != Facade.GetFacade().data.userInfo.UserId)
                {
                    int viewId = CarnivalGameControll.instance.GetViewIDbyChairID(info.Players[i].Chair);
                    CarnivalGameControll.instance.AddPlayer(viewId, info.Players[i]);
                }
            }

            CarnivalGameControll.instance.BlindCoin = info.BlindCoin;
            CarnivalGameControll.instance.ServerCoin = info.ServerCoin;
            // At status 1 only the seats are rebuilt. Any other status restores the public cards
            // by position, each player's cards, the local cards when there are any, the bonus
            // pools, the banker and the countdown. It also shows the action buttons when the
            // acting chair is the local one.
            if (info.GameStatus != 1)
            {
                for (int i = 0; i < info.PublicCard.Count; i++)
                {
                    CarnivalPublicCard.instance.RestoreCards(i, info.PublicCard[i]);
                }
                for (int i = 0; i < info.Players.Count; i++)
                {
                    CarnivalGameControll.instance.RestoreCards(info.Players[i]);
                }
                // Copies the local cards into a List<Card>, the form RestoreSelfCards is given.
                List<Card> cs = new List<Card>();
                for (int i = 0; i < info.SelfCards.Count; i++)
                {
                    cs.Add(info.SelfCards[i]);
                }
                if (info.SelfCards.Count > 0)
                {
                    CarnivalGameControll.instance.RestoreSelfCards(cs);
                }
                CarnivalGameControll.instance.RestoreBonusPool(info.BonusPools);
                CarnivalGameControll.instance.ShowBanker(info.BankerId);
                CarnivalGameControll.instance.ShowCountDown(info.ActionChairId);
                if (info.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
                {
                    CarnivalGameView.instance.ShowButton(true, true, true);
                }
            }
        }
    }

    public void OnBetNotify(ActionResponse betInfo)
    {
        // When the local player's own bet comes back, its buttons are hidden before the bet is
        // shown.
        if (betInfo.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            CarnivalGameView.instance.ShowButton(false, false, false);
        }
        CarnivalGameControll.instance.ShowBet(betInfo);
    }

    public void OpenWIn(OpenWIn openWIn)
    {
        CarnivalGameControll.instance.ShowWin(openWIn);
    }

    public void OnActionInfo(ActionInform info)
    {
        // On the local player's turn, the call amount and minimum raise are stored before the
        // buttons appear. Clip 3 of CarnivalAudioManager then plays through AudioManager, so it
        // stays silent when effects are off. On anyone else's turn the buttons are hidden. The
        // countdown moves in both cases.
        if (info.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            CarnivalGameControll.instance.CallAmount = info.BetMin;
            CarnivalGameControll.instance.MinAddCoin = info.MinAddCoin;
            CarnivalGameView.instance.ShowButton(true, true, true);
            AudioManager.GetInstance().PlayEffect(CarnivalAudioManager.instance.clips[3], 1f);
        }
        else
        {
            CarnivalGameView.instance.ShowButton(false, false, false);
        }
        CarnivalGameControll.instance.ShowCountDown(info.ActionChairId);
    }

    public void OnShowCard(ShowCard info)
    {
        for (int i = 0; i < info.ShowCards.Count; i++)
        {
            CarnivalGameControll.instance.OnShowOther(info.ShowCards[i]);
        }
    }

    /// <summary>
    /// Waits two seconds for the shuffle animation, then hides it. It then shows the banker, both
    /// blinds, the refreshed coin counts and the public cards carried by the same status message.
    /// </summary>
    IEnumerator Shufflecards(GameStatusChange info)
    {
        yield return new WaitForSeconds(2f);
        CarnivalGameView.instance.xipaiAni.SetActive(false);
        CarnivalGameControll.instance.ShowBanker(info.BankerId);
        CarnivalGameControll.instance.ShowBlindPlayer(info.BlindPlayer);
        CarnivalGameControll.instance.ShowBigBlindPlayer(info.BigBlindPlayer);
        for (int i = 0; i < info.PlayerCoin.Count; i++)
        {
            CarnivalGameControll.instance.RefreshCoin(info.PlayerCoin[i]);
        }
        List<Card> cards = new List<Card>();
        for (int i = 0; i < info.PublicCard.Count; i++)
        {
            cards.Add(info.PublicCard[i]);
        }
        CarnivalGameControll.instance.OnShowCard(cards);
    }
}
