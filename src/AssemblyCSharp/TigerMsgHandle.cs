/*
 * Listens for Tiger win notifications through the shared event dispatcher from OnInit until
 * OnDestroy, and turns each payload into a GameTiger.WinInfo for TigerControll.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class TigerMsgHandle : IMsgHandle
    {
        public TigerMsgHandle()
        {
        }

        public void OnInit()
        {
            EventDispatch nDispatch = MessageControl.GetDispatch();
            // OnDestroy must pass the same id pair and method, or removal won't match this
            // registration.
            nDispatch.addEventHandler(150, CMD_Tiger.WinNotify, WinNotify);
        }

        public void OnDestroy()
        {
            EventDispatch nDispatch = MessageControl.GetDispatch();
            nDispatch.removeEventHandler(150, CMD_Tiger.WinNotify,WinNotify);
        }


        void WinNotify(byte[] data)
        {
            Debug.Log("WinNotify~~~~~~~~~");
            GameTiger.WinInfo nData = GameTiger.WinInfo.Parser.ParseFrom(data);
            TigerControll.Instance.WinNotify(nData);
        }

    }
}
