/*
 * Currency kinds numbered from 0, each carrying a Description attribute with its display label.
 */
using System.ComponentModel;
namespace Logic.Item
{
	public enum CurrenceType
	{
		[Description("未知")]
		Unknow,
		[Description("金币")]
		Gold,
		[Description("绑定金币")]
		PrivateGold,
		[Description("元宝")]
		Rmb,
		[Description("绑定元宝")]
		PrivateRmb,
		[Description("礼券")]
		GiftCertificate
	}
}
