/*
 * Handles two login-side account replies, fast registration and password change. OnInit binds both
 * ACTIVITY ids on the MessageControl dispatcher and OnDestroy unbinds them. Each handler parses
 * its protobuf reply and shows a tip in English for GameInfo.Language 0 or Chinese for 1.
 */
using Define;
using Google.Protobuf;
using UnityEngine;

namespace AssemblyCSharp
{
    public class LoginMsgHandle : IMsgHandle
    {
        public LoginMsgHandle()
        {
        }

        public void OnInit()
        {            
            EventDispatch eventDispatch = MessageControl.GetDispatch();
            eventDispatch.addEventHandler((int)MsgType.ACTIVITY, (int)ActivityMsg.M_FAST_REGISTER, OnRegisterResponse);
            eventDispatch.addEventHandler((int)MsgType.ACTIVITY, (int)ActivityMsg.M_CHANGE_PASSWORD, OnChangePassword);
        }

        public void OnDestroy()
        {
            EventDispatch eventDispatch = MessageControl.GetDispatch();
            eventDispatch.removeEventHandler((int)MsgType.ACTIVITY, (int)ActivityMsg.M_FAST_REGISTER, OnRegisterResponse);
            eventDispatch.removeEventHandler((int)MsgType.ACTIVITY, (int)ActivityMsg.M_CHANGE_PASSWORD, OnChangePassword);
        }

        public void SendTailandLogin()
        {
        
        }
        /// <summary>
        /// Always returns the Android value of the registration device-type enum, whatever platform
        /// runs the code.
        /// </summary>
        int GetDeviceType()
        {
            int deviceType = (int)Define.RegisterInfo.Types.DEVICE_TYPE.Android;
            return deviceType;
        }
     

        private void OnRegisterResponse(byte[] data)
        {
            ReplyFastRegisterInfo model = ReplyFastRegisterInfo.Parser.ParseFrom(data);
            // IsRepeat 1 and 2 are the two refusal cases, each with its own tip; any other value
            // counts as success.
            if (model.IsRepeat == 1)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("The account already exists");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("帳號已存在");
                }
            }
            else if (model.IsRepeat == 2)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("The number of registrations for this equipment has reached the upper limit");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("該設備的註冊數量以達到上限");
                }
            }
            else
            {
                // On success the returned user info is loaded into the Facade user data before the
                // tip appears, and the Quit tip is given UIRegister.instance.HideView as its
                // callback.
                Facade.GetFacade().data.userInfo.RefreshUserData(model.UserInfo);
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("Register successfully, please login", TipType.Quit, UIRegister.instance.HideView);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("註冊成功，請登錄", TipType.Quit, UIRegister.instance.HideView);
                }
            }
        }

        private void OnChangePassword(byte[] data)
        {
            UserPassword model = UserPassword.Parser.ParseFrom(data);
            // IsChanged 1 means the password was reset; any other value shows the error tip. Only
            // tips result here; no stored data changes.
            if (model.IsChanged == 1)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Reset successfully");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("重置成功");
                }
                
            }
            else
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("Please enter the correct test message.", TipType.Normal, null);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("請輸入正確的測試信息", TipType.Normal, null);
                }
                
            }
        }
    }
}
