/*
 * Drives a tip UI built from children of its own object and exposes it through a static Instance.
 * Awake caches the children by path, wires the buttons and hides every part. SetTipInfo stores one
 * callback, which OnSure takes, clears through OnHideTip and then runs. SetTipText and Type3Show
 * work apart from that panel and its callback.
 */
using System;
using AssemblyCSharp;
using Define;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// In SetTipInfo, Quit is the only type that shows the cancel button, and ConnectionClose is the
/// only one that hides the sure button. Version therefore behaves like Normal.
/// </summary>
public enum TipType
{
    Normal,
    Quit,
    ConnectionClose,
    Version
}

/// <summary>
/// The tip panel: a message with a sure button (and a cancel button for questions), a short tip
/// text that hides itself, and the ticket explanation. It survives scene loads; when its object
/// is destroyed, Instance makes a new one.
/// </summary>
public class TipManager : MonoBehaviour
{
    private static TipManager instance;
    /// <summary>
    /// Within this class, only OnSure writes this field, and it sets it to false.
    /// </summary>
    public bool iSOut;
    private GameObject panel;
    private Text textInfo;
    private Button btnSure;
    private Button btnCancel;
    private Text textTip;
    private GameObject type3;
    /// <summary>
    /// Holds at most one pending action, and only while the panel is shown.
    /// </summary>
    private Action callBack;

    public static TipManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameObject("TipManager").AddComponent<TipManager>();
            }
            return instance;
        }
    }

    private void Awake()
    {
        // Whichever TipManager wakes last becomes the instance.
        instance = this;
        DontDestroyOnLoad(gameObject);
        // All of these paths must exist under this object. Find returns null for a missing child,
        // and the lookup then throws.
        panel = transform.Find("Panel").gameObject;
        textInfo = transform.Find("Panel/TextInfo").GetComponent<Text>();
        btnSure = transform.Find("Panel/btnSure").GetComponent<Button>();
        btnCancel = transform.Find("Panel/btnCancel").GetComponent<Button>();
        textTip = transform.Find("TextTip").GetComponent<Text>();
        type3 = transform.Find("Type3").gameObject;
        btnSure.onClick.AddListener(OnSure);
        btnCancel.onClick.AddListener(OnHideTip);
        transform.Find("Type3/btnClose").GetComponent<Button>().onClick.AddListener(() => type3.SetActive(false));
        panel.SetActive(false);
        textTip.gameObject.SetActive(false);
        type3.SetActive(false);
    }

    public void SetTipInfo(string info, TipType type = TipType.Normal, Action callback = null)
    {
        // A new call replaces a pending callback without running it.
        callBack = callback;
        textInfo.text = info;
        btnCancel.gameObject.SetActive(type == TipType.Quit);
        btnSure.gameObject.SetActive(type != TipType.ConnectionClose);
        panel.SetActive(true);
    }

    public void SetTipText(string info)
    {
        textTip.text = info;
        textTip.gameObject.SetActive(true);
        // Cancelling first restarts the two-second timer. For example, calls at 0 s and 1.5 s hide
        // the text at 3.5 s.
        CancelInvoke("HideTipText");
        Invoke("HideTipText", 2f);
    }

    private void HideTipText()
    {
        textTip.gameObject.SetActive(false);
    }

    private void OnSure()
    {
        // The callback is copied before OnHideTip clears the field. Because the panel is hidden
        // before the callback runs, a callback that opens a new tip leaves it shown.
        Action nCallBack = callBack;
        iSOut = false;
        OnHideTip();
        if (nCallBack != null)
        {
            nCallBack();
        }
    }

    public void OnHideTip()
    {
        // A cancelled tip drops its callback without running it.
        callBack = null;
        panel.SetActive(false);
    }

    public void Type3Show()
    {
        type3.SetActive(true);
    }

    public void BackHall()
    {
        GameLogoutInfo logout = new GameLogoutInfo();
        logout.UserID = Facade.GetFacade().data.userInfo.UserId;
        MessageControl.GetControl().SendData(100, 2, logout.ToByteArray());
        // A game scene without its own code never resumes the messages paused by UIHallMain.ToScene.
        MessageControl.GetControl().Resume();
    }

    public void OnQuit()
    {
        Application.Quit();
    }

    private void OnDestroy()
    {
        // Only the registered instance clears the reference, so destroying an older duplicate
        // keeps the current one.
        if (instance == this)
        {
            instance = null;
        }
    }
}
