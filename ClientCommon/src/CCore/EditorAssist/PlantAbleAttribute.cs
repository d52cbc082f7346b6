/*
 * Marks a type as placeable in the editor, recording a path name, an icon URI and a description.
 * The constructor sets all three once, and they are read-only afterwards.
 */
using System;

namespace CCore.EditorAssist
{
    public sealed class PlantAbleAttribute : System.Attribute
    {
        public string PathName
        {
            get;
            private set;
        }
        public string IconUri
        {
            get;
            private set;
        }
        public string Description
        {
            get;
            private set;
        }
        public PlantAbleAttribute(string pathName, string iconUri, string description)
        {
            PathName = pathName;
            IconUri = iconUri;
            Description = description;
        }
    }
}
