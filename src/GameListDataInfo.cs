/*
 * Holds shared lobby state in one lazily created object: the game list, a coin amount, sprites
 * keyed by int, several URL strings, two room id lists, and room name, password and join-word
 * strings.
 */
using System.Collections.Generic;
using Define;
using UnityEngine;

public class GameListDataInfo {
    private static GameListDataInfo instance;
    public List<GameListInfo> gameLists = new List<GameListInfo>();
    public long money;
    public bool isadd;
    public Dictionary<int, Sprite> h5Icon = new Dictionary<int, Sprite>();
    public string StoreUrl = string.Empty, ActivityUrl = string.Empty, H5Url = string.Empty, FeedBackUrl = string.Empty, GameRoomNum = string.Empty;
    public List<int> RoomGoList = new List<int>();
    public List<int> ClassicRoomGoList = new List<int>();
    public string RoomName = string.Empty, Password = string.Empty, JoinRoomWord = string.Empty;

    private GameListDataInfo() { }

    /// <summary>
    /// Builds the object on first access and returns the same one afterwards, so every field acts
    /// as program-wide state.
    /// </summary>
    public static GameListDataInfo Instance {
        get {
            if (instance == null) {
                instance = new GameListDataInfo();
            }
            return instance;
        }
    }
}
