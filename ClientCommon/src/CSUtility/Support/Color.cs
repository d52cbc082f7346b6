/*
 * Holds a color as four independent byte channels (alpha, red, green, blue) and converts between
 * them and one 32-bit packed integer, with alpha in the top byte and blue in the bottom. The
 * FromArgb factories fill a new instance, ToArgb packs the channels back, and Name formats that
 * packed value as hexadecimal. Each named static color builds a fresh instance from a fixed packed
 * integer through FromArgb(int), so the colors share no state and a caller can change a returned
 * color's channels freely.
 */
using System;

namespace CSUtility.Support
{
    /// <summary>
    /// A mutable reference type with no Equals or operator overrides, so two instances with
    /// identical channels, such as two reads of the same named color, compare unequal with ==;
    /// comparing their ToArgb() results compares the channel values instead.
    /// </summary>
    public class Color
    {
        /// <summary>
        /// Alpha channel, stored in bits 24 to 31 of the packed value built by ToArgb.
        /// </summary>
        public Byte A { get; set; }

        /// <summary>
        /// Red, green and blue occupy bits 16 to 23, 8 to 15 and 0 to 7 of the packed value; each
        /// setter accepts any byte with no validation.
        /// </summary>
        public Byte R { get; set; }
        public Byte G { get; set; }
        public Byte B { get; set; }

        /// <summary>
        /// Leaves all four channels at their default of zero, so the packed value is 0 and Name
        /// returns "0".
        /// </summary>
        public Color()
        {

        }

        /// <summary>
        /// Uppercase hexadecimal text of the packed value with no padding, so leading zero channels
        /// vanish: A=0, R=0, G=0x12, B=0x34 gives "1234", while A=0xFF, R=0x12, G=0x34, B=0x56
        /// gives "FF123456" because a negative int is formatted as its two's-complement bits.
        /// </summary>
        public string Name
        {
            get
            {
                return this.ToArgb().ToString("X");
            }
        }

        /// <summary>
        /// Builds an opaque color with alpha fixed at 255; each channel is cast to byte, which in
        /// an unchecked context keeps only the low 8 bits, so 300 becomes 44 and -1 becomes 255
        /// rather than being clamped.
        /// </summary>
        public static Color FromArgb(int r, int g, int b)
        {
            Color color = new Color();
            color.A = 255;
            color.R = (byte)r;
            color.G = (byte)g;
            color.B = (byte)b;
            return color;
        }

        /// <summary>
        /// Same truncating byte casts as the three-argument overload, but alpha comes from the
        /// caller instead of being forced to 255.
        /// </summary>
        public static Color FromArgb(int a, int r, int g, int b)
        {
            Color color = new Color();
            color.A = (byte)a;
            color.R = (byte)r;
            color.G = (byte)g;
            color.B = (byte)b;
            return color;
        }

        /// <summary>
        /// Replaces only alpha and keeps the red, green and blue of baseColor, which is left
        /// unmodified; a null baseColor fails with NullReferenceException when its R is read.
        /// </summary>
        public static Color FromArgb(int alpha, Color baseColor)
        {
            Color color = new Color();
            color.A = (byte)alpha;
            // Channels are bytes copied by value, so later changes to baseColor don't alter the
            // new color.
            color.R = baseColor.R;
            color.G = baseColor.G;
            color.B = baseColor.B;
            return color;
        }

        /// <summary>
        /// Unpacks a 32-bit ARGB value as the inverse of ToArgb: for 0x11223344 the result is
        /// A=0x11, R=0x22, G=0x33, B=0x44.
        /// </summary>
        public static Color FromArgb(int value)
        {
            Color color = new Color();
            // Right-shifting a negative int fills with sign bits, but the byte cast keeps only the
            // low 8 bits, so a value with its top bit set still yields the right alpha: 0xFF102030
            // read as an int gives A=0xFF.
            color.A = (byte)(value >> 24);
            color.R = (byte)(value >> 16);
            color.G = (byte)(value >> 8);
            color.B = (byte)value;
            return color;
        }

        /// <summary>
        /// Packs the channels as A&lt;&lt;24 | R&lt;&lt;16 | G&lt;&lt;8 | B, so
        /// FromArgb(c.ToArgb()) reproduces every channel of c.
        /// </summary>
        public int ToArgb()
        {
            // Shifts bind tighter than |, so each channel lands in its own byte without masking;
            // shifting an alpha of 128 or more into bit 31 makes the result negative, which
            // includes every fully opaque color.
            return (int)B | (int)G << 8 | (int)R << 16 | (int)A << 24;
        }

        /// <summary>
        /// Writes decimal channels separated by commas in R,G,B,A order, so alpha comes last here
        /// although it is the high byte of ToArgb; A=255, R=10, G=20, B=30 prints "10,20,30,255".
        /// </summary>
        public override string ToString()
        {
            return R + "," + G + "," + B + "," + A;
        }

        /// <summary>
        /// Each named color is a getter, not a cached field: every read calls FromArgb(int) with a
        /// fixed packed value and returns a new instance, so changing a returned color's channels
        /// never affects later reads.
        /// </summary>
        public static Color AliceBlue { get { return Color.FromArgb(-984833); } }
        public static Color AntiqueWhite { get { return Color.FromArgb(-332841); } }
        public static Color Aqua { get { return Color.FromArgb(-16711681); } }
        public static Color Aquamarine { get { return Color.FromArgb(-8388652); } }
        public static Color Azure { get { return Color.FromArgb(-983041); } }
        public static Color Bisque { get { return Color.FromArgb(-6972); } }
        public static Color Black { get { return Color.FromArgb(-16777216); } }
        public static Color BlanchedAlmond { get { return Color.FromArgb(-5171); } }
        public static Color Blue { get { return Color.FromArgb(-16776961); } }
        public static Color BlueViolet { get { return Color.FromArgb(-7722014); } }
        public static Color Brown { get { return Color.FromArgb(-5952982); } }
        public static Color BurlyWood { get { return Color.FromArgb(-2180985); } }
        public static Color CadetBlue { get { return Color.FromArgb(-10510688); } }
        public static Color Chartreuse { get { return Color.FromArgb(-8388864); } }
        public static Color Chocolate { get { return Color.FromArgb(-2987746); } }
        public static Color Coral { get { return Color.FromArgb(-32944); } }
        public static Color CornflowerBlue { get { return Color.FromArgb(-10185235); } }
        public static Color Cornsilk { get { return Color.FromArgb(-1828); } }
        public static Color Crimson { get { return Color.FromArgb(-2354116); } }
        /// <summary>
        /// Built from the same packed value as Aqua, so Cyan and Aqua give equal channels, though
        /// as different instances.
        /// </summary>
        public static Color Cyan { get { return Color.FromArgb(-16711681); } }
        public static Color DarkBlue { get { return Color.FromArgb(-16777077); } }
        public static Color DarkCyan { get { return Color.FromArgb(-16741493); } }
        public static Color DarkGoldenrod { get { return Color.FromArgb(-4684277); } }
        public static Color DarkGray { get { return Color.FromArgb(-5658199); } }
        public static Color DarkGreen { get { return Color.FromArgb(-16751616); } }
        public static Color DarkKhaki { get { return Color.FromArgb(-4343957); } }
        public static Color DarkMagenta { get { return Color.FromArgb(-7667573); } }
        public static Color DarkOliveGreen { get { return Color.FromArgb(-11179217); } }
        public static Color DarkOrange { get { return Color.FromArgb(-29696); } }
        public static Color DarkOrchid { get { return Color.FromArgb(-6737204); } }
        public static Color DarkRed { get { return Color.FromArgb(-7667712); } }
        public static Color DarkSalmon { get { return Color.FromArgb(-1468806); } }
        public static Color DarkSeaGreen { get { return Color.FromArgb(-7357297); } }
        public static Color DarkSlateBlue { get { return Color.FromArgb(-12042869); } }
        public static Color DarkSlateGray { get { return Color.FromArgb(-13676721); } }
        public static Color DarkTurquoise { get { return Color.FromArgb(-16724271); } }
        public static Color DarkViolet { get { return Color.FromArgb(-7077677); } }
        public static Color DeepPink { get { return Color.FromArgb(-60269); } }
        public static Color DeepSkyBlue { get { return Color.FromArgb(-16728065); } }
        public static Color DimGray { get { return Color.FromArgb(-9868951); } }
        public static Color DodgerBlue { get { return Color.FromArgb(-14774017); } }
        public static Color Firebrick { get { return Color.FromArgb(-5103070); } }
        public static Color FloralWhite { get { return Color.FromArgb(-1296); } }
        public static Color ForestGreen { get { return Color.FromArgb(-14513374); } }
        public static Color Fuchsia { get { return Color.FromArgb(-65281); } }
        public static Color Gainsboro { get { return Color.FromArgb(-2302756); } }
        public static Color GhostWhite { get { return Color.FromArgb(-460545); } }
        public static Color Gold { get { return Color.FromArgb(-10496); } }
        public static Color Goldenrod { get { return Color.FromArgb(-2448096); } }
        public static Color Gray { get { return Color.FromArgb(-8355712); } }
        public static Color Green { get { return Color.FromArgb(-16744448); } }
        public static Color GreenYellow { get { return Color.FromArgb(-5374161); } }
        public static Color Honeydew { get { return Color.FromArgb(-983056); } }
        public static Color HotPink { get { return Color.FromArgb(-38476); } }
        public static Color IndianRed { get { return Color.FromArgb(-3318692); } }
        public static Color Indigo { get { return Color.FromArgb(-11861886); } }
        public static Color Ivory { get { return Color.FromArgb(-16); } }
        public static Color Khaki { get { return Color.FromArgb(-989556); } }
        public static Color Lavender { get { return Color.FromArgb(-1644806); } }
        public static Color LavenderBlush { get { return Color.FromArgb(-3851); } }
        public static Color LawnGreen { get { return Color.FromArgb(-8586240); } }
        public static Color LemonChiffon { get { return Color.FromArgb(-1331); } }
        public static Color LightBlue { get { return Color.FromArgb(-5383962); } }
        public static Color LightCoral { get { return Color.FromArgb(-1015680); } }
        public static Color LightCyan { get { return Color.FromArgb(-2031617); } }
        public static Color LightGoldenrodYellow { get { return Color.FromArgb(-329006); } }
        public static Color LightGray { get { return Color.FromArgb(-2894893); } }
        public static Color LightGreen { get { return Color.FromArgb(-7278960); } }
        public static Color LightPink { get { return Color.FromArgb(-18751); } }
        public static Color LightSalmon { get { return Color.FromArgb(-24454); } }
        public static Color LightSeaGreen { get { return Color.FromArgb(-14634326); } }
        public static Color LightSkyBlue { get { return Color.FromArgb(-7876870); } }
        public static Color LightSlateGray { get { return Color.FromArgb(-8943463); } }
        public static Color LightSteelBlue { get { return Color.FromArgb(-5192482); } }
        public static Color LightYellow { get { return Color.FromArgb(-32); } }
        public static Color Lime { get { return Color.FromArgb(-16711936); } }
        public static Color LimeGreen { get { return Color.FromArgb(-13447886); } }
        public static Color Linen { get { return Color.FromArgb(-331546); } }
        /// <summary>
        /// Shares its packed value with Fuchsia, so the two yield identical channels.
        /// </summary>
        public static Color Magenta { get { return Color.FromArgb(-65281); } }
        public static Color Maroon { get { return Color.FromArgb(-8388608); } }
        public static Color MediumAquamarine { get { return Color.FromArgb(-10039894); } }
        public static Color MediumBlue { get { return Color.FromArgb(-16777011); } }
        public static Color MediumOrchid { get { return Color.FromArgb(-4565549); } }
        public static Color MediumPurple { get { return Color.FromArgb(-7114533); } }
        public static Color MediumSeaGreen { get { return Color.FromArgb(-12799119); } }
        public static Color MediumSlateBlue { get { return Color.FromArgb(-8689426); } }
        public static Color MediumSpringGreen { get { return Color.FromArgb(-16713062); } }
        public static Color MediumTurquoise { get { return Color.FromArgb(-12004916); } }
        public static Color MediumVioletRed { get { return Color.FromArgb(-3730043); } }
        public static Color MidnightBlue { get { return Color.FromArgb(-15132304); } }
        public static Color MintCream { get { return Color.FromArgb(-655366); } }
        public static Color MistyRose { get { return Color.FromArgb(-6943); } }
        public static Color Moccasin { get { return Color.FromArgb(-6987); } }
        public static Color NavajoWhite { get { return Color.FromArgb(-8531); } }
        public static Color Navy { get { return Color.FromArgb(-16777088); } }
        public static Color OldLace { get { return Color.FromArgb(-133658); } }
        public static Color Olive { get { return Color.FromArgb(-8355840); } }
        public static Color OliveDrab { get { return Color.FromArgb(-9728477); } }
        public static Color Orange { get { return Color.FromArgb(-23296); } }
        public static Color OrangeRed { get { return Color.FromArgb(-47872); } }
        public static Color Orchid { get { return Color.FromArgb(-2461482); } }
        public static Color PaleGoldenrod { get { return Color.FromArgb(-1120086); } }
        public static Color PaleGreen { get { return Color.FromArgb(-6751336); } }
        public static Color PaleTurquoise { get { return Color.FromArgb(-5247250); } }
        public static Color PaleVioletRed { get { return Color.FromArgb(-2396013); } }
        public static Color PapayaWhip { get { return Color.FromArgb(-4139); } }
        public static Color PeachPuff { get { return Color.FromArgb(-9543); } }
        public static Color Peru { get { return Color.FromArgb(-3308225); } }
        public static Color Pink { get { return Color.FromArgb(-16181); } }
        public static Color Plum { get { return Color.FromArgb(-2252579); } }
        public static Color PowderBlue { get { return Color.FromArgb(-5185306); } }
        public static Color Purple { get { return Color.FromArgb(-8388480); } }
        public static Color Red { get { return Color.FromArgb(-65536); } }
        public static Color RosyBrown { get { return Color.FromArgb(-4419697); } }
        public static Color RoyalBlue { get { return Color.FromArgb(-12490271); } }
        public static Color SaddleBrown { get { return Color.FromArgb(-7650029); } }
        public static Color Salmon { get { return Color.FromArgb(-360334); } }
        public static Color SandyBrown { get { return Color.FromArgb(-744352); } }
        public static Color SeaGreen { get { return Color.FromArgb(-13726889); } }
        public static Color SeaShell { get { return Color.FromArgb(-2578); } }
        public static Color Sienna { get { return Color.FromArgb(-6270419); } }
        public static Color Silver { get { return Color.FromArgb(-4144960); } }
        public static Color SkyBlue { get { return Color.FromArgb(-7876885); } }
        public static Color SlateBlue { get { return Color.FromArgb(-9807155); } }
        public static Color SlateGray { get { return Color.FromArgb(-9404272); } }
        public static Color Snow { get { return Color.FromArgb(-1286); } }
        public static Color SpringGreen { get { return Color.FromArgb(-16711809); } }
        public static Color SteelBlue { get { return Color.FromArgb(-12156236); } }
        public static Color Tan { get { return Color.FromArgb(-2968436); } }
        public static Color Teal { get { return Color.FromArgb(-16744320); } }
        public static Color Thistle { get { return Color.FromArgb(-2572328); } }
        public static Color Tomato { get { return Color.FromArgb(-40121); } }
        public static Color Turquoise { get { return Color.FromArgb(-12525360); } }
        public static Color Violet { get { return Color.FromArgb(-1146130); } }
        public static Color Wheat { get { return Color.FromArgb(-663885); } }
        public static Color White { get { return Color.FromArgb(-1); } }
        public static Color WhiteSmoke { get { return Color.FromArgb(-657931); } }
        public static Color Yellow { get { return Color.FromArgb(-256); } }
        /// <summary>
        /// Last named color; every entry follows the same pattern, so adding one needs only another
        /// getter passing its packed ARGB value to FromArgb(int).
        /// </summary>
        public static Color YellowGreen { get { return Color.FromArgb(-6632142); } }
    }
}
