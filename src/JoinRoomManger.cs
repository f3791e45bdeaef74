/*
 * PIN prompt for joining a locked private room. Privateitem instantiates it and passes the room id
 * through GetRoomid. joinForID then hands that id and the typed PIN to UIHallMain.toJoinPrivaRoom
 * and destroys the window.
 */
using UnityEngine;
using UnityEngine.UI;


public class JoinRoomManger : MonoBehaviour
{
    /// <summary>
    /// 单例
    /// </summary>
    private static JoinRoomManger instance;
    public static JoinRoomManger Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// 加入房间密码
    /// </summary>
    [SerializeField]
    private InputField RommID;

    [SerializeField]
    private Text Placeholder;

    private string roomid = string.Empty;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void Awake()
    {
        // A second prompt destroys itself at once, so Instance keeps pointing at the first one.
        if (instance!=null)
        {
            DestroyImmediate(gameObject,true);
        }
        else
        {
            instance = this;
        }
    }

    public void CloseOnclick()
    {
        AudioManager.GetInstance().PlayEffect(7);
        DestroyImmediate(gameObject);
    }

    /// <summary>
    /// 设置房间ID
    /// </summary>
    /// <param name="Roomid"></param>
    public void GetRoomid(string Roomid)
    {
        roomid = Roomid;
    }

    /// <summary>
    /// 确认加入
    /// </summary>
    public void joinForID()
    {
        // An empty PIN only shows a tip, and the window stays open for another try.
        if(RommID.text != string.Empty)
        {
            Debug.LogError("进入房间调用方法");
            UIHallMain.instance.toJoinPrivaRoom(roomid, RommID.text);
            Destroy(gameObject);
        }
        else
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipText("enter your PIN!");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("輸入您的密碼！");
            }
        }
    }

    public void InputClick()
    {
        // Clearing the placeholder on click keeps the hint from sitting under what the user types.
        Placeholder.text = string.Empty;
    }
}
