/*
 * Holds the sub-command ids for sending a Tiger bet and for registering the win-notification
 * handler, next to an empty MonoBehaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class TigerDefine : MonoBehaviour
{
    void Start()
    {

    }
}

public class CMD_Tiger
{
    public const int BetRequest = 6;
    public const int WinNotify = 601;

}
