/*
 * Handlers for the friend-room menu. Each plays click effect 7, then either spawns a window prefab
 * loaded from Resources by path or destroys this window.
 */
using UnityEngine;
using UnityEngine.UI;

public class G_FriendRoom : MonoBehaviour
{
    public InputField obj;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void OpenFriendRoom()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        GameObject go = Instantiate(Resources.Load<GameObject>("prefabs/FirendsRoom"));
    }
    public void CloseFriendRoom()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        // Only this window is destroyed. Windows spawned by the other handlers are separate
        // objects and stay open.
        Destroy(this.gameObject);
    }
    public void CreaetFriendRoom()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        GameObject go = Instantiate(Resources.Load<GameObject>("prefabs/CreatRoom"));
    }
    public void JoinTheRoom()
    {
        AudioManager.GetInstance().PlayEffect(7, 1.0f);
        GameObject go = Instantiate(Resources.Load<GameObject>("prefabs/JoinTheRoom"));
    }
    public void reload()
    {

    }
    public void searchRoom()
    {

    }
    public void scall()
    {

    }

}
