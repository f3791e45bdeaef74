/*
 * Runs the kick dialog as a single instance. Refresh rebinds the list to TableUserList and clears
 * the queued user IDs in GameListDataInfo.ClassicRoomGoList, which list cells fill as rows are
 * ticked. The kick button sends those IDs in one KickUser message and closes the dialog; closing
 * without kicking also clears the queue.
 */
using UnityEngine;
using UnityEngine.UI;
using Define;
using Google.Protobuf;
using Classics;
using AssemblyCSharp;

public class ClassicsPlayerManager : MonoBehaviour
{

    private static ClassicsPlayerManager instance;
    public static ClassicsPlayerManager Instance
    {
        get
        {
            return instance;
        }
    }
    ClassicsPlayerListUI texasPlayerui;
    [SerializeField]
    public Button kichoutbtn;

    [SerializeField]
    private Text promptWords;
    // Use this for initialization
    void Awake()
    {
        // A second copy destroys itself at once and the first stays as Instance. OnDestroy only
        // clears the handle when the live instance goes, so destroying the copy leaves it in
        // place.
        if (instance != null)
        {
            DestroyImmediate(gameObject, true);
        }
        else
        {
            instance = this;
        }
    }
    void Start()
    {
         kichoutbtn.gameObject.SetActive(false);
         kichoutbtn.onClick.AddListener(delegate ()
         {
             KickOutOnclick();
         });
        // Drops any IDs queued before the dialog opened.
        GameListDataInfo.Instance.ClassicRoomGoList.Clear();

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
        GameListDataInfo.Instance.ClassicRoomGoList.Clear();
        Destroy(gameObject);



    }
    public void Refresh()
    {
        // The rebuilt rows show unticked, so none stay queued.
        GameListDataInfo.Instance.ClassicRoomGoList.Clear();
        if (texasPlayerui == null)
        {
            texasPlayerui = transform.Find("kicking").GetComponent<ClassicsPlayerListUI>();
        }



        // The kick button shows whenever there are users; unticking every row hides it again
        // later.
        if (TableUserList.Instance.userlistinfos.Count > 0)
        {
            kichoutbtn.gameObject.SetActive(true);
            texasPlayerui.cellNumber = TableUserList.Instance.userlistinfos.Count;
            // Binds to infosnum, which holds 0..Count-1 like the index list of
            // ClassicsPlayerListUI.Refresh.
            texasPlayerui.scrollController.InitializeWithData(TableUserList.Instance.infosnum);
        }
        else
        {
            kichoutbtn.gameObject.SetActive(false);
            texasPlayerui.scrollController.InitializeWithData(TableUserList.Instance.infosnum);
        }

    }
    public void KickOutOnclick()
    {
        KickUser info = new KickUser();
        Debug.LogError("GameListDataInfo.Instance.ClassicRoomGoList" + GameListDataInfo.Instance.ClassicRoomGoList.Count);
        if (GameListDataInfo.Instance.ClassicRoomGoList.Count > 0)
        {
            for (int i = 0; i < GameListDataInfo.Instance.ClassicRoomGoList.Count; i++)
            {

                info.Uid.Add(GameListDataInfo.Instance.ClassicRoomGoList[i]);
            }
            Debug.LogError("info.uid" + info.Uid);
        }
        // The queue is emptied after its IDs are copied. The message is sent even when the queue
        // was empty, carrying no Uid entries.
        GameListDataInfo.Instance.ClassicRoomGoList.Clear();
        MessageControl.GetControl().SendData((int)MainCommand.Classics, (int)Classics.ToClassicsCommand.KickOut, info.ToByteArray());
        // The dialog closes itself after sending.
        Destroy(gameObject);
    }

}
