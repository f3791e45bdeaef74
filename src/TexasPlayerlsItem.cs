/*
 * One row of the kick list. When configured with an index, it shows that user's name and keeps
 * their id. Clicking toggles a highlight and adds or removes the id in the shared RoomGoList. It
 * also shows or hides the panel's kick button through TexasPlayerManager.Instance, so a manager
 * must exist while rows are clicked.
 */
using UnityEngine;
using Texasholdem;
using UnityEngine.UI;

public class TexasPlayerlsItem : ScrollableCell
{

    [SerializeField]
    private Text userid;
    [SerializeField]
    private Image Onclickima;

    private int useridnum;
    private bool ison;

    public override void ConfigureCellData()
    {     
        base.ConfigureCellData();
        // dataObject is the row index from the scroll controller; a null index, an empty user list
        // or an index past the end hides the row.
        if (dataObject != null && PrivateTableUserList.Instance.userlistinfos.Count > 0)
        {

            int index = (int)dataObject;
            if (index < PrivateTableUserList.Instance.userlistinfos.Count)
            {
                userid.text = PrivateTableUserList.Instance.userlistinfos[index].Name;
                useridnum = PrivateTableUserList.Instance.userlistinfos[index].UserId;//被踢人的ID



                this.gameObject.SetActive(true);
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
        else
        {
            this.gameObject.SetActive(false);
        }
        

    }

    public void OnClickShowbtn()
    {
        if (!ison)
        {
            Onclickima.gameObject.SetActive(true);
            ison = true;
            // An id of 0 is never added, so selecting such a row highlights it without marking
            // anyone to kick.
            if (useridnum != 0)
            {
                GameListDataInfo.Instance.RoomGoList.Add(useridnum);
                TexasPlayerManager.Instance.kichoutbtn.gameObject.SetActive(true);

            }
           
        }
        else
        {
            Onclickima.gameObject.SetActive(false);
            ison = false;       

            //清除踢人数据
            if (GameListDataInfo.Instance.RoomGoList.Count > 0)
            {
                GameListDataInfo.Instance.RoomGoList.Remove(useridnum);
                TexasPlayerManager.Instance.kichoutbtn.gameObject.SetActive(true);
                if (GameListDataInfo.Instance.RoomGoList.Count <= 0)
                {
                    TexasPlayerManager.Instance.kichoutbtn.gameObject.SetActive(false);
                }
            }
        }

    }
}
