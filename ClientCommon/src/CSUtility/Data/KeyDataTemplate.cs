/*
 * Editable description of one activation-key template, listed under the KeyDataTemplate resource
 * dictionary. Each property has an editor label and description and a DataValue name.
 * KeyDataTemplateManager fills instances of it from .key files.
 */
using System.ComponentModel;
using CSUtility.Support;

namespace CSUtility.Data
{
    [ResourceDictionary(new string[] { "KeyDataTemplate" })]
    public class KeyDataTemplate
    {
        // Id is a ushort and is the dictionary key KeyDataTemplateManager stores this template
        // under.
        private ushort mId;
        [System.ComponentModel.Description("Id")]
        [System.ComponentModel.DisplayName("模板ID")]
        [DataValue("Id", true)]
        public ushort Id
        {
            get { return mId; }
            set { mId = value; }
        }
        
        private EKeyType mKeyType;
        [DisplayName("激活码类型")]
        [DataValue("KeyType", true)]
        [Description("激活码类型")]
        public EKeyType KeyType
        {
            get { return mKeyType; }
            set { mKeyType = value; }
        }

        private ushort mKeyKind;
        [DataValue("KeyKind", true)]
        [DisplayName("激活码种类编号")]
        [Description("激活码种类编号")]
        public ushort KeyKind
        {
            get { return mKeyKind; }
            set { mKeyKind = value; }
        }
        private ushort mGiftId;
        [DisplayName("礼包Id")]
        [Description("礼包Id")]
        [DataValue("GiftId", true)]
        public ushort GiftId
        {
            get { return mGiftId; }
            set { mGiftId = value; }
        }
    }
}
