/*
 * Server run states go from Starting 0 to Stoped 5. Template kinds go from Item 0 to Activity 9,
 * and Count, at 10, equals the number of members before it.
 */
using System.Text;

namespace CSUtility.GM
{
    public enum EServerState
    {
        Starting = 0x00,    //启动中
        Running,            //运行中
        Bug,                //运行异常
        Breaking,           //打断操作，
        Stoping,            //停止中
        Stoped,             //停止
    }

    public enum ETemplateType
    {
        Item = 0,
        Skill,
        Rune,
        Role,
        Task,
        Drop,
        Faction,
        Seller,
        Buff,
        Activity,
        Count,
    }
}
