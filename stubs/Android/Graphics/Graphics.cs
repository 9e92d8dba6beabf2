// Stand-in for Android.Graphics colours, PorterDuff modes and drawables of Mono.Android.
using System.Globalization;

namespace Android.Graphics
{
    public partial struct Color
    {
        public int Argb;

        /// <summary>"#RRGGBB" or "#AARRGGBB"; anything else throws, as on a phone.</summary>
        public static Color ParseColor(string colorString)
        {
            string hex = colorString.Substring(1);
            // Colour names such as "red", which Android also accepts, throw here.
            if (!colorString.StartsWith("#") || (hex.Length != 6 && hex.Length != 8))
                throw new System.ArgumentException("Unknown color");
            return new Color { Argb = (int)uint.Parse(hex.Length == 6 ? "FF" + hex : hex, NumberStyles.HexNumber) };
        }
    }

    public partial class PorterDuff : Java.Lang.Object
    {
        public enum Mode
        {
            Darken = 16,
        }
    }
}

namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object
    {
        public Color ColorFilter;

        /// <summary>
        /// Only the colour is kept and the mode is ignored.
        /// </summary>
        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = color;
    }

    public partial class ColorDrawable : Drawable
    {
    }
}
