/*
 * Visual setup data that also carries audio source settings for objects that play sound.
 */
using CSUtility;
using CSUtility.Support;

namespace CCore.Component
{
    public class AudioVisualInit : VisualInit
    {
        protected Audio.AudioSourceData mSourceData = new Audio.AudioSourceData();
        public Audio.AudioSourceData SourceData
        {
            get { return mSourceData; }
            set { mSourceData = value; }
        }

        #region ICopyable
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as AudioVisualInit;

            // Copies into the existing SourceData rather than sharing the source's instance, and
            // copies nothing when this object's SourceData is null.
            SourceData?.CopyFrom(src.SourceData);
            return true;
        }
        #endregion
    }
}
