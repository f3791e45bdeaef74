/*
 * Receives the Texas hold'em server notifications under main id 150. Each handler parses its
 * payload with the matching protobuf parser and hands the result to the game-side singletons.
 * OnInit registers one handler per sub id with the shared EventDispatch, and OnDestroy removes the
 * same fifteen pairs, so the two lists must be kept in step. Table and hand messages go straight
 * to TexasGameManager.instance. Room-management messages (entering, master changes, settlement,
 * kicks) are handled here with tips, a scene change or a logout request. The static Roomid written
 * on entry is later read by TexasGameManager when the table status arrives.
 */
using System.Collections.Generic;
using System.Linq;
using Define;
using Google.Protobuf;
using Texasholdem;
using UnityEngine;

namespace AssemblyCSharp
{
    public class TexasMsgHandle : IMsgHandle
    {
        /// <summary>
        /// Written by every enter-room reply before its chair code is checked, so a refused entry
        /// still updates it. Being static, it outlives handler instances and stays empty until the
        /// first reply. TexasGameManager.OnTableNotify reads it to decide whether to show a room
        /// number.
        /// </summary>
        public static string Roomid = string.Empty;

        /// <summary>
        /// Mirrors OnInit pair for pair. A sub id added there without a matching removal here would
        /// leave that handler registered with the dispatcher after this object is torn down.
        /// </summary>
        public void OnDestroy()
        {
            EventDispatch dispatch = MessageControl.GetDispatch();
            dispatch.removeEventHandler(150, 1109, this.GameStatusNotify);
            dispatch.removeEventHandler(150, 1115, this.BetNotify);
            dispatch.removeEventHandler(150, 1106, this.TableNotify);
            dispatch.removeEventHandler(150, 1112, this.OpenWInNotify);
            dispatch.removeEventHandler(150, 1114, this.ActionInformNotify);
            dispatch.removeEventHandler(150, 1113, this.ShowCardNotify);
            dispatch.removeEventHandler(150, 1110, this.EnterRoomNotify);
            dispatch.removeEventHandler(150, 1111, this.PlayerLeaveNotify);
            dispatch.removeEventHandler(150, 1405, this.PlayerAddMoneyNotify);
            dispatch.removeEventHandler(150, 1406, this.KickpeoplesNotify);
            dispatch.removeEventHandler(150, 1407, this.SettlementListNotify);
            dispatch.removeEventHandler(150, 1402, this.RoomMasterLeaveNotify);
            dispatch.removeEventHandler(150, 1409, this.MasterStartNotify);
            dispatch.removeEventHandler(150, 1410, this.ChangeMasterID);
            dispatch.removeEventHandler(150, 1408, this.ChangeRecoins);
        }

        /// <summary>
        /// The sub ids match the constants in TexasDefine, for example 1109 is StatusChange and
        /// 1106 is TableStatus. Each handler's ParseFrom throws on malformed bytes.
        /// </summary>
        public void OnInit()
        {
            EventDispatch dispatch = MessageControl.GetDispatch();
            dispatch.addEventHandler(150, 1109, this.GameStatusNotify);
            dispatch.addEventHandler(150, 1115, this.BetNotify);
            dispatch.addEventHandler(150, 1106, this.TableNotify);
            dispatch.addEventHandler(150, 1112, this.OpenWInNotify);
            dispatch.addEventHandler(150, 1114, this.ActionInformNotify);
            dispatch.addEventHandler(150, 1113, this.ShowCardNotify);
            dispatch.addEventHandler(150, 1110, this.EnterRoomNotify);
            dispatch.addEventHandler(150, 1111, this.PlayerLeaveNotify);
            dispatch.addEventHandler(150, 1405, this.PlayerAddMoneyNotify);
            dispatch.addEventHandler(150, 1406, this.KickpeoplesNotify);
            dispatch.addEventHandler(150, 1407, this.SettlementListNotify);
            dispatch.addEventHandler(150, 1402, this.RoomMasterLeaveNotify);
            dispatch.addEventHandler(150, 1409, this.MasterStartNotify);
            dispatch.addEventHandler(150, 1410, this.ChangeMasterID);
            dispatch.addEventHandler(150, 1408, this.ChangeRecoins);
        }

        private void ChangeRecoins(byte[] data)
        {
            var GetCoins = GetMoneyInfo.Parser.ParseFrom(data);
            Debug.LogError("同意加钱"+ GetCoins);
            TexasGameControll.instance.PlayerRecoins(GetCoins);
        }

        private void ChangeMasterID(byte[] data)
        {
            var info = MasterChange.Parser.ParseFrom(data);
            // The new master id is stored before the comparison, so TexasGameControll holds it
            // even when someone else became master.
            TexasGameControll.instance.RoomMasterID = info.NewMasterId;
            Debug.LogError("这是第" + TexasGameView.instance.GameRound);
            if (TexasGameControll.instance.RoomMasterID == Facade.GetFacade().data.userInfo.UserId)
            {
                // Language 0 selects the English text and 1 the Chinese text; any other value
                // shows no tip. The same switch recurs throughout this class.
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("You are now the owner of the room");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("妳現在是這個房間的主人了");
                }
                // The new master is offered the start button only while GameRound is still 0,
                // before any round has been recorded by a table status.
                if (TexasGameView.instance.GameRound == 0)
                {
                    TexasGameView.instance.IsStart(true);
                }
            }
            Debug.LogError(info); 
        }

        //房主开始游戏  人数不足无法开始
        private void MasterStartNotify(byte[] data)
        {
            var MasterStart = RoomMasterStart.Parser.ParseFrom(data);
            // An empty Msg means the start went through, so IsStart(false) is called. A non-empty
            // Msg is a refusal: English shows the server text, while Language 1 replaces it with a
            // fixed Chinese text.
            if (MasterStart.Msg == string.Empty)
            {
                TexasGameView.instance.IsStart(false);
            }
            else
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText(MasterStart.Msg);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("人數不足無法開始");
                }
            }
        }

        //房主退出
        private void RoomMasterLeaveNotify(byte[] data)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipInfo("The owner of the house has closed the room!", TipType.Normal);
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipInfo("房主把房间关了!", TipType.Normal);                
            }

            // The payload is ignored. After the tip, this sends the same logout request that
            // Logout builds, at once rather than through a timer.
            GameLogoutInfo Log = new GameLogoutInfo();
            Log.UserID = Facade.GetFacade().data.userInfo.UserId;
            MessageControl.GetControl().SendData(100, 2, Log.ToByteArray());
        }

        //结算清单通知
        private void SettlementListNotify(byte[] data)
        {
            // Both lists are emptied first, so a repeated settlement message replaces the board
            // instead of appending to it.
            PrivateScoreboard.Instance.scoreboardinfos.Clear();
            PrivateScoreboard.Instance.index.Clear();
            var list = SettlementList.Parser.ParseFrom(data);
            for (int i = 0; i < list.List.Count; i++)
            {
                PrivateScoreboard.Instance.scoreboardinfos.Add(list.List[i]);
                // index gets one entry per row, 0 to Count-1, in arrival order; the sort below
                // reorders only scoreboardinfos.
                PrivateScoreboard.Instance.index.Add(i);
            }
            // Rows are ordered by Winlose, highest first: values 5, -3 and 10 end up as 10, 5, -3.
            PrivateScoreboard.Instance.scoreboardinfos = PrivateScoreboard.Instance.scoreboardinfos.OrderByDescending(item => item.Winlose).ToList();
            // TexasGameView creates the settlement manager if none exists; otherwise the existing
            // one is refreshed. Either way, GetBoard below needs TexasSettlementManager.Instance
            // to be non-null afterwards.
            if (TexasSettlementManager.Instance == null)
            {
                TexasGameView.instance.SettlementManager();
            }
            else
            {
                TexasSettlementManager.Instance.Refresh();
            }
            TexasSettlementManager.Instance.GetBoard(list.GameRound);
        }


        //踢人玩家通知
        private void KickpeoplesNotify(byte[] data)
        {
            var kickUser = KickUser.Parser.ParseFrom(data);
            if (kickUser.Msg != null)
            {
                TipManager.Instance.SetTipText(kickUser.Msg);
            }
        }

        //玩家加钱
        void PlayerAddMoneyNotify(byte[] data)
        {
            var Money = PlayersGetMoney.Parser.ParseFrom(data);
        }

        //玩家退出
        private void PlayerLeaveNotify(byte[] data)
        {
        }

        //玩家进出
        private void EnterRoomNotify(byte[] data)
        {
            TexasUserInfo info = TexasUserInfo.Parser.ParseFrom(data);
            Debug.LogError(info.RoomId);
            Roomid = info.RoomId;
            // A negative chair is a refusal code, as the tips show: -1 room full, -2 not enough
            // gold, -3 room closed, -4 wrong password. Each refusal returns before the scene
            // change at the end.
            if (info.Chair == -1)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("The Room is full!");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("房间已满!");
                }
                vp_Timer.Handle vp = new vp_Timer.Handle();
                // The logout request goes out one second later through vp_Timer. The handle is
                // created fresh and not stored anywhere in this class.
                vp_Timer.In(1, () => { this.Logout(); }, vp);
                return;
            }

            if (info.Chair == -2)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Gold Inadequate");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("金幣不足");
                }
                vp_Timer.Handle vp = new vp_Timer.Handle();
                vp_Timer.In(1, () => { this.Logout(); }, vp);
                return;
            }

            if (info.Chair == -3)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Room is close");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("房間關閉");
                }
                vp_Timer.Handle vp = new vp_Timer.Handle();
                vp_Timer.In(1, () => { this.Logout(); }, vp);
                return;
            }
            //密码错误
            if (info.Chair == -4)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Wrong password");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("密碼錯誤");
                }
                // Unlike the other refusals, a wrong password sends the logout request at once,
                // without the one-second delay.
                GameLogoutInfo Log = new GameLogoutInfo();
                Log.UserID = Facade.GetFacade().data.userInfo.UserId;
                MessageControl.GetControl().SendData(100, 2, Log.ToByteArray());
                return;
            }
            Debug.LogError("跳转场景");
            // Only a non-negative chair reaches this point. The target scene is whatever
            // UIHallMain.instance.toSceneType holds at that moment.
            UIHallMain.instance.ToScene(UIHallMain.instance.toSceneType);
        }
        //游戏状态改变
        private void GameStatusNotify(byte[] data)
        {
            GameStatusChange status = GameStatusChange.Parser.ParseFrom(data);
            Debug.LogError("~~~~~~GameStatusNotify:" + status.GameStatus);
            // TexasGameManager.OnGameStatusNotify interprets the status values. This handler and
            // the ones below need TexasGameManager.instance, which is set only between that
            // component's Awake and OnDestroy.
            TexasGameManager.instance.OnGameStatusNotify(status);
        }

        private void BetNotify(byte[] data)
        {
            Debug.LogError("~~~~~~BetNotify:");
            ActionResponse betInfo = ActionResponse.Parser.ParseFrom(data);
            TexasGameManager.instance.OnBetNotify(betInfo);
        }

        private void TableNotify(byte[] data)
        {
            Debug.LogError("桌子状态通知");
            GameStatusInfo betInfo = GameStatusInfo.Parser.ParseFrom(data);
            Debug.LogError(betInfo);
            // A table status is a full resynchronisation handled by OnTableNotify. It answers the
            // TableStatus request that TexasGameManager sends in Start.
            TexasGameManager.instance.OnTableNotify(betInfo);
        }

        private void OpenWInNotify(byte[] data)
        {
            Debug.LogError("~~~~~~OpenWInNotify:");
            OpenWIn betInfo = OpenWIn.Parser.ParseFrom(data);
            TexasGameManager.instance.OpenWIn(betInfo);
        }

        private void ActionInformNotify(byte[] data)
        {
            Debug.LogError("~~~~~~ActionInformNotify:");
            ActionInform info = ActionInform.Parser.ParseFrom(data);
            TexasGameManager.instance.OnActionInfo(info);
        }

        private void ShowCardNotify(byte[] data)
        {
            Debug.LogError("~~~~~~ShowCardNotify:");
            ShowCard info = ShowCard.Parser.ParseFrom(data);
            TexasGameManager.instance.OnShowCard(info);
        }

        /// <summary>
        /// Shared by the delayed refusal paths in EnterRoomNotify. Main id 100, sub id 2 carries a
        /// GameLogoutInfo holding only the local user id.
        /// </summary>
        private void Logout()
        {
            GameLogoutInfo Log = new GameLogoutInfo();
            Log.UserID = Facade.GetFacade().data.userInfo.UserId;
            MessageControl.GetControl().SendData(100, 2, Log.ToByteArray());
        }
    }
}
