/*
 * Declares named audio indexes and an audio component that keeps a single live instance across
 * scene loads. That component has one looping AudioSource for music and one for one-shot effects,
 * both added in Awake.
 */
using UnityEngine;

public enum AudioBgm
{
    hall = 0,
    login = 1
}

public enum AudioItem
{
    DealBtn = 7
}

public enum EffectType
{
    DialogShopOpen = 7
}

/// <summary>
/// Plays the background music and the effects by their index in bgmClips and effectClips, or a
/// clip given directly. Music and sound follow the switches kept by SetInfo.
/// </summary>
public class AudioManager : MonoBehaviour
{
    public enum GameAudioType
    {
        signSucceed = 8
    }

    public static AudioManager _instance;
    public AudioClip[] bgmClips;
    public AudioClip[] effectClips;
    public AudioClip[] wineffectsGroup;
    public int mCurrentBgm = -1;
    public bool useFireSound = true;
    public bool useEffectClip = true;
    private AudioSource bgmSource;
    private AudioSource effectSource;

    public static AudioManager GetInstance()
    {
        if (_instance == null)
        {
            // AddComponent runs Awake at once, which sets _instance, so the return below gives the
            // new component.
            new GameObject("AudioManager").AddComponent<AudioManager>();
        }
        return _instance;
    }

    private void Awake()
    {
        _instance = this;
        DontDestroyOnLoad(gameObject);
        bgmSource = gameObject.AddComponent<AudioSource>();
        bgmSource.loop = true;
        effectSource = gameObject.AddComponent<AudioSource>();
        SetBgm(SetInfo.Instance.IsMusic);
        useFireSound = useEffectClip = SetInfo.Instance.IsSound;
    }

    public void PlayBgm(int index, float volume = 1f)
    {
        PlayBgm(bgmClips[index], volume);
        // Set after the call, because the clip overload resets mCurrentBgm to -1, the value for
        // music not taken from bgmClips.
        mCurrentBgm = index;
    }

    public void PlayBgm(AudioClip clip, float volume)
    {
        mCurrentBgm = -1;
        bgmSource.clip = clip;
        bgmSource.volume = volume;
        bgmSource.Play();
    }

    public void PlayEffect(int index, float volume = 1f)
    {
        PlayEffect(effectClips[index], volume);
    }

    public void PlayEffect(AudioClip clip, float volume = 1f)
    {
        // Effects are skipped when useEffectClip is false. Music is handled apart: SetBgm only
        // mutes or unmutes it, and the clip keeps playing silently.
        if (useEffectClip)
        {
            effectSource.PlayOneShot(clip, volume);
        }
    }

    public void SetBgm(bool isOn)
    {
        bgmSource.mute = !isOn;
    }
}
