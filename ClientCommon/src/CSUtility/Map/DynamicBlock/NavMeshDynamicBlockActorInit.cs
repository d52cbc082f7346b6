/*
 * Describes a map actor that blocks the navigation mesh and owns a NavMeshDynamicBlockData. The
 * constructor marks the actor as static, shown and trigger-processing. CopyFrom builds new block
 * data through CreateDynamicBlockData before copying into it. Write adds the block data after the
 * base fields, behind a one-byte presence count, and Read reads it back in the same order.
 */
using CSUtility.Component;
using CSUtility.Support;
using System.ComponentModel;

namespace CSUtility.Map.DynamicBlock
{
    public class NavMeshDynamicBlockActorInit : ActorInitBase
    {
        [AutoSaveLoad]
        [Browsable(false)]
        public NavMeshDynamicBlockData NavMeshDynamicBlockData
        {
            get => mNavMeshDynamicBlockData;
            set => mNavMeshDynamicBlockData = value;
        }
        /// <summary>
        /// This starts non-null, so a newly built actor writes its block data unless the property
        /// is later set to null.
        /// </summary>
        NavMeshDynamicBlockData mNavMeshDynamicBlockData = new NavMeshDynamicBlockData();
        public NavMeshDynamicBlockActorInit() : base()
        {
            GameType = (byte)CSUtility.enWorldObjectType.NavMeshBlockBox;
            SceneFlag = enActorSceneFlag.Static;
            ActorFlag = EActorFlag.Show| EActorFlag.ProcessTrigger;
        }
        /// <summary>
        /// Subclasses can override this to supply a derived block data type, because both CopyFrom
        /// and Read create the object through it.
        /// </summary>
        public virtual NavMeshDynamicBlockData CreateDynamicBlockData()
        {
            return new NavMeshDynamicBlockData();
        }
        public override bool CopyFrom(ICopyable srcData)
        {
            base.CopyFrom(srcData);
            var src = srcData as NavMeshDynamicBlockActorInit;
            // A new object replaces the current one, so the copy shares no reference with src, and
            // the Id is assigned on its own before CopyFrom runs.
            this.NavMeshDynamicBlockData = CreateDynamicBlockData();
            this.NavMeshDynamicBlockData.Id = src.NavMeshDynamicBlockData.Id;
            this.NavMeshDynamicBlockData.CopyFrom(src.NavMeshDynamicBlockData);
            return true;
        }
        public override bool Read(XndAttrib xndAtt)
        {
            if (!base.Read(xndAtt))
                return false;

            sbyte attrCount;
            xndAtt.Read(out attrCount);
            // Write stores 1 when block data follows and -1 when it does not, so only a positive
            // count reads data; otherwise the existing object is left unchanged.
            if (attrCount > 0)
            {
                if (NavMeshDynamicBlockData == null)
                {
                    NavMeshDynamicBlockData = CreateDynamicBlockData();
                }
                NavMeshDynamicBlockData.Read(xndAtt);
            }
            return true;
        }
        public override bool Write(XndAttrib xndAtt)
        {
            if (!base.Write(xndAtt))
                return false;

            // The count must be written before the data so that Read can tell whether block data
            // follows.
            sbyte attrCount = (sbyte)(NavMeshDynamicBlockData != null ? 1 : -1);
            xndAtt.Write(attrCount);
            if (NavMeshDynamicBlockData != null)
            {
                NavMeshDynamicBlockData.Write(xndAtt);
            }
            return true;
        }
        [AutoCode_CopyFrom]
        private bool NavMeshDynamicBlockActorInit_CopyFrom(ICopyable srcData)
        {
            var src = srcData as NavMeshDynamicBlockActorInit;
            // Unlike the public CopyFrom, this copies into the existing block data when there is
            // one and does not build a new object.
            NavMeshDynamicBlockData?.CopyFrom(src.NavMeshDynamicBlockData);
            ActorFlag = src.ActorFlag;
            GameType = src.GameType;
            SceneFlag = src.SceneFlag;
            ActorName = src.ActorName;
            ProcessTriggerEnable = src.ProcessTriggerEnable;
            return true;
        }
    }
}
