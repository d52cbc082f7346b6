/*
 * Editable template for one mail tied to a role level: the required level, title, text, and an
 * attached item with its count. Each property carries an editor label and a DataValue name, and
 * none has an initializer.
 */
using System.ComponentModel;
using CSUtility.Support;

namespace CSUtility.Data
{
	public class MailLevelHolder
	{
		ushort mNeedRoleLevel;
		[DisplayName("需求人物等级")]
	    [DataValue("NeedRoleLevel", true)]
		public ushort NeedRoleLevel
		{
			get{ return mNeedRoleLevel; }
			set{ mNeedRoleLevel = value; }
		}
		
		/// <summary>
		/// Title and MailContent start as null, unlike the empty-string defaults in Mail.
		/// </summary>
		string mTitle;
		[DisplayName("邮件标题")]
	    [DataValue("Title", true)]
		public string Title
		{
			get{ return mTitle; }
			set{ mTitle = value; }
		}
		
		string mMailContent;
		[DisplayName("邮件内容")]
	    [DataValue("MailContent", true)]
		public string MailContent
		{
			get{ return mMailContent; }
			set{ mMailContent = value; }
		}
		
		ushort mItemId;
		[DisplayName("邮件道具Id")]
	    [DataValue("ItemId", true)]
		public ushort ItemId
		{
			get{ return mItemId; }
			set{ mItemId = value; }
		}
		
		ushort mItemNums;
		[DisplayName("邮件道具数量")]
	    [DataValue("ItemNums", true)]
		public ushort ItemNums
		{
			get{ return mItemNums; }
			set{ mItemNums = value; }
		}
		
	}
}
