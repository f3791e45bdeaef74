/*
 * Drives the table scene of a poker-style card game by turning server notifications into seat,
 * card, bet and button changes. Start resumes the message channel, sends two requests and
 * subscribes to join, stand-up and treasure events. The other handlers are public and take table
 * status, action, bet, show and win messages, passing each on to ClassicsGameControll and
 * ClassicsGameView. OnTableNotify seats the local player before anyone else, and the two lists in
 * TableUserList are kept paired. They hold players whose VIP level is below the local player's,
 * plus an index list that mirrors their positions.
 */
using UnityEngine;
using System;
using Classics;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;

public class ClassicsGameManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null before the scene wakes and after it is
    /// torn down.
    /// </summary>
    public static ClassicsGameManager instance;
    

    /// <summary>
    /// Passed to GetBlindcoin. Set to true once a room id has been shown, and never reset in this
    /// class, so later table snapshots keep passing true.
    /// </summary>
    private bool isMove=false;

    private bool isSelfJoin;
    


    /// <summary>
    /// Handle of the shuffle coroutine started on game status 3, kept so OnDestroy can stop it.
    /// </summary>
    private Coroutine getshufflecards;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        // The channel is resumed before the two SendData requests, so they go out on an active
        // channel. Listeners are only attached after both are sent.
        MessageControl.GetControl().Resume();
        MessageControl.GetControl().SendData(100, 100, null);
        MessageControl.GetControl().SendData(150, 1506, null);
        

        Debug.LogError("开始准备了");

       
        AddEventListen();

        
    }
    void OnDestroy()
    {
        // Both table-list collections are cleared together so the index list never outlives the
        // entries it points to.
        TableUserList.Instance.userlistinfos.Clear();
            TableUserList.Instance.infosnum.Clear();
        // Unsubscribing here matters because GameMsgHandle.Instance outlives this component; a
        // leftover handler would call into a destroyed scene.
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
        GameMsgHandle.Instance.NotifyTreasureEvent += OnNotifyTreasure;


      
        Debug.Log("AddEventListen————————————————");
    }

    void RemoveEventListen()
    {

        GameMsgHandle.Instance.EventUserJoinGame -= OnUserJoinGame;
        GameMsgHandle.Instance.NotifyStandUpEvent -= OnNotifyStandUp;
        GameMsgHandle.Instance.NotifyTreasureEvent -= OnNotifyTreasure;
       
      
        Debug.Log("RemoveEventListen——————————————");
    }


    void OnUserJoinGame(Define.NotifySitDown notify)
    {
        
        Debug.LogError("别人进房答音消息");
        // The seat view is resolved from the server chair id before the player is added, so the
        // avatar lands in the right on-screen slot.
        int viewID = ClassicsGameControll.instance.GetViewIDbyChairID(notify.ChairID);
        TexasUserInfo ta = new TexasUserInfo();
        Debug.LogError(notify+ "给的信息");
        
        ta.Name = notify.UserInfo.NickName;
        ta.UserId = (int)notify.UserInfo.UserID;
        ta.Coin = notify.UserInfo.UserCoin;
        ta.Chair = notify.ChairID;
        ta.UserIcon = notify.UserInfo.UserIcon;
        ta.VipLevel=notify.UserInfo.UserVip;
        Debug.LogError("别人的VIP等级" + ta.VipLevel);
        Debug.LogError("自己的VIP等级" + Facade.GetFacade().data.userInfo.UserVip);
        ClassicsGameControll.instance.AddPlayer(viewID, ta);
       
        // Only joiners with a strictly lower VIP level enter the list. A joiner at the same level
        // as the local player is seated but not listed.
        if(notify.UserInfo.UserVip<Facade.GetFacade().data.userInfo.UserVip)
        {
            TableUserList.Instance.userlistinfos.Add(ta);
            
            // The index list is rebuilt in full to 0..Count-1. With two entries already listed,
            // adding a third gives [0, 1, 2].
            TableUserList.Instance.infosnum.Clear();
            for (int i = 0;i < TableUserList.Instance.userlistinfos.Count;i++ )
            {
                TableUserList.Instance.infosnum.Add(i);
            }
            Debug.LogError("别人进房刷新数组" + TableUserList.Instance.infosnum.Count);
           
        }
       

    }

    /// <summary>
    /// Removes the seat and any list entry for that chair; infosnum drops its last index to stay
    /// 0..Count-1.
    /// </summary>
    void OnNotifyStandUp(Define.NotifyStandUp notify)
    {
       
        // The seat is freed through its view id first, then every list entry for that chair is
        // dropped.
        int viewID = ClassicsGameControll.instance.GetViewIDbyChairID(notify.ChairID);
        ClassicsGameControll.instance.RemovePlayer(viewID);
        for (int i = 0; i < TableUserList.Instance.userlistinfos.Count;i++ )
        {
            if(TableUserList.Instance.userlistinfos[i].Chair==notify.ChairID)
            {
                TableUserList.Instance.userlistinfos.RemoveAt(i);
                TableUserList.Instance.infosnum.RemoveAt(TableUserList.Instance.infosnum.Count - 1);
            }
        }
      

    }



    void OnNotifyTreasure(Define.NotifyTreasure notify)
    {
        if (notify.UserID == Facade.GetFacade().data.userInfo.UserId)
        {

        }

    }


    public void OnGameStatusNotify(GameStatusChange info)
    {
        // Status values map as follows: 1 resets the table and shows the wait panel, and 3 starts
        // the shuffle. 4, 5 and 6 reveal 3, 4 and 5 public cards. 2, 7, 8 and any other value
        // change nothing here.
        switch (info.GameStatus)
        {
            case 1:
                ClassicsGameControll.instance.ClearTable();

                ClassicsGameView.instance.wait.gameObject.SetActive(true);
                break;
            case 2:

                break;
            case 3:               
                ClassicsGameView.instance.wait.gameObject.SetActive(false);
                ClassicsGameView.instance.xipaiAni.SetActive(true);
                // The shuffle animation is shown here and hidden by the coroutine two seconds
                // later, once blinds and cards are shown.
                getshufflecards = StartCoroutine(Shufflecards(info));
                break;
            case 4:
                ClassicsGameControll.instance.ShowPublicCard(3, info);
                break;
            case 5:
                ClassicsGameControll.instance.ShowPublicCard(4, info);
                break;
            case 6:
                ClassicsGameControll.instance.ShowPublicCard(5, info);
                break;
            case 7:


                break;
            case 8:

                break;
            default:
                break;
        }
    }

    public void OnTableNotify(GameStatusInfo info)
    {
        // A table snapshot replaces all state, so both lists and deskPlayer are emptied before
        // anything is rebuilt.
        TableUserList.Instance.userlistinfos.Clear();
        TableUserList.Instance.infosnum.Clear();
        // Only a room id other than string.Empty is shown, and only then does isMove become true.
        if (ClassicsMsgHandle.Roomid != string.Empty)
        {
            ClassicsGameView.instance.GetRoomidText(ClassicsMsgHandle.Roomid);
            isMove = true;
        }
        ClassicsGameView.instance.GetBlindcoin(info.BlindCoin,isMove);
       
       ClassicsGameView.instance.InitDesktop(info.BlindCoin);
        ClassicsGameControll.instance.deskPlayer.Clear();
        // First pass: only the local player is handled. It records the chair in both user data and
        // SelfChairID before any view id is computed for others.
        for (int i = 0; i < info.Players.Count; i++)
        {         
           
            if (info.Players[i].UserId == Facade.GetFacade().data.userInfo.UserId)
            {

                ClassicsGameControll.instance.isSelfJoin = true;
                Debug.LogError("房间号" + info.Players[i].RoomId);
                Facade.GetFacade().data.userInfo.ChairID = info.Players[i].Chair;
                ClassicsGameControll.instance.SelfChairID = info.Players[i].Chair;
                int viewId = ClassicsGameControll.instance.GetViewIDbyChairID(info.Players[i].Chair);
                
                 
                ClassicsGameControll.instance.AddPlayer(viewId, info.Players[i]);
                
               
               
               
                if (info.MinBet != 0 && info.Players[i].UserId == Facade.GetFacade().data.userInfo.UserId)
                {
                    // The amount to call is what the local player still owes this round. With
                    // MinBet 200 and BetCoin 50 it is 150. A MinBet of 0 leaves the previous
                    // CallAmount in place.
                    ClassicsGameControll.instance.CallAmount = info.MinBet - info.Players[i].BetCoin;
                }
                if (info.MinAddCoin != 0)
                {
                    ClassicsGameControll.instance.MinAddCoin = info.MinAddCoin;
                }
            }
        }
        // Other players are seated only once the local player has been found in the snapshot.
        // Otherwise no one else is added and nothing is restored.
        if (ClassicsGameControll.instance.isSelfJoin)
        {
            for (int i = 0; i < info.Players.Count; i++)
			{
                if (info.Players[i].UserId != Facade.GetFacade().data.userInfo.UserId)
                {
                    int viewId = ClassicsGameControll.instance.GetViewIDbyChairID(info.Players[i].Chair);
                    ClassicsGameControll.instance.AddPlayer(viewId, info.Players[i]);
                   
                  
                    Debug.LogError("当前桌面别人的vip等级" + info.Players[i].VipLevel);
                    Debug.LogError("当前桌面我的vip等级" + Facade.GetFacade().data.userInfo.UserVip);
                    // This uses the same strict lower-VIP rule as OnUserJoinGame, so lists built
                    // from a snapshot and from live joins agree.
                    if (info.Players[i].VipLevel < Facade.GetFacade().data.userInfo.UserVip)
                    {
                        TableUserList.Instance.userlistinfos.Add(info.Players[i]);
                        // infosnum takes the list position, matching the rebuild in OnUserJoinGame.
                        TableUserList.Instance.infosnum.Add(TableUserList.Instance.userlistinfos.Count - 1);

                    }
                   
                }
            }


            ClassicsGameControll.instance.BlindCoin = info.BlindCoin;
            ClassicsGameControll.instance.ServerCoin = info.ServerCoin;
            // A table that is still waiting has no cards, pools or turn to restore. Only the seats
            // and the blind and service coin values are applied.
            if (info.GameStatus != (int)Table.Wait)
            {
                
                // Public cards are restored by position, so the i-th card goes into slot i.
                for(int i=0;i<info.PublicCard.Count;i++){
                    ClassicsPublicCard.instance.RestoreCards(i, info.PublicCard[i]);
				}
                for (int i = 0; i < info.Players.Count; i++)
                {
                    ClassicsGameControll.instance.RestoreCards(info.Players[i]);
                }
                List<Card> cs = new List<Card>();
                for (int i = 0; i < info.SelfCards.Count; i++)
                {
                    cs.Add(info.SelfCards[i]);
                }
                // Own hole cards are restored only when the snapshot carries some, such as for a
                // player who sat down mid-hand without cards.
                if (info.SelfCards.Count > 0)
                {
                    ClassicsGameControll.instance.RestoreSelfCards(cs);
                }
                

                //奖池
                ClassicsGameControll.instance.RestoreBonusPool(info.BonusPools);

                ClassicsGameControll.instance.ShowBanker(info.BankerId);
                ClassicsGameControll.instance.ShowCountDown(info.ActionChairId);
                // The action buttons are shown only when the snapshot's acting chair is the local
                // player's.
                if (info.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
                {
                    ClassicsGameView.instance.ShowButton(true, true, true);
                }
            }
        }
    }

    public void OnBetNotify(ActionResponse betInfo)
    {

        // When the bet just placed came from the local player, the buttons are hidden at once, so
        // the same turn cannot be acted on twice.
        if (betInfo.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
        {

            ClassicsGameView.instance.ShowButton(false, false, false);
        }
        ClassicsGameControll.instance.ShowBet(betInfo);
    }

    /// <summary>
    /// 游戏结束
    /// </summary>
    /// <param name="openWIn"></param>
    public void OpenWIn(OpenWIn openWIn)
    {     
        ClassicsGameControll.instance.ShowWin(openWIn);
    }
    
    /// <summary>
    /// 单独补币
    /// </summary>
    /// <param name="info"></param>
    public void PlayerAddCoins(PlayersGetMoney info){

        ClassicsGameControll.instance.MakeUpCoin(info);
    }
    

    public void OnActionInfo(ActionInform info)
    {

        // On the local player's turn, CallAmount and MinAddCoin come straight from the message,
        // the buttons appear and clip 3 plays. Anyone else's turn hides the buttons.
        if (info.ActionChairId == Facade.GetFacade().data.userInfo.ChairID)
        {
            ClassicsGameControll.instance.CallAmount = info.BetMin;
            ClassicsGameControll.instance.MinAddCoin = info.MinAddCoin;
            ClassicsGameView.instance.ShowButton(true, true, true);
            AudioManager.GetInstance().PlayEffect(ClassicsAudioManager.instance.clips[3],1f);
            
        }
        else
        {
            ClassicsGameView.instance.ShowButton(false, false, false);
        }

        // The countdown moves to the acting chair in both branches.
        ClassicsGameControll.instance.ShowCountDown(info.ActionChairId);
    }

    public void OnShowCard(ShowCard info)
    {
        // Each revealed hand is handed on one at a time, in message order.
        for (int i = 0; i < info.ShowCards.Count; i++)
        {
            ClassicsGameControll.instance.OnShowOther(info.ShowCards[i]);
        }
    }


    IEnumerator Shufflecards(GameStatusChange info)
    {
        // Blinds, coins and cards are held back for two seconds while the shuffle animation plays.
        yield return new WaitForSeconds(2f);
        ClassicsGameView.instance.xipaiAni.SetActive(false);
        ClassicsGameControll.instance.ShowBanker(info.BankerId);
        ClassicsGameControll.instance.ShowBlindPlayer(info.BlindPlayer);
        ClassicsGameControll.instance.ShowBigBlindPlayer(info.BigBlindPlayer);
        for (int i = 0; i < info.PlayerCoin.Count; i++)
        {
            ClassicsGameControll.instance.RefreshCoin(info.PlayerCoin[i]);
        }


        // The public cards are copied into a List<Card> because that is the type OnShowCard takes.
        List<Card> cards = new List<Card>();
        for (int i = 0; i < info.PublicCard.Count; i++)
        {

            cards.Add(info.PublicCard[i]);
        }
        
        ClassicsGameControll.instance.OnShowCard(cards);
    }
   



}
