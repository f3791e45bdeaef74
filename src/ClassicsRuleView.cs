/*
 * Rules panel. When ScreenManager's isHaveLiuhai is set, it shifts its view 82 units right, and
 * closing plays a sound and hides it.
 */
using UnityEngine;

public class ClassicsRuleView : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		Init ();
	}
	
	void Init ()
	{
		if (GetComponent<ScreenManager> ().isHaveLiuhai)
		{
			Transform trView = transform.Find ("bg/view");
			trView.localPosition = new Vector3 (trView.localPosition.x + 82, trView.localPosition.y, 0);
		}
	}

	#region 关闭规则

	public void OnClose ()
	{
		AudioManager.GetInstance ().PlayEffect (7);
		this.gameObject.SetActive (false);
	}

	#endregion
	
}
