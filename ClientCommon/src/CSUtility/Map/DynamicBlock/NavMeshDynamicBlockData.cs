/*
 * Stores one dynamic navmesh block's id, name, step, blocking flag and SlimDX transform, and
 * reports edits in two ways: the NavMeshOnPropertyUpdate delegate, which receives the whole
 * object, and the standard PropertyChanged event, which receives a property name. Name and
 * TransMatrix setters raise both, InstanceStep raises only the delegate, and Id and IsBlock raise
 * neither. Saving, loading and copying are passed to XndSaveLoadProxy and Copyable, with this
 * object as the target.
 */
using SlimDX;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using RPC;
using CSUtility.Support;

namespace CSUtility.Map.DynamicBlock
{
    public class NavMeshDynamicBlockData: IAutoSaveAndLoad, IXndSaveLoadProxy, ICopyable, INotifyPropertyChanged
    {
        public delegate void Delegate_OnPropertyUpdate(NavMeshDynamicBlockData data);
        /// <summary>
        /// A single-slot callback: assigning it replaces any earlier listener, and setters call it
        /// before PropertyChanged.
        /// </summary>
        public Delegate_OnPropertyUpdate NavMeshOnPropertyUpdate = null;

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // A listener removed between the null check and the call cannot cause a null
            // invocation, because the handler is first copied into a local.
            var tempEvent = PropertyChanged;
            if(tempEvent != null)
            {
                tempEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        Guid mId = Guid.Empty;
        [AutoSaveLoad, DoNotCopy, ReadOnly(true)]
        public Guid Id
        {
            get { return mId; }
            set { mId = value; }
        }

        string mName = "";
        [AutoSaveLoad]
        public string Name
        {
            get { return mName; }
            set
            {
                mName = value;
                if (NavMeshOnPropertyUpdate != null)
                    NavMeshOnPropertyUpdate(this);
                OnPropertyChanged("Name");
            }
        }

        byte mInstanceStep = 0xff;
        [FieldDontAutoSingleSaveLoad, AutoSaveLoad]
        public byte InstanceStep
        {
            get { return mInstanceStep; }
            // This setter raises no PropertyChanged, so listeners bound to that event never see
            // step changes.
            set 
            { 
                mInstanceStep = value;
                if (NavMeshOnPropertyUpdate != null)
                    NavMeshOnPropertyUpdate(this);
            }
        }

        bool mIsBlock = true;
        [AutoSaveLoad]
        public bool IsBlock
        {
            get { return mIsBlock; }
            // Changing the blocking flag notifies no listener of either kind.
            set { mIsBlock = value; }
        }

        Matrix mTransMatrix = Matrix.Identity;
        [Browsable(false)]
        [AutoSaveLoad]
        public Matrix TransMatrix
        {
            get { return mTransMatrix; }
            set 
            { 
                mTransMatrix = value;
                if (NavMeshOnPropertyUpdate != null)
                    NavMeshOnPropertyUpdate(this);
                OnPropertyChanged("TransMatrix");
            }
        }

        public bool Read(XndAttrib xndAtt)
        {
            return XndSaveLoadProxy.Read(this, xndAtt); 
        }
        public bool Write(XndAttrib xndAtt)
        {
            return XndSaveLoadProxy.Write(this, xndAtt); 
        }
        public bool CopyFrom(ICopyable srcData)
        {
            return Copyable.CopyFrom(this, srcData); 
        }
    }
}
