/*
 * List row that shows one table user and toggles that user's ID in the shared kick queue, showing
 * or hiding the manager's kick button to match.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Define;
using Classics;
using AssemblyCSharp;
using System;
using Google.Protobuf;
public class ClassicsPlayerlsItem : ScrollableCell
{
    [SerializeField]
    private Text userid;
    [SerializeField]
    private Image Onclickima;
    /// <summary>
    /// User ID copied from the row's data; each click adds it to or removes it from the kick queue.
    /// </summary>
    int useridnum;
    /// <summary>
    /// Tick state of this row, flipped by each click.
    /// </summary>
    bool ison = false;

    public override void ConfigureCellData()//初始化为数据
    {
        base.ConfigureCellData();

        // dataObject is an index into userlistinfos. A null index, an empty list or an index past
        // the end hides the row: index 5 with 5 users is hidden.
        if (dataObject != null && TableUserList.Instance.userlistinfos.Count > 0)
        {
            int tNum = (int)dataObject;
            if (tNum < TableUserList.Instance.userlistinfos.Count)
            {
                userid.text = TableUserList.Instance.userlistinfos[tNum].Name;
                useridnum = TableUserList.Instance.userlistinfos[tNum].UserId;
                gameObject.SetActive(true);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
        else
        {
            gameObject.SetActive(false);
        }
    }
    public void OnClickShowbtn()
    {


        if (ison == false)
        {
            Onclickima.gameObject.SetActive(true);
            ison = true;
            // An ID of 0 ticks the row but queues nothing.
            if (useridnum != 0)
            {
                GameListDataInfo.Instance.ClassicRoomGoList.Add(useridnum);
                ClassicsPlayerManager.Instance.kichoutbtn.gameObject.SetActive(true);

            }
        }
        else
        {
            Onclickima.gameObject.SetActive(false);
            ison = false;

            // Unticking removes the ID and hides the kick button once the queue is empty; the
            // button stays visible while other IDs remain.
            if (GameListDataInfo.Instance.ClassicRoomGoList.Count > 0)
            {
                GameListDataInfo.Instance.ClassicRoomGoList.Remove(useridnum);
                ClassicsPlayerManager.Instance.kichoutbtn.gameObject.SetActive(true);
                if (GameListDataInfo.Instance.ClassicRoomGoList.Count <= 0)
                {
                    ClassicsPlayerManager.Instance.kichoutbtn.gameObject.SetActive(false);
                }
            }

        }



    }
}
