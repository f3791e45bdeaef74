/*
 * Drives a room-creation panel in which the player sets a room name, an optional password, a blind
 * tier and a renewal option, and then submits them. A single instance is kept, and any later copy
 * destroys itself in Awake. Start reads the active toggles and sets the panel to the lowest tier.
 * The add and subtract buttons move the slider by fixed steps, and RoomBildText maps the resulting
 * value to blind text, limit text, a stake and the visible level image. Confirm checks the name
 * and hands every collected value to UIHallMain.instance.toPrivaRoom before the panel is removed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AssemblyCSharp;


public class CreatRoomMas : MonoBehaviour
{
    /// <summary>
    /// 单例
    /// </summary>
    private static CreatRoomMas instance;
    public static CreatRoomMas Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// 创建房间密码
    /// </summary>
    [SerializeField]
    private InputField Password;

    /// <summary>
    /// 创建房间名
    /// </summary>
    [SerializeField]
    private InputField RoomName;

    /// <summary>
    /// 创建房间密码提示文字
    /// </summary>
    [SerializeField]
    private Text TextPassword;

    /// <summary>
    /// 创建房间名提示文字
    /// </summary>
    [SerializeField]
    private Text TextRoomName;

    /// <summary>
    /// Stake sent with the room request. It starts at 5 to match the lowest tier that Start shows.
    /// </summary>
    private long Webmoney=5;

    //减号点击过对名字的处理
    [SerializeField]
    private Button subtract;
    [SerializeField]
    private Button add;
    //盲注等级
    [SerializeField]
    private Image[] LV;

    /// <summary>
    /// 是否能续费
    /// </summary>
    private bool isaddmoney;

    /// <summary>
    /// Holds the toggle group's active toggles from Start, so Onclick can check which option is on.
    /// </summary>
    private IEnumerable<Toggle> GetToggles;

    [SerializeField] private GameObject togglegroup;

    public Slider RoomBild;

    public Text Bind;

    public Text Limit;

    /// <summary>
    /// 服务端发送过来的做好的麻将名字根据id做字典
    /// </summary>
    private static Dictionary<string,int> mj;

    private void Awake()
    {
        if (instance != null)
        {
            // The duplicate is destroyed immediately, so the existing instance stays the one
            // returned by Instance.
            DestroyImmediate(gameObject,true);
        }
        else
        {
            instance = this;
        }
    }
    
    private void OnDestroy()
    {
        // Only the registered instance clears the static reference, so destroying a duplicate
        // leaves Instance intact.
        if (instance == this)
            instance = null;
    }

    /// <summary>
    /// Plays the same sound as Close but destroys the panel immediately instead of at the end of
    /// the frame.
    /// </summary>
    public void CloseOnclick()
    {
        AudioManager.GetInstance().PlayEffect(7);
        DestroyImmediate(gameObject);
    }

    public void Close()
    {
        AudioManager.GetInstance().PlayEffect(7);
        Destroy(gameObject);
    }

    /// <summary>
    /// 确认创建
    /// </summary>
    public void Confirm()
    {
        if (RoomName.text == string.Empty)
        {
            TipManager.Instance.SetTipText("The room name cannot be null!");
            return;
        }
        // x counts the name's characters and count counts its spaces. For example, "  " gives x=2
        // and count=2, so the name is rejected. A tab is not counted as a space.
        int x = 0;
        int count = 0;
        foreach (var t in RoomName.text)
        {
            x++;
            if (t == ' ')
            {
                count++;
            }
        }
        if (x == count)
        {
            TipManager.Instance.SetTipText("The room name cannot be null!");
            return;
        }

        // Sends the current stake and renewal flag, so these must already be set by RoomBildText
        // and Onclick.
        UIHallMain.instance.toPrivaRoom(RoomName.text, Password.text,Webmoney, isaddmoney);
        Destroy(gameObject);
    }

    /// <summary>
    /// 密码框输入内容
    /// </summary>
    public void PasswordText()
    {

    }

    /// <summary>
    /// 房间名输入框输入内容
    /// </summary>
    public void RoomNameText()
    {
       
    }

    /// <summary>
    /// 输入密码框点击
    /// </summary>
    public void IputPassword()
    {
        TextPassword.text = string.Empty;

    }

    /// <summary>
    /// 输入房间名框点击
    /// </summary>
    public void InputRoomName()
    {
        TextRoomName.text = string.Empty;
        // Clears the default "Room for ..." name so the player types into an empty field.
        RoomName.text = string.Empty;
    }

    private void Start()
    {
        GetToggles = togglegroup.transform.GetComponent<ToggleGroup>().ActiveToggles();
        Onclick();
        Bind.text = "5/10";
        Limit.text = "1000";
        RoomBild.value = 0;
        subtract.gameObject.SetActive(false);
        RoomName.text = "Room for " + Facade.GetFacade().data.userInfo.Nickname;
    }

    public void Onclick()
    {

        // A toggle named Blind1 enables renewal and one named Blind2 disables it. Any other name
        // leaves isaddmoney unchanged.
        foreach (var t in GetToggles)
        {
            if (t.isOn)
            {
                switch (t.name)
                {
                    case "Blind1":
                        Debug.LogError("能续费     ");
                        isaddmoney = true;
                        break;
                    case "Blind2":
                        Debug.LogError("不能续费     ");
                        isaddmoney = false;
                        break;
                }
            }
        }
    }

    public void BildAdd()
    {
        // Six steps of 0.166 take the slider from 0 to 0.996. At 0.83 the guard still allows one
        // more step, and at 0.996 it blocks further steps.
        if (RoomBild.value < 0.9)
        {
            RoomBild.value += 0.166f;
            RoomBildText(RoomBild.value.ToString("G7", System.Globalization.CultureInfo.InvariantCulture));
            subtract.gameObject.SetActive(true);
        }
    }

    public void Bildsubtract()
    {
        if (RoomBild.value > 0)
        {
            RoomBild.value -= 0.166f;
            RoomBildText(RoomBild.value.ToString("G7", System.Globalization.CultureInfo.InvariantCulture));
            add.gameObject.SetActive(true);
        }
    }

    public void RoomBildText(string Num)
    {
        // Each case matches the slider value as formatted by BildAdd and Bildsubtract. Tier 0
        // hides the subtract button and tier 6 hides the add button.
        switch (Num)
        {
            case "0":
                Bind.text = "5/10";
                Limit.text = "1000";
                Webmoney = 5;
                subtract.gameObject.SetActive(false);
                LvShow(0);
                break;
            case "0.166":
                Bind.text = "10/20";
                Limit.text = "2000";
                Webmoney = 10;

                LvShow(1);
                break;
            case "0.332":
                Bind.text = "25/50";
                Limit.text = "5000";
                Webmoney = 25;

                LvShow(2);
                break;
            case "0.498":
                Bind.text = "50/100";
                Limit.text = "10000";
                Webmoney = 50;

                LvShow(3);
                break;
            case "0.664":
                Bind.text = "100/200";
                Limit.text = "20000";
                Webmoney = 100;

                LvShow(4);
                break;
            case "0.83":
                Bind.text = "200/400";
                Limit.text = "40000";
                Webmoney = 200;

                LvShow(5);
                break;
            case "0.996":
                Bind.text = "500/1000";
                Limit.text = "100000";
                Webmoney = 500;

                LvShow(6);
                add.gameObject.SetActive(false);
                break;
            // An unmatched value resets the stake and texts to the lowest tier but leaves the
            // level image and buttons unchanged.
            default:
                Bind.text = "5/10";
                Limit.text = "1000";
                Webmoney = 5;
                break;
        }

    }

    public void WithaPer()
    {
        Debug.LogError("WithaPer");
    }

    public void NO()
    {
        Debug.LogError("No");
    }

    public void LvShow(int Num)
    {
        // Shows only LV[Num] and hides the others, so LV needs at least seven entries. A Num
        // outside 0 to 6 hides every image.
        for (int i = 0; i < 7; i++)
        {
            if (i == Num)
            {
                LV[i].gameObject.SetActive(true);
            }
            else
            {
                LV[i].gameObject.SetActive(false);
            }
        }
    }
}
