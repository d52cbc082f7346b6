/*
 * Holds a mesh's start-up setup: hit-proxy and navigation flags, both true by default, plus a
 * template id. Assigning MeshTemplateID looks the template up and copies its part list, skeleton
 * flag, action name, play rate, shadow, fade and tick values into this object, so those fields
 * hold the template's values even if they were set before the assignment.
 */
using System;
using System.Collections.Generic;
using CSUtility.Support;
using CCore.Component;

namespace CCore.Mesh
{
	public class MeshInit : VisualInit
	{
		public bool m_bNeedCalcFullSkeleton;
		public string CurActionName;

        [AutoSaveLoad]
        public bool CanHitProxy
        {
            get { return mCanHitProxy; }
            set { mCanHitProxy = value; }
        }

        [AutoSaveLoad]
        public bool BlockNavigation
        {
            get { return mBlockNavigation; }
            set { mBlockNavigation = value; }
        }

		public MeshTemplate MeshTemplate
		{
			get { return m_meshTemplate; }
		} 

		Guid m_meshTemplateID;
		[AutoSaveLoad]
		public Guid MeshTemplateID
		{
			get { return m_meshTemplateID; }
			set
			{
                m_meshTemplate = MeshTemplateMgr.Instance.FindMeshTemplate(value);
                SetMeshTemplateParameter(value, m_meshTemplate);
			}
		}

        private bool mCanHitProxy = true;
        private bool mBlockNavigation = true;

        protected MeshTemplate m_meshTemplate;

        /// <summary>
        /// A null template still stores the id but only clears the parts; the other fields keep
        /// their earlier values. AddRange copies the template's part references, so a change to a
        /// part here also shows in the template's list.
        /// </summary>
        public void SetMeshTemplateParameter(System.Guid id, MeshTemplate tpl)
        {
            m_meshTemplateID = id;
            m_meshTemplate = tpl;
            if (m_meshTemplate == null)
            {
                this.MeshInitParts.Clear();
                return;
            }
			this.MeshInitParts.Clear();
			this.MeshInitParts.AddRange(m_meshTemplate.MeshInitList);
			this.m_bNeedCalcFullSkeleton = m_meshTemplate.NeedCalcFullSkeleton;
			this.CurActionName = m_meshTemplate.ActionName;
			this.mPlayRate = (float)m_meshTemplate.PlayRate;
			this.CastShadow = m_meshTemplate.CastShadow;
			this.mFadeInTime = m_meshTemplate.FadeInTime;
			this.mFadeOutTime = m_meshTemplate.FadeOutTime;
			this.MeshFadeType = m_meshTemplate.MeshFadeType;
            this.mTickAllTime = m_meshTemplate.TickAllTime;
        }

        public List<MeshInitPart> MeshInitParts = new List<MeshInitPart>();
		public MeshFadeType MeshFadeType = MeshFadeType.FadeInOut;
        
		public UInt32 mFadeInTime		= 500;
		public UInt32 mFadeOutTime		= 500;
		public float  mPlayRate;
		public float  mMaskColorOpacity = 0;
		public bool   mTickAllTime      = false;
        public bool ForceLoad = false;

		public MeshInit()
		{
			CastShadow = true;
		}

		/// <summary>
		/// Appends without clearing, so calling it after a template was applied adds to the
		/// template's parts.
		/// </summary>
		public void SetMeshParts(List<MeshInitPart> parts)
		{
			MeshInitParts.AddRange(parts);
		}

        /// <summary>
        /// Only the two flags and the template id are copied; the MeshTemplateID setter then
        /// rebuilds parts and template values from the template rather than from srcData, so
        /// mMaskColorOpacity and ForceLoad keep this object's values.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            var data = srcData as MeshInit;
            CanHitProxy             = data.CanHitProxy;
            BlockNavigation         = data.BlockNavigation;
            MeshTemplateID          = data.MeshTemplateID;
            return true;
        }

	}
}
