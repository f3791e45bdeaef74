/*
 * Animates one reel column of six unit slots. StartRolling toggles spinning on and off. While
 * spinning, Update moves each slot down 50 per frame and wraps it to the top once it reaches -252.
 * After the stop toggle, it keeps moving until slot 0 is about to cross UnitTarget[3], then swaps
 * in the stop symbols and tweens all slots into place. UITigerMain calls DelayRolling once to
 * start and once to stop, with SetStopUnits in between.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class UITigerRoadControl : MonoBehaviour
{

    public List<GameObject> mUnitList = new List<GameObject>();
    private List<GameObject> mStopUnits;
    private bool isRollingStart;
    private bool isAnimationNotFinish;
    /// <summary>
    /// Y positions for slots 0–5; slot 5's value is where wrapped slots go.
    /// </summary>
    private int[] UnitTarget = new int[] { -129, -5, 122, 270, 400, 521 };

    /// <summary>
    /// Moved per frame, so reel speed depends on frame rate.
    /// </summary>
    private float nDeltaMove = 50;
    private int mBottonY = -252;
    // Use this for initialization
    void Start()
    {
        Invoke("DelayInit", 1f);
    }

    void DelayInit()
    {
        // The 1s delay lets UITigerMain's Start fill its unit list first. Slots 0–2 are expected
        // to already have a child, since TryMovingComplete destroys their first child.
        for (int i = 3; i < mUnitList.Count; i++)
        {
            GameObject obj = GameObject.Instantiate(UITigerMain.instance.RanddomUnit());
            obj.transform.parent = mUnitList[i].transform;
            obj.transform.localPosition = new Vector3(0, 0, 0);
            obj.transform.localScale = Vector3.one;
        }
    }

    public void DelayRolling(float nDelayTick)
    {
        Invoke("StartRolling", nDelayTick);
    }

    public void StartRolling()
    {
        // The first call starts the column and the next call stops it, so every extra call flips
        // the state again.
        isRollingStart = !isRollingStart;
        if (isRollingStart)
        {
            isAnimationNotFinish = true;
            for (int i = 0; i < mUnitList.Count; i++)
            {
                // Each slot starts at its own target, so mUnitList can hold at most six entries.
                mUnitList[i].transform.localPosition = new Vector3(0, UnitTarget[i]);
            }
        }
    }

    public void SetStopUnits(List<GameObject> nLastUnits)
    {
        // Anything but exactly three units is rejected, and the previous stop units are kept.
        if (nLastUnits == null || nLastUnits.Count != 3)
        {
            Debug.LogError("[ UIRoadControl ] set stop units error!!! ");
            return;
        }

        mStopUnits = nLastUnits;
    }


    private void Update()
    {
        if (isRollingStart)
        { 
            for (int i = 0; i < mUnitList.Count; i++)  //更新位置
            {
                mUnitList[i].transform.localPosition = new Vector3(0, mUnitList[i].transform.localPosition.y - nDeltaMove);
                if (mUnitList[i].transform.localPosition.y <= mBottonY)
                {
                    mUnitList[i].transform.localPosition = new Vector3(0, UnitTarget[5]);
                }
            }
        }
        else if (isAnimationNotFinish)  //检测是否可以停止
        {
            TryMovingComplete();
        }
    }

    void TryMovingComplete()
    {
        float nNextMove = mUnitList[0].transform.localPosition.y - nDeltaMove;  //预计下次位置
        // Stops when slot 0 would reach 270 on this frame: at y = 300, the next y is 250, which is
        // at or below 270.
        if (mUnitList[0].transform.localPosition.y > UnitTarget[3] && nNextMove <= UnitTarget[3]) //检测是否可以停止
        {
            isAnimationNotFinish = false;
            for (int j = 0; j < 3; j++)    //前三个函数设置为目标位置
            {
                if (mStopUnits != null && mStopUnits.Count == 3)
                {
                    // Replaces the slot's symbol with a copy of the stop unit named by slot index,
                    // and records it for the win-line display.
                    GameObject.Destroy(mUnitList[j].transform.GetChild(0).gameObject);

                    GameObject obj = GameObject.Instantiate(mStopUnits[j].gameObject);
                    obj.transform.parent = mUnitList[j].transform;
                    obj.transform.localPosition = new Vector3(0, 0);
                    obj.transform.localScale = Vector3.one;
                    obj.name = j.ToString();
                    UITigerMain.instance.winningObj.Add(obj);

                }
                // Slots 0–2 settle at -129, -5 and 122 over 1s.
                mUnitList[j].transform.DOLocalMoveY(UnitTarget[j], 1f);
            }
            for (int i = 3; i < 6; i++)
            {
                // Slots 3, 4 and 5 go to -521, -400 and -270, the negated values of UnitTarget[5],
                // [4] and [3].
                mUnitList[i].transform.DOLocalMoveY(-UnitTarget[8 - i], 1f);
            }
        }
        else
        {
            for (int i = 0; i < mUnitList.Count; i++)  //更新位置
            {
                mUnitList[i].transform.localPosition = new Vector3(0, mUnitList[i].transform.localPosition.y - nDeltaMove);
                if (mUnitList[i].transform.localPosition.y <= mBottonY)
                {
                    mUnitList[i].transform.localPosition = new Vector3(0, UnitTarget[5]);
                }
            }
        }
    }
}
