/*
 * Routes the carnival table's server messages to the game manager. OnInit subscribes six handlers
 * with the dispatcher under group 150. Each handler parses its byte payload into the matching
 * Texascarnival protobuf message and passes it to CarnivalGameManager.instance. OnDestroy makes
 * the same six calls in reverse form to unsubscribe, so the two should be called as a pair.
 */
using AssemblyCSharp;
using Google.Protobuf;
using UnityEngine;

namespace AssemblyCSharp
{
    public class CarnivalMsgHandle : IMsgHandle
    {
        public CarnivalMsgHandle()
        {
        }

        //处理初始化消息
        public void OnInit()
        {
            // Keep this list and the one in OnDestroy identical, pair for pair, so each
            // subscription made here has a matching removal call with the same numbers and the
            // same method.
            EventDispatch eventController = MessageControl.GetDispatch();
            //游戏状态变化 下一阶段
            eventController.addEventHandler(150, 1309, GameStatusNotify);
            //下注返回
            eventController.addEventHandler(150, 1315, BetNotify);
            //房间返回
            eventController.addEventHandler(150, 1306, TableNotify);
            //开奖
            eventController.addEventHandler(150, 1312, OpenWInNotify);
            //轮到消息
            eventController.addEventHandler(150, 1314, ActionInformNotify);
            //玩家的牌
            eventController.addEventHandler(150, 1313, ShowCardNotify);
        }

        //移除初始化消息
        public void OnDestroy()
        {
            EventDispatch eventController = MessageControl.GetDispatch();
            //游戏状态变化 下一阶段
            eventController.removeEventHandler(150, 1309, GameStatusNotify);
            //下注返回
            eventController.removeEventHandler(150, 1315, BetNotify);
            //房间返回
            eventController.removeEventHandler(150, 1306, TableNotify);
            //开奖
            eventController.removeEventHandler(150, 1312, OpenWInNotify);
            //轮到消息
            eventController.removeEventHandler(150, 1314, ActionInformNotify);
            //玩家的牌
            eventController.removeEventHandler(150, 1313, ShowCardNotify);
        }

        //阶段的开始 各个阶段通知玩家
        private void GameStatusNotify(byte[] data)
        {
            // ParseFrom throws InvalidProtocolBufferException on a payload that does not decode as
            // this message, so a bad packet stops here and the manager is never called.
            Texascarnival.GameStatusChange parser = 
                Texascarnival.GameStatusChange.Parser.ParseFrom(data);
            Debug.LogError("~~~~~~GameStatusNotify:" + parser.GameStatus);
            CarnivalGameManager.instance.OnGameStatusNotify(parser);
        }

        //下注返回
        private void BetNotify(byte[] data)
        {
            Debug.LogError("~~~~~~BetNotify:");
            // Parsing follows the log line here, so the log still appears when the payload fails
            // to decode.
            Texascarnival.ActionResponse parser =
                Texascarnival.ActionResponse.Parser.ParseFrom(data);
            CarnivalGameManager.instance.OnBetNotify(parser);
        }

        //房间回复
        private void TableNotify(byte[] data)
        {
            Texascarnival.GameStatusInfo info =
                Texascarnival.GameStatusInfo.Parser.ParseFrom(data);
            // Logging the message object writes its protobuf JSON form, so the whole table state
            // shows in the log before it is handed on.
            Debug.LogError(info);
            CarnivalGameManager.instance.OnTableNotify(info);
        }

        /// <summary>
        /// 开奖
        /// </summary>
        /// <param name="data"></param>
        private void OpenWInNotify(byte[] data)
        {
            Debug.LogError("~~~~~~OpenWInNotify:");
            Texascarnival.OpenWIn parser =
                Texascarnival.OpenWIn.Parser.ParseFrom(data);
            CarnivalGameManager.instance.OpenWIn(parser);
        }

        //开始下注
        private void ActionInformNotify(byte[] data)
        {
            Debug.LogError("我要行动了---------");
            Debug.LogError("~~~~~~ActionInformNotify:");
            Texascarnival.ActionInform action =
                Texascarnival.ActionInform.Parser.ParseFrom(data);
            CarnivalGameManager.instance.OnActionInfo(action);
        }

        //玩家的牌
        private void ShowCardNotify(byte[] data)
        {
            Debug.LogError("~~~~~~ShowCardNotify:");
            Texascarnival.ShowCard info = Texascarnival.ShowCard.Parser.ParseFrom(data);
            CarnivalGameManager.instance.OnShowCard(info);
        }
    }

}
