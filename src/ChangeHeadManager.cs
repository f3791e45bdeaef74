/*
 * Lets the user pick an avatar. Start wires each child of headFrame as one choice, downloads its
 * image and marks the choice whose URL equals the user's current icon. Every choice uses child 0
 * as the clickable image and child 1 as the selected marker, and HeadClick moves that marker
 * between them.
 */
using UnityEngine;
using UnityEngine.UI;
using AssemblyCSharp;

public class ChangeHeadManager : MonoBehaviour
{
    public GameObject headFrame;
    private Transform lastChoose;
    private int headNum;
    public void CloseButton()
    {
        Destroy(gameObject);
    }
    private void Awake()
    {
   
    }
    void Start ()
    {     
        for (int i = 0; i < headFrame.transform.childCount; i++)
        {
            Transform temptrs =  headFrame.transform.GetChild(i);
            // Copying i gives each listener its own index. A for-loop variable is shared by all
            // iterations, so a lambda that captured it directly would see its final value.
            int temp = i;
            temptrs.GetChild(0).GetComponent<Button>().onClick.AddListener(() => { HeadClick(temptrs); headNum = temp; });
            Image headImage = temptrs.GetChild(0).GetComponent<Image>();
            // The index is shifted by one, so choice 0 builds file 01.png and choice 4 builds
            // 05.png. SureBtnClick rebuilds the same string from headNum.
            string download_image_url2 = string.Format("http://avatars.example/h5_user_photo/0{0}.png", (i + 1));
            StartCoroutine(UITool.instance.DownloadImage(download_image_url2, headImage));
            if (download_image_url2 == Facade.GetFacade().data.userInfo.UserIcon)
            {
                lastChoose = temptrs;
                headNum = i;
                lastChoose.GetChild(1).gameObject.SetActive(true);
            }
        }
    }

    private void HeadClick(Transform father)
    {
        // lastChoose stays null when no choice matched the user's icon, so the first click has no
        // old marker to clear.
        if (lastChoose != null)
            lastChoose.GetChild(1).gameObject.SetActive(false);
        father.GetChild(1).gameObject.SetActive(true);
        lastChoose = father;
    }
    /// <summary>
    /// headNum starts at the current avatar's index (0 if none matched), so confirming without a
    /// click keeps it. The new URL goes out on 1/15 and the window closes.
    /// </summary>
    public void SureBtnClick()
    {
        MyInfo.Myinfo.head = headNum;
        string download_image_url2 = string.Format("http://avatars.example/h5_user_photo/0{0}.png", (headNum + 1));
        Define.UserIcon userIcon = new Define.UserIcon();
        userIcon.UserID = Facade.GetFacade().data.userInfo.UserId;
        userIcon.HeadUrl = download_image_url2;
        AssemblyCSharp.MessageControl.GetControl().SendData(1, 15, Google.Protobuf.MessageExtensions.ToByteArray(userIcon));
        CloseButton();
    }
}
