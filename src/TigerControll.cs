/*
 * Slot-machine controller that sits on the same object as UITigerMain. Start subscribes to
 * GameMsgHandle's stand-up and treasure events, resumes MessageControl and sends message 100, 100.
 * OnDestroy unsubscribes, so the handlers are not left attached to the shared instance. Treasure
 * changes for the local user update the displayed coin, and WinNotify forwards win results to the
 * UI.
 */
using UnityEngine;
using AssemblyCSharp;
using GameTiger;
/// <summary>
/// 老虎机控制器
/// </summary>
public class TigerControll : MonoBehaviour {

    public static TigerControll Instance;

    private UITigerMain uITigerMain;

    void Awake()
    {
        Instance = this;
    }

	void Start () {
        Init();
        MessageControl.GetControl().Resume();
        MessageControl.GetControl().SendData(100, 100, null);
    }

    void OnDestroy()
    {
        RemoveEventListen();
        Instance = null;
    }

    private void Init()
    {
        AddEventListen();
        uITigerMain = transform.GetComponent<UITigerMain>();
    }

    /// <summary>
    /// 用户站起通知监听
    /// </summary>
    private void AddEventListen()
    {
        GameMsgHandle.Instance.NotifyStandUpEvent += OnNotifyStandUp;
        GameMsgHandle.Instance.NotifyTreasureEvent += OnNotifyTreasure;
        Debug.Log("AddEventListen————————————————");
    }

    /// <summary>
    /// 用户站起通知监听
    /// </summary>
    private void RemoveEventListen()
    {
        GameMsgHandle.Instance.NotifyStandUpEvent -= OnNotifyStandUp;
        GameMsgHandle.Instance.NotifyTreasureEvent -= OnNotifyTreasure;
        Debug.Log("RemoveEventListen——————————————");
    }

    private void OnNotifyStandUp(Define.NotifyStandUp notify)
    {
        Debug.Log("用户站起通知");
    }

    private void OnNotifyTreasure(Define.NotifyTreasure notify)
    {
        Debug.Log("用户财富变化通知");
        // Only notifications whose UserID matches the user id in Facade's user info change the
        // coin display.
        if(notify.UserID == Facade.GetFacade().data.userInfo.UserId)
        {
            uITigerMain.SetUserCoin(notify.VarCoin);
        }
    }

    public void WinNotify(GameTiger.WinInfo info)
    {
        uITigerMain.OnReceiveWinNotify(info);
    } 
}
