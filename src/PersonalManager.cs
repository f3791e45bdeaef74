/*
 * Personal profile panel. It shows user data read from Facade, lets the owner edit the nickname
 * and signature, and sends those edits and friend requests as protobuf messages through
 * MessageControl. It also draws a five-card hand from comma-separated numbers, toggles VIP icons
 * and opens the head-change and identity windows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf;
using AssemblyCSharp;

public class PersonalManager : MonoBehaviour {

    public InputField name_Input;//名称

    public CircleImage head;//头图片

    public Text tPhone;//电话位数

    public static PersonalManager ins;//实例化

    [HideInInspector]
    public string Linshisgintrue = string.Empty;

    public Text input_text;//名称 Text

    public InputField Signature_InputField;//签名InputField

    public Text PlayGames_text;//玩过的游戏数

    public GameObject Wingames_text;//赢了的游戏数

    public Text MaxWin_text;//最大赢取的金额

    public Text WinRate;//胜利率

    public Text ID_text;//ID

    public InputField Name_text;//名称

    public Text Gold_text;//金钱

    public Text VPIp;//Ip

    public GameObject Addfriend;//添加好友按钮

    public  Sprite[] BlackCard;//黑桃牌集合

    public  Sprite[] RedCard;//红桃牌集合

    public  Sprite[] WintersweetCard;//梅花牌集合

    public  Sprite[] PartyCard;//方块牌集合

    public  GameObject[] MaxCard;//用于展示的五张牌

    public  GameObject[] btn;//切换战绩按钮

    public  GameObject[] Vip;//VIP等级
    
    /// <summary>
    /// Suit arrays in the order spades, hearts, clubs, diamonds; a suit value minus one indexes
    /// this array.
    /// </summary>
    private Sprite[][] CardList;//二维数组用于展示牌

    [HideInInspector]
    private List<int> Card = new List<int>();//每个数组

    /// <summary>
    /// When false, clicking the name or mood fields does not clear their texts.
    /// </summary>
    public bool ISme;

    public Text InputText;//名称

    public Text InputText1;//我的心情

    /// <summary>
    /// 名称输入框点击重置消除默认Text
    /// </summary>
    public void IphutTigger(){
        if (ISme)
        {
            InputText.text = string.Empty;
        }
    }

    /// <summary>
    /// 心情输入框点击重置消除默认Text
    /// </summary>
    public void IphutTigger1()
    {
        if (ISme)
        {
            InputText1.text = string.Empty;
        }
    }

    /// <summary>  
    ///测试---初始化Manager
    /// </summary>  
    private void Awake()
    {
        // Only the first instance is stored, and later ones are not destroyed. OnDestroy clears
        // ins only when it points at this panel.
        if (ins==null)
        {
            ins = this;
        }
        name_Input.interactable = true;
        Signature_InputField.interactable = true;
    }
    private void Start()
    {

    }

    private void OnDestroy()
    {
        if (ins == this)
            ins = null;
    }

    /// <summary>  
    /// 初始化页面信息,内容按需求可自由更改
    /// </summary>  
    private void InitPersonalInfo()
    {
        // The child paths are relative to BackGround_image. Transform.Find returns null for a path
        // that does not exist, and the GetComponent call after it then throws.
        Transform BackImage = transform.Find("BackGround_image");

        string nickName = Facade.GetFacade().data.userInfo.Nickname;
        BackImage.Find("name_Text/InputField").GetComponent<InputField>().text = nickName;

        string ID = Facade.GetFacade().data.userInfo.UserId.ToString();
        BackImage.Find("ID_Text/Text").GetComponent<Text>().text = ID ;

        string gold = Facade.GetFacade().data.userInfo.UserCoin.ToString();
        BackImage.Find("gold_Text/Text").GetComponent<Text>().text = gold ;

        RefreshPhoneNum(Facade.GetFacade().data.userInfo.BindPhone);
        name_Input.interactable = true;
        Signature_InputField.interactable = true;
    }

    /// <summary>  
    /// 展示玩家最近游戏中最大牌最大牌形
    /// </summary>
    public void Max_card(string[] any)
    {
        // Splits each string on commas and subtracts one from every number. Each pair is read as
        // (rank, suit), so "13,4" gives PartyCard[12]. Fewer than ten numbers throws when Card is
        // indexed, and a non-numeric part makes int.Parse throw.
        CardList = new Sprite[4][] {
            BlackCard, RedCard, WintersweetCard, PartyCard
        };
        foreach (string item in any)
        {
            string[] array = item.Split(',');
            for (int j = 0; j < array.Length; j++)
            {
                int value = int.Parse(array[j]);
                Card.Add(value-1);
            }
        }
        Sprite[] item1 = CardList[Card[1]];
        Sprite sprite1 = item1[Card[0]];

        Sprite[] item2 = CardList[Card[3]];
        Sprite sprite2 = item2[Card[2]];

        Sprite[] item3 = CardList[Card[5]];
        Sprite sprite3 = item3[Card[4]];

        Sprite[] item4 = CardList[Card[7]];
        Sprite sprite4 = item4[Card[6]];

        Sprite[] item5 = CardList[Card[9]];
        Sprite sprite5 = item5[Card[8]];

        MaxCard[0].GetComponent<Image>().sprite = sprite1;
        MaxCard[1].GetComponent<Image>().sprite = sprite2;
        MaxCard[2].GetComponent<Image>().sprite = sprite3;
        MaxCard[3].GetComponent<Image>().sprite = sprite4;
        MaxCard[4].GetComponent<Image>().sprite = sprite5;
    }

    /// <summary>  
    /// 刷新头像
    public void RefreshHead(string url)
    {
        // Without a head image there is nothing to update, so no download is started.
        if (head != null)
        {
            StartCoroutine(UITool.instance.DownloadImage(url,head));
        }
    }
    
    /// <summary>  
    /// 刷新电话号码
    public void RefreshPhoneNum(string num)
    {
        // Keeps the text before the first '+', so "12345678+855" shows "12345678". An empty string
        // leaves the label unchanged.
        if (num!=string.Empty)
        {
            tPhone.text =  num.Split('+')[0]  ;
        }
    }

    /// <summary>  
    /// VIP等级
    public void VIPHead(int Vipnum)
    {
        // Vipnum 2 gives x = 1 and shows Vip[1], without hiding the other icons. Zero or less
        // hides the first three, and a value above the array length throws.
        int x = Vipnum - 1;
        if (x >=0 )
        {
            Vip[x].SetActive(true);
        }
        else
        {
            for (int i = 0; i < 3; i++)
            {
                Vip[i].SetActive(false);
            }
        }
    }

    /// <summary>  
    ///提交名称
    public void ChangeNameClick()
    {
        AudioManager.GetInstance().PlayEffect(7);
        if (name_Input.text == string.Empty)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipText("The input cannot be null！");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("輸入不能為空！");
            }
            return;
        }
        // x counts every character and count counts spaces. Equal totals mean the name is only
        // spaces; for example, "   " gives 3 and 3, so it is rejected and the field is cleared.
        int x = 0;
        int count = 0;
        foreach (var t in name_Input.text)
        {
            x++;
            if (t == ' ')
            {
                count++;
            }
        }
        if (x == count)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipText("The input cannot be null！");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("輸入不能為空！");
            }
            name_Input.text = string.Empty;
            return;
        }

        Define.ModifryNickName data = new Define.ModifryNickName();
        data.UserId = Facade.GetFacade().data.userInfo.UserId;
        data.NickName = name_Input.text;
        MessageControl.GetControl().SendData(1, 10, data.ToByteArray());
    }

    /// <summary>  
    ///提交我的心情
    public void ChangeSgintrue()
    {
        AudioManager.GetInstance().PlayEffect(7);
        if (Signature_InputField.text == string.Empty)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipText("The input cannot be null！");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("輸入不能為空！");
            }
            return;
        }
        // Same all-spaces check as ChangeNameClick: it counts only ' ', so other whitespace
        // passes.
        int x = 0;
        int count = 0;
        foreach (var t in Signature_InputField.text)
        {
            x++;
            if (t == ' ')
            {
                count++;
            }
        }
        if (x == count)
        {
            if (GameInfo.Language == 0)
            {
                TipManager.Instance.SetTipText("The input cannot be null！");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("輸入不能為空！");
            }
            Signature_InputField.text = string.Empty;
            return ;
        }
        Define.UpdateUserSign data = new Define.UpdateUserSign();
        // The user id is cast to int here, while ChangeNameClick sends it uncast.
        data.UserID = (int)Facade.GetFacade().data.userInfo.UserId;
        data.Sign = Signature_InputField.text;

        MessageControl.GetControl().SendData(1, 34, data.ToByteArray());
    }
    
    /// <summary>  
    /// Sgintrue显示按钮
    public void sgintrue()
    {

    }

    /// <summary>  
    ///关闭当前页面
    public void CloseButton()
    {
        AudioManager.GetInstance().PlayEffect(7);
        // The flag on UIHallMain is set before the panel is destroyed.
        UIHallMain.instance.Once_Personalinfo = true;
        Destroy(gameObject);
    }


    /// <summary>  
    ///打开头像修改弹窗

    public void ChangeHeadButton()
    {
        AudioManager.GetInstance().PlayEffect(7);
      // The window is created from Resources, and no reference to it is kept.
      GameObject nCHW= Instantiate(Resources.Load<GameObject>("prefabs/ChangeHead_Window"));
    }

    /// <summary>  
    ///打开身份验证弹窗
    private GameObject blend;
    public void BlendButton()
    {
        // Keeping the instance lets HideBlend destroy it. A second click replaces the stored
        // reference with the new window.
        blend = Instantiate(Resources.Load<GameObject>("prefabs/BlendInfo_Window"));
    }

    /// <summary>  
    ///隐藏身份验证弹窗
    public void HideBlend()
    {
        if (blend!=null)
        {
            Destroy(blend);
        }
    }

    /// <summary>  
    ///  添加好友方法
    /// </summary>
    public void AddFrinend()
    {
        Define.AddFriend data = new Define.AddFriend();
        data.UserId = (int)Facade.GetFacade().data.userInfo.UserId;
        // The target id is parsed from the displayed ID text, so int.Parse throws if that text is
        // not a number.
        data.ToUserId = int.Parse(ID_text.text);
        MessageControl.GetControl().SendData(1, 27, data.ToByteArray());
    }
}
