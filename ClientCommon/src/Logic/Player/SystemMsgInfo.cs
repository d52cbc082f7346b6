/*
 * Carries a message string and a send-time string, both starting empty, with DataValue keys and
 * editor attributes. The Description text states the expected formats, but neither setter parses
 * or checks them.
 */
namespace Logic.Player
{
    using CSUtility.Support;
    using System.ComponentModel;

    public class SystemMsgInfo
    {
        private string mMessage = "";
        private string mSendTime = "";

        [DataValue("Message", true), DisplayName("消息内容"), Description("格式为：标识 =内容 & 标识 =内容。例：text =活动开启 & color=ff457896 & text1=时间为 & width=700"), Category("系统消息")]
        public string Message
        {
            get => 
                this.mMessage;
            set
            {
                this.mMessage = value;
            }
        }

        [Category("系统消息"), Description("发送时间,14时24分为: 14:24"), DataValue("SendTime", true), DisplayName("发送时间")]
        public string SendTime
        {
            get => 
                this.mSendTime;
            set
            {
                this.mSendTime = value;
            }
        }
    }
}
