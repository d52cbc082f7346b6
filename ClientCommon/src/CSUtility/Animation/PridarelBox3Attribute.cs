/*
 * Holds a box's normal and selected colours, red and orange-red by default.
 */
using System;
using CSUtility.Support;

namespace CSUtility.Animation
{
    public class PridarelBox3Attribute : Attribute
    {
        public Color NormalColor { get; set; } = Color.Red;
        public Color SelectedColor { get; set; } = Color.OrangeRed;
    }
}
