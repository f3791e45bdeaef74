/*
 * Holds the table's sound clips and registers itself as a shared instance. The constants name
 * positions in clips, so the array order must match them.
 */
using UnityEngine;

public class ClassicsAudioManager : MonoBehaviour
{
    public static ClassicsAudioManager instance;

    public AudioClip[] clips;

    public const int Bgm = 0;
    public const int FlyChip = 1;
    public const int Pulley = 2;
    public const int IsSelfOp = 3;
    public const int Time = 4;
    public const int DealCard = 5;
    public const int Result = 6;

    private void Awake()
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
