/*
 * Carries one part of a mesh's setup: a mesh name and a list of technique ids, both marked for
 * saving, plus runtime values that carry no save attributes, namely a selected render atom index
 * starting at -1, a second technique list, the owning mesh id and a native model source pointer.
 */
using System;
using CSUtility.Support;
using CSUtility;
using System.Collections.Generic;

namespace CCore.Mesh
{
	public class MeshInitPart : XndSaveLoadProxy
	{
		string m_meshName = "";
		[DataValue("MeshName", true)]
		[AutoSaveLoad]
		public string MeshName
		{
			get
			{
				return m_meshName;
			}
			set
			{
				m_meshName = value;
			}
		}
		List<Guid> m_Techs = new List<Guid>();
		[DataValue("Techs", true)]
		[AutoSaveLoad]
		public List<Guid> Techs
		{
			get
			{
				return m_Techs;
			}
			set
			{
				m_Techs = value;
			}
		}

		int mSelectRenderAtomIdx = -1;
		public int SelectRenderAtomIdx
		{
			get
			{
				return mSelectRenderAtomIdx;
			}
            set
            {
                mSelectRenderAtomIdx = value;
            }
		}

        List<Guid> m_BakTechs = new List<Guid>();
        public List<Guid> BakTechs
        {
            get
            {
                return m_BakTechs;
            }
            set
            {
                m_BakTechs = value;
            }
        }

		Guid mOwnerMeshId = Guid.Empty;
		public Guid OwnerMeshId
		{
			get
			{
				return mOwnerMeshId;
			}
			set
			{
				mOwnerMeshId = value;
			}
		}

		IntPtr mModelSource = IntPtr.Zero;
		public IntPtr ModelSourcePtr
		{
			get
			{
				return mModelSource;
			}
			set
			{
				mModelSource = value;
			}
		}

		/// <summary>
		/// srcData must be a MeshInitPart, or the cast yields null and the first read throws. The
		/// lists and the pointer are assigned by reference, so both parts then share the same Techs
		/// and BakTechs lists and the same native model source.
		/// </summary>
		[AutoCode_CopyFrom]
		public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
		{
			var data = srcData as MeshInitPart;

			MeshName = data.MeshName;
			Techs = data.Techs;
			SelectRenderAtomIdx = data.SelectRenderAtomIdx;
			BakTechs = data.BakTechs;
			OwnerMeshId = data.OwnerMeshId;
			ModelSourcePtr = data.ModelSourcePtr;

			return true;
		}
	}
}
