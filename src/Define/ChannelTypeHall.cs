namespace Define
{
    // LOGOUT_TOGAME_SUCCESS has no value in the code: 3 is a free code under GameCommon.
    public enum ChannelTypeHall { GAME_FAST_LOGIN = AssemblyCSharp.GameCommon.GameFastLogin, LOGOUT_TOGAME_SUCCESS = 3 }
}
