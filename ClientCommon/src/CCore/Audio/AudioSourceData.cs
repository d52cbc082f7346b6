/*
 * The settings of a sound source: its sound file, volume, loop and roll-off distances.
 */
using CSUtility.Support;

namespace CCore.Audio
{
    public class AudioSourceData : Copyable
    {
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public string SoundFile { get; set; } = "";
        public float Volume { get; set; } = 1;
        public bool Loop { get; set; }
        public float MinDistance { get; set; } = 1;
        public float MaxDistance { get; set; } = 100;

        /// <summary>
        /// Returns false and leaves this object unchanged when the source is null or not an
        /// AudioSourceData; otherwise copies all five settings and returns true.
        /// </summary>
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as AudioSourceData;
            if (src == null)
                return false;
            SoundFile = src.SoundFile;
            Volume = src.Volume;
            Loop = src.Loop;
            MinDistance = src.MinDistance;
            MaxDistance = src.MaxDistance;
            return true;
        }
    }
}
