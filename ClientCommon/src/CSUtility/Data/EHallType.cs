using System;

namespace CSUtility.Data
{
    /// <summary>
    /// Values are bit patterns: Multy3v3 is 6, made of the 1v1 and 2v2 bits, and Multy5v5 is 10, so
    /// test for equality, not single bits.
    /// </summary>
    public enum EHallType
    {
        Single = 1,
        Multy1v1 = 1 << 1,
        Multy2v2 = 1 << 2,
        Multy3v3 = 1 << 2 | 1 << 1,
        Multy5v5 = 1 << 3 | 1 << 1,
    }

    /// <summary>
    /// States run in rising order; compare by name rather than by arithmetic on values.
    /// </summary>
    public enum EHallState
    {
        UnUsed = 0,         //未使用
        WaitMatching = 1,      //等待人数满
        FullStrength = 2,      //满员开始选择
        MatchSuc = 3,          //匹配成功
        AllReadyed = 4,        //全部准备
        RoleSelectSuccess = 5,
        SelectHero = 6,       //开始选择
        AllSelected = 7,       //全部选择
        EnterMaped = 8,        //全部进入地表
        OnLoading = 9,          //开始Loading
        LoadingSucced = 10,       //全部加载完成
        GameBegining = 11,     //游戏开始
        GamePause = 12,    //游戏暂停
        GameOver = 13,     //游戏结束
        NextBattleGround = 14,
        RoleSelectFailed = 15,
        RoleSelectTimeOut = 16,
        BattleEnd = 17,
        ReadyRelease = 18, //准备释放，即将释放
    }
}
