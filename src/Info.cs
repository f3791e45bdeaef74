using UnityEngine;

public class Info
{
    /// <summary>
    /// 头像
    /// </summary>
    public int head;
    /// <summary>
    /// 名称
    /// </summary>
    public string name;
    /// <summary>
    /// 用户ID
    /// </summary>
    public long id;
    /// <summary>
    /// 账号
    /// </summary>
    public string account = string.Empty;
    /// <summary>
    /// 密码
    /// </summary>
    public string password = string.Empty;
}
