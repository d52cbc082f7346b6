/*
 * Matching states with explicit jumps: SelectRoleed is 3, and the following members run up to
 * DisConnected 7. ExitHall then jumps to 10, so OnlyGetInfo is 11.
 */
using System.Net.Sockets;


namespace CSUtility.Data
{
    public enum MatchingType
    {
        ReadyMatching = 0,
        ReadyToSelectRole,//还未开始进行英雄选择(Pick)
        PreSelect,//开始Pick，可以发确认消息
        SelectRoleed = 3,
        Loading = 4,//加载中
        LoadingSucceed = 5,//加载完成
        GameBegining,//开始游戏
        DisConnected,
        ExitHall = 10,
        OnlyGetInfo,//为了获取复盘信息带来的状态
    }
}
