using UnityEngine;

/// <summary>
/// Tells whether the screen is as long as those with a notch (liuhai), which the views make room for.
/// </summary>
public class ScreenManager : MonoBehaviour
{
    public bool isHaveLiuhai;

    void Awake()
    {
        isHaveLiuhai = (float)Screen.width / Screen.height > 2f;
    }
}
