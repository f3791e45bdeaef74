/*
 * Drives a settings panel. Awake wires its buttons and replays the stored music and sound flags
 * from SetInfo. Start shows the language button that matches GameInfo.Language and fetches the
 * SetLanguage component from UIHallMain. Each on/off pair shows one object at a time, and clicking
 * it passes the opposite state to MusicClick or SoundClick. Those methods swap the visible object,
 * update AudioManager and persist the flag. Language clicks store 1 for Chinese or 0 for English
 * before applying the language.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SetManager : MonoBehaviour
{
    public GameObject music_on;
    public GameObject music_off;
    public GameObject sound_on;
    public GameObject sound_off;
    public GameObject CN;
    public GameObject EN;
    [HideInInspector]
    public SetLanguage setLanguage;
    [SerializeField]
    private GameObject CacheAnim; //加载条

    public void CloseButton()
    {
        AudioManager.GetInstance().PlayEffect(7, 1f);
        Destroy(this.gameObject);
    }

    private static UnityAction mk;
    /// <summary>
    /// Only "Chinese" and "English" change the stored language. Any other string leaves it
    /// unchanged but is still handed to setLanguage and applied.
    /// </summary>
    public void SetLanguage(string language)
    {
        if (language == "Chinese")
        {
            PlayerPrefs.SetInt("language", 1);
            GameInfo.Language = 1;
        }
        if (language == "English")
        {
            PlayerPrefs.SetInt("language", 0);
            GameInfo.Language = 0;
        }
        UITool.instance.isE = GameInfo.Language;
        setLanguage._Language = language;
        setLanguage.ApplyLanguage();
    }
    private void Awake()
    {
        // CN switches to English and gives way to EN, and EN does the reverse, so the visible
        // button always names the current language.
        CN.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            CN.SetActive(false);
            EN.SetActive(true);
            SetLanguage("English");
        });
        EN.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            CN.SetActive(true);
            EN.SetActive(false);
            SetLanguage("Chinese");
        });
        // Clicking the visible "on" object turns music off, and the "off" object turns it back on.
        music_on.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            MusicClick(false);
        });
        music_off.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            MusicClick(true);
        });
        sound_on.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            SoundClick(false);
        });
        sound_off.GetComponent<Button>().onClick.AddListener(delegate ()
        {
            SoundClick(true);
        });
        transform.Find("BackGround_image/sure_Button").GetComponent<Button>().onClick.AddListener(delegate ()
        {
            UITool.instance.LogOut();
        });
        // Replays the saved flags so the buttons and AudioManager match PlayerPrefs; this also
        // writes the same values back.
        MusicClick(SetInfo.Instance.IsMusic);
        SoundClick(SetInfo.Instance.IsSound);
    }
    void Start()
    {
        if (GameInfo.Language == 0)
        {
            Debug.LogError("yuyan" + GameInfo.Language);
            CN.SetActive(false);
            EN.SetActive(true);
        }
        else if (GameInfo.Language == 1)
        {
            Debug.LogError("yuyan" + GameInfo.Language);
            CN.SetActive(true);
            EN.SetActive(false);
        }
        Debug.LogError("组件=" + UIHallMain.instance.setLanguage);
        // SetLanguage dereferences this field, and this class assigns it only here.
        setLanguage = UIHallMain.instance.setLanguage;
    }
    public void MusicClick(bool ison)
    {
        music_on.SetActive(ison);
        music_off.SetActive(!ison);
        AudioManager._instance.SetBgm(ison);
        SetInfo.Instance.IsMusic = ison;
    }
    public void SoundClick(bool ison)
    {
        sound_on.SetActive(ison);
        sound_off.SetActive(!ison);
        AudioManager._instance.useFireSound = ison;
        AudioManager._instance.useEffectClip = ison;
        SetInfo.Instance.IsSound = ison;
    }
    public void ClearCache()
    {
        CacheAnim.SetActive(true);
        WebViewManager.instance.CleanCache();

    }
}
