/*
 * Scoreboard window that keeps a single static instance: Awake destroys any later copy, and
 * OnDestroy clears the instance only when this copy owned it. Refresh finds the list component
 * under ScoreboardDI/Messages on first use. When the scoreboard has entries, it resets the list's
 * cell count and reinitializes its scroll controller.
 */
using AssemblyCSharp;
using UnityEngine;
using UnityEngine.UI;

public class TexasSettlementManager : MonoBehaviour
{
    private static TexasSettlementManager instance;
    private TexasSettlementListUI settlementListUI;


    [SerializeField]
    private Text board;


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
        if (instance != null)
        {
            GameObject.DestroyImmediate(this.gameObject, true);
            return;
        }
        else
        {
            instance = this;
        }
    }
    public static TexasSettlementManager Instance
    {
        get
        {
            return instance;
        }
    }
    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }
    public void CloseWindow()
    {
        GameObject.DestroyImmediate(this.gameObject);
    }
    public void Refresh()
    {
        if (settlementListUI == null)
        {
            settlementListUI = transform.Find("ScoreboardDI/Messages").GetComponent<TexasSettlementListUI>();
        }
        if (PrivateScoreboard.Instance.scoreboardinfos.Count > 0)
        {
            // The cell count is set to the entry count before the data is passed in.
            settlementListUI.cellNumber = PrivateScoreboard.Instance.scoreboardinfos.Count;
            settlementListUI.scrollController.InitializeWithData(PrivateScoreboard.Instance.index);

        }
    }
    //获取局数
    public void GetBoard(int index)
    {
        // The total is fixed at 10: index 3 shows "3/10".
        board.text = index.ToString() + "/" + 10;
        Debug.LogError("局数++++=" + index);
    }
}
