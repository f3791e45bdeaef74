/*
 * Connects the network layer to the classic table game. OnInit subscribes ten handlers to the
 * shared EventDispatch under the CLASSICS_GAME module, one per game opcode, and OnDestroy removes
 * the same ten pairs. Most handlers parse their byte payload with the matching protobuf parser and
 * pass the message unchanged to ClassicsGameManager.instance, so that singleton must exist
 * whenever these messages can arrive. The enter-room handler handles its result itself: it either
 * switches scene or shows a refusal tip, and for most refusals it sends a logout request to the
 * USER module after a delay.
 */
using Classics;
using Define;
using GameDefine;
using Google.Protobuf;
using UnityEngine;

namespace AssemblyCSharp
{
    public class ClassicsMsgHandle : IMsgHandle
    {
        /// <summary>
        /// Written from every enter-room reply before the seat result is checked, so a refused
        /// entry still overwrites it. Because it is static, every instance and any other class read
        /// and write the same value.
        /// </summary>
        public static string Roomid = string.Empty;

        public ClassicsMsgHandle()
        {

        }

        /// <summary>
        /// Needs to run before the server starts sending table messages. Each call binds one opcode
        /// to one handler, so an opcode added here needs its matching removal in OnDestroy.
        /// </summary>
        public void OnInit()
        {
            EventDispatch dis = MessageControl.GetDispatch();
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_STATUS_NOTIFY, GameStatusNotify);//游戏状态通知
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_ACTION_RESPONSE, BetNotify);//操作下注响应
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_NOTIFY_SELF, TableNotify);//桌子状态通知
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_OPEN_WIN, OpenWInNotify);//开奖通知
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_ACTION_INFO, ActionInformNotify);//操作信息通知  （玩家进入桌子 玩家操作后都广播这个）
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_SHOW_CARD, ShowCardNotify);//发牌通知
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_ENTER, EnterRoomNotify);//玩家进入桌子通知 (只给本人发送)
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_EXIT, PlayerLeaveNotify);//玩家离开通知  离开桌子
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_REPLENISH, PlayerAddMoneyNotify);//补充金币通知
            dis.addEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_ACTION_KICK_USER_NOTIFY, KickpeoplesNotify);//踢出玩家通知
        }
        /// <summary>
        /// Mirrors OnInit pair for pair. The method groups passed here create new delegates, but C#
        /// delegate equality compares target and method, so they equal the ones registered in
        /// OnInit.
        /// </summary>
        public void OnDestroy()
        {
            EventDispatch dis = MessageControl.GetDispatch();
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_STATUS_NOTIFY, GameStatusNotify);//游戏状态通知
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_ACTION_RESPONSE, BetNotify);//操作下注响应
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_NOTIFY_SELF, TableNotify);//桌子状态通知
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_OPEN_WIN, OpenWInNotify);//开奖通知
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_ACTION_INFO, ActionInformNotify);//操作信息通知  （玩家进入桌子 玩家操作后都广播这个）
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_SHOW_CARD, ShowCardNotify);//发牌通知
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_ENTER, EnterRoomNotify);//玩家进入桌子通知 (只给本人发送)
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_EXIT, PlayerLeaveNotify);//玩家离开通知  离开桌子
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_REPLENISH, PlayerAddMoneyNotify);//补充金币通知
            dis.removeEventHandler((ushort)ModuleType.CLASSICS_GAME, (ushort)TexasOPCode.VIP_GAME_ACTION_KICK_USER_NOTIFY, KickpeoplesNotify);//踢出玩家通知
        }
        //被踢出房间通知
        private void KickpeoplesNotify(byte[] data)
        {
            KickUser info = KickUser.Parser.ParseFrom(data);
            // Only a non-null message is shown. This handler takes no other client-side action on
            // a kick.
            if (info.Msg != null)
                TipManager.Instance.SetTipText(info.Msg);
        }

        //补充金币通知
        private void PlayerAddMoneyNotify(byte[] data)
        {
            PlayersGetMoney info = PlayersGetMoney.Parser.ParseFrom(data);
            Debug.LogError(info + "需要补钱的玩家");
            ClassicsGameManager.instance.PlayerAddCoins(info);
        }

        //玩家离开通知
        private void PlayerLeaveNotify(byte[] data)
        {
        }
        //进入游戏通知（初始化数据）
        private void EnterRoomNotify(byte[] data)
        {
            // The payload describes the local player's own entry result, and its Chair doubles as
            // a status code.
            TexasUserInfo info = TexasUserInfo.Parser.ParseFrom(data);
            Debug.LogError(info.RoomId);
            ClassicsMsgHandle.Roomid = info.RoomId;
            // Negative Chair values are refusal codes: -1 full room, -2 too few coins, -3 closed
            // room, -4 wrong password. Any other value is treated as a granted seat and falls
            // through to the scene switch at the end.
            if (info.Chair == -1)
            {
                // Only Language 0 and 1 have a text, so any other value shows no tip, but the
                // delayed logout below is still scheduled.
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("The Room is full!！");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("房間已滿！");
                }
                // Each refusal creates a new handle, and Logout runs 1.5 seconds after the tip has
                // been set.
                vp_Timer.Handle fullHandle = new vp_Timer.Handle();
                vp_Timer.In(1.5f, delegate () { Logout(); }, fullHandle);
                return;
            }
            else if (info.Chair == -2)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Gold Inadequate！");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("金幣不足！");
                }
                vp_Timer.Handle coinHandle = new vp_Timer.Handle();
                vp_Timer.In(1.5f, delegate () { Logout(); }, coinHandle);
                return;
            }
            else if (info.Chair == -3)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Room is close");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("房間關閉！");
                }
                vp_Timer.Handle closeHandle = new vp_Timer.Handle();
                vp_Timer.In(1.5f, delegate () { Logout(); }, closeHandle);
                return;
            }
            else if (info.Chair == -4)
            {
                // A wrong password shows its tip but, unlike the three codes above, schedules no
                // Logout, so the client stays connected.
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Wrong password");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("密碼錯誤！");
                }
                return;
            }
            // Reached for any Chair other than -1 to -4, including other negative values.
            Debug.LogError("跳转场景");
            // The target scene is whatever UIHallMain.instance.toSceneType holds at this moment.
            UIHallMain.instance.ToScene(UIHallMain.instance.toSceneType);
        }
        //游戏状态通知(除了发公共牌时，其他状态均广播)
        private void GameStatusNotify(byte[] data)
        {
            // The status value is logged through the error channel before the message is
            // forwarded.
            GameStatusChange info = GameStatusChange.Parser.ParseFrom(data);
            Debug.LogError("~~~~~~GameStatusNotify:" + info.GameStatus);
            ClassicsGameManager.instance.OnGameStatusNotify(info);
        }
        //操作通知(玩家状态操作+  如:下注 过牌  等)
        private void BetNotify(byte[] data)
        {
            Debug.LogError("~~~~~~BetNotify:");
            ActionResponse info = ActionResponse.Parser.ParseFrom(data);
            ClassicsGameManager.instance.OnBetNotify(info);
        }

        //桌子通知(数据状态恢复)
        private void TableNotify(byte[] data)
        {
            Debug.LogError("桌子状态通知");
            // The whole parsed snapshot is logged and then forwarded unchanged.
            GameStatusInfo info = GameStatusInfo.Parser.ParseFrom(data);
            Debug.LogError(info);
            ClassicsGameManager.instance.OnTableNotify(info);
        }

        //开奖通知
        private void OpenWInNotify(byte[] data)
        {
            Debug.LogError("~~~~~~OpenWInNotify:");
            OpenWIn info = OpenWIn.Parser.ParseFrom(data);
            ClassicsGameManager.instance.OpenWIn(info);
        }

        // 操作提示
        private void ActionInformNotify(byte[] data)
        {
            Debug.LogError("~~~~~~ActionInformNotify:");
            ActionInform info = ActionInform.Parser.ParseFrom(data);
            ClassicsGameManager.instance.OnActionInfo(info);
        }

        // 发牌通知
        private void ShowCardNotify(byte[] data)
        {
            Debug.LogError("~~~~~~ShowCardNotify:");
            ShowCard info = ShowCard.Parser.ParseFrom(data);
            ClassicsGameManager.instance.OnShowCard(info);
        }

        //退出返回游戏大厅
        #region 退出当前房间去大厅
        private void Logout()
        {
            Debug.LogError("登出--------");
            // Built new on each call, with only the current user's ID taken from the Facade data.
            GameLogoutInfo info = new GameLogoutInfo();
            info.UserID = Facade.GetFacade().data.userInfo.UserId;
            // Sent to the USER module, not CLASSICS_GAME.
            MessageControl.GetControl().SendData((ushort)ModuleType.USER,
            (ushort)UserOPCode.USER_OP_LOGOUT,
            info.ToByteArray());
        }
        #endregion
    }
}
