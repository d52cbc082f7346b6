/*
 * An attribute that carries a file extension, an optional folder name and a maximum array count,
 * all fixed at construction because their setters are private.
 */
using System;
using RPC;
using CSUtility.Support;

namespace CSUtility.Data
{
    public sealed class DataTemplateAttribute : Attribute
    {
        public string FileExtension { get; private set; }
        public string FolderName { get; private set; }
        public UInt64 ArrayMaxSize { get; private set; }

        /// <summary>
        /// maxCount defaults to UInt16.MaxValue, which is 65535, widened to UInt64; folderName
        /// defaults to null.
        /// </summary>
        public DataTemplateAttribute(string fileExtension, string folderName = null, UInt64 maxCount = UInt16.MaxValue) 
        {
            this.FileExtension = fileExtension;
            this.ArrayMaxSize = maxCount;
            this.FolderName = folderName;
        }
    }
}
