/*
 * Keeps a single quest window reachable through a static instance and fills its task list from
 * UserQusetsTaskData on Refresh.
 */
using UnityEngine;
using Google.Protobuf;

public class QusetsManager : MonoBehaviour
{
    public static QusetsManager instance;
    TaskUI taskui;
    private void Awake()
    {
        // A second copy destroys its own GameObject at once, leaving the first one as instance.
        if (instance != null)
        {
            DestroyImmediate(this.gameObject, true);
        }
        else
        {
            instance = this;
        }
    }

    // Start is called before the first frame update
    void Start()
    { }

    // Update is called once per frame
    private void Update()
    { }

    public void Closebtn()
    {
        AudioManager.GetInstance().PlayEffect(7, 1);
        Destroy(this.gameObject);
    }

    public void OnDestroy()
    {
        // The identity check stops a destroyed duplicate from clearing the live window's
        // reference.
        if (instance == this) instance = null;
    }

    /// <summary>
    /// 刷新, 该UI界面信息刷新
    /// </summary>
    public void Refresh()
    {
        if (taskui == null) taskui = transform.Find("BackGround_image/info").GetComponent<TaskUI>();       
        // With no tasks the list is hidden. Otherwise it is shown, cellNumber drops to the task
        // count when below 10, and the scroll controller is given taskData.
        if (UserQusetsTaskData.Instance.taskData.Count == 0)
        {
            taskui.gameObject.SetActive(false);
        }
        if (UserQusetsTaskData.Instance.taskData.Count > 0)
        {
            taskui.gameObject.SetActive(true);
            if (UserQusetsTaskData.Instance.taskData.Count < 10)
            {
                taskui.cellNumber = UserQusetsTaskData.Instance.taskData.Count;
            }
            taskui.scrollController.InitializeWithData(UserQusetsTaskData.Instance.taskData);
        }
    }
}
