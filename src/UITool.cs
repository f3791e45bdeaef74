/*
 * Scene-persistent UI helper reached through the static instance. On Start it picks a language
 * from the stored "language" preference, or else from the system language, and applies it through
 * setLanguage. Coroutines download remote images into Image or CircleImage sprites, and
 * UpLoadImage shows a local image, uploads it as PNG and records the returned URL in Feedback.
 * LogOut and OutTime both tear down hall and game-room objects, clear the in-memory credentials
 * and switch to the login scene.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using I2.Loc;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;
using LitJson;

public class UITool : MonoBehaviour {

    public static UITool instance;
    public SetLanguage setLanguage;
    public  bool Logout;
    [HideInInspector]
    public  int isE = 3;
    private void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
    }
    void Start()
    {
        if (PlayerPrefs.HasKey("language"))
        {
            GameInfo.Language = PlayerPrefs.GetInt("language");
            Debug.LogError("語言");
        }

        else
        {
            if (Application.systemLanguage == SystemLanguage.English)
            {
                Debug.LogError("語言0");
                GameInfo.Language = 0;
                PlayerPrefs.SetInt("language", 0);
                isE = 0;
            }
            if (Application.systemLanguage == SystemLanguage.Chinese || Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.ChineseTraditional)
            {
                Debug.LogError("語言1");
                GameInfo.Language = 1;
                PlayerPrefs.SetInt("language", 1);
                isE = 1;
            }

        }
        // If neither a stored value nor a recognised system language has set Language to 0 or 1,
        // no language is applied here.
        if (GameInfo.Language == 0)
        {
            SetLanguage("English");
        }
        else if (GameInfo.Language == 1)
        {
            SetLanguage("Chinese");
        }

    }
    void SetLanguage(string language)
    {
        setLanguage._Language = language;
        setLanguage.ApplyLanguage();
    }
    /// <summary>
    /// 网页中读取图片设置到头像
    /// </summary>
    /// <param name="obj">头像obj</param>
    /// <param name="path">网络路径</param>
    public void SetHead(GameObject obj,string path)
    {
        // A missing Image or a null path logs the problem and returns before any download starts.
        if (obj.GetComponent<Image>() == null || path == null)
        {
            Debug.LogError("设置头像失败:  obj.name::" + obj.name+ "path::" + path);
            return;
        }
        Image image=obj.GetComponent<Image>();
        StartCoroutine(DownloadImage(path,image));
    }
    /// <summary>
    /// 网页中读取图片设置到头像
    /// </summary>
    public IEnumerator DownloadImage( string url, Image image)
    {

        WWW www = new WWW(url);
        yield return www;//等待协同程序的加载
        if (www.error == null)//如果检测到图片加载成功
        {
            Texture2D texture = www.texture;
            // Checked after the wait because the Image may be destroyed while the request runs,
            // and Unity's == treats destroyed objects as null.
            if (image != null)
            {
                // The sprite covers the whole texture with a centred pivot, so a 128x128 download
                // gives Rect(0,0,128,128) and pivot (0.5,0.5).
                Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                image.sprite = sprite;
            }
        }
        else
        {

            Debug.LogError("error DownloadImage:" + www.error);//未成功读取图片也要提示
        }
    }

    /// <summary>
    /// 网页中读取图片设置到头像
    /// </summary>
    public IEnumerator DownloadImage(string url, CircleImage cImage)
    {

        WWW www = new WWW(url);
        yield return www;//等待协同程序的加载
        if (www.error == null)//如果检测到图片加载成功
        {
            Texture2D texture = www.texture;
            Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            if (cImage != null)
            {
                cImage.sprite = sprite;
            }
        }
        else
        {

            Debug.LogError("error head DownloadImage:" + www.error);//未成功读取图片也要提示
        }
    }
    public string GetInputInfo(InputField inputF)
    {
        return inputF.text;
    }

    public void SetUICamera(GameObject canvas)
    {
        // GameObject.Find matches the object's name rather than its tag, so an active object with
        // the name in TagManager.uiCamera must exist.
        Camera tempUiCamera = GameObject.Find(TagManager.uiCamera).GetComponent<Camera>();
        canvas.GetComponent<Canvas>().worldCamera = tempUiCamera;
    }

    //退回登录界面
    public void LogOut()
    {
        // Deleting the stored language makes the next Start detect it again from the system
        // language.
        PlayerPrefs.DeleteKey("language");
        Destroy(UIHallMain.instance.Loading.gameObject);//登录界面销毁微信登录事件

        if (GameroomManager.getinstnce != null)
        {
            Destroy(GameroomManager.getinstnce.gameObject);
        }
        UIHallMain.instance.RemoveEventDXGameLogin();
        MyInfo.Myinfo.account = string.Empty;
        MyInfo.Myinfo.password = string.Empty;
        // Saving the now-empty values overwrites the stored credentials, whereas OutTime clears
        // them only in memory.
        PlayerPrefs.SetString("account", MyInfo.Myinfo.account);
        PlayerPrefs.SetString("password", MyInfo.Myinfo.password);
        MessageControl.GetControl().SendData(1, 3, null);
        Facade.GetFacade().ToScene(Facade.LOGIN);
        // OutTime does not set this flag.
        Logout = true;

    }
    /// <summary>
    /// 过期退回登录界面
    /// </summary>
    public  void OutTime()
    {
        // Unlike LogOut, this guards the hall teardown because the hall may already be gone; it
        // also keeps the language preference and sends no message.
        if (UIHallMain.instance != null)//判断是否销毁了
        {
            Destroy(UIHallMain.instance.Loading.gameObject);//登录界面销毁微信登录事件
            UIHallMain.instance.RemoveEventDXGameLogin();
        }


        if (GameroomManager.getinstnce != null)//判断是否销毁了
        {
            Destroy(GameroomManager.getinstnce.gameObject);
        }
        MyInfo.Myinfo.account = string.Empty;
        MyInfo.Myinfo.password = string.Empty;
        
        Facade.GetFacade().ToScene(Facade.LOGIN);
    }

    /// <summary>
    /// 设置本地图片
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public IEnumerator UpLoadImage(GameObject obj, string url, string imgPath)
    {
        Debug.LogError("imgPath:" + imgPath);

        WWW imgWW = new WWW(imgPath);
        yield return imgWW;//等待协同程序的加载
        if (imgWW.error == null)//如果检测到图片加载成功
        {
            Texture2D tex2d = imgWW.texture;
            Image image = obj.GetComponent<Image>();
            if (image != null)
            {
                Sprite sprite = Sprite.Create(tex2d, new Rect(0, 0, tex2d.width, tex2d.height), new Vector2(0.5f, 0.5f));
                image.sprite = sprite;
            }
            // The PNG upload runs whether or not obj has an Image component.
            byte[] mm = imgWW.texture.EncodeToPNG();
            WWWForm form = new WWWForm();

            // The bytes go out as the multipart form field "file", and passing a form makes WWW
            // send a POST.
            form.AddBinaryData("file", mm);
            WWW w = new WWW(url, form);
            yield return w;
            if (w.error == null)
            {
                // The JSON response's "url" member is stored under curImageCount: an existing key
                // is overwritten and a new key is added.
                JsonData jd = JsonMapper.ToObject(w.text);
                Debug.LogError(jd["url"]);
                if (Feedback.instance.formUrl.ContainsKey(Feedback.instance.curImageCount))
                {
                    Feedback.instance.formUrl[Feedback.instance.curImageCount] = jd["url"].ToString();
                }
                else
                {
                    Feedback.instance.formUrl.Add(Feedback.instance.curImageCount, jd["url"].ToString());
                }
                
            }
        }
        else
        {
            Debug.LogError("imgWW.error:" + imgWW.error);//未成功读取图片也要提示
        }
    }
}
