/*
 * Singleton that bridges to Android Java code. ChoseImage and TakePhoto fetch currentActivity from
 * com.unity3d.player.UnityPlayer and call a no-argument Java method on it.
 */
using UnityEngine;

public class UnityCallPluinsHelper : MonoBehaviour
{
    private static UnityCallPluinsHelper instance;
    private UnityCallPluinsHelper() { }
    public static UnityCallPluinsHelper Instance
    {
        get
        {
            // The instance is created on first access and reused on every later access.
            if (instance == null)
            {
                instance = new UnityCallPluinsHelper();
            }

            return instance;
        }
    }
    /// <summary>
    /// 获取UUID
    /// </summary>
    /// <returns></returns>
    public string GetUUID()
    {
        return "";
    }
    /// <summary>
    /// 判断是否为ios
    /// </summary>
    /// <returns></returns>
    public bool isIphoneX()
    {
        bool b = false;
        if (Application.isEditor)
        {
            return b;
        }
        return b;
    }

    /// <summary>
    /// 相册选择图片
    /// </summary>
    public void ChoseImage()
    {
        // AndroidJavaClass works only in the Android player, and the activity's Java class must
        // define a choseImage method that takes no arguments.
        AndroidJavaClass m_JavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        //获取unity主Activity  MainActivity

        AndroidJavaObject m_JavaObject = m_JavaClass.GetStatic<AndroidJavaObject>("currentActivity");

        //调用Java方法，是安卓定义的Java方法名，具体如下：

        m_JavaObject.Call("choseImage");
        Debug.LogError("222222222222");
    }
    /// <summary>
    /// 打开相机
    /// </summary>
    public void TakePhoto()
    {
        // Uses the same bridge as ChoseImage but calls takePhoto.
        AndroidJavaClass m_JavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        //获取unity主Activity  MainActivity

        AndroidJavaObject m_JavaObject = m_JavaClass.GetStatic<AndroidJavaObject>("currentActivity");

        //调用Java方法，是安卓定义的Java方法名，具体如下：

        m_JavaObject.Call("takePhoto");
    }
}
