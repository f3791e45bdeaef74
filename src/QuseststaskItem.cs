/*
 * Draws one quest row and handles its buttons. ConfigureCellData uses dataObject as an index into
 * UserQusetsTaskData.Instance.infos and fills the title, description, reward and progress text. It
 * then picks one of three button states through Ison. The row's task id is kept for OnclickCllect,
 * which reports the finished task and then requests feedback data; OnclickGobtn closes the quest
 * panel instead.
 */
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;

public class QuseststaskItem : ScrollableCell //每一个item
{
    [SerializeField]
    private Text tital; //标题
    [SerializeField]
    private Text words; //文字描述
    [SerializeField]
    private Text TaskTempoY;    //X/Y:X进度，Y总进度
    [SerializeField]
    private Text coinsnmum;    //奖励数量
    [SerializeField]
    private Button gobtn;   //前往按钮
    [SerializeField]
    private Button collect; //领取按钮
    [SerializeField]
    private Image receive; //已领取图片
    private int TaskId;     //任务id
    /// <summary>
    /// Root of the quest panel, destroyed when the go button is pressed.
    /// </summary>
    [SerializeField]
    RectTransform quest;
    public override void ConfigureCellData()
    {
        if (dataObject != null)
        {
            int ny = (int)dataObject;
            if (ny < UserQusetsTaskData.Instance.infos.Count)
            {
                this.gameObject.SetActive(true);
                // Title and Body hold one text per language, separated by '|', and
                // GameInfo.Language picks the entry: "A|B" with Language 1 gives "B".
                tital.text = UserQusetsTaskData.Instance.infos[(int)dataObject].Title.Split('|')[GameInfo.Language];
                words.text = UserQusetsTaskData.Instance.infos[ny].Body.Split('|')[GameInfo.Language];
                coinsnmum.text = UserQusetsTaskData.Instance.infos[ny].Reward + string.Empty;
                TaskId = UserQusetsTaskData.Instance.infos[ny].TaskId;
                // A claimed task shows only the received image; progress below Y shows the go
                // button; progress at or above Y shows the collect button.
                if (UserQusetsTaskData.Instance.infos[ny].IsFinish)
                {
                    Ison(0);
                }
                else if (UserQusetsTaskData.Instance.infos[ny].TaskTempo < UserQusetsTaskData.Instance.infos[ny].Y)
                {
                    Ison(1);
                }
                else
                {
                    Ison(2);
                }
                // Progress above the target is clamped and written back into the shared infos
                // entry, so TaskTempo 7 with Y 5 is stored and shown as "5/5".
                if (UserQusetsTaskData.Instance.infos[ny].TaskTempo >= UserQusetsTaskData.Instance.infos[ny].Y)
                {
                    UserQusetsTaskData.Instance.infos[ny].TaskTempo = UserQusetsTaskData.Instance.infos[ny].Y;
                }
                TaskTempoY.text = UserQusetsTaskData.Instance.infos[ny].TaskTempo.ToString() + "/"
                    + UserQusetsTaskData.Instance.infos[ny].Y.ToString();
                UserQusetsTaskData.Instance.infos[ny].Reward.ToString();
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 领取按钮和前往按钮的状态设定
    /// </summary>
    /// <param name="num">0->已领取；1->需要前往完成后才能领取；2->可领取；其他->设定为初始状态，有前往按钮</param>
    public void Ison(int num)
    {
        // Cases 0 to 2 each leave exactly one of the three widgets visible; any other value
        // behaves like case 1.
        switch (num)
        {
            case 0:
                gobtn.gameObject.SetActive(false);
                collect.gameObject.SetActive(false);
                receive.gameObject.SetActive(true);
                break;
            case 1:
                gobtn.gameObject.SetActive(true);
                collect.gameObject.SetActive(false);
                receive.gameObject.SetActive(false);
                break;
            case 2:
                gobtn.gameObject.SetActive(false);
                collect.gameObject.SetActive(true);
                receive.gameObject.SetActive(false);
                break;
            default:
                gobtn.gameObject.SetActive(true);
                collect.gameObject.SetActive(false);
                receive.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// 得到该条目的任务id
    /// </summary>
    /// <returns></returns>
    public int GetTaskid()
    {
        return TaskId;
    }

    /// <summary>
    /// 点击前往按钮后，关闭任务总界面
    /// </summary>
    public void OnclickGobtn()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        // Destroys the whole quest panel rather than this row, so every row goes with it.
        Destroy(quest.gameObject);
    }

    /// <summary>
    /// 点击领取按钮,领取后发送服务器完成任务的消息，并请求红点信息
    /// </summary>
    public void OnclickCllect()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        // FinishTask carries both ids as strings, while the RedPoints request that follows carries
        // the user id as an int. The two messages go out in this order on the UserInfo group,
        // serialized with protobuf.
        Define.FinishTask sendvalue = new Define.FinishTask();
        sendvalue.Uid = AssemblyCSharp.Facade.GetFacade().data.userInfo.UserId.ToString();
        sendvalue.TaskId = TaskId.ToString();

        AssemblyCSharp.MessageControl.GetControl().SendData((int)Define.EGroup.UserInfo, (int)Define.UserInfoEvent.BINGO_FINISH_TASK, sendvalue.ToByteArray());

        Define.RedPoints points = new Define.RedPoints();
        points.UserId = (int)AssemblyCSharp.Facade.GetFacade().data.userInfo.UserId;
        AssemblyCSharp.MessageControl.GetControl().SendData((int)Define.EGroup.UserInfo,
            (int)Define.UserInfoEvent.BINGO_USER_GET_FEEDBACK, points.ToByteArray());
    }
}
