/*
 * Shows and hides a win display built from this object, its parent and the parent's first child,
 * and tells a listener when it is hidden. Each Start method activates the parent, resets its scale
 * to one and activates this object. Each Stop method deactivates them and then raises
 * EventAnimFinish. The win and best-win pairs also toggle the parent's first child, which the
 * no-win pair leaves alone.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UITigerWinAnim : MonoBehaviour
{
    public delegate void AnimFinishHandle();
    public event AnimFinishHandle EventAnimFinish;

    void Start()
    {

    }

    public void AddEventAnimFinish(AnimFinishHandle handle)
    {
        // Adds the handle only while the event has no subscribers, so a second handler is ignored
        // until the first is removed.
        if (EventAnimFinish == null)
            EventAnimFinish += handle;
    }

    public void RemoveEventAnimFinish(AnimFinishHandle handle)
    {
        if (EventAnimFinish != null)
            EventAnimFinish -= handle;
    }


    public void WinAnimStartEvent()
    {
        transform.parent.gameObject.SetActive(true);
        transform.parent.localScale = Vector3.one;
        transform.parent.GetChild(0).gameObject.SetActive(true);
        gameObject.SetActive(true);
    }

    public void WinAnimStopEvent()
    {
        transform.parent.gameObject.SetActive(false);
        transform.parent.GetChild(0).gameObject.SetActive(false);
        gameObject.SetActive(false);

        // Raised after hiding, so the listener sees these objects already inactive.
        if (EventAnimFinish != null)
            EventAnimFinish();
    }

    public void BestWinAnimStartEvent()
    {
        transform.parent.gameObject.SetActive(true);
        transform.parent.localScale = Vector3.one;
        transform.parent.GetChild(0).gameObject.SetActive(true);
        gameObject.SetActive(true);
    }

    public void BestWinAnimStopEvent()
    {
        transform.parent.gameObject.SetActive(false);
        transform.parent.GetChild(0).gameObject.SetActive(false);
        gameObject.SetActive(false);

        if (EventAnimFinish != null)
            EventAnimFinish();
    }

    public void NoWinAnimStart()
    {
        transform.parent.gameObject.SetActive(true);
        transform.parent.localScale = Vector3.one;
        gameObject.SetActive(true);
    }

    public void NoWinAnimStop()
    {
        transform.parent.gameObject.SetActive(false);
        gameObject.SetActive(false);

        // Raises the same event as the win stops, so the listener cannot tell which stop fired it.
        if (EventAnimFinish != null)
            EventAnimFinish();
    }
}
