/*
 * Holds a physics object's joint and body descriptions and stores them in an XND file. SaveXND
 * writes the AutoSaveLoad properties into a PhysicsObjectData attribute under a root node named
 * PhysicsObject. It then lets every collider of every body add its own data to that node. LoadXND
 * checks the root name and reads that attribute back.
 */
using System.Collections.Generic;
using CSUtility.Support;

namespace PhysX
{
    // 保存到XND
    public class PhysicsObjectData : XndSaveLoadProxy
    {
        List<Joint.PhysicsJointData> mJointDataList = new List<Joint.PhysicsJointData>();
        [AutoSaveLoad]
        public List<Joint.PhysicsJointData> JointDataList
        {
            get { return mJointDataList; }
            set { mJointDataList = value; }
        }

        List<Rigid.PhysicsBodyData> mBodyDataList = new List<Rigid.PhysicsBodyData>();
        [AutoSaveLoad]
        public List<Rigid.PhysicsBodyData> BodyDataList
        {
            get { return mBodyDataList; }
            set { mBodyDataList = value; }
        }

        /// <summary>
        /// The physics geometry extension is appended here, so "Rock" is saved as "Rock" followed
        /// by IFileConfig.PhysicGeometryExtension.
        /// </summary>
        public void SaveXND(string fileName)
        {
            string tempFileName = fileName + IFileConfig.PhysicGeometryExtension;

            CSUtility.Support.XndHolder objectXndHolder = CSUtility.Support.XndHolder.NewXNDHolder();
            objectXndHolder.Node.SetName("PhysicsObject");

            CSUtility.Support.XndAttrib objectAttr = objectXndHolder.Node.AddAttrib("PhysicsObjectData");
            objectAttr.BeginWrite();
            this.Write(objectAttr);
            objectAttr.EndWrite();

            foreach (var bodyData in BodyDataList)
            {
                foreach (var shapeData in bodyData.PhysicsColliderList)
                {
                    shapeData.SaveToXND(objectXndHolder.Node);
                }
            }
            
            CSUtility.Support.XndHolder.SaveXND(tempFileName, objectXndHolder);
        }

        /// <summary>
        /// Unlike SaveXND, this uses the file name as given. Returns null when the file cannot be
        /// loaded, the root is not named PhysicsObject, or the attribute is absent; the collider
        /// data written by SaveXND is not read here.
        /// </summary>
        public static PhysicsObjectData LoadXND(string fileName)
        {
            var xndHolder = CSUtility.Support.XndHolder.LoadXND(fileName);
            if (xndHolder != null)
            {
                var node = xndHolder.Node;
                string checkString = node.GetName();
                if (checkString != "PhysicsObject")
                {
                    return null;
                }

                var attri = node.FindAttrib("PhysicsObjectData");
                if (attri == null) return null;

                PhysicsObjectData phyObjectData = new PhysicsObjectData();
                attri.BeginRead();
                phyObjectData.Read(attri);
                attri.EndRead();

                return phyObjectData;
            }

            return null;
        }

        /// <summary>
        /// Copies the list references, so both objects share the same lists afterwards.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            PhysicsObjectData srcDataAsPhyObjectData = srcData as PhysicsObjectData;
            this.JointDataList = srcDataAsPhyObjectData.JointDataList;
            this.BodyDataList = srcDataAsPhyObjectData.BodyDataList;
            return true;
        }
    }
}
