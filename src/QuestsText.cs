/*
 * Highlights the label of the selected quest tab. Start takes the active toggles from the
 * ToggleGroup on this object and calls Onclick once, so the labels match the starting selection;
 * Onclick can be run again after the selection changes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class QuestsText : MonoBehaviour
{
    [SerializeField]
    private Text dailly;    // 字体
    [SerializeField]
    private Text Achievements;    // 字体
    IEnumerable<Toggle> toggleGroup;    // 分类的选择框组
    // Start is called before the first frame update
    void Start()
    {
        toggleGroup = gameObject.GetComponent<ToggleGroup>().ActiveToggles(); // 得到自身的开关组
        Onclick();  //初始化显示
    }
    /// <summary>
    /// 点击按钮，更变文字颜色
    /// </summary>
    public void Onclick()
    {
        foreach (Toggle toggle in toggleGroup)
        {
            if (toggle.isOn)
            {
                // The toggle's GameObject name picks the case and must match exactly. The selected
                // tab's label turns white and the other turns the muted color; any other name
                // changes nothing.
                switch (toggle.name) //操作相关的toggle
                {
                    case "daily":   
                        dailly.text = "<color=#FFFFFFFF>Dally Qusets</color>";
                        Achievements.text = "<color=#9E7A86FF>Achievements</color>";
                        break;
                    case "acnievenment":
                        dailly.text = "<color=#9E7A86FF>Dally Qusets</color>";
                        Achievements.text = "<color=#FFFFFFFF>Achievements</color>";
                        break;
                }
            }
        }
    }
}
