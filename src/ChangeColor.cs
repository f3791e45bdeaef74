/*
 * Switches the hall's ranking view between gold, points and wins panels. Onclick reads the toggle
 * group's active toggles and chooses a panel by toggle name. Setcanvas resets the hall list scroll
 * positions, shows that one panel and re-initializes it. The chosen tab label is set to white and
 * the other to a tint.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using Define;
using AssemblyCSharp;

public class ChangeColor : MonoBehaviour
{
    [SerializeField]
    private Text gold;

    [SerializeField]
    private Text wins;

    [SerializeField]
    private RankUI goldcan;

    [SerializeField]
    private PointUI porintcan;

    [SerializeField]
    private WinsUI winscan;
    /// <summary>
    /// Holds the sequence returned by ActiveToggles in Start; Onclick enumerates it again on every
    /// call and still tests isOn for each toggle.
    /// </summary>
    private IEnumerable<Toggle> toggleGroup;
    // Use this for initialization

    void Start()
    {
        // Panels assigned in the inspector take priority; only unassigned ones are looked up under
        // the child paths beginning "Rank/".
        if (goldcan == null)
        {
            goldcan = transform.Find("Rank/Gold").GetComponent<RankUI>();
        }
        if (porintcan == null)
        {
            porintcan = transform.Find("Rank/Point").GetComponent<PointUI>();
        }
        if (winscan == null)
        {
            winscan = transform.Find("Rank/Wins").GetComponent<WinsUI>();
        }
        this.toggleGroup = this.gameObject.GetComponent<ToggleGroup>().ActiveToggles();//获取开关也可以遍历
    }

    public void Onclick()
    {
        foreach (Toggle item in toggleGroup)
        {
            if (item.isOn)
            {
                // The toggle name picks the panel: "Gold" and "Wins" play the click effect, while
                // any other name falls back to Gold without a sound.
                switch (item.name)
                {
                    case "Gold":
                        AudioManager.GetInstance().PlayEffect(7);
                        Setcanvas("Gold");
                        gold.color = new Color32(255, 255, 255, 255);
                        wins.color = new Color32(232, 187, 197, 255);
                        break;
                    case "Wins":
                        AudioManager.GetInstance().PlayEffect(7);
                        Setcanvas("Wins");
                        wins.color = new Color32(255, 255, 255, 255);
                        gold.color = new Color32(232, 187, 197, 255);
                        break;
                    default:
                        Setcanvas("Gold");
                        gold.color = new Color32(255, 255, 255, 255);
                        wins.color = new Color32(232, 187, 197, 255);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// 初始化状态并设置为开启元宝榜滑动栏
    /// </summary>
    /// <param name="tips"></param>
    public void Setcanvas(string tips)
    {
        // Each branch first zeroes the content position of the first three
        // UIHallMain.instance.List entries, so that list must hold at least three. It then shows
        // one panel, hides the other two and calls Init on the shown one. Unknown tips change
        // nothing, and "Point" is reached only by direct calls, never through Onclick.
        if (tips == "Gold")
        {
            for (int i = 0; i < 3; i++)
            {
                UIHallMain.instance.List[i].content.localPosition = Vector2.zero;
            }
            goldcan.gameObject.SetActive(true);
            porintcan.gameObject.SetActive(false);
            winscan.gameObject.SetActive(false);
            goldcan.Init();
        }
        else if (tips == "Point" )
        {
            for (int i = 0; i < 3; i++)
            {
                UIHallMain.instance.List[i].content.localPosition = Vector2.zero;
            }
            goldcan.gameObject.SetActive(false);
            porintcan.gameObject.SetActive(true);
            winscan.gameObject.SetActive(false);
            porintcan.Init();
        }else if (tips == "Wins")
        {
            for (int i = 0; i < 3; i++)
            {
                UIHallMain.instance.List[i].content.localPosition = Vector2.zero;
            }
            goldcan.gameObject.SetActive(false);
            porintcan.gameObject.SetActive(false);
            winscan.gameObject.SetActive(true);
            winscan.Init();
        }
    }
}
