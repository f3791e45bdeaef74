/*
 * Singleton controller for the kick panel. It holds the kick button that list cells show and hide,
 * refreshes the list from PrivateTableUserList, and sends the selected user ids from
 * GameListDataInfo.Instance.RoomGoList as one KickUser message. That shared list is cleared on
 * open, on close and after sending, so selections never carry over between panels.
 */
using UnityEngine;
using UnityEngine.UI;
using Texasholdem;
using AssemblyCSharp;
using Google.Protobuf;



public class TexasPlayerManager : MonoBehaviour
{

    [SerializeField]
    public Button kichoutbtn;
    [SerializeField]
    private Button Close;


    public static TexasPlayerManager Instance
    {
        get { return instance; }
    }




    private static TexasPlayerManager instance;



    private TexasPlayerListUI texasPlayerui;

    [SerializeField]
    private Text promptWords;


    /// <summary>
    /// A second copy destroys itself immediately, so Instance keeps pointing at the first panel.
    /// </summary>
    void Awake()
    {
        if (instance != null)
            GameObject.DestroyImmediate(gameObject, true);
        else
            instance = this;
    }


    void Start()
    {
        kichoutbtn.gameObject.SetActive(false);
        kichoutbtn.onClick.AddListener(() =>
        {
            KickOutOnclick();
        });
        // Cells add to this list, so it is emptied when the panel opens to drop any stale
        // selection.
        GameListDataInfo.Instance.RoomGoList.Clear();
    }


    // Update is called once per frame
    void Update()
    {

    }
    public void OnDestroy()
    {
        if (instance == this)
            instance = null;
    }


    public void OnClickclose()
    {
        GameListDataInfo.Instance.RoomGoList.Clear();
        Destroy(gameObject);
    }

    /// <summary>
    /// 刷新界面
    /// </summary>
    public void Refresh()
    {
        if (texasPlayerui == null)
        {
            // Found by name on first use; the child must be called kicking.
            texasPlayerui = transform.Find("kicking").GetComponent<TexasPlayerListUI>();
        }
        if (PrivateTableUserList.Instance.userlistinfos.Count > 0)
        {
            kichoutbtn.gameObject.SetActive(true);
            texasPlayerui.cellNumber = PrivateTableUserList.Instance.userlistinfos.Count;
            // The list is initialised from infosnum, not from an index list like
            // TexasPlayerListUI.Refresh builds.
            texasPlayerui.scrollController.InitializeWithData(PrivateTableUserList.Instance.infosnum);
        }
        else
        {
            kichoutbtn.gameObject.SetActive(false);
        }
    }






    /// <summary>
    /// 踢人
    /// </summary>
    public void KickOutOnclick()
    {
        KickUser info = new KickUser();
        Debug.LogError("GameListDataInfo.Instance.RoomGoList" + GameListDataInfo.Instance.RoomGoList.Count);
        // Copies every selected id; with an empty selection the message is still sent with no ids.
        if (GameListDataInfo.Instance.RoomGoList.Count > 0)
        {          
            for (int i = 0; i < GameListDataInfo.Instance.RoomGoList.Count; i++)
            {

                info.Uid.Add(GameListDataInfo.Instance.RoomGoList[i]);
            }
            Debug.LogError("info.uid" + info.Uid);
        }
        GameListDataInfo.Instance.RoomGoList.Clear();
        MessageControl.GetControl().SendData((int)EGameID.MDM_TEXAS, CMDTexasID.CmdGMKickUser.GetHashCode(), info.ToByteArray());

        // The panel closes after one send, and OnDestroy then clears Instance.
        Destroy(gameObject);

    }
}
