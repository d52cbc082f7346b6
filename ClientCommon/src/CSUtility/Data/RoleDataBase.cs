/*
 * The saved and sent data of a role: its id, template, AI, where it stands and faces (Position,
 * its start OriPosition, Direction in radians). Property setters of the derived data
 * call SendPackage with the property's name; OnSendPackage hands that on to whoever sends the
 * change (the server side to the role's clients).
 */
using System;
using CSUtility.Support;

namespace CSUtility.Data
{
    public class RoleDataBase : RPC.IAutoSaveAndLoad, ICopyable
    {
        public delegate void FOnPropertyUpdate(RoleDataBase data);
        public delegate void FOnSendPackage(RoleDataBase data, string propertyName);

        public FOnPropertyUpdate OnPropertyUpdate;
        public FOnSendPackage OnSendPackage;

        /// <summary>
        /// The type name of the role object that the server makes for this data.
        /// </summary>
        public virtual string GetRoleInstanceTypeName()
        {
            return GetType().FullName;
        }

        protected void SendPackage(string propertyName)
        {
            OnSendPackage?.Invoke(this, propertyName);
        }

        [AutoSaveLoad]
        public Guid RoleId { get; set; }

        [AutoSaveLoad]
        public Guid AIGuid { get; set; }
        [AutoSaveLoad]
        public SlimDX.Vector3 Position { get; set; }
        [AutoSaveLoad]
        public SlimDX.Vector3 OriPosition { get; set; }
        [AutoSaveLoad]
        public float Direction { get; set; }

        ushort mTemplateId = ushort.MaxValue;
        /// <summary>
        /// Setting it (again) looks the template up.
        /// </summary>
        [AutoSaveLoad]
        public ushort TemplateId
        {
            get { return mTemplateId; }
            set
            {
                mTemplateId = value;
                mTemplate = RoleTemplateManager.Instance.FindRoleTemplate(value);
            }
        }

        RoleTemplateBase mTemplate;
        public RoleTemplateBase Template
        {
            get { return mTemplate; }
        }

        /// <summary>
        /// The connection to the data server the role's data goes through (server side).
        /// </summary>
        public Net.NetConnection Data2PlanesConnect
        {
            get;
            set;
        }

        public virtual bool CopyFrom(ICopyable src)
        {
            return Copyable.CopyFrom(src, this);
        }
    }
}
