/*
 * Holds texture import settings that the editor shows and saves through their properties. Each
 * property setter raises PropertyChanged. The mip count is clamped to the limit passed to the
 * constructor. CopyFrom reuses those setters, so copied values get the same clamping and
 * notifications.
 */
namespace CCore.Graphics
{
    using CSUtility;
    using CSUtility.Support;
    using System.ComponentModel;

    
    public class TextureImageInfo : XndSaveLoadProxy, INotifyPropertyChanged
    {
        public static string NodeName = "ImageInfo";
        public static string Suffix = ".imginfo";

        public static string MipLevelsAttributeName = "MipLevels";
        public static string BypassSRGBAttributeName = "BypassSRGB";

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means that a handler removed between the null
            // check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private int maxMipLevel;
        /// <summary>
        /// Writing this field directly skips both the clamping and the change notification.
        /// </summary>
        public int mipLevels;
        public int bypassSRGB;
        public TextureImageInfo(int maxMipLevel)
        {
            this.maxMipLevel = maxMipLevel;
            bypassSRGB = 0;
        }

        [DisplayName("Mip Levels")]
        [AutoSaveLoad]
        [Description("")]
        public int MipLevels
        {
            get
            {
                return mipLevels;
            }
            set
            {
                // With maxMipLevel 10, setting 12 stores 10 and setting -3 stores 0; the event
                // fires even when the value is unchanged.
                if (value < 0)
                {
                    value = 0;
                }
                else if (value > maxMipLevel)
                {
                    value = maxMipLevel;
                }

                mipLevels = value;
                OnPropertyChanged("MipLevels");
            }
        }

        [AutoSaveLoad]
        [Description("贴图在采样时不会做从gama颜色空间到linear颜色空间的转换,适用于UI,法线贴图以及LCT等")]
        [DisplayName("绕过SRGB采样")]
        public bool BypassSRGB
        {
            get
            {
                // Any stored value other than 1 reads as false.
                return bypassSRGB == 1;
            }
            set
            {
                bypassSRGB = value ? 1 : 0;
                OnPropertyChanged("BypassSRGB");
            }
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            TextureImageInfo src = srcData as TextureImageInfo;
            // The source count is re-clamped to this object's limit, so 8 copied into an object
            // with a limit of 5 becomes 5.
            MipLevels = src.MipLevels;
            BypassSRGB = src.BypassSRGB;
            return true;
        }
    }
}
