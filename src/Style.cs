/*
 * Shared label colours, height and bold font. These are mutable statics, so a change affects every
 * later reader.
 */
using System.Drawing;

namespace Import
{
    static class Style
    {
        public static Color _labelForeColor = Color.White;
        public static Color _labelBgColor = Color.FromArgb(189, 203, 123);
        public static int _labelHeight = 25;
        public static Font _labelFont = new Font("Arial", 12F, FontStyle.Bold);
    }
}
