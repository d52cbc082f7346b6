/*
 * Describes the effects of one notification: a name, a list of per-socket effect settings and a
 * screen-shake name, saved as a data template keyed by a ushort id. Properties marked with
 * DataValue are the saved values, and Browsable and ReadOnly decide what an editor property grid
 * shows. GetTemp fetches an instance from the shared template manager, and CopyFrom fills one
 * instance from another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Data;
using CSUtility.Support;

namespace Logic.Skill
{
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
   [DataTemplate(".eff", "Effect")]
    public partial class NotifyEffect : Copyable, IDataTemplateBase<ushort>
    {
        #region MetaData
        public string mNotifyName;
        public List<SocketEffect> mSocketEffects = new List<SocketEffect>();
        public string mShakeName;
        
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // CopyFrom copies the template fields and the three data properties. The socket list
            // and its items are copied, so changing the sockets of one does not change the other.
            var _src = srcData as NotifyEffect;
            Id = _src.Id;
            Name = _src.Name;
            Version = _src.Version;
            IsDirty = _src.IsDirty;
             NotifyName = _src.NotifyName;
             SocketEffects = (List<SocketEffect>)Copyable.CopyValue(_src.SocketEffects);
             ShakeName = _src.ShakeName;
            return true;
        }
        
        #endregion
        
         #region IDataTemplateBase
        [DataValue("Id", true), Browsable(false)]
        public ushort Id{ get; set; }
        [Browsable(false)]
        public string Name
        {
           // Name is another view of NotifyName, so renaming the template changes the notify name,
           // and setting the notify name renames the template.
           get{ return NotifyName; }
           set
           {
              NotifyName = value;
           }
        }
        [DataValue("Version", true), ReadOnly(true)]
        public uint Version{ get; set; }
        [Browsable(false)]
        public bool IsDirty{ get; set; }
        public static NotifyEffect GetTemp(ushort id)
        {
            return DataTemplateManager<ushort, NotifyEffect>.Instance.GetDataTemplate(id);
        }
        #endregion
        
        [DataValue("NotifyName", true)]
        [DisplayName("Notify名")]
        public string NotifyName
        {
            get { return mNotifyName; }
            set { mNotifyName = value; }
        }
        [DataValue("SocketEffects", true)]
        [DisplayName("Socket列表")]
        public List<SocketEffect> SocketEffects
        {
            get { return mSocketEffects; }
            set { mSocketEffects = value; }
        }
        [DataValue("ShakeName", true)]
        [DisplayName("震屏名称")]
        public string ShakeName
        {
            get { return mShakeName; }
            set { mShakeName = value; }
        }
        
    }
}
