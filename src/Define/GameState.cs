namespace Define
{
    // Compared with GameListInfo.IsOpen; no value in the code, 0 taken as closed.
    public enum GameState { GameClose = 0 }
}
