/*
 * Fills a scrolling scoreboard from PrivateScoreboard.Instance.scoreboardinfos.
 * TexasSettlementListUI.Refresh gives the scroll controller one int per scoreboard entry. Each
 * TexasSettlementItem cell reads its int as an index back into the same list and shows the user
 * id, Recoin and Winlose. Cells whose index has no entry hide themselves.
 */
using AssemblyCSharp;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class TexasSettlementItem : ScrollableCell
{

    [SerializeField]
    private Text userid;
    [SerializeField]
    private Text buyindex;
    [SerializeField]
    private Text payoff;

    [SerializeField]
    private Image Green;
    [SerializeField]
    private Image red;
    [SerializeField]
    private Image Onclickima;


    public override void ConfigureCellData()
    {
        base.ConfigureCellData();
        // A missing data object or an empty scoreboard hides the cell.
        if (dataObject != null && PrivateScoreboard.Instance.scoreboardinfos.Count > 0)
        {
            int index = (int)dataObject;
            if (index < PrivateScoreboard.Instance.scoreboardinfos.Count)
            {
                userid.text = PrivateScoreboard.Instance.scoreboardinfos[index].Uid.ToString();
                buyindex.text = PrivateScoreboard.Instance.scoreboardinfos[index].Recoin.ToString();
                payoff.text = PrivateScoreboard.Instance.scoreboardinfos[index].Winlose.ToString();
                // Only a positive Winlose shows the green marker; zero and negative values show
                // red.
                if (PrivateScoreboard.Instance.scoreboardinfos[index].Winlose > 0)
                {
                    Green.gameObject.SetActive(true);
                    red.gameObject.SetActive(false);
                }
                else
                {
                    Green.gameObject.SetActive(false);
                    red.gameObject.SetActive(true);
                }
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
}
public class TexasSettlementListUI : MonoBehaviour
{

    public ScrollableAreaController scrollController;

    private List<int> list = new List<int>();
    public int cellNumber = 10;
    // Use this for initialization
    void Start()
    {
        Init();
    }

    public void Init()
    {
        if (scrollController == null)
        {
            // Falls back to the ScrollRect child when no controller was assigned in the inspector.
            scrollController = transform.Find("ScrollRect").GetComponent<ScrollableAreaController>();
        }
        Debug.Log("start");
        Refresh();
    }

    public void Refresh()
    {
        list.Clear();
        // Builds indices 0 to Count - 1, so three entries give [0, 1, 2].
        for (int i = 0; i < PrivateScoreboard.Instance.scoreboardinfos.Count; i++)
        {
            list.Add(i);
        }
        Debug.LogError(PrivateScoreboard.Instance.scoreboardinfos.Count + "数组的长度");
        scrollController.CellMovemun = 184f;
        scrollController.InitializeWithData(list);
    }
}
