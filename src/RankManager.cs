/*
 * Holds the rank window's static instance and, on Refresh, passes UserRankData's user list to the
 * BackageUI list under "BackGround_image/infos".
 */
using UnityEngine;

public class RankManager : MonoBehaviour
{
    public static RankManager instance;
    BackageUI backage;
    private void Awake()
    {
        // Each new window overwrites instance, and OnDestroy sets it to null unconditionally.
        instance = this;
    }

    // Start is called before the first frame update
    void Start()
    { }

    void OnDestroy()
    {
        instance = null;
    }
    public void CloseButton()
    {
        Destroy(this.gameObject);
    }

    public void Refresh()
    {
        // With an empty list nothing is looked up or changed.
        if (UserRankData.Instance.userData.Count > 0)
        {
            if (backage == null) backage = transform.Find("BackGround_image/infos").GetComponent<BackageUI>();
            if (UserRankData.Instance.userData.Count < 10)
            {
                backage.cellNumber = UserRankData.Instance.userData.Count;
            }
            backage.scrollController.InitializeWithData(UserRankData.Instance.userData);
        }
    }
}
