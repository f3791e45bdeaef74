/*
 * Keeps one MyInfo component in ins and destroys later copies. The first Awake also creates a
 * static Info with default values, and Myinfo returns null before that.
 */
using UnityEngine;

public class MyInfo : MonoBehaviour {

    public Sprite[] headImges;

    static Info myInfo;

    public static MyInfo ins;

    private void Awake()
    {
        if(myInfo==null)
        {
            myInfo = new Info
            {
                head = 0,
                name = "zhangsan",
                id = 10086
            };
        }

        if (ins == null)
        {
            ins = this;
        }
        else
        {
            DestroyImmediate(gameObject);
        }
    }

    public static Info Myinfo
    {
        get { return myInfo; }
    }

}
