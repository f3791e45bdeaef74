/*
 * Names two user events with the same values as two LoginCommon members.
 */
namespace Define
{
    public enum UserInfoEvent { BINGO_FINISH_TASK = AssemblyCSharp.LoginCommon.GetTaskreceive, BINGO_USER_GET_FEEDBACK = AssemblyCSharp.LoginCommon.RedPointsInfo }
}
