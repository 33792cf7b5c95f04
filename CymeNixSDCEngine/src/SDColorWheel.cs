/*
 * Maps 1-based indices onto a fixed table of named, slightly translucent colors and converts
 * between wheel modes and their text names. getColor picks the next table entry or every second
 * one, depending on the mode and the configured size. The size and mode are set by the constructor
 * or init, and the getters read them. NameOf runs the other way, from a color back to its table
 * name.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace CymeNix.SDCEngine
{
    public class SDColorWheel
    {
        /// <summary>
        /// Every entry has alpha 240. getColor indexes entries by their position in the
        /// dictionary's value enumeration, so reordering lines here changes which color each index
        /// gets. The table holds 51 entries.
        /// </summary>
        public static readonly Dictionary<string, Color> SDColors = new Dictionary<string, Color>
        {
            { "pure bright white", Color.FromArgb(240, 255, 255, 255) },
            { "bright yellow", Color.FromArgb(240, 255, 248, 160) },
            { "yellow", Color.FromArgb(240, 244, 220, 048) },
            { "gold", Color.FromArgb(240, 255, 188, 032) },
            { "rosé gold", Color.FromArgb(240, 244, 154, 016) },
            { "orange", Color.FromArgb(240, 248, 124, 000) },
            { "orange red", Color.FromArgb(240, 240, 088, 000) },
            { "red", Color.FromArgb(240, 228, 000, 000) },
            { "purple red", Color.FromArgb(240, 204, 000, 072) },
            { "magenta", Color.FromArgb(240, 172, 000, 104) },
            { "lilac", Color.FromArgb(240, 144, 000, 144) },
            { "violet", Color.FromArgb(240, 112, 000, 164) },
            { "blue violet", Color.FromArgb(240, 096, 000, 172) },
            { "usambara", Color.FromArgb(240, 064, 000, 156) },
            { "dark blue", Color.FromArgb(240, 024, 000, 132) },
            { "blue", Color.FromArgb(240, 012, 000, 160) },
            { "aqua marine", Color.FromArgb(240, 032, 044, 176) },
            { "sea blue", Color.FromArgb(240, 036, 072, 188) },
            { "light sea blue", Color.FromArgb(240, 044, 104, 180) },
            { "light cyan", Color.FromArgb(240, 036, 140, 164) },
            { "cyan green", Color.FromArgb(240, 032, 148, 116) },
            { "dark cyan", Color.FromArgb(240, 028, 132, 080) },
            { "dark green", Color.FromArgb(240, 040, 128, 024) },
            { "forest green", Color.FromArgb(240, 048, 156, 000) },
            { "grass green", Color.FromArgb(240, 064, 184, 024) },
            { "green", Color.FromArgb(240, 080, 204, 036) },
            { "bright green", Color.FromArgb(240, 136, 224, 072) },
            { "bright lime", Color.FromArgb(240, 160, 224, 064) },
            { "bright olive", Color.FromArgb(240, 192, 212, 048) },
            { "olive", Color.FromArgb(240, 192, 184, 024) },
            { "dark gold", Color.FromArgb(240, 224, 172, 000) },
            { "goldenrod", Color.FromArgb(240, 236, 132, 000) },
            { "dark orange", Color.FromArgb(240, 232, 100, 000) },
            { "dark orange red", Color.FromArgb(240, 224, 072, 000) },
            { "dark red", Color.FromArgb(240, 192, 000, 000) },
            { "maroon", Color.FromArgb(240, 196, 060, 012) },
            { "earth", Color.FromArgb(240, 188, 096, 042) },
            { "clay", Color.FromArgb(240, 192, 124, 076) },
            { "sandy earth", Color.FromArgb(240, 184, 148, 100) },
            { "beige", Color.FromArgb(240, 180, 160, 136) },
            { "warm gray", Color.FromArgb(240, 160, 148, 144) },
            { "gray", Color.FromArgb(240, 136, 120, 132) },
            { "cold gray", Color.FromArgb(240, 112, 092, 120) },
            { "shaded gray", Color.FromArgb(240, 096, 076, 100) },
            { "grey violet", Color.FromArgb(240, 128, 096, 136) },
            { "lilac grey", Color.FromArgb(240, 148, 116, 156) },
            { "lavender grey", Color.FromArgb(240, 176, 144, 184) },
            { "lavender", Color.FromArgb(240, 200, 156, 208) },
            { "light lavender", Color.FromArgb(240, 216, 196, 228) },
            { "gainsboro", Color.FromArgb(240, 236, 228, 232) },
            { "stdwhite", Color.FromArgb(240, 224, 224, 224) }
        };

        /// <summary>
        /// Only read by getColor's automatic-mode test. A value below 20 makes automatic behave
        /// like standard.
        /// </summary>
        protected int sdColorWheelSize;
        public SDColorWheelMode sdColorWheelMode;
        /// <summary>
        /// The defaults, size 10 with automatic mode, mean an unconfigured wheel steps through
        /// every second color.
        /// </summary>
        public SDColorWheel()
        {
            sdColorWheelSize = 10;
            sdColorWheelMode = SDColorWheelMode.automatic;
        }

        public void init(int my_size, SDColorWheelMode wheel_mode)
        {
            sdColorWheelSize = my_size;
            sdColorWheelMode = wheel_mode;
        }

        public Color getColor(int i)
        {
            // Fine-graded stepping: i=1 gives entry 0, and i=52 wraps back to entry 0.
            int c = (i - 1) % SDColors.Count;
            if (sdColorWheelMode == SDColorWheelMode.standard ||
                ((sdColorWheelMode == SDColorWheelMode.automatic) && (sdColorWheelSize < 20)))
            {
                // Coarse stepping takes every second entry. Because the count is odd, the wrap
                // lands on the skipped ones: i=26 gives 50%51=50, and i=27 gives 52%51=1.
                c = (2*(i-1)) % SDColors.Count;
            }

            // Zero or negative indices bypass the table and get a fixed, fully opaque color. The
            // negative c computed above is then never used.
            if (0 >= i)
                return Color.FromArgb(255, 0, 0, 48);
            else
                return SDColors.Values.ElementAt(c);
        }

        /// <summary>
        /// Produces the strings that getSDColorWheelMode accepts, so a mode round-trips through
        /// text.
        /// </summary>
        public string getColorModeString()
        {
            string color_mode = "automatic";
            if (sdColorWheelMode == SDColorWheelMode.standard)
                color_mode = "standard";
            else if (sdColorWheelMode == SDColorWheelMode.fine_graded)
                color_mode = "fine_graded";
            return color_mode;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. Null, blank or any other text falls back to
        /// automatic.
        /// </summary>
        public static SDColorWheelMode getSDColorWheelMode(string color_mode)
        {
            SDColorWheelMode rval = SDColorWheelMode.automatic;

            if (!string.IsNullOrWhiteSpace(color_mode))
                rval = color_mode == "standard" ? SDColorWheelMode.standard :
                        color_mode == "fine_graded" ? SDColorWheelMode.fine_graded :
                        SDColorWheelMode.automatic;
            
            return rval;
        }

        /// <summary>
        /// Returns the first name whose stored color compares equal to c. When nothing matches,
        /// FirstOrDefault yields a default pair, so the result is null.
        /// </summary>
        public static string NameOf(Color c)
        {
            return SDColors.FirstOrDefault(x => x.Value == c).Key;
        }

    }
}
