/*
 * Base for saved grass data exposing a native pointer; its CopyFrom copies nothing and reports
 * success.
 */
using System;
using CSUtility.Support;

namespace CCore.Grass
{
    public abstract class GrassDataBase : XndSaveLoadProxy
    {
        public abstract IntPtr GetInner();

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            return true;
        }
    }
}
