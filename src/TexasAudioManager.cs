/*
 * Holds the Texas sound clips in a singleton that Awake publishes and OnDestroy clears.
 */
using UnityEngine;

public class TexasAudioManager : MonoBehaviour
{
    public static TexasAudioManager instance;
    public AudioClip[] clips;

    /// <summary>
    /// These constants index into clips, so the inspector array must follow this order; IsSelfOp
    /// reads clips[3].
    /// </summary>
    public const int Bgm = 0;
    public const int FlyChip = 1;
    public const int Pulley = 2;
    public const int IsSelfOp = 3;
    public const int Time = 4;
    public const int DealCard = 5;
    public const int Result = 6;

    // Use this for initialization
    void Awake()
    {
        instance = this;
    }

    void Start()
    {


    }

    private void OnDestroy()
    {
        instance = null;
    }

}
