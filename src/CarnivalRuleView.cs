/*
 * Rules panel that shifts its content for notched screens once at start and hides itself when
 * closed.
 */
using UnityEngine;

public class CarnivalRuleView : MonoBehaviour
{
    #region 初始化相关
    private void Start()
    {
        Init();
    }

    private void Init()
    {
        //如果是iphone x,底下背景适配
        if (GetComponent<ScreenManager>().isHaveLiuhai)
        {
            Transform tr = transform.Find("bg/view");
            // Moves the content 82 local units right and keeps y.
            tr.localPosition = new Vector3(tr.localPosition.x + 82, tr.localPosition.y, 0);
        }
    }
    #endregion

    #region 按钮回调
    public void OnClose()
    {
        AudioManager.GetInstance().PlayEffect(7, 1f);
        gameObject.SetActive(false);
    }
    #endregion
}
