using UnityEngine;

/// <summary>
/// Values must match tags set up in the Unity project. UITool passes uiCamera to GameObject.Find,
/// which matches object names, not tags.
/// </summary>
public class TagManager {

    /// <summary>
    /// The enemy tag.
    /// </summary>
    public const string enemy = "Enemy";

    /// <summary>
    /// The player tag.
    /// </summary>
    public const string player = "Player";

    /// <summary>
    /// The bullet pool tag.
    /// </summary>
    public const string bulletPool = "BulletPool";

    /// <summary>
    /// The enemy pool tag.
    /// </summary>
    public const string enemyPool = "EnemyPool";
    //UICamera Tag名称
    public const string uiCamera = "UICamera";
	//UICanvas Tag名称
	public const string uiCanvas = "UICanvas";
	//炮弹对象的Tag名称
	public const string torpedoBullet = "TorpedoBullet";
}
