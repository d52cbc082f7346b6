/*
 * Describes a rigid body's physical settings (mass, drag, friction, restitution, gravity and
 * simulation flags) and fills them from an XML material file. The static Load resolves the path,
 * parses the XML through XmlHolder and hands the root node to the instance Load. The instance Load
 * overwrites only the attributes that are present, so any attribute left out keeps the default set
 * on its field. The Id attribute is the only way PhyMaterialId gets a value, since that property
 * has no setter.
 */
using System;
using System.Linq;
using CSUtility.Support;

namespace PhysX
{
    public class PhysicsBodyMaterial
    {
        private string mMaterialFileName = "";
        public string MaterialFileName
        {
            get { return mMaterialFileName; }
        }

        #region properties

        private UInt32 mVer = 0;
        public UInt32 Ver
        {
            get { return mVer; }
            set { mVer = value; }
        }
        
        private string mName = "PhyMat";
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        private Guid mPhyMaterialId = Guid.Empty;
        public Guid PhyMaterialId
        {
            get { return mPhyMaterialId; }
        }

        private float mMass = 1.0f;
        public float Mass
        {
            get { return mMass; }
            set { mMass = value; }
        }

        private float mDrag = 0.1f;
        public float Drag
        {
            get { return mDrag; }
            set { mDrag = value; }
        }

        private float mAngularDrag = 0.1f;
        public float AngularDrag
        {
            get { return mAngularDrag; }
            set { mAngularDrag = value; }
        }

        private float mDynamicFriction = 0.1f;
        public float DynamicFriction
        {
            get { return mDynamicFriction; }
            set { mDynamicFriction = value; }
        }

        private float mStaticFriction = 0.1f;
        public float StaticFriction
        {
            get { return mStaticFriction; }
            set { mStaticFriction = value; }
        }

        private float mRestitution = 0.1f;
        public float Restitution
        {
            get { return mRestitution; }
            set { mRestitution = value; }
        }

        private bool mUseGravity = true;
        public bool UseGravity
        {
            get { return mUseGravity; }
            set { mUseGravity = value; }
        }

        public bool mIsDynamic = true;
        public bool IsDynamic
        {
            get { return mIsDynamic; }
            set { mIsDynamic = value; }
        }

        private bool mKinematic = false;
        public bool Kinematic
        {
            get { return mKinematic; }
            set { mKinematic = value; }
        }

        private bool mIsCCD = false;
        public bool IsCCD
        {
            get { return mIsCCD; }
            set { mIsCCD = value; }
        }
        #endregion

        /// <summary>
        /// Reads each attribute on its own, so a node with only Mass="2.5" gives Mass 2.5 and every
        /// other setting at its field default. Numbers go through Convert, so text that is not a
        /// number throws a FormatException and the attributes after it are not read.
        /// </summary>
        public void Load(XmlNode node)
        {
            XmlAttrib attr = node.FindAttrib("Name");
            if (attr != null)
            {
                Name = attr.Value;
            }

            // Ver is unsigned, so a negative value such as "-1" throws an OverflowException
            // instead of loading.
            attr = node.FindAttrib("Ver");
            if (attr != null)
            {
                Ver = Convert.ToUInt32(attr.Value);
            }

            attr = node.FindAttrib("Mass");
            if (attr != null)
            {
                Mass = (float)Convert.ToDouble(attr.Value);
            }

            attr = node.FindAttrib("Drag");
            if (attr != null)
            {
                Drag = (float)Convert.ToDouble(attr.Value);
            }

            attr = node.FindAttrib("AngularDrag");
            if (attr != null)
            {
                AngularDrag = (float)Convert.ToDouble(attr.Value);
            }

            attr = node.FindAttrib("DynamicFriction");
            if (attr != null)
            {
                DynamicFriction = (float)Convert.ToDouble(attr.Value);
            }

            attr = node.FindAttrib("StaticFriction");
            if (attr != null)
            {
                StaticFriction = (float)Convert.ToDouble(attr.Value);
            }

            attr = node.FindAttrib("Restitution");
            if (attr != null)
            {
                Restitution = (float)Convert.ToDouble(attr.Value);
            }

            // Flags are stored as integers and read as value > 0: "1" gives true, "0" or "-1"
            // gives false, and a word such as "true" throws because Convert.ToInt32 cannot parse
            // it.
            attr = node.FindAttrib("UseGravity");
            if (attr != null)
            {
                UseGravity = ((Int32)Convert.ToInt32(attr.Value) > 0);
            }

            attr = node.FindAttrib("IsDynamic");
            if (attr != null)
            {
                IsDynamic = ((Int32)Convert.ToInt32(attr.Value) > 0);
            }

            attr = node.FindAttrib("Kinematic");
            if (attr != null)
            {
                Kinematic = ((Int32)Convert.ToInt32(attr.Value) > 0);
            }

            attr = node.FindAttrib("IsCCD");
            if (attr != null)
            {
                IsCCD = ((Int32)Convert.ToInt32(attr.Value) > 0);
            }

            // TryParse throws nothing on bad text; instead it writes Guid.Empty into the field, so
            // a malformed Id resets any earlier id.
            attr = node.FindAttrib("Id");
            if (attr != null)
            {
                Guid.TryParse(attr.Value, out mPhyMaterialId);
            }
        }

        /// <summary>
        /// Returns null for a null or empty path or when the XML cannot be loaded; otherwise it
        /// returns a new material filled from the file's root node.
        /// </summary>
        public static PhysicsBodyMaterial Load(string strFile)
        {
            if (string.IsNullOrEmpty(strFile))
                return null;

            // A path containing a colon is treated as absolute and rewritten relative to the file
            // manager's root before loading.
            if (strFile.Contains(":"))
            {
                strFile = IFileManager.Instance._GetRelativePathFromAbsPath(strFile, IFileManager.Instance.Root);
            }

            var bodyMaterial = new PhysicsBodyMaterial();
            var xml = XmlHolder.LoadXML(strFile);
            if (xml != null)
            {
                bodyMaterial.Load(xml.RootNode);
                return bodyMaterial;
            }

            return null;
        }
    }
}
