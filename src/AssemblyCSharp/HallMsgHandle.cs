/*
 * Routes server replies for the hall screen into client state and UI. Each handler parses its
 * protobuf payload and writes the result into shared singletons such as the Facade user data and
 * the list holders. It then opens or refreshes the matching panel. OnInit registers the handlers
 * with the MessageControl dispatcher under the ACTIVITY type, and OnDestroy removes the same set,
 * so handlers only fire between those two calls. Some handlers send follow-up requests whose
 * replies come back here; for example, a bank operation leads to amount and bank-info requests.
 */
using Define;
using Google.Protobuf;
using UnityEngine;


namespace AssemblyCSharp
{
    /// <summary>
    /// Holds no fields of its own, so all state it reads or changes lives in the singletons and UI
    /// instances it references; tip text is English when GameInfo.Language is 0 and Chinese when it
    /// is 1, and other values show nothing.
    /// </summary>
    public class HallMsgHandle : IMsgHandle
    {       
        public HallMsgHandle()
        {

        }

        /// <summary>
        /// Binds each ACTIVITY sub-message id to one handler method, 26 in all; a reply whose id is
        /// not bound here never reaches this class, and any binding added here needs its matching
        /// removal in OnDestroy.
        /// </summary>
        public void OnInit()
        {
            EventDispatch eventDispatch = MessageControl.GetDispatch();
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_NOTICE, NotifyGameNotice);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_EMAIL_LIST_TCA, NotifySystemMailsInfo);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_EMAIL_RECEIVE_TC, NotifySystemMail);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BANK_INFO_CT, NotifyBankInfo);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BANK_OP_CT, NotifyBankOpInfo);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SET_NICKNAME, NotifyModifryNickName);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_AMONEY, NotifyAmount);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_RANK_LIST, NotifyRankInfo);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_USER_ICON, NotifyChangeHead);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BIND_PHONE, NotifyBindPhone);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BIND_PHONE_AUTH_CODE, NotifyAuthCode);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BIND_PHONE_AUTH_CODE_RET, NotifyFirstAuthCode);

            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_GET_HALLCONFIG, GetHallConfig);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_GET_INITTASK, NotifyQusetsTask);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_TASK_AWARDS, NotifyTaskGetGold);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SIGN_IN_INFO, NotifySigninfo);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SIGN_IN_RET, NotifySignSTC);

            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_GET_FRIEND, NotifyGetFriendList);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SEARCH_FRIEND, NotifySF);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_ADDFRIEND, NotifyAddfriend);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_RECEIVEADDFRIEND, NotifyMessageDone);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SHOW_USER_PROFILE, NotifyShowUserProfile);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_ALETERSIGN, NotifyAlterSignature);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_FEEDBACK, NotifyFeekback);
            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_ROOM_LIST, GetRoomListNotify);

            eventDispatch.addEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_GET_REDPOINT, NotifyRedPoint);

            Debug.Log("HallMsgHandle  ~~~OnInit");
        }

        /// <summary>
        /// Removes the same 26 id/handler pairs that OnInit added. The delegates are rebuilt from
        /// this instance's methods, and delegates compare equal only for the same target object and
        /// method, so this must run on the same HallMsgHandle that ran OnInit.
        /// </summary>
        public void OnDestroy()
        {
            EventDispatch eventDispatch = MessageControl.GetDispatch();
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_NOTICE, NotifyGameNotice);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_EMAIL_LIST_TCA, NotifySystemMailsInfo);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_EMAIL_RECEIVE_TC, NotifySystemMail);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BANK_INFO_CT, NotifyBankInfo);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BANK_OP_CT, NotifyBankOpInfo);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SET_NICKNAME, NotifyModifryNickName);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_AMONEY, NotifyAmount);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_RANK_LIST, NotifyRankInfo);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_USER_ICON, NotifyChangeHead);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BIND_PHONE, NotifyBindPhone);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BIND_PHONE_AUTH_CODE, NotifyAuthCode);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BIND_PHONE_AUTH_CODE_RET, NotifyFirstAuthCode);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_GET_HALLCONFIG, GetHallConfig);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_GET_INITTASK, NotifyQusetsTask);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_TASK_AWARDS, NotifyTaskGetGold);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SIGN_IN_INFO, NotifySigninfo);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SIGN_IN_RET, NotifySignSTC);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_GET_FRIEND, NotifyGetFriendList);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SEARCH_FRIEND, NotifySF);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_ADDFRIEND, NotifyAddfriend);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_RECEIVEADDFRIEND, NotifyMessageDone);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_SHOW_USER_PROFILE, NotifyShowUserProfile);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_ALETERSIGN, NotifyAlterSignature);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_FEEDBACK, NotifyFeekback);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_ROOM_LIST, GetRoomListNotify);
            eventDispatch.removeEventHandler((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_GET_REDPOINT, NotifyRedPoint);
            Debug.Log("HallMsgHandle  ~~~OnDestroy");
        }

        /// <summary>
        /// Passes the mail, friends and quests fields to the user-info bar; the null check drops
        /// the update when that bar does not exist.
        /// </summary>
        void NotifyRedPoint(byte[] data)
        {
            RedPoints info = RedPoints.Parser.ParseFrom(data);
            if (UIUserInfo.instance!=null)
            {
                UIUserInfo.instance.SetOnClickTips(info.Mail, info.Friends, info.Quests);
            }
            
        }

        /// <summary>
        /// Copies the four server-supplied URLs into GameListDataInfo, overwriting earlier values;
        /// nothing is shown here, the values are only stored for later readers.
        /// </summary>
        void GetHallConfig(byte[] data)
        {
            HallConfig info = HallConfig.Parser.ParseFrom(data);
            GameListDataInfo.Instance.ActivityUrl = info.ActivityUrl;
            GameListDataInfo.Instance.H5Url = info.H5Url;
            GameListDataInfo.Instance.StoreUrl = info.StoreUrl;
            GameListDataInfo.Instance.FeedBackUrl = info.FeedBackUrl;
        }
        /// <summary>
        /// Only IsConfirm 0 produces feedback, as a tip in the current language; any other value
        /// leaves the screen unchanged.
        /// </summary>
        void NotifyFirstAuthCode(byte[] data)
        {
            RequestAuthCode info = RequestAuthCode.Parser.ParseFrom(data);
            if (info.IsConfirm == 0)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("The phone number has been bound by another account", TipType.Normal, null);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("這個電話號碼已被另壹個帳戶所綁定", TipType.Normal, null);
                }
            }
        }
        /// <summary>
        /// IsConfirm 0 shows an invalid-number tip, IsConfirm 1 stores the returned UserID in
        /// MyInfo.Myinfo.id, and any other value does nothing.
        /// </summary>
        void NotifyAuthCode(byte[] data)
        {
            RequestAuthCode info = RequestAuthCode.Parser.ParseFrom(data);
            if (info.IsConfirm == 0)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("Invalid phone number, please check it.", TipType.Normal, null);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("無效電話號碼，請核對。", TipType.Normal, null);
                }
            }
            else if (info.IsConfirm == 1)
            {
                MyInfo.Myinfo.id = info.UserID;
            }
        }

        void NotifyBindPhone(byte[] data)
        {
            UserBindPhone model = UserBindPhone.Parser.ParseFrom(data);
            // IsConfirm 1 counts as success: the phone is saved into the Facade user data first
            // and the panel is refreshed from that saved value, so both hold the same number; any
            // other value shows an error tip.
            if (model.IsConfirm == 1)
            {
                //更换手机
                Facade.GetFacade().data.userInfo.BindPhone = model.BindPhone;
                PersonalManager.ins.RefreshPhoneNum(Facade.GetFacade().data.userInfo.BindPhone);
                PersonalManager.ins.HideBlend();
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Binding successfully");
                }
                if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("綁定成功");
                }
            }
            else
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo("Please enter the correct test message.", TipType.Normal, null);
                }
                if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("請輸入正確的測試信息");
                }
            }
        }

        void NotifyChangeHead(byte[] data)
        {
            Define.UserIcon model = UserIcon.Parser.ParseFrom(data);
            // IsChanged 1 updates the head in three places, the personal panel, the user-info bar
            // and the stored UserIcon; other values are ignored without a tip.
            if (model.IsChanged == 1)
            {
                //成功改头像
                PersonalManager.ins.RefreshHead(model.HeadUrl);
                UIUserInfo.instance.SetHeadImg(model.HeadUrl);
                Facade.GetFacade().data.userInfo.UserIcon = model.HeadUrl;
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Successfully Modified");
                }
                if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("修改成功");
                }
            }
        }

        /// <summary>
        /// Hands the whole notice list to the hall main screen; the list is dropped when no hall
        /// main instance exists.
        /// </summary>
        void NotifyGameNotice(byte[] data)
        {
            Define.GameNoitceList list = Define.GameNoitceList.Parser.ParseFrom(data);
            Debug.Log("Count:" + list);
            if (UIHallMain.instance)
            {
                UIHallMain.instance.SetNotice(list);
            }
        }
        /// <summary>
        /// Replaces the cached mails with the received list. mails holds the mail objects and
        /// mailsData their positions, so three mails give mailsData 0, 1, 2; both are cleared first
        /// so a shorter list leaves no stale entries. When no mail manager exists the mail panel is
        /// opened through UIHallMain before Refresh is called.
        /// </summary>
        void NotifySystemMailsInfo(byte[] data)
        {
            Debug.Log("获取系统邮件信息  NotifySystemMailsInfo:  ");
            SystemMails model = SystemMails.Parser.ParseFrom(data);
            UserMailData.Instance.mails.Clear();
            UserMailData.Instance.mailsData.Clear();
            for (int i = 0; i < model.SystemMails_.Count; i++)
            {
                UserMailData.Instance.mails.Add(model.SystemMails_[i]);
                UserMailData.Instance.mailsData.Add(i);
            }
            if (MailManager.ins == null)
            {
                UIHallMain.instance.OnEventMail();
            }
            MailManager.ins.Refresh();
        }
        void NotifySystemMail(byte[] data)
        {
            Debug.Log("系统邮件  NotifySystemMail:  ");
            MessageInfo model = MessageInfo.Parser.ParseFrom(data);
            // Code 200 triggers two requests for the current user, the coin amount (reply handled
            // by NotifyAmount) and the mail list (reply handled by NotifySystemMailsInfo); any
            // other code does nothing.
            if (model.Code == 200)
            {
                Define.Amount info = new Define.Amount();
                info.UserId = Facade.GetFacade().data.userInfo.UserId;
                MessageControl.GetControl().SendData((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_AMONEY, info.ToByteArray());
                Define.SystemMail mail = new Define.SystemMail();
                mail.UserId = Facade.GetFacade().data.userInfo.UserId;
                MessageControl.GetControl().SendData((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_EMAIL_LIST_TCA, mail.ToByteArray());
            }
        }

        void NotifyBankInfo(byte[] data)
        {
            Debug.Log("银行信息  NotifyBankInfo:  ");
            BankInfo model = BankInfo.Parser.ParseFrom(data);
            // Bank info carrying another user's id is ignored. For the current user, bank gold and
            // bank password are stored, then the bank panel is opened if absent or refreshed if
            // present.
            if (model.UserId != Facade.GetFacade().data.userInfo.UserId)
            {
                return;
            }
            Facade.GetFacade().data.userInfo.SetBankGold(model.BankGold);
            Facade.GetFacade().data.userInfo.BankPswd = model.BankPswd;
            if (Bank_BankManager.instance == null)
            {
                UIHallMain.instance.OnEventBank();
            }
            else
            {
                Bank_BankManager.instance.Refresh();
            }
        }
        /// <summary>
        /// Handles the reply to a bank operation; the two code checks below are separate ifs, but a
        /// single code value can match only one of them.
        /// </summary>
        void NotifyBankOpInfo(byte[] data)
        {
            Debug.Log("提取/存入银行金币  NotifyBankOpInfo:  ");
            BankInfo model = BankInfo.Parser.ParseFrom(data);
            // With code 400, Language 0 shows the server's Result text while Language 1 shows a
            // fixed local string.
            if (model.MessageInfo.Code == 400)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipInfo(model.MessageInfo.Result, TipType.Normal, null);
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipInfo("密碼錯誤", TipType.Normal, null);
                }
            }
            // With code 200 the coin amount is re-requested, the returned bank gold is stored, and
            // a bank-info request with Operationtype 0 is sent; its reply arrives at
            // NotifyBankInfo, which opens or refreshes the bank panel.
            if (model.MessageInfo.Code == 200)
            {
                Define.Amount info = new Define.Amount();
                info.UserId = Facade.GetFacade().data.userInfo.UserId;
                MessageControl.GetControl().SendData((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_AMONEY, info.ToByteArray());
                Facade.GetFacade().data.userInfo.SetBankGold(model.BankGold);
                BankInfo bankInfo = new BankInfo();
                bankInfo.UserId = Facade.GetFacade().data.userInfo.UserId;
                bankInfo.Operationtype = 0;
                MessageControl.GetControl().SendData((int)Define.MsgType.ACTIVITY, (int)Define.ActivityMsg.M_BANK_INFO_CT, bankInfo.ToByteArray());
            }                  
        }
        void NotifyModifryNickName(byte[] data)
        {
            Debug.Log("修改昵称  NotifyModifryNickName:  ");
            Define.ModifryNickName model = Define.ModifryNickName.Parser.ParseFrom(data);
            // Acts only when the reply is for the current user, updating the displayed name and
            // showing a success tip; replies for other ids are ignored.
            if (model.UserId == Facade.GetFacade().data.userInfo.UserId)
            {
                UIUserInfo.instance.SetUserName(model.NickName);
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Successfully Modified!");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("修改成功！");
                }
            }
        }
        /// <summary>
        /// On failure the field is reset to the signature shown before the edit, kept in
        /// Linshisgintrue; on success that becomes the new signature.
        /// </summary>
        void NotifyAlterSignature(byte[] data)
        {
            UpdateUserSign Data_ = UpdateUserSign.Parser.ParseFrom(data);
            if (!Data_.IsSuccess)
            {
                PersonalManager.ins.Signature_InputField.text = PersonalManager.ins.Linshisgintrue;
                return;
            }
            PersonalManager.ins.Linshisgintrue = Data_.Sign;
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipText("Successfully Modified!");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("修改成功！");
            }
        }

        void NotifyAmount(byte[] data)
        {
            Debug.LogError("用户金币数  NotifyAmount:  ");
            Define.Amount model = Define.Amount.Parser.ParseFrom(data);
            // Applies only while the hall scene is active and the reply is for the current user;
            // in any other scene the reply is discarded. Coin, room cards, VIP level and VIP days
            // are stored, the three counters being cast to int, then the user-info bar is updated,
            // and the room list labels too when that manager exists, using the just-stored values.
            if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == Facade.HALL)
            {
                if (model.UserId == Facade.GetFacade().data.userInfo.UserId)
                {
                    Facade.GetFacade().data.userInfo.UserCoin = model.Amount_;
                    Facade.GetFacade().data.userInfo.Cards = (int)model.RoomCard;
                    Debug.LogError("测试Vip==" + (int)model.VipLevel);
                    Facade.GetFacade().data.userInfo.UserVip = (int)model.VipLevel;
                    Facade.GetFacade().data.userInfo.VipDay = (int)model.VipDays;
                    UIUserInfo.instance.SetGold(model.Amount_.ToString());
                    UIUserInfo.instance.SetUserCards((int)model.RoomCard);
                    UIUserInfo.instance.SetUserVip((int)model.VipLevel);
                    if (RoomlistManager.Instance != null)
                    {
                        RoomlistManager.Instance.Changecoins(Facade.GetFacade().data.userInfo.UserCoin.ToString());
                        RoomlistManager.Instance.Changecards(Facade.GetFacade().data.userInfo.Cards);
                    }
                }
            }
                  
        }

        /// <summary>
        /// Rebuilds three ranking holders from one reply: user info, points and wins. Each holder
        /// pairs a list of entries with a list of their positions, e.g. five win entries give
        /// Winsdata 0 to 4. The rank panel is opened afterwards in every case, even when all three
        /// lists are empty.
        /// </summary>
        void NotifyRankInfo(byte[] data)
        {
            Define.CurTablePlayerInfoList ll = Define.CurTablePlayerInfoList.Parser.ParseFrom(data);
            UserRankData.Instance.infos.Clear();
            UserRankData.Instance.userData.Clear();
            for (int i = 0; i < ll.UserInfo.Count; i++)
            {
                UserRankData.Instance.infos.Add(ll.UserInfo[i]);
                UserRankData.Instance.userData.Add(i);
            }
            UserPointsData.Instance.infos.Clear();
            UserPointsData.Instance.pointdata.Clear();
            for (int i = 0; i < ll.PointList.Count; i++)
            {
                UserPointsData.Instance.infos.Add(ll.PointList[i]);
                UserPointsData.Instance.pointdata.Add(i);
            }
            UserWinsData.Instance.infos.Clear();
            UserWinsData.Instance.Winsdata.Clear();
            for (int i = 0; i < ll.WinList.Count; i++)
            {
                UserWinsData.Instance.infos.Add(ll.WinList[i]);
                UserWinsData.Instance.Winsdata.Add(i);
            }
            UIHallMain.instance.OnEventRank();
        }

        /// <summary>
        /// Rebuilds the task holder with the same entry-plus-position pattern, then opens the tasks
        /// panel if no QusetsManager exists or refreshes the existing one.
        /// </summary>
        void NotifyQusetsTask(byte[] data)
        {
            Define.GetTaskList Data = Define.GetTaskList.Parser.ParseFrom(data);
            UserQusetsTaskData.Instance.infos.Clear();
            UserQusetsTaskData.Instance.taskData.Clear();
            Debug.LogError(Data.Tasks.Count);
            for (int i = 0; i < Data.Tasks.Count; i++)
            {
               
                  UserQusetsTaskData.Instance.infos.Add(Data.Tasks[i]);
                  UserQusetsTaskData.Instance.taskData.Add(i);
               
            }
            if (QusetsManager.instance == null)
            {
                UIHallMain.instance.OnEventQusets();
            }
            else
            {
                QusetsManager.instance.Refresh();
            }
          

        }
        /// <summary>
        /// Only reward type 0, in the hall scene, for the current user is applied; Uid is a string,
        /// so the numeric user id is turned into text for the comparison. The reward value is
        /// logged in every case.
        /// </summary>
        void NotifyTaskGetGold(byte[] data)
        {
            Define.FinishTask Data = Define.FinishTask.Parser.ParseFrom(data);
            if (Data.RewardType == 0)
            {
                if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == Facade.HALL)

                {
                    if (Data.Uid == Facade.GetFacade().data.userInfo.UserId.ToString())
                    {
                        // Reward is treated as the new coin total, so the gain is computed before
                        // UserCoin is overwritten: with 1000 coins and Reward 1500, QusestsMonay
                        // becomes 500. Swapping these two lines would always give 0.
                        UIHallMain.instance.QusestsMonay = Data.Reward - (int)Facade.GetFacade().data.userInfo.UserCoin;
                        Facade.GetFacade().data.userInfo.UserCoin = Data.Reward;
                        UIUserInfo.instance.SetGold(Data.Reward.ToString());
                        Debug.LogError("任务金币获得");
                        UIHallMain.instance.toQusets();
                        // QuusetsOrSgin true marks the shown reward as coming from a task;
                        // NotifySignSTC sets it false before its own sginShow call.
                        UIHallMain.instance.QuusetsOrSgin = true;
                        UIHallMain.instance.sginShow();
                    }
                      
                
                }
                    
            }
            Debug.LogError(Data.Reward);
        }
        /// <summary>
        /// Stores whether the user has signed and the consecutive day count on UIHallMain, and sets
        /// feekback_sign.
        /// </summary>
        void NotifySigninfo(byte[] data)
        {
            Define.Sign_In_Info Data = Define.Sign_In_Info.Parser.ParseFrom(data);
            UIHallMain.instance.is_sgin = Data.IsSign;
            UIHallMain.instance.singDay = Data.KeepSignDays;
            UIHallMain.instance.feekback_sign = true;
            Debug.LogError("签到   " + Data.IsSign);
           
            // The sign panel opens automatically when the user has not signed yet.
            if (UIHallMain.instance.is_sgin == false)
            {
                Debug.LogError("SHufei  " + UIHallMain.instance.is_sgin);
                UIHallMain.instance.toSgin();
            }
            // When already signed, the panel opens only if ClickSign is set, and the flag is
            // cleared so the next info reply does not reopen it. The two branches need opposite
            // is_sgin values, so one reply opens the panel at most once.
            if (UIHallMain.instance.ClickSign)
            {
                if (UIHallMain.instance.is_sgin) {
                    Debug.LogError("CLICK  " + UIHallMain.instance.is_sgin);
                    UIHallMain.instance.ClickSign = false;                    
                    UIHallMain.instance.toSgin();
                }
            }

        }
        void NotifySignSTC(byte[] data)
        {
            Debug.LogError("签到动作");
            Define.User_Sign_In info = Define.User_Sign_In.Parser.ParseFrom(data);
            Debug.LogError("签到动作反馈++++++++++++++++++" + info);
            // On success, SginGold is the returned coin total minus the stored UserCoin, e.g. 2300
            // returned against 2000 stored gives 300, and the displayed gold is set to the
            // returned total. A failed sign-in changes nothing.
            if (info.IsSuccess == true)
            {
                Sgin.instance.CollectShow(true);
                UIHallMain.instance.SginGold = info.Coin - Facade.GetFacade().data.userInfo.UserCoin;
                UIHallMain.instance.QuusetsOrSgin = false;
                UIUserInfo.instance.SetGold(info.Coin.ToString());
                UIHallMain.instance.sginShow();
                Sgin.instance.CloseSgin();
                AudioManager.GetInstance().PlayEffect((int)AudioManager.GameAudioType.signSucceed, 1f);
               
            }
        }
        /// <summary>
        /// Replaces both the friend list and the friend messages from one reply, each with a
        /// position list beside it. If the friend panel does not exist it is opened through
        /// UIHallMain; otherwise both its friend list and its message list are refreshed.
        /// </summary>
        void NotifyGetFriendList(byte[] data)
        {
            Define.GetFriendList Data = Define.GetFriendList.Parser.ParseFrom(data);
            UserFriendlist.Instance.infos.Clear();
            UserFriendlist.Instance.usedata.Clear();
            Debug.LogError(Data.UserInfo);
            Debug.LogError(Data.Message);
            for (int i = 0; i < Data.UserInfo.Count; i++)
            {
                UserFriendlist.Instance.infos.Add(Data.UserInfo[i]);
                UserFriendlist.Instance.usedata.Add(i);
            }
            UserFriendMessage.Instance.infos.Clear();
            UserFriendMessage.Instance.usedata.Clear();
            for (int i = 0; i < Data.Message.Count; i++)
            {
                UserFriendMessage.Instance.infos.Add(Data.Message[i]);
                UserFriendMessage.Instance.usedata.Add(i);
            }
            if (AddfriendManager.Instance == null)
            {
                UIHallMain.instance.OnEventFriend();
            }
            else
            {
                AddfriendManager.Instance.Refresh();
                AddfriendManager.Instance.MessageRefresh();
            }
                 

        }
        void NotifySF(byte[] data)
        {
            SearchUserInfo Data = SearchUserInfo.Parser.ParseFrom(data);
            // An empty Error means the user was found: the result object is shown, the found id is
            // kept in SearchaddFriend.touserid and the data is passed to Showobj. Otherwise
            // Language 1 shows a fixed Chinese message and Language 0 shows the server's Error
            // text.
            if (Data.Error==string.Empty)//用户存在
            {
                SearchinUser.Instance.obj.SetActive(true);
                SearchaddFriend.Instance.touserid = Data.UserId;
                Debug.LogError(Data);
                SearchaddFriend.Instance.Showobj(Data);
            }
            else
            {
                if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("您搜索的用戶不存在");
                }
                else if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText(Data.Error);
                } 
                    
                   
            }
        }
        /// <summary>
        /// Shows a tip only on success; a failed reply only reaches the log.
        /// </summary>
        void NotifyAddfriend(byte[] data)
        {
            AddFriend Data = AddFriend.Parser.ParseFrom(data);
            if (Data.IsSuccess)
            {
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Successfully Send Message!");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("成功發送消息！");
                }                 
            }
            Debug.LogError(Data);
        }
        /// <summary>
        /// Replaces only the friend messages, leaving the friend list untouched, and refreshes the
        /// message view only when the friend panel already exists; it never opens the panel.
        /// </summary>
        void NotifyMessageDone(byte[] data)
        {
            ReceiveAddFriend Data = ReceiveAddFriend.Parser.ParseFrom(data);
            UserFriendMessage.Instance.infos.Clear();
            UserFriendMessage.Instance.usedata.Clear();
            Debug.LogError("好友信息处理" + Data.Message);
            for (int i = 0; i < Data.Message.Count; i++)
            {
                UserFriendMessage.Instance.infos.Add(Data.Message[i]);
                UserFriendMessage.Instance.usedata.Add(i);
            }
            Debug.LogError(Data);
            if (AddfriendManager.Instance != null)
            {
                AddfriendManager.Instance.MessageRefresh();
            }
               
        }
        /// <summary>
        /// Opens the personal-info panel first and then fills it, writing every field below through
        /// PersonalManager.ins after toPersonalInfo has run.
        /// </summary>
        void NotifyShowUserProfile(byte[] data)
        {
            ReplyShowUserProfile Data = ReplyShowUserProfile.Parser.ParseFrom(data);
            UIHallMain.instance.Click_Head = false;
            UIHallMain.instance.toPersonalInfo();

            // A MaxCard string longer than 9 characters is split on ';' and passed to Max_card,
            // and every card slot is shown; a shorter or empty string hides all slots.
            if (Data.Detail.MaxCard.Length > 9)
            {
                string[] carrs = Data.Detail.MaxCard.Split(';');
                PersonalManager.ins.Max_card(carrs);
                for (int i = 0; i < PersonalManager.ins.MaxCard.Length; i++)
                {
                    PersonalManager.ins.MaxCard[i].SetActive(true);
                }
            }
            else
            {
                for (int i = 0; i < PersonalManager.ins.MaxCard.Length; i++)
                {
                    PersonalManager.ins.MaxCard[i].SetActive(false);
                }
            }
            PersonalManager.ins.PlayGames_text.text = "" + Data.Detail.PlayGames;
            PersonalManager.ins.tPhone.text = "" + Data.Detail.UserID;
            Facade.GetFacade().data.userInfo.MaxCard = Data.Detail.MaxCard;
            // The rates are divided before the zero check; double division by zero gives NaN or
            // infinity instead of throwing, and the check below replaces both with 0. Example: 30
            // wins in 120 games gives 25.
            double playfen = ((double)Data.Detail.WinGames) / ((double)Data.Detail.PlayGames) * 100;
            double ipfen = ((double)Data.Detail.VPNum) / ((double)Data.Detail.PlayGames) * 100;
            if (Data.Detail.PlayGames == 0)
            {
                playfen = 0f;
                ipfen = 0f;
            }
            // Math.Round with no mode rounds halves to even, so 12.5 shows as 12% and 13.5 as 14%.
            PersonalManager.ins.WinRate.text = (float)System.Math.Round(playfen, 0) + "%";
            PersonalManager.ins.VPIp.text = (float)System.Math.Round(ipfen, 0) + "%";
            PersonalManager.ins.MaxWin_text.text = Data.Detail.MaxWin + "";
            PersonalManager.ins.Signature_InputField.text = Data.Detail.Signature;
            // Linshisgintrue keeps the signature as loaded, which NotifyAlterSignature writes back
            // into the field when a change fails.
            PersonalManager.ins.Linshisgintrue = Data.Detail.Signature;
            PersonalManager.ins.ID_text.text = Data.Detail.UserID + "";
            PersonalManager.ins.Name_text.text = Data.Detail.NickName;
            PersonalManager.ins.Gold_text.text = Data.Detail.UserCoin + "";
            PersonalManager.ins.VIPHead(Data.Detail.UserVip);
            // For another user's profile, the add-friend object is shown only when not already
            // friends, the name text and signature input components are disabled, and every btn
            // entry is hidden; the user's own profile only sets ISme.
            if (Data.Detail.UserID != (int)Facade.GetFacade().data.userInfo.UserId)
            {
                PersonalManager.ins.ISme = false;
                PersonalManager.ins.Addfriend.SetActive(!Data.IsFriend);
                PersonalManager.ins.Name_text.enabled = false;
                PersonalManager.ins.Signature_InputField.enabled = false;
                for (int i = 0; i < PersonalManager.ins.btn.Length; i++)
                {
                    PersonalManager.ins.btn[i].SetActive(false);
                }
            }
            else
            {
                PersonalManager.ins.ISme = true;
            }
            PersonalManager.ins.RefreshHead(Data.Detail.UserIcon);
        }              
        void NotifyFeekback(byte[] data)
        {
            FeedBack Data = FeedBack.Parser.ParseFrom(data);
            if (Data.IsSuccess)
            {
                // Once_Click is flipped rather than set, so its value after a success depends on
                // its value before; the input text is emptied and a tip shown, while a failure
                // changes nothing.
                Feedback.instance.Once_Click = !Feedback.instance.Once_Click;
                Feedback.instance.content.text = string.Empty;
                if (GameInfo.Language == 0)
                {
                    TipManager.Instance.SetTipText("Feedback success!");
                }
                else if (GameInfo.Language == 1)
                {
                    TipManager.Instance.SetTipText("反饋成功！");
                }  
            }
        }
        void GetRoomListNotify(byte[] data)
        {
            Define.RoomList Data = Define.RoomList.Parser.ParseFrom(data);
            Debug.LogError(Data.RoomType);
            Debug.LogError(Data);
            // RoomType 201 fills the friend-room holder and opens or refreshes the private-room
            // manager. Any other type clears the three tier lists plus roomnum, then fills the
            // tier matching type 1, 2 or 3; RoomType is one value for the whole reply, so only one
            // tier gets entries. roomnum receives each room's position whichever tier it joins. An
            // unknown type leaves all lists empty but still opens or refreshes the room list.
            if (Data.RoomType == 201)
            {
                GoodFriendsRooms.Instance.FriendsRoominfos.Clear();
                GoodFriendsRooms.Instance.roomnum.Clear();
                for (int i = 0; i <  Data.Rooms.Count; i++)
                {
                       GoodFriendsRooms.Instance.FriendsRoominfos.Add(Data.Rooms[i]);
                       GoodFriendsRooms.Instance.roomnum.Add(i);
                    
                }
                if (PrivateRoomManager.Inatance == null)
                {
                    UIHallMain.instance.OnEventFriendRoom();
                }
                else
                {
                    PrivateRoomManager.Inatance.Refresh();
                }
            }
            else
            {
                PrivateRooms.Instance.infos.Clear();
                PrivateRooms.Instance.midinfos.Clear();
                PrivateRooms.Instance.highinfos.Clear();
                PrivateRooms.Instance.roomnum.Clear();
                for (int i = 0; i < Data.Rooms.Count; i++)
                {
                    if (Data.RoomType == 1)
                    {
                        PrivateRooms.Instance.infos.Add(Data.Rooms[i]);
                        PrivateRooms.Instance.roomnum.Add(i);
                    }
                    if (Data.RoomType == 2)
                    {
                        PrivateRooms.Instance.midinfos.Add(Data.Rooms[i]);
                        PrivateRooms.Instance.roomnum.Add(i);
                    }
                    if (Data.RoomType == 3)
                    {
                        PrivateRooms.Instance.highinfos.Add(Data.Rooms[i]);
                        PrivateRooms.Instance.roomnum.Add(i);
                    }
                }
                if (RoomlistManager.Instance == null)
                {
                    UIHallMain.instance.OnEventTexas();
                }
                else
                {
                    RoomlistManager.Instance.Refresh();
                }
            }
           
        }
    }
}
