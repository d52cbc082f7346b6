using System;
using CSUtility.Support;
using CSUtility;

namespace VMessageBox
{
	[CSUtility.Event.Attribute.AllowEnum("UI.MessageBoxType", CSUtility.Helper.enCSType.Client, "MessageBoxType", (byte)0)]
	/// <summary>
	/// 消息框的类型
	/// </summary>
	public enum VMessageBoxType
	{
		Ok = 0, // 只有一个按钮
		/// <summary>
		/// OkCancel is implicitly 1, so inserting a member before it shifts its value.
		/// </summary>
		OkCancel, // 两个按钮 确认和取消
	};
}
