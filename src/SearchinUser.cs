/*
 * Sends a search for the id typed into the input field, unless it equals the player's own id, in
 * which case a tip in the current language is shown instead. Refrush clears the field. Awake and
 * OnDestroy keep a static handle.
 */
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf;
using AssemblyCSharp;

public class SearchinUser : MonoBehaviour {

    public GameObject obj;
    private static SearchinUser instance;

    public InputField idnum;

    void Start () {
        
	}

    private void Awake()
    {
        instance = this;
    }

    private void OnDestroy()
    {
        instance = null;
    }

    public static SearchinUser Instance
    {
        get
        {
            if (SearchinUser.instance == null)
            {
                SearchinUser.instance = new SearchinUser();
            }
            return SearchinUser.instance;
        }
    }

    // Update is called once per frame
    void Update () {
	
	}

    public void SearchinID()
    {
        // The player's own id is formatted as plain digits, so input such as "0012" does not match
        // id 12 and is sent as typed.
        string str = string.Format("{0}", Facade.GetFacade().data.userInfo.UserId);
        if (idnum.text == str)
        {
            // Only language values 0 and 1 have a tip; any other value returns without a message
            // and without sending.
            if (GameInfo.Language == 0)
            {

                TipManager.Instance.SetTipText("You're kidding me!");
            }
            else if (GameInfo.Language == 1)
            {
                TipManager.Instance.SetTipText("你在跟我開往笑！");
            }
            return;
        }
        Debug.LogError("xeshi");
        Define.SearchUserFriend protomsg = new Define.SearchUserFriend();
        protomsg.UserId =(int) Facade.GetFacade().data.userInfo.UserId;
        protomsg.SearchId = idnum.text;
        MessageControl.GetControl().SendData(1, 28, protomsg.ToByteArray());
    }

    //重置界面
    public void Refrush()
    {
        this.idnum.text = string.Empty;
    }
}
